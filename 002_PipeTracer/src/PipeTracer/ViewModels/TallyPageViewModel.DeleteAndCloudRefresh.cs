/*
 * Deletes marked tubes, renumbers the tally and pulls fresh cloud data into the main and surplus
 * lists. It also holds helpers for tube detail, length display mode, scan-method choice and read
 * results. Deletion and cloud refresh both finish by rebuilding derived state. ReindexTubesAsync
 * renumbers Sequential from the bottom of TubesList and persists only the positions that changed.
 * RefreshTubes_Azure refreshes the reference tube first, then every tube, then sub-assemblies, and
 * only then are the lists replaced. Read results arrive through GetResultData, which may reopen
 * the camera or the length editor so the next read follows directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Humanizer;
using Newtonsoft.Json;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using PipeTracer.Views;
using PipeTracerShared.Model;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Utilities;
using Prism.AppModel;
using Prism.Common;
using Prism.Navigation;
using BelreTo.Controls.CustomDialogs.Services;
using Rg.Plugins.Popup.Services;
using PipeTracerShared.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using EssentialsVoid = System.Threading.Tasks.Task;
using Plugin.FirebaseCrashlytics;
using static PipeTracer.ViewModels.TubeDetailPageViewModel;
using ICognex = PipeTracer.Interfaces.ICognex;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel : ViewModelBase, IApplicationLifecycleAware, IZebraStatusListener, IDestructible
    {
        /// <summary>
        /// Runs only when at least one tube is marked in either list, and a marked sub-assembly in
        /// the surplus list stops everything with an error before confirmation is asked. After
        /// deleting, the order matters: the general list is rebuilt, Sequential is renumbered and
        /// persisted, totals are recalculated, marks are cleared, and only then are the remaining
        /// tubes compared with the reference tube. Being async void, callers cannot await it or
        /// catch its exceptions.
        /// </summary>
        private async void DeleteTubes()
        {
            if (TubesList.Where(t => t.IsMarked).Any() || SurplusList.Where(t => t.IsMarked).Any())
            {
                if (SurplusList.Where(t => t.IsSubAssembly && t.IsMarked).Any())
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "To carry out this operation, first discard the sub-assembly as surplus.");
                    return;
                }

                if (await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation, LenguageResource.Text_RemoveTube, LenguageResource.LabelYes, LenguageResource.LabelNo))
                {
                    IsBusy = true;
                    // Yields once after IsBusy is set, before the deletion work starts.
                    await Task.Delay(50);

                    // Iterates over a snapshot so that removing items from TubesList inside the
                    // loop does not break the enumeration. Stand headers are skipped here and
                    // handled by DeleteStand further down, and a tube stays listed when DeleteTube
                    // reports false.
                    TubesList.ToList().Where(t => t.IsMarked && !t.IsStandHeader).ForEach(tube =>
                    {
                        if (Tally.DeleteTube(tube).Result)
                        {
                            if (!TubesList.Remove(tube))
                            {
                                // Fallback when the instance is not found by reference: the
                                // position comes from Sequential, which ReindexTubesAsync numbers
                                // from the end. With 5 tubes, Sequential 2 gives index 5 - 2 = 3,
                                // the second-to-last item.
                                TubesList.RemoveAt(TubesList.Count - tube.Sequential);
                            }
                        }
                    });

                    // Eliminando tubos en los surplus si hubiera alguno
                    if (Title == LenguageResource.LabelRunningTally)
                    {
                        if (SurplusList.Count() > 0)
                        {
                            SurplusList.ToList().Where(t => t.IsMarked).ForEach(tube =>
                            {
                                if (Tally.DeleteTube(tube).Result)
                                {
                                    SurplusList.Remove(tube);
                                }
                            });

                            // Eliminando los headers de stand en surplus si fuera necesario
                            if (((TallyRunning)Tally).Tubes_by_Stand != 0)
                            {
                                // Stand headers are handled only when the running tally groups
                                // tubes by stand (Tubes_by_Stand non-zero). Each marked header is
                                // removed through DeleteStand, using its stand number and the list
                                // it belongs to.
                                SurplusList.Where(x => x.IsStandHeader && x.IsMarked).ToList().ForEach(tube => DeleteStand(tube.StandNumber, SurplusList));
                            }
                        }

                        // Eliminando los headers de stand en main list
                        if (((TallyRunning)Tally).Tubes_by_Stand != 0)
                        {
                            TubesList.Where(x => x.IsStandHeader && x.IsMarked).ToList().ForEach(tube => DeleteStand(tube.StandNumber, TubesList));
                        }
                    }

                    if (Tally.Type == "tallys_marking" && (Tally as TallyMarking).IsSubAssemblies)
                    {
                        // For marking tallies with sub-assemblies, tags are reapplied over the
                        // tubes that remain after deletion.
                        SetTagsToSubaComponents(TubesList);
                    }

                    // Grabar Reference Tube
                    if (!Tally.IsOriginalRefTube && !IsThirdPartyYard() && !IsRepairAndRethreading())
                    {
                        // The reference is rebuilt from the bottom entry of TubesList. When there
                        // is none, it has no Dataset, or CanBuildMaterialReference refuses it, the
                        // material reference is cleared instead. The whole step is skipped when
                        // the tally keeps its original reference tube, and for third-party yard
                        // and repair-and-rethreading flows.
                        Tube tube = TubesList.LastOrDefault();
                        if (!string.IsNullOrEmpty(tube?.Dataset) && tube.CanBuildMaterialReference())
                        {
                            await BuildMaterialReference(_dialogService, string.Empty, tube);
                        }
                        else
                        {
                            ClearMaterialReference();
                        }
                    }

                    FillGeneralTubeList();
                    await ReindexTubesAsync();
                    CalculateTotals();
                    MarkAllTubes = false;

                    Tally.CheckTubesDifferencesWithMaterialReference(TubesList.ToList(), ReferenceTube);

                    IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Fire-and-forget wrapper over ReindexTubesAsync for callers that need a void method.
        /// </summary>
        private async void ReindexTubes()
        {
            await ReindexTubesAsync();
        }

        /// <summary>
        /// Walks TubesList from its last item to its first, numbering non-null tubes 1, 2, 3 and so
        /// on, so the bottom entry gets 1 and the top entry the highest number. Only tubes whose
        /// Sequential changed are collected, keyed by Dataset, and sent in one call. Example:
        /// [A(5), B(2), C(1)] leaves C=1 and B=2 unchanged and sets A=3, so only A's Dataset maps
        /// to 3. Two changed tubes with the same Dataset make Dictionary.Add throw.
        /// </summary>
        private async Task ReindexTubesAsync()
        {
            List<Tube> tubes = TubesList.ToList();
            Dictionary<string, int> modifiedTubes = new Dictionary<string, int>();
            int index = 0;

            for (int i = tubes.Count - 1; i >= 0; i--)
            {
                Tube t = tubes.ElementAt(i);
                if (t != null)
                {
                    index++;
                    if (t.Sequential != index)
                    {
                        t.Sequential = index;
                        modifiedTubes.Add(t.Dataset, t.Sequential);
                    }
                }
            }

            await Tally.AddOrUpdateModifiedTubesOrders(modifiedTubes);
        }

        /// <summary>
        /// Does nothing when both lists are empty. For a running tally with surplus tubes, both
        /// lists go through one refresh and are split again by IsSurplus. Otherwise only TubesList
        /// is refreshed and syncSurplusTubes stays empty. Any exception is shown as an error
        /// dialog, and IsBusy is cleared in every case.
        /// </summary>
        private async Task RefreshCloudData()
        {
            try
            {
                if (TubesList.Count == 0 && SurplusList.Count == 0)
                {
                    return;
                }

                IsBusy = true;
                await Task.Delay(100);

                TubeGroup syncTubes = new TubeGroup("Main");
                TubeGroup syncSurplusTubes = new TubeGroup("Surplus");

                if (Tally.Type == "tallys_running" && SurplusList.Count > 0)
                {
                    List<Tube> tubesToSync = TubesList.Concat(SurplusList).ToList();

                    foreach (Tube tube in await RefreshTubes_Azure(tubesToSync))
                    {
                        if (tube.IsSurplus)
                        {
                            syncSurplusTubes.Add(tube);
                        }
                        else
                        {
                            syncTubes.Add(tube);
                        }
                    }

                    syncTubes.GroupHeader = "Main";
                    syncSurplusTubes.GroupHeader = "Surplus";
                    // Stand header totals are updated on the current lists before those lists are
                    // replaced by the refreshed groups.
                    UpdateStandHeaderTotals(TubesList);
                    UpdateStandHeaderTotals(SurplusList);

                    TubesList = syncTubes;
                    SurplusList = syncSurplusTubes;
                }
                else
                {
                    syncTubes = await RefreshTubes_Azure(TubesList);
                    syncTubes.GroupHeader = "Main";
                    UpdateStandHeaderTotals(TubesList);

                    TubesList = syncTubes;
                }

                // ShowAlertSubaDeleted is async void, so the refresh continues while its dialog is
                // open.
                ShowAlertSubaDeleted();

                // Whenever the connection setting is non-zero, the first main-group tube whose
                // running length field is out of range triggers one sound and one dialog. The loop
                // then stops, so further out-of-range tubes and surplus tubes are not reported.
                if (Settings.GetInt("CONNECTION_SETTINGS") != 0)
                {
                    foreach (var item in syncTubes)
                    {
                        if (!item.IsStandHeader)
                        {
                            var runningLengthFld = item.Code.Fields.Where(f => f.GetType() == typeof(FieldRunningLength)).FirstOrDefault();
                            if (runningLengthFld != null)
                            {
                                if ((runningLengthFld as FieldRunningLength).IsOutRange)
                                {
                                    await PlayOkSound(true);
                                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_overall_lenght_out_range);
                                    break;
                                }
                            }
                        }
                    }
                }

                if (Settings.GetInt("CONNECTION_SETTINGS") == 1)
                {
                    // With connection setting 1, sub-assemblies in both refreshed groups have
                    // their cloud-modified flag reset.
                    syncTubes.Where(x => x.IsSubAssembly).ForEach(t => t.Code.HasAddedOrModifiedByCloudFields = false);
                    syncSurplusTubes.Where(x => x.IsSubAssembly).ForEach(t => t.Code.HasAddedOrModifiedByCloudFields = false);
                }

                FinishProcessTubes();
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Works on a copy of the given list. An existing ReferenceTube is refreshed on its own
        /// first; without one, the last tube of the list becomes the reference and is refreshed
        /// together with the rest. The sub-assembly result tells UpdateTubeIfCodeHasChanged whether
        /// they were refreshed. For every type except marking tallies, the material reference is
        /// rebuilt and the tubes are compared against it.
        /// </summary>
        private async Task<TubeGroup> RefreshTubes_Azure(IList<Tube> tubesToSync)
        {
            List<Tube> tubes = new List<Tube>(tubesToSync);

            if (ReferenceTube != null)
            {
                List<Tube> list = new List<Tube> { ReferenceTube };
                await Tally.FillTubesWithCloudData_Azure(list, true);
            }
            else
            {
                ReferenceTube = tubes.LastOrDefault();
            }

            await Tally.FillTubesWithCloudData_Azure(tubes, true);
            bool isSubaRefreshed = await RefreshSubAssemblies(tubes);

            //Comprueba que el ultimo tubo no este eliminado en el cloud.(url de materialreference)
            if (Tally.Type != "tallys_marking")
            {
                await BuildMaterialReference(_dialogService, string.Empty, ReferenceTube);
                Tally.CheckTubesDifferencesWithMaterialReference(tubes, ReferenceTube);
            }

            await Tally.UpdateTubeIfCodeHasChanged(tubes, isSubaRefreshed);
            return new TubeGroup(tubes);
        }

        /// <summary>
        /// Returns true only when Tally.TubesNeedUpdate and the shared refresh completed. It
        /// returns false when no update is needed, or on any exception, which is shown as an error
        /// dialog. modifyDB is passed through unchanged. With showAlert false, both the message
        /// dialog and the navigation to RefreshSubAssemblyErrorPage with ErrorList are suppressed.
        /// </summary>
        private async Task<bool> RefreshSubAssemblies(List<Tube> tubes, bool modifyDB = true, bool showAlert = true)
        {
            try
            {
                if (Tally.TubesNeedUpdate)
                {
                    RefreshSubAssembliesResult result = await SubassemblyUtils.RefreshSubAssemblies(Tally, tubes, ContextData.IsRnLengthPrimaryType, modifyDB);

                    if (showAlert)
                    {
                        if (!string.IsNullOrEmpty(result.Message))
                        {
                            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, result.Message);
                        }

                        if (result.ErrorList.Count > 0)
                        {
                            NavigationParameters p = new NavigationParameters
                            {
                                { "ErrorList", result.ErrorList }
                            };

                            await _navigationService.NavigateAsync("RefreshSubAssemblyErrorPage", p);
                        }
                    }

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleError, ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Lists broken sub-assemblies from both lists in one dialog, one line each. The joint
        /// label uses JointNumber for running tallies and Sequential otherwise, and nothing is
        /// shown when there are none.
        /// </summary>
        private async void ShowAlertSubaDeleted()
        {
            List<Tube> SubaBroken = TubesList.Concat(SurplusList).Where(t => t.IsSubAssembly && t.IsBrokenSuba).ToList();

            if (!SubaBroken.Any())
            {
                return;
            }

            List<string> list = SubaBroken.Select(t => $"JT #: {(Tally.Type == "tallys_running" ? t.JointNumber : t.Sequential)} - URC: {t.Id}").ToList();
            await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.LabelBrokenSuba + string.Join("\n", list));
        }

        private async void OpenTubeDetail(Tube tube)
        {
            IsBusy = true;
            // The Id of the bottom entry of TubesList, the one ReindexTubesAsync numbers 1, or
            // null when the list is empty.
            string lastTubeURC = TubesList.LastOrDefault()?.Id;

            NavigationParameters p = new NavigationParameters
            {
                { "Tube", tube },
                { "LastTubeURC", lastTubeURC }
            };

            await _navigationService.NavigateAsync("TubeDetailPage", p);
            IsBusy = false;
        }

        /// <summary>
        /// Toggles between running and overall length on the main thread. The titles follow the new
        /// mode and the main title is saved to settings. Every tube in both lists switches display
        /// mode, then totals and the list header are recomputed. The header receives the inverse
        /// flag, which is true when overall length is now shown.
        /// </summary>
        private async Task ChangeInformationLength()
        {
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                ContextData.IsRnLengthPrimaryType = !ContextData.IsRnLengthPrimaryType;
                ContextData.TotalRnOvLengthTitle = ContextData.IsRnLengthPrimaryType ? LenguageResource.LabelRunningLengthShort : LenguageResource.LabelOverallLengthShort;

                ContextData.TotalSubaRnOvLengthTitle = ContextData.IsRnLengthPrimaryType ?
                    LenguageResource.TotalSubaRnLengthTitle :
                    LenguageResource.TotalSubaOvLengthTitle;

                Settings.Put("LAST_TOTAL_RN_OV_LENGTH_TITLE", ContextData.TotalRnOvLengthTitle);

                TubesList.ToList().ForEach(t =>
                {
                    t.ShowDataInRunningLength = ContextData.IsRnLengthPrimaryType;
                });

                SurplusList?.ToList().ForEach(t =>
                {
                    t.ShowDataInRunningLength = ContextData.IsRnLengthPrimaryType;
                });

                CalculateTotals();
                SetHeaderListView(TubesList.ToList(), !ContextData.IsRnLengthPrimaryType);
            });
        }

        /// <summary>
        /// Builds the selectable devices per platform. On iOS the zebra scanner and asreader
        /// entries are removed and the dpm scanner entry is renamed, so the option named zebra
        /// scanner is the former dpm entry. On Android asreader and dpm scanner are removed. The
        /// list goes out as JSON mapping Id to the upper-case name, which needs distinct Ids.
        /// Removing an entry that was not found (null) just returns false.
        /// </summary>
        private async Task SelectScanMethod()
        {
            try
            {
                List<PipeTracerShared.Model.Device> scanMethods = Catalogs.GetDevices();
                if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                {
                    PipeTracerShared.Model.Device zebra = scanMethods.Where(x => x.Name == "zebra scanner").FirstOrDefault();
                    PipeTracerShared.Model.Device asReader = scanMethods.Where(x => x.Name == "asreader").FirstOrDefault();
                    scanMethods.Remove(zebra);
                    scanMethods.Remove(asReader);

                    scanMethods.Where(x => x.Name == "dpm scanner").ForEach(x => x.Name = "zebra scanner");
                }
                else if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.Android)
                {
                    PipeTracerShared.Model.Device asReader = scanMethods.Where(x => x.Name == "asreader").FirstOrDefault();
                    PipeTracerShared.Model.Device dpm = scanMethods.Where(x => x.Name == "dpm scanner").FirstOrDefault();
                    scanMethods.Remove(asReader);
                    scanMethods.Remove(dpm);
                }

                NavigationParameters p = new NavigationParameters
                {
                    { "ItemsList", JsonConvert.SerializeObject(scanMethods.ToDictionary(k => k.Id, v => v.Name.ToUpper())) },
                    { "RequestCode",1 },
                    { "TitleModal",LenguageResource.TitleSelectScanMethod },
                };

                await _navigationService.NavigateAsync("GenericList2Page", p);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Requests camera permission and returns silently if it is not granted. The current totals
        /// are passed to the scanner page. A CognexIsReady result of 0 selects CameraCognexPage,
        /// and any other value selects CammeraScannerPage. Failures are shown in a dialog and
        /// reported with the method name and message.
        /// </summary>
        public async Task ReadWithCamera()
        {
            try
            {
                var permissionsManager = new PermisionsManager(_dialogService);
                await Permissions.RequestAsync<Permissions.Camera>();
                bool cameraPermission = await permissionsManager.IsCameraPermissionGranted();

                if (!cameraPermission)
                {
                    return;
                }

                NavigationParameters p = new NavigationParameters
                {   { "TotalOvLength", Totals.OverallLength },
                    { "TotalORnLength", Totals.RunningLength },
                    { "Weigth", Totals.Weight },
                    { "PipeCount", Totals.PipeCount },
                    { "IsTallyView", true }
                };

                DependencyService.Register<ICognex>();
                if (DependencyService.Get<ICognex>().CognexIsReady() == 0)
                {
                    await _navigationService.NavigateAsync("CameraCognexPage", p);
                }
                else
                {
                    await _navigationService.NavigateAsync("CammeraScannerPage", p);
                }
            }
            catch (Exception ex)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "ReadWithCamera() - " + ex.Message);
                FirebaseLogger.ReportErrorPresent(new Dictionary<string, string>
                    {
                        {
                            "title_error",
                            $"method ReadWithCamera"
                        },
                        {
                            "detail_error",
                            ex.Message
                        }
                    });
            }
        }

        /// <summary>
        /// Handles a read by request code and ignores other codes. Code 1: after a successful read
        /// that is not a skipped joint, the camera reopens for the next read (after
        /// _volumeKeyReadGap on iOS), unless AutoAdjust is on, in which case the length editor
        /// opens instead. Code 2 ignores the read result: a skipped joint plays the error sound,
        /// otherwise AutoAdjust opens the editor. Exceptions are logged and recorded, not shown.
        /// </summary>
        public override async void GetResultData(int requestCode, int resultCode, string code)
        {
            try
            {
                switch (requestCode)
                {
                    case 1:
                        bool result = await HandleReadResult(code, true, true, null);
                        CheckJoint = await CheckJointSkip();
                        if ((result) && (!AutoAdjust) && (!CheckJoint))
                        {
                            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
                                await Task.Delay(_volumeKeyReadGap);
                            await ReadWithCamera();
                        }
                        else if ((result) && (AutoAdjust) && (!CheckJoint))
                        {
                            AutoOpenEditLength("");
                        }
                        break;
                    case 2:
                        await HandleReadResult(code, true, true, null);
                        CheckJoint = await CheckJointSkip();
                        if (CheckJoint)
                        {
                            PlayErrorSound();
                        }
                        else if ((AutoAdjust) && (!CheckJoint))
                        {
                            AutoOpenEditLength("");
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Error("TallyActivity.GetResultData", ex.Message);
                CrossFirebaseCrashlytics.Current.RecordException(ex);
            }
        }

        /// <summary>
        /// Clears the just-read flag and recomputes each row color. The surplus list is included
        /// only when the page shows a running tally.
        /// </summary>
        private void ClearRecentReadMarks()
        {
            TubesList.ForEach(tube =>
            {
                tube.JustRead = false;
                tube.ColorRowTube = GetRowBackgroundColor(tube);
            });

            if (Title == LenguageResource.LabelRunningTally)
            {
                if (SurplusList.Count() != 0)
                {
                    SurplusList.ForEach(tube =>
                    {
                        tube.JustRead = false;
                        tube.ColorRowTube = GetRowBackgroundColor(tube);
                    });
                }
            }
        }
    }
}
