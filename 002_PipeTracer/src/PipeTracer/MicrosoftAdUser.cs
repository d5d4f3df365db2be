/*
 * The signed-in company (Azure AD) user as the Microsoft Graph "me" profile gives it.
 */
namespace PipeTracer
{
    public class MicrosoftAdUser
    {
        public string mail { get; set; }

        public string givenName { get; set; }

        public string surname { get; set; }
    }
}
