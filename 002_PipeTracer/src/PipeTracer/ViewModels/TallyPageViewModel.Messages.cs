using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracer.ViewModels.Popups;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using static PipeTracerShared.Model.TallyRunning;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Utilities;
using Prism.AppModel;
using Prism.Navigation;
using BelreTo.Controls.CustomDialogs.Services;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel : ViewModelBase, IApplicationLifecycleAware, IZebraStatusListener, IDestructible
    {
        public bool _jointNumberAscendingNumbering = true;
        private string _currentCodeDetected = string.Empty;
        private string _lastCodeDetected = string.Empty;

        private bool fsv = true;

        private bool fsw = true;

        private readonly object _lock = new object();

        ConcurrentDictionary<Tube, bool> TubeDictionary = new ConcurrentDictionary<Tube, bool>();

        public TallyPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            ContextData = new ContextData(navigationService, styleManager, dialogService);
            _currentTallyRunningType = TallyRunningWorkingMode;
            TubesList = new TubeGroup("Main");
            SurplusList = new TubeGroup("Surplus");
            StandsVisible = _currentTallyRunningType == TallyRunningTypes.Running;
            ConfigureTallyView();
            LoadProductFamilies();
        }

        // Process All messages in all VIews
        private void RegisterMessages()
        {
            UrRegisterMessages();
            //Message from AddManualTubePage
            MessagingCenter.Instance.Subscribe<AddManualTubePageViewModel, Tube>(this, "AddManualTube", async (sender, tube) =>
            {
                try
                {
                    MainThread.BeginInvokeOnMainThread(() => { IsBusy = true; });
                    await AddManualTubeToTally(new List<Tube> { tube });
                }
                catch (Exception e)
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, e.Message);
                }
                finally
                {
                    MainThread.BeginInvokeOnMainThread(() => { IsBusy = false; });
                }
            }, null);

            //Message from AddSubassemblyPage
            MessagingCenter.Instance.Subscribe<CreationSubAssemblyPageModel, Tube>(this, "AddSubAssembly", async (sender, subassembly) =>
            {
                try
                {
                    MainThread.BeginInvokeOnMainThread(() => { IsBusy = true; });

                    for (int i = 0; i < TubesList.Count; i++)
                    {
                        var t = TubesList[i];

                        t.IsTopStand = t.IsMiddleStand = t.IsBottomStand = false;

                        PipeTracer.Utilities.ReorderTopMiddleButtomPositionUtils.SetTopMiddleBottomOrder(i, t, TubesList.Count);
                        t.SubAssemblyId = subassembly.Id;
                        await Tally.UpdateTube(t);
                    }


                    subassembly.Sequential = GetNextSequential();
                    TubesList.Insert(0, subassembly);
                    await Tally.AddTube(subassembly);

                    CodeField length = null;
                    if (ContextData.IsRnLengthPrimaryType)
                    {
                        length = subassembly.RunningLengthField;
                        subassembly.ShowDataInRunningLength = true;
                    }
                    else
                    {
                        length = subassembly.OverallLengthField;
                        subassembly.ShowDataInRunningLength = false;
                    }
                    ContextData.TotalSubAssemblyOvLength = length + " " + length?.GetUnit()?.Abbreviation;
                    // Refres todos los tubos

                    FillGeneralTubeList();

                    ClearRecentReadMarks();
                    ScanMethodIsVIsible = ReadTubesButtonIsVisible = SortBtnVisible = DeleteBtnVisible = CreateSubAssemblyBtnVisible = false;
                }
                catch (Exception e)
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, e.Message);
                }
                finally
                {
                    MainThread.BeginInvokeOnMainThread(() => { IsBusy = false; });
                }
            }, null);

            //Message from AddTubePage
            MessagingCenter.Instance.Subscribe<AddTubePageViewModel, Tube>(this, "AddManualTube", async (sender, tube) =>
            {
                try
                {
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        IsBusy = true;
                        await Task.Delay(200);
                    });

                    var field = ((TallyMarking)Tally).Code.GetCodefieldByAlias("OverallLength");

                    tube.UnitMeasurement = field.GetUnit()?.Abbreviation.ToUpper();
                    var tubes = new List<Tube>
                    {
                        tube,
                    };
                    if (!sender.IsAddByURCSelected)
                    {
                        SendDataTubeListToSAP(tubes);
                        await AddManualTubeToTally(tubes);
                    }
                    else
                    {
                        await AddRepairAndRethreadingTube(true, tubes);
                    }
                }
                catch (Exception e)
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, e.Message);
                }
                finally
                {
                    MainThread.BeginInvokeOnMainThread(() =>
                   {
                       IsBusy = false;
                   });
                }
            }, null);
            //Message from AddTubePage
            MessagingCenter.Instance.Subscribe<AddTubePageViewModel, Tube>(this, "AddAndPrintTube", async (sender, tube) =>
            {
                try
                {
                    MainThread.BeginInvokeOnMainThread(() => { IsBusy = true; });
                    var field = ((TallyMarking)Tally).Code.GetCodefieldByAlias("OverallLength");

                    tube.UnitMeasurement = field.GetUnit()?.Abbreviation.ToUpper();
                    var tubes = new List<Tube>
                    {
                        tube,
                    };
                    if (!sender.IsAddByURCSelected)
                    {
                        SendDataTubeListToSAP(tubes);
                        await AddManualTubeToTally(tubes);
                        TubesList.Where(x => x.Id == tube.Id).ForEach(t =>
                        {
                            t.IsMarked = true;
                        });
                        Print();
                    }
                    else
                    {
                        await AddRepairAndRethreadingTube(true, tubes);
                    }
                }
                catch (Exception e)
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, e.Message);
                }
                finally
                {
                    MainThread.BeginInvokeOnMainThread(() => { IsBusy = false; });
                }
            }, null);

            //Message from SettingsSideBar
            MessagingCenter.Instance.Subscribe<SettingsSideBarPageViewModel, int>(this, "ChangeConnection", async (sender, connectionType) =>
            {
                if (Settings.GetInt("CONNECTION_SETTINGS") != 2)
                {
                    AutoBtnOffAction?.Invoke();
                }
                RefreshBtnVisible = ActivateRefreshButton(connectionType);
                await RefreshCloudData();
            }, null);

            //Message from SettingsSideBar
            MessagingCenter.Instance.Subscribe<SettingsSideBarPageViewModel>(this, "ReloadData", async (sender) =>
            {
                if (isRunning) return;
                try
                {
                    isRunning = true;
                     await Task.Run(async () =>
                    {
                        await LoadTubesData();

                        if (InfoSAP != null)
                        {
                            var reference = GenerateMaterialReference(InfoSAP);
                            if (!string.IsNullOrEmpty(reference))
                            {
                                MatReferenceDisplay = reference;
                            }
                        }
                        else if (!string.IsNullOrEmpty(Tally.ReferenceTube) && Tally.ReferenceTube.Contains(" - "))
                        {
                            MatReferenceDisplay = GenerateMaterialReferenceFromString(Tally.ReferenceTube);
                        }
                    });

                }
                catch (Exception e)
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, e.Message);
                }
                finally
                {

                    isRunning = false;
                }
            }, null);

            //Message from DPM Cognex keydown
            Xamarin.Forms.MessagingCenter.Subscribe<Xamarin.Forms.Application, int>(this, "KeyDown", (sender, evt) =>
            {
                if (ScanMethodSelected != null)
                    if (ScanMethodSelected.Id.Equals(4))
                    {
                        HandleDPMScannerCodeRead(evt);
                    }
            });

            Xamarin.Forms.MessagingCenter.Subscribe<Xamarin.Forms.Application>(this, "VolumeDowmKey", (sender) =>
            {
                ReadWithVolumeDownKey();
            });
        }

        private void SendDataTubeListToSAP(List<Tube> tubes)
        {
            var tallyMarking = (TallyMarking)Tally;
            var sapYardType = tallyMarking.OrderType.Id;
            if (sapYardType != 4)
            {
                sapYardType = sapYardType == 1 ||
                            sapYardType == 2 ? 1
                                          : 2;

                var sapOrderSales = long.Parse(tallyMarking.Order);
                var sapItemPosition = int.Parse(tallyMarking.Item);

                Baptizer.PostTubeListInfoToSAP(sapYardType, sapOrderSales, sapItemPosition, tubes);
            }
        }

#if REPEATED_MEMBER // built once: the current AddRepairAndRethreadingTube(bool, List<Tube>) in TallyPageViewModel.ScrapsAndScannedTubes.cs
        private async Task AddRepairAndRethreadingTube(List<Tube> tubes, bool isManualScan)
        {
            await ProcessTubes(false, false, tubes, null, isManualScan);

            var ureds = tubes[0].Id;
            var message = $"{LenguageResource.LabelAlertTubeAdded}\n{LenguageResource.Ureds}: {ureds}";

            var result = await _dialogService.ShowMessageAsync("", message,
                            new MessageAction() { ActionText = LenguageResource.LabelOk, ActionType = MessageActionType.AcceptSuccess },
                            null);
            try
            {
                if (result.LastPressedAction.ActionText == LenguageResource.LabelOk)
                {
                    message = tubes[0].JointNumber > 0 ? $"{LenguageResource.TubeNumberIsEqual} Jt#{tubes[0].JointNumber}." : "";
                    if (Tally.Type.Equals(PipeTracerShared.RepositoryPaths.PATH_TALLY_OUT_FOR_BROACHING) &&
                        TubesList.Count > 2 && TubesList[1].IsStandHeader)
                    {
                        message = $"{LenguageResource.JointNumberMessage} Jt#{TubesList[2].JointNumber}";
                    }
                    else if (tubes[0].MissingStand)
                    {
                        ureds = $"{LenguageResource.Ureds}: {ureds}";
                        message = $"{message}\n{LenguageResource.LabelAlertLastTubeMissingStand} {ureds}";
                    }

                    var result2 = await _dialogService.ShowMessageAsync("", message,
                                                       new MessageAction() { ActionText = LenguageResource.LabelLoadTube, ActionType = MessageActionType.Cancel },
                                                      null);
                    if (result2.LastPressedAction.ActionText == LenguageResource.LabelLoadTube)
                    {
                        MessagingCenter.Instance.Send(this, "NavigateToView", (int)DependencyServices.Views.ADD_MANUAL_TUBE_VIEW);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
#endif

        private bool IsThirdPartyYard()
        {
            if (Tally is TallyOut)
            {
                bool thirdPartyYard;
                var strThirdPartyYard = ((TallyOut)Tally).ContextData.Where(u => u.Name.Equals("Third Party Yard")).FirstOrDefault().Value;
                Boolean.TryParse(strThirdPartyYard, out thirdPartyYard);

                if (thirdPartyYard)
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsRepairAndRethreading()
        {
            if (Tally.Type == "tallys_marking" &&
                ((TallyMarking)Tally).OperationType == BaptizerOperationType.RepairAndRethreading)
            {
                return true;
            }

            return false;
        }

#if REPEATED_MEMBER // built once: the fuller AddManualTubeToTally in TallyPageViewModel.ManualTubes.cs
        private async Task AddManualTubeToTally(List<Tube> tubes)
        {
            var hasSubAssembly = tubes.Any(t => t.IsSubAssembly);

            if (!hasSubAssembly)
            {
                await ProcessTubes(false, false, tubes);
                return;
            }

            await BuildSubAssembly(tubes);
        }
#endif

        public async Task<bool> CheckJointSkip()
        {
            if (TubesList.Count >= 2 && Settings.GetInt("SEQUENCE_TUBE_ALERT") == 1)
            {
                var number1 = TubesList[0].Sequential;
                var number2 = TubesList[1].Sequential;

                if (Tally.Type == "tallys_running")
                {
                    number1 = TubesList[0].JointNumber;
                    number2 = TubesList[1].JointNumber;

                    if (TubesList.Count > 2 && TubesList[1].IsStandHeader) // If second tube it's a stand..
                    {
                        number2 = TubesList[2].JointNumber; // ...take third one.
                    }
                }

                if ((number2 + 1) != number1) //If not sequential alert, show alert and don't add the tube.
                {
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention,
                        string.Format("The new joint number added is not sequential: Jt#{0}", number1));
                    return true;
                }
            }

            return false;
        }

        private async Task<bool> BuildSubAssembly(List<Tube> subaTubes)
        {
            // We need only get the tubes names to fill out the subA object
            var subassembly = subaTubes.FirstOrDefault(t => t.IsSubAssembly);
            var componentTubes = subaTubes.Where(t => !t.IsSubAssembly).ToList();
            var isSubaHeaderAddedFromCloud = subassembly.SyncStatus == "Added";

            var scannedComponentUrcs = componentTubes
                                            .Where(t => String.IsNullOrEmpty(t.SyncStatus))
                                            .Select(t => t.Id)
                                            .ToList();

            var subaUrcs = new HashSet<String>(componentTubes.Select(t => t.Id));

            var allReadTubes = TubesList.Where(t => subaUrcs.Contains(t.Id)).ToList();
            var surplusReadTubes = SurplusList.Where(t => subaUrcs.Contains(t.Id)).ToList();

            if (allReadTubes.Any() || surplusReadTubes.Any())
            {
                foreach (var tube in allReadTubes.Concat(surplusReadTubes))
                {
                    tube.AlreadyRead = true;
                    tube.ColorRowTube = GetRowBackgroundColor(tube);
                }
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelSubAPipesAlreadyInTheTally);
                return await Task.FromResult(false);
            }

            var tubesInSubA = subassembly.AdditionalData?.Where(ad => ad.additionalDataName == "Dataset").ToList() ?? new List<AdditionalData>();
            var compDescDict = subassembly.AdditionalData?.Where(ad => ad.additionalDataName == "ComponentDescription")
                                                          .ToDictionary(ad => ad.additionalDataUM, ad => ad.additionalDataValue) ?? new Dictionary<String, String>();

            var tubesToProcess = new List<Tube>();

            for (var index = 0; index < tubesInSubA.Count; index++)
            {
                var rawUrc = tubesInSubA[index].additionalDataValue;

                var urcToFind = rawUrc.Substring(3, 12);

                // Filter by "Id" and "UniqueRefCode" fields, becasuse scanning can read URC or URED
                var tube = componentTubes.FirstOrDefault(t => t.Id == urcToFind || t.UniqueRefCode?.ToString() == urcToFind);

                if (tube == null)
                {
                    // Parse the data string, return a tube list (surplus or not).
                    tube = (await ProcessReadResult(rawUrc, null)).FirstOrDefault(t => t.Id == urcToFind || t.UniqueRefCode.ToString() == urcToFind);
                }

                tube.SyncStatus = string.Empty;
                tube.SubAssemblyId = subassembly.Id;
                tube.IsVisible = false;
                tube.JointNumber = 0;
                tube.IsNonQuadebex = tube.Code.Version == "015" || tube.Code.Version == "996";

                tube.ComponentDescription = compDescDict.TryGetValue(tubesInSubA[index].additionalDataUM, out var value) ? value : null;

                PipeTracer.Utilities.ReorderTopMiddleButtomPositionUtils.SetTopMiddleBottomOrderSubAssembly(index, tube, tubesInSubA.Count);

                tubesToProcess.Add(tube);
            }
            subassembly.SubAssemblyDetailIsVisible = false;
            tubesToProcess.Add(subassembly); // Subassembly header

            await ProcessTubes(false, false, tubesToProcess, subassembly, false);

            if (isSubaHeaderAddedFromCloud)
            {
                subassembly.SyncStatus = string.Empty;

                var tubeStrs = scannedComponentUrcs.Count == 1 ? $"{scannedComponentUrcs[0]} is" : $"{String.Join(" and ", scannedComponentUrcs)} are";
                var tubeJtNumber = Tally.Type == "tallys_running" ? subassembly.JointNumber : subassembly.Sequential;
                var message = string.Format(LenguageResource.LabelSubAssemblyAdded, tubeStrs, subassembly.Id, tubeJtNumber);
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, message);

                return await Task.FromResult(false);
            }

            return await Task.FromResult(true);
        }

        public void UrRegisterMessages()
        {
            MessagingCenter.Instance.Unsubscribe<AddManualTubePageViewModel, Tube>(this, "AddManualTube");
            MessagingCenter.Instance.Unsubscribe<AddTubePageViewModel, Tube>(this, "AddManualTube");
            MessagingCenter.Instance.Unsubscribe<CreationSubAssemblyPageModel, Tube>(this, "AddSubAssembly");
            MessagingCenter.Instance.Unsubscribe<SettingsSideBarPageViewModel, int>(this, "ChangeConnection");
            MessagingCenter.Instance.Unsubscribe<SettingsSideBarPageViewModel>(this, "ReloadData");
            MessagingCenter.Instance.Unsubscribe<EditOverallLengthPageViewModel>(this, "ReloadData");
            MessagingCenter.Instance.Unsubscribe<Xamarin.Forms.Application, int>(this, "KeyDown");
            MessagingCenter.Instance.Unsubscribe<Xamarin.Forms.Application>(this, "VolumeDowmKey");
            //Printer message
            MessagingCenter.Instance.Unsubscribe<AddTubePageViewModel, Tube>(this, "AddAndPrintTube");
        }

        bool ftu = true;
        List<DynamicField> _dynamicFields = new List<DynamicField>();

    }
}
