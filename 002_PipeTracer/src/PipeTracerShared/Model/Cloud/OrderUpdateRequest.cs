/*
 * Carries event entries and additional data for one URC and Operation in a single request. Its
 * AdditionalData class has the same three fields as AdditionalDatum, and the CreatedBy fields
 * identify the sender.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud
{
    public class OrderUpdateRequest
    {
        public List<EventDataList> EventDataList { get; set; }
        public string URC { get; set; }
        public string Operation { get; set; }
        public List<AdditionalData> AdditionalData { get; set; }
        public string CreatedByApp { get; set; }
        public string CreatedByGroupID { get; set; }
        public string CreatedByUser { get; set; }
        public string CreatedByLocation { get; set; }
        public string CreatedByImei { get; set; }
        public string CreatedDateUtcPT { get; set; }
    }
}
