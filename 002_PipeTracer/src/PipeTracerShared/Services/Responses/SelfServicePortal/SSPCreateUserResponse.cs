/*
 * Holds a group id and name together with its list of SSPAdministrator entries; there is no logic
 * or validation.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Services.Responses.SelfServicePortal
{
    public class SSPCreateUserResponse
    {
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public List<SSPAdministrator> Administrators { get; set; }
    }
}
