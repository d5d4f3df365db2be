// Stand-in for Firebase.Storage (the cloud file store): the files are kept in a local folder,
// <StandInStorage.Folder>/storage/<bucket>/<path>, and served over HTTP on 127.0.0.1 (a free port, opened at the
// first download URL asked for), as the service serves its download URLs; the metadata come from the file itself.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
            // A missing file throws FileNotFoundException in this stub, unlike Firebase.Storage,
            // where a failed request surfaces as FirebaseStorageException.
            if (!File.Exists(LocalPath))
                throw new FileNotFoundException("No such file in the storage stand-in", LocalPath);
            var path = new[] { storage.StorageBucket ?? string.Empty }.Concat(children).Where(p => p.Length > 0).Select(Uri.EscapeDataString);
            // The URL points at the local loopback server and carries no access token, unlike the
            // service's download URLs, which come from a request to Firebase Storage.
            return Task.FromResult(StorageServer.Url + string.Join("/", path));
        }

        public Task<FirebaseMetaData> GetMetaDataAsync()
        {
            var file = new FileInfo(LocalPath);
            // A missing file throws FileNotFoundException here, whereas the library raises
            // FirebaseStorageException.
            if (!file.Exists)
                throw new FileNotFoundException("No such file in the storage stand-in", LocalPath);
            return Task.FromResult(new FirebaseMetaData { Name = string.Join("/", children), Size = file.Length, Updated = file.LastWriteTimeUtc });
        }
    }

    // Serves <StandInStorage.Folder>/storage/<url path>: the file, or 404 when there is none.
    static class StorageServer
    {
        static readonly Lazy<string> url = new Lazy<string>(Start);

        public static string Url => url.Value;

        static string Start()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var prefix = $"http://127.0.0.1:{port}/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            string root = Path.Combine(StandInStorage.Folder, "storage");
            Task.Run(async () =>
            {
                while (true)
                {
                    var context = await listener.GetContextAsync();
                    var file = Path.Combine(new[] { root }.Concat(context.Request.Url.AbsolutePath.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString)).ToArray());
                    using (var response = context.Response)
                    {
                        if (!File.Exists(file))
                        {
                            response.StatusCode = 404;
                            continue;
                        }
                        response.ContentLength64 = new FileInfo(file).Length;
                        using (var input = File.OpenRead(file))
                            await input.CopyToAsync(response.OutputStream);
                    }
                }
            });
            return prefix;
        }
    }
}
