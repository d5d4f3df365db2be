// Stand-in for Firebase.Storage (the cloud file store): the files are kept in a local folder,
// <StandInStorage.Folder>/storage/<bucket>/<path>; a download URL is the file's file:// URI and the metadata
// come from the file itself.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Firebase.Storage
{
    public class FirebaseMetaData
    {
        public string Name { get; set; }
        public long Size { get; set; }
        public DateTime Updated { get; set; }
    }

    public class FirebaseStorage
    {
        public FirebaseStorage(string storageBucket)
        {
            StorageBucket = storageBucket;
        }

        public string StorageBucket { get; }

        public FirebaseStorageReference Child(string childRoot) => new FirebaseStorageReference(this, new[] { childRoot });

        internal string Root => Path.Combine(StandInStorage.Folder, "storage", StorageBucket ?? string.Empty);
    }

    public class FirebaseStorageReference
    {
        readonly FirebaseStorage storage;
        readonly string[] children;

        internal FirebaseStorageReference(FirebaseStorage storage, string[] children)
        {
            this.storage = storage;
            this.children = children;
        }

        public FirebaseStorageReference Child(string name) => new FirebaseStorageReference(storage, children.Concat(new[] { name }).ToArray());

        string LocalPath => Path.Combine(new[] { storage.Root }.Concat(children).ToArray());

        public Task<string> GetDownloadUrlAsync()
        {
            // A missing file throws FileNotFoundException here. The real library reports a missing
            // object with its own storage exception type.
            if (!File.Exists(LocalPath))
                throw new FileNotFoundException("No such file in the storage stand-in", LocalPath);
            return Task.FromResult(new Uri(LocalPath).AbsoluteUri);
        }

        public Task<FirebaseMetaData> GetMetaDataAsync()
        {
            var file = new FileInfo(LocalPath);
            if (!file.Exists)
                throw new FileNotFoundException("No such file in the storage stand-in", LocalPath);
            return Task.FromResult(new FirebaseMetaData { Name = string.Join("/", children), Size = file.Length, Updated = file.LastWriteTimeUtc });
        }
    }
}
