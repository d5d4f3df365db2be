/*
 * Holds one tally record as a bindable model, and loads and reconciles its tubes against the local
 * database and the cloud service. Each property setter ignores unchanged values and raises
 * PropertyChanged, including for any computed property that depends on it, so bound views stay
 * current. The tube pipeline runs LoadTubes, then CreateCodes, then FillTubesWithCloudData_Azure.
 * That fetches attributes through GetCloudAttributes_Azure, lets CheckForSubaComponents rebuild
 * the tube list in place, and finally applies per-tube cloud data in SetCloudData_Azure.
 * Persistence is deferred: Update marks the tally dirty, and ApplyChanges later runs the
 * subclass's UpdateData and writes the tally through DbAdapter.Instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracerShared.Model
{
    public partial class Tally : IComparable<Tally>, INotifyPropertyChanged
    {
        /// <summary>
        /// Prefix that CheckForSubaComponents looks for at the start of a cloud record's
        /// dataSet_merge to treat that record as a subassembly parent.
        /// </summary>
        private const string URC_CODE_SUBASSEMBLY = "014";
        /// <summary>
        /// MIN_USER_SEQUENTIAL is the starting StartUserSequential that the short constructor gives
        /// a new tally.
        /// </summary>
        public static readonly int MIN_USER_SEQUENTIAL = 1;
        public static readonly int MAX_USER_SEQUENTIAL = 9999;

        /// <summary>
        /// Dirty flag. Update sets it, PendingChanges exposes it, and ApplyChanges clears it only
        /// after UpdateData succeeds.
        /// </summary>
        private bool _mustUpdate;

        public event PropertyChangedEventHandler PropertyChanged;

        private Tube tubeMaterialReference;
        public Tube TubeMaterialReference
        {
            get { return tubeMaterialReference; }
            set
            {
                // Compares with Equals, which uses Tube's own equality, so assigning an instance
                // equal to the current one raises no notification.
                if (Equals(tubeMaterialReference, value))
                {
                    return;
                }

                tubeMaterialReference = value;
                OnPropertyChanged();
            }
        }

        private string firstTubeInformation;
        public string FirstTubeInformation
        {
            get { return firstTubeInformation; }
            set
            {
                if (string.Equals(firstTubeInformation, value, StringComparison.Ordinal))
                {
                    return;
                }

                firstTubeInformation = value;
                OnPropertyChanged();
            }
        }

        private bool isTallyChecked;
        public bool IsTallyChecked
        {
            get { return isTallyChecked; }
            set
            {
                if (isTallyChecked == value)
                {
                    return;
                }

                isTallyChecked = value;
                OnPropertyChanged();
            }
        }

        private string id;
        public string Id
        {
            get { return id; }
            protected set
            {
                if (string.Equals(id, value, StringComparison.Ordinal))
                {
                    return;
                }

                id = value;
                OnPropertyChanged();
            }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set
            {
                if (string.Equals(name, value, StringComparison.Ordinal))
                {
                    return;
                }

                name = value;
                // NameWithVersion is built from Name, so its binding is refreshed as well.
                OnPropertyChanged(nameof(NameWithVersion));
                OnPropertyChanged();
            }
        }

        private bool? isTallyOnCloud = null;

        public bool? IsTallyOnCloud
        {
            get { return isTallyOnCloud; }
            set
            {
                if (IsTallyOnCloud == value)
                {
                    return;
                }

                isTallyOnCloud = value;
                // CloudIcon is derived from this value, so its binding is notified together with
                // it.
                OnPropertyChanged(nameof(CloudIcon));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Maps the three states of IsTallyOnCloud to an icon: null (not yet known) gives gray,
        /// true gives green and false gives red.
        /// </summary>
        public string CloudIcon
        {
            get
            {
                switch (IsTallyOnCloud)
                {
                    case null: return "resource://PipeTracer.Resources.Images.LightMode.cloud_upload_gray.svg";
                    case true: return "resource://PipeTracer.Resources.Images.LightMode.cloud_upload_green.svg";
                    default: return "resource://PipeTracer.Resources.Images.LightMode.cloud_upload_red.svg";
                }
            }
        }

        /// <summary>
        /// Besides returning the label, this getter sets the visibility flags. It first turns all
        /// five on, then turns off the ones the current Type does not use. The casts to subclasses
        /// depend on Type matching the runtime class; a mismatch throws InvalidCastException.
        /// </summary>
        public string NameToPresent
        {
            get
            {
                IsVisibleContextData1 = IsVisibleContextData2 = IsVisibleContextData3 = IsVisibleContextData4 = IsVisibleMaterialReference = true;
                switch (Type)
                {
                    case "tallys_in":
                        return LenguageResource.LabelInboudTally;
                    case "tallys_out":
                        IsVisibleContextData4 = false;
                        // In a third-party-yard outbound tally, context items 1 to 3 are hidden
                        // and the 3PY block is shown instead.
                        if (((TallyOut)this).ThirdPartyYard)
                        {
                            IsVisibleContextData1 = IsVisibleContextData2 = IsVisibleContextData3 = false;
                            IsVisible3PYContextData = true;
                        }
                        return LenguageResource.LabelOutboundTally;
                    case "tallys_inspection":
                        IsVisibleContextData3 = IsVisibleContextData4 = false;
                        return LenguageResource.LabelInspectionTally;
                    case "pipe_overview":
                        IsVisibleContextData1 = IsVisibleContextData2 = IsVisibleContextData3 = IsVisibleContextData4 = IsVisibleMaterialReference = false;
                        return LenguageResource.TitlePipeDisplay;
                    case "tallys_running":
                        IsVisibleContextData3 = IsVisibleContextData4 = false;
                        // The job-ID row is shown only when a user is signed in, the job-ID
                        // feature is enabled and the running tally has a non-empty FiseJobID. When
                        // it is shown, it replaces context items 1 and 2.
                        IsVisibleContextDataFiseJobId = FirebaseUser.CurrentUser != null &&
                            PipeTracerShared.Utilities.LockedActions.JobIDEnabled() && !string.IsNullOrEmpty(((TallyRunning)this).FiseJobID);
                        if (IsVisibleContextDataFiseJobId)
                        {
                            IsVisibleContextData1 = IsVisibleContextData2 = false;
                        }
                        // A running-type Id of 1 labels the tally as a reception tally; any other
                        // Id uses the running label.
                        switch(((TallyRunning)this).TallyRunningType.Id)
                        {
                            case 1: return LenguageResource.LabelReceptionTally;
                            default: return LenguageResource.LabelRunningTally;
                        }

                    case "tallys_marking":
                        return PipeTracer.Utilities.TallyUtils.GetTallyMarkingDisplayName((TallyMarking)this);

                    default:
                        return string.Empty;
                }
            }
        }

        private DateTime tmStmp;

        public DateTime TmStmp
        {
            get { return tmStmp; }
            protected set
            {
                if (DateTime.Equals(tmStmp, value))
                {
                    return;
                }

                tmStmp = value;
                // Both display strings are formatted from TmStmp, so they are refreshed whenever
                // it changes.
                OnPropertyChanged(nameof(DateToPresent));
                OnPropertyChanged(nameof(TimeToPresent));
                OnPropertyChanged();
            }
        }

        private string type;
        public string Type
        {
            get { return type; }
            protected set
            {
                if (string.Equals(type, value, StringComparison.Ordinal))
                {
                    return;
                }

                type = value;
                // The label and visibility flags depend on Type, so NameToPresent is re-evaluated
                // by bound views.
                OnPropertyChanged(nameof(NameToPresent));
                OnPropertyChanged();
            }
        }

        private bool archived;
        public bool Archived
        {
            get { return archived; }
            protected set
            {
                if (archived == value)
                {
                    return;
                }

                archived = value;
                OnPropertyChanged();
            }
        }

        private DateTime dateCreated;
        public DateTime DateCreated
        {
            get { return dateCreated; }
            protected set
            {
                if (DateTime.Equals(dateCreated, value))
                {
                    return;
                }

                dateCreated = value;
                OnPropertyChanged();
            }
        }

        public string DateToPresent
        {
            // Four-digit year, two-digit month and day, joined with hyphens.
            get { return TmStmp.ToString("yyyy-MM-dd"); }
        }

        public string TimeToPresent
        {
            // 24-hour clock hours and minutes, so 2 PM prints as 14:00.
            get { return TmStmp.ToString("HH:mm"); }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name when a setter calls this with no
        /// argument.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string PropertName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertName));
        }

        private bool isVisibleContextData1;
        public bool IsVisibleContextData1
        {
            get { return isVisibleContextData1; }
            protected set
            {
                if (isVisibleContextData1 == value)
                {
                    return;
                }

                isVisibleContextData1 = value;
                OnPropertyChanged();
            }
        }

        private bool isVisibleContextData2;
        public bool IsVisibleContextData2
        {
            get { return isVisibleContextData2; }
            protected set
            {
                if (isVisibleContextData2 == value)
                {
                    return;
                }

                isVisibleContextData2 = value;
                OnPropertyChanged();
            }
        }

        private bool isVisibleContextData3;
        public bool IsVisibleContextData3
        {
            get { return isVisibleContextData3; }
            protected set
            {
                if (isVisibleContextData3 == value)
                {
                    return;
                }

                isVisibleContextData3 = value;
                OnPropertyChanged();
            }
        }

        private bool isVisibleContextData4;
        public bool IsVisibleContextData4
        {
            get { return isVisibleContextData4; }
            protected set
            {
                if (isVisibleContextData4 == value)
                {
                    return;
                }

                isVisibleContextData4 = value;
                OnPropertyChanged();
            }
        }

        private bool isVisible3PYContextData;
        public bool IsVisible3PYContextData
        {
            get { return isVisible3PYContextData; }
            protected set
            {
                if (isVisible3PYContextData == value)
                {
                    return;
                }

                isVisible3PYContextData = value;
                OnPropertyChanged();
            }
        }

        private bool isVisibleMaterialReference;
        public bool IsVisibleMaterialReference
        {
            get { return isVisibleMaterialReference; }
            protected set
            {
                if (isVisibleMaterialReference == value)
                {
                    return;
                }

                isVisibleMaterialReference = value;
                OnPropertyChanged();
            }
        }

        private bool isVisibleContextDataFiseJobId;
        public bool IsVisibleContextDataFiseJobId
        {
            get { return isVisibleContextDataFiseJobId; }
            protected set
            {
                if (isVisibleContextDataFiseJobId == value)
                {
                    return;
                }

                isVisibleContextDataFiseJobId = value;
                // Also notifies NameToPresent, so a bound view re-reads the label getter, which
                // recomputes every visibility flag.
                OnPropertyChanged(nameof(NameToPresent));
                OnPropertyChanged();
            }
        }

        private int startUserSequential;
        public int StartUserSequential
        {
            get { return startUserSequential; }
            set
            {
                if (startUserSequential == value)
                {
                    return;
                }

                startUserSequential = value;
                OnPropertyChanged();
            }
        }

        private string basedOnTallyId = String.Empty;
        public string BasedOnTallyId
        {
            get { return basedOnTallyId; }
            set
            {
                if (string.Equals(basedOnTallyId, value, StringComparison.Ordinal))
                {
                    return;
                }

                basedOnTallyId = value;
                OnPropertyChanged();
            }
        }

        private int version;
        public int Version
        {
            get { return version; }
            set
            {
                if (version == value)
                {
                    return;
                }

                version = value;
                OnPropertyChanged(nameof(NameWithVersion));
                OnPropertyChanged();
            }
        }

        private string comment;
        public string Comment
        {
            get { return comment; }
            set
            {
                if (string.Equals(comment, value, StringComparison.Ordinal))
                {
                    return;
                }

                comment = value;
                OnPropertyChanged();
            }
        }

        private bool sentWellView;
        public bool SentWellView
        {
            get { return sentWellView; }
            set
            {
                if (sentWellView == value)
                {
                    return;
                }

                sentWellView = value;
                OnPropertyChanged();
            }
        }

        private string referenceTube;
        public string ReferenceTube
        {
            get { return referenceTube; }
            set
            {
                if (string.Equals(referenceTube, value, StringComparison.Ordinal))
                {
                    return;
                }

                referenceTube = value;
                OnPropertyChanged();
            }
        }

        private bool isOriginalRefTube;
        public bool IsOriginalRefTube
        {
            get { return isOriginalRefTube; }
            set
            {
                if (isOriginalRefTube == value)
                {
                    return;
                }

                isOriginalRefTube = value;
                OnPropertyChanged();
            }
        }

        private bool tubesNeedUpdate;

        public bool TubesNeedUpdate
        {
            get { return tubesNeedUpdate; }
            set
            {
                if (tubesNeedUpdate == value)
                {
                    return;
                }

                tubesNeedUpdate = value;
                OnPropertyChanged();
            }
        }

        private List<AdditionalData> additionalDataTube;
        public List<AdditionalData> AdditionalDataTube
        {
            get
            {
                return additionalDataTube;
            }
            set
            {
                if (Equals(AdditionalDataTube, value))
                {
                    return;
                }

                additionalDataTube = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Dictionary keyed by string with an integer value, created empty for every instance.
        /// </summary>
        private IDictionary<string, int> _modifiedTubeOrders = new Dictionary<string, int>();

        #region CONSTRUCTORS
        public Tally()
        {
        }

        /// <summary>
        /// Creates a new tally with a random GUID Id, an empty name, the current time for both
        /// timestamps, not archived, version 0 and no base tally. The chained constructor runs
        /// first, so DateCreated and Type are already set when SetDefaultArchiveName builds the
        /// name.
        /// </summary>
        public Tally(string type, string referenceTube, int isOriginalRefTube) : this(Guid.NewGuid().ToString(), "", DateTime.Now, type, 0, DateTime.Now, MIN_USER_SEQUENTIAL, string.Empty, 0, string.Empty, referenceTube, isOriginalRefTube)
        {
            SetDefaultArchiveName();
        }

        /// <summary>
        /// Integer flags from storage map to booleans only when they equal 1; any other value,
        /// including 0, gives false. Assigning through the properties raises PropertyChanged, but
        /// no handler can be attached yet during construction.
        /// </summary>
        public Tally(string id, string name, DateTime tmstmp, string type, int archived, DateTime date_created,
            int startUserSequential, string basedOnTallyId, int version, string comment, string referenceTube, int isOriginalRefTube)
        {
            Id = id;
            Name = name;
            TmStmp = tmstmp;
            Type = type;
            Archived = archived == 1;
            DateCreated = date_created;
            StartUserSequential = startUserSequential;
            Comment = comment;
            Version = version;
            BasedOnTallyId = basedOnTallyId;
            ReferenceTube = referenceTube;
            IsOriginalRefTube = isOriginalRefTube == 1;
        }
        #endregion

        public string NameWithVersion
        {
            get
            {
                // A Name of "ABC" with Version 3 gives "ABC-3". A Version of 0 or below returns
                // Name unchanged.
                if (Version > 0)
                {
                    return Name + "-" + Version.ToString();
                }

                return Name;
            }
        }

        #region OBJECT

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Identity is by Id alone, matching GetHashCode. Any object that is not a Tally fails the
        /// cast, and the catch returns false.
        /// </summary>
        public override bool Equals(object obj)
        {
            Tally other = null;

            try
            {
                other = (Tally)obj;
            }
            catch (Exception)
            {
                return false;
            }

            if (other == null)
            {
                return false;
            }

            return Id.Equals(other.Id);
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
        #endregion

        public bool PendingChanges { get { return _mustUpdate; } }

        /// <summary>
        /// Save changes of Tally in DB
        /// </summary>
        /// <returns>True: saved successfully</returns>
        public bool ApplyChanges(bool isRestored = false)
        {
            // If UpdateData fails, the dirty flag stays set so a later call retries it.
            // UpdateTally still runs regardless, and the result is the AND of both steps. For
            // example, UpdateData returning false with UpdateTally returning true gives false.
            var success = true;

            if (_mustUpdate)
            {
                success &= UpdateData();
            }

            if (success)
            {
                _mustUpdate = false;
            }

            success &= DbAdapter.Instance.UpdateTally(this, isRestored);

            return success;
        }

        /// <summary>
        ///     Adds a Tube object to this Tally
        /// </summary>
        /// <param name="t">Tube to add</param>
        public Task<bool> AddTube(Tube t)
        {
            // Runs the database call on the thread pool. The remaining tube helpers below follow
            // the same pattern.
            return Task.Run(() => DbAdapter.Instance.AddToTally(this, t));
        }

        /// <summary>
        ///     Removes a Tube object from this Tally
        /// </summary>
        /// <param name="t">Tube to remove</param>
        public Task<bool> DeleteTube(Tube t)
        {
            return Task.Run(() => DbAdapter.Instance.DeleteFromTally(this, t));
        }

        public Task<bool> DeleteSubaComponents(List<Tube> tubes) 
        {
            return Task.Run(() => DbAdapter.Instance.DeleteComponentsFromTally(this, tubes));
        }

        /// <summary>
        ///     Updates a Tube in this Tally
        /// </summary>
        /// <param name="t">Tube to update</param>
        public Task<bool> UpdateTube(Tube t)
        {
            return Task.Run(() => DbAdapter.Instance.UpdateInTally(this, t));
        }

        /// <summary>
        ///     Gets all the Tubes listed on this Tally
        /// </summary>
        /// <returns>Tube list</returns>
        public List<Tube> GetTubes()
        {
            return DbAdapter.Instance.GetTubes(this.Id);
        }

        public List<Tube> GetTubesWitoutStandHeaders()
        {
            // Reads the tubes from the database on every call, then drops stand-header tubes.
            return GetTubes().Where(tube => !tube.IsStandHeader).ToList();
        }

        public async Task FillTubesWithCloudData_Azure(List<Tube> tubes, bool versionFlag = true)
        {
            try
            {
                List<DataModel> cloudData;
                
                Logger.Info("FillTubesWithCloudData_Azure()", $"Starting FillTubesWithCloudData_Azure. Tubes received: {tubes?.Count ?? 0}, versionFlag: {versionFlag}");
                
                
                // Returns null only when the web client itself returned null; otherwise a model is
                // always returned, possibly empty, so the null-conditional accesses below cover
                // both cases.
                var modifiesCodes = await GetCloudAttributes_Azure(tubes, versionFlag);

                cloudData = modifiesCodes?.dataModel;
                
                Logger.Info("FillTubesWithCloudData_Azure()", $"Cloud data retrieved successfully. Model count: {modifiesCodes?.dataModel?.Count() ?? 0}");

                // Tally-level additional data is taken only when the cloud answered with exactly
                // one model.
                if (modifiesCodes?.dataModel?.Count() == 1)
                {
                    AdditionalDataTube = modifiesCodes?.dataModel.FirstOrDefault()?.additionalData;
                    Logger.Info("FillTubesWithCloudData_Azure()", $"AdditionalDataTube assigned successfully.");
                }
                
                // CheckForSubaComponents works on the same list instance it is given, so the
                // caller's list sees any removals, insertions and reordering.
                tubes = CheckForSubaComponents(tubes, cloudData);
                Logger.Info("FillTubesWithCloudData_Azure()", $"CheckForSubaComponents executed successfully.");
                SetCloudData_Azure(tubes, cloudData);
                Logger.Info("FillTubesWithCloudData_Azure()", $"SetCloudData_Azure executed successfully.");

                Logger.Info("FillTubesWithCloudData_Azure()", $"FillTubesWithCloudData_Azure completed successfully.");

            }
            catch (Exception ex)
            {
                Logger.Error("Error in FillTubesWithCloudData_Azure", ex.Message);
                // The error is logged and then rethrown so callers still see the failure.
                throw;
            }
        }

        /// <summary>
        /// Matches each tube to its cloud record by comparing urc with the tube Id. Exceptions are
        /// caught per tube, so one bad record is logged and the remaining tubes are still
        /// processed.
        /// </summary>
        private void SetCloudData_Azure(List<Tube> tubes, List<DataModel> cloudData)
        {
            foreach (var tube in tubes)
            {
                var tubeCloudData = cloudData?.FirstOrDefault(x => x.urc == tube.Id);

                try
                {
                    // A record that carries a SubAssNumber entry turns the tube into a
                    // subassembly. It copies the number, the description and the merged dataset,
                    // and keeps only the Dataset and ComponentDescription entries as the tube's
                    // additional data.
                    if (tubeCloudData?.additionalData != null
                        && tubeCloudData.additionalData.Any(a => a.additionalDataName.Equals("SubAssNumber")))
                    {
                        tube.IsSubAssembly = true;
                        tube.SubAssemblyNumber = tubeCloudData.additionalData.Where(a => a.additionalDataName.Equals("SubAssNumber")).FirstOrDefault().additionalDataValue;
                        tube.SubAssemblyDescription = tubeCloudData.additionalData.Where(a => a.additionalDataName.Equals("SubAssDescription")).FirstOrDefault().additionalDataValue;
                        tube.Code.SetDataset(tubeCloudData.dataSet_merge);
                        tube.AdditionalData = tubeCloudData.additionalData.Where(a => a.additionalDataName.Equals("Dataset") || a.additionalDataName.Equals("ComponentDescription")).ToList();
                        tube.Code.HasAddedOrModifiedByCloudFields = true;
                    }

                    else
                    {
                        // Tubes with no matching cloud record still get SetDetails, called with a
                        // null list of modified fields.
                        List<CodeFieldModified> ModifiedFields = null;

                        if (tubeCloudData != null)
                            ModifiedFields = tubeCloudData.EventDataListTocodeFieldModified(tubeCloudData);

                        tube.SetDetails(ModifiedFields);
                    }
                }
                catch (InvalidVersionException ex)
                {
                    Logger.Error("SetDetails_Azure", ex.Message);
                }
                catch (InvalidCodeException exa)
                {
                    Logger.Error("SetDetails_Azure", exa.Message);
                }
                catch (Exception exe)
                {
                    Logger.Error("SetDetails_Azure", exe.Message);
                }
            }
        }

        /// <summary>
        /// Rebuilds the tube list so that each subassembly parent is followed by its components in
        /// the cloud's order. It inserts placeholder tubes for IDs the cloud knows but the list
        /// lacks, and removes components of subassemblies the cloud reports deleted.
        /// TubesNeedUpdate ends up true only when the list was changed.
        /// </summary>
        public List<Tube> CheckForSubaComponents(List<Tube> tubes, List<DataModel> cloudData)
        {
            TubesNeedUpdate = false;

            // With no cloud data, or (below) no record whose dataset starts with the subassembly
            // prefix, the list is returned untouched. In that case deletions are not applied
            // either.
            if (cloudData == null) return tubes;

            List<DataModel> cloudData_014 = new ();
            HashSet<string> deletedSubaIds = new ();
            
            foreach (var item in cloudData) {
                if (item.dataSet_merge is not null && item.dataSet_merge.StartsWith(URC_CODE_SUBASSEMBLY))
                    cloudData_014.Add(item);

                // A record counts as a deleted subassembly only if its SubAssNumber entry reads
                // "SUBA Deleted" and it has no Dataset entries left.
                if (item.additionalData != null &&
                    item.additionalData.Any(ad => ad.additionalDataName == "SubAssNumber" && ad.additionalDataValue == "SUBA Deleted"))
                {
                    if (!item.additionalData.Any(ad => ad.additionalDataName == "Dataset"))
                    {
                        deletedSubaIds.Add(item.urc);
                    }
                }
            }
            if (cloudData_014.Count == 0) 
                return tubes;
            
            if (deletedSubaIds.Count > 0) 
            {
                // Only deleted subassemblies that some tube still references through SubAssemblyId
                // are acted on.
                var removedSubaIds = tubes
                    .Where(t => !string.IsNullOrEmpty(t.SubAssemblyId) && deletedSubaIds.Contains(t.SubAssemblyId))
                    .Select(t => t.SubAssemblyId)
                    .ToHashSet();

                if (removedSubaIds.Count > 0) 
                {
                    // Component tubes of a deleted subassembly are dropped from the list. The
                    // subassembly's own tube is kept but marked "RemoveComponents".
                    tubes.RemoveAll(t =>
                    {
                        if (removedSubaIds.Contains(t.SubAssemblyId)) return true;
                        if (removedSubaIds.Contains(t.Id)) t.SyncStatus = "RemoveComponents";
                        return false;
                    });

                    TubesNeedUpdate = true;
                }
            }

            var newOrderBySuba = new Dictionary<string, List<(string id, string ds)>>();
            var parentByComponent = new Dictionary<string, string>();

            var cloudIds = new HashSet<string>(cloudData.Select(dm => dm.urc));

            foreach (var parent in cloudData_014)
            {
                var parentId = parent.urc;

                // Each non-empty Dataset entry of a parent names one component. The entries are
                // reversed, so the last entry becomes the first component placed after the parent.
                var datasets = parent.additionalData?
                    .Where(ad => ad.additionalDataName == "Dataset" && !string.IsNullOrEmpty(ad.additionalDataValue))
                    .Select(ad => ad.additionalDataValue)
                    .Reverse() ?? Enumerable.Empty<string>();

                var list = new List<(string, string)>();
                foreach (var ds in datasets)
                {
                    // The component ID is the 12 characters starting at index 3 of the dataset
                    // value, so values shorter than 15 characters throw. Every component is added
                    // to cloudIds and mapped back to its parent.
                    var childId = ds.Substring(3, 12);
                    list.Add((childId, ds));
                    cloudIds.Add(childId);
                    parentByComponent[childId] = parentId;
                }

                if (list.Count > 0)
                    newOrderBySuba[parentId] = list;
            }

            var currentIds = new HashSet<string>(tubes.Where(t => !string.IsNullOrEmpty(t.Id)).Select(t => t.Id));
            // If the tubes' non-empty IDs already match exactly the cloud IDs plus component IDs,
            // nothing is reordered. TubesNeedUpdate may still be true from the removal step.
            if (currentIds.SetEquals(cloudIds)) return tubes;

            int total = tubes.Count;
            var indexById = new Dictionary<string, Tube>(total);
            var parentOf = new Dictionary<string, string>(total);
            var firstIndexOfParent = new Dictionary<string, int>();

            // parentOf maps a parent tube to itself and a component tube to its parent.
            // firstIndexOfParent is overwritten on each match, so it ends up holding the last list
            // position of any member of that group; for example, a parent at 2 with components at
            // 3 and 5 gives 5.
            for (int i = 0; i < total; i++)
            {
                var t = tubes[i];
                if (string.IsNullOrEmpty(t.Id)) continue;
                indexById[t.Id] = t;

                if (newOrderBySuba.ContainsKey(t.Id)) parentOf[t.Id] = t.Id;
                else if (parentByComponent.TryGetValue(t.Id, out var subaId)) parentOf[t.Id] = subaId;

                if (parentOf.TryGetValue(t.Id, out var parentId)) firstIndexOfParent[parentId] = i;
            }

            var rebuilt = new List<Tube>(total);
            var placedParents = new HashSet<string>();

            // Each group is emitted once, at the position of its last member, as the parent
            // followed by all its components. Other group members are skipped there, and ungrouped
            // tubes keep their relative order. Groups with no member already in the list are not
            // added.
            for (int i = 0; i < total; i++)
            {
                var tube = tubes[i];
                parentOf.TryGetValue(tube.Id, out var parentId);

                if (!string.IsNullOrEmpty(parentId) && firstIndexOfParent[parentId] == i && !placedParents.Contains(parentId))
                {
                    if (indexById.TryGetValue(parentId, out var parent))
                        rebuilt.Add(parent);
                    else 
                        rebuilt.Add(CreateTube(parentId, null));

                    if (newOrderBySuba.TryGetValue(parentId, out var comps)) {
                        foreach (var (compId, compDs) in comps) {
                            if (indexById.TryGetValue(compId, out var existing)) {
                                rebuilt.Add(existing);
                            } else {
                                // A component missing from the list gets a new tube built from its
                                // full dataset value.
                                rebuilt.Add(CreateTube(compId, compDs));
                            }
                        }
                    }
                    placedParents.Add(parentId);
                }
                else if (string.IsNullOrEmpty(parentId))
                {
                    rebuilt.Add(tube);
                }
            }

            tubes.Clear();
            tubes.AddRange(rebuilt);

            TubesNeedUpdate = true;
            return tubes;

            // Builds a placeholder tube attached to this tally and flags it "Added" with
            // cloud-modified code. Without a dataset, the tube gets a fresh GUID and a code
            // created from the urc; with one, both the tube and its code are created from the
            // dataset.
            Tube CreateTube(string urc, string dataset) {
                if (string.IsNullOrEmpty(dataset)) {
                    var newTube = new Tube(Id, System.Guid.NewGuid().ToString(), DateTime.Now, 0, 0, -1, null, null, null, false, 0, 0, 0, false, false, false, "", "", "", "", "");
                    var newCode = Code.CreateCode(Id, urc, 0, string.Empty, 0, null, 0);
                    newCode.HasAddedOrModifiedByCloudFields = true;
                    newTube.SyncStatus = "Added";
                    newTube.Code = newCode;
                    return newTube;
                }
                else {
                    var newTube = new Tube(Id, dataset, DateTime.Now, 0, 0, -1, null, null, null, false, 0, 0, 0, false, false, false, "", "", "", "", "");
                    var newCode = Code.CreateCode(Id, dataset);
                    newCode.HasAddedOrModifiedByCloudFields = true; 
                    newTube.SyncStatus = "Added";
                    newTube.Code = newCode;
                    return newTube;
                }
            }
        }

        public async Task<List<Tube>> LoadTubes(List<Tube> tubes)
        {
            // An empty list skips both steps. Codes are created before the cloud data is applied
            // because SetCloudData_Azure writes into tube.Code.
            if (tubes.Count > 0)
            {
                CreateCodes(tubes);
                await FillTubesWithCloudData_Azure(tubes);
            }
            return tubes;
        }

        /// <summary>
        /// A tube whose code cannot be created is logged and skipped, so the rest of the list still
        /// gets codes.
        /// </summary>
        static void CreateCodes(List<Tube> tubes)
        {
            foreach (var tube in tubes)
            {
                try
                {
                    tube.CreateCode();
                }
                catch (InvalidVersionException ex)
                {
                    Logger.Error("LoadTubes", ex.Message);
                }
                catch (InvalidCodeException exa)
                {
                    Logger.Error("LoadTubes", exa.Message);
                }
                catch (Exception exe)
                {
                    Logger.Error("LoadTubes", exe.Message);
                }
            }
        }

        public void CheckTubesDifferencesWithMaterialReference(List<Tube> tubes, Tube tubeComparator)
        {
            if (!tubes.Any()) return;

            // Differences are marked for every tally type except marking tallies that hold
            // subassemblies. Those tallies still run the comparison, but with marking switched
            // off.
            var needMarkDifferences = (Type != "tallys_marking")
                || (Type == "tallys_marking" && !((TallyMarking)this).IsSubAssemblies);

            tubes.ForEach(tube =>
            {
                tube.CheckDifferences(tubeComparator, needMarkDifferences);
            });
        }

        /// <summary>
        /// Check if code has been changed and update tubes in local database
        /// </summary>
        /// <example>
        /// <code>
        /// var tubes = tally.GetTubes();
        /// await tally.UpdateTubeIfCodeHasChanged(tubes);
        /// </code>
        /// </example>
        public async Task UpdateTubeIfCodeHasChanged(List<Tube> tubes, bool updateAllTubes = false)
        {
            if (!tubes.Any()) return;

            // Runs on the thread pool and awaits each UpdateTube in turn, so tubes are written one
            // after another. Passing updateAllTubes as true writes every tube, not only those with
            // changed code or cloud fields.
            await Task.Run(async () =>
            {
                foreach (var tube in tubes)
                {
                    if (updateAllTubes || tube.CodeHasChanged || tube.CloudFieldsHasChanged)
                    {
                        await UpdateTube(tube);
                    }
                }
            });
        }

        /// <summary>
        /// Returns an empty PipesDataModel, never null, when downloading is disabled, the list is
        /// empty or there is no internet access. A null comes back only when the web client returns
        /// null, after an error dialog.
        /// </summary>
        public static async Task<PipesDataModel> GetCloudAttributes_Azure(List<Tube> tubes, bool versionFlag = true)
        {
            IDialogService dialogService = DependencyService.Resolve<IDialogService>();

            // if connection setting declared and is different from "Cloud Service" does not download the attributes

            if (Settings.GetInt("CONNECTION_SETTINGS") != 2)
                return new PipesDataModel();

            if (!tubes.Any())
                return new PipesDataModel();

            // if there is no connection, it does not download the attributes
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                return new PipesDataModel();
            }

            PipesDataModel tubesAttributes = new PipesDataModel();

            tubesAttributes = await WSClient.GetModifiedCodes_Azure(tubes, versionFlag);

            if (tubesAttributes == null)
            {
                Logger.Error("GetCloudAttributes_Azure()", "GetModifiedCodes_Azure() had an error and return a null result, please review the code of GetModifiedCodes_Azure()");
                await dialogService.ShowErrorDialogAsync("Request Error - Server Failed", "An error has occurred in the communication with the method GetModifiedCodes_Azure()");
                return tubesAttributes;
            }

            // A status code of 0 is returned without any dialog.
            if (tubesAttributes.statusCode == 0)
            {
                return tubesAttributes;
            }

            // A status of -1 shows a server-failure dialog with the first error description, if
            // any. Any other status except 200 shows a process-failure dialog with the first error
            // or else the message. In both cases the model is still returned, so callers may use
            // any data it holds.
            if (tubesAttributes.statusCode == -1)
            {
                var cognex = DependencyService.Resolve<ICognex>();
                var error = tubesAttributes.errors?.Count > 0 ? tubesAttributes.errors[0] : null;
                await dialogService.ShowStaticServiceError("Request Error - Server Failed", "An error has occurred in the communication with the server", error?.errorDescription ?? string.Empty);
            }

            else if(tubesAttributes.statusCode != 200)
            {
                var cognex = DependencyService.Resolve<ICognex>();
                string error = string.Empty;
                if (tubesAttributes.errors?.Count > 0)
                {
                    error = tubesAttributes.errors?[0].errorDescription;
                }
                else if (!string.IsNullOrEmpty(tubesAttributes.message))
                {
                    error = tubesAttributes.message;
                }
                
                await dialogService.ShowStaticServiceError("Request Error - Process Failed", "An error has occurred in the process", error);
            }

            return tubesAttributes;
        }

        /// <summary>
        /// Refuses to archive with a blank name, or with a name that another tally (this Id
        /// excluded) already uses. Both cases throw TallyNameException before anything is written.
        /// </summary>
        public bool Archive()
        {
            if (string.IsNullOrWhiteSpace(Name))
            {
                throw new TallyNameException("You must enter a name to archive the tally");
            }

            if (DbAdapter.Instance.TallyNameExists(Name, this.Id))
            {
                throw new TallyNameException("Tally name already exists");
            }

            return DbAdapter.Instance.ArchiveTally(this);
        }

        public bool Delete()
        {
            return DbAdapter.Instance.DeleteTally(this);
        }

        /// <summary>
        /// Only marks the tally dirty; nothing is written until ApplyChanges runs.
        /// </summary>
        public virtual void Update()
        {
            _mustUpdate = true;
        }

        /// <summary>
        /// The base version reports failure, so ApplyChanges keeps the dirty flag unless a subclass
        /// overrides this and returns true.
        /// </summary>
        public virtual bool UpdateData()
        {
            return false;
        }

        /// <summary>
        /// Two-letter code for each known Type, used as the suffix of default names; unknown types
        /// give an empty string.
        /// </summary>
        public string NameInitials()
        { 
            switch (this.Type)
            {
                case "tallys_in":
                    return "TI";
                case "tallys_out":
                    return "TO";
                case "pipe_overview":
                    return "PO";
                case "tallys_inspection":
                    return "TN";
                case "tallys_running":
                    return "RU";
                case "tallys_marking":
                    return "MT";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Produces "TPT-", then DateCreated as 14 digits (year, month, day, hour, minute, second),
        /// a hyphen and the type initials. A running tally therefore gets a name ending in "-RU".
        /// </summary>
        private void SetDefaultArchiveName()
        {
            // DateCreated must have been set before calling this method.
            var stringBuilder = new StringBuilder("TPT-")
                .Append(this.DateCreated.ToString("yyyyMMddHHmmss"))
                .Append("-")
                .Append(this.NameInitials());

            this.Name = stringBuilder.ToString();
        }

        /// <summary>
        /// Orders tallies by TmStmp, oldest first.
        /// </summary>
        public int CompareTo(Tally other)
        {
            return this.TmStmp.CompareTo(other.TmStmp);
        }

        #region Tally Data

        public struct CData
        {
            public string Name { get; set; }

            public string Value { get; set; }
        }

        /// <summary>
        /// The base returns a new empty list on every read; subclasses override it to supply
        /// name/value pairs.
        /// </summary>
        public virtual List<CData> ContextData
        {
            get { return new List<CData>(); }
        }
        #endregion

        #region Totals
        /// <summary>
        /// Display totals, each already formatted as a string.
        /// </summary>
        public struct Totals
        {
            public string OverallLength { get; set; }

            public string SubAssemblyOverallLength { get; set; }
            public string RunningLength { get; set; }

            public string Weight { get; set; }

            public string PipeCount { get; set; }

            public string StandCount { get; set; }

            public string SurplusPipeCount { get; set; }
        }
        #endregion

        /// <summary>
        /// Passes the given string-to-integer map to the database on the thread pool, to store tube
        /// orders for this tally.
        /// </summary>
        public Task<bool> AddOrUpdateModifiedTubesOrders(IDictionary<string, int> modifiedTubes)
        {
            return Task.Run(() => DbAdapter.Instance.UpdateTallyTubeOrders(this, modifiedTubes));
        }
    }
}
