/*
 * Request body that attaches a list of AdditionalDatum entries to one URC for the given Operation,
 * with the CreatedBy fields and the UTC creation time identifying the sender.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud
{
    public class AdditionalDataRequest
    {
        public string URC { get; set; }
        public string Operation { get; set; }
        public List<AdditionalDatum> AdditionalData { get; set; }
        public string CreatedByApp { get; set; }
        public string CreatedByGroupID { get; set; }
        public string CreatedByUser { get; set; }
        public string CreatedByLocation { get; set; }
        public string CreatedByImei { get; set; }
        public string CreatedDateUtcPT { get; set; }
    }
}
