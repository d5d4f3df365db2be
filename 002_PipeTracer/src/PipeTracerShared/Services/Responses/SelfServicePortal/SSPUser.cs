/*
 * Plain settable properties for a user's name, company, group, email and device IMEI.
 */
namespace PipeTracerShared.Services.Responses.SelfServicePortal
{
    public class SSPUser
    {
        public string UserName { get; set; }
        public string Company { get; set; }
        public string GroupId { get; set; }
        public string Email { get; set; }
        public string Imei { get; set; }
    }
}
