/*
 * Passes when the value looks like an e-mail address (name@domain.tld).
 */
using System.Text.RegularExpressions;

namespace PipeTracer.Helpers.Validators.Rules
{
    public class IsValidEmailRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            var email = value?.ToString();
            return !string.IsNullOrWhiteSpace(email)
                && Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
