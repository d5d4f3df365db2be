/*
 * Lists the saved Zebra, REA JET and EBS printer connections and lets the user open other setup
 * pages, edit a connection or delete one. The list is reloaded from DbAdapter on every
 * OnNavigatedTo, so changes made on ConnectionsPage show up when the user returns. All three
 * commands share the base class's CanNavigate flag. Each handler checks the flag, clears it while
 * its dialog or navigation is awaited and sets it again afterwards, so overlapping taps are
 * ignored.
 */
using System;
using System.Collections.Generic;
using PipeTracer.Interfaces;
using PipeTracerShared.EBS;
using PipeTracerShared.Enums;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Printers;
using PipeTracerShared.ReaJet;
using PipeTracerShared.Zebra;
using Prism.Commands;
using Prism.Navigation;
using PipeTracerShared.Utilities;
using Xamarin.Forms;
using BelreTo.Controls.CustomDialogs.Services;
using PipeTracer.Globalization;

namespace PipeTracer.ViewModels
{
    class PrintSetupPageViewModel : ViewModelBase
    {
        Command<string> _openPageCommand;
        public Command<string> OpenPageCommand
        {
            get => _openPageCommand;
            set
            {
                if (Equals(OpenPageCommand, value))
                {
                    return;
                }

                _openPageCommand = value;
                OnPropertyChanged();
            }
        }
        Command<PrintConnection> _editConnectionCommand;
        public Command<PrintConnection> EditConnectionCommand
        {
            get => _editConnectionCommand;
            set
            {
                if (Equals(EditConnectionCommand, value))
                {
                    return;
                }

                _editConnectionCommand = value;
                OnPropertyChanged();
            }
        }
        Command<PrintConnection> _deleteConnectionCommand;
        public Command<PrintConnection> DeleteConnectionCommand
        {
            get => _deleteConnectionCommand;
            set
            {
                if (Equals(DeleteConnectionCommand, value))
                {
                    return;
                }

                _deleteConnectionCommand = value;
                OnPropertyChanged();
            }
        }

        public INavigationService _navigationService;
        IDialogService _dialogService;
        /// <summary>
        /// List&lt;T&gt; raises no change events, so the view refreshes only when a different list
        /// instance is assigned to PrintConnectionList.
        /// </summary>
        List<PrintConnection> _printConnectionList;
        public List<PrintConnection> PrintConnectionList
        {
            get => _printConnectionList;
            set
            {
                if (Equals(PrintConnectionList, value))
                {
                    return;
                }

                _printConnectionList = value;
                OnPropertyChanged();
            }
        }


        public PrintSetupPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(
            navigationService, styleManager)
        {
            _navigationService = navigationService;
            _dialogService = dialogService;
            RegisterCommands();
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            PrintConnectionList = new List<PrintConnection>();
            FillListPrintConnectionList();
        }

        private void RegisterCommands()
        {
            // CanNavigate is also each command's CanExecute condition.
            OpenPageCommand = new Command<string>((page) => OpenPage(page), (x) => CanNavigate);
            EditConnectionCommand = new Command<PrintConnection>((x) => EditConnection(x), (x) => CanNavigate);
            DeleteConnectionCommand = new Command<PrintConnection>((x) => DeleteConnection(x), (x) => CanNavigate);
        }

        private async void DeleteConnection(PrintConnection connection)
        {
            if (!CanNavigate)
            {
                return;
            }
            // Cleared before the dialog opens, so a second tap while it is open returns at once.
            CanNavigate = false;
            if (await _dialogService.ShowConfirmationDialogAsync(LenguageResource.TitleConfirmation,
                LenguageResource.Text_RemoveTube,
                LenguageResource.LabelYes,
                LenguageResource.LabelNo))
            {
                // Each printer type is deleted through its own DbAdapter call. A type outside
                // these three cases deletes nothing, but the list is still reloaded.
                switch (connection.PrinterType)
                {
                    case PrintDeviceTypes.ZebraPrinter:
                        DbAdapter.Instance.DeleteZebraConnection(connection.Id);
                        break;
                    case PrintDeviceTypes.ReaJetPrinter:
                        DbAdapter.Instance.DeleteREAJetConnection(connection.Id);
                        break;
                    case PrintDeviceTypes.EBSPrinter:
                        DbAdapter.Instance.DeleteEBSConnection(connection.Id);
                        break;
                }
                // Reloads so the removed row disappears; this is skipped when the user answers No.
                FillListPrintConnectionList();
            }
            // Restored whether or not the deletion was confirmed.
            CanNavigate = true;
        }

        private async void EditConnection(PrintConnection connection)
        {
            if (!CanNavigate)
            {
                return;
            }
            CanNavigate = false;
            NavigationParameters navigationParameters = new NavigationParameters();
            // The full record is loaded by Id and passed under a type-specific key:
            // "ZebraConnection", "ReaConnection" or "ebsConnection". ConnectionsPage must read
            // these exact keys, including the lowercase e. A type outside the three cases
            // navigates nowhere.
            switch (connection.PrinterType)
            {
                case PrintDeviceTypes.ZebraPrinter:
                    ZebraConnection printConnectionZebra =
                        DbAdapter.Instance.GetZebraConnection(connection.Id);
                    navigationParameters.Add("ZebraConnection", printConnectionZebra);
                    await _navigationService.NavigateAsync("ConnectionsPage", navigationParameters);
                    break;
                case PrintDeviceTypes.ReaJetPrinter:
                    REAJetConnection printConnectionRea =
                        DbAdapter.Instance.GetREAJetConnection(connection.Id);
                    navigationParameters.Add("ReaConnection", printConnectionRea);
                    await _navigationService.NavigateAsync("ConnectionsPage", navigationParameters);
                    break;
                case PrintDeviceTypes.EBSPrinter:
                    EBSConnection printConnectionEbs =
                        DbAdapter.Instance.GetEBSConnection(connection.Id);
                    navigationParameters.Add("ebsConnection", printConnectionEbs);
                    await _navigationService.NavigateAsync("ConnectionsPage", navigationParameters);
                    break;
            }
            // Set again only after NavigateAsync has completed.
            CanNavigate = true;
        }

        private async void OpenPage(string page)
        {
            if (!CanNavigate)
            {
                return;
            }
            CanNavigate = false;
            // The command parameter is passed straight through as the navigation name.
            await _navigationService.NavigateAsync(page);
            CanNavigate = true;
        }

        private void FillListPrintConnectionList()
        {
            // A single assignment, so the setter raises the change whenever DbAdapter returns a
            // different list instance.
            PrintConnectionList = DbAdapter.Instance.GetPrinterConnections();
        }
    }
}
