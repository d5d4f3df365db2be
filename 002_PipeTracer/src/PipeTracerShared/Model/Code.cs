/*
 * Models one pipe code: an ordered list of fixed-width fields, loaded from the local database for
 * a code version, that slices a codified dataset string into values such as the unique reference
 * code, lengths, make-up losses and connection. Data reaches the fields through SetData or
 * SetManualEnteredData. Each tries cloud attributes (offline), then a locally saved or more recent
 * dataset (online), then direct parsing, and then runs ProcessModifiedData to merge cloud-supplied
 * attributes. SetDataset switches the code version before parsing, replacing Id and Fields, so
 * role references such as Identifier or the overall-length field are reassigned during parsing.
 * Cloud overrides for overall length and former code wait in pending string fields until
 * UpdateKnownFieldsFromCloud applies them last, while new cloud-only attributes collect in
 * _addedFields until merged into Fields. Static helpers derive a version from a dataset's length
 * or prefix, normalize bare reference codes and check Verhoeff digits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using PipeTracer.Globalization;
using PipeTracer.ViewModels;
using PipeTracerShared.Enums;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
    public partial class Code : INotifyPropertyChanged
    {
        /// <summary>
        /// Number of leading characters read as the version when a dataset's length matches none of
        /// the bare reference-code lengths; it is static and writable, so changing it affects every
        /// later call to GetCodeVersion.
        /// </summary>
        public static int VERSION_LENGTH = 3;
        /// <summary>
        /// Raw reference-code lengths recognized by GetCodeVersion and FixCode; 11 and 12 both map
        /// to version "999" and 14 maps to "997".
        /// </summary>
        private const int URC_11_DIGITS_LENGTH = 11;
        private const int URC_12_DIGITS_LENGTH = 12;
        public const int URC_14_DIGITS_LENGTH = 14;

        public const string URC_CODE_SUBASSEMBLY = "014";
        
        /// <summary>
        /// Versions assigned to bare reference codes; FixCode prepends the same prefix, so a
        /// normalized string yields the same version through the default branch of GetCodeVersion.
        /// </summary>
        private const string URC_CODE = "999";
        private const string URC_WITHOUT_VERHOEFF_DIGIT_WITH_OVERAL_LENGTH_CODE = "998";
        private const string URC_TPN_CODE = "997";
        public const string ACCESORIES_SUBASSEMBLIES_CODE_OLD = "996";
        public const string ACCESORIES_SUBASSEMBLIES_CODE = "015";

        /// <summary>
        /// A 16-character input gets version "998" and passes Validate without a check; FixCode
        /// computes its check value from the first 11 characters only.
        /// </summary>
        private const int URC_WITHOUT_VERHOEFF_DIGIT_WITH_OVERAL_LENGTH_LENGTH = 16;

        private const int URC_WITHOUT_VERHOEFF_DIGIT_LENGTH = 11;

        /// <summary>
        /// Shared by every property setter below: each setter returns early when the new value
        /// equals the old one, so listeners hear only real changes; the caller's member name is
        /// used unless a dependent property name is passed.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string PropertName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(PropertName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        int id;
        public int Id
        {
            get { return id; }
            private set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged();
            }
        }

        string version;
        public string Version
        {
            get { return version; }
            set
            {
                if (string.Equals(version, value, StringComparison.Ordinal))
                    return;

                version = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Field layout of this code version; list order defines each field's offset in a dataset,
        /// since GetURC and SetNotCalculatedFields add field lengths in that order.
        /// </summary>
        List<CodeField> fields;
        public List<CodeField> Fields
        {
            get { return fields; }
            private set
            {
                if (Equals(Fields, value))
                    return;

                fields = value;
                OnPropertyChanged();
            }
        }

        CodeField runningLength;
        public CodeField RunningLength
        {
            get { return runningLength; }
            set
            {
                if (Equals(runningLength, value))
                    return;

                runningLength = value;
                OnPropertyChanged();
            }
        }

        CodeField makeUpLoss;
        public CodeField MakeUpLoss
        {
            get { return makeUpLoss; }
            private set
            {
                if (Equals(makeUpLoss, value))
                    return;

                makeUpLoss = value;
                OnPropertyChanged();
            }
        }

        CodeField makeUpLoss_2;
        public CodeField MakeUpLoss_2
        {
            get { return makeUpLoss_2; }
            private set
            {
                if (Equals(makeUpLoss_2, value))
                    return;

                makeUpLoss_2 = value;
                OnPropertyChanged();
            }
        }

        CodeField massDensity;
        public CodeField MassDensity
        {
            get { return massDensity; }
            private set
            {
                if (Equals(massDensity, value))
                    return;

                massDensity = value;
                OnPropertyChanged();
            }
        }

        CodeField weight;
        public CodeField Weight
        {
            get { return weight; }
            private set
            {
                if (Equals(weight, value))
                    return;

                weight = value;
                OnPropertyChanged();
            }
        }

        CodeField identifier;
        public CodeField Identifier
        {
            get { return identifier; }
            private set
            {
                if (Equals(identifier, value))
                    return;

                identifier = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// _overallLength tracks the parsed or filled overall-length field, _manualLength is
        /// assigned only while IsManual holds, and the OverallLength property chooses between them.
        /// </summary>
        CodeField _overallLength;
        CodeField _manualLength;
        CodeField formerCode;
        public CodeField FormerCode
        {
            get { return formerCode; }
            private set
            {
                if (Equals(formerCode, value))
                    return;

                formerCode = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Sum of the lengths of the non-calculated fields walked by SetNotCalculatedFields,
        /// excluding CustomField2 and the skipped version "013" make-up-loss slices; reset to zero
        /// at the start of every parse.
        /// </summary>
        int totalLength;
        public int TotalLength
        {
            get { return totalLength; }
            private set
            {
                if (totalLength == value)
                    return;

                totalLength = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set by ParseDataset only on the SetDataset path; any non-empty value makes
        /// CodeHasChanged true and IsManual false, hence the extra notifications for those computed
        /// properties and OverallLength.
        /// </summary>
        string changedDataset;
        public string ChangedDataset
        {
            get { return changedDataset; }
            set
            {
                if (string.Equals(changedDataset, value, StringComparison.Ordinal))
                    return;

                changedDataset = value;
                OnPropertyChanged(nameof(CodeHasChanged));
                OnPropertyChanged(nameof(IsManual));
                OnPropertyChanged(nameof(OverallLength));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// True after the manual-entry constructor; it feeds IsManual together with ChangedDataset,
        /// so both setters notify the same dependents.
        /// </summary>
        bool manual;
        public bool Manual
        {
            get { return manual; }
            private set
            {
                if (manual == value)
                    return;

                manual = value;
                OnPropertyChanged(nameof(IsManual));
                OnPropertyChanged(nameof(OverallLength));
                OnPropertyChanged();
            }
        }

        CodeField uniqueRefCode;
        public CodeField UniqueRefCode
        {
            get { return uniqueRefCode; }
            private set
            {
                if (Equals(uniqueRefCode, value))
                    return;

                uniqueRefCode = value;
                OnPropertyChanged();
            }
        }

        CodeField oD;
        public CodeField OD
        {
            get { return oD; }
            private set
            {
                if (Equals(oD, value))
                    return;

                oD = value;
                OnPropertyChanged();
            }
        }

        CodeField heatNumber;
        public CodeField HeatNumber
        {
            get { return heatNumber; }
            private set
            {
                if (Equals(heatNumber, value))
                    return;

                heatNumber = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Position and width of a field's slice inside the dataset, recorded during
        /// SetNotCalculatedFields; these setters compare the structs by value, so an equal position
        /// and length raise no notification.
        /// </summary>
        CloudFieldInDataset _lengthInDataset;
        public CloudFieldInDataset LengthInDataset
        {
            get { return _lengthInDataset; }
            set
            {
                if (_lengthInDataset.Equals(value))
                    return;

                _lengthInDataset = value;
                OnPropertyChanged();
            }
        }

        CloudFieldInDataset _connectionInDataset;
        public CloudFieldInDataset ConnectionInDataset
        {
            get { return _connectionInDataset; }
            set
            {
                if (_connectionInDataset.Equals(value))
                    return;

                _connectionInDataset = value;
                OnPropertyChanged();
            }
        }

        CloudFieldInDataset _optMakeUpTorqueInDataset;
        public CloudFieldInDataset OptMakeUpTorqueInDataset
        {
            get { return _optMakeUpTorqueInDataset; }
            set
            {
                if (_optMakeUpTorqueInDataset.Equals(value))
                    return;

                _optMakeUpTorqueInDataset = value;
                OnPropertyChanged();
            }
        }

        CloudFieldInDataset _makeUpLossInDataset;
        public CloudFieldInDataset MakeUpLossInDataset
        {
            get { return _makeUpLossInDataset; }
            set
            {
                if (_makeUpLossInDataset.Equals(value))
                    return;

                _makeUpLossInDataset = value;
                OnPropertyChanged();
            }
        }

        string tallyId;
        public string TallyId
        {
            get { return tallyId; }
            set
            {
                if (string.Equals(tallyId, value, StringComparison.Ordinal))
                    return;

                tallyId = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Raised by SetNotCalculatedFields when a version "001" identifier fails the Verhoeff
        /// check at its own offset and at both one-character shifts; ParseDataset then appends an
        /// Observations field.
        /// </summary>
        bool hasInvalidData;
        public bool HasInvalidData
        {
            get { return hasInvalidData; }
            set
            {
                if (hasInvalidData == value)
                    return;

                hasInvalidData = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Cloud attributes kept for this code, at most one per AliasName because
        /// AddCloudAttributes replaces an entry with the same alias.
        /// </summary>
        List<CodeFieldModified> cloudFields;
        public List<CodeFieldModified> CloudFields
        {
            get { return cloudFields; }
            private set
            {
                if (Equals(CloudFields, value))
                    return;

                cloudFields = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set true when SyncCloudData applies attributes, or when ProcessModifiedData finds more
        /// recent online cloud data.
        /// </summary>
        bool cloudFieldsHasChanged;
        public bool CloudFieldsHasChanged
        {
            get { return cloudFieldsHasChanged; }
            set
            {
                if (cloudFieldsHasChanged == value)
                    return;

                cloudFieldsHasChanged = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Setting either of the two flags below to true also raises
        /// HasAddedOrModifiedByCloudFields; setting them false leaves it as it is, and only a
        /// direct assignment, as in ResetCloudDataFlags, clears it.
        /// </summary>
        bool _hasModifiedByCloudFields;

        public bool HasModifiedByCloudFields
        {
            get { return _hasModifiedByCloudFields; }
            set
            {
                if (_hasModifiedByCloudFields == value)
                    return;

                _hasModifiedByCloudFields = value;
                OnPropertyChanged();

                if (value)
                    HasAddedOrModifiedByCloudFields = true;
            }
        }

        bool _hasAddedByCloudFields;

        public bool HasAddedByCloudFields
        {
            get { return _hasAddedByCloudFields; }
            set
            {
                if (_hasAddedByCloudFields == value)
                    return;

                _hasAddedByCloudFields = value;
                OnPropertyChanged();

                if (value)
                    HasAddedOrModifiedByCloudFields = true;
            }
        }

        bool hasAddedOrModifiedByCloudFields;

        public bool HasAddedOrModifiedByCloudFields
        {
            get { return hasAddedOrModifiedByCloudFields; }
            set
            {
                if (hasAddedOrModifiedByCloudFields == value)
                    return;

                hasAddedOrModifiedByCloudFields = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Cloud-only fields built by AddCloudField wait here outside Fields, where the parsing
        /// walks over Fields do not see them; ProcessModifiedData appends them to Fields and
        /// empties the list.
        /// </summary>
        List<CodeField> _addedFields = new List<CodeField>();

        CodeField _runReadyNumber;

        /// <summary>
        /// Created lazily with an empty value and sort order 0 unless a cloud "run_ready#"
        /// attribute has already replaced it; SetDataCloudFields writes the backing field directly.
        /// </summary>
        public CodeField RunReadyNumber
        {
            get
            {
                if (_runReadyNumber == null)
                    _runReadyNumber = new FieldRaw(LenguageResource.LabelRunReadyNumber, string.Empty, 0, this);
                return _runReadyNumber;
            }
        }
        CodeField _centralizers;

        /// <summary>
        /// Same lazy pattern as RunReadyNumber, starting from "0" at sort order 6 and replaced by a
        /// cloud "Centralizers" attribute.
        /// </summary>
        public CodeField Centralizers
        {
            get
            {
                if (_centralizers == null)
                    _centralizers = new FieldRaw(LenguageResource.LabelCentralizers, "0", 6, this);
                return _centralizers;
            }
        }

        /// <summary>
        /// Bare instance carrying an Id and a Version with empty field and cloud-attribute lists;
        /// Fields is filled later by LoadFields.
        /// </summary>
        private Code(int id, String version)
        {
            Id = id;
            Version = version;
            Fields = new List<CodeField>();
            CloudFields = new List<CodeFieldModified>();
        }

        /// <summary>
        /// Builds a manually entered tube. Manual is set before the field walk so that IsManual is
        /// true, and LoadFields runs while Id is still its default of zero, so the layout is
        /// whatever GetCodeFields returns for 0.
        /// </summary>
        public Code(string tallyId,
            string uniqueRefCode,
            double od,
            string heatNumber,
            double overallLength,
            string formerCode,
            double runningLength)
        {
            TallyId = tallyId;
            Manual = true;
            // CloudFields is created here because this constructor does not go through the private
            // one that initializes it.
            LoadFields();
            CloudFields = new List<CodeFieldModified>();

            foreach (CodeField field in Fields)
            {
                field.Code = this;
                // Running length is matched before the IsCalculated check, so it is captured and
                // filled even when that field is calculated. double.ToString follows the current
                // culture, so the comma replacement keeps a decimal point: 12.5 printed as "12,5"
                // becomes "12.5".
                if (field.Alias.Equals("RunningLength"))
                {
                    RunningLength = field;
                    RunningLength.SetData(runningLength.ToString().Replace(',', '.'));
                }

                // Calculated fields get no constructor argument; only input fields are matched in
                // the switch below.
                if (field.IsCalculated) continue;

                switch (field.Alias)
                {
                    case "UniqueReferenceCode":
                        UniqueRefCode = field;
                        UniqueRefCode.SetData(uniqueRefCode);
                        // The reference-code field also becomes the identifier of this code.
                        Identifier = UniqueRefCode;
                        break;
                    case "OverallDiameter":
                        OD = field;
                        OD.SetData(od.ToString().Replace(',', '.'));
                        break;
                    case "HeatNumber":
                        HeatNumber = field;
                        HeatNumber.SetData(heatNumber);
                        break;
                    // Both length references point at one field, so OverallLength returns the same
                    // object whether or not IsManual holds.
                    case "OverallLength":
                        
                        _manualLength = field;
                        _overallLength = field;
                        _overallLength.SetData((overallLength)
                            .ToString().Replace(',', '.'));
                        break;
                    // Connection and torque have no constructor argument and start at "0".
                    case "Connection":
                        Connection = field;
                        Connection.SetData("0");
                        break;
                    case "Optimum Make Up Torque":
                        OptMakeUpTorque = field;
                        OptMakeUpTorque.SetData("0");
                        break;
                    case "FormerCode":
                        FormerCode = field;
                        FormerCode.SetData(formerCode);
                        break;
                }
            }
        }

        public static Code Create(int id, String version)
        {
            return new Code(id, version);
        }

        /// <summary>
        /// Resolves the definition for the dataset's version, throwing InvalidVersionException if
        /// none exists, then stamps the tally and loads a fresh field list by the definition's Id;
        /// the dataset itself is not parsed here.
        /// </summary>
        public static Code CreateCode(string tallyId, string dataset)
        {
            var code = GetDefinition(dataset);
            code.TallyId = tallyId;
            code.LoadFields();
            return code;
        }

        public static Code GetDefinition(string dataset)
        {
            var version = GetCodeVersion(dataset);

            return GetCode(version);
        }

        /// <summary>
        /// Turns a missing database definition into InvalidVersionException, so callers such as
        /// ChangeCodeVersion and ValidateURCMatching throw instead of continuing with null.
        /// </summary>
        static Code GetCode(string version)
        {
            var code = DbAdapter.Instance.GetCode(version);
            
            if (code == null)
            {
                throw new InvalidVersionException();
            }

            return code;
        }

        /// <summary>
        /// The version comes from the bare reference-code length first, then from the prefix. For
        /// example, 11 or 12 characters give "999", 14 give "997", 16 give "998", and a
        /// 40-character string starting "013" gives "013". A null string, or one shorter than three
        /// characters, throws inside the try and yields an empty string after logging.
        /// </summary>
        public static string GetCodeVersion(string dataset)
        {
            try
            {
                switch (dataset.Length)
                {

                    case URC_11_DIGITS_LENGTH:
                    case URC_12_DIGITS_LENGTH:
                        return URC_CODE;
                    case URC_14_DIGITS_LENGTH:
                        return URC_TPN_CODE;
                    case URC_WITHOUT_VERHOEFF_DIGIT_WITH_OVERAL_LENGTH_LENGTH:
                        return URC_WITHOUT_VERHOEFF_DIGIT_WITH_OVERAL_LENGTH_CODE;
                    default:
                        return dataset.Substring(0, VERSION_LENGTH);
                }
            }
            catch (Exception e)
            {
                Logger.Error("GetCodeVersion", $"{e.Message}. Codified_code: {dataset}");
                return string.Empty;
            }
        }

        /// <summary>
        /// Public entry point for the manual-entry constructor.
        /// </summary>
        public static Code CreateCode(string tallyId, 
            string uniqueRefCode,
            double OD, 
            string heatNumber, 
            double overallLength, 
            string formerCode, 
            double runningLength)
        {
            return new Code(tallyId, uniqueRefCode, OD, heatNumber, overallLength, formerCode, runningLength);
        }

        /// <summary>
        /// Delegates to the nine-argument constructor, which takes a version id, a family code and
        /// a connection code.
        /// </summary>
        public static Code CreateCode(int versionId,
            string tallyId, 
            string uniqueRefCode,
            string familyCode, 
            string heatNumber, 
            string formerCode, 
            double overallLength, 
            string componentDescription, 
            string connectionCode)
        {
            return new Code(versionId, tallyId, uniqueRefCode, familyCode, heatNumber, formerCode, overallLength, componentDescription, connectionCode);
        }

        /// <summary>
        /// True once ParseDataset has stored a dataset through the SetDataset path.
        /// </summary>
        public bool CodeHasChanged => !string.IsNullOrEmpty(ChangedDataset);
        /// <summary>
        /// Gives the manual-length field while the code is still manual and no dataset has been
        /// loaded over it; otherwise gives the parsed overall-length field.
        /// </summary>
        public CodeField OverallLength => IsManual ? _manualLength : _overallLength;
        CodeField connection;
        public CodeField Connection
        {
            get { return connection; }
            set
            {
                if (Equals(connection, value))
                    return;

                connection = value;
                OnPropertyChanged();
            }
        }

        CodeField optMakeUpTorque;
        public CodeField OptMakeUpTorque
        {
            get { return optMakeUpTorque; }
            set
            {
                if (Equals(optMakeUpTorque, value))
                    return;

                optMakeUpTorque = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// A manual code stops counting as manual as soon as ChangedDataset is set, for example
        /// when SyncLocalHistory loads a saved dataset.
        /// </summary>
        public bool IsManual => !CodeHasChanged && Manual;

        /// <summary>
        /// Replaces Fields with the list stored for the current Id; role properties such as
        /// Identifier keep pointing at objects from the previous list until the next parse
        /// reassigns them.
        /// </summary>
        public void LoadFields()
        {
            Fields = GetFields(Id);
        }

        List<CodeField> GetFields(int codeId)
        {
            return DbAdapter.Instance.GetCodeFields(codeId);
        }

        /// <summary>
        /// These lookups return the first match or null, so callers must handle a missing alias,
        /// header order or export id.
        /// </summary>
        public CodeField GetCodefieldByAlias(string alias)
        {
            return Fields.FirstOrDefault(item => item.Alias == alias);
        }

        public CodeField GetHeaderCodefield(int i)
        {
            return Fields.FirstOrDefault(x => x.HeaderOrder == i); 
        }

        public CodeField GetExportCodefield(string id)
        {
            return Fields.FirstOrDefault(x => x.ExportFieldId != null && x.ExportFieldId == id);
        }

        /// <summary>
        /// Manual-entry path. Sources are tried in order and the first success wins: cloud
        /// attributes, then local history. Only if both fail is the given dataset loaded through
        /// SetDataset, which also switches version; when it is empty, only the calculated fields
        /// are refreshed.
        /// </summary>
        public void SetManualEnteredData(string uniqueRefCode, IList<CodeFieldModified> cloudAttributes, string dataset)
        {
            HasModifiedByCloudFields = SyncCloudData(uniqueRefCode, cloudAttributes);

            if (!HasModifiedByCloudFields)
            {
                HasModifiedByCloudFields = SyncLocalHistory(uniqueRefCode, true);
            
                if (!HasModifiedByCloudFields)
                {
                    if (string.IsNullOrEmpty(dataset))
                        SetCalculatedFields();
                    else
                        SetDataset(dataset);
                }
            }

            
            // Runs after any of the branches above, so pending overrides and cloud-only fields are
            // still merged after a cloud or history hit.
            ProcessModifiedData(uniqueRefCode);
        }

        /// <summary>
        /// Scanner path: the reference code is cut from the dataset using this code's current
        /// layout, before any version switch. Unlike the manual path, the fallback parses in place
        /// with ParseDataset, without changing version and without setting ChangedDataset.
        /// </summary>
        public void SetData(string dataset, IList<CodeFieldModified> cloudAttributes)
        {
            var uniqueRefCode = GetURC(dataset);

            HasModifiedByCloudFields = SyncCloudData(uniqueRefCode, cloudAttributes);

            if (!HasModifiedByCloudFields)
            {
                HasModifiedByCloudFields = SyncLocalHistory(uniqueRefCode, false);

                if (!HasModifiedByCloudFields)
                    ParseDataset(dataset, false);
            }

            ProcessModifiedData(uniqueRefCode);
        }


        /// <summary>
        /// Works only in online mode. A dataset saved for the same reference code takes precedence;
        /// otherwise a more recent tube from another tally is used after FixCode normalizes its
        /// dataset. A hit goes through SetDataset, which switches version and sets ChangedDataset.
        /// </summary>
        private bool SyncLocalHistory(string uniqueRefCode, bool isManual)
        {
            if (Settings.GetInt("CONNECTION_SETTINGS") != (int)PipeTracerShared.Utilities.ConnectionMethod.Online)
                return false;

            var localHistoryTubeDataset = DataSetParser.Instance.GetSavedDataset(uniqueRefCode);

            //If finished tally not found, try to find another more recent tube with the same Unique Reference Code
            if (localHistoryTubeDataset == null)
            {
                var tube = DbAdapter.Instance.FindMoreRecentTubeFromOtherTally(uniqueRefCode, this.TallyId);
                if (tube != null)
                    localHistoryTubeDataset = FixCode(tube.Dataset);
            }

            //If there is a dataset saved in history, load it
            if (localHistoryTubeDataset != null)
            {
                SetDataset(localHistoryTubeDataset);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Merges cloud attributes stored locally when the current sync added none. Online, a
        /// non-empty result from FindMoreRecentCloudData replaces the local set and marks
        /// CloudFieldsHasChanged. In any other connection mode, the applied fields have their cloud
        /// flags cleared through ResetCloudDataFlags at the end.
        /// </summary>
        private void ProcessModifiedData(string uniqueRefCode)
        {
            bool resetFirstValues = false;
            if (!HasAddedByCloudFields)
            {
                //If cloud doesn't have anything, look for data in SQLite & update
                var fieldsFoundLocal = DbAdapter.Instance.GetCloudData(TallyId, uniqueRefCode);

                // If is in online mode, try to find more recent attribute updates
                if (Settings.GetInt("CONNECTION_SETTINGS") == (int) ConnectionMethod.Online)
                {
                    var fieldsFound2 = DbAdapter.Instance.FindMoreRecentCloudData(uniqueRefCode);

                    if (fieldsFound2.Any())
                    {
                        fieldsFoundLocal = fieldsFound2;
                        CloudFieldsHasChanged = true;
                    }
                }
                else
                {
                    resetFirstValues = true;
                }

                SetDataCloudFields(fieldsFoundLocal);
                AddCloudAttributes(fieldsFoundLocal);
            }

            // Cloud-only fields gathered so far are appended to Fields once and the pending list
            // is emptied, so a later call does not add them again.
            if (_addedFields.Any())
            {
                Fields.AddRange(_addedFields);
                _addedFields.Clear();
            }

            // Pending length and former-code overrides are applied last, so they overwrite values
            // parsed from any dataset above.
            UpdateKnownFieldsFromCloud();

            if (resetFirstValues)
            {
                ResetCloudDataFlags();
            }
        }

        /// <summary>
        /// Keeps one attribute per AliasName, with the incoming one winning: if CloudFields holds
        /// A=1 and the incoming list has A=2 and B=3, the result is A=2 and B=3.
        /// </summary>
        private void AddCloudAttributes(List<CodeFieldModified> additionalFields)
        {
            foreach (var additionalField in additionalFields)
            {
                var oldAttribute = CloudFields.FirstOrDefault(x => x.AliasName == additionalField.AliasName);

                if (oldAttribute != null)
                    CloudFields.Remove(oldAttribute);

                CloudFields.Add(additionalField);
            }
        }

        /// <summary>
        /// Clears the combined flag and the per-field cloud markers, including the role fields held
        /// outside Fields, which may refer to objects no longer in the list after a version switch.
        /// </summary>
        private void ResetCloudDataFlags()
        {
            HasAddedOrModifiedByCloudFields = false;

            Fields.ForEach(field =>
            {
                field.IsAddedOrModifiedByCloud = false;
            });

            _addedFields.ForEach(field => { field.IsAddedOrModifiedByCloud = false; });

            if (_overallLength != null)
                _overallLength.IsAddedOrModifiedByCloud = false;

            if (_manualLength != null)
                _manualLength.IsAddedOrModifiedByCloud = false;

            if (FormerCode != null)
                FormerCode.IsAddedOrModifiedByCloud = false;

            if (OD != null)
                OD.IsAddedOrModifiedByCloud = false;

            if (HeatNumber != null)
                HeatNumber.IsAddedOrModifiedByCloud = false;
        }

        /// <summary>
        /// Applies overrides captured by SetDataCloudFields. Commas in the length text become dots
        /// because the converters print doubles in the current culture. In manual mode the
        /// manual-length reference is pointed at the updated field, and SetCalculatedFields runs
        /// again after the length change. The former code is written both to the FormerCode
        /// property and to the field with alias "FormerCode" in Fields.
        /// </summary>
        private void UpdateKnownFieldsFromCloud()
        {

            if (_overallLengthModifiedValue != null)
            {
                _overallLength.SetData(_overallLengthModifiedValue.Replace(',', '.'));
                _overallLength.IsModifiedByCloud = true;
                if (IsManual)
                    _manualLength = _overallLength;

                SetCalculatedFields();
            }
            if (_formerCodeModifiedValue != null && FormerCode != null)
            {
                FormerCode.SetData(_formerCodeModifiedValue);
                FormerCode.IsModifiedByCloud = true;

                var count = Fields.FirstOrDefault(item => item.Alias == "FormerCode");
                count.SetData(_formerCodeModifiedValue);
                count.IsModifiedByCloud = true;
            }
        }

        /// <summary>
        /// Fills input fields from their slices first and calculated fields second, so the
        /// calculated pass runs with parsed values already in place. Only the SetDataset path
        /// passes saveChangedDataset as true.
        /// </summary>
        private void ParseDataset(string dataset, bool saveChangedDataset)
        {
            SetNotCalculatedFields(dataset);
            SetCalculatedFields();

            if (HasInvalidData)
                AddObservationsField();

            if (saveChangedDataset)
                ChangedDataset = dataset;
        }

        string _overallLengthModifiedValue;

        string _formerCodeModifiedValue;

        /// <summary>
        /// Adds field lengths in list order up to the identifier field and returns its slice. For
        /// example, fields of lengths 3, 2 and 12 with the identifier third return the 12
        /// characters starting at index 5. Without an identifier the last field's slice is
        /// returned, an empty Fields gives an empty string, and a dataset shorter than the offsets
        /// makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public string GetURC(string dataset)
        {
            var startIndex = 0;
            var stringToLook = "";

            foreach (var codeFieldThis in Fields)
            {
                stringToLook = dataset.Substring(startIndex, codeFieldThis.Length);
                startIndex = startIndex + codeFieldThis.Length;

                if (codeFieldThis.IsIdentifier) break;
            }
            return stringToLook;
        }

        /// <summary>
        /// Offset and width of one field's slice in the dataset string.
        /// </summary>
        public struct CloudFieldInDataset
        {
            public CloudFieldInDataset(int position, int lenght)
            {
                Position = position;
                Length = lenght;
            }
            public int Position;
            public int Length;
        }
        /// <summary>
        /// Single pass over Fields that assigns role properties, records slice positions and fills
        /// each input field from codifiedCode while advancing startIndex. Cloud-added fields are
        /// skipped entirely, and calculated fields take no slice and do not advance the offset.
        /// </summary>
        private void SetNotCalculatedFields(string codifiedCode)
        {
            var startIndex = 0;
            var stringToLook = "";
            TotalLength = 0;

            foreach (var codeField in Fields)
            {
                if (!codeField.IsAddedByCloud)
                {

                    if (codeField.IsIdentifier)
                    {
                        Identifier = codeField;
                    }

                    codeField.Code = this;

                    // Role checks use exact runtime types for overall length, running length,
                    // make-up loss, mass density and weight, and alias strings for the rest; a
                    // field takes at most one role in this chain.
                    if (codeField.GetType().Equals(typeof(FieldOverallLength)))
                    {
                        _overallLength = codeField;

                        if (IsManual)
                            _manualLength = codeField;

                        LengthInDataset = new CloudFieldInDataset(startIndex, codeField.Length);
                    }
                    else if (codeField.Alias.Equals("Connection"))
                    {
                        Connection = codeField;
                        ConnectionInDataset = new CloudFieldInDataset(startIndex, codeField.Length);
                    }
                    else if (codeField.Alias.Equals("OptimumMakeUpTorque"))
                    {
                        OptMakeUpTorque = codeField;
                        OptMakeUpTorqueInDataset = new CloudFieldInDataset(startIndex, codeField.Length);
                    }
                    else if (codeField.GetType().Equals(typeof(FieldRunningLength)))
                    {
                        RunningLength = codeField;
                        // Running length starts at "0" and, if it is not calculated, is
                        // overwritten by its slice below.
                        RunningLength.SetData("0");
                    }
                    else if (codeField.GetType().Equals(typeof(FieldMakeUpLoss)))
                    {
                        if (codeField.Alias.Equals("MakeUpLoss"))
                        {
                            MakeUpLoss = codeField;
                            MakeUpLossInDataset = new CloudFieldInDataset(startIndex, codeField.Length);
                            // For version "013", a make-up loss whose matching ConfigurationEnd
                            // field has the string form "BOX" gets zero. Its slice is skipped by
                            // advancing the offset, and it is neither parsed nor counted in
                            // TotalLength. The ConfigurationEnd value is read at this point of the
                            // walk, so it reflects this dataset only if that field comes earlier
                            // in Fields.
                            if (Version == "013" && Fields.FirstOrDefault(x => x.Alias.Equals("ConfigurationEnd"))?.ToString() == "BOX")
                            {
                                MakeUpLoss.SetData("0");
                                startIndex = startIndex + codeField.Length;
                                continue;
                            }
                        }
                        else if (codeField.Alias.Equals("MakeUpLoss2"))
                        {
                            MakeUpLoss_2 = codeField;
                            if (Version == "013" && Fields.FirstOrDefault(x => x.Alias.Equals("ConfigurationEnd2"))?.ToString() == "BOX")
                            {
                                MakeUpLoss_2.SetData("0");
                                startIndex = startIndex + codeField.Length;
                                continue;
                            }
                        }
                    }
                    else if (codeField.GetType().Equals(typeof(FieldMassDensity))
                        && codeField.Optional == false)
                    {
                        // Only a mandatory mass-density field is adopted as MassDensity.
                        MassDensity = codeField;
                    }
                    else if (codeField.GetType().Equals(typeof(FieldWeight)))
                    {
                        Weight = codeField;
                    }
                    else if (codeField.Alias.Equals("FormerCode"))
                    {
                        FormerCode = codeField;
                    }
                    else if (codeField.Alias.Equals("HeatNumber"))
                    {
                        HeatNumber = codeField;
                    }

                    if (!codeField.IsCalculated)
                    {
                        // Mandatory fields always take their slice; an optional field takes it
                        // only when it fits. For example, an optional field of length 4 at offset
                        // 20 fits a 24-character dataset but not a 22-character one, which sends
                        // it to the fallback below without advancing the offset.
                        if (!codeField.Optional || (codeField.Optional && (startIndex + codeField.Length) <= codifiedCode.Length))
                        {
                        stringToLook = codifiedCode.Substring(startIndex, codeField.Length);
                        
                        // An all-zero reference code aborts the whole parse with
                        // IgnoreCodeException.
                        if (codeField.IsIdentifier && stringToLook.Equals("000000000000"))
                            throw new IgnoreCodeException("URC is 000000000000");

                        // For version "001", an identifier failing the Verhoeff check is searched
                        // one character to the right, then one to the left. The matching slice is
                        // used, but startIndex still advances from the original position, so later
                        // fields keep their offsets.
                        if (codeField.IsIdentifier && codeField.Code.Version.Equals("001") && !Validate(stringToLook))
                        {
                            if (Validate(codifiedCode.Substring(startIndex+1, codeField.Length)))
                            {
                                stringToLook = codifiedCode.Substring(startIndex + 1, codeField.Length);
                            }
                            else if (Validate(codifiedCode.Substring(startIndex - 1, codeField.Length)))
                            {
                                stringToLook = codifiedCode.Substring(startIndex - 1, codeField.Length);
                            }
                            else
                                HasInvalidData = true;
                        }

                        codeField.SetData(stringToLook);

                        startIndex = startIndex + codeField.Length;
                    }
                        else
                        {
                            // Fallback for optional fields past the end of the dataset. When this
                            // code's identifier is 14 characters, the heat number takes its first
                            // six characters and the former code the next four; "12345678901234"
                            // gives "123456" and "7890", and other fields are left as they are.
                            // With any other identifier length, the field gets "0" if numeric or
                            // an empty string.
                            var urc = GetURC(codifiedCode);
                            if (urc.Length == URC_14_DIGITS_LENGTH)
                            {
                                if (codeField.Alias.Equals("HeatNumber"))
                                {
                                    codeField.SetData(urc.Substring(0, 6));
                                }
                                else if (codeField.Alias.Equals("FormerCode"))
                                {
                                    codeField.SetData(urc.Substring(6, 4));
                                }
                            }
                            else
                            {
                                codeField.SetData(codeField.IsNumeric ? "0" : "");
                            }
                        }

                        // Fields reaching here count toward TotalLength whether they took a slice
                        // or the fallback, except CustomField2.
                        if (!codeField.Alias.Equals("CustomField2"))
                        {
                            TotalLength += codeField.Length;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Passes an empty string to each calculated field; callers run it after the input fields
        /// or the overall length have changed.
        /// </summary>
        private void SetCalculatedFields()
        {
            foreach (var field in Fields.Where(f => f.IsCalculated))
            {
                field.SetData("");
            }
        }

        /// <summary>
        /// Switches this instance to the definition for the dataset's version: its Id, its Version
        /// and a fresh Fields list. Throws InvalidVersionException when the version is unknown.
        /// </summary>
        private void ChangeCodeVersion(string dataset)
        {
                var newCode = GetDefinition(dataset);
                this.Id = newCode.Id;
                this.Version = newCode.Version;
                this.LoadFields();
        }

        /// <summary>
        /// Continues only when the connection setting is Offline and there are attributes for a
        /// non-empty reference code. A usable "DATA SET" attribute must carry the same reference
        /// code as urc and reach the stored length for its version; failing either returns false
        /// without applying any attribute. Otherwise the dataset is loaded through SetDataset, and
        /// every attribute except the reference code is applied as a cloud field. The return value
        /// reports only whether a dataset was loaded; an exception is logged and returns that
        /// state.
        /// </summary>
        bool SyncCloudData(string urc, IList<CodeFieldModified> cloudAttributes)
        {
            bool AttributeFound = false;
            try
            {
                if (Settings.GetInt("CONNECTION_SETTINGS") != (int)ConnectionMethod.Offline 
                    || string.IsNullOrEmpty(urc)
                    || cloudAttributes == null 
                    || !cloudAttributes.Any())
                    return AttributeFound;

                // The dataset attribute is optional; when it is missing, empty or "0", only the
                // other attributes are applied and the method returns false.
                var dataset = cloudAttributes.FirstOrDefault(o=> o.AliasName == "DATA SET");

                if(dataset != null && dataset.AliasValue != string.Empty && dataset.AliasValue != "0")
                {
                    if (!ValidateURCMatching(urc, dataset.AliasValue))
                    {
                        Logger.Info("SyncCloudData", $"Cloud data invalid. Urc: {urc}");
                        return false;
                    }

                    if (!ValidateDatasetLength(dataset.AliasValue))
                    {
                        Logger.Info("SyncCloudData", $"Cloud dataset length invalid. Urc: {urc}");
                        return false;

                    }

                    AttributeFound = true;
                    SetDataset(dataset.AliasValue);
                }

                // Runs after any SetDataset above, so SetDataCloudFields takes its next sort order
                // from the new field list.
                var fields = cloudAttributes.Where(x => x.AliasName != "UNIQUE REFERENCE CODE").ToList();
                SetDataCloudFields(fields);
                AddCloudAttributes(fields);
                CloudFieldsHasChanged = true;

                return AttributeFound;
            }
            catch (Exception ex)
            {
                Logger.Error("SyncCloudData", ex.Message);
                return AttributeFound;
            }
        }

        /// <summary>
        /// Builds the definition for the cloud dataset's own version and cuts its identifier slice,
        /// then compares it ordinally with the reference code being synced.
        /// </summary>
        bool ValidateURCMatching(string uniqueReferenceCode,string dataset)
        {
            var code = CreateCode(string.Empty, dataset);
            var urc = code.GetURC(dataset);
            return uniqueReferenceCode == urc;
        }

        public void SetDataset(string dataset)
        {
            // The version switch must come first because the slice offsets used by ParseDataset
            // come from the new field list.
            ChangeCodeVersion(dataset);
            ParseDataset(dataset, true);
        }

        /// <summary>
        /// Rejects versions without a stored length (zero or less) and datasets shorter than that
        /// length; longer ones pass. With a stored length of 40, 38 characters fail and 42 pass.
        /// </summary>
        bool ValidateDatasetLength(string dataset)
        {
            int length = DbAdapter.Instance.GetCodeDatasetLengthByVersion(GetCodeVersion(dataset));
            return length > 0 && dataset.Length >= length;
        }

        /// <summary>
        /// Looks up the label in the database; an unknown id containing "Custom" gets a synthesized
        /// label with order 100. The caller's order is added to the label's own, e.g. 100 + 25 =
        /// 125.
        /// </summary>
        DataLabel GetFieldLabel(string labelId, int order)
        {
            var fieldToAdd = DbAdapter.Instance.GetDataLabel(labelId);
            if (fieldToAdd == null && labelId.Contains("Custom"))
                fieldToAdd = new DataLabel(labelId, labelId, 100);
            if (fieldToAdd != null)
                fieldToAdd.Order += order;

            return fieldToAdd;
        }

        /// <summary>
        /// Routes each cloud attribute by alias. Length and former-code aliases only set pending
        /// values for UpdateKnownFieldsFromCloud, run-ready number and centralizers replace their
        /// lazy fields, and everything else becomes a new field through AddCloudField. A failure on
        /// one attribute is logged and the others still run.
        /// </summary>
        private void SetDataCloudFields(List<CodeFieldModified> modifiedFieldCodes)
        {
            if (!modifiedFieldCodes.Any()) return;

            // Any non-empty list marks this code as added by cloud, which makes
            // ProcessModifiedData skip its local lookup.
            HasAddedByCloudFields = true;

            var unitSystem = UnitsSystems.Instance.Get(1);
            bool hasUpdatedOverall = false;

            // Computed once, so every field added in this call shares the same base; sort orders 1
            // to 12 give 13. Max throws on an empty Fields, outside the per-attribute catch.
            int nextOrder = Fields.Select(x => x.SortOrder).Max() + 1;
            foreach (var cloudField in modifiedFieldCodes)
            {

                try
                {
                    // Order matters: a converted "MANUAL LENGTH" blocks "OverallLength" and
                    // "overall_length" entries that come after it, while entries before it are
                    // overwritten because all of them write the same pending value.
                    if (cloudField.AliasName.Equals("MANUAL LENGTH", StringComparison.OrdinalIgnoreCase))
                    {
                        hasUpdatedOverall = AddCloudFieldManualLength(cloudField);
                    }
                    else if ( cloudField.AliasName.Equals("OverallLength") && !hasUpdatedOverall)
                    {
                        AddCloudFieldOverrallLength(unitSystem, cloudField);
                    }
                    else if (cloudField.AliasName.Equals("overall_length") && !hasUpdatedOverall)
                    {
                        // This alias is stored as given, without unit conversion.
                        _overallLengthModifiedValue = cloudField.AliasValue;
                    } 

                    else if (cloudField.AliasName.Equals("run_ready#", StringComparison.OrdinalIgnoreCase))
                    {
                        // The replacement is flagged as cloud-added but never enters Fields; it is
                        // reachable only through RunReadyNumber.
                        _runReadyNumber = new FieldRaw(LenguageResource.LabelRunReadyNumber, cloudField.AliasValue, 0, this);
                        _runReadyNumber.IsAddedByCloud = true;
                    }
                    else if (cloudField.AliasName.Equals("Centralizers", StringComparison.OrdinalIgnoreCase))
                    {
                        _centralizers = new FieldRaw(LenguageResource.LabelCentralizers, cloudField.AliasValue, 6, this);
                        _centralizers.IsAddedByCloud = true;
                    }
                    else if (cloudField.AliasName.Equals("TUBENUMBER", StringComparison.OrdinalIgnoreCase) ||
                        cloudField.AliasName.Equals("FormerCode", StringComparison.OrdinalIgnoreCase) ||
                        cloudField.AliasName.Equals("former_code", StringComparison.OrdinalIgnoreCase))
                    {
                        // An empty former-code value leaves any earlier pending value in place.
                        if (!string.IsNullOrEmpty(cloudField.AliasValue))
                            _formerCodeModifiedValue = cloudField.AliasValue;
                    }
                    else
                    {
                        AddCloudField(cloudField, unitSystem, nextOrder);
                    }


                }
                catch (Exception ex)
                {

                    Logger.Error("AddCloudFields", ex.ToString());
                }
            }
        }

        /// <summary>
        /// Without a unit of measure the raw text is kept. With one, the value is parsed with
        /// invariant culture, divided by the unit's Factor and printed in the current culture; a
        /// Factor of 1000 turns "12500" into 12.5.
        /// </summary>
        private void AddCloudFieldOverrallLength(UnitSystem unitSystem, CodeFieldModified cloudField)
        {
            var value = cloudField.AliasValue;
            if (!string.IsNullOrWhiteSpace(cloudField.AliasUom))
            {
                // Convert the value to the base unit (m)
                var unit = unitSystem.FindByName(cloudField.AliasUom);
                value = (double.Parse(cloudField.AliasValue, CultureInfo.InvariantCulture) / unit.Factor).ToString();
            }

            _overallLengthModifiedValue = value;
        }

        /// <summary>
        /// Matches the unit abbreviation case-insensitively in unit system 1 first, then in system
        /// 2, and stores the value divided by that unit's Factor as the pending overall length.
        /// When neither system knows the abbreviation, it logs a warning and returns false, which
        /// lets later OverallLength entries apply.
        /// </summary>
        private bool AddCloudFieldManualLength(CodeFieldModified cloudField)
        {
            //If alias contains LENGTH and ALIAS_UOM is in Metric
            var unit = UnitsSystems.Instance.Get(1).Units.FirstOrDefault(x => x.Abbreviation.ToUpper() == cloudField.AliasUom.ToUpper());
            var aliasValue = 0.0;
            if (unit != null)
            {// Convert the value to the base unit (m)                
                aliasValue = double.Parse(cloudField.AliasValue, CultureInfo.InvariantCulture) / unit.Factor;
                _overallLengthModifiedValue = aliasValue.ToString();
                return true;
            }

            unit = UnitsSystems.Instance.Get(2).Units.FirstOrDefault(x => x.Abbreviation.ToUpper() == cloudField.AliasUom.ToUpper());

            if (unit != null)
            {
                // Convert the value to metric and from metric to base
                var systemUnit = UnitsSystems.Instance.Get(2);
                var unitId = 1;
                UnitsSystems.Instance.ConvertToSystemUnits(double.Parse(cloudField.AliasValue, CultureInfo.InvariantCulture), unitId, systemUnit);
                aliasValue = double.Parse(cloudField.AliasValue, CultureInfo.InvariantCulture) / unit.Factor;
                _overallLengthModifiedValue = aliasValue.ToString();
                return true;
            }

            Logger.Warning("AddCloudFieldManualLength", "Unit not found. AliasUom: " + cloudField.AliasUom + ". AliasValue: " + cloudField.AliasValue);
            return false;
        }

        /// <summary>
        /// Turns one unrecognized cloud attribute into an added field. The label must resolve, and
        /// its Id must name an AditionalFields member, or Enum.Parse throws to the caller's catch.
        /// A unit other than FILE or LINK must be found so the value can become a FieldLength; the
        /// exception is the pipe end group aliases, which become a value field and a unit field.
        /// Other unknown units are logged and dropped.
        /// </summary>
        private void AddCloudField(CodeFieldModified cloudField, UnitSystem unitSystem, int nextOrder)
        {
            var fieldToAdd = GetFieldLabel(cloudField.AliasName, nextOrder);


            if (fieldToAdd == null) return;

            int sectionWeight = (int)Enum.Parse(typeof(AditionalFields), fieldToAdd.Id);

            bool isLinkOrFile = false;
            bool hiddenField = false;

            // FILE or LINK anywhere in the unit, matched case-sensitively, marks the value as a
            // reference rather than a measure; the unit text then becomes the field's DataType.
            if (!string.IsNullOrWhiteSpace(cloudField.AliasUom))
            {
                isLinkOrFile = cloudField.AliasUom.Contains("FILE")
                        || cloudField.AliasUom.Contains("LINK");
                hiddenField = cloudField.AliasUom.ToUpper().Equals("REPORTMTC");
            }

            CodeField codeField = null; 

            if (!string.IsNullOrWhiteSpace(cloudField.AliasUom)
                && !isLinkOrFile)
            {
                var unit = unitSystem.FindByName(cloudField.AliasUom);

                if (unit != null)
                {
                    // Convert the value to the base unit (m)
                    var value = double.Parse(cloudField.AliasValue, CultureInfo.InvariantCulture) / unit.Factor;

                    // The converted value is printed in the current culture, and the unit's Id is
                    // kept with the field.
                    codeField = new FieldLength(fieldToAdd.Label, value.ToString(), unit.Id, fieldToAdd.Order, this);
                }
                else
                {
                    // WORKAROUND: To discard Pipe End Group 1 & 2 aliasUom, which do not represent a measure unit
                    if (fieldToAdd.Id.Contains("PIPE_END_GROUP_1"))
                    {
                        // Stores the raw value and the unit text as two separate fields with fixed
                        // aliases, both in the same section and sort order.
                        var pipeEndGroup1Field = new FieldRaw(LenguageResource.PipeEndGroup1, cloudField.AliasValue, fieldToAdd.Order, this);
                        pipeEndGroup1Field.Alias = "pipe_end_group_1";
                        pipeEndGroup1Field.Section = sectionWeight;
                        pipeEndGroup1Field.IsAddedByCloud = true;
                        _addedFields.Add(pipeEndGroup1Field);

                        var pipeEndGroup1UOMField = new FieldRaw(LenguageResource.PipeEndGroup1UOM, cloudField.AliasUom, fieldToAdd.Order, this);
                        pipeEndGroup1UOMField.Alias = "pipe_end_group_1_uom";
                        pipeEndGroup1UOMField.Section = sectionWeight;
                        pipeEndGroup1UOMField.IsAddedByCloud = true;
                        _addedFields.Add(pipeEndGroup1UOMField);
                        return;
                    }
                    else if (fieldToAdd.Id.Contains("PIPE_END_GROUP_2"))
                    {
                        var pipeEndGroup2Field = new FieldRaw(LenguageResource.PipeEndGroup2, cloudField.AliasValue, fieldToAdd.Order, this);
                        pipeEndGroup2Field.Alias = "pipe_end_group_2";
                        pipeEndGroup2Field.Section = sectionWeight;
                        pipeEndGroup2Field.IsAddedByCloud = true;
                        _addedFields.Add(pipeEndGroup2Field);

                        var pipeEndGroup2UOMField = new FieldRaw(LenguageResource.PipeEndGroup2UOM, cloudField.AliasUom, fieldToAdd.Order, this);
                        pipeEndGroup2UOMField.Alias = "pipe_end_group_2_uom";
                        pipeEndGroup2UOMField.Section = sectionWeight;
                        pipeEndGroup2UOMField.IsAddedByCloud = true;
                        _addedFields.Add(pipeEndGroup2UOMField);
                        return;
                    }
                    else
                    {
                        Logger.Error("AddCloudField", "CloudFieldUnit is null. AliasUom: " + cloudField.AliasUom);
                        return;
                    }
                }
            }
            else
            {
                if (hiddenField)
                    codeField = new FieldRaw(fieldToAdd.Label, cloudField.AliasValue, fieldToAdd.Order, this)
                    {
                        Visible = false
                    };
                else
                {
                    codeField = new FieldRaw(fieldToAdd.Label, cloudField.AliasValue, fieldToAdd.Order, this);
                    codeField.Section = sectionWeight;
                }

            }

            // Every field built here is flagged as cloud-added, so SetNotCalculatedFields skips it
            // once it is in Fields.
            codeField.IsAddedByCloud = true;
            if (isLinkOrFile)
                codeField.DataType = cloudField.AliasUom;

            _addedFields.Add(codeField);
        }

        /// <summary>
        /// Appends a warning field after the highest sort order, e.g. at order 13 when the largest
        /// is 12.
        /// </summary>
        private void AddObservationsField()
        {
            int nextOrder = Fields.Select(x => x.SortOrder).Max() + 1;
            FieldRaw savedInfo = new FieldRaw("Observations", "Warning on URC reading", nextOrder++, this);
            Fields.Add(savedInfo);
        }

        /// <summary>
        /// Identity is the definition Id alone. Any non-Code object fails the cast and returns
        /// false, null returns false, and two instances with the same Id compare equal regardless
        /// of their field data.
        /// </summary>
        public override bool Equals(object obj)
        {
            Code code = null;
            try
            {
                code = (Code)obj;
            }
            catch (Exception)
            {
                return false;
            }

            if (code == null) return false;

            return this.Id.Equals(code.Id);
        }

        /// <summary>
        /// Hashes by Id, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        /// <summary>
        /// Blank or one-character input fails, and a 16-character code passes without a check.
        /// Otherwise the first character is moved to the end before the Verhoeff check, so "71234"
        /// is checked as "12347".
        /// </summary>
        public static bool Validate(string code)
        {
            if (string.IsNullOrWhiteSpace(code) || code.Length < 2)
                return false;

            switch (code.Length)
            {
                case URC_WITHOUT_VERHOEFF_DIGIT_WITH_OVERAL_LENGTH_LENGTH:
                    return true;
                default:
                    {
                        var lastDigit = code.Substring(0, 1);

                        return Verhoeff.ValidateVerhoeff(code.Substring(1) + lastDigit);
                    }
            }
        }

        /// <summary>
        /// Normalizes bare reference codes so their version can be read back. 11 characters get a
        /// leading "0" and become a 12-character code (version "999"), 12 get "999", 14 get "997",
        /// and 16 get "998" plus a Verhoeff value computed from the first 11 characters. Other
        /// lengths are returned unchanged. A 12-character input thus becomes 15 characters whose
        /// prefix GetCodeVersion reads as "999".
        /// </summary>
        public static string FixCode(string codified_code)
        {
            switch (codified_code.Length)
            {
                case URC_11_DIGITS_LENGTH:
                    codified_code = "0" + codified_code;
                    break;
                case URC_12_DIGITS_LENGTH:
                    codified_code = URC_CODE + codified_code;
                    break;
                case URC_14_DIGITS_LENGTH:
                    codified_code = URC_TPN_CODE + codified_code;
                    break;
                case URC_WITHOUT_VERHOEFF_DIGIT_WITH_OVERAL_LENGTH_LENGTH:
                    var generatedLastCode = Verhoeff.GenerateVerhoeff(codified_code.Substring(0, URC_WITHOUT_VERHOEFF_DIGIT_LENGTH));
                    codified_code = URC_WITHOUT_VERHOEFF_DIGIT_WITH_OVERAL_LENGTH_CODE + generatedLastCode + codified_code;
                    break;
            }

            return codified_code;
        }



        /// <summary>
        /// Refreshes only HeatNumber from the current field list, leaving it null when no field has
        /// that alias.
        /// </summary>
        public void LoadFieldsToCode()
        {
            if (Fields != null)
            {
                HeatNumber = Fields.FirstOrDefault(field => field.Alias == "HeatNumber");
            }
        }

        /// <summary>
        /// Writes sub-assembly values into fixed-width fields by alias. Decimal points are removed
        /// before zero padding, so an overall length of "12.5" becomes "125" and then "00125". The
        /// reference code is padded to 12 characters, connections to 4 and make-up losses to 3.
        /// Fields with other aliases are left untouched.
        /// </summary>
        public void FillCode(string urc, string productFamilyCode, string totalOverallLength, string mulTop, string mulBottom, FieldsSubAssemblyCreation fields)
        {

            try
            {
                foreach (var field in Fields)
                {
                    switch (field.Alias)
                    {
                        case "UniqueReferenceCode":
                            field.SetData(urc.PadLeft(URC_12_DIGITS_LENGTH, '0'));
                            break;
                        case "ProductType":
                            field.SetData(productFamilyCode.PadLeft(2, '0'));
                            break;
                        case "OverallLength":
                            field.SetData(totalOverallLength.Replace(".", "").PadLeft(5, '0'));
                            _overallLength = field;
                            break;
                        case "MakeUpLoss":
                            field.SetData(mulTop.Replace(".", "").PadLeft(3, '0'));
                            MakeUpLoss = field;
                            break;
                        case "MakeUpLoss2":
                            field.SetData(mulBottom.Replace(".", "").PadLeft(3, '0'));
                            MakeUpLoss_2 = field;
                            break;
                        case "Connection":
                            field.SetData(fields.ConnectionTop.Code.PadLeft(4, '0'));
                            break;
                        case "Connection2":
                            field.SetData(fields.ConnectionBottom.Code.PadLeft(4, '0'));
                            break;
                        case "ConfigurationEnd":
                            // PadLeft(1, '0') changes only an empty code, turning it into "0".
                            field.SetData(fields.ConfigurationEndTop.Code.PadLeft(1, '0'));
                            break;
                        case "ConfigurationEnd2":
                            field.SetData(fields.ConfigurationEndBottom.Code.PadLeft(1, '0'));
                            break;
                        case "TubeQTY":
                            field.SetData(fields.NumberComponents.ToString().PadLeft(2, '0'));
                            break;
                        default:
                            continue;
                    }
                }

                // RunningLength is cleared and adopted again after the loop, and the field named
                // "Version" is linked back to this code. A missing field or a null argument throws
                // and is only logged, leaving the fields written so far in place.
                var aux = GetCodefieldByAlias("RunningLength");
                aux.Code = this;
                aux.SetData("");
                RunningLength = aux;

                Fields.FirstOrDefault(item => item.Name == "Version").Code = this;

            }
            catch (Exception e)
            {
                Logger.Error("FillCode", e.Message);
            }
        }
    }
}
