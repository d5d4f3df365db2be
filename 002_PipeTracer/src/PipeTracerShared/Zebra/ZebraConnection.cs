/*
 * Holds one printer connection's settings: name, address, port, MAC address, connection type, RFID
 * capability and whether it is selected. Connections compare equal when their Id strings match,
 * whatever the other values.
 */
using System;

namespace PipeTracerShared.Zebra
{
    public class ZebraConnection
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public int Port { get; set; }
        public bool IsSelected { get; set; }
        public string MacAddress { get; set; }
        public bool IsRfidEnabled { get; set; }
        public ConnectionType ConnectionType { get; set; }

        /// <summary>
        /// Defaults to a new GUID Id, empty name, address and MAC, port 0, selected, network type
        /// and RFID off.
        /// </summary>
        public ZebraConnection() : this(Guid.NewGuid().ToString(), string.Empty, string.Empty, 0, true, string.Empty, ConnectionType.Network, false) { }
        public ZebraConnection(string id, string name, string address, int port, bool isSelected, string macAddress, 
            ConnectionType connectionType, bool sRfidEnabled)
        {
            Id = id;
            Name = name;
            Address = address;
            Port = port;
            IsSelected = isSelected;
            MacAddress = macAddress;
            ConnectionType = connectionType;
            IsRfidEnabled = sRfidEnabled;
        }

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Equality and the hash code both use Id alone, so they agree; a null Id hashes to 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ZebraConnection;
            return other != null && string.Equals(this.Id, other.Id);
        }

        public override int GetHashCode()
        {
            return this.Id == null ? 0 : this.Id.GetHashCode();
        }
    }
}
