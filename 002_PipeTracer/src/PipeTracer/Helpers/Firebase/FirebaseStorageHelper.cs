/*
 * Reads the app's files (the user manuals) from Firebase Storage: the download link of a file
 * and its metadata, whose Updated date tells whether the copy on the phone is old. The bucket
 * is the setting FIREBASE_STORAGE_BUCKET.
 */
using System.Threading.Tasks;
using Firebase.Storage;
using PipeTracerShared.Utilities;

namespace PipeTracer.Helpers.Firebase
{
    public class FirebaseStorageHelper
    {
        private readonly FirebaseStorage _storage = new FirebaseStorage(Settings.GetString("FIREBASE_STORAGE_BUCKET"));

        public Task<string> GetFile(string fileName)
        {
            return _storage.Child(fileName).GetDownloadUrlAsync();
        }

        public Task<FirebaseMetaData> GetPdfFileMetadata(string fileName)
        {
            return _storage.Child(fileName).GetMetaDataAsync();
        }
    }
}
