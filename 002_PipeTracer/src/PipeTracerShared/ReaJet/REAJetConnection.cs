/*
 * Holds the name, address and port of one printer connection, plus a selection flag. Equality and
 * hashing use only the Id, so two entries with the same Id count as the same connection in
 * collections and lookups.
 */
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.ReaJet
{
    public class REAJetConnection
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
        public bool IsSelected { get; set; }

        /// <summary>
        /// The parameterless form gets a fresh GUID Id, an empty name and address, port 0, and
        /// starts out selected.
        /// </summary>
        public REAJetConnection() : this(System.Guid.NewGuid().ToString(), string.Empty, string.Empty, 0, true)
        {
        }

        public REAJetConnection(string id, string name, string address, int port, bool isSelected)
        {
            Id = id;
            Name = name;
            Address = address;
            Port = port;
            IsSelected = isSelected;
        }

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as REAJetConnection;
            return other != null && string.Equals(this.Id, other.Id);
        }

        public override int GetHashCode()
        {
            return Id == null ? 0 : Id.GetHashCode();
        }
    }
}
