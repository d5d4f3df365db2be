/*
 * Turns raw scan text into tubes and sends a single tube into the repair-and-rethreading edit
 * flow. ProcessReadResult parses one dataset or a bulk list under a semaphore, rejects
 * sub-assembly conflicts for sub-assembly marking tallies, and fills the tubes with cloud data.
 * AddRepairAndRethreadingTube takes the last tube of such a list. It either marks an already
 * listed unread row as read, or validates the tube against the SAP dynamic fields and opens the
 * edit page with order, code-field and additional-data parameters. Both methods work on the Tally,
 * TubesList, InfoSAP and _dynamicFields state shared across the view model.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Prism.Navigation;
using Newtonsoft.Json;
using Humanizer;
using PipeTracerShared.Model;
using PipeTracer.Globalization;
using PipeTracerShared.Utilities;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Enums;
using PipeTracerShared.Interfaces;
using PipeTracerShared.Services;
using PipeTracer.Utilities;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel : ViewModelBase, Prism.AppModel.IApplicationLifecycleAware, IZebraStatusListener, Prism.Navigation.IDestructible
    {
        #region Add SubAssemblies & Scraps
        /// <summary>
        /// Ends in one of three ways: an error dialog, a matching pending row marked as read with
        /// no navigation, or navigation to the edit page. An empty list leaves tube null, so the
        /// UniqueRefCode access below throws and the catch shows the message.
        /// </summary>
        private async Task AddRepairAndRethreadingTube(bool isManualScan, List<Tube> tubes)
        {
            try
            {
                // Manually entered tubes are filled with cloud data before any check; other
                // callers pass their tubes as they are.
                if (isManualScan)
                {
                    await Tally.FillTubesWithCloudData_Azure(tubes, true);
                }
                    
                // Holds the URC of the first sub-assembly tube as text, or null when there is none
                // or tubes is null; a non-null value blocks the repair.
                var hasSubAssemblies = tubes?.FirstOrDefault(tube => tube.IsSubAssembly)?.UniqueRefCode.ToString();
                if (hasSubAssemblies != null)
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, $"URC is part of SUBA {hasSubAssemblies} and it can not be repaired. Please remove it from the SUBA URC to continue");
                }
                else
                {
                    var tube = tubes.LastOrDefault();

                    // A row already listed with the same URC, not yet read and still NOTREPORTED
                    // is taken as the expected tube: it is only flagged as read and recolored.
                    var tempTube = TubesList.FirstOrDefault(tube_ =>
                        tube_.UniqueRefCode == tube.UniqueRefCode
                        && tube_.AlreadyRead == false
                        && tube_.Result.Equals(TubeResult.NOTREPORTED)
                    );

                    if (tempTube != null)
                    {
                        tempTube.AlreadyRead = true;
                        // Looks the first row with that URC up again and recolors it from the
                        // updated tube, so the colour reflects AlreadyRead being true.
                        TubesList.Where(tube_ => tube_.UniqueRefCode == tempTube.UniqueRefCode).FirstOrDefault().ColorRowTube = GetRowBackgroundColor(tempTube);
                        return;
                    }

                    // ValidateAttributesSAP signals success with the literal "OK"; any other
                    // string is the message shown, and the tube is not opened.
                    var msgError = ValidateAttributesSAP(tube, this._dynamicFields);

                    if (msgError != "OK")
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, msgError);
                        return;
                    }

                    // Direct cast: this path needs a TallyMarking tally, otherwise the cast throws
                    // and the catch reports it.
                    var tallyMarking = (TallyMarking)Tally;
                    var orderSAP = tallyMarking?.Order;
                    var itemSAP = tallyMarking?.Item;
                    // Standard, Connection and MakeUpLoss are read from the tally's code; a
                    // missing field yields null for that parameter.
                    var manufacturingNorm = tallyMarking.Code.GetCodefieldByAlias("Standard")?.OriginalData;
                    var connection = tallyMarking.Code.GetCodefieldByAlias("Connection")?.OriginalData;
                    var makeUpLoss = tallyMarking.Code.GetCodefieldByAlias("MakeUpLoss")?.DblData.ToString();
                    // The recommended thread compound is the DST code of the SAP attribute "ETC",
                    // or null when InfoSAP is null or lacks it.
                    var RecommendedThreadCompound = InfoSAP?.Where(p => p.AttributeId.Equals("ETC"))
                                    .FirstOrDefault()?.DSTCode;
            
                    tube.Sequential = GetNextSequential();
                    var baptims_with_ref = SetOrderItemUtils.SetOrderItem(tallyMarking.OrderType.Id, orderSAP, itemSAP);
                    // The "baptims_with_ref" entry is updated in place when present and added
                    // otherwise, so repeated calls do not stack entries with that name.
                    Tally.AdditionalDataTube ??= new List<AdditionalData>();
                    var additionalData = Tally.AdditionalDataTube.FirstOrDefault(x => x.additionalDataName == "baptims_with_ref");
                    if (additionalData != null)
                        additionalData.additionalDataValue = baptims_with_ref;
                    else
                        Tally.AdditionalDataTube.Add(new AdditionalData { additionalDataName = "baptims_with_ref", additionalDataValue = baptims_with_ref });
                    // The additional data reaches the edit page as a JSON string, not as the list
                    // object.
                    string jsonAdditionalData = JsonConvert.SerializeObject(Tally.AdditionalDataTube);

                    var navigationParams = new NavigationParameters
                    {
                        {"Tube", tube},
                        {"AdditionalData", jsonAdditionalData},
                        {"Order", orderSAP},
                        {"Item", itemSAP},
                        {"ManufacturingNorm", manufacturingNorm},
                        {"Connection", connection},
                        {"MakeUpLoss", makeUpLoss},
                        {"RecommendedThreadCompound", RecommendedThreadCompound}
                    };

                    // The listener context is switched to EditLengthPopUp before navigating.
                    ChangeAlrinorListenerContext?.Invoke(this, AlrinorListener.EditLengthPopUp);
                    await _navigationService.NavigateAsync("EditRepairAndRethreadingPage", navigationParams);
                }
            }
            catch (Exception e)
            {
                // Failures are logged, sent to Crashlytics and shown to the user; they are not
                // rethrown.
                Logger.Error("TallyPageViewModel", $"AddRepairAndRethreadingTube: {e.Message}");
                Plugin.FirebaseCrashlytics.CrossFirebaseCrashlytics.Current.RecordException(e);
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, e.Message);
            }
        }
        #endregion

        #region Process Scanned Tubes
        /// <summary>
        /// Returns the parsed tubes, null when a sub-assembly check fails, or throws. Calls are
        /// serialized by _semaphoreSlim, which the finally block releases on every exit, including
        /// the early null returns.
        /// </summary>
        public async Task<List<Tube>> ProcessReadResult(string dataset, List<string> massiveResult = null)
        {
            await _semaphoreSlim.WaitAsync();
            List<Tube> tubes = new List<Tube>();
            try
            {
                List<string> sync = new List<string>();
                // With massiveResult null only dataset is parsed; otherwise each bulk entry is
                // parsed and appended in order, and dataset is used only in error events.
                if (massiveResult == null)
                {
                    sync.AddRange(DataSetParser.Instance.Parse(dataset).ToList());
                }
                else
                {
                    foreach (var item in massiveResult)
                    {
                        sync.AddRange(DataSetParser.Instance.Parse(item).ToList());
                    }
                }
                // Each parsed entry goes through AddIfNotExists to build the tube list.
                sync.ToList().ForEach(x => tubes.AddIfNotExists(x));

                // The sub-assembly checks run only for marking tallies that are building
                // sub-assemblies.
                if (Tally.Type == "tallys_marking" && ((TallyMarking)Tally).IsSubAssemblies)
                {
                    PipesDataModel pipedata = await PipeTracerShared.Model.Tally.GetCloudAttributes_Azure(tubes, true);
                    var urcList = TubeUtils.GetTubeIds(tubes);
                    foreach (var urcItem in urcList)
                    {
                        var urcRecord = pipedata?.dataModel?.FirstOrDefault(x => x.urc == urcItem);
                        // A URC whose merged cloud dataset has code version "014" is rejected with
                        // the already-sub-assembly message, and the whole read returns null.
                        if (urcRecord != null && Code.GetCodeVersion(urcRecord.dataSet_merge) == "014")
                        {
                            await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Label_urc_already_subassembly);
                            return null;
                        }

                        // A URC whose cloud additional data carries a suba_id belongs to another
                        // sub-assembly; the id goes into the message and the read is aborted.
                        string suba_id = urcRecord?.additionalData?.FirstOrDefault(x => x.additionalDataName == "suba_id")?.additionalDataValue;
                        if (!string.IsNullOrEmpty(suba_id))
                        {
                            await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(URC_BELONGS_SUBA, suba_id));
                            return null;
                        }
                    }
                }

                await Tally.FillTubesWithCloudData_Azure(tubes, true);
            }
            catch (InvalidVersionException e)
            {
                // Version and code errors are reported with the first tube's URC, if any, and then
                // rethrown unchanged.
                FirebaseLogger.SendReadErrorEvent(dataset, e.Message, ScanMethodSelected?.Name, tubes.FirstOrDefault()?.UniqueRefCode.ToString());
                Logger.Error("ProcessReadResult", e.Message);
                throw;
            }
            catch (InvalidCodeException e)
            {
                FirebaseLogger.SendReadErrorEvent(dataset, e.Message, ScanMethodSelected?.Name, tubes.FirstOrDefault()?.UniqueRefCode.ToString());
                Logger.Error("ProcessReadResult", e.Message);
                throw;
            }
            catch (IgnoreCodeException e)
            {
                // IgnoreCodeException is only logged; execution falls through and returns whatever
                // tubes were built before it was thrown.
                FirebaseLogger.SendReadErrorEvent(dataset, e.Message, ScanMethodSelected?.Name, tubes.FirstOrDefault()?.UniqueRefCode.ToString());
                Logger.Error("ProcessReadResult", e.Message);
            }
            catch (Exception e)
            {
                FirebaseLogger.SendReadErrorEvent(dataset, e.Message, ScanMethodSelected?.Name, tubes.FirstOrDefault()?.UniqueRefCode.ToString());
                Logger.Error("ProcessReadResult", e.Message);
                // Any other failure is replaced by a localized wrong-code exception; the original
                // message reaches only the logs and the read-error event.
                throw new Exception(LenguageResource.Text_wrong_code_field);
            }
            finally { _semaphoreSlim.Release(); }
            return tubes;
        }
        #endregion
    }
}
