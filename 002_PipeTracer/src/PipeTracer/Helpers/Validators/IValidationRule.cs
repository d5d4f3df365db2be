/*
 * A single rule: Check tests one value, and ValidationMessage holds its message text.
 */
namespace PipeTracer.Helpers.Validators
{
    public interface IValidationRule<T>
    {
        string ValidationMessage { get; set; }
        bool Check(T value);
    }
}
