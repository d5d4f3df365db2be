// Stand-in for Plugin.Media: the camera. There is no camera here: the camera app is the host's (CrossMedia.Camera),
// which gives a picture file as the photo taken; it is copied to <temp>/<Directory>/<Name> as the camera app would
// save it. With no camera, or no picture taken, taking a photo ends as when the user cancels: no file.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public enum CameraDevice { Rear }

    public enum PhotoSize { Medium }

    public class StoreCameraMediaOptions
    {
        public CameraDevice DefaultCamera { get; set; }
        public string Directory { get; set; }
        public string Name { get; set; }
        public PhotoSize PhotoSize { get; set; }
    }

    public sealed class MediaFile : IDisposable
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public void Dispose()
        {
        }
    }

    public interface IMedia
    {
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        static readonly Lazy<IMedia> current = new Lazy<IMedia>(() => new MediaImplementation());

        public static IMedia Current => current.Value;

        public static Func<Task<string>> Camera { get; set; }
    }

    internal class MediaImplementation : IMedia
    {
        public async Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            var source = CrossMedia.Camera == null ? null : await CrossMedia.Camera();
            if (string.IsNullOrEmpty(source) || !File.Exists(source))
                return null;

            var folder = Path.Combine(Path.GetTempPath(), options?.Directory ?? string.Empty);
            Directory.CreateDirectory(folder);
            var name = string.IsNullOrEmpty(options?.Name) ? Path.GetFileName(source) : options.Name;
            var target = Path.Combine(folder, name);
            File.Copy(source, target, true);
            Console.WriteLine($"[camera] photo taken: {target}");
            return new MediaFile(target);
        }
    }
}
