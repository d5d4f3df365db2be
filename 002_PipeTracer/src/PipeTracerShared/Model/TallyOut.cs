/*
 * A tally tagged "tallys_out" that records where a shipment goes, where it leaves from, and the
 * document, order and vehicle data attached to it. Every setter returns early on an unchanged
 * value. All setters except IsTallyOnSap's also raise a ContextData notification, and that flag is
 * the one value the ContextData list leaves out. The short constructor fills defaults for a new
 * tally, the long one rebuilds a stored tally field by field, and UpdateData writes the whole
 * object back through DbAdapter.
 */
using System;
using System.Collections.Generic;
using PipeTracerShared.Model.DataBase;

namespace PipeTracerShared.Model
{
    //Only Shipping tallied out
    public class TallyOut : Tally
    {
        /// <summary>
        /// Hides the base TYPE and is handed to the base constructors as this tally's kind key.
        /// </summary>
        public new const string TYPE = "tallys_out";
        private Destination _destination;
        private string _destinationName;
        private string _originLocation;
        private string _shipmentDocument;
        /// <summary>
        /// Order numbers are stored as int. The default is 0, which ContextData shows as "0" rather
        /// than as a blank.
        /// </summary>
        private int _sapOrder;
        private int _sapOrderItem;
        private string _truckPlate;
        private bool _thirdPartyYard;
        private bool _isTallyOnSap;

        public Destination Destination
        {
            get => _destination;
            set
            {
                // object.Equals handles a null on either side before calling Destination's own
                // Equals, so assigning null over null is skipped without that call.
                if (Equals(_destination, value)) return;
                _destination = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(Destination));
            }
        }

        public string DestinationName
        {
            get => _destinationName;
            set
            {
                // The comparison is ordinal, so a change of letter case alone, such as "abc" to
                // "ABC", counts as a new value and notifies.
                if (string.Equals(_destinationName, value, StringComparison.Ordinal)) return;
                _destinationName = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(DestinationName));
            }
        }

        public string OriginLocation
        {
            get => _originLocation;
            set
            {
                if (string.Equals(_originLocation, value, StringComparison.Ordinal)) return;
                _originLocation = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(OriginLocation));
            }
        }

        public string ShipmentDocument
        {
            get => _shipmentDocument;
            set
            {
                if (string.Equals(_shipmentDocument, value, StringComparison.Ordinal)) return;
                _shipmentDocument = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(ShipmentDocument));
            }
        }

        public int SapOrder
        {
            get => _sapOrder;
            set
            {
                if (_sapOrder == value) return;
                _sapOrder = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(SapOrder));
            }
        }

        public int SapOrderItem
        {
            get => _sapOrderItem;
            set
            {
                if (_sapOrderItem == value) return;
                _sapOrderItem = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(SapOrderItem));
            }
        }

        public string TruckPlate
        {
            get => _truckPlate;
            set
            {
                if (string.Equals(_truckPlate, value, StringComparison.Ordinal)) return;
                _truckPlate = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(TruckPlate));
            }
        }

        public bool ThirdPartyYard
        {
            get => _thirdPartyYard;
            set
            {
                if (_thirdPartyYard == value) return;
                _thirdPartyYard = value;
                OnPropertyChanged(nameof(ContextData));
                OnPropertyChanged(nameof(ThirdPartyYard));
            }
        }

        public bool IsTallyOnSap
        {
            get => _isTallyOnSap;
            set
            {
                // Raises only its own notification, because IsTallyOnSap is not among the
                // ContextData entries and that list has nothing to refresh.
                if (_isTallyOnSap == value) return;
                _isTallyOnSap = value;
                OnPropertyChanged(nameof(IsTallyOnSap));
            }
        }

        /// <summary>
        /// Starts a new tally. Every optional value defaults to empty text, 0 or false, and
        /// IsTallyOnCloud defaults to null. Because the setters compare against the field defaults,
        /// 0 and false raise no notification here. The empty strings do notify, since the string
        /// fields start out null.
        /// </summary>
        public TallyOut(Destination destination, string destinationName,  string originLocation, 
            string referenceTube = "", int isOriginalRefTube = 0, string shipmentDocument = "", int sapOrder = 0, int sapOrderItem = 0, 
            string truckPlate = "", bool thirdPartyYard = false, bool? isTallyOnCloud = null, bool isTallyOnSap = false) : base(TYPE, referenceTube, isOriginalRefTube)
        {
            Destination = destination;
            DestinationName = destinationName;
            OriginLocation = originLocation;
            ShipmentDocument = shipmentDocument;
            SapOrder = sapOrder;
            SapOrderItem = sapOrderItem;
            TruckPlate = truckPlate;
            ThirdPartyYard = thirdPartyYard;
            IsTallyOnCloud = isTallyOnCloud;
            IsTallyOnSap = isTallyOnSap;
        }

        /// <summary>
        /// Rebuilds a stored tally. The base part receives id, name, timestamps, archive state,
        /// version and comment, and this constructor sets every shipment field, including both the
        /// cloud and SAP flags.
        /// </summary>
        public TallyOut(string id, string name, DateTime tmstmp, int archived, Destination destination, 
            string destinationName, string originLocation, DateTime date_created, int startUserSequential,
            string basedOnTallyId, int version, string comment, string referenceTube, int isOriginalRefTube, string shipmentDocument, int sapOrder, 
            int sapOrderItem, string truckPlate, bool thirdPartyYard, bool? isTallyOnCloud, bool isTallyOnSap)
            : base(id, name, tmstmp, TYPE, archived, date_created, startUserSequential, basedOnTallyId, version, comment, referenceTube, isOriginalRefTube)
        {
            Destination = destination;
            DestinationName = destinationName;
            OriginLocation = originLocation;
            ShipmentDocument = shipmentDocument;
            SapOrder = sapOrder;
            SapOrderItem = sapOrderItem;
            TruckPlate = truckPlate;
            ThirdPartyYard = thirdPartyYard;
            IsTallyOnCloud = isTallyOnCloud;
            IsTallyOnSap = isTallyOnSap;
        }

        /// <summary>
        /// Copies only destination, destination name and origin; the document, order numbers,
        /// plate, yard flag and both status flags keep their current values.
        /// </summary>
        public void Clone(TallyOut t)
        {
            Destination = t.Destination;
            DestinationName = t.DestinationName;
            OriginLocation = t.OriginLocation;
        }

        /// <summary>
        /// Persists through DbAdapter.UpdateTallyOut and returns its success result.
        /// </summary>
        public override bool UpdateData() 
        {
            return DbAdapter.Instance.UpdateTallyOut(this);
        }

        /// <summary>
        /// Rebuilt on every read as eight entries in a fixed order. Numbers and the yard flag
        /// become text, so a new tally shows "0", "0" and "False" for them. The Destination entry
        /// needs a non-null Destination.
        /// </summary>
        public override List<CData> ContextData =>
            new List<CData>
            {
                new CData
                {
                    Name = "Destination", Value = Destination.ToString(),
                },
                new CData
                {
                    Name = "Destination Name", Value = DestinationName,
                },
                new CData
                {
                    Name = "Origin Location", Value = OriginLocation,
                },
                new CData
                {
                    Name = "Shipment Document", Value = ShipmentDocument,
                },
                new CData
                {
                    Name = "SAP Order", Value = SapOrder.ToString(),
                },
                new CData
                {
                    Name = "SAP Order Item", Value = SapOrderItem.ToString(),
                },
                new CData
                {
                    Name = "Truck Plate", Value = TruckPlate,
                },
                new CData
                {
                    Name = "Third Party Yard", Value = ThirdPartyYard.ToString(),
                }
            };
    }
}
