/*
 * A plain property bag for a user record: device IMEI, email, status, token and account expiry
 * kept as strings, a role list, and the group with its administrators.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Services.Responses.SelfServicePortal
{
    public class SSPUpdateUserResponse
    {
        public string Imei { get; set; }
        public string Email { get; set; }
        public string Status { get; set; }
        public string TokenExpirationDate { get; set; }
        public List<string> Rol { get; set; }
        public string ExpirationDate { get; set; }
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public List<SSPAdministrator> Administrators { get; set; }
    }

    /// <summary>
    /// Also used by SSPCreateUserResponse. It holds an administrator's id, name and mail address.
    /// </summary>
    public class SSPAdministrator
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Mail { get; set; }
    }
}
