/*
 * Passes when a password is given (its message reads "Password is required").
 */
namespace PipeTracer.Helpers.Validators.Rules
{
    public class IsValidPasswordRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            return !string.IsNullOrEmpty(value?.ToString());
        }
    }
}
