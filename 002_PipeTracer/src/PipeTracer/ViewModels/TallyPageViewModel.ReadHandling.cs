using PipeTracer.Globalization;
using PipeTracer.ViewModels;
using PipeTracerShared.Enums;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;
using static PipeTracerShared.Model.TallyRunning;
using PipeTracerShared.Printers;
using PipeTracerShared.Printers.Zebra;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using Prism.Navigation;
using SecureHttpShared;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using BelreTo.Controls.CustomDialogs.Services;
using ZXing;
using ZXing.Net.Mobile.Forms;
using static PipeTracerShared.Services.FirebaseLogger;
using Plugin.FirebaseCrashlytics;
using PipeTracerShared.DpmReader;
using static PipeTracerShared.DpmReader.DpmHandler;

namespace PipeTracer.ViewModels
{
    public partial class TallyPageViewModel : ViewModelBase
    {
        public Task<bool> HandleReadResult(string result, bool markRepeated = true, bool markLastRead = true, List<string> massiveResult = null)
        {
            if (string.IsNullOrEmpty(result))
            {
                return Task.FromResult(false);
            }

            return Task.Run(async () =>
            {
                try
                {
                    IsBusy = true;
                    List<Tube> tubes = await ProcessReadResult(result, massiveResult);
                    if (tubes == null)
                    {
                        return await Task.FromResult(false);
                    }

                    if (IsRepairAndRethreading())
                    {
                        await AddRepairAndRethreadingTube(false, tubes);
                        return await Task.FromResult(false);
                    }

                    if (IsThirdPartyYard())
                    {
                        string finalMessage = string.Empty;
                        for (int i = 0; i < tubes.Count; i++)
                        {
                            finalMessage = ValidateAttributesSAP(tubes[i], _dynamicFields);
                            if (finalMessage != "OK")
                            {
                                await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, finalMessage);
                                return false;
                            }
                        }
                    }

                    if (StandsEnable && tubes.Count == 1)
                    {
                        Tube tube = tubes.First();

                        if (!HasReachedMaximumSelectedTubesToCreateStand() && !IsTubeAlreadyInStand(tube.Id))
                        {
                            tube.IsMarked = true;
                        }
                    }

                    if (tubes.FirstOrDefault().IsSubAssembly)
                    {
                        bool isBuilded = await BuildSubAssembly(tubes);

                        if (!isBuilded)
                        {
                            await PlayOkSound(true);
                            return await Task.FromResult(false);
                        }
                    }
                    else
                    {
                        await ProcessTubes(markRepeated, markLastRead, tubes, nonManualScan: true);
                    }

                    if (JointNumberErrorInScan)
                    {
                        await PlayOkSound(true);
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, LenguageResource.JointNumberError);
                        return await Task.FromResult(false);
                    }

                    FirebaseLogger.SendReadSuccessEvent(result, ScanMethodSelected.Name, tubes.First().Id);

                    if (Tally.Type == "tallys_marking" && ((TallyMarking)Tally).IsSubAssemblies)
                    {
                        SetTagsToSubaComponents(TubesList);
                    }

                    if (tubes.FirstOrDefault().IsSubAssembly && StandsEnable)
                    {
                        return await Task.FromResult(false);
                    }

                    if (HasToShowCreateStandWindow())
                    {
                        return await Task.FromResult(false);
                    }

                    await Task.Delay(500);

                    if (tubes.Count == 1 && tubes[0].Sequential == -1 && ScanMethodSelected.Id != 3)
                    {
                        await PlayOkSound(true);

	                    if (PipeTracerShared.Utilities.Settings.GetString("DUPLICATE_TUBE_ALERT") == "1")
	                    {
		                    await _dialogService.ShowErrorDialogAsync(
			                    LenguageResource.TitleAttention,
			                    string.Format(LenguageResource.TextDuplicateTubeAlert, GetRepetedSequentialJointNumber(tubes.First().Id, Tally.Type == "tallys_running"))
		                    );

		                    return await Task.FromResult(false);
						}
                        else
                        {
                            return await Task.FromResult(true);
                        }
                    }

                    if (tubes.Any(x => x.IsDifferent))
                    {
                        await PlayOkSound(true);
                        return await Task.FromResult(true);
                    }

                    await PlayOkSound(false);

                    return await Task.FromResult(true);
                }
                catch (Exception e)
                {
                    Logger.Error("TallyActivity.HandleReadResult", e.Message);
                    PlayErrorSound();

                    SendReadErrorEvent(result, e.Message, ScanMethodSelected?.Name, "");
                    CrossFirebaseCrashlytics.Current.RecordException(e);

                    return await Task.FromResult(false);
                }
                finally
                {
                    IsBusy = false;
                }
            });
        }

#if REPEATED_MEMBER // built once: the current ProcessReadResult in TallyPageViewModel.ScrapsAndScannedTubes.cs
        async Task<List<Tube>> ProcessReadResult(string dataset, List<string> massiveResult = null)
        {
            List<Tube> tubes = null;

            tubes = await TubeProvider.TubeFromDataSet(
                this.ContextData,
                dataset,
                ScanMethodSelected.Id,
                Tally.LastReader,
                _dynamicFields,
                TypeRead.tallyRead, massiveResult);

            if (tubes == null)
            {
                return null;
            }

            return tubes;
        }
#endif

        async Task ProcessTubes(bool markRepeated, bool markLastRead, List<Tube> tubes, Tube headerSubassembly = null, bool nonManualScan = false)
        {
            if (tubes.Any() == false)
            {
                return;
            }

            ClearRecentReadMarks();
            JointNumberErrorInScan = false;

            var processedTubes = new List<Tube>();
            try
            {
                if (ReferenceTube == null)
                {
                    if (headerSubassembly?.IsSubAssembly == true)
                    {
                        await BuildMaterialReference(_dialogService, string.Empty, headerSubassembly);
                    }
                    else
                    {
                        Tube firstTube = tubes.FirstOrDefault();
                        if (firstTube.CanBuildMaterialReference())
                        {
                            await BuildMaterialReference(_dialogService, string.Empty, firstTube);
                        }
                    }
                }

                DbAdapter.Instance.BeginTransation();

                foreach (var tube in tubes)
                {
                    await ProcessSingleTube(tube, markRepeated, markLastRead, ReferenceTube, IsTallyRunningNumberingStandNumberEnabled, belongsToABundle: tubes.Count > 1, nonManualScan: nonManualScan);
                    processedTubes.Add(tube);
                }

                DbAdapter.Instance.CommitTransation();

                FinishProcessTubes();
            }
            catch (Exception e)
            {
                Logger.Error("TallyPageViewModel.ProcessTubes", e.Message);
                processedTubes.ForEach(tube => TubesList.Remove(tube));
                DbAdapter.Instance.RollbackTransation();

                throw e;
            }
        }

        async Task ProcessSingleTube(
            Tube tube,
            bool markRepeated,
            bool markLastRead,
            Tube referenceTube,
            bool standNumberNumberingEnabled = false,
            bool isTubeImported = false,
            bool belongsToABundle = false,
            bool nonManualScan = false
        )
        {
            Tube tempTube;
            bool isSurplus = false;
            bool isTallyMarking = Tally.Type != "tallys_marking" || Tally.Type == "tallys_marking" && !((TallyMarking)Tally).IsSubAssemblies;
            tube.CheckDifferences(referenceTube, isTallyMarking);

            //validacion sincrona hecha para evitar conflictos de concurrencia al momento de verificar si el tubo ya fue leído o no
            lock (_lock)
            {
                tempTube = TubesList.FirstOrDefault(x => x.Equals(tube));

                if (MarkSurplusIsVisible && tempTube == null)
                {
                    tempTube = SurplusList.FirstOrDefault(x => x.Equals(tube));

                    if (tempTube != null)
                    {
                        isSurplus = true;
                    }
                }

                if (tempTube != null)
                {
                    if (tempTube.IsNonQuadebex == false)
                    {
                        if (markRepeated && !isSurplus)
                        {
                            tempTube.AlreadyRead = true;
                            TubesList.Where(t => t.Equals(tempTube)).FirstOrDefault().ColorRowTube = GetRowBackgroundColor(tempTube);
                        }
                        else if (isSurplus)
                        {
                            tempTube.AlreadyRead = true;
                            SurplusList.Where(t => t.Equals(tempTube)).FirstOrDefault().ColorRowTube = GetRowBackgroundColor(tempTube);
                        }
                    }

                    if (!TubeDictionary.TryAdd(tempTube, true) && tempTube.AlreadyRead == false)
                    {
                        SendUrcRepeatedInTally(tempTube.GetURCinAllVariables(), Tally.Name);
                        _ = _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, "Tube already in tally, URC: " + tempTube.GetURCinAllVariables());

                        return;
                    }
                }
            }

            if (tempTube == null || tempTube.IsNonQuadebex)
            {
                try
                {
                    lock (_lock)
                    {
                        if (!isTubeImported && (!belongsToABundle || tube.IsSubAssembly))
                        {
                            SetTubeJointNumberIfNeeded(tube, standNumberNumberingEnabled);
                        }

                        tube.Sequential = GetNextSequential();

                        if (markLastRead)
                        {
                            tube.JustRead = true;
                        }

                        tube.ColorRowTube = GetRowBackgroundColor(tube);

                        tube.ShowDataInRunningLength = this.ContextData.IsRnLengthPrimaryType;

                        TubesList.Insert(0, tube);
                        Console.WriteLine(TubesList.IndexOf(tube));
                    }

                    await Tally.AddTube(tube);
                }
                catch (Exception e)
                {
                    lock (_lock) { TubesList.Remove(tube); }
                    if (nonManualScan)
                    {
                        JointNumberErrorInScan = true;
                    }
                    else
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, e.Message);
                    Logger.Error("TallyPageViewModel.ProcessSingleTube", e.Message);
                }
            }
        }

        void SetTubeJointNumberIfNeeded(Tube tube, bool standNumberNumberingEnabled)
        {
            if (_currentTallyRunningType != TallyRunningTypes.None && tube.JointNumber == 0)
            {
                var value = GetNextJointNumber();

                if (value <= 0)
                    value = 0;

                tube.JointNumber = value;
            }
        }

        int GetNextJointNumber()
        {
            int returnValue = NextJointNumber; //Esto se debe asignar ya que en el caso de que no se repitan los joint se estaria retornando 0 y el valor de 0 seria inválido

            if (_jointNumberAscendingNumbering)
            {
                if (!VerifyIfAtributeNumberIsInUse(NextJointNumber))
                {
                    do
                    {
                        NextJointNumber++;
                    } while (VerifyIfAtributeNumberIsInUse(NextJointNumber));

                    return returnValue > 0 ? returnValue : NextJointNumber;

                }
                else
                {
                    do
                    {
                        NextJointNumber++;
                        returnValue = NextJointNumber;
                    } while (VerifyIfAtributeNumberIsInUse(NextJointNumber));
                    NextJointNumber++;

                    return returnValue;
                }
            }
            else
            {
                bool AtributeNumberIsInUse = false;
                do
                {
                    AtributeNumberIsInUse = VerifyIfAtributeNumberIsInUse(NextJointNumber);
                    returnValue = NextJointNumber;
                    NextJointNumber--;
                    if (!AtributeNumberIsInUse)
                    {
                        NextJointNumber = NextJointNumber > 0 ? NextJointNumber : 1;
                        break;
                    }
                }
                while (AtributeNumberIsInUse);

                return returnValue;
            }
        }

        bool VerifyIfAtributeNumberIsInUse(int atribute)
        {
            var listWithJointNumber = TubesList.Where(u => u.JointNumber.Equals(atribute)).ToList();
            var listWithJointNumberInSurplus = SurplusList.Where(u => u.JointNumber.Equals(atribute)).ToList();

            if (listWithJointNumber.Count == 0 && listWithJointNumberInSurplus.Count == 0)
                return false;
            return true;
        }

        public int GetNextSequential()
        {
            return Tally.StartUserSequential + GetLastSequential();
        }

        int GetLastSequential()
        {
            if (this.TubesList == null)
            {
                return 0;
            }

            return this.TubesList.Count();
        }

        void FinishProcessTubes()
        {
            CalculateTotals();

            SetHeaderListView(TubesList.ToList(), this.ContextData.IsRnLengthPrimaryType == false);
            FillGeneralTubeList();
        }

        void CalculateTotals()
        {
            Totals = Tally.CalculateTotals(TubesList);

            bool resultPipeCount = int.TryParse(Totals.PipeCount, out int value);

            this.ContextData.PipeCount = resultPipeCount ? value : TubesList.Where(x => x.IsStandHeader == false).Count();

            this.ContextData.StandsCount = TubesList.Where(x => x.IsStandHeader).ToList().Count();

            // ### VALIDACION CREADA PARA IMPRIMIR EN LA VENTANA DE TOTALS DE LA PERDIA DE DATOS (CARACTERES) AL ESCRIBIR DECIMALES EN LOS CONTEXT DATAS

            if (PipeTracerShared.Utilities.Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1)
            { // ### if the app is using commas to put decimals (SAP technology) it must be like this commas
                this.ContextData.TotalNomWeigth = Totals.Weight.ToString().Replace(".", ",");
                this.ContextData.TotalRnOvLength = this.ContextData.IsRnLengthPrimaryType
                    ? Totals.RunningLength.ToString().Replace(".", ",")
                    : Totals.OverallLength.ToString().Replace(".", ",");
            }
            else
            {
                this.ContextData.TotalNomWeigth = Totals.Weight.ToString().Replace(",", ".");
                this.ContextData.TotalRnOvLength = this.ContextData.IsRnLengthPrimaryType
                    ? Totals.RunningLength.ToString().Replace(",", ".")
                    : Totals.OverallLength.ToString().Replace(",", ".");
            }

            if (Tally.Type == "tallys_marking" && ((TallyMarking)Tally).IsSubAssemblies)
            {
                if (TubesList.Any(t => t.IsSubAssembly))
                {
                    this.ContextData.TotalSubAssemblyOvLength = this.ContextData.TotalRnOvLength;
                }
                else if (this.ContextData.IsRnLengthPrimaryType)
                {
                    this.ContextData.TotalSubAssemblyOvLength = this.ContextData.TotalRnOvLength;
                }
                else
                {
                    if (PipeTracerShared.Utilities.Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1)
                    { // Create this validation for the same problem relation to the front
                        this.ContextData.TotalSubAssemblyOvLength = Totals.SubAssemblyOverallLength.ToString().Replace(".", ",");
                    }
                    else
                    {
                        this.ContextData.TotalSubAssemblyOvLength = Totals.SubAssemblyOverallLength.ToString().Replace(",", ".");
                    }
                }
            }

            if (this.Title == LenguageResource.LabelRunningTally)
            {
                SurplusPipeCount = SurplusList.Where(x => x.IsStandHeader == false && (string.IsNullOrEmpty(x.SubAssemblyId) || x.IsSubAssembly == true)).ToList().Count;
            }

            BuildPipeStandsCountText();
        }

        async Task InitScanToReadTubes()
        {
            try
            {
                // allow and delay for the preferenceColor section can open first, just for fix a bug that sometimes doesn't occur
                await Task.Delay(500);

                // Here all search if the tally is read only 
                if (IsReadOnlyTally)
                {
                    return;
                }

                if (Tally.Type == "tallys_marking" && !((TallyMarking)Tally).IsSubAssemblies)
                {
                    if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                    {
                        await _dialogService.ShowErrorDialogAsync(LenguageResource.TitleAttention, SecureHttpConstants.NetworkConnectionError);
                        return;
                    }

                    if (((TallyMarking)Tally).OperationType == BaptizerOperationType.MaterialTransformation || Settings.GetInt("SELECTED_INPUT_DEVICE") == 2)
                    {//2 MANUAL ENTRY
                        await OpenAddTubePage(null);
                        return;
                    }
                }

                switch (Settings.GetInt("SELECTED_INPUT_DEVICE"))
                {
                    case 1://CAMERA
                        await ReadWithCamera();
                        break;
                    case 2://MANUAL ENTRY
                        await Task.Delay(_volumeKeyReadGap);
                        NavigationParameters paramOpenAddTube = new NavigationParameters { { "Secuential", GetNextSequential() } };
                        await _navigationService.NavigateAsync("AddManualTubePage", paramOpenAddTube);
                        break;
                    case 3://CYNENIA READER
                        CyneniaReadRFID?.Invoke(this, EventArgs.Empty);
                        break;
                    case 4://DPM SCANNER
                        if (Xamarin.Forms.Device.RuntimePlatform == "iOS")
                            DpmScannerEntry.Focus();
                        break;
                    case 5://ZEBRA SCANNER
                        await SelectZebraDevice();
                        break;
                    case 6://RFID READER
                        AsReaderReadRfid?.Invoke(this, EventArgs.Empty);
                        break;
                    default:
                        await _dialogService.ShowOkDialogAsync(LenguageResource.TitleAttention, LenguageResource.Text_Select_Scan_method);
                        break;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        void SetScanMethod()
        {
            // Here we search if the tally is read only
            if (IsReadOnlyTally)
            {
                return;
            }

            if (Tally.Type != "tallys_marking" || ((TallyMarking)Tally).IsSubAssemblies || ((TallyMarking)Tally).OperationType == BaptizerOperationType.RepairAndRethreading)
            {
                if (ScanMethodIsVIsible && Settings.GetInt("SELECTED_INPUT_DEVICE").Equals(0))
                {
                    TitleScanMethodSelected = LenguageResource.TitleSelectScanMethod;
                }
                else
                {
                    DisconnectScanners();
                    ScanMethodSelected = Catalogs.GetDevices().Where(pf => pf.Id.Equals(Settings.GetInt("SELECTED_INPUT_DEVICE"))).FirstOrDefault();
                    switch (ScanMethodSelected.Id)
                    {
                        case 1:
                            TitleScanMethodSelected = LenguageResource.Text_using_camera;
                            break;
                        case 2:
                            TitleScanMethodSelected = LenguageResource.Text_manual_enter;
                            break;
                        case 4:
                            TitleScanMethodSelected = LenguageResource.Text_using_zebra_scanner;
                            break;
                        case 5:
                            TitleScanMethodSelected = LenguageResource.Text_using_zebra_scanner;
                            break;
                        case 6:
                            TitleScanMethodSelected = LenguageResource.Text_using_asreader;
                            EnableAsReader?.Invoke(this, EventArgs.Empty);
                            break;
                    }
                }
            }
        }

        async Task EditContextData()
        {
            if (Tally.Type != "tallys_marking")
            {
                NavigationParameters paramEditContextData = new NavigationParameters { { "Title", LenguageResource.LabelEdit + " " + Title } };
                await _navigationService.NavigateAsync("EditContextDataPage", paramEditContextData);
            }
        }

        void FillContextData()
        {
            ContextData.FillDataAcordingTallyType(Tally, ContextData);
        }

        Color GetRowBackgroundColor(Tube tube)
        {
            if (tube.AlreadyRead)
            {
                return (Color)Application.Current.Resources["RowTubeColorRepeated"];
            }
            else if (!tube.JustRead)
            {
                return (Color)Application.Current.Resources["RowTubeColorDefault"];
            }

            return (Color)Application.Current.Resources["RowTubeColorOK"];
        }

        void SetListHeadersTally(Tube tube, bool viewingOverall)
        {
            HeaderNumber = _currentTallyRunningType == TallyRunningTypes.None ? "#" : "Jt#";

            var item = tube.GetLengthHeaderCodefield(viewingOverall);

            HeaderOverall_Lenght = item == null ? string.Empty : item.GetFormattedHeaderName();
        }

        public void OnResume()
        {
            if (ZebraScannerIsCurrentInputMethod())
            {
                ZebraScannerRefreshConnectionStateIcon?.Invoke(this, EventArgs.Empty);
                ZebraScannerSubscribeForEvents();
            }

            if (AlrinorState != AlrinorStates.Disconected)
            {
                AlrinorSuscribeForEvents?.Invoke(this, EventArgs.Empty);
                ChangeAlrinorListenerContext?.Invoke(this, AlrinorListener.TallyPage);
                AlrinorSetButtonState(AlrinorState);
            }

            _activityIsPaused = false;
            _keyboardTimeOutMiliseconds = DpmHandler.KeyInputWaitingTime;
        }

        public void OnSleep()
        {
            _activityIsPaused = true;

            if (ZebraScannerIsCurrentInputMethod())
            {
                UnSuscribeZebraScannerEvents?.Invoke(this, EventArgs.Empty);
            }

            AlrinorUnsuscribeForEvents?.Invoke(this, EventArgs.Empty);
        }

        public void Destroy()
        {
            CyneniaDisconnect?.Invoke(this, EventArgs.Empty);
            DisableAsReader?.Invoke(this, EventArgs.Empty);
        }
    }
}
