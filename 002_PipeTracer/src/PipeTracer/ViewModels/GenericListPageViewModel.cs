/*
 * Shows a string-to-string list passed in as JSON through navigation parameters, filters it by
 * value text and navigates back with the chosen pair. Initialize reads the items, the request code
 * and an optional NewLength. Setting ItemSelected triggers the return trip, which hands back the
 * pair and the request code, plus NewLength when one was passed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Mvvm;
using Prism.Navigation;
using Xamarin.Forms;
using PipeTracer.Globalization;
using Xamarin.Essentials;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using Newtonsoft.Json;
using PipeTracerShared.Local;

namespace PipeTracer.ViewModels
{
    //This class represent a generic view model for list pages in the app
    public class GenericListPageViewModel : ViewModelBase
    {
        INavigationService _navigationService;
        /// <summary>
        /// NewLength is read from the parameters only for this request code.
        /// </summary>
        const int SELECT_CONNECTION_REQUEST_CODE = 16;

        private Dictionary<string, string> _items;
        private Dictionary<string, string> _itemsFiltered;
        private Dictionary<string, string> _itemsUnfiltered;
        private string _searchText;
        /// <summary>
        /// Empty means there is nothing to return; ReturnItemSelected adds NewLength only when it
        /// is non-empty.
        /// </summary>
        private string _newLength = string.Empty;
        private int _requestCode;
        private KeyValuePair<string, string> _itemSelected;
        
        public GenericListPageViewModel(INavigationService navigationService, IStyleManager styleManager)
            : base(navigationService, styleManager)
        {
            _navigationService = navigationService;
        }
        public override void Initialize(INavigationParameters parameters)
        {
            base.Initialize(parameters);
            // Missing or empty JSON gives an empty list rather than null.
            var itemsJSON = (string)parameters["ItemsList"];

            if (string.IsNullOrEmpty(itemsJSON))
                Items = new Dictionary<string, string>();
            else
                Items = JsonConvert.DeserializeObject<Dictionary<string, string>>(itemsJSON);

            _requestCode = (int)parameters["RequestCode"];
            // The same instance as Items, not a copy, kept so that clearing the search can restore
            // it.
            _itemsUnfiltered = Items;
            if (_requestCode == SELECT_CONNECTION_REQUEST_CODE && parameters.ContainsKey("NewLength"))
            {
                _newLength = (string)parameters["NewLength"];
            }
        }
        public KeyValuePair<string, string> ItemSelected
        {
            get { return _itemSelected; }
            set
            {
                // KeyValuePair equality compares both key and value, so picking the same pair
                // twice in a row doesn't navigate again.
                if (EqualityComparer<KeyValuePair<string, string>>.Default.Equals(ItemSelected, value))
                    return;

                _itemSelected = value;
                // Navigation starts before the change notice. ReturnItemSelected is async void, so
                // the setter doesn't wait for GoBackAsync.
                ReturnItemSelected();
                RaisePropertyChanged(nameof(ItemSelected));
            }
        }
        private async void ReturnItemSelected()
        {
            var param = new NavigationParameters();
            if (!string.IsNullOrEmpty(_newLength))
            {
                param.Add("NewLength", _newLength);
            }
            param.Add("ItemSelected", _itemSelected);
            param.Add("RequestCode", _requestCode);
            await _navigationService.GoBackAsync(param);
        }
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                if (string.Equals(_searchText, value, StringComparison.Ordinal))
                    return;

                _searchText = value;
                OnPropertyChanged(nameof(SearchCommand));
                RaisePropertyChanged(nameof(SearchText));
            }
        }
        public Dictionary<string, string> Items
        {
            get { return _items; }
            set
            {
                if (object.Equals(Items, value))
                    return;

                _items = value;
                RaisePropertyChanged(nameof(Items));
            }
        }
        public Command SearchCommand
        {
            get
            {
                return new Command(() => PerformSearch());
            }
        }

        public void PerformSearch()
        {
            if (string.IsNullOrWhiteSpace(_searchText))
                Items = _itemsUnfiltered;
            else
            {
                // Matches on values only, not keys, comparing lowercased strings. Example:
                // {"a":"Steel Pipe","b":"Valve"} with "pipe" gives {"a":"Steel Pipe"}. It always
                // filters the full list, not the previous result.
                _itemsFiltered = new Dictionary<string, string>(_itemsUnfiltered.Where(i => i.Value.ToLower().Contains(_searchText.ToLower())));
                Items = _itemsFiltered;
            }
        }
    }
}
