/*
 * Holds the editable fields of a sub-assembly creation form and announces each change through
 * INotifyPropertyChanged so bound views can refresh. Every property follows one pattern: the
 * setter compares the incoming value with its backing field, returns early when they match, and
 * otherwise stores it and calls OnPropertyChanged, which raises PropertyChanged with the
 * property's name. The top and bottom ends mirror each other, each with catalog items for
 * configuration and connection, wrapped description text, a Mul value, and flags for its
 * visibility and enabled state. No property reads or updates another, so setters can be called in
 * any order.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PipeTracer.Helpers.Validators;
using PipeTracerShared.Model;

namespace PipeTracer.ViewModels
{
    public class FieldsSubAssemblyCreation : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts at 0, and there is no range check, so a negative count is stored and announced
        /// like any other value.
        /// </summary>
        public int NumberComponents
        {
            get => _numberComponents;
            set
            {
                if (_numberComponents == value) return;
                _numberComponents = value;
                OnPropertyChanged();
            }
        }

        private int _numberComponents;

        /// <summary>
        /// Ordinal comparison is case-sensitive, so changing "a1" to "A1" counts as a change and
        /// raises the event, while two nulls compare equal and are skipped.
        /// </summary>
        public string NumberSubAssembly
        {
            get => _numberSubAssembly;
            set
            {
                if (string.Equals(_numberSubAssembly, value, StringComparison.Ordinal)) return;
                _numberSubAssembly = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Starts empty rather than null, so readers get a non-null string until a setter stores
        /// null.
        /// </summary>
        private string _numberSubAssembly = string.Empty;

        public string DescriptionSubAssembly
        {
            get => _descriptionSubAssembly;
            set
            {
                if (string.Equals(_descriptionSubAssembly, value, StringComparison.Ordinal))return;
                _descriptionSubAssembly = value;
                OnPropertyChanged();
            }
        }

        private string _descriptionSubAssembly = string.Empty;

        /// <summary>
        /// The static object.Equals used here is true for the same reference or for two nulls, and
        /// otherwise defers to CatalogItem's own Equals. Whether a new but equal item raises the
        /// event therefore depends on that type.
        /// </summary>
        public CatalogItem ConfigurationEndTop
        {
            get => _configurationEndTop;
            set
            {
                if (Equals(_configurationEndTop, value)) return;
                _configurationEndTop = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// Each catalog field starts as an item built from two empty strings, so the getter does
        /// not return null before a selection is made.
        /// </summary>
        private CatalogItem _configurationEndTop = new CatalogItem(string.Empty, string.Empty);

        /// <summary>
        /// This class raises PropertyChanged only when the whole wrapper is replaced; changes made
        /// inside the existing ValidatableObject do not pass through this setter.
        /// </summary>
        public ValidatableObject<string> ConfigurationEndTopDescription
        {
            get => _configurationEndTopDescription;
            set
            {
                if (Equals(_configurationEndTopDescription, value)) return;
                _configurationEndTopDescription = value;
                OnPropertyChanged();
            }
        }
        private ValidatableObject<string> _configurationEndTopDescription = new ValidatableObject<string>();

        public CatalogItem ConnectionTop
        {
            get => _connectionTop;
            set
            {
                if (Equals(_connectionTop, value)) return;
                _connectionTop = value;
                OnPropertyChanged();
            }
        }
        private CatalogItem _connectionTop = new CatalogItem(string.Empty, string.Empty);

        public ValidatableObject<string> ConnectionTopDescription
        {
            get => _connectionTopDescription;
            set
            {
                if (Equals(_connectionTopDescription, value)) return;
                _connectionTopDescription = value;
                OnPropertyChanged();
            }
        }
        private ValidatableObject<string> _connectionTopDescription = new ValidatableObject<string>();

        /// <summary>
        /// Starts false, and nothing in this class ties it to MulTop or IsEnabledMulTop, so callers
        /// must set it themselves.
        /// </summary>
        public bool MulTopRequiredIsVisible
        {
            get => _mulTopRequiredIsVisible;
            set
            {
                if (_mulTopRequiredIsVisible == value) return;
                _mulTopRequiredIsVisible = value;
                OnPropertyChanged();
            }
        }

        private bool _mulTopRequiredIsVisible; 

        public ValidatableObject<string> MulTop
        {
            get => _mulTop;
            set
            {
                if (Equals(_mulTop, value)) return;
                _mulTop = value;
                OnPropertyChanged();
            }
        }
        private ValidatableObject<string> _mulTop = new ValidatableObject<string>();

        public CatalogItem ConfigurationEndBottom
        {
            get => _configurationEndBottom;
            set
            {
                if (Equals(_configurationEndBottom, value)) return;
                _configurationEndBottom = value;
                OnPropertyChanged();
            }
        }
        private CatalogItem _configurationEndBottom = new CatalogItem(string.Empty, string.Empty);

        public ValidatableObject<string> ConfigurationEndBottomDescription
        {
            get => _configurationEndBottomDescription;
            set
            {
                if (Equals(_configurationEndBottomDescription, value)) return;
                _configurationEndBottomDescription = value;
                OnPropertyChanged();
            }
        }
        private ValidatableObject<string> _configurationEndBottomDescription = new ValidatableObject<string>();

        public CatalogItem ConnectionBottom
        {
            get => _connectionBottom;
            set
            {
                if (Equals(_connectionBottom, value)) return;
                _connectionBottom = value;
                OnPropertyChanged();
            }
        }
        private CatalogItem _connectionBottom = new CatalogItem(string.Empty, string.Empty);

        public ValidatableObject<string> ConnectionBottomDescription
        {
            get => _connectionBottomDescription;
            set
            {
                if (Equals(_connectionBottomDescription, value)) return;
                _connectionBottomDescription = value;
                OnPropertyChanged();
            }
        }
        private ValidatableObject<string> _connectionBottomDescription = new ValidatableObject<string>();

        public bool MulBottomRequiredIsVisible
        {
            get => _mulBottomRequiredIsVisible;
            set
            {
                if (_mulBottomRequiredIsVisible == value) return;
                _mulBottomRequiredIsVisible = value;
                OnPropertyChanged();
            }
        }

        private bool _mulBottomRequiredIsVisible;

        public ValidatableObject<string> MulBottom
        {
            get => _mulBottom;
            set
            {
                if (Equals(_mulBottom, value)) return;
                _mulBottom = value;
                OnPropertyChanged();
            }
        }
        private ValidatableObject<string> _mulBottom = new ValidatableObject<string>();

        /// <summary>
        /// The length is held as a validatable string rather than a number, so any parsing into a
        /// numeric length happens outside this class.
        /// </summary>
        public ValidatableObject<string> TotalOverallLength
        {
            get => _totalOverallLength;
            set
            {
                if (Equals(_totalOverallLength, value)) return;
                _totalOverallLength = value;
                OnPropertyChanged();
            }
        }
        private ValidatableObject<string> _totalOverallLength = new ValidatableObject<string>();

        public bool IsEnabledMulTop
        {
            get => _isEnabledMulTop;
            set
            {
                if (_isEnabledMulTop == value) return;
                _isEnabledMulTop = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Both enabled flags start true, unlike the visibility flags, which start false.
        /// </summary>
        private bool _isEnabledMulTop = true; 
        
        public bool IsEnabledMulBottom
        {
            get => _isEnabledMulBottom;
            set
            {
                if (_isEnabledMulBottom == value) return;
                _isEnabledMulBottom = value;
                OnPropertyChanged();
            }
        }

        private bool _isEnabledMulBottom = true; 
        


        /// <summary>
        /// Null until a listener subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// [CallerMemberName] makes the compiler pass the name of the calling property, so the
        /// MulTop setter raises the event with "MulTop" without spelling it out. An explicit
        /// argument overrides that name.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string PropertName = "")
        {
            // The null-conditional call reads the delegate once, so with no subscribers nothing
            // happens and no exception is thrown.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertName));
        }
    }
}
