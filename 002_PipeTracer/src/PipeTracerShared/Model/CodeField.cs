/*
 * Defines the abstract base for one field of a Code. A subclass parses raw text in SetFieldData
 * and supplies the formatted name, header, value and unit. Every settable property raises
 * PropertyChanged only when its value really changes, and some setters also announce derived
 * properties. SetData keeps the raw string in OriginalData before handing it to the subclass.
 * Equality and hashing depend only on the owning Code and FieldOrder. Whether a field is numeric,
 * and so how it is labelled, depends on whether GetUnit throws.
 */
using System;
using Xamarin.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PipeTracer.ViewModels;
using PipeTracer.Globalization;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
	public abstract class CodeField : INotifyPropertyChanged
	{
		/// <summary>
		/// Subclasses turn the raw string into their own typed value; it is reached through
		/// SetData, which records OriginalData first.
		/// </summary>
		public abstract void SetFieldData(string data);

		public abstract string GetFormattedName();

		public abstract string GetFormattedHeaderName();

		public abstract string GetFormattedValue();

		/// <summary>
		/// IsNumeric and UnitSystemDisplay treat an exception thrown here as meaning the field has
		/// no unit.
		/// </summary>
		public abstract Unit GetUnit();

		public event PropertyChangedEventHandler PropertyChanged;

		#region Constants
		public const string Database = "database";
		public const string DateCuarter = "date_cuarter";
		public const string Raw = "raw";
		public const string RunningLength = "running_length";
		public const string OverallLength = "overall_length";
		public const string LengthField = "length";
		public const string Weight = "weight";
		public const string MassDensity = "mass_density";
		public const string OriginMill = "origin_mill";
		public const string Fraction = "fraction";
		public const string DateManufacture = "date_manufacture";
		public const string MakeUpLoss = "make_up_loss";
		public const string MakeUpTorque = "make_up_torque";
		public const string WallThickRatio = "wall_thick_ratio";
		public const string OverrideLength = "override_length";
		public const string OverrideLoss = "override_loss";

		public const string DATA_TYPE_LINK = "LINK";
		public const string DATA_TYPE_FILE = "FILE";
		public const string DATA_TYPE_REPORT_MTC = "REPORTMTC";
		public const string DATA_TYPE_RUNNING_MANUAL = "RUNNING_MANUAL";
		public const string DATA_TYPE_MILL_TEST_CERTIFICATE = "MILL_TEST_CERTIFICATE";

		// Format to display Number Field values
		public const string FORMAT_NUMBER_NO_DECIMALS = "############";
		/// <summary>
		/// In these custom numeric formats '#' prints a digit only when needed and '0' always
		/// prints one. With the three-decimal format, 12.3456 prints as "12.346", and 0.5 with the
		/// one-decimal format prints as ".5", because no integer digit is required.
		/// </summary>
		public const string FORMAT_NUMBER_ONE_DECIMALS = "############.0";
		public const string FORMAT_NUMBER_TWO_DECIMALS = "############.#0";
		public const string FORMAT_NUMBER_THREE_DECIMALS = "############.##0";

		/// <summary>
		/// Default count of decimal places; three matches FORMAT_NUMBER_THREE_DECIMALS.
		/// </summary>
		public const int DEFAULT_DECIMALS_NUMBER = 3;

		public const string ALIAS_URC = "UniqueReferenceCode";
		public const string ALIAS_PRODUCT_FAMILY = "ProductType";
		public const string ALIAS_FORMER_CODE = "FormerCode";
		public const string ALIAS_HEAT_NUMBER = "HeatNumber";
		/// <summary>
		/// FieldValueColor compares Alias against this value to decide whether to use the
		/// edited-value color.
		/// </summary>
		public const string ALIAS_LENGTH = "OverallLength";
		public const string ALIAS_MAKE_UP_LOSS = "MakeUpLoss";
		public const string ALIAS_MAKE_UP_LOSS_2 = "MakeUpLoss2";
		public const string ALIAS_CONFIGURATION_END = "ConfigurationEnd";
		public const string ALIAS_CONNECTION = "Connection";
		public const string ALIAS_CONFIGURATION_END_2 = "ConfigurationEnd2";
		public const string ALIAS_CONNECTION_2 = "Connection2";
		public const string ALIAS_OPT_M_TORQUE = "OptimumMakeUpTorque";
		public const string ALIAS_REFERENCE = "Reference";
		public const string ALIAS_MASSDENSITY = "MassDensity";
		public const string ALIAS_MASSDENSITY_2 = "MassDensity2";
		public const string ALIAS_DRIFT = "Drift";
		public const string ALIAS_DRIFT_TYPE = "Drift type";
		public const string ALIAS_NORM = "Norm";
		public const string ALIAS_ORIGIN_MILL = "Origin Mill";
		public const string ALIAS_PROCESS_OF_MANUFACTURING = "Process of Manufacture";
		public const string ALIAS_TUBE_QTY = "TubeQTY";
		public const string ALIAS_PIPE_GROUD_1 = "PIPE_END_GROUP_1";
		public const string ALIAS_PIPE_GROUD_2 = "PIPE_END_GROUP_2";
		public const string ALIAS_CUST_PO = "Cust. PO";
		public const string ALIAS_CUST_PO_ITEM = "Cust. PO Item";
		public const string ALIAS_CUST_SKU = "Cust. SKU";
		public const string ALIAS_MILL_ORDER = "Mill Order";
		public const string ALIAS_PFO_COMMENT = "PFO Comments";
		public const string ALIAS_PFO_NUMBER = "PFO Number";

		public const string NAME_FORMER_CODE = "Former Code (Reference)";
		public const string NAME_HEAT_NUMBER = "Heat #";
		public const string NAME_PRODUCT_TYPE = "Product Type";
		#endregion

		#region Fields

		/// <summary>
		/// Set only by the long constructor; subclasses read it directly.
		/// </summary>
		protected string _table;
		protected string _strData;
		/// <summary>
		/// A separate field from _calculated, which is the backing field of IsCalculated.
		/// </summary>
		protected bool _isCalculated;

		private bool _isAddedByCloud;
		private bool _isModifiedByCloud;

		#endregion

		/// <summary>
		/// The setter is private, so only the long constructor assigns it. GetUnitsSystemToUse
		/// treats 0 as "no system chosen for this field".
		/// </summary>
		public int UnitSystem
		{
			get => _unitSystem;
			private set
			{
				if (_unitSystem == value)
					return;
				_unitSystem = value;
				OnPropertyChanged();
			}
		}

		public int Units
		{
			get => _units;
			private set
			{
				if (_units == value)
					return;
				_units = value;
				OnPropertyChanged();
			}
		}

		public Code Code
		{
			get => _code;
			set
			{
				if (object.Equals(_code, value))
					return;
				_code = value;
				OnPropertyChanged();
			}
		}

		public int FieldOrder
		{
			get => _fieldOrder;
			set
			{
				if (_fieldOrder == value)
					return;
				_fieldOrder = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Raising "IsEditableField" here lets bindings re-read that property, which is computed
		/// from Name.
		/// </summary>
		public string Name
		{
			get => _name;
			set
			{
				if (string.Equals(_name, value, StringComparison.Ordinal))
					return;
				_name = value;
				OnPropertyChanged("IsEditableField");
				OnPropertyChanged();
			}
		}

		public int Length
		{
			get => _length;
			set
			{
				if (_length == value)
					return;
				_length = value;
				OnPropertyChanged();
			}
		}

		public int SortOrder
		{
			get => _sortOrder;
			set
			{
				if (_sortOrder == value)
					return;
				_sortOrder = value;
				OnPropertyChanged();
			}
		}

		public double DblData
		{
			get => _dblData;
			set
			{
				if (_dblData == value)
					return;
				_dblData = value;
				OnPropertyChanged();
			}
		}

		public bool IsIdentifier
		{
			get => _isIdentifier;
			set
			{
				if (_isIdentifier == value)
					return;
				_isIdentifier = value;
				OnPropertyChanged();
			}
		}

		public bool Optional
		{
			get => _optional;
			set
			{
				if (_optional == value)
					return;
				_optional = value;
				OnPropertyChanged();
			}
		}

		public bool IsDifferent
		{
			get => _isDifferent;
			set
			{
				if (_isDifferent == value)
					return;
				_isDifferent = value;
				OnPropertyChanged();
			}
		}

		public bool Visible
		{
			get => _visible;
			set
			{
				if (_visible == value)
					return;
				_visible = value;
				OnPropertyChanged();
			}
		}

		public bool IsCalculated
		{
			get => _calculated;
			set
			{
				if (_calculated == value)
					return;
				_calculated = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Also raises "IsEditableField", because the description label counts as editable only
		/// while this flag is true.
		/// </summary>
		public bool ShowEditIcon
		{
			get => _showEditIcon;
			set
			{
				if (_showEditIcon == value)
					return;
				_showEditIcon = value;
				OnPropertyChanged("IsEditableField");
				OnPropertyChanged();
			}
		}

		public int HeaderOrder
		{
			get => _headerOrder;
			set
			{
				if (_headerOrder == value)
					return;
				_headerOrder = value;
				OnPropertyChanged();
			}
		}

		public string HeaderName
		{
			get => _headerName;
			set
			{
				if (string.Equals(_headerName, value, StringComparison.Ordinal))
					return;
				_headerName = value;
				OnPropertyChanged();
			}
		}

		public string ExportFieldId
		{
			get => _exportFieldId;
			set
			{
				if (string.Equals(_exportFieldId, value, StringComparison.Ordinal))
					return;
				_exportFieldId = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Also raises "FieldValueColor", because the color getter checks Alias.
		/// </summary>
		public string Alias
		{
			get => _alias;
			set
			{
				if (string.Equals(_alias, value, StringComparison.Ordinal))
					return;
				_alias = value;
				OnPropertyChanged("FieldValueColor");
				OnPropertyChanged();
			}
		}

		public string OriginalData
		{
			get => _originalData;
			set
			{
				if (string.Equals(_originalData, value, StringComparison.Ordinal))
					return;
				_originalData = value;
				OnPropertyChanged();
			}
		}

		public string DataType
		{
			get => _dataType;
			set
			{
				if (string.Equals(_dataType, value, StringComparison.Ordinal))
					return;
				_dataType = value;
				OnPropertyChanged();
			}
		}

		public int Section
		{
			get => _section;
			set
			{
				if (_section == value)
					return;
				_section = value;
				OnPropertyChanged();
			}
		}

		private int _unitSystem;
		private int _units;
		private Code _code;
		private int _fieldOrder;
		private string _name;
		private int _length;
		private int _sortOrder;
		private double _dblData;
		private bool _isIdentifier;
		private bool _optional;
		private bool _isDifferent;
		private bool _visible;
		private bool _calculated;
		private bool _showEditIcon;
		private int _headerOrder;
		private string _headerName;
		private string _exportFieldId;
		private string _alias;
		private string _originalData;
		private string _dataType;
		private int _section;
		private string _unitSystemDisplay;
		private Color _fieldValueColor;
		private bool _isEditableField;
		private bool _isAddedOrModifiedByCloud;

		/// <summary>
		/// For numeric fields, each read overwrites the stored text with the unit in parentheses,
		/// so a value given to the setter survives only on non-numeric fields. For example, a unit
		/// whose ToString gives "m" displays as "(m)". GetUnit runs twice here: once inside
		/// IsNumeric and once for the text.
		/// </summary>
		public string UnitSystemDisplay
		{
			get
			{
				if (IsNumeric)
				{
					_unitSystemDisplay = "(" + GetUnit().ToString() + ")";
				}
				return _unitSystemDisplay;
			}
			set
			{
				if (string.Equals(_unitSystemDisplay, value, StringComparison.Ordinal))
					return;
				_unitSystemDisplay = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The getter recomputes the color on every read from Alias and the static
		/// HasCorrectedLength flag, looking up the color in the application resources. A value
		/// given to the setter is therefore replaced on the next read.
		/// </summary>
		public Color FieldValueColor
		{
			get
			{
				if (Alias == ALIAS_LENGTH && TubeDetailPageViewModel.HasCorrectedLength)
				{
					_fieldValueColor = (Color)Application.Current.Resources["EditedValueTextColor"];
				}
				else
				{
					_fieldValueColor = (Color)Application.Current.Resources["PrimaryTextColor"];
				}
				return _fieldValueColor;
			}
			set
			{
				if (_fieldValueColor == value)
					return;
				_fieldValueColor = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Read-only and recomputed on every read. It is true for the description label only while
		/// ShowEditIcon is set, and true for the reference, run-ready number and centralizers
		/// labels whatever that flag is.
		/// </summary>
		public bool IsEditableField
		{
			get
			{
				if (Name.Equals(LenguageResource.LabelComponentDescription) && ShowEditIcon)
				{
					_isEditableField = true;
				}
				else
				{
					_isEditableField = (Name.Equals(LenguageResource.LabelReference)
										|| Name.Equals(LenguageResource.LabelRunReadyNumber)
										|| Name.Equals(LenguageResource.LabelCentralizers));
				}
				return _isEditableField;
			}
		}

		/// <summary>
		/// Stays true once set. The two cloud setters below only ever turn it on, so clearing them
		/// does not reset it.
		/// </summary>
		public bool IsAddedOrModifiedByCloud
		{
			get => _isAddedOrModifiedByCloud;
			set
			{
				if (_isAddedOrModifiedByCloud == value)
					return;
				_isAddedOrModifiedByCloud = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Minimal constructor: the field starts visible, and every other property keeps its
		/// default.
		/// </summary>
		public CodeField(string name, int units, int sortOrder)
		{
			Name = name;
			Units = units;
			SortOrder = sortOrder;
			Visible = true;
		}

		/// <summary>
		/// The database-style flags arrive as ints, and only the value 1 counts as true. A length
		/// of 0 marks the field as calculated; for example, length 0 with visible 2 gives
		/// IsCalculated true and Visible false.
		/// </summary>
		public CodeField(int fieldOrder, string name, string table, int length, int isIdentifier, int sortOrder, int units, int optional, int visible, int headerOrder, string headerName, string exportFieldId, string alias, int unitSystem, int section)
		{
			FieldOrder = fieldOrder;
			Name = name;
			_table = table;
			Length = length;
			IsIdentifier = isIdentifier == 1;
			SortOrder = sortOrder;
			Units = units;
			Optional = optional == 1;
			Visible = visible == 1;
			IsCalculated = length == 0;
			HeaderOrder = headerOrder;
			HeaderName = headerName;
			ExportFieldId = exportFieldId;
			Alias = alias;
			UnitSystem = unitSystem;
			Section = section;
		}

		public bool IsAddedByCloud
		{
			get => _isAddedByCloud;
			set
			{
				if (_isAddedByCloud == value)
					return;
				_isAddedByCloud = value;
				OnPropertyChanged();
				if (value)
					IsAddedOrModifiedByCloud = true;
			}
		}

		public bool IsModifiedByCloud
		{
			get => _isModifiedByCloud;
			set
			{
				if (_isModifiedByCloud == value)
					return;
				_isModifiedByCloud = value;
				OnPropertyChanged();
				if (value)
					IsAddedOrModifiedByCloud = true;
			}
		}

		/// <summary>
		/// OriginalData is assigned before the subclass parses the data, so the raw text is kept
		/// even if the subclass changes or rejects it. Called with no argument, both steps receive
		/// an empty string.
		/// </summary>
		public void SetData(string data = "")
		{
			OriginalData = data;
			SetFieldData(data);
		}

		/// <summary>
		/// A non-CodeField argument makes the cast throw, and the catch turns that into false; a
		/// null argument casts to null and also gives false. A field whose Code is null is equal to
		/// nothing, not even itself.
		/// </summary>
		public override bool Equals(object obj)
		{
			try
			{
				CodeField field = (CodeField)obj;

				if (this.Code == null || field == null)
					return false;

				return this.Code.Equals(field.Code) && this.FieldOrder.Equals(field.FieldOrder);
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Combines the same two members that Equals compares, so equal fields hash alike. For
		/// example, a Code hash of 2 and FieldOrder 5 give (2*397) ^ 5 = 794 ^ 5 = 799. The
		/// unchecked block lets the multiplication wrap instead of throwing.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				return ((Code != null ? Code.GetHashCode() : 0) * 397) ^ FieldOrder.GetHashCode();
			}
		}

		/// <summary>
		/// Delegates to the subclass, so list displays and string conversion show the formatted
		/// value.
		/// </summary>
		public override string ToString()
		{
			return GetFormattedValue();
		}

		/// <summary>
		/// Determines whether this instance is numeric.
		/// </summary>
		public bool IsNumeric
		{
			// GetUnit is used as a probe: any exception means the field is not numeric, and its
			// unit result is thrown away.
			get
			{
				try
				{
					GetUnit();
					return true;
				}
				catch
				{
					return false;
				}
			}
		}

		/// <summary>
		/// When the MIX_UNITS_SYSTEM setting is off, every field uses the current system. When it
		/// is on, a field with a non-zero UnitSystem uses its own system, and one with 0 falls back
		/// to the current system.
		/// </summary>
		public UnitSystem GetUnitsSystemToUse()
		{
			UnitSystem unitSystem;
			if (!Settings.GetBool("MIX_UNITS_SYSTEM"))
			{
				unitSystem = UnitsSystems.Instance.Current;
			}
			else
			{
				unitSystem = (this.UnitSystem != 0) ? UnitsSystems.Instance.Get(this.UnitSystem) : UnitsSystems.Instance.Current;
			}

			return unitSystem;
		}

		/// <summary>
		/// CallerMemberName fills in the calling property's name, so setters pass an explicit name
		/// only when they announce a different, dependent property.
		/// </summary>
		protected void OnPropertyChanged([CallerMemberName] string PropertName = "")
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(PropertName));
			}
		}

	}
}
