/*
 * Defines the marking tally, a Tally subtype tagged "tallys_marking", and the attribute groups
 * used to pick tube attributes for display. Each TallyMarking setter returns early when the value
 * is unchanged and otherwise raises change notifications. Every property that ContextData reads
 * also raises a ContextData notification, so bound summaries refresh. Saving goes through
 * UpdateData to the database adapter. TubeAtributesGroup is a headed list of attribute entries,
 * with two factories that build the fixed product and cloud attribute sets.
 */
using System;
using System.Collections.Generic;
using PipeTracerShared.Enums;

namespace PipeTracerShared.Model
{
    public class TallyMarking : Tally
    {
		/// <summary>
		/// Type tag passed to both base constructors to mark this kind of tally.
		/// </summary>
		public const string TYPE  = "tallys_marking";

        private string _order;
        public string Order
        {
            get => _order;
            set
            {
                // Ordinal comparison, so a change in letter case alone counts as a new value and
                // raises notifications.
                if (string.Equals(_order, value, StringComparison.Ordinal))
                    return;
                _order = value;
                // ContextData is computed from this value, so its listeners are told to re-read it
                // as well.
                OnPropertyChanged("ContextData");
                OnPropertyChanged("Order");
            }
        }

        private string _item;
        public string Item
        {
            get => _item;
            set
            {
                if (string.Equals(_item, value, StringComparison.Ordinal))
                    return;
                _item = value;
                OnPropertyChanged("ContextData");
                OnPropertyChanged("Item");
            }
        }

        private string _comments;
        public string Comments
        {
            get => _comments;
            set
            {
                if (string.Equals(_comments, value, StringComparison.Ordinal))
                    return;
                _comments = value;
                OnPropertyChanged("ContextData");
                OnPropertyChanged("Comments");
            }
        }
        /// <summary>
        /// True only when the selected family's Code is the string "13". This expects
        /// ProductFamilySelected to be set, since it is read without a null check.
        /// ProductFamilySelected's setter raises this property's notification.
        /// </summary>
        public bool IsSubAssemblies => ProductFamilySelected.Code.Equals("13");


        private BaptizerOperationType _operationType;
        public BaptizerOperationType OperationType
        {
            get => _operationType;
            set
            {
                // OperationType does not feed ContextData, so unlike Order or Item it raises only
                // its own notification.
                if (_operationType == value)
                    return;
                _operationType = value;
                OnPropertyChanged("OperationType");
            }
        }


        private OrderType _orderType;
        public OrderType OrderType
        {
            get => _orderType;
            set
            {
                // object.Equals first checks for the same reference and for nulls, then defers to
                // OrderType's own Equals, so an equal instance leaves the field and the
                // notifications untouched.
                if (Equals(_orderType, value))
                    return;
                _orderType = value;
                OnPropertyChanged("ContextData");
                OnPropertyChanged("OrderType");
            }
        }
        

        private ProductFamily _productFamilySelected;
        public ProductFamily ProductFamilySelected
        {
            get => _productFamilySelected;
            set
            {
                if (Equals(_productFamilySelected, value))
                    return;
                _productFamilySelected = value;
                // Raised together with ContextData because IsSubAssemblies is derived from this
                // family's Code.
                OnPropertyChanged("IsSubAssemblies");
                OnPropertyChanged("ContextData");
                OnPropertyChanged("ProductFamilySelected");
            }
        }

        private Code _code;
        public Code Code
        {
            get => _code;
            set
            {
                if (Equals(_code, value))
                    return;
                _code = value;
                OnPropertyChanged("Code");
            }
        }

        /// <summary>
        /// Starts as an empty list, so DynamicFields is non-null until a caller assigns another
        /// value.
        /// </summary>
        private List<DynamicField> dynamicFields = new List<DynamicField>() ;

        public List<DynamicField> DynamicFields
        {
            get => dynamicFields;
            set
            {
                // List does not override Equals, so this is a reference check. Swapping in a list
                // with the same contents still notifies, while changing the current list in place
                // raises nothing.
                if (Equals(DynamicFields, value))
                    return;
                dynamicFields = value;
                OnPropertyChanged("DynamicFields");
            }
        }




        /// <summary>
        /// Creates a new tally through the Tally(TYPE) base constructor. OrderType is assigned
        /// first, then the other values go through their setters, each raising its notifications.
        /// DynamicFields keeps its empty default.
        /// </summary>
        public TallyMarking(string order, OrderType orderType, string item, string comments, ProductFamily productFamilySelected, BaptizerOperationType operationType, bool? isTallyOnCloud = null ) : base(TYPE)
        {
            OrderType = orderType;
            Order = order;
            Item = item;
            Comments = comments;
            ProductFamilySelected = productFamilySelected;
            OperationType = operationType;
            IsTallyOnCloud = isTallyOnCloud;
        }

        /// <summary>
        /// Rebuilds a stored tally. Identity, name, timestamps, archive state, sequence, base
        /// tally, version and comment go to the base constructor, and the marking values go through
        /// the same setters as the other constructor.
        /// </summary>
        public TallyMarking(string idTally, string order, OrderType orderType, string item, string comments, ProductFamily productFamilySelected,
            BaptizerOperationType operationType, string name, DateTime tmstmp, int isArchived, DateTime date_created, int startUserSequential, string basedOnTallyId,
            int version, string comment, List<DynamicField> dynamicFields, bool? isTallyOnCloud):base(idTally, name, tmstmp, TYPE, isArchived, date_created, startUserSequential, basedOnTallyId, version, comment)
        {
            Id = idTally;
            OrderType = orderType;
            Order = order;
            Item = item;
            Comments = comments;
            ProductFamilySelected = productFamilySelected;
            OperationType = operationType;
            // The supplied list is stored as given, so passing null here leaves DynamicFields null
            // rather than empty.
            this.DynamicFields = dynamicFields;
            IsTallyOnCloud = isTallyOnCloud;


        }

        /// <summary>
        /// Replaces Id with a fresh random GUID string and discards the previous Id value.
        /// </summary>
        public void ChangeId()
		{
            Id = Guid.NewGuid().ToString();
		}

        /// <summary>
        /// Persists this tally through the adapter singleton and returns the adapter's success flag
        /// unchanged.
        /// </summary>
        public override bool UpdateData()
        {
            return DataBase.DbAdapter.Instance.UpdateTallyMarking(this);
        }

        /// <summary>
        /// Builds a new name/value list on every read, starting with the order type. When
        /// ConsumeService is set it adds Item, Order and Job Reference, giving [Type Order, Item,
        /// Order, Job Reference]. Otherwise it adds Job Reference and the family description,
        /// giving [Type Order, Job Reference, Family]. OrderType must be set, and in the second
        /// branch ProductFamilySelected must be set too.
        /// </summary>
        public override List<CData> ContextData
        {
            get
            {
                var data = new List<CData>();

                CData d;
                

                d = new CData();
                d.Name = "Type Order";
                d.Value = OrderType.ToString();
                data.Add(d);

                if (OrderType.ConsumeService)
                {
                    d = new CData();
                    d.Name = "Item";
                    d.Value = Item;
                    data.Add(d);

                    d = new CData();
                    d.Name = "Order";
                    d.Value = Order;
                    data.Add(d);

                    d = new CData();
                    d.Name = "Job Reference";
                    d.Value = Comments;
                    data.Add(d);
                }

                else
                {
                    d = new CData();
                    d.Name = "Job Reference";
                    d.Value = Comments;
                    data.Add(d);


                    d = new CData();
                    d.Name = "Family";
                    d.Value = ProductFamilySelected.Description.ToString();
                    data.Add(d);
                }

                return data;
            }
        }


    }


}



namespace PipeTracerShared.Model
{
	/// <summary>
	/// A list of attribute entries that carries a header, so one instance can stand for a titled
	/// group of entries.
	/// </summary>
	public class TubeAtributesGroup: List<TubeAtributeDisplay>
	{
		public string GroupHeader { get; set; }

        public TubeAtributesGroup(string groupHeader) : base()
        {
            GroupHeader = groupHeader;
		}

        /// <summary>
        /// Copies the given entries into the new list; GroupHeader stays null with this
        /// constructor.
        /// </summary>
        public TubeAtributesGroup(IList<TubeAtributeDisplay> atributes) : base(atributes)
        {
        }


        /// <summary>
        /// Returns new instances on each call, so IsChecked and selection flags set on one result
        /// do not carry into the next. Aliases are fixed strings, while the first two display names
        /// come from the localized resource class.
        /// </summary>
        public static List<TubeAtributeDisplay> GetProductAtributes()
        {
            return new List<TubeAtributeDisplay>
            {        
                new TubeAtributeDisplay
                {
                    Alias = "Former Code (Reference)",
                    DisplayName = PipeTracer.Globalization.LenguageResource.LabelFormerCode_Default_

        },
                new TubeAtributeDisplay
                {
                    Alias = "Heat #",
                    DisplayName = PipeTracer.Globalization.LenguageResource.LabelHeatDefault
        },
                new TubeAtributeDisplay
                {
                    Alias = "Product Type",
                    DisplayName = "Product Type"
},
                new TubeAtributeDisplay
                {
                    Alias = "Drift",
                    DisplayName = "Drift"
                },
                new TubeAtributeDisplay
                {

                    Alias = "Drift type",
                    DisplayName = "Drift type"
                },
                new TubeAtributeDisplay
                {

                    Alias = "Norm",
                    DisplayName = "Norm"
                },
                new TubeAtributeDisplay
                {

                    Alias = "Origin Mill",
                    DisplayName = "Origin Mill"
                },
                new TubeAtributeDisplay
                {
                    Alias = "MakeUpLoss",
                    DisplayName = "MakeUpLoss"
                },
                new TubeAtributeDisplay
                {
                    Alias = "Process of Manufacture",
                    DisplayName = "Process of Manufacture"
                }

            };
        }

        /// <summary>
        /// Returns a fresh list on each call. The last two entries take both Alias and DisplayName
        /// from localized resources, so their aliases follow whatever text those resources return.
        /// </summary>
        public static List<TubeAtributeDisplay> GetCloudAtributes()
        {
            return new List<TubeAtributeDisplay>
            {
                new TubeAtributeDisplay
                {
                    Alias = "Cust. PO",
                    DisplayName = "Cust. PO"
                },
                new TubeAtributeDisplay
                {
                    Alias = "Cust. PO Item",
                    DisplayName = "Cust. PO Item"
                },
                new TubeAtributeDisplay
                {
                    Alias = "Cust. SKU",
                    DisplayName = "Cust. SKU"
                },
                new TubeAtributeDisplay
                {
                    Alias = "Mill Order",
                    DisplayName = "Mill Order"
                },
                new TubeAtributeDisplay
                {
                    Alias = "PFO Comments",
                    DisplayName = "PFO Comments"
                },
                new TubeAtributeDisplay
        {
                    
                    Alias = "PFO Number",
                    DisplayName = "PFO Number"
        },
                new TubeAtributeDisplay
                {
                    Alias = PipeTracer.Globalization.LenguageResource.LabelCentralizers,
                    DisplayName = PipeTracer.Globalization.LenguageResource.LabelCentralizers
                },
                new TubeAtributeDisplay
                {
                    Alias = PipeTracer.Globalization.LenguageResource.LabelRunReadyNumber,
                    DisplayName = PipeTracer.Globalization.LenguageResource.LabelRunReadyNumber
                }
            };


        }

    }

}
