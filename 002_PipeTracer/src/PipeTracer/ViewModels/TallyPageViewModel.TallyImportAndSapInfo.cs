/*
 * Imports tubes from another tally, fills SAP-driven dynamic fields, and holds assorted helpers of
 * the tally page. ImportTubes loads the source tally's tubes and orders them by the chosen dataset
 * ids. It refuses the import on duplicate URCs, clashing stand numbers or joint numbers, strips
 * the headers of stands already present here, and processes each tube before splitting off surplus
 * tubes and reindexing. LoadDynamicAttributes fetches order information into InfoSAP,
 * BuildDynamicFields creates a code and dynamic field list for the product family, and
 * AddInformationSAP copies each SAP attribute into its code field and field value. Other methods
 * build the email subject, open pages and handle scanners.
 */
using PipeTracer.Globalization;
using PipeTracer.Views;
using PipeTracer.Views.Popups;
using PipeTracer.Views.Yard_Operations.Baptizer;
using Prism.AppModel;
using Prism.Navigation;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Printers;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using RedCorners.Forms;
using RedCorners.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using WSClient = PipeTracerShared.Services.WSClient;
using SecureHttpConstants = SecureHttpShared.SecureHttpConstants;
using PipeTracerShared.Model.BaptizerSAP;
using Prism.Plugin.Popups;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel : ViewModelBase, IApplicationLifecycleAware, IZebraStatusListener, IDestructible
    {
        /// <summary>
        /// Añade los tubos de otro tally.
        /// </summary>
        private async Task ImportTubes(string selectedTallyId, IEnumerable<string> selectedTubeIds, string selectedTallyType)
        {
            // IsBusy is reset on each early return and at the end of the import.
            IsBusy = true;

            var selectedTubes = new List<Tube>();

            if (selectedTubes.Count == 0)
            {
                // The source tally is found by id and type and all its tubes are taken; selection
                // by dataset id happens afterwards.
                var selectedTally = Tallys.GetTally(selectedTallyId, selectedTallyType);
                selectedTubes = selectedTally.GetTubes();
            }

            await Tally.LoadTubes(selectedTubes);
            // Keeps only tubes whose Dataset appears in selectedTubeIds, in the order of those
            // ids.
            selectedTubes = SortTubesByTubeIds(selectedTubeIds, selectedTubes);

            await RefreshSubAssemblies(selectedTubes, false, false);

            // Reversed after the sub-assembly refresh, so tubes are checked and processed from the
            // last chosen id to the first.
            selectedTubes.Reverse();

            // Any tube whose ReadCode already exists in this tally aborts the import, with the
            // count in the message.
            var existingUrcCount = ExistingURCsCount(selectedTubes);

            if (existingUrcCount > 0)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(LenguageResource.Text_import_tubes_alrready_exist, existingUrcCount));

                IsBusy = false;

                return;
            }

            var sortedtubes = selectedTubes;
            // Imported stand headers whose number some tube here already carries abort the import.
            var existingStandCount = ExistingStandsCount(sortedtubes);
            if (existingStandCount > 0)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, string.Format(LenguageResource.Text_import_stands_in_existing_tally, existingStandCount.ToString()));

                IsBusy = false;

                return;
            }

            // A joint number clash also aborts, before any tube is added.
            if (TallyToImportHasExistingJointNumbers(selectedTubes))
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.LabelConfirm, LenguageResource.Text_joint_in_use_adjust_before_importing);

                IsBusy = false;

                return;
            }

            // Tubes joining stands already present here lose their own header; the user is told
            // and the import continues.
            if (RemoveStandHeaderForExistingStandTubes(sortedtubes))
            {
                await _dialogService.ShowInformationDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_import_tubes_in_existing_stands);
            }

            // The first tube to import becomes the reference only when none is set yet.
            if (ReferenceTube == null)
                ReferenceTube = sortedtubes.FirstOrDefault();

            foreach (var tube in sortedtubes)
            {
                await ProcessSingleTube(tube, true, true, ReferenceTube, false, true, false, false);
            }

            // Cast to TallyRunning: position flags are assigned only when the tally groups tubes
            // into stands.
            if (((TallyRunning)Tally).Tubes_by_Stand > 0)
            {
                SetSignalToTubes();
            }

            // Surplus tubes that were processed into TubesList are moved to SurplusList in
            // OrderSurplus order and removed from the main list before reindexing.
            SurplusList.AddRange(TubesList.Where(x => x.IsSurplus).OrderBy(s => s.OrderSurplus).ToList());

            TubesList.RemoveAll(x => x.IsSurplus);

            await ReindexTubesAsync();

            FinishProcessTubes();

            IsBusy = false;
        }

        private int ExistingURCsCount(List<Tube> tubesToImport)
        {
            // A tube counts once even when several listed tubes share its ReadCode.
            return tubesToImport.Where(tubeToImport => TubesList.Any(x => x.ReadCode == tubeToImport.ReadCode)).ToList().Count;
        }

        /// <summary>
        /// For each id in order, moves the first tube whose Dataset matches from tubes into the
        /// result, so the input list is mutated and keeps only what was not picked. Example: ids
        /// [B, A] over [A, B, C] return [B, A] and leave [C]; ids without a match are skipped.
        /// </summary>
        List<Tube> SortTubesByTubeIds(IEnumerable<string> selectedTubeIds, List<Tube> tubes)
        {
            var sortedTubesByIds = new List<Tube>();
            Tube tube = null;
            foreach (var tubeIds in selectedTubeIds)
            {
                for (int i = 0; i < tubes.Count; i++)
                {
                    tube = tubes[i];
                    if (tube.Dataset == tubeIds)
                    {
                        sortedTubesByIds.Add(tube);
                        tubes.RemoveAt(i);
                        break;
                    }
                }
            }

            return sortedTubesByIds;
        }
        /// <summary>
        /// Counts only imported stand headers with a non-zero number that some tube here already
        /// carries.
        /// </summary>
        int ExistingStandsCount(List<Tube> tubesToImport)
        {
            List<Tube> existingStandTubes = new List<Tube>();

            tubesToImport.ForEach(tube =>
            {
                if (TubesList.Any(x => x.StandNumber == tube.StandNumber && tube.StandNumber != 0 && tube.IsStandHeader))
                {
                    existingStandTubes.Add(tube);
                }
            });

            return existingStandTubes.Count;
        }

        /// <summary>
        /// Removes from the passed list the header of every stand whose member's ReadCode is
        /// already in a stand here, and returns whether any such member was found.
        /// </summary>
        bool RemoveStandHeaderForExistingStandTubes(List<Tube> selectedTubes)
        {
            List<Tube> existingStandTubes = new List<Tube>();

            selectedTubes.ForEach(tube =>
            {
                if (TubesList.Any(x => x.ReadCode == tube.ReadCode && x.StandNumber != 0))
                {
                    existingStandTubes.Add(tube);
                }
            });

            foreach (var tube in existingStandTubes)
            {
                selectedTubes.RemoveAll(x => x.StandNumber == tube.StandNumber && x.IsStandHeader);
            }

            return existingStandTubes.Any();
        }

        /// <summary>
        /// Joins date, title, piece count without headers, tally text and context values with " -
        /// ". With no context values the subject ends in " - ", which is cut off at its last
        /// occurrence. A single "(≠) " prefix is added if any tube is marked different.
        /// </summary>
        string BuildEmailSubjet()
        {
            string emailSubject = $"{LenguageResource.Text_mail_tally_subject} - {Tally.TmStmp.ToString("yyyy MMM dd")} - {Title} - " +
                $"Total Pcs:{Tally.GetTubesWitoutStandHeaders().Count} - Tally # ({Tally.ToString()}) - {string.Join(" - ", Tally.ContextData.Select(o => o.Value).ToArray())}";

            if (emailSubject.EndsWith(" - "))
            {
                emailSubject = emailSubject.Remove(emailSubject.LastIndexOf(" - "));
            }

            foreach (var tube in TubesList)
            {
                if (tube.IsDifferent)
                {
                    emailSubject = $"(≠) " + emailSubject;
                    break;
                }
            }

            return emailSubject;
        }

        /// <summary>
        /// A new command is created on every get.
        /// </summary>
        public Command<Tube> LongPressTubeCommand
        {
            get
            {
                return new Command<Tube>(LongPressTube);
            }
        }

        /// <summary>
        /// Clears the row colour and flags the tube as just read.
        /// </summary>
        private void LongPressTube(Tube tube)
        {
            try
            {
                tube.ColorRowTube = Color.Transparent;
                tube.JustRead = true;
            }
            catch (Exception e)
            {

                throw e;
            }
        }
        /// <summary>
        /// Only scan method id 6 raises EnableAsReader; id 3, null and every other id do nothing.
        /// </summary>
        void ConnectScannerIfNeeded()
        {
            switch (ScanMethodSelected?.Id)
            {
                case 3:
                    break;
                case 6:
                    EnableAsReader?.Invoke(this, EventArgs.Empty);
                    break;
                default: break;
            }
        }
        /// <summary>
        /// Disconnects the Cynenia device and raises DisableAsReader whatever the selected method.
        /// </summary>
        void DisconnectScanners()
        {
            DiconnectCynenia();
            DisableAsReader?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Counts non-header tubes whose running-length field reports out of range. Returns the
        /// user's answer when any exist and true when none do.
        /// </summary>
        async Task<bool> TubesOutOfLengthDialog()
        {
            int tubesOutOfLengthCount = 0;
            foreach (var tube in TubesList)
            {
                if (!tube.IsStandHeader)
                {
                    var fieldRunningLength = tube.Code.Fields.Where(f => f.GetType() == typeof(FieldRunningLength)).FirstOrDefault();
                    if (fieldRunningLength != null)
                    {
                        if (((FieldRunningLength)fieldRunningLength).IsOutRange)
                        {
                            tubesOutOfLengthCount = tubesOutOfLengthCount + 1;
                        }
                    }
                }
            }
            if (tubesOutOfLengthCount > 0)
            {
                var result = await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation, string.Format(LenguageResource.Text_overall_lenght_out_range_2, tubesOutOfLengthCount), LenguageResource.LabelYes, LenguageResource.LabelNo);
                return result;
            }
            return true;
        }

        /// <summary>
        /// Searches TubesList, then SurplusList, by Id; returns Sequential for non-running tallies
        /// and JointNumber for running ones. An unknown URC leaves tube null and the property
        /// access throws.
        /// </summary>
        int GetRepetedSequentialJointNumber(string urc, bool isRunningTally)
        {
            var tube = TubesList.Where(x => x.Id == urc).FirstOrDefault();
            if (tube == null)
                tube = SurplusList.Where(x => x.Id == urc).FirstOrDefault();

            if (!isRunningTally)
                return tube.Sequential;

            return tube.JointNumber;
        }

        /// <summary>
        /// Refreshes joint-number editing, then creates the stand at once when the create-stand
        /// window is due, not already open and the check did not come from the surplus list. While
        /// the pop-up is open, the tapped box stays checked.
        /// </summary>
        internal async void ValidateIfOpenCreateStand(CheckBox checkBox = null)
        {
            ShowJointNumberEdit();
            if (HasToShowCreateStandWindow() && !CreateStandPopUpIsOpen && !IsCheckedFromSurplus)
            {
                // Cast to TallyRunning for the numbering direction, so this path needs a running
                // tally.
                await CreateStand(StandNumber, ((TallyRunning)Tally).StandNumberAscendingNumbering);
            }
            else if (CreateStandPopUpIsOpen && checkBox != null)
            {
                checkBox.IsChecked = true;
            }
        }

        async void OpenMassiveReadingPopUp()
        {
            // Cynenia events are unsubscribed before the bulk reading page opens.
            CyneniaUnSuscribeForEvents?.Invoke(this, EventArgs.Empty);
            await _navigationService.NavigateAsync(nameof(MassiveReadingPage));
        }

        async void SeeSubAssemblyDetails(Tube tube)
        {
            var parameters = new NavigationParameters
            {
                { nameof(Tube), tube }
            };

            await _navigationService.NavigateAsync(nameof(SubAssembliesDetailsPage), parameters);
        }


        /// <summary>
        /// Información SAP
        /// </summary>
        public List<ProductAttribute> InfoSAP
        {
            get
            {
                return fub;
            }
            set
            {
                // Lists are compared by reference here, so assigning a new list with the same
                // content still raises the change.
                if (Equals(InfoSAP, value)) return;

                fub = value;

                OnPropertyChanged(nameof(InfoSAP));
            }
        }

        /// <summary>
        /// A DatasetVersion that fails to parse gives version 0. Family "31" maps to prefix "3" and
        /// "27" to "1"; the prefix is right-padded to three digits, so "3" becomes "300" and "12"
        /// becomes "120".
        /// </summary>
        private void BuildDynamicFields(ProductFamily productFamilySelected)
        {
            int.TryParse(productFamilySelected.DatasetVersion, out int version);
            if (productFamilySelected.Code == "31")
            {
                code = Code.Create(version, "3".PadRight(3, '0'));
                code.LoadFields();
                _dynamicFields = Baptizer.GetDynamicFields("3");
            }
            else if (productFamilySelected.Code == "27")
            {
                code = Code.Create(version, "1".PadRight(3, '0'));
                code.LoadFields();
                _dynamicFields = Baptizer.GetDynamicFields("1");
            }
            else
            {
                code = Code.Create(version, productFamilySelected.Code.PadRight(3, '0'));
                code.LoadFields();
                _dynamicFields = Baptizer.GetDynamicFields(productFamilySelected.Code);
            }

            // Each dynamic field is filled from InfoSAP; fields without a matching SAP attribute
            // keep their values.
            foreach (DynamicField dynamicField in _dynamicFields)
            {
                AddInformationSAP(dynamicField);
            }
        }

        private void AddInformationSAP(DynamicField dynamicField)
        {
            // Nothing happens when no SAP attribute matches the field's AttributeId_SAP.
            var infoSAP = InfoSAP?.Where(i => i.AttributeId.Equals(dynamicField.AttributeId_SAP)).FirstOrDefault();

            if (infoSAP != null)
            {
                CodeField codeField;
                // FieldType 2 fields take a catalog code; other fields take a numeric value.
                if (dynamicField.FieldType == 2)
                {
                    string dstCode = infoSAP.DSTCode;
                    // For CE and CE2 the DST code is parsed as an integer to drop leading zeros,
                    // e.g. "007" becomes "7"; a non-numeric code throws.
                    if (dynamicField.AttributeId_SAP.Equals("CE") || dynamicField.AttributeId_SAP.Equals("CE2"))
                    {
                        dstCode = int.Parse(infoSAP.DSTCode).ToString();
                    }

                    Dictionary<string, string> dic;
                    if (infoSAP.AttributeId.Equals("PRO"))
                    {
                        // For PRO, catalog items match when their comma-separated AttributeIds_SAP
                        // list contains the DST code.
                        dic = Catalogs.GetProcessManufactureItems().Where(c => c.AttributeIds_SAP.Split(',').Contains(infoSAP.DSTCode)).ToDictionary(k => k.Code, v => v.Description);
                    }
                    else
                    {
                        dic = Catalogs.GetItems(dynamicField.TableName).Where(c => c.Code == dstCode).ToDictionary(k => k.Code, v => v.Description);
                    }

                    // With several matches the first key is used; with none the field is left
                    // unchanged.
                    if (dic.Count > 0)
                    {
                        codeField = code.GetCodefieldByAlias(dynamicField.Alias);
                        codeField.SetData(dic.FirstOrDefault().Key);
                        dynamicField.Value = dic.FirstOrDefault().Key;
                    }
                }
                else
                {
                    codeField = code.GetCodefieldByAlias(dynamicField.Alias);
                    if (codeField != null || dynamicField.IsAdditional)
                    {
                        if (codeField != null)
                        {
                            // Mass density is parsed with en-US formatting, divided by the factor
                            // of the unit from UnitsSystems.Instance.Get(2).Find(4), rounded and
                            // left-padded to five digits.
                            if (codeField.Alias.Equals("MassDensity") || codeField.Alias.Equals("MassDensity2"))
                            {
                                var unit = UnitsSystems.Instance.Get(2).Find(4);
                                string mass = infoSAP.DSTCode == null ? "0" : Math.Round(double.Parse(infoSAP.DSTCode, CultureInfo.GetCultureInfo("en-US")) / unit.Factor).ToString().PadLeft(5, '0');
                                codeField.SetData(infoSAP.DSTCode == null ? "0" : mass.Replace(".", ""));
                            }
                            else
                            {
                                // Other values are right-padded to five characters and the dot
                                // removed, e.g. "12.5" becomes "12.50" and then "1250"; a null
                                // code becomes "0".
                                codeField.SetData(infoSAP.DSTCode == null ? "0" : infoSAP.DSTCode.PadRight(5, '0').Replace(".", ""));
                            }
                        }
                        else if (dynamicField.IsAdditional)
                        {
                            string value = infoSAP.DSTCode == null ? "0" : infoSAP.DSTCode.PadRight(5, '0').Replace(".", "");
                            // An additional field with no code field gets a new FieldLength built
                            // from the same padded value, used only to read DblData.
                            codeField = new FieldLength(dynamicField.Description, value, UnitsSystems.Instance.Current.Id, code.Fields.Count + 1, code);
                        }

                        // The stored value is the numeric reading of the code field, not the raw
                        // SAP text.
                        dynamicField.Value = codeField.DblData.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Runs once: a non-empty _dynamicFields skips it. An exception clears the fields, so the
        /// next call retries, and shows the message.
        /// </summary>
        private async Task LoadDynamicAttributes()
        {
            try
            {
                if (_dynamicFields.Count > 0)
                    return;

                if (IsThirdPartyYard())
                {
                    // Both SAP paths need internet access; without it the user is told and nothing
                    // is loaded.
                    if (Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, SecureHttpConstants.NetworkConnectionError);
                        return;
                    }

                    var orderTypes = Catalogs.GetOrderType();
                    // The order type defaults to Sales Order. An order number starting "39" gets a
                    // Stock Transfer Order type built here, checked first because such numbers
                    // also start with "3"; "003", "3", "006" and "6" keep Sales Order.
                    var orderType = orderTypes.Where(o => o.Name.Equals("Sales Order")).FirstOrDefault();
                    if (((TallyOut)Tally).SapOrder.ToString().StartsWith("39"))
                    {
                        orderType = new OrderType(5, "Stock Transfer Order", true);
                    }
                    else if (((TallyOut)Tally).SapOrder.ToString().StartsWith("003") || ((TallyOut)Tally).SapOrder.ToString().StartsWith("3"))
                    {
                        orderType = orderTypes.Where(o => o.Name.Equals("Sales Order")).FirstOrDefault();
                    }
                    else if (((TallyOut)Tally).SapOrder.ToString().StartsWith("006") || ((TallyOut)Tally).SapOrder.ToString().StartsWith("6"))
                    {
                        orderType = orderTypes.Where(o => o.Name.Equals("Sales Order")).FirstOrDefault();
                    }

                    InfoSAP = await WSClient.GetInformationOrderSAP(orderType, ((TallyOut)Tally).SapOrder.ToString(), ((TallyOut)Tally).SapOrderItem.ToString());

                    // An invalid SAP answer stops here with the fields still empty, so a later
                    // call tries again.
                    if (!IsInfoSapValid(InfoSAP))
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_order_item_not_found);
                        return;
                    }

                    if (InfoSAP != null)
                    {
                        // The family comes from the PRODUCT_FAMILIES attribute; a missing
                        // attribute or unknown family throws and is handled by the catch.
                        var productFamilySAP = InfoSAP.Where(p => p.AttributeId.Equals("PRODUCT_FAMILIES")).FirstOrDefault();
                        var productFamilySelected = this.ContextData._productFamilies.Where(pf => pf.Code.Equals(productFamilySAP.DSTCode)).FirstOrDefault();
                        BuildDynamicFields(productFamilySelected);
                        // A Product Type field carrying the family code is appended after the
                        // family's own fields.
                        _dynamicFields.Add(new DynamicField(0, "Product Type", "product_family", "ProductType", 0, false, 2, 0, false, true, true, "PRODUCT_FAMILIES", false){ Value = productFamilySelected.Code });

                    }
                }
                else if (IsRepairAndRethreading())
                {
                    if (Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, SecureHttpConstants.NetworkConnectionError);
                        return;
                    }

                    // Repair-and-rethreading tallies use the order type, order, item and product
                    // family stored on the marking tally rather than parsing an order number.
                    var tallyMarking = (TallyMarking)Tally;
                    InfoSAP = await WSClient.GetInformationOrderSAP(tallyMarking.OrderType, tallyMarking.Order, tallyMarking.Item);

                    BuildDynamicFields(tallyMarking.ProductFamilySelected);
                    _dynamicFields.Add(new DynamicField(0, "Product Type", "product_family", "ProductType", 0, false, 2, 0, false, true, true, "PRODUCT_FAMILIES", false){ Value = tallyMarking.ProductFamilySelected.Code });
                }
            }
            catch (Exception ex)
            {
                _dynamicFields.Clear();
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention,
                   ex.Message);
                Logger.Error("LoadDynamicAttributes", ex.Message);
            }
        }

        /// <summary>
        /// Adds a "31" LANDING JOINTS family, matching the special case in BuildDynamicFields, and
        /// sorts all families by description.
        /// </summary>
        private void LoadProductFamilies()
        {
            this.ContextData._productFamilies = Catalogs.GetProductFamilies();
            var landingJointsProductFamily = new ProductFamily("31", "LANDING JOINTS", "8", true);
            this.ContextData._productFamilies.Add(landingJointsProductFamily);
            this.ContextData._productFamilies = this.ContextData._productFamilies.OrderBy(f => f.Description).ToList();
        }
        /// <summary>
        /// Requires internet, unmarks all tubes, points the listener at the add-tube page and
        /// navigates. The first listed tube's heat number is passed when the list is not empty, and
        /// each optional value only when non-empty.
        /// </summary>
        async Task OpenAddTubePage(string scanResult = null, string formerCode = null, string length = null, string bundle = null)
        {

            if (Connectivity.NetworkAccess != Xamarin.Essentials.NetworkAccess.Internet)
            {
                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, SecureHttpConstants.NetworkConnectionError);
                return;
            }
            TubesList.Where(x => x.IsMarked).ForEach(t => t.IsMarked = false);
            ChangeAlrinorListenerContext?.Invoke(this, AlrinorListener.AddTubePage);
            var parameters = new NavigationParameters
                {
                    {"Secuential", GetNextSequential() },
                    {"Tally_Code_Properties", ((TallyMarking)Tally).Code.Fields}
                };

            if (TubesList.Count > 0)
            {
                parameters.Add("HeatNumber", TubesList.FirstOrDefault()?.HeatNumber.OriginalData);
            }

            if (!string.IsNullOrEmpty(scanResult))
            {
                parameters.Add("scanResult", scanResult);
            }

            if (!string.IsNullOrEmpty(formerCode))
            {
                parameters.Add(_formerCodeParam, formerCode);
            }

            if (!string.IsNullOrEmpty(length))
            {
                parameters.Add(_lengthParam, length);
            }

            if (!string.IsNullOrEmpty(bundle))
            {
                parameters.Add(_bundleParam, bundle);
            }

            await _navigationService.NavigateAsync(nameof(AddTubePage), parameters);
        }
    }
}
