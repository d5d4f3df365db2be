/*
 * Models one read tube in a tally as a bindable object that raises PropertyChanged for its scan
 * data (read code, date, position, sequence and joint numbers), its stand and sub-assembly
 * membership, and its display strings and colours. Most length, weight and attribute values are
 * read through the Code object, so setting Code or ReadCode raises notifications for every
 * property derived from them. A typical flow builds a Tube from stored values, calls CreateCode
 * and SetDetails to parse the dataset into fields, then calls CheckDifferences or
 * SetMaterialReferenceHeader to compare against a reference tube and fill the display text. Length
 * corrections are checked against the overall length cut straight out of the dataset and a
 * tolerance taken from locked actions and settings.
 */
using Newtonsoft.Json;
using Plugin.Media.Abstractions;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using Prism;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace PipeTracerShared.Model
{
    public partial class Tube : INotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// Cache filled on the first successful call to GetOverallLengthInDataset; nothing in this
        /// class clears it, so later changes to ReadCode or Code do not rebuild it.
        /// </summary>
        private FieldLength _overallLengthInDataset;
        private bool isFirstSurplus;
        private string materialReference;

        public bool IsFirstSurplus
        {
            get => isFirstSurplus;
            set
            {
                // Every setter in this class returns early on an equal value, so bound views get
                // PropertyChanged only for real changes and a repeated assignment costs nothing.
                if (isFirstSurplus == value)
                    return;

                isFirstSurplus = value;
                OnPropertyChanged("IsFirstSurplus");
            }
        }
        public string MaterialReference
        {
            get => materialReference;
            set
            {
                if (string.Equals(materialReference, value, StringComparison.Ordinal))
                    return;

                materialReference = value;
                OnPropertyChanged("MaterialReference");
            }
        }

        private string readCode;

        public string ReadCode
        {
            get => readCode;
            // Only this class and subclasses can change the read code; Dataset, Id and
            // DatasetDefinedLength are derived from it while the code is unchanged, so they are
            // notified along with ReadCode itself.
            protected set
            {
                if (string.Equals(readCode, value, StringComparison.Ordinal))
                    return;

                readCode = value;
                OnPropertyChanged("Dataset");
                OnPropertyChanged("Id");
                OnPropertyChanged("DatasetDefinedLength");
                OnPropertyChanged("ReadCode");
            }
        }

        private bool isDifferent;
        public bool IsDifferent
        {
            get => isDifferent;
            set
            {
                if (isDifferent == value)
                    return;

                isDifferent = value;
                OnPropertyChanged("IsDifferent");
            }
        }

        private DateTime dateRead;

        public DateTime DateRead
        {
            get => dateRead;
            set
            {
                if (DateTime.Equals(dateRead, value))
                    return;

                dateRead = value;
                OnPropertyChanged("DateRead");
            }
        }

        private Code code;

        public Code Code
        {
            get => code;
            set
            {
                if (Equals(code, value))
                    return;

                // None of the names below is stored on the tube; each is a getter that reads
                // through Code, so this list is the only thing that refreshes their bindings when
                // the code object is swapped. A new property that reads Code needs its name added
                // here.
                code = value;
                OnPropertyChanged("ColorOvRnLength");
                OnPropertyChanged("LengthInDataset");
                OnPropertyChanged("ConnectionInDataset");
                OnPropertyChanged("OptMakeUpTorqueInDataset");
                OnPropertyChanged("MakeUpLossInDataset");
                OnPropertyChanged("CustomAtributeOne");
                OnPropertyChanged("CustomAtributeTwo");


                // These follow the code's change state and cloud fields, which decide what Dataset
                // and Id return.
                OnPropertyChanged("CodeHasChanged");        
                OnPropertyChanged("Dataset");
                OnPropertyChanged("Id");
                OnPropertyChanged("DatasetDefinedLength");
                OnPropertyChanged("CloudFieldsHasChanged");
                OnPropertyChanged("Details");
                OnPropertyChanged("HasAddedOrModifiedByCloudFields");
                OnPropertyChanged("HasCloudFields");

                // Length, weight and manual-entry views read straight from the Code fields.
                OnPropertyChanged("OverallLengthField");
                OnPropertyChanged("LengthDisplay1");
                OnPropertyChanged("LengthDisplay2");
                OnPropertyChanged("RunningLengthField");
                OnPropertyChanged("LabelLengthDisplay2");
                OnPropertyChanged("WeightField");
                OnPropertyChanged("MassDensityField");
                OnPropertyChanged("HeatNumber");
                OnPropertyChanged("OD");
                OnPropertyChanged("UniqueRefCode");
                OnPropertyChanged("Manual");
                OnPropertyChanged("IsManual");
                OnPropertyChanged("Code");
            }
        }

        private bool justRead;

        public bool JustRead
        {
            get => justRead;
            set
            {
                if (justRead == value)
                    return;

                justRead = value;
                OnPropertyChanged("JustRead");
            }
        }

        private bool alreadyRead;
        public bool AlreadyRead
        {
            get => alreadyRead;
            set
            {
                if (alreadyRead == value)
                    return;

                alreadyRead = value;
                OnPropertyChanged("AlreadyRead");
            }
        }

        private double latitude;
        public double Latitude
        {
            get => latitude;
            set
            {
                if (latitude == value)
                    return;

                latitude = value;
                OnPropertyChanged("Latitude");
            }
        }

        private double longitude;
        public double Longitude
        {
            get => longitude;
            set
            {
                if (longitude == value)
                    return;

                longitude = value;
                OnPropertyChanged("Longitude");
            }
        }

        private string formerCode;
        public string FormerCode
        {
            get => formerCode;
            set
            {
                if (string.Equals(formerCode, value, StringComparison.Ordinal))
                    return;

                formerCode = value;
                OnPropertyChanged("FormerCode");
            }
        }

        private string componentDescription;
        public string ComponentDescription
        {
            get => componentDescription;
            set
            {
                if (string.Equals(componentDescription, value, StringComparison.Ordinal))
                    return;

                componentDescription = value;
                OnPropertyChanged("ComponentDescription");
            }
        }

        private bool sequentialHasChanged;
        public bool SequentialHasChanged
        {
            get => sequentialHasChanged;
            set
            {
                if (sequentialHasChanged == value)
                    return;

                sequentialHasChanged = value;
                OnPropertyChanged("SequentialHasChanged");
            }
        }

        private int sequential;

        public int Sequential
        {
            get => sequential;
            set
            {
                if (sequential == value)
                    return;

                sequential = value;
                OnPropertyChanged("Sequential");
            }
        }

        private string reference;

        public string Reference
        {
            get => reference;
            set
            {
                if (string.Equals(reference, value, StringComparison.Ordinal))
                    return;

                reference = value;
                OnPropertyChanged("Reference");
            }
        }

        private int jointNumber;

        /// <summary>
        /// 0 : no was set
        /// 1..N : set
        /// </summary>
        public int JointNumber
        {
            get => jointNumber;
            set
            {
                if (jointNumber == value)
                    return;

                jointNumber = value;
                OnPropertyChanged("JointNumber");
            }
        }

        private bool isSurplus;

        public bool IsSurplus
        {
            get => isSurplus;
            set
            {
                if (isSurplus == value)
                    return;

                isSurplus = value;
                OnPropertyChanged("IsSurplus");
            }
        }

        private int standNumber;

        public int StandNumber
        {
            get => standNumber;
            set
            {
                if (standNumber == value)
                    return;

                standNumber = value;
                // IsNormalTube and IsCheckBoxVisible are both computed from StandNumber, so they
                // are raised with it; SubAssemblyId raises the same pair.
                OnPropertyChanged("IsNormalTube");
                OnPropertyChanged("IsCheckBoxVisible");
                OnPropertyChanged("StandNumber");
            }
        }

        private bool isStandHeader;

        public bool IsStandHeader
        {
            get => isStandHeader;
            set
            {
                if (isStandHeader == value)
                    return;

                isStandHeader = value;
                OnPropertyChanged("IsStandHeader");
            }
        }

        private bool isPrinted;

        public bool IsPrinted
        {
            get => isPrinted;
            set
            {
                if (isPrinted == value)
                    return;

                isPrinted = value;
                OnPropertyChanged("IsPrinted");
            }
        }

        private string oDDisplay;
        public string ODDisplay
        {
            get => oDDisplay;
            set
            {
                if (string.Equals(oDDisplay, value, StringComparison.Ordinal))
                    return;

                oDDisplay = value;
                OnPropertyChanged("ODDisplay");
            }
        }

        private string processofManufactureDisplay;
        public string ProcessofManufactureDisplay
        {
            get { return processofManufactureDisplay; }
            set
            {
                if (string.Equals(processofManufactureDisplay, value, StringComparison.Ordinal))
                    return;

                processofManufactureDisplay = value;
                OnPropertyChanged("ProcessofManufactureDisplay");
            }
        }

        /// <summary>
        /// The four colour and text pairs below are written by CheckDifferences, which picks each
        /// colour from the application resources.
        /// </summary>
        private Color colorProcessofManufactureDisplay;
        public Color ProcessofManufactureDisplayColor
        {
            get => colorProcessofManufactureDisplay;
            set
            {
                if (colorProcessofManufactureDisplay == value)
                    return;

                colorProcessofManufactureDisplay = value;
                OnPropertyChanged("ProcessofManufactureDisplayColor");
            }
        }

        private Color colorODDisplay;
        public Color ODDisplayColor
        {
            get => colorODDisplay;
            set
            {
                if (colorODDisplay == value)
                    return;

                colorODDisplay = value;
                OnPropertyChanged("ODDisplayColor");
            }
        }

        private string massDensityDisplay;
        public string MassDensityDisplay
        {
            get => massDensityDisplay;
            set
            {
                if (string.Equals(massDensityDisplay, value, StringComparison.Ordinal))
                    return;

                massDensityDisplay = value;
                OnPropertyChanged("MassDensityDisplay");
            }
        }

        private Color colorMassDensityDisplay;
        public Color MassDensityDisplayColor
        {
            get => colorMassDensityDisplay;
            set
            {
                if (colorMassDensityDisplay == value)
                    return;

                colorMassDensityDisplay = value;
                OnPropertyChanged("MassDensityDisplayColor");
            }
        }

        private string gradeDisplay;
        public string GradeDisplay
        {
            get => gradeDisplay;
            set
            {
                if (string.Equals(gradeDisplay, value, StringComparison.Ordinal))
                    return;

                gradeDisplay = value;
                OnPropertyChanged("GradeDisplay");
            }
        }

        private Color colorGradeDisplay;
        public Color GradeDisplayColor
        {
            get => colorGradeDisplay;
            set
            {
                if (colorGradeDisplay == value)
                    return;

                colorGradeDisplay = value;
                OnPropertyChanged("GradeDisplayColor");
            }
        }

        private string connectionDisplay;
        public string ConnectionDisplay
        {
            get => connectionDisplay;
            set
            {
                if (string.Equals(connectionDisplay, value, StringComparison.Ordinal))
                    return;

                connectionDisplay = value;
                OnPropertyChanged("ConnectionDisplay");
            }
        }

        private Color colorConnectionDisplay;
        public Color ConnectionDisplayColor
        {
            get => colorConnectionDisplay;
            set
            {
                if (colorConnectionDisplay == value)
                    return;

                colorConnectionDisplay = value;
                OnPropertyChanged("ConnectionDisplayColor");
            }
        }

        private bool _isDetailVisible = false;
        public bool IsDetailVisible
        {
            get => _isDetailVisible;
            set
            {
                if (_isDetailVisible == value)
                    return;

                _isDetailVisible = value;
                OnPropertyChanged("IsDetailVisible");
            }
        }

        private string tallyId;

        public string TallyId
        {
            get => tallyId;
            set
            {
                if (string.Equals(tallyId, value, StringComparison.Ordinal))
                    return;

                tallyId = value;
                OnPropertyChanged("TallyId");
            }
        }

        private bool hasCorrectedLength;

        public bool HasCorrectedLength
        {
            get => hasCorrectedLength;
            set
            {
                if (hasCorrectedLength == value)
                    return;

                hasCorrectedLength = value;
                // HasCorrectedLength is one input to the ColorOvRnLength getter, so that colour is
                // notified too.
                OnPropertyChanged("ColorOvRnLength");
                OnPropertyChanged("HasCorrectedLength");
            }
        }

        private string unitMeasurement;
        public string UnitMeasurement
        {
            get => unitMeasurement;
            set
            {
                if (string.Equals(unitMeasurement, value, StringComparison.Ordinal))
                    return;

                unitMeasurement = value;
                OnPropertyChanged("UnitMeasurement");
            }
        }

        private bool hasCorrectedConnection;

        public bool HasCorrectedConnection
        {
            get => hasCorrectedConnection;
            set
            {
                if (hasCorrectedConnection == value)
                    return;

                hasCorrectedConnection = value;
                OnPropertyChanged("HasCorrectedConnection");
            }
        }

        private ManagedFile runningManual;
        public ManagedFile RunningManual
        {
            get => runningManual;
            set
            {
                if (Equals(runningManual, value))
                    return;

                runningManual = value;
                OnPropertyChanged("RunningManual");
            }
        }

        private bool _isTopStand;
        public bool IsTopStand
        {
            get { return _isTopStand; }
            set
            {
                if (_isTopStand == value)
                    return;

                _isTopStand = value;
                OnPropertyChanged("IsTopStand");
            }
        }

        private bool _isMiddleStand;
        public bool IsMiddleStand
        {
            get { return _isMiddleStand; }
            set
            {
                if (_isMiddleStand == value)
                    return;

                _isMiddleStand = value;
                OnPropertyChanged("IsMiddleStand");
            }
        }

        private bool _isBottomStand;
        public bool IsBottomStand
        {
            get { return _isBottomStand; }
            set
            {
                if (_isBottomStand == value)
                    return;

                _isBottomStand = value;
                OnPropertyChanged("IsBottomStand");
            }
        }

        /// <summary>
        /// Indicates whether the tube belongs to neither a stand nor a sub assembly.
        /// </summary>
        public bool IsNormalTube => StandNumber == 0 && string.IsNullOrEmpty(SubAssemblyId);

        /// <summary>
        /// True only for a sub-assembly whose number is the "SUBA Deleted" marker and which has no
        /// additional data entry named "Dataset"; a null AdditionalData list also counts as broken.
        /// Example: IsSubAssembly true, SubAssemblyNumber "SUBA Deleted", AdditionalData holding
        /// one entry named "Dataset" gives false.
        /// </summary>
        public bool IsBrokenSuba
        {
            get
            {
                if (IsSubAssembly)
                {
                    if (SubAssemblyNumber == "SUBA Deleted")
                    {
                        if (AdditionalData != null)
                            return !AdditionalData.Any(a => a.additionalDataName == "Dataset");

                        return true;
                    }
                }

                return false;
            }
        }

        private string syncStatus;
        public string SyncStatus
        {
            get => syncStatus;
            set
            {
                if (string.Equals(syncStatus, value, StringComparison.Ordinal))
                    return;

                syncStatus = value;
                OnPropertyChanged("SyncStatus");
            }
        }

        private Color _colorRowTube;
        public Color ColorRowTube
        {
            get { return _colorRowTube; }
            set
            {
                if (_colorRowTube == value)
                    return;

                _colorRowTube = value;
                OnPropertyChanged("ColorRowTube");
            }
        }

        private Color _colorOvRnLength;
        public Color ColorOvRnLength
        {
            get
            {
                // The colour is worked out again on every read, with this order of priority: a
                // running-length field flagged out of range gives the error colour, otherwise a
                // corrected length gives the edited colour, otherwise the primary colour. The
                // match uses the exact runtime type FieldRunningLength, and Code must already be
                // set.
                var codeFieldWithOutRange = Code.Fields.Where(f => f.GetType() == typeof(FieldRunningLength)).FirstOrDefault();

                if (codeFieldWithOutRange != null && ((FieldRunningLength)codeFieldWithOutRange).IsOutRange)
                    _colorOvRnLength = (Color)Application.Current.Resources["ErrorTextColor"];

                else if (HasCorrectedLength)
                    _colorOvRnLength = (Color)Application.Current.Resources["EditedValueTextColor"];

                else
                    _colorOvRnLength = (Color)Application.Current.Resources["PrimaryTextColor"];

                return _colorOvRnLength;
            }
        }

        private bool _isCheckBoxVisible;
        public bool IsCheckBoxVisible
        {
            get
            {
                // The getter recomputes visibility from StandNumber and SubAssemblyId and writes
                // it back, so a value given to the setter lasts only until the next read; the
                // setter still raises the notification.
                _isCheckBoxVisible = StandNumber <= 0 && string.IsNullOrEmpty(SubAssemblyId);

                return _isCheckBoxVisible;
            }
            set
            {
                if (_isCheckBoxVisible == value)
                    return;

                _isCheckBoxVisible = value;
                OnPropertyChanged("IsCheckBoxVisible");
            }
        }

        private bool _isMarked;
        public bool IsMarked
        {
            get => _isMarked;
            set
            {
                if (_isMarked == value)
                    return;

                _isMarked = value;
                OnPropertyChanged("IsMarked");
            }
        }

        private bool _isJointNumberEditVisible;
        public bool IsJointNumberEditVisible
        {
            get => _isJointNumberEditVisible;
            set
            {
                if (_isJointNumberEditVisible == value)
                    return;

                _isJointNumberEditVisible = value;
                OnPropertyChanged("IsJointNumberEditVisible");
            }
        }

        private bool _isSecuentialNumberEditVisible;
        public bool IsSecuentialNumberEditVisible
        {
            get => _isSecuentialNumberEditVisible;
            set
            {
                if (_isSecuentialNumberEditVisible == value)
                    return;

                _isSecuentialNumberEditVisible = value;
                OnPropertyChanged("IsSecuentialNumberEditVisible");
            }
        }

        /// <summary>
        /// These four pass through to Code without a null check, so Code must be set before they
        /// are read.
        /// </summary>
        public Code.CloudFieldInDataset LengthInDataset { get { return Code.LengthInDataset; } }
        public Code.CloudFieldInDataset ConnectionInDataset { get { return Code.ConnectionInDataset; } }
        public Code.CloudFieldInDataset OptMakeUpTorqueInDataset { get { return Code.OptMakeUpTorqueInDataset; } }
        public Code.CloudFieldInDataset MakeUpLossInDataset { get { return Code.MakeUpLossInDataset; } }


        /// <summary>
        /// Only the setter below compares against this field; the getter builds its result again on
        /// every read.
        /// </summary>
        private CodeField _customAtributeOne;
        
        public CodeField CustomAtributeOne
        {
            get
            {
                // The chosen attribute name comes from the application properties dictionary and
                // defaults to "Former Code (Reference)". The getter then returns the matching
                // field and refreshes that field's OriginalData from its ToString on the shared
                // field object.
                var cacheAtribute = Xamarin.Forms.Application.Current.Properties.ContainsKey("FIRST_SELECTED_RELEVANT_ATRIBUTE") ? Xamarin.Forms.Application.Current.Properties["FIRST_SELECTED_RELEVANT_ATRIBUTE"].ToString() : "Former Code (Reference)";

                CodeField cf;

                // MakeUpLoss is taken from its own Code field rather than from Details; its
                // OriginalData is refreshed only when the unit display is not "(mm)". When
                // Code.MakeUpLoss is null, control falls through to the "-" placeholder at the
                // end.
                if (cacheAtribute == "MakeUpLoss")
                {
                    cf = Code.MakeUpLoss;

                    if (cf != null)
                    {
                        if (cf.UnitSystemDisplay != "(mm)")
                            cf.OriginalData = cf.ToString();

                        return cf;
                    }
                }
                else
                {
                    // Looks up a detail field whose Name equals the stored name. When none
                    // matches, "Run Ready #" and "Centralizers" map to their dedicated Code
                    // fields, which are returned as they are and may be null.
                    cf = Details.Where(x => x.Name == cacheAtribute).FirstOrDefault();

                    if (cf != null)
                    {
                        cf.OriginalData = cf.ToString();
                        return cf;
                    }
                    else
                        if (cacheAtribute == "Run Ready #")
                        return Code.RunReadyNumber;
                    else
                        if (cacheAtribute == "Centralizers")
                        return Code.Centralizers;
                }

                // For any other name that is not found, a raw field holds the attribute name with
                // "-" as its value, so a column is still shown.
                return new FieldRaw(cacheAtribute, "-");
            }
            set
            {
                if (Equals(_customAtributeOne, value))
                    return;

                _customAtributeOne = value;
                OnPropertyChanged("CustomAtributeOne");
            }
        }

        private CodeField _customAtributeTwo;
        
        public CodeField CustomAtributeTwo
        {
            get
            {
                // Works the same way as CustomAtributeOne but reads the second selection key,
                // whose default is "Heat #".
                var cacheAtribute = Xamarin.Forms.Application.Current.Properties.ContainsKey("SECOND_SELECTED_RELEVANT_ATRIBUTE") ? Xamarin.Forms.Application.Current.Properties["SECOND_SELECTED_RELEVANT_ATRIBUTE"].ToString() : "Heat #";

                CodeField cf;

                if (cacheAtribute == "MakeUpLoss")
                {
                    cf = Code.MakeUpLoss;

                    if (cf != null)
                    {
                        if (cf.UnitSystemDisplay != "(mm)")
                            cf.OriginalData = cf.ToString();

                        return cf;
                    }
                }
                else
                {
                    cf = Details.Where(x => x.Name == cacheAtribute).FirstOrDefault();

                    if (cf != null )
                    {
                        cf.OriginalData = cf.ToString();
                        return cf;
                    }
                    else
                        if (cacheAtribute == "Run Ready #")
                        return Code.RunReadyNumber;
                    else
                        if (cacheAtribute == "Centralizers")
                        return Code.Centralizers;
                }

                return new FieldRaw(cacheAtribute, "-");
            }
            set
            {
                if (Equals(_customAtributeTwo, value))
                    return;

                _customAtributeTwo = value;
                OnPropertyChanged("CustomAtributeTwo");
            }
        }

        private string subAssemblyId;
        /// <summary>
        /// Indicates the that this tube belongs to a sub assembly.
        /// </summary>
        public string SubAssemblyId
        {
            get => subAssemblyId;
            set
            {
                if (string.Equals(subAssemblyId, value, StringComparison.Ordinal))
                    return;

                subAssemblyId = value;
                OnPropertyChanged("IsNormalTube");
                OnPropertyChanged("IsCheckBoxVisible");
                OnPropertyChanged("SubAssemblyId");
            }
        }

        private bool isNonQuadebex;
        public bool IsNonQuadebex
        {
            get => isNonQuadebex;
            set
            {
                if (isNonQuadebex == value)
                    return;

                isNonQuadebex = value;
                OnPropertyChanged("IsNonQuadebex");
            }
        }

        private bool _subAssemblyDetailIsVisible = true;

        private bool _isVisible = true;

        /// <summary>
        /// Every value goes through its property setter, so each assignment raises PropertyChanged.
        /// Code defaults to null, and any member that reads Code without a null check (Id, the
        /// length fields, IsManual) fails until CreateCode or the Code setter has run.
        /// </summary>
        public Tube(
            string tallyId,
            string read_code,
            DateTime date_read,
            double latitude,
            double longitude,
            int sequential,
            string reference = "",
            string former_code = "",
            Code code = null,
            bool isSurplus = false,
            int orderSurplus = 0,
            int jointNumber = 0,
            int standNumber = 0,
            bool isStandHeader = false,
            bool hasCorrectedLength = false,
            bool is_subassembly = false,
            string subassembly_id = "",
            string subassembly_number = "",
            string subassembly_description = "",
            string unit_measurement = "",
            string component_description = ""
        )
        {
            this.ReadCode = read_code;
            this.DateRead = date_read;
            this.Code = code;
            this.Latitude = latitude;
            this.Longitude = longitude;
            this.Sequential = sequential;
            this.Reference = reference;
            this.FormerCode = former_code;
            this.TallyId = tallyId;
            this.IsSurplus = isSurplus;
            this.OrderSurplus = orderSurplus;
            this.JointNumber = jointNumber;
            this.StandNumber = standNumber;
            this.IsStandHeader = isStandHeader;
            this.HasCorrectedLength = hasCorrectedLength;
            this.UnitMeasurement = unit_measurement;
            this.IsSubAssembly = is_subassembly;
            this.SubAssemblyId = subassembly_id;
            this.SubAssemblyNumber = subassembly_number;
            this.SubAssemblyDescription = subassembly_description;
            this.ComponentDescription = component_description;
        }

        /// <param name="read_code">Read code</param>
        /// <param name="numberSubAssembly">STRING Number sub assembly</param>
        /// <param name="descriptionSubAssembly">STRING Description </param>
        public Tube(
            string read_code,
            string numberSubAssembly,
            string descriptionSubAssembly
        )
        {
            // Builds a sub-assembly row that carries only its read code, number and description.
            // Code stays null, so CreateCode must run before any Code-based member is used.
            this.ReadCode = read_code;
            this.SubAssemblyNumber = numberSubAssembly;
            this.SubAssemblyDescription = descriptionSubAssembly;
        }

        public Tube(string read_code,
        Code code,
        string tallyId,
        DateTime date_read,
        bool isNonQuadebex,
        string component_description = "")
        {
            // Used when the parsed code is already available; IsNonQuadebex later makes
            // CheckDifferences skip the reference comparison.
            this.TallyId = tallyId;
            this.ReadCode = read_code;
            this.Code = code;
            this.DateRead = date_read;
            this.IsNonQuadebex = isNonQuadebex;
            ComponentDescription = component_description;
        }

        public Tube(string read_code,
          string tallyId,
          DateTime date_read,
          int sequential,
          bool isNonQuadebex,
          string subassembly_id,
          string component_description,
          bool isSurplus = false,
          int orderSurplus = 0)
        {
            // Leaves Code null, so CreateCode must parse Dataset (here the read code) before the
            // tube's fields can be used.
            this.TallyId = tallyId;
            this.ReadCode = read_code;
            this.DateRead = date_read;
            this.IsNonQuadebex = isNonQuadebex;
            this.Sequential = sequential;
            this.SubAssemblyId = subassembly_id;
            ComponentDescription = component_description;
            IsSurplus = isSurplus;
            OrderSurplus = orderSurplus;
        }

        /// <summary>
        /// Requires steel grade and overall diameter fields and a mass density with non-empty text.
        /// A null MassDensity makes the null-conditional ToString yield null, which fails the
        /// IsNullOrEmpty test, so the result is false.
        /// </summary>
        public bool CanBuildMaterialReference()
        {
            var steelGrade    = Code.GetCodefieldByAlias("SteelGrade");
            var massDensity   = Code.MassDensity;
            var overAllDiam = Code.GetCodefieldByAlias("OverallDiameter");

            return (steelGrade != null &&
                !string.IsNullOrEmpty(massDensity?.ToString()) &&
                overAllDiam != null);
        }

        /// <summary>
        /// Compares this tube with a reference tube. It sets IsDifferent on each compared field and
        /// on the tube, picks error or primary colours for the display texts, and then builds the
        /// OD, mass density, grade, connection and process texts. needMarkDifferences false skips
        /// all marking but still builds the texts.
        /// </summary>
        public void CheckDifferences(Tube referenceTube, bool needMarkDifferences = true)
        {
            // All four colours are reset to primary first, so a call without a reference clears
            // the marks left by an earlier comparison.
            this.ProcessofManufactureDisplayColor = this.MassDensityDisplayColor = (Color)Application.Current.Resources["PrimaryTextColor"];
            this.ConnectionDisplayColor = this.MassDensityDisplayColor = (Color)Application.Current.Resources["PrimaryTextColor"];
            this.GradeDisplayColor = this.MassDensityDisplayColor = (Color)Application.Current.Resources["PrimaryTextColor"];
            this.ODDisplayColor = this.MassDensityDisplayColor = (Color)Application.Current.Resources["PrimaryTextColor"];

            // Non-Quadebex tubes and tubes inside a sub-assembly are never compared; with the
            // reference dropped, only the display texts are built.
            if (IsNonQuadebex || !string.IsNullOrEmpty(SubAssemblyId))
                referenceTube = null;

            
            // Reset before the OR-accumulation below; the first comparison result is then combined
            // into it with |=.
            IsDifferent = false;
            var tubeSteelGrade    = Code.GetCodefieldByAlias("SteelGrade");
            var tubeConnection    = Code.GetCodefieldByAlias("Connection");
            var tubeOverAllDiam   = Code.GetCodefieldByAlias("OverallDiameter");
            var tubeProcessofManufacture = Code.GetCodefieldByAlias("ProcessofManufacture");

            if (referenceTube != null & needMarkDifferences)
            {
                var rSteelGrade = referenceTube?.Code.GetCodefieldByAlias("SteelGrade");
                var rConnection = referenceTube?.Code.GetCodefieldByAlias("Connection");
                var rOverAllDiam = referenceTube?.Code.GetCodefieldByAlias("OverallDiameter");
                var rProcessofManufacture = referenceTube?.Code.GetCodefieldByAlias("ProcessofManufacture");

                if (tubeOverAllDiam != null && rOverAllDiam != null)
                {
                    // Numeric tolerance of 40 on DblData. Example: 177.8 against 139.7 differs by
                    // 38.1, so it is not marked different; 177.8 against 127.0 differs by 50.8, so
                    // it is.
                    tubeOverAllDiam.IsDifferent = Math.Abs(tubeOverAllDiam.DblData - rOverAllDiam.DblData) > 40;
                    IsDifferent     |= tubeOverAllDiam.IsDifferent;
                }
                else
                {
                    if (tubeOverAllDiam != null)
                    {
                        // object.Equals is true when both sides are null, so a diameter missing on
                        // both tubes counts as equal and one missing on only one side counts as
                        // different.
                        tubeOverAllDiam.IsDifferent = !Equals(tubeOverAllDiam, rOverAllDiam);
                    }

                    IsDifferent = !Equals(tubeOverAllDiam, rOverAllDiam);
                }

                if (Code.MassDensity != null)
                {
                    if (referenceTube?.Code.MassDensity != null)
                    {
                        // Mass density uses a tolerance of 60 on DblData. Example: 47.0 against
                        // 53.5 differs by 6.5, so it is not different.
                        Code.MassDensity.IsDifferent = Math.Abs(Code.MassDensity.DblData - referenceTube.Code.MassDensity.DblData) > 60;
                        IsDifferent |=  Code.MassDensity.IsDifferent;
                    }
                    else
                    {
                        Code.MassDensity.IsDifferent = !Equals(Code.MassDensity, referenceTube?.Code.MassDensity);
                        IsDifferent |= !Equals(Code.MassDensity, referenceTube?.Code.MassDensity);
                    }
                }
                else
                {
                    // This tube has no mass density, so it differs exactly when the reference has
                    // one; there is no field here to flag.
                    IsDifferent |= !Equals(Code.MassDensity, referenceTube?.Code.MassDensity);
                }

                if (tubeSteelGrade != null && rSteelGrade != null)
                {
                    // Grade is compared by exact ordinal string equality of OriginalData, with no
                    // tolerance; the tube field's OriginalData must be non-null for this call.
                    tubeSteelGrade.IsDifferent = !tubeSteelGrade.OriginalData.Equals(rSteelGrade.OriginalData);
   
                    IsDifferent |=  tubeSteelGrade.IsDifferent;
                }
                else
                {
                    if (tubeSteelGrade != null)
                    {
                        tubeSteelGrade.IsDifferent = !Equals(tubeSteelGrade, rSteelGrade);
                    }

                    IsDifferent |= !Equals(tubeSteelGrade, rSteelGrade);
                }

                if (tubeConnection != null && rConnection != null)
                {
                    // Connection follows the same exact OriginalData rule as grade.
                    tubeConnection.IsDifferent = !tubeConnection.OriginalData.Equals(rConnection.OriginalData);
       
                    IsDifferent |= tubeConnection.IsDifferent;


                }
                else
                {
                    if (tubeConnection != null)
                    {
                        tubeConnection.IsDifferent = !Equals(tubeConnection, rConnection);
                    }

                    IsDifferent |= !Equals(tubeConnection, rConnection);
                }

                // Colours compare formatted text, not the tolerances above. An OD within 40 whose
                // text differs still shows the error colour, while the tube-level IsDifferent
                // stays false.
                ODDisplayColor = tubeOverAllDiam?.ToString() != rOverAllDiam?.ToString() ? (Color)Application.Current.Resources["ErrorTextColor"] : (Color)Application.Current.Resources["PrimaryTextColor"];
                GradeDisplayColor = tubeSteelGrade?.ToString() != rSteelGrade?.ToString() ? (Color)Application.Current.Resources["ErrorTextColor"] : (Color)Application.Current.Resources["PrimaryTextColor"];
                ConnectionDisplayColor = tubeConnection?.ToString() != rConnection?.ToString() ? (Color)Application.Current.Resources["ErrorTextColor"] : (Color)Application.Current.Resources["PrimaryTextColor"];
                ProcessofManufactureDisplayColor = tubeProcessofManufacture?.ToString() != rProcessofManufacture?.ToString() ? (Color)Application.Current.Resources["ErrorTextColor"] : (Color)Application.Current.Resources["PrimaryTextColor"];




                // If this tube has none of diameter, mass density, grade or connection, the
                // display texts are left as they were. This return exists only when a reference is
                // present; without one, the texts below are built and then kept only if something
                // is non-empty.
                if (tubeOverAllDiam == null &&
                    Code.MassDensity == null &&
                    string.IsNullOrEmpty(tubeSteelGrade?.ToString()) &&
                    string.IsNullOrEmpty(tubeConnection?.ToString()))
                    return;
            }

            string structuredODDisplay = string.Empty;
            string structuredMassDensityDisplay = string.Empty;
            string structuredProcessofManufactureDisplay = string.Empty;
            // "Seamless" and "Not Available" are shortened; any other process text, null included,
            // passes through unchanged.
            structuredProcessofManufactureDisplay = AbbreviateProcessManufacture(tubeProcessofManufacture?.ToString());

            // The value is followed by its unit display with the parentheses removed, so "(mm)"
            // becomes "mm". A missing field or a zero value gives an empty string.
            structuredODDisplay = (tubeOverAllDiam != null && tubeOverAllDiam.DblData != 0)
                ? tubeOverAllDiam.ToString() + " " + tubeOverAllDiam.UnitSystemDisplay.Replace("(", "").Replace(")", "")
                : string.Empty;

            structuredMassDensityDisplay = (Code.MassDensity != null && Code.MassDensity.DblData != 0)
                ? Code.MassDensity.ToString()
                : string.Empty;

            if (needMarkDifferences)
            {
                // Compares the reference's density text with this tube's raw text before decimal
                // separator normalization; the colour is left at primary when there is no density
                // text.
                if (referenceTube != null && !string.IsNullOrEmpty(structuredMassDensityDisplay))
                    MassDensityDisplayColor = referenceTube?.Code.MassDensity?.ToString() != structuredMassDensityDisplay ? (Color)Application.Current.Resources["ErrorTextColor"] : (Color)Application.Current.Resources["PrimaryTextColor"];

            }

            // Setting value 1 selects comma decimals; any other value selects point decimals. The
            // text is then cut, not rounded, to two digits after the separator. Example: "23.456"
            // with setting 1 becomes "23,456" and then "23,45" (comma index 2, plus 3, gives
            // length 5).
            if (Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1)
            {
                if (!string.IsNullOrEmpty(structuredMassDensityDisplay))
                {
                    if (structuredMassDensityDisplay.Contains("."))
                    {
                        structuredMassDensityDisplay = structuredMassDensityDisplay.ToString().Replace(".", ",");
                    }
                    structuredMassDensityDisplay = structuredMassDensityDisplay.IndexOf(",") < 0 ? structuredMassDensityDisplay : structuredMassDensityDisplay.Substring(0, Math.Min(structuredMassDensityDisplay.IndexOf(",") + 3, structuredMassDensityDisplay.Length));
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(structuredMassDensityDisplay))
                {
                    if (structuredMassDensityDisplay.Contains(","))
                    {
                        structuredMassDensityDisplay = structuredMassDensityDisplay.ToString().Replace(",", ".");
                    }
                    structuredMassDensityDisplay = structuredMassDensityDisplay.IndexOf(".") < 0 ? structuredMassDensityDisplay : structuredMassDensityDisplay.Substring(0, Math.Min(structuredMassDensityDisplay.IndexOf(".") + 3, structuredMassDensityDisplay.Length));
                }
            }

            // The display properties change only when at least one part is non-empty; otherwise
            // they keep earlier values. The "#" suffix is added even to an empty density, which
            // gives "#".
            if (!string.IsNullOrEmpty(structuredODDisplay)
                || !string.IsNullOrEmpty(structuredMassDensityDisplay)
                || !string.IsNullOrEmpty(tubeSteelGrade?.ToString()) || !string.IsNullOrEmpty(tubeConnection?.ToString())
                || !string.IsNullOrEmpty(structuredProcessofManufactureDisplay?.ToString())
            )
            {
                ODDisplay = structuredODDisplay ?? "";
                MassDensityDisplay = structuredMassDensityDisplay + "#";
                GradeDisplay = tubeSteelGrade?.ToString();
                ConnectionDisplay = tubeConnection?.ToString();
                ProcessofManufactureDisplay = structuredProcessofManufactureDisplay ?? "";
                
            }
        }

        #endregion

        #region Code properties

        /// <summary>
        /// False when there is no Code, which makes Dataset fall back to the raw read code.
        /// </summary>
        public bool CodeHasChanged { get => Code?.CodeHasChanged ?? false; }

        public bool CloudFieldsHasChanged { get => Code != null ? Code.CloudFieldsHasChanged : false; }

        /// <summary>
        /// The raw read code is used until the code reports a change; after that the code's
        /// rewritten dataset is used, which is what parsing, Id and length extraction then see.
        /// </summary>
        public string Dataset
        {
            get
            {
                if (!CodeHasChanged)
                    return ReadCode;

                return Code.ChangedDataset;
            }
        }

        /// <summary>
        /// Without a Code a new empty list is returned on each read, so items added to it are lost.
        /// </summary>
        public List<CodeField> Details
        {
            get
            {
                if (Code != null)
                    return Code.Fields;

                else return new List<CodeField>();
            }
        }

        public bool HasAddedOrModifiedByCloudFields
        {
            get { return Code != null && Code.HasAddedOrModifiedByCloudFields; }
        }

        public bool HasCloudFields { get { return Code != null ? Code.CloudFields.Any() : false; } }

        /// <summary>
        /// Prefers the code's own identifier; otherwise it computes the URC from the normalized
        /// dataset. Equals, GetHashCode and the joint number lookup all key on this value, and Code
        /// must be set.
        /// </summary>
        public string Id
        {
            get
            {
                if (this.Code.Identifier != null)
                    return this.Code.Identifier.ToString();

                var code = Model.Code.FixCode(this.Dataset);
                return this.Code.GetURC(code);
            }
        }

        /// <summary>
        /// Evaluates the read code and parses it to generate code object
        /// and set tube detailed fields if necessary.
        /// </summary>
        public void CreateCode()
        {
            // With no Code, the code is parsed from Dataset, which at this point is the read code
            // because CodeHasChanged is false. An existing manual code is rebuilt from its own
            // URC, OD, heat number, overall and running lengths and FormerCode. Any other existing
            // code is left as is. Assigning Code raises the full set of dependent notifications.
            if (Code == null)
                Code = Model.Code.CreateCode(
                    TallyId,
                    Dataset
                );
            else
                if (IsManual)
                Code = Model.Code.CreateCode(
                    TallyId,
                    UniqueRefCode.ToString(),
                    OD.DblData,
                    HeatNumber.ToString(),
                    OverallLengthField.DblData,
                    FormerCode,
                    RunningLengthField.DblData
                );
        }

        /// <summary>
        /// Set the tube's detailed fields list.
        /// </summary>
        /// <param name="cloudAttributes">(Optional) List of detailed fields to be set.
        /// If none is provided these are set from code parsing.</param>
        public void SetDetails(IList<CodeFieldModified> cloudAttributes = null)
        {
            // Manual codes get the dataset only when it contains no '-', and an empty string
            // otherwise; parsed codes get the dataset after FixCode normalization. Code must
            // already exist, so CreateCode comes first.
            if (IsManual)
                Code.SetManualEnteredData(
                    UniqueRefCode.ToString(),
                    cloudAttributes,
                    Dataset.Contains("-") ? string.Empty : Dataset
                );
            else
                Code.SetData(Model.Code.FixCode(Dataset), cloudAttributes);
        }

        /// <summary>
        /// The field accessors below forward to Code without null checks.
        /// </summary>
        public CodeField GetCodefieldByAlias(string alias) { return Code.GetCodefieldByAlias(alias); }

        public CodeField GetHeaderCodefield(int i)
        {
            return Code.GetHeaderCodefield(i);
        }

        /// <summary>
        /// true selects the overall length header and false the running one. LabelLengthDisplay2
        /// passes ShowDataInRunningLength, so its label always names the field shown in
        /// LengthDisplay2.
        /// </summary>
        public CodeField GetLengthHeaderCodefield(bool viewingOverall) { return viewingOverall ? Code.OverallLength : Code.RunningLength; }

        public CodeField GetExportCodefield(string id) { return Code.GetExportCodefield(id); }

        public CodeField OverallLengthField
        {
            get { return Code.OverallLength; }
        }

        public CodeField RunningLengthField
        {
            get
            {
                // Codes without a running length fall back to the overall length, so the two
                // length displays can show the same field.
                if (Code.RunningLength != null)
                    return Code.RunningLength;
                else
                    return Code.OverallLength;
            }
        }

        private bool _showDataInRunningLength = false;
        public bool ShowDataInRunningLength
        {
            get
            {
                return _showDataInRunningLength;
            }
            set
            {
                if (_showDataInRunningLength == value)
                    return;
                // Switching the flag swaps the primary and secondary length displays and their
                // label, so all three are notified.
                _showDataInRunningLength = value;
                OnPropertyChanged("LengthDisplay1");
                OnPropertyChanged("LabelLengthDisplay2");
                OnPropertyChanged("LengthDisplay2");
                OnPropertyChanged("ShowDataInRunningLength");
            }
        }

        public CodeField LengthDisplay1
        {
            get
            {
                // Example: with ShowDataInRunningLength true, LengthDisplay1 is the running
                // length, LengthDisplay2 the overall length, and the label is the overall header.
                return ShowDataInRunningLength ? RunningLengthField : OverallLengthField;
            }
        }

        public string LabelLengthDisplay2
        {
            get
            {
                return GetLengthHeaderCodefield(ShowDataInRunningLength)?.GetFormattedHeaderName();
            }
        }

        public CodeField LengthDisplay2
        {
            get
            {
                return ShowDataInRunningLength ? OverallLengthField : RunningLengthField;
            }
        }

        public CodeField WeightField { get { return Code.Weight; } }

        public CodeField MassDensityField { get { return Code.MassDensity; } }

        public CodeField HeatNumber { get { return Code.HeatNumber; } }

        public CodeField OD { get { return Code.OD; } }

        public CodeField UniqueRefCode { get { return Code.UniqueRefCode; } }

        /// <summary>
        /// Manual and IsManual read two separate members of Code; CreateCode and SetDetails branch
        /// on IsManual.
        /// </summary>
        public bool Manual { get { return Code.Manual; } }

        public bool IsManual { get { return Code.IsManual; } }



        public int DatasetDefinedLength
        {
            get
            {
                // Code.TotalLength is used only when it is non-zero and fits in the dataset.
                // Example: TotalLength 40 with a 52-character dataset gives 40; TotalLength 60 or
                // 0 gives 52.
                if (Code.TotalLength != 0 && Code.TotalLength <= Dataset.Length)
                    return Code.TotalLength;
                else return Dataset.Length;
            }
        }

        #endregion

        #region Subassemblies properties

        private bool isSubAssembly;

        public bool IsSubAssembly
        {
            get => isSubAssembly;
            set
            {
                if (isSubAssembly == value)
                    return;

                isSubAssembly = value;
                // IsBrokenSuba depends on this flag, on SubAssemblyNumber and on AdditionalData,
                // so each of their setters raises it.
                OnPropertyChanged("IsBrokenSuba");
                OnPropertyChanged("IsSubAssembly");
            }
        }

        public bool SubAssemblyDetailIsVisible
        {
            get { return _subAssemblyDetailIsVisible; }
            set
            {
                if (_subAssemblyDetailIsVisible == value)
                    return;

                _subAssemblyDetailIsVisible = value;
                OnPropertyChanged("SubAssemblyDetailIsVisible");
            }
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                if (_isVisible == value)
                    return;

                _isVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }

        private string subAssemblyNumber;

        public string SubAssemblyNumber
        {
            get => subAssemblyNumber;
            set
            {
                if (string.Equals(subAssemblyNumber, value, StringComparison.Ordinal))
                    return;

                subAssemblyNumber = value;
                OnPropertyChanged("IsBrokenSuba");
                OnPropertyChanged("SubAssemblyNumber");
            }
        }

        private string subAssemblyDescription;

        public string SubAssemblyDescription
        {
            get => subAssemblyDescription;
            set
            {
                if (string.Equals(subAssemblyDescription, value, StringComparison.Ordinal))
                    return;

                subAssemblyDescription = value;
                OnPropertyChanged("SubAssemblyDescription");
            }
        }

        private List<AdditionalData> additionalData;

        public List<AdditionalData> AdditionalData
        {
            get => additionalData;
            // Only code in this assembly can replace the list; a change raises IsBrokenSuba, which
            // looks for a "Dataset" entry in it.
            internal set
            {
                if (Equals(AdditionalData, value))
                    return;

                additionalData = value;
                OnPropertyChanged("IsBrokenSuba");
                OnPropertyChanged("AdditionalData");
            }
        }

        private int orderSurplus;

        public int OrderSurplus
        {
            get => orderSurplus;
            // Internal setter; the first constructor and the read-code constructor pass
            // orderSurplus through here.
            internal set
            {
                if (orderSurplus == value)
                    return;

                orderSurplus = value;
                OnPropertyChanged("OrderSurplus");
            }
        }

        #endregion

        /// <summary>
        /// Only exact Tube instances can be equal, and only when both Ids are non-empty and
        /// identical. A tube with an empty Id compares unequal to every tube, itself included.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (obj.GetType() != typeof(Tube))
                return false;

            if (!string.IsNullOrEmpty(Id) &&
                !string.IsNullOrEmpty(((Tube)obj).Id) &&
                Id == ((Tube)obj).Id)
                return true;

            return false;
        }

        /// <summary>
        /// Hashes the same Id that Equals compares, so Code must be set before a tube goes into a
        /// hashed collection.
        /// </summary>
        public override int GetHashCode() { return Id.GetHashCode(); }

        public FieldLength GetOverallLengthInDataset()
        {
            // Returns the cached field once built; a too-short dataset is not cached, so it is
            // checked again on each call.
            if (_overallLengthInDataset != null)
                return _overallLengthInDataset;

            // Returns null when the dataset is too short for the length slice. Example: position
            // 10 and length 5 need at least 15 characters, so a 14-character dataset yields null.
            if (Dataset.Length < LengthInDataset.Position + LengthInDataset.Length)
                return null;

            var lengthInDataset = Dataset.Substring(
                LengthInDataset.Position,
                LengthInDataset.Length);

            // Name, length, units, alias and unit system come from the database definition for the
            // "OverallLength" alias; the remaining constructor arguments are fixed constants.
            var fieldRunningLength = DbAdapter.Instance.GetCodeFieldByAlias("OverallLength");

            _overallLengthInDataset = new FieldOverallLength(
                0,
                fieldRunningLength.Name,
                string.Empty,
                fieldRunningLength.Length,
                0,
                0,
                fieldRunningLength.Units,
                0,
                1, // Hardcoded value for OverallLength
                0,
                string.Empty,
                string.Empty,
                fieldRunningLength.Alias,
                fieldRunningLength.UnitSystem,
                1
            );

            // Parses the raw slice into the field, so later length values come from the dataset
            // text rather than from Code.
            _overallLengthInDataset.SetData(lengthInDataset);

            return _overallLengthInDataset;
        }

        public bool IsLengthCorrectionAllowed(string currentDistance, string newDistance)
        {
            // The allowed tolerance stays 0 unless an update mode is enabled, and with 0 only an
            // unchanged value passes.
            var maxRange = 0d;

            if (LockedActions.RethreadingUpdateEnabled())
            {
                // Rethreading updates take precedence and allow a change of up to 2.
                maxRange = 2d;
            }
            else
            if (LockedActions.UpdateEnabled())
            {
                // The setting is in centimetres and is divided by 100. Example: "5" gives 0.05, so
                // 9.500 to 9.540 (difference 0.04) is allowed and 9.500 to 9.560 is not.
                var val = double.Parse(Settings.GetString("MAX_CENTIMETERS_ALLOWED_TO_CORRECT_LENGTH"), NumberFormatInfo.InvariantInfo);

                maxRange = val / 100;
            }

            // Either string failing en-US number parsing is logged and rejected before any
            // comparison.
            if (!double.TryParse(currentDistance,
                                NumberStyles.Number,
                                CultureInfo.GetCultureInfo("en-US"),
                                out double currentDistanceNotFormatted)
             ||
                !double.TryParse(newDistance,
                                NumberStyles.Number,
                                CultureInfo.GetCultureInfo("en-US"),
                                out double newDistanceNotFormatted))
            {
                Logger.Info("IsLengthCorrectionAllowed", $"Invalid distance. Current: {currentDistance}. New: {newDistance}");
                return false;
            }

            // Both values are parsed again with the invariant culture, and that result is what
            // gets compared.
            currentDistanceNotFormatted = double.Parse(currentDistance, NumberFormatInfo.InvariantInfo);
            newDistanceNotFormatted = double.Parse(newDistance, NumberFormatInfo.InvariantInfo);

            return Math.Abs(newDistanceNotFormatted - currentDistanceNotFormatted) <= maxRange;
        }

        public bool IsValidLengthChange(string distanceMeters)
        {
            // Uses the length cut from the dataset, not the possibly corrected Code field, as the
            // baseline for the tolerance check.
            var currentLength = GetOverallLengthInDataset();

            if (currentLength == null)
            {
                Logger.Info("IsValidLengthChange", "");
                return false;
            }

            // Formatted with the invariant culture so the decimal separator is a point, which the
            // en-US and invariant parsing in IsLengthCorrectionAllowed accepts.
            var currentDistance = currentLength.GetLengthInSystemUnit()
                .ToString("############.##0", NumberFormatInfo.InvariantInfo);

            if (!IsLengthCorrectionAllowed(currentDistance, distanceMeters))
            {
                Logger.Info("IsValidLengthChange", $"Change not allowed. Current: {currentDistance}. New: {distanceMeters}");
                return false;
            }

            return true;
        }

        public int FindJointNumberInOldTube()
        {
            // Looks up the joint number stored for this tube's Id within its tally; Id needs Code
            // set.
            return DbAdapter.Instance.FindJointNumberInOldTube(Id.ToString(),TallyId);
        }

        public void SetMaterialReferenceHeader(Tube referenceTube)
        {
            // Sub-assembly references build the reference from five detail fields plus the
            // sub-assembly number. A field that is not found is interpolated as empty text, giving
            // output such as "A-B--D-E-12".
            if (referenceTube != null && referenceTube.IsSubAssembly)
            {
                var configurationEnd = referenceTube.Details.FirstOrDefault(x => x.Alias.Equals("ConfigurationEnd"));
                var connection = referenceTube.Details.FirstOrDefault(x => x.Alias.Equals("Connection"));
                var configurationEnd2 = referenceTube.Details.FirstOrDefault(x => x.Alias.Equals("ConfigurationEnd2"));
                var connection2 = referenceTube.Details.FirstOrDefault(x => x.Alias.Equals("Connection2"));
                var prodType = referenceTube.Details.FirstOrDefault(x => x.Alias.Equals("ProductType"));
                var subassemblyNumber = referenceTube.SubAssemblyNumber;

                MaterialReference = $"{configurationEnd}-{connection}-{configurationEnd2}-{connection2}-{prodType}-{subassemblyNumber}";
            }
            else
            {
                // A null or manual reference leaves MaterialReference unchanged.
                if (referenceTube == null ||
                referenceTube != null && referenceTube.IsManual)
                    return;

                var refOverAllDiam = referenceTube.Code.GetCodefieldByAlias("OverallDiameter");
                var refMassDensity = referenceTube.Code.GetCodefieldByAlias("MassDensity");
                var refSteelGrade = referenceTube.Code.GetCodefieldByAlias("SteelGrade")?.ToString();
                var refConnection = referenceTube.Code.GetCodefieldByAlias("Connection")?.ToString();
                var processofManufacture = referenceTube.Code.GetCodefieldByAlias("ProcessofManufacture")?.ToString();
                var abbProcessofManufacture = AbbreviateProcessManufacture(processofManufacture);

                // When the reference has none of the four main fields, the method returns early
                // and the previous MaterialReference is kept.
                if (refOverAllDiam == null &&
                 refMassDensity == null &&
                 string.IsNullOrEmpty(refSteelGrade) &&
                 string.IsNullOrEmpty(refConnection))
                    return;

                string structuredODDisplay = string.Empty;
                string structuredMassDensityDisplay = string.Empty;

                structuredODDisplay = (refOverAllDiam != null && refOverAllDiam.DblData != 0)
                    ? refOverAllDiam.ToString() + " " + refOverAllDiam.UnitSystemDisplay.Replace("(", "").Replace(")", "")
                    : string.Empty;
                structuredMassDensityDisplay = (refMassDensity != null && refMassDensity.DblData != 0)
                        ? refMassDensity.ToString()
                        : string.Empty;

                // Same separator choice and two-digit truncation as in CheckDifferences, so the
                // header matches the row texts.
                if (Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1)
                {
                    if (!string.IsNullOrEmpty(structuredMassDensityDisplay))
                    {
                        if (structuredMassDensityDisplay.Contains("."))
                        {
                            structuredMassDensityDisplay = structuredMassDensityDisplay.Replace(".", ",");
                        }
                        structuredMassDensityDisplay = structuredMassDensityDisplay.IndexOf(",") < 0 ? structuredMassDensityDisplay : structuredMassDensityDisplay.Substring(0, Math.Min(structuredMassDensityDisplay.IndexOf(",") + 3, structuredMassDensityDisplay.Length));
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(structuredMassDensityDisplay))
                    {
                        if (structuredMassDensityDisplay.Contains(","))
                        {
                            structuredMassDensityDisplay = structuredMassDensityDisplay.Replace(",", ".");
                        }
                        structuredMassDensityDisplay = structuredMassDensityDisplay.IndexOf(".") < 0 ? structuredMassDensityDisplay : structuredMassDensityDisplay.Substring(0, Math.Min(structuredMassDensityDisplay.IndexOf(".") + 3, structuredMassDensityDisplay.Length));
                    }
                }

                // Cleared first, so when every part is empty the reference ends up empty rather
                // than stale.
                MaterialReference = string.Empty;

                if (!string.IsNullOrEmpty(structuredODDisplay) ||
                    !string.IsNullOrEmpty(structuredMassDensityDisplay) ||
                    !string.IsNullOrEmpty(refSteelGrade) ||
                    !string.IsNullOrEmpty(refConnection))
                {
                    // Example: OD "10 mm", density "23,45", grade G, connection C and process
                    // "Seamless" give "10 mm - 23,45# - G - C - SMLS"; empty parts still leave
                    // their " - " separators.
                    MaterialReference = structuredODDisplay + " - " + structuredMassDensityDisplay + "#" + " - " + refSteelGrade + " - " + refConnection + " - " + abbProcessofManufacture;
                }
            }
        }

        private string AbbreviateProcessManufacture(string processofManufacture)
        {
            // Only these two exact, case-sensitive texts are mapped; everything else, null
            // included, is returned unchanged.
            switch (processofManufacture)
            {
                case "Seamless":
                    processofManufacture = "SMLS";
                    break;
                case "Not Available":
                    processofManufacture = "N/A";
                    break;
            }

            return processofManufacture;
        }

        #region Methods

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every caller in this class passes the property name explicitly; CallerMemberName
        /// supplies it only when the argument is omitted.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string PropertName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(PropertName));
        }

        #endregion

        /// <summary>
        /// Safe way to get URC
        /// </summary>
        /// <returns>URC string</returns>
        public string GetURCinAllVariables()
        {
            // Tries the sources in order: the tube Id, the code's unique reference field, the
            // dataset itself when it is null or parses as a GUID, and finally the URC computed
            // from the raw dataset. The first step reads Id, which dereferences Code, so Code must
            // be set.
            return
                // Take the tube identifier
                string.IsNullOrEmpty(this.Id) == false ? this.Id :
                // Take from tube class variable
                string.IsNullOrEmpty(this.UniqueRefCode?.ToString()) == false ? this.UniqueRefCode?.ToString() :
                // If previous options are null, try to take from code class
                string.IsNullOrEmpty(this.Code?.UniqueRefCode?.ToString()) == false ? this.Code?.UniqueRefCode?.ToString() :
                // in case it's null
                this.Dataset == null || this.IsDatasetAGuid() ? this.Dataset :
                // last option
                this.Code.GetURC(this.Dataset);
        }


        public bool IsDatasetAGuid()
        {
            // Any format Guid.TryParse accepts counts; a null or empty dataset gives false.
            return Guid.TryParse(this.Dataset, out var parsedGuid);
        }
    }
}
