// Stand-in for Plugin.Media: the camera. There is no camera here, so the photo taken is a picture file the
// host is given (CrossMedia.HostPhotoPath, or the PT_CAMERA_PHOTO environment variable); it is copied to
// <temp>/<Directory>/<Name> as the camera app would save it. With no picture given, taking a photo ends
// as when the user cancels: no file.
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

        public static string HostPhotoPath { get; set; }
    }

    internal class MediaImplementation : IMedia
    {
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            var source = CrossMedia.HostPhotoPath;
            if (string.IsNullOrEmpty(source))
                source = Environment.GetEnvironmentVariable("PT_CAMERA_PHOTO");
            if (string.IsNullOrEmpty(source) || !File.Exists(source))
                return Task.FromResult<MediaFile>(null);

            var folder = Path.Combine(Path.GetTempPath(), options?.Directory ?? string.Empty);
            Directory.CreateDirectory(folder);
            var name = string.IsNullOrEmpty(options?.Name) ? Path.GetFileName(source) : options.Name;
            var target = Path.Combine(folder, name);
            File.Copy(source, target, true);
            Console.WriteLine($"[camera] photo taken: {target}");
            return Task.FromResult(new MediaFile(target));
        }
    }
}
