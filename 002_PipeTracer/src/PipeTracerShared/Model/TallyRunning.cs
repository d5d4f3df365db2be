/*
 * A tally tagged "tallys_running" that carries rig, well, customer and numbering settings, plus a
 * TallyRunningType whose Id is matched against the TallyRunningTypes enum. A new tally given no
 * type falls back to the Simple type fetched from DbAdapter, while a stored tally takes whatever
 * type it is given. The type decides which running types may be imported and which short code
 * applies. SetFirstTubeInformation builds a one-line summary from the reference tube's code
 * fields. Setters raise a ContextData notification only for values that list shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PipeTracerShared.Model.DataBase;

namespace PipeTracerShared.Model
{

	public class TallyRunning : Tally
	{
		public new const string TYPE = "tallys_running";
		/// <summary>
		/// The values are Simple 0, Reception 1 and Running 2, with None at -1. They are compared
		/// with TallyRunningType.Id, so they have to match the Ids stored for the types.
		/// </summary>
		public enum TallyRunningTypes
		{
			None = -1,
			Simple,
			Reception,
			Running
		};

		private string _nameTallyComplete;
		private string _fiseJobId;
		private string _rig;
		private string _well;
		private string _reference;
		private string _customer;
		private int _totalSurplus;
		private int _initialJointNumber;
		private bool _jointNumberAscendingNumbering;
		private bool _standNumberAscendingNumbering;
		private TallyRunningType _tallyRunningType;
		private int _tubes_by_Stand;

		public string NameTallyComplete
		{
			get => _nameTallyComplete;
			set
			{
				if (string.Equals(_nameTallyComplete, value, StringComparison.Ordinal)) return;
				_nameTallyComplete = value;
				OnPropertyChanged(nameof(NameTallyComplete));
			}
		}

		public string FiseJobID
		{
			get => _fiseJobId;
			set
			{
				if (string.Equals(_fiseJobId, value, StringComparison.Ordinal)) return;
				_fiseJobId = value;
				OnPropertyChanged(nameof(ContextData));
				OnPropertyChanged(nameof(FiseJobID));
			}
		}

		public string Rig
		{
			get => _rig;
			set
			{
				if (string.Equals(_rig, value, StringComparison.Ordinal)) return;
				_rig = value;
				OnPropertyChanged(nameof(ContextData));
				OnPropertyChanged(nameof(Rig));
			}
		}

		public string Well
		{
			get => _well;
			set
			{
				if (string.Equals(_well, value, StringComparison.Ordinal)) return;
				_well = value;
				OnPropertyChanged(nameof(ContextData));
				OnPropertyChanged(nameof(Well));
			}
		}

		public string Reference
		{
			get => _reference;
			set
			{
				if (string.Equals(_reference, value, StringComparison.Ordinal)) return;
				_reference = value;
				OnPropertyChanged(nameof(ContextData));
				OnPropertyChanged(nameof(Reference));
			}
		}

		public string Customer
		{
			get => _customer;
			set
			{
				if (string.Equals(_customer, value, StringComparison.Ordinal)) return;
				_customer = value;
				OnPropertyChanged(nameof(ContextData));
				OnPropertyChanged(nameof(Customer));
			}
		}

		public int TotalSurplus
		{
			get => _totalSurplus;
			set
			{
				if (_totalSurplus == value) return;
				_totalSurplus = value;
				OnPropertyChanged(nameof(TotalSurplus));
			}
		}

		public int InitialJointNumber
		{
			get => _initialJointNumber;
			set
			{
				if (_initialJointNumber == value) return;
				_initialJointNumber = value;
				OnPropertyChanged(nameof(InitialJointNumber));
			}
		}

		public bool JointNumberAscendingNumbering
		{
			get => _jointNumberAscendingNumbering;
			set
			{
				if (_jointNumberAscendingNumbering == value) return;
				_jointNumberAscendingNumbering = value;
				OnPropertyChanged(nameof(JointNumberAscendingNumbering));
			}
		}

		public bool StandNumberAscendingNumbering
		{
			get => _standNumberAscendingNumbering;
			set
			{
				if (_standNumberAscendingNumbering == value) return;
				_standNumberAscendingNumbering = value;
				OnPropertyChanged(nameof(StandNumberAscendingNumbering));
			}
		}

		public TallyRunningType TallyRunningType
		{
			get => _tallyRunningType;
			set
			{
				// Equality goes through TallyRunningType.Equals, which compares Id only, so
				// swapping in a different instance with the same Id keeps the old one along with
				// its Name.
				if (Equals(_tallyRunningType, value)) return;
				_tallyRunningType = value;
				OnPropertyChanged(nameof(ContextData));
				OnPropertyChanged(nameof(TallyRunningType));
			}
		}

		public int Tubes_by_Stand
		{
			get => _tubes_by_Stand;
			set
			{
				if (_tubes_by_Stand == value) return;
				_tubes_by_Stand = value;
				OnPropertyChanged(nameof(Tubes_by_Stand));
			}
		}

		/// <summary>
		/// A new tally starts with zero surplus, a zero initial joint number, and ascending joint
		/// and stand numbering. TallyRunningType is assigned last; a null argument makes it fetch
		/// the Simple type from the database.
		/// </summary>
		public TallyRunning(string rig, string well, string reference, string materialReference, int isOriginalRefTube, string customer = "", 
			TallyRunningType tallyRunningType = null, string firstTubeInformation = "", int tubes_by_stand = 0, string fiseJobID = "", bool? isTallyOnCloud = null)
			: base (TYPE, materialReference, isOriginalRefTube)
		{
			FiseJobID = fiseJobID;
			Rig = rig;
			Well = well;
			Reference = reference;
			Customer = customer;
			TotalSurplus = 0;
			InitialJointNumber = 0;
			JointNumberAscendingNumbering = true;
			StandNumberAscendingNumbering = true;
			FirstTubeInformation = firstTubeInformation;
			Tubes_by_Stand = tubes_by_stand;
			IsTallyOnCloud = isTallyOnCloud;

			if (tallyRunningType == null)
				TallyRunningType = LoadTallyRunningSimple();
			else
				TallyRunningType = tallyRunningType;
		}

		/// <summary>
		/// First throws InvalidOperationException when DbAdapter returns no type with Id 0, which
		/// is Simple.
		/// </summary>
		private TallyRunningType LoadTallyRunningSimple()
		{
			return DbAdapter.Instance.GetTallyRunningTypes().First(x => x.Id == (int)TallyRunningTypes.Simple);
		}

		/// <summary>
		/// Rebuilds a stored tally with no type fallback. Callers must pass a non-null
		/// tallyRunningType for ContextData and the type-based methods to work.
		/// </summary>
		public TallyRunning(string id, string name, DateTime tmstmp, int archived, string rig, string well, string reference, 
			string customer, string materialReference, int isOriginalRefTube, TallyRunningType tallyRunningType, int totalSurplus, int initialJointNumber, 
			bool jointNumberAscendingNumbering, bool standNumberNumberingAscending, 
			string firstTubeInformation, int tubes_by_stand, DateTime date_created, int startUserSequential,
			string basedOnTallyId, int version, string comment, string fiseJobId, bool? isTallyOnCloud)
			: base(id, name, tmstmp, TYPE, archived, date_created, startUserSequential, basedOnTallyId, version, comment, materialReference, isOriginalRefTube)
		{		
			Rig = rig;
			Well = well;
			Reference = reference;
			Customer = customer;
			TotalSurplus = totalSurplus;
			InitialJointNumber = initialJointNumber;
			JointNumberAscendingNumbering = jointNumberAscendingNumbering;
			StandNumberAscendingNumbering = standNumberNumberingAscending;
			TallyRunningType = tallyRunningType;
			FirstTubeInformation = firstTubeInformation;
			Tubes_by_Stand = tubes_by_stand;
			FiseJobID = fiseJobId;
			IsTallyOnCloud = isTallyOnCloud;
		}

		/// <summary>
		/// Copies the descriptive fields, the type and the first-tube summary; numbering settings,
		/// surplus, NameTallyComplete and Tubes_by_Stand keep their current values.
		/// </summary>
		public void Clone(TallyRunning tallyRunning)
		{
			Rig = tallyRunning.Rig;
			Well = tallyRunning.Well;
			Reference = tallyRunning.Reference;
			Customer = tallyRunning.Customer;
			TallyRunningType = tallyRunning.TallyRunningType;
			FirstTubeInformation = tallyRunning.FirstTubeInformation;
			FiseJobID = tallyRunning.FiseJobID;
		}

		public override bool UpdateData()
		{
			return DbAdapter.Instance.UpdateTallyRunning(this);
		}

		/// <summary>
		/// Rebuilt on each read. The Type entry reads TallyRunningType.Name, so a type has to be
		/// set.
		/// </summary>
		public override List<CData> ContextData =>
			new List<CData>
			{
				new CData
				{
					Name = "Rig", Value = Rig,
				},
				new CData
				{
					Name = "Well", Value = Well,
				},
				new CData
				{
					Name = "Reference", Value = Reference,
				},
				new CData
				{
					Name = "Customer", Value = Customer,
				},
				new CData
				{
					Name = "Type", Value = TallyRunningType.Name,
				},
				new CData
				{
					Name = "Job ID", Value = FiseJobID,
				}
			};

		/// <summary>
		/// Maps the current type to the type Ids it may import from. Reception gives [1], Running
		/// gives [1, 2], and anything else, Simple and None included, gives [1, 0]. For example, a
		/// Running tally accepts Reception and Running sources but not Simple ones.
		/// </summary>
		public List<int> TallyRunningTypesToImportAllowed()
		{
			var ret = new List<int>();
			//Baseada em MASTER RUN Tally
			if (TallyRunningType.Id == (int)TallyRunningTypes.Reception)
			{
				ret.Add((int) TallyRunningTypes.Reception);
			}
			else if (TallyRunningType.Id == (int)TallyRunningTypes.Running)
			{
				ret.Add((int) TallyRunningTypes.Reception);
				ret.Add((int) TallyRunningTypes.Running);
			}
			//Baseada em SIMPLE Tally
			else
			{
				ret.Add((int) TallyRunningTypes.Reception);
				ret.Add((int) TallyRunningTypes.Simple);
			}

			return ret;
		}

		/// <summary>
		/// Returns "RE" for Reception and "RU" for Running; Simple and every other Id give an empty
		/// string.
		/// </summary>
		public string GetTallyRunningTypeAbbreviattion()
		{
			//Baseada em MASTER RUN Tally
			if (TallyRunningType.Id == (int)TallyRunningTypes.Reception)
			{
				return "RE";
			}
			else if (TallyRunningType.Id == (int)TallyRunningTypes.Running)
			{
				return "RU";
			}
			//Baseada em SIMPLE Tally
			else if (TallyRunningType.Id == (int)TallyRunningTypes.Simple)
			{
				return String.Empty;
			}
			else 
			{
				return String.Empty;
			}
		}

		public bool SetFirstTubeInformation(Tube referenceTube)
		{
			// The summary is cleared first, so every early false return leaves it empty rather
			// than holding the previous tube's text. A null or manual tube returns false at once.
			FirstTubeInformation = string.Empty;
			if (referenceTube == null || (referenceTube != null && referenceTube.IsManual)) return false;
			const string emptyValue = "";
			//get the referenceTube code
			CodeField overallDiameter = referenceTube.Code.GetCodefieldByAlias("OverallDiameter");
			CodeField massDensity = referenceTube.Code.GetCodefieldByAlias("MassDensity");
			string steelGrade = referenceTube.Code.GetCodefieldByAlias("SteelGrade")?.ToString();
			string connection = referenceTube.Code.GetCodefieldByAlias("Connection")?.ToString();
			// Returns false only when all four fields are missing or empty. A diameter or density
			// field that is present but holds 0 still passes, and it is later shown as blank.
			if (overallDiameter == null && massDensity == null && string.IsNullOrEmpty(steelGrade) && string.IsNullOrEmpty(connection)) return false;
			var unitSystem = UnitsSystems.Instance.Get(2);
			// A missing or 0 diameter gives empty text. Otherwise the value, multiplied by its
			// unit Factor, keeps exactly three decimals and no leading zero: with a factor of 1,
			// 5.5 becomes "5.500" and 0.5 becomes ".500".
			string od = (overallDiameter == null || overallDiameter.DblData == 0) ? emptyValue 
				: (overallDiameter.DblData * unitSystem.Find(overallDiameter.Units).Factor).ToString("############.##0");
			// Density works the same way with one fixed decimal, so 23 with a factor of 1 becomes
			// "23.0".
			string md = (massDensity == null || massDensity.DblData == 0) ? emptyValue 
				: (massDensity.DblData * unitSystem.Find(massDensity.Units).Factor).ToString("############.0");
			if (!String.IsNullOrEmpty(od) || !String.IsNullOrEmpty(md) || !String.IsNullOrEmpty(steelGrade) || !String.IsNullOrEmpty(connection))
			{
				// An empty part leaves its separators in place. With diameter 5.5, density 23 and
				// no grade or connection, the result is "5.500'''' - 23.0# -  - ".
				FirstTubeInformation = od + "'''' - " + md + "# - " + steelGrade + " - " + connection;
			}

			// Returns true whenever the all-missing check passed, even when every formatted part
			// came out empty and the summary stayed blank.
			return true;
		}
	}
}
