/*
 * One checked CSV pipe record: its raw fields, plus Status and the Observation text that
 * ValidatorDataField builds.
 */
namespace PipeTracerShared.Model
{
    public class DataFileCsvBaptizer
    {
        public int Order { get; set; }
        public string Heat { get; set; }
        public string Length { get; set; }
        public string UnitMeasurement { get; set; }
        public string Bundle { get; set; }
        public string FormerCode { get; set; }
        public bool Status { get; set; }
        public string Observation { get; set; }
    }
}
