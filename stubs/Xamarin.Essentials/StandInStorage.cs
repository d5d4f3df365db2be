// Stand-in helper for Xamarin.Essentials: the folder where the stand-in keeps what a phone keeps for the app
// (secure storage, the first-launch mark). A host sets Folder, or PT_ESSENTIALS_FOLDER; the default is
// ~/.pipetracer-standin/essentials.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class StandInStorage
    {
        static string folder;

        public static string Folder
        {
            get
            {
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Environment.GetEnvironmentVariable("PT_ESSENTIALS_FOLDER");
                    if (string.IsNullOrEmpty(folder))
                        folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".pipetracer-standin", "essentials");
                }
                Directory.CreateDirectory(folder);
                return folder;
            }
            set => folder = value;
        }
    }
}
