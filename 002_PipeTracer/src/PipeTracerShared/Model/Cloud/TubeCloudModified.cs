/*
 * One event recorded against a tube: the event name, the tube id, the changed code fields, the
 * creator, and event and creation dates kept as text.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud
{
    public class TubeCloudModified
    {
        public string TUEventName { get; set; }
        public string TubeId { get; set; }
        public List<CodeFieldModified> TUData { get; set; }
        public string TUEventDate { get; set; }
        public string CreatedDate { get; set; }
        public string CreatedBy { get; set; }
    }
}
