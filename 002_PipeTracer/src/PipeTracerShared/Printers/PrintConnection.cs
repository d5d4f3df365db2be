/*
 * One printer connection: id, name, address, connection type, device type and whether RFID is
 * enabled.
 */
using PipeTracerShared.Enums;

namespace PipeTracerShared.Printers
{
	public class PrintConnection
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public string Address { get; set; }
		public string ConnectionType { get; set; }
		public PrintDeviceTypes PrinterType { get; set; }
		public bool IsRfidEnabled { get; set; }

		public PrintConnection(string id, string name, string address, string connetionType, PrintDeviceTypes printerType, bool isRfidEnabled)
		{
			Id = id;
			Name = name;
			Address = address;
			ConnectionType = connetionType;
			PrinterType = printerType;
			IsRfidEnabled = isRfidEnabled;
		}

		/// <summary>
		/// Leaves strings null, IsRfidEnabled false and PrinterType at its zero value.
		/// </summary>
		public PrintConnection()
		{
		}
	}
}
