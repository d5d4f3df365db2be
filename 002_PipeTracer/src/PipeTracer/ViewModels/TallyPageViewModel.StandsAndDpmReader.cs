/*
 * Manages stands, buffers keyboard input from a DPM scanner, and handles a few list, count and
 * send actions of the tally page. A stand is a group of tubes under a synthetic header tube. Stand
 * numbers come from the headers found in TubesList and SurplusList. CreateStand builds a header
 * whose overall and running lengths are the sums of its members, persists members and header
 * through Tally, re-inserts them in the list and refreshes the counts; BreakStand, DeleteStand and
 * UpdateStandHeaderTotals undo or resync that grouping. DPM characters are collected under
 * syncLock and flushed by a repeating timer once input has been idle, then trimmed and passed to
 * HandleReadResult.
 */
using IntelliAbb.Xamarin.Controls;
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using PipeTracer.Utilities;
using PipeTracer.Views;
using Plugin.SimpleAudioPlayer;
using Prism.AppModel;
using Prism.Common;
using Prism.DryIoc;
using Prism.Navigation;
using Prism.Plugin.Popups;
using Prism.Services;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Utilities;
using RedCorners;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration;
using BelreTo.Controls.CustomDialogs.Services;
using Color = Xamarin.Forms.Color;
using Colors = Xamarin.Forms.Color;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel : ViewModelBase, IApplicationLifecycleAware, IZebraStatusListener, IDestructible
    {
        #region Stand Utility Methods

        /// <summary>
        /// Example: headers 3 and 5 give 6 when ascending and 2 when descending; with no headers
        /// the result is 1. Descending numbering can reach 0 or below, which CreateStand refuses.
        /// </summary>
        private int GetNextStandNumber()
        {
            var standNumberAscendingNumbering = Tally.StandNumberAscendingNumbering;
            var allStandHeaders = GetStandHeaderTubes();
            int standNumber;
            if (!allStandHeaders.Any())
            {
                standNumber = 1;
            }
            else if (standNumberAscendingNumbering)
            {
                standNumber = allStandHeaders.Max(x => x.StandNumber) + 1;
            }
            else
            {
                standNumber = allStandHeaders.Min(x => x.StandNumber) - 1;
            }
            return standNumber;
        }
        private IEnumerable<Tube> GetStandHeaderTubes()
        {
            // Surplus headers are included, so numbers used there count as taken.
            var verifyStandTubes = TubesList.Where(x => x.IsStandHeader).ToList();
            verifyStandTubes.AddRange(SurplusList.Where(x => x.IsStandHeader).ToList());
            return verifyStandTubes;
        }
        /// <summary>
        /// Validates the number, persists the numbering direction if it changed, groups the marked
        /// free tubes under a new header and refreshes the page. With no marked free tubes the Max
        /// call throws; the catch resets IsBusy and rethrows.
        /// </summary>
        private async Task CreateStand(int standNumber, bool numberingAscending)
        {
            try
            {
                IsBusy = true;
                // Numbers must be positive; on failure the create-stand pop-up is shown again so
                // another number can be chosen.
                if (standNumber <= 0)
                {
                    ShowCreateStandPopUp();
                    await Task.Delay(50);
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_stand_number_greater_than_0);
                    IsBusy = false;
                    return;
                }

                // A number carried by any tube in either list, header or member, is refused.
                if (IsStandNumberAlreadyInUse(standNumber))
                {
                    ShowCreateStandPopUp();
                    await Task.Delay(50);
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_Stand_number_in_use);
                    IsBusy = false;
                    return;
                }

                if (Tally.StandNumberAscendingNumbering != numberingAscending)
                {
                    Tally.StandNumberAscendingNumbering = numberingAscending;
                    Tally.Update();
                }

                // Only marked tubes that are neither headers nor already in a stand are grouped.
                var selectedItems = TubesList.Where(x => !x.IsStandHeader && x.IsMarked && x.StandNumber == 0).ToList();

                foreach (var tube in selectedItems)
                {
                    // A code version of "014" stops the whole operation at the first such tube
                    // with the sub-assembly message; that tube is unmarked, while tubes checked
                    // before it keep their marks.
                    if (tube.Code.Version == "014")
                    {
                        tube.IsJointNumberEditVisible = false;
                        tube.IsMarked = false;
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, "You cannot add a Sub-Assembly in a stand.");
                        IsBusy = false;
                        return;
                    }
                }

                // Header totals are plain sums; a tube lacking the OverallLength or RunningLength
                // field adds 0.
                var actualTotalOverallLength = 0d;
                var actualTotalRunningLength = 0d;
                selectedItems.ForEach((tube) =>
                {
                    actualTotalOverallLength += GetOverallLengthValue(tube);
                    actualTotalRunningLength += GetRunningLengthValue(tube);
                });
                // The insertion point is the index the highest-sequential selected tube held
                // before the selection is removed.
                var maxTubeSeq = selectedItems.Max(x => x.Sequential);
                var maxTubeIndex = TubesList.FindIndex(x => x.Sequential == maxTubeSeq);
                var standHeaderTubeData = Code.CreateCode(Tally.Id, string.Empty, 0, string.Empty, actualTotalOverallLength, string.Empty, actualTotalRunningLength);
                // The header gets a fresh GUID id and a code that is empty apart from the two
                // summed lengths, and it takes its sequential before any member does.
                var standHeaderTube = new Tube(Tally.Id, Guid.NewGuid().ToString(), DateTime.Now, 0, 0, GetNextSequential(), string.Empty, string.Empty, standHeaderTubeData, false, 0, standNumber, 0, true, false, false, "", "", "", "","");
                standHeaderTube.StandNumber = standNumber;
                var stand = new List<Tube>() { standHeaderTube };
                stand.AddRange(selectedItems);
                selectedItems.ForEach((tube) =>
                {
                    if (!TubesList.Remove(tube))
                    {
                        TubesList.RemoveAt(TubesList.Count - tube.Sequential);
                    }
                });
                // Maps each member's ReadCode to its new sequential; two selected tubes with the
                // same ReadCode would make Add throw.
                var modifiedTubeOrders = new Dictionary<string, int>();
                var tubeCount = 0;
                // Each member is stamped with the stand number, given a new sequential, unmarked
                // and persisted one at a time.
                foreach (var tube in selectedItems)
                {
                    tube.StandNumber = standNumber;
                    tube.Sequential = GetNextSequential();
                    tube.SequentialHasChanged = true;
                    tube.IsMarked = false;
                    tube.IsJointNumberEditVisible = false;
                    tubeCount++;
                    await Tally.UpdateTube(tube);
                    modifiedTubeOrders.Add(tube.ReadCode, tube.Sequential);

                }

                // Top, middle and bottom flags are assigned from each tube's index in the
                // selection and the selection size.
                for (int i = 0; i < selectedItems.Count; i++)
                {
                    var tube = selectedItems[i];
                    ReorderTopMiddleButtomPositionUtils.SetTopMiddleBottomOrder(i, tube, selectedItems.Count);
                }
                await Tally.AddOrUpdateModifiedTubesOrders(modifiedTubeOrders);
                await Tally.AddTube(standHeaderTube);
                // The inserted block starts with the header, followed by the members in selection
                // order.
                TubesList.InsertRange(maxTubeIndex, stand);
                // The next number is computed after the new header is in the list, so it counts as
                // taken.
                StandNumber = GetNextStandNumber();
                selectedItems.Clear();
                await ReindexTubesAsync();
                FillGeneralTubeList();
                // Only headers in TubesList are counted; surplus stands are not included.
                ContextData.StandsCount = TubesList.Where(x => x.IsStandHeader).ToList().Count;
                BuildPipeStandsCountText();
            }
            catch (Exception)
            {
                IsBusy = false;
                throw;
            }
            IsBusy = false;
        }
        /// <summary>
        /// Members and headers of both lists are checked, so any tube still carrying the number
        /// blocks its reuse.
        /// </summary>
        public bool IsStandNumberAlreadyInUse(int standNumber) => TubesList.Any(x => x.StandNumber == standNumber) || SurplusList.Any(x => x.StandNumber == standNumber);
        private double GetOverallLengthValue(Tube tube)
        {
            var overallLengthCodefield = tube.GetCodefieldByAlias("OverallLength");
            return overallLengthCodefield == null ? 0 : overallLengthCodefield.DblData;
        }
        private double GetRunningLengthValue(Tube tube)
        {
            var runningLengthCodefield = tube.GetCodefieldByAlias("RunningLength");
            return runningLengthCodefield == null ? 0 : runningLengthCodefield.DblData;
        }
        /// <summary>
        /// True only when the count exactly equals Tubes_by_Stand; with a null tally the comparison
        /// is against null and yields false.
        /// </summary>
        private bool HasReachedMaximumSelectedTubesToCreateStand()
        {
            var totalTubesSelected = TubesList.Where(x => x.IsMarked && !x.IsStandHeader && x.StandNumber == 0).ToList().Count();
            return totalTubesSelected == Tally?.Tubes_by_Stand;
        }
        /// <summary>
        /// Unknown ids give false; only a non-zero stand number counts as being in a stand.
        /// </summary>
        private bool IsTubeAlreadyInStand(string tubeId)
        {
            var tube = TubesList.FirstOrDefault(x => x.Id == tubeId);
            return tube == null ? false : tube.StandNumber != 0;
        }

        /// <summary>
        /// After confirmation, removes and deletes the header, then frees each member: stand number
        /// 0, primary row colour, position flags cleared, persisted. First throws when no header
        /// has that number.
        /// </summary>
        internal async void BreakStand(int standNumber)
        {

            var confirmationResult = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation, string.Format(LenguageResource.Text_break_stand, standNumber), "Yes", "No");
            if (!confirmationResult) return;
            IsBusy = true;
            var standHeaderTube = GetStandHeaderTubes().First(x => x.StandNumber == standNumber);
            if (!standHeaderTube.IsSurplus)
            {
                // Header rows are matched by Dataset in the list that holds the header, so every
                // row sharing that dataset is removed.
                TubesList.RemoveAll(x => x.Dataset == standHeaderTube.Dataset);
            }
            else
            {
                SurplusList.RemoveAll(x => x.Dataset == standHeaderTube.Dataset);
            }

            await Tally.DeleteTube(standHeaderTube);
            var standTubes = new List<Tube>();
            // Members are taken from the same list that held the header.
            if (!standHeaderTube.IsSurplus)
            {
                standTubes = TubesList.Where(x => x.StandNumber == standNumber).ToList();
            }
            else
            {
                standTubes = SurplusList.Where(x => x.StandNumber == standNumber).ToList();
            }

            foreach (var tube in standTubes)
            {
                tube.StandNumber = 0;
                tube.ColorRowTube = (Color)Application.Current.Resources["PrimaryColor"];
                tube.IsMiddleStand = tube.IsBottomStand = tube.IsTopStand = false;
                await Tally.UpdateTube(tube);
            }

            // The next stand number is recomputed now that the header is gone.
            StandNumber = GetNextStandNumber();
            FillGeneralTubeList();
            ContextData.StandsCount = TubesList.Where(x => x.IsStandHeader).ToList().Count;
            BuildPipeStandsCountText();
            IsBusy = false;

        }
        /// <summary>
        /// Each member is removed from the group only when Tally.DeleteTube reports success; the
        /// header rows are then removed from the group and the header deleted.
        /// </summary>
        internal async void DeleteStand(int standNumber, TubeGroup list)
        {
            var standHeaderTube = GetStandHeaderTubes().First(x => x.StandNumber == standNumber);
            list.Where(t => t.StandNumber == standNumber).ToList()
            .ForEach(tube =>
            {
                if (Tally.DeleteTube(tube).Result) list.Remove(tube);
            });
            list.RemoveAll(x => x.Dataset == standHeaderTube.Dataset);
            await Tally.DeleteTube(standHeaderTube);
        }
        /// <summary>
        /// For each stand, recomputes member sums and rewrites the header's lengths only when
        /// either differs. Each group must contain its header or First throws. Example: members of
        /// 9.5 and 10.0 against a header of 19.0 rewrite it to 19.5.
        /// </summary>
        private async void UpdateStandHeaderTotals(List<Tube> tubes)
        {
            var groupedTubes = tubes.Where(x => x.StandNumber != 0).GroupBy(x => x.StandNumber);
            foreach (var group in groupedTubes)
            {
                var standHeaderTube = group.First(x => x.IsStandHeader);
                var standHeaderOverallLength = GetOverallLengthValue(standHeaderTube);
                var standHeaderRunningLength = GetRunningLengthValue(standHeaderTube);
                var actualTotalOverallLength = 0d;
                var actualTotalRunningLength = 0d;
                group.Where(x => !x.IsStandHeader).ToList().ForEach(x =>
                {
                    actualTotalOverallLength += GetOverallLengthValue(x);
                    actualTotalRunningLength += GetRunningLengthValue(x);
                });
                if ((standHeaderOverallLength != actualTotalOverallLength) || (standHeaderRunningLength != actualTotalRunningLength))
                {
                    // Invariant culture keeps "." as the decimal separator whatever the device
                    // locale.
                    standHeaderTube.OverallLengthField.SetData(actualTotalOverallLength.ToString(CultureInfo.InvariantCulture));
                    standHeaderTube.RunningLengthField.SetData(actualTotalRunningLength.ToString(CultureInfo.InvariantCulture));
                    await Tally.UpdateTube(standHeaderTube);
                }
            }
        }
        private void SetSignalToTubes()
        {
            // Main-list members are grouped in Sequential order and surplus members in descending
            // OrderSurplus, so position depends on that order within each stand.
            var groupTubes = TubesList.Where(x => x.StandNumber > 0 && !x.IsStandHeader).OrderBy(x => x.Sequential).GroupBy(x => x.StandNumber);
            var groupSurpaseTubes = SurplusList.Where(x => x.StandNumber > 0 && !x.IsStandHeader).OrderByDescending(x => x.OrderSurplus).GroupBy(x => x.StandNumber);
            SetSignalToGroups(groupTubes);
            SetSignalToGroups(groupSurpaseTubes);
        }
        /// <summary>
        /// The first tube of each group becomes bottom, the last top and the rest middle. Flags are
        /// only set here, never cleared, and a one-tube group marks that tube as bottom only.
        /// </summary>
        private void SetSignalToGroups(IEnumerable<IGrouping<int, Tube>> groupTubes)
        {
            foreach (var group in groupTubes)
            {
                foreach (var tube in group)
                {
                    if (group.First() == tube)
                    {
                        tube.IsBottomStand = true;
                    }
                    else if (group.Last() == tube)
                    {
                        tube.IsTopStand = true;
                    }
                    else
                    {
                        tube.IsMiddleStand = true;
                    }

                }
            }
        }
        /// <summary>
        /// Clears all three flags, then passes the reversed index, so the last tube in the list
        /// gets position 0.
        /// </summary>
        private void SetTagsToSubaComponents(List<Tube> tubes)
        {
            for (int i = 0; i < tubes.Count; i++)
            {
                var tube = tubes[i];
                tube.IsMiddleStand = tube.IsBottomStand = tube.IsTopStand = false;
                ReorderTopMiddleButtomPositionUtils.SetTopMiddleBottomOrderSubAssembly(tubes.Count - 1 - i, tube, tubes.Count);
            }
        }

        #endregion

        #region PDM's related functions
        /// <summary>
        /// Runs once per key character: records the keystroke time, enables the flush timer and
        /// appends the character under syncLock.
        /// </summary>
        public void HandleDPMScannerCodeRead(int unicodeChar)
        {
            IsBusy = true;
            _lastKeyDownDetected = DateTime.Now;
            ToggleKeyTimer(true);
            lock (syncLock)
            {
                _currentCodeDetected += ((char)unicodeChar).ToString();
            }
            _keyDownTimer.Interval = 500;
        }
        private void InitializeKeyDownDetectorTimer()
        {
            _keyDownTimer = new System.Timers.Timer
            {
                AutoReset = true,
                Interval = 500
            };
            // On each tick the buffer is flushed only when more than _keyboardTimeOutMiliseconds
            // have passed since the last key. The timer is stopped and the buffer swapped under
            // the lock, so later keys start a new code.
            _keyDownTimer.Elapsed += (sender, e) =>
            {
                TimeSpan? span = DateTime.Now - _lastKeyDownDetected;
                if (span.Value.TotalMilliseconds > _keyboardTimeOutMiliseconds)
                {
                    _lastKeyDownDetected = DateTime.Now;
                    ToggleKeyTimer(false);
                    lock (syncLock)
                    {
                        _lastCodeDetected = _currentCodeDetected;
                        _currentCodeDetected = string.Empty;
                    }
                    // An empty buffer is ignored; otherwise the code is trimmed, handled as a
                    // normal read, and joint skipping is checked.
                    if (_lastCodeDetected.Length > 0)
                    {
                        Logger.Info("ProcessReadResult DPM", _lastCodeDetected);
                        var code = FixDPMinput(_lastCodeDetected);
                        HandleReadResult(code);
                        CheckJointSkip();
                    }
                }
            };
        }
        private void ToggleKeyTimer(bool toggle)
        {
            lock (syncLock)
            {
                _keyDownTimer.Enabled = toggle;
            }
        }
        /// <summary>
        /// Example: a 13-character "0123456789012" becomes "123456789012"; a longer input starting
        /// with "000" also loses its first character; anything else passes unchanged.
        /// </summary>
        private string FixDPMinput(string input)
        {
            if (input.Length == 13)
            {
                return input.Substring(1);
            }
            else if (input.Length > 13 && input.StartsWith("000"))
            {
                return input.Substring(1);
            }
            else
            {
                return input;
            }
        }
        /// <summary>
        /// With no scan method, one is chosen and scanning starts. For the RFID reader a read is
        /// raised when the device is connected and device selection opens otherwise; other methods
        /// start the scan.
        /// </summary>
        private async void ReadWithVolumeDownKey()
        {
            if (!ReadWithVolumeDownKeyEnabled()) return;
            if (ScanMethodSelected == null)
            {
                SetScanMethod();
                await InitScanToReadTubes();
                return;
            }

            if (ScanMethodSelected.Id.Equals(DeviceScan.rfid_reader))
            {
                DependencyService.Register<ICyneniaConnectionState>();
                if (DependencyService.Get<ICyneniaConnectionState>().IsCyneniaConnected())
                {
                    CyneniaReadRFID?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    SelectCyneniaDevice();
                }
            }
            else
            {
                await InitScanToReadTubes();
            }
        }
        /// <summary>
        /// Debounces the volume key: refused while paused or within 1000 ms of the last accepted
        /// press; an accepted press stores its time under syncLock.
        /// </summary>
        private bool ReadWithVolumeDownKeyEnabled()
        {
            lock (syncLock)
            {
                if (_activityIsPaused || (_lastVolumeKeyDetected.HasValue && (DateTime.Now - _lastVolumeKeyDetected)?.TotalMilliseconds < 1000)) return false;
                _lastVolumeKeyDetected = DateTime.Now;
                return true;
            }
        }
        #endregion

        #region Send Tally Methos
        public async Task SelectSendType()
        {
            try
            {
                IsBusy = true;
                var items = new List<string>() { LenguageResource.LabelSendTallyFile, LenguageResource.LabelSendToWellView };
                // Keys are the labels and values their upper-case forms; two identical labels
                // would make ToDictionary throw.
                var dic = items.ToDictionary(k => k, v => v.ToString().ToUpper());
                var navParams = new NavigationParameters
                {
                    { "ItemsList", JsonConvert.SerializeObject(dic) },
                    { "RequestCode", SELECT_SEND_METHOD_REQUEST_CODE },
                    { "TitleModal", LenguageResource.Tittle_selection_send_tally},
                    { "EmailSubject", BuildEmailSubjet() }
                };
                await _navigationService.NavigateAsync("GenericList2Page", navParams);
                IsBusy = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// The stands count shows only when stands are visible and ShowStandsCount is on; every
        /// other case shows the pipe count.
        /// </summary>
        private void BuildPipeStandsCountText()
        {
            if (!StandsVisible)
            {
                ContextData.PipeStandsCountTitle = String.Format(LenguageResource.LabelPipeCount + " :");
                ContextData.PipeStandsCount = ContextData.PipeCount;
                return;
            }
            if (ShowStandsCount)
            {
                ContextData.PipeStandsCountTitle = String.Format(LenguageResource.LabelStandsCount + " :");
                ContextData.PipeStandsCount = ContextData.StandsCount;
                return;
            }

            ContextData.PipeStandsCountTitle = String.Format(LenguageResource.LabelPipeCount + " :");
            ContextData.PipeStandsCount = ContextData.PipeCount;
        }
        /// <summary>
        /// Toggling does nothing while stands are hidden.
        /// </summary>
        private void ShowPipeStandsCount()
        {
            if (StandsVisible)
            {
                ShowStandsCount = !ShowStandsCount;
                BuildPipeStandsCountText();
            }
        }
        /// <summary>
        /// Stand headers never expand.
        /// </summary>
        private void ExpandTubeDetail(Tube tube)
        {
            if (tube.IsStandHeader)
                return;
            tube.IsDetailVisible = !tube.IsDetailVisible;
        }

        /// <summary>
        /// Each child's visibility is flipped on its own rather than set from the new detail state,
        /// then the combined list is rebuilt.
        /// </summary>
        private void ExpandSubAssembly(Tube subAssembly)
        {
            subAssembly.SubAssemblyDetailIsVisible = !subAssembly.SubAssemblyDetailIsVisible;
            foreach (Tube tube in TubesList.Where(t => t.SubAssemblyId == subAssembly.Id))
            {
                tube.IsVisible = !tube.IsVisible;
            }
            foreach (Tube tube in SurplusList.Where(t => t.SubAssemblyId == subAssembly.Id))
            {
                tube.IsVisible = !tube.IsVisible;
            }
            FillGeneralTubeList();
        }
    }
}
