// Stand-in helper shared by the plug-in stand-ins: the folder where they keep what a phone would keep
// (the device id). PT_STANDIN_HOME points it elsewhere; the default is a folder under the user's home.
using System;
using System.IO;

namespace Plugin
{
    internal static class StandInFolder
    {
        internal static string Get(string name)
        {
            var root = Environment.GetEnvironmentVariable("PT_STANDIN_HOME");
            if (string.IsNullOrEmpty(root))
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".pipetracer-standin");
            var folder = Path.Combine(root, name);
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
