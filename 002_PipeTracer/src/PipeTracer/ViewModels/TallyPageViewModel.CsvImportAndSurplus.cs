/*
 * Carries the tally page's import, surplus, joint-number and navigation actions. A marking tally
 * imports tubes from a picked CSV file: the rows are validated, each row gets a URC (missing URCs
 * are reserved first), and the baptized tubes are sent to SAP and added to the tally. A running
 * tally instead opens ImportTubesPage with archived running tallies. Marking surplus moves marked
 * tubes, including whole subassemblies and stands, between TubesList and SurplusList, saves each
 * moved tube with Tally.UpdateTube, then rebuilds indexes, lists and totals. The remaining actions
 * open the sort and subassembly pages, share the tally or save it.
 */
using IntelliAbb.Xamarin.Controls;
using PipeTracer;
using PipeTracer.Globalization;
using PipeTracer.Helpers;
using PipeTracer.Interfaces;
using PipeTracer.Views;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Utilities;
using Prism.AppModel;
using Prism.Common;
using Prism.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel : ViewModelBase, IApplicationLifecycleAware, IZebraStatusListener, IDestructible
    {
        /// <summary>
        /// A marking tally imports from a file; every other tally is treated as a TallyRunning
        /// below, and the casts assume that.
        /// </summary>
        private async void OpenImportTubes()
        {
            if (Tally is TallyMarking)
            {
                await OpenFileBrowser();
                return;
            }
            var allTallyRunnings = DbAdapter.Instance.GetAllTallyRunningArchivedByType(Tally.Id, ((TallyRunning)Tally).TallyRunningTypesToImportAllowed());
            // At least one archived tally must have the same Tubes_by_Stand as this one; a null or
            // non-matching result shows a notice and stops.
            if (allTallyRunnings is null || !allTallyRunnings.Any(x => x.Tubes_by_Stand == ((TallyRunning)Tally).Tubes_by_Stand))
            {
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_tally_running_not_found_any);
                return;
            }
            // With stands hidden, only tallies with at least one tube that is not a stand header
            // are kept.
            if (!StandsVisible)
                allTallyRunnings = allTallyRunnings.Where(tr => tr.GetTubes().Any(tube => !tube.IsStandHeader));

            NavigationParameters navParams = new NavigationParameters
            {
                { "Tallies", allTallyRunnings.ToList() }
            };
            await _navigationService.NavigateAsync("ImportTubesPage", navParams);
        }

        private async Task OpenFileBrowser()
        {
            try
            {
                var customFileType = new FilePickerFileType(new System.Collections.Generic.Dictionary<DevicePlatform, System.Collections.Generic.IEnumerable<string>>
                {
                    { DevicePlatform.Android, new System.Collections.Generic.List<string> { "*/*" } },
                    { DevicePlatform.iOS, new System.Collections.Generic.List<string> { "*/*" } }
                });

                // The picker opens with its default file types; the extension is checked after a
                // file is picked, and a cancelled pick returns null and does nothing.
                var result = await FilePicker.PickAsync();
                if (result != null)
                {

                    // The check is on the end of the name and ignores case: "tubes.CSV" passes,
                    // while "tubes.xlsx" gets the CSV-only notice.
                    if (result.FileName.EndsWith("csv", StringComparison.OrdinalIgnoreCase))
                    {
                        ImportTubesBaptizer(result.FullPath);
                        return;
                    }
                    await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_allowed_csv_extension);
                }
            }
            catch (Exception ex)
            {
                // Picker errors are only written to the console.
                Console.WriteLine("Error al importar el archivo: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs as async void, so OpenFileBrowser returns before the import ends; IsBusy covers the
        /// whole import.
        /// </summary>
        private async void ImportTubesBaptizer(string filePath)
        {
            try
            {
                IsBusy = true;
                // Yields for 100 ms after raising IsBusy, before the synchronous validation runs.
                await Task.Delay(100);
                var result = PipeTracerShared.Model.Baptizer.ValidatorDataField(filePath);
                // Any failed row, or no rows at all, stops the import before any URC is used.
                if (result.Count == 0 || result.Where(item => item.Status == false).Any())
                {
                    IsBusy = false;
                    if (result.Count == 0)
                    {
                        // An empty file gets one failed row, so the message below has a reason to
                        // show.
                        result.Add(new DataFileCsvBaptizer { Status = false, Observation = "File is empty." });
                    }
                    // Ten or more failed rows give one summary message; fewer are listed one per
                    // line, so three failures show three lines of observations.
                    if (result.Where(item => item.Status == false).Count() >= 10)
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_more_10_errors_load_file_baptizer);
                        return;
                    }
                    else
                    {
                        var sms = String.Empty;
                        foreach (var item in result.Where(item => item.Status == false))
                        {
                            sms += item.Observation + "\n";
                        }
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, sms);
                    }
                    return;
                }
                try
                {
                    // A shortfall is reserved first: 25 rows with 20 URCs available reserve 5
                    // more. Any error while counting or reserving stops the import with a notice.
                    int countUrc = PipeTracerShared.Model.Baptizer.GetTotalAvailableURCs();

                    if (result.Count > countUrc)
                    {
                        await PipeTracerShared.Model.Baptizer.ReserveUrcs(result.Count - countUrc);
                    }
                }
                catch (Exception)
                {
                    IsBusy = false;
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_baptizer_error_getting_urcs);
                    return;
                }
                var tubes = new System.Collections.Generic.List<Tube>();
                var consecutive = 0;
                foreach (var item in result)
                {
                    // Each row takes one URC; an empty URC stops the import, and the tubes built
                    // so far are not baptized.
                    var urc = PipeTracerShared.Model.Baptizer.GetURCBaptizer();
                    if (string.IsNullOrEmpty(urc))
                    {
                        IsBusy = false;
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_no_urc_available);
                        return;
                    }
                    // consecutive numbers the new tubes 1, 2, 3 in file order.
                    consecutive++;
                    tubes.Add(PipeTracerShared.Model.Baptizer.CreateTube(item.Heat, item.Bundle, item.Length, item.FormerCode, urc, (TallyMarking)Tally, consecutive, Latitude, Longitude, item.UnitMeasurement, ""));
                }
                try
                {
                    var inspection_files = String.Empty;
                    // The inspection reference depends on the order type: RR gives RO, RA gives
                    // SO, RS gives PO, each followed by Order as a long and Item as an int. So
                    // Order "000123" with Item "0010" gives "RO-123-10"; OT gives "OTHERS".
                    switch (((TallyMarking)Tally).OrderType.Id)
                    {
                        case (int)ELoadType.RR:
                            var longOrderValue = long.Parse(((TallyMarking)Tally).Order);
                            var itemValue = int.Parse(((TallyMarking)Tally).Item);
                            inspection_files = $"RO-{longOrderValue}-{itemValue}";
                            break;
                        case (int)ELoadType.RA:
                            var longOrderValue2 = long.Parse(((TallyMarking)Tally).Order);
                            var itemValue2 = int.Parse(((TallyMarking)Tally).Item);
                            inspection_files = $"SO-{longOrderValue2}-{itemValue2}";
                            break;
                        case (int)ELoadType.RS:
                            var longOrderValue3 = long.Parse(((TallyMarking)Tally).Order);
                            var itemValue3 = int.Parse(((TallyMarking)Tally).Item);
                            inspection_files = $"PO-{longOrderValue3}-{itemValue3}";
                            break;
                        case (int)ELoadType.OT:
                            inspection_files = "OTHERS";
                            break;
                        default:
                            // Other types keep an empty reference but still parse Order and Item,
                            // so a non-numeric value throws into the catch below.
                            long.Parse(((TallyMarking)Tally).Order);
                            int.Parse(((TallyMarking)Tally).Item);
                            break;
                    }
                    // Baptizer's static DialogService is set to this page's service before
                    // BaptismTubes runs.
                    PipeTracerShared.Model.Baptizer.DialogService = _dialogService;
                    // Only a successful baptism sends the tubes to SAP and adds them to the tally;
                    // a failure anywhere in this block is logged and shows the sync error.
                    if (await PipeTracerShared.Model.Baptizer.BaptismTubes(DeviceId, tubes, "Add tube File", inspection_files))
                    {
                        SendDataTubeListToSAP(tubes);
                        await AddManualTubeToTally(tubes);
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("TallyPageViewModel.ImportTubesBaptizer", ex.Message);
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_error_sync_tubes);
                }
                IsBusy = false;
            }
            finally
            {
                // Also clears IsBusy on each early return above.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Unmarking runs before marking: marked surplus tubes go back to the main list first, then
        /// marked main tubes move to surplus. IsCheckedFromSurplus stays true for the whole run.
        /// </summary>
        private async void MarkSurplus()
        {
            IsBusy = true;
            IsCheckedFromSurplus = true;
            await Task.Delay(500);
            UnCheckSurplusSelected();
            CheckSurplusSelected();
            // When the tally has no reference tube, the last main tube becomes the reference if it
            // can build one; otherwise the reference is cleared. Both lists are then checked
            // against the result.
            if (string.IsNullOrEmpty(Tally.ReferenceTube))
            {
                ReferenceTube = TubesList.LastOrDefault();
                if (ReferenceTube != null && ReferenceTube.CanBuildMaterialReference())
                {
                    await BuildMaterialReference(_dialogService, string.Empty, ReferenceTube);
                }
                else
                {
                    ClearMaterialReference();
                }

                Tally.CheckTubesDifferencesWithMaterialReference(TubesList.Concat(SurplusList).ToList(), ReferenceTube);
            }
            await ReindexTubesAsync();
            // Rearranging stays available only while nothing is surplus.
            IsRearrangeEnabled = SurplusList.Count == 0;
            FillGeneralTubeList();
            CalculateTotals();
            MarkAllSurplusTubes = false;
            IsCheckedFromSurplus = false;
            IsBusy = false;
        }

        private void CheckSurplusSelected()
        {
            // New surplus tubes are numbered after the existing ones: with 3 surplus tubes, a
            // marked subassembly made of a header and two members gets OrderSurplus 3, 4 and 5.
            var orderSurplus = SurplusList.Count;
            foreach (var subassemblyHeader in TubesList.Where(x => x.IsSubAssembly && x.IsMarked).ToList())
            {
                // The header matches on Id and its members on SubAssemblyId; iterating over a
                // ToList copy lets the loop remove from TubesList without breaking the
                // enumeration.
                foreach (var tube in TubesList.ToList().Where(t => t.Id == subassemblyHeader.Id || t.SubAssemblyId == subassemblyHeader.Id))
                {
                    tube.IsSurplus = true;
                    tube.IsMarked = false;
                    tube.Sequential = 0;
                    tube.OrderSurplus = orderSurplus++;
                    TubesList.Remove(tube);
                    SurplusList.Add(tube);
                    Tally.UpdateTube(tube);
                }
            }
            foreach (var standHeader in TubesList.Where(x => x.IsStandHeader && x.IsMarked).ToList())
            {
                // A stand moves by StandNumber; RemoveAll also drops every entry sharing the
                // header's Dataset from TubesList.
                foreach (var tube in TubesList.ToList().Where(t => t.StandNumber == standHeader.StandNumber))
                {
                    tube.IsSurplus = true;
                    tube.IsMarked = false;
                    tube.Sequential = 0;
                    tube.OrderSurplus = orderSurplus++;
                    TubesList.RemoveAll(x => x.Dataset == standHeader.Dataset);
                    TubesList.Remove(tube);
                    SurplusList.Add(tube);
                    Tally.UpdateTube(tube);
                }
            }
            // Remaining marked single tubes move; tubes moved above are already gone from
            // TubesList. A tube with an empty Id stays put and raises an error dialog.
            TubesList.ToList().Where(t => t.IsMarked && !t.IsStandHeader && !t.IsSubAssembly).ForEach(async tube =>
            {
                if (string.IsNullOrEmpty(tube.Id))
                {
                    await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention,LenguageResource.Text_MarkasSusplusTubeWithoutURC);
                    return;
                }
                tube.IsSurplus = true;
                tube.IsMarked = false;
                tube.Sequential = 0;
                tube.OrderSurplus = orderSurplus++;
                TubesList.Remove(tube);
                SurplusList.Add(tube);
                Tally.UpdateTube(tube);
            });
        }

        private void UnCheckSurplusSelected()
        {
            // Mirrors CheckSurplusSelected for subassemblies and stands, which come back with
            // OrderSurplus 0 and their Sequential unchanged.
            foreach (var subassemblyHeader in SurplusList.Where(x => x.IsSubAssembly && x.IsMarked).ToList())
            {
                SurplusList.ToList().Where(t => t.Id == subassemblyHeader.Id || t.SubAssemblyId == subassemblyHeader.Id).ForEach(tube =>
                {
                    tube.IsSurplus = tube.IsMarked = false;
                    tube.OrderSurplus = 0;
                    SurplusList.Remove(tube);
                    TubesList.Add(tube);
                    Tally.UpdateTube(tube);
                });
            }
            foreach (var standHeader in SurplusList.Where(x => x.IsStandHeader && x.IsMarked).ToList())
            {
                SurplusList.ToList().Where(t => t.StandNumber == standHeader.StandNumber).ForEach(tube =>
                {
                    tube.IsSurplus = tube.IsMarked = false;
                    tube.OrderSurplus = 0;
                    SurplusList.RemoveAll(x => x.Dataset == standHeader.Dataset);
                    SurplusList.Remove(tube);
                    TubesList.Add(tube);
                    Tally.UpdateTube(tube);
                });
            }
            // Single tubes get the next sequential on return; tubes moved by the loops above are
            // already gone from SurplusList.
            SurplusList.ToList().Where(s => s.IsMarked && !s.IsStandHeader).ForEach(tube =>
            {
                tube.IsSurplus = tube.IsMarked = false;
                tube.OrderSurplus = 0;
                tube.Sequential = GetNextSequential();
                SurplusList.Remove(tube);
                TubesList.Add(tube);
                Tally.UpdateTube(tube);
            });
        }

        private async void EditJointNumber(Tube tube)
        {
            // The edited number must occur exactly once across both lists, on the tube itself. A
            // second tube with the same number in either list, for example one main and one
            // surplus, rejects the edit and restores _oldJointNumber.
            var listT = TubesList.Where(u => u.JointNumber.Equals(tube.JointNumber)).ToList();
            var listS = SurplusList.Where(u => u.JointNumber.Equals(tube.JointNumber)).ToList();
            var exist = true;
            
            if (listT.Count == 1 && listS.Count == 0)
                exist = false;

            if (listS.Count == 1 && listT.Count == 0)
                exist = false;

            if (!exist)
            {
                await Tally.UpdateTube(tube);
                tube.IsJointNumberEditVisible = false;
                tube.IsMarked = false;
                // The accepted number becomes the one restored on the next rejected edit.
                _oldJointNumber = tube.JointNumber; 
            }
            else
            {
                await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_invalid_Joint_number);
                tube.JointNumber = _oldJointNumber;
            }            
        }

        public async void ShowJointNumberEdit()
        {
            // Only running tallies offer the editor: marked main tubes outside a subassembly and
            // marked surplus tubes get it, and every other tube has it hidden.
            if (Tally.Type == "tallys_running")
            {
                foreach (var item in TubesList)
                {
                    if (item.IsMarked && string.IsNullOrEmpty(item.SubAssemblyId))
                    {
                        item.IsJointNumberEditVisible = true;
                    }
                    else
                    {
                        item.IsJointNumberEditVisible = false;
                    }                    
                }
                foreach (var item in SurplusList)
                {
                    if (item.IsMarked)
                    {
                        item.IsJointNumberEditVisible = true;
                    }
                    else
                    {
                        item.IsJointNumberEditVisible = false;
                    }
                }
            }
        }

        private async void OpenSortPage()
        {
            // Nothing opens for an empty list; the page receives TubesList itself, not a copy.
            if (TubesList.Count > 0)
            {
                IsBusy = true;
                var navParams = new NavigationParameters
            {
                { "Title", Title },
                { "Tubes", TubesList }
            };
                await _navigationService.NavigateAsync("SortTubesPage", navParams);
                IsBusy = false;
            }
        }

        private async void OpenCreateSubAssemblyPage()
        {
            IsBusy = true;
            var navParams = new NavigationParameters
            {
                { "Title", Title }, { "ListAccesories", TubesList.ToList() }
            };
            // ChangeAlrinorListenerContext is raised with EditLengthPopUp before the creation page
            // opens; that page gets a copy of the tube list.
            ChangeAlrinorListenerContext?.Invoke(this, PipeTracerShared.Enums.AlrinorListener.EditLengthPopUp);
            await _navigationService.NavigateAsync("CreationSubAssemblyPage", navParams);
            IsBusy = false;
        }

        private async Task ShareTally()
        {
            try
            {
                // The file result and a failure's message go to the same ApplyChangesResult; its
                // second argument is true only for the failure.
                ApplyChangesResult(await DependencyService.Get<IFileWriter>().CreateFileToSend(Tally, DeviceId), false, false);
            }
            catch (Exception ex)
            {
                ApplyChangesResult(ex.Message, true, false);
            }
        }

        private async Task SaveInfoTally()
        {
            // Saving is skipped while _readOneTubeOnly is set.
            if (_readOneTubeOnly) 
                return;

            try
            {
                // IsBusy is raised on the main thread; the finally block resets it even when
                // SaveTally throws.
                MainThread.BeginInvokeOnMainThread(() => IsBusy = true);
                await SaveTally();
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
