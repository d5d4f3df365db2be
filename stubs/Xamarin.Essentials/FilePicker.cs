// Stand-in for Xamarin.Essentials.FilePicker: the user's choice is the file the host is given
// (FilePicker.HostFilePath, or the PT_PICK_FILE environment variable). With none given, picking ends as when the
// user cancels: no file.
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
        public static string HostFilePath { get; set; }

        public static Task<FileResult> PickAsync()
        {
            var path = HostFilePath;
            if (string.IsNullOrEmpty(path))
                path = Environment.GetEnvironmentVariable("PT_PICK_FILE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return Task.FromResult<FileResult>(null);
            Console.WriteLine($"[file picker] picked {path}");
            return Task.FromResult(new FileResult(Path.GetFullPath(path)));
        }
    }
}
