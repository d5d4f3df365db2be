// Stand-in helper for the Firebase stand-ins: the folder where they keep the accounts, the stored files and
// the remote configuration. A host sets Folder, or PT_FIREBASE_FOLDER; the default is
// ~/.pipetracer-standin/firebase.
using System;
using System.IO;

namespace Firebase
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
                    folder = Environment.GetEnvironmentVariable("PT_FIREBASE_FOLDER");
                    if (string.IsNullOrEmpty(folder))
                        folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".pipetracer-standin", "firebase");
                }
                Directory.CreateDirectory(folder);
                return folder;
            }
            set => folder = value;
        }
    }
}
