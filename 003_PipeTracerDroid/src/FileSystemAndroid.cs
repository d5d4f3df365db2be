/*
 * Android implementation of IFileSystem, registered with the Forms DependencyService: it gives the
 * app-specific Documents folder, a "Document" path under the shared storage root, and forwards log
 * messages to the Android log.
 */
using System;
using System.IO;

using Android.Util;

using PipeTracer.Interfaces;

using Application = Android.App.Application;
using Environment = Android.OS.Environment;
using Path = System.IO.Path;

[assembly: Xamarin.Forms.Dependency(typeof(PipeTracer.Droid.FileSystemAndroid))]
namespace PipeTracer.Droid
{
    public class FileSystemAndroid : IFileSystem
    {
        public string GetFolderPath()
        {
            // GetExternalFilesDir returns a folder that belongs to this app alone.
            string pathExterno = Application.Context.GetExternalFilesDir(Environment.DirectoryDocuments).AbsolutePath;

            return pathExterno;
        }
        [Obsolete]
        public string GetDocumentPath()
        {
            string pathDocumentos = Path.Combine(Environment.ExternalStorageDirectory.AbsolutePath, "Document");
            return pathDocumentos;
        }

        public void WriteLogFile(string TAG, string msg)
        {
            // Every message goes to logcat at error level, whatever its real severity.
            Log.Error(TAG, msg);
        }
    }
}
