/*
 * The Android side of the catalogue update: the catalogue zip is downloaded into the device's downloads folder
 * and unpacked there into a folder named after the zip (ProductAttribute2.zip gives ProductAttribute2/).
 */
using System;
using System.IO;
using System.IO.Compression;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;

namespace PipeTracer.Droid.Local
{
    public class AndroidDbUpdater : DbUpdater
    {
        private static readonly Lazy<AndroidDbUpdater> _instance = new Lazy<AndroidDbUpdater>(() => new AndroidDbUpdater());

        public static AndroidDbUpdater Instance => _instance.Value;

        private AndroidDbUpdater()
        {
        }

        protected override string GetDownloadsPath()
        {
            return Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath;
        }

        protected override bool DecompressFiles(string filePath)
        {
            try
            {
                string folder = Path.Combine(Path.GetDirectoryName(filePath), Path.GetFileNameWithoutExtension(filePath));
                Directory.CreateDirectory(folder);
                ZipFile.ExtractToDirectory(filePath, folder, true);
                return true;
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(DecompressFiles), ex.Message);
                return false;
            }
        }
    }
}
