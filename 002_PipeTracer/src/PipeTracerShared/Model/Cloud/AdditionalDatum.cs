/*
 * One name, unit and value entry, all three kept as text.
 */
namespace PipeTracerShared.Model.Cloud
{
    public class AdditionalDatum
    {
        public string AdditionalDataName { get; set; }
        public string AdditionalDataUM { get; set; }
        public string AdditionalDataValue { get; set; }
    }
}
