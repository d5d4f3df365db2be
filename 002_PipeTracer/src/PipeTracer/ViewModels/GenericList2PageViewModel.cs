/*
 * Backs a modal page that shows a string-to-string dictionary passed in as JSON and hands the
 * user's pick back to the caller. Initialize fills Items and keeps the full set in
 * _itemsUnfiltered, and PerformSearch swaps Items between that set and a filtered copy. Setting
 * ItemSelected starts ReturnItemSelected, which usually goes back with the pick and the request
 * code. For request code 15 with "SEND TALLY FILE", it resets navigation to the home page and then
 * emails or shares _filePath, depending on the platform.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using PipeTracer.Interfaces;
using Prism.Common;
using Prism.Navigation;
using PipeTracerShared.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracer.ViewModels
{
    public class GenericList2PageViewModel : ViewModelBase
    {
        private INavigationService _navigationService;
        /// <summary>
        /// Stays empty unless the caller passes "EmailSubject"; used as the subject of the composed
        /// email.
        /// </summary>
        private string _subject = string.Empty;

        // Request code of the select send method
        private const int SELECT_SEND_METHOD_REQUEST_CODE = 15;

        /// <summary>
        /// Items is what the list shows; it holds either the same instance as _itemsUnfiltered or
        /// the latest filtered copy.
        /// </summary>
        private Dictionary<string, string> _items;
        private int _requestCode;
        private KeyValuePair<string, string> _itemSelected;
        private Dictionary<string, string> _itemsFiltered;
        private Dictionary<string, string> _itemsUnfiltered;
        private string _searchText;
        private bool hasSerchBar;
        private Command searchCommand;

        public Dictionary<string, string> Items
        {
            get => _items;
            set
            {
                // Dictionary equality here is by reference, so assigning the instance already
                // shown raises no change notification.
                if (Equals(Items, value)) return;
                _items = value;
                RaisePropertyChanged("Items");
            }
        }
        public KeyValuePair<string, string> ItemSelected
        {
            get => _itemSelected;
            set
            {
                // KeyValuePair compares by key and value, so picking the item that is already
                // selected does not start ReturnItemSelected again.
                if (EqualityComparer<KeyValuePair<string, string>>.Default.Equals(ItemSelected, value)) return;
                _itemSelected = value;
                // ReturnItemSelected is async void, so it runs only up to its first await before
                // the change notification is raised.
                ReturnItemSelected();
                RaisePropertyChanged("ItemSelected");
            }
        }

        private int heightList;
        public int HeightList
        {
            get => heightList;
            set
            {
                if (heightList == value)
                    return;
                heightList = value;
                OnPropertyChanged();
            }
        }

        public GenericList2PageViewModel(INavigationService navigationService, IStyleManager styleManager) : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
            SearchCommand = new Command(PerformSearch);
        }

        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            // A null or empty "ItemsList" gives an empty dictionary rather than a deserialisation
            // error.
            string jsonList = (string)parameters["ItemsList"];
            Items = string.IsNullOrEmpty(jsonList) ? new Dictionary<string, string>() : JsonConvert.DeserializeObject<Dictionary<string, string>>(jsonList);
            _itemsUnfiltered = Items;
            // Fixed at 50 per row from the full list, for example 4 items give 200; a later search
            // does not change it.
            HeightList = Items.Count * 50;
            // The unboxing cast requires "RequestCode" to be present as an int.
            _requestCode = (int)parameters["RequestCode"];
            Title = (string)parameters["TitleModal"];
            if (parameters.ContainsKey("EmailSubject")) _subject = (string)parameters["EmailSubject"];
            // Only the presence of the key turns the search bar on; its value is not read.
            if (parameters.ContainsKey("HasSerchBar")) HasSerchBar = true;
        }

        private async void ReturnItemSelected()
        {
            // The match on the item's value is exact and case-sensitive.
            if (_requestCode == SELECT_SEND_METHOD_REQUEST_CODE && _itemSelected.Value == "SEND TALLY FILE")
            {
                // The absolute URI rebuilds the stack with the home page, and the await makes this
                // finish before the composer or share sheet opens.
                await _navigationService.NavigateAsync("myapp:///NavigationPage/HomePage");
                if (Device.RuntimePlatform == "iOS")
                {
                    // If is configured to always send the file by email
                    if (Settings.GetBool("ALWAYS_SEND_BY_MAIL"))
                    {
                        try
                        {
                            List<string> ToRecipients = (Settings.GetString("DEFAULT_SEND_MAIL_ADDRESS") ?? string.Empty).Split(',').ToList();
                            await Email.ComposeAsync(new EmailMessage
                            {
                                To = ToRecipients,
                                Subject = _subject,
                                Attachments =
                                {
                                    new EmailAttachment(_filePath)
                                }
                            });
                        }
                        catch (Exception exception)
                        {
                            // Failures are only logged, so the user has already been sent home
                            // with nothing opened.
                            Logger.Error("SendEmail", exception.Message);
                        }
                    }
                    else
                    {
                        try
                        {
                            // On iOS without the always-email setting, the file goes to the system
                            // share sheet instead of a mail draft.
                            var sendPdfReq = new ShareFileRequest
                            {
                                Title = "Share Files Quadebex Pipe Tracer",
                                File = new ShareFile(_filePath, "/")
                            };
                            await Share.RequestAsync(sendPdfReq);
                        }
                        catch (Exception exception)
                        {
                            Logger.Error("ShareFile", exception.Message);
                        }
                    }
                }
                else if (Device.RuntimePlatform == "Android")
                {
                    try
                    {
                        List<string> ToRecipients = (Settings.GetString("DEFAULT_SEND_MAIL_ADDRESS") ?? string.Empty).Split(',').ToList();

                        await Email.ComposeAsync(new EmailMessage
                        {
                            To = ToRecipients,
                            Subject = _subject,
                            Attachments =
                            {
                                new EmailAttachment(_filePath)
                            }
                        });
                    }
                    catch (Exception exception)
                    {
                        Logger.Error("SendEmail", exception.Message);
                    }
                }
            }

            else
            {
                // The request code goes back with the pick so the calling page can tell which list
                // it came from.
                NavigationParameters parameters = new NavigationParameters
                {
                    { "ItemSelected", _itemSelected },
                    { "RequestCode", _requestCode }
                };
                await _navigationService.GoBackAsync(parameters);
            }
        }

        public bool HasSerchBar
        {
            get => hasSerchBar;
            set
            {
                if (hasSerchBar == value)
                    return;
                hasSerchBar = value;
                OnPropertyChanged();
            }
        }
        public string SearchText
        {
            get => _searchText;
            set
            {
                if (string.Equals(_searchText, value, StringComparison.Ordinal)) return;
                _searchText = value;
                RaisePropertyChanged("SearchText");
            }
        }
        public Command SearchCommand
        {
            get { return searchCommand; }
            private set
            {
                if (Equals(searchCommand, value))
                    return;
                searchCommand = value;
                OnPropertyChanged();
            }
        }

        public void PerformSearch()
        {
            // Blank or whitespace-only text restores the full list, not an empty one.
            if (string.IsNullOrWhiteSpace(_searchText))
            {
                Items = _itemsUnfiltered;
            }
            else
            {
                // Only values are matched, case-insensitively, and keys are ignored; for example
                // "pip" keeps an entry whose value is "Pipe A". The matches are copied into a new
                // dictionary, so the full set is left untouched.
                _itemsFiltered = new Dictionary<string, string>(_itemsUnfiltered.Where(i => i.Value.ToLower().Contains(_searchText.ToLower())));
                Items = _itemsFiltered;
            }
        }
    }
}
