/*
 * Passes when the value is a whole number other than zero (an int field left at 0 is missing).
 */
namespace PipeTracer.Helpers.Validators.Rules
{
    public class IsNumberRequiredRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            return value != null && long.TryParse(value.ToString().Trim(), out long number) && number != 0;
        }
    }
}
