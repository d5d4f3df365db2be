/*
 * Request shapes for BaptismRequest. It holds ViewURCList wrappers plus the CreatedBy fields. Each
 * wrapper's ViewURC gives a URC, its dataset, name-unit-value AdditionalData entries and
 * EventDataList entries.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud
{
    public class AdditionalData
    {
        public string AdditionalDataName { get; set; }
        public string AdditionalDataUM { get; set; }
        public string AdditionalDataValue { get; set; }
    }

    public class BaptismRequest
    {
        public List<ViewURCList> ViewURCList { get; set; }
        public string CreatedByApp { get; set; }
        public string CreatedByGroupID { get; set; }
        public string CreatedByUser { get; set; }
        public string CreatedByLocation { get; set; }
        public string CreatedByImei { get; set; }
        public string CreatedDateUtcPT { get; set; }
    }

    public class ViewURC
    {
        public string URC { get; set; }
        public string Dataset { get; set; }
        public List<AdditionalData> AdditionalData { get; set; }
        public List<EventDataList> EventDataList { get; set; }
    }

    /// <summary>
    /// Extra wrapper, so each list item serializes as an object with a single ViewURC property.
    /// </summary>
    public class ViewURCList
    {
        public ViewURC ViewURC { get; set; }
    }
}
