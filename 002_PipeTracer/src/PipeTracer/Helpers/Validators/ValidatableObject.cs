/*
 * A value with its validation rules: Validate() runs every rule, keeps the messages of the failed
 * ones in Errors and sets IsValid. With IsLiveValidationOn each new value is validated at once;
 * OnChangeValue is told of every new value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace PipeTracer.Helpers.Validators
{
    public class ValidatableObject<T> : IValidatable<T>
    {
        private T _value;
        private List<string> _errors = new List<string>();
        /// <summary>
        /// Starts true, so a field that was never validated shows no error.
        /// </summary>
        private bool _isValid = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public List<IValidationRule<T>> Validations { get; } = new List<IValidationRule<T>>();

        public bool IsLiveValidationOn { get; set; }

        public Action<T> OnChangeValue { get; set; }

        public T Value
        {
            get => _value;
            // The order matters: listeners are notified and OnChangeValue runs before live
            // validation. OnChangeValue therefore still sees the Errors and IsValid of the
            // previous value.
            set
            {
                _value = value;
                OnPropertyChanged();
                OnChangeValue?.Invoke(value);
                if (IsLiveValidationOn)
                {
                    Validate();
                }
            }
        }

        public List<string> Errors
        {
            get => _errors;
            set
            {
                _errors = value;
                OnPropertyChanged();
            }
        }

        public bool IsValid
        {
            get => _isValid;
            set
            {
                _isValid = value;
                OnPropertyChanged();
            }
        }

        public bool Validate()
        {
            // Every rule is checked, with no stop at the first failure, and messages keep the
            // order of Validations. For example, an empty value with a not-empty rule and an
            // e-mail rule yields both messages. A new list is assigned so that Errors raises
            // PropertyChanged.
            Errors = Validations.Where(rule => !rule.Check(Value)).Select(rule => rule.ValidationMessage).ToList();
            IsValid = !Errors.Any();
            return IsValid;
        }

        /// <summary>
        /// A null Value gives an empty string.
        /// </summary>
        public override string ToString()
        {
            return $"{Value}";
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so setters call this without
        /// arguments.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
