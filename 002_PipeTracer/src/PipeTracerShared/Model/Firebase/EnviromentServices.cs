/*
 * Holds optional string settings for one environment, each null until assigned.
 */
namespace PipeTracerShared.Model.Firebase
{
    public class EnviromentServices
    {
        public string? MainEnviroment { get; set; }
        public string? UniqueReference { get; set; }
        public string? GetPipes { get; set; }
        public string? EventUpdate { get; set; }
        public string? BaptismSave { get; set; }
    }
}
