/*
 * Holds one repository's string Id, numeric RepositoryId, name, URL and local folder; equality and
 * hashing depend only on the string Id, and ToString shows the Name.
 */
namespace PipeTracerShared.Model
{
    public class Repository
    {
        public string Id { get; set; }

        public int RepositoryId { get; set; }

        public string Name { get; set; }

        public string Url { get; set; }

        public string LocalFolder { get; set; }

        public Repository()
        {

        }

        public Repository(string id, int repositoryId, string name, string url, string localPath)
        {
            Id = id;
            RepositoryId = repositoryId;
            Name = name;
            Url = url;
            LocalFolder = localPath;
        }

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            // The runtime types must match exactly, so a derived instance never equals a base
            // instance even when both have the same Id.
            if (obj.GetType() != GetType()) return false;
            Repository repository = (Repository)obj;

            return repository.Id.Equals(Id);
        }

        public override int GetHashCode()
        {
            // A null Id hashes to 0.
            return Id?.GetHashCode() ?? 0;
        }
    }
}
