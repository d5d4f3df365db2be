// Stand-in for Xamarin.Essentials.FilePicker: the phone's file chooser is the host's (FilePicker.Chooser), which gives
// the path the user chooses. With no chooser, or no file chosen, picking ends as when the user cancels: no file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
        }

        public string FullPath { get; }
        public string FileName { get; }
    }

    public class FilePickerFileType
    {
        readonly IDictionary<DevicePlatform, IEnumerable<string>> fileTypes;

        public FilePickerFileType(IDictionary<DevicePlatform, IEnumerable<string>> fileTypes)
        {
            this.fileTypes = fileTypes;
        }
    }

    public static class FilePicker
    {
        public static Func<Task<string>> Chooser { get; set; }

        public static async Task<FileResult> PickAsync()
        {
            var path = Chooser == null ? null : await Chooser();
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;
            Console.WriteLine($"[file picker] picked {path}");
            return new FileResult(Path.GetFullPath(path));
        }
    }
}
