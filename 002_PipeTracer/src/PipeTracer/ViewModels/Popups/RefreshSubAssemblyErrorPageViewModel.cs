using PipeTracer.Globalization;
using PipeTracer.Interfaces;
using Prism.Navigation;
using Prism.Services.Dialogs;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace PipeTracer.ViewModels.Popups {
    /// <summary>
    /// Represents the ViewModel for the pup-up used by the StandsPage to show the SubAssemblies validations errors.
    /// This class manages the user interface logic for displaying and navigating the validation errors 
    /// of updated subassemblies. It handles state updates, error presentation, closing the pop-up,
    /// and paginating between multiple errors.
    /// </summary>
    public class RefreshSubAssemblyErrorPageViewModel : ViewModelBase {
        /// <summary>
        /// Instance of INavigationService to navigate between scenes
        /// </summary>
        public INavigationService _navigationService;

        /// <summary>
        /// Instance of IDialogService to show pop-up and messages
        /// </summary>
        private IDialogService _dialogService;
        private List<string[]> _errorList;
        private string _errorMessage;
        private string _buttonText;
        private Command _nextCommand;

        /// <summary>
        /// Holds the lists of errors found in the stand.
        /// </summary>
        public List<string[]> ErrorList {
            get => _errorList;
            set {
                if (object.Equals((object)ErrorList, (object)value))
                    return;
                _errorList = value;
                RaisePropertyChanged("ErrorList");
            }
        }
        /// <summary>
        /// Gets or sets the error message shown in the pop-up.
        /// </summary>
        public string ErrorMessage {
            get => _errorMessage;
            set {
                if (string.Equals(_errorMessage, value, StringComparison.Ordinal))
                    return;
                _errorMessage = value;
                RaisePropertyChanged("ErrorMessage");
            }
        }
        /// <summary>
        /// Gets or sets the text in the NEXT | CLOSE button.
        /// </summary>
        public string ButtonText {
            get => _buttonText;
            set {
                if (string.Equals(_buttonText, value, StringComparison.Ordinal))
                    return;
                _buttonText = value;
                RaisePropertyChanged("ButtonText");
            }
        }
        /// <summary>
        /// Gets or sets the command to the 'NEXT' button.
        /// </summary>
        public Command NextCommand {
            get => _nextCommand;
            set {
                if (object.Equals((object)_nextCommand, (object)value))
                    return;
                _nextCommand = value;
                RaisePropertyChanged("NextCommand");
            }
        }

        /// <summary>
        /// Initializes a new instance of the RefreshSubAssemblyErrorPageViewModel.
        /// </summary>
        /// <param name="navigationService">The navigation service</param>
        /// <param name="styleManager">The Style Manager to receive the selected style to implement a theme</param>
        /// <param name="dialogService">The dialog service to show notifications</param>
        public RefreshSubAssemblyErrorPageViewModel(INavigationService navigationService, IStyleManager styleManager, IDialogService dialogService) : base(navigationService, styleManager) {
            _navigationService = navigationService;
            _dialogService = dialogService;
            NextCommand = new Command(Next);
        }
        /// <summary>
        /// Initializes the ViewModel with navigation parameters.
        /// </summary>
        /// <param name="parameters">It must contain "ErrorList" parameter with the errors found.</param>
        public override void Initialize(INavigationParameters parameters) {
            base.Initialize(parameters);
            // Retrieve error list from navigation parameters if available. Warnings or Errors
            if (parameters.ContainsKey("ErrorList")) {
                ErrorList = (List<string[]>)parameters["ErrorList"];
                if (ErrorList.Count == 1) {
                    ShowErrorMessage();
                    return;
                }
                ErrorMessage = string.Format(LenguageResource.LabelErrorsToDisplay, (object)ErrorList.Count);
                ButtonText = LenguageResource.LabelNext;
            }
        }
        /// <summary>
        /// Handles transition to the next error or closing the pop-up when all errors are displayed.
        /// </summary>
        private async void Next() {
            if (ErrorList.Count == 0) {
                // Navigate back to the previous page if no more errors to display
                await _navigationService.GoBackAsync();
            } else {
                ShowErrorMessage();
            }
        }
        /// <summary>
        /// Display validations errors from the SubAssemblies after the refresh was executed.
        /// </summary>
        private void ShowErrorMessage() {
            // Extract error type and details from the first error entry
            string[] errorDetails = ErrorList[0];
            switch (errorDetails[0]) {
                case "subAHeaderInStand":
                    ErrorMessage = string.Format(LenguageResource.LabelSubAHeaderInStand,
                        (object)errorDetails[2],
                        (object)errorDetails[1]);
                    break;
                case "duplicateTubeInSubA":
                    ErrorMessage = string.Format(LenguageResource.LabelDuplicateTubeInSubA,
                        (object)errorDetails[2],
                        (object)errorDetails[3],
                        (object)errorDetails[1]);
                    break;
                case "duplicateTubeInStand":
                    ErrorMessage = string.Format(LenguageResource.LabelDuplicateTubeInStand,
                        (object)errorDetails[2],
                        (object)errorDetails[3],
                        (object)errorDetails[1]);
                    break;
                case "duplicateTubeInTally":
                    ErrorMessage = string.Format(LenguageResource.LabelDuplicateTubeInTally,
                        (object)errorDetails[1],
                        (object)errorDetails[2]);
                    break;
            }
            if (ErrorList.Count > 0) {
                ErrorList.RemoveAt(0);
                if (ErrorList.Count == 0)
                    ButtonText = LenguageResource.LabelClose;
            }
        }
    }
}
