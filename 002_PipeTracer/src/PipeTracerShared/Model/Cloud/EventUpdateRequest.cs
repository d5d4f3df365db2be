/*
 * Sends EventDataList entries, each naming its own URC, with the CreatedBy fields and the UTC
 * creation time.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud
{
    public class EventUpdateRequest
    {
        public List<EventDataList> EventDataList { get; set; }
        public string CreatedByApp { get; set; }
        public string CreatedByGroupID { get; set; }
        public string CreatedByUser { get; set; }
        public string CreatedByImei { get; set; }
        public string CreatedByLocation { get; set; }
        public string CreatedDateUtcPT { get; set; }
    }
}
