/*
 * One event for a URC, holding the event name, the dataset value and unit, and the new value and
 * unit, all as text.
 */
namespace PipeTracerShared.Model.Cloud
{
    public class EventDataList
    {
        public string EventName { get; set; }
        public string URC { get; set; }
        public string DatasetValue { get; set; }
        public string DatasetUM { get; set; }
        public string NewValue { get; set; }
        public string NewValueUM { get; set; }
    }
}
