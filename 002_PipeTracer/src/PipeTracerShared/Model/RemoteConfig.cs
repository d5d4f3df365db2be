/*
 * Plain holder for remote settings: cloud and force-closing flags, an error message and two
 * configuration strings.
 */
namespace PipeTracerShared.Model
{
    public class RemoteConfig
    {
        public bool CloudEnabled { get; set; }
        public bool ForceClosing { get; set; }
        public string ErrorMessage { get; set; }
        public string DomainsConfiguration { get; set; }
        public string GroupConfigurations { get; set; }
    }
}
