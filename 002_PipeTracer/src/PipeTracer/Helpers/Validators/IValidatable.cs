/*
 * Describes a value that holds its own rule list, collected error messages and a validity flag,
 * and raises property-change notifications.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace PipeTracer.Helpers.Validators
{
    public interface IValidatable<T> : INotifyPropertyChanged
    {
        List<IValidationRule<T>> Validations { get; }

        List<string> Errors { get; set; }

        bool Validate();

        bool IsValid { get; set; }
    }
}
