/*
 * Passes when the field is left empty, or holds a 12-digit URC whose check digit is right.
 */
using PipeTracerShared.Model;

namespace PipeTracer.Helpers.Validators.Rules
{
    public class IsURCValidRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            var urc = value?.ToString();
            if (string.IsNullOrEmpty(urc))
            {
                return true;
            }
            return urc.Length == 12 && Code.Validate(urc);
        }
    }
}
