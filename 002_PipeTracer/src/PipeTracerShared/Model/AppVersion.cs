/*
 * Three-part version number, major, minor and release, held as integers.
 */
using Newtonsoft.Json;

namespace PipeTracerShared.Model
{
    public class AppVersion
    {
        public int MayorVersion { get; set; }

        public int MinorVersion { get; set; }

        public int ReleaseVersion { get; set; }
    }
}
