/*
 * Passes when the value is there and its text is not empty or blank.
 */
namespace PipeTracer.Helpers.Validators.Rules
{
    public class IsNotNullOrEmptyRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            return value != null && !string.IsNullOrWhiteSpace(value.ToString());
        }
    }
}
