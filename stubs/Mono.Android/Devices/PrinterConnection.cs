// Stand-in for the label printer SDK's TCP and Bluetooth connections (005 binding): a socket to the address and port
// it is made with, which sends what the app writes; the printer on the other end is stubs/Markers' label printer. A
// Bluetooth connection is made with a MAC address: the address of a device paired with the phone (the host's
// `pair NAME ADDRESS`) reaches that printer on 127.0.0.1, at the port PT_ZEBRA_PORT names (default 9100, Markers'
// --zebra-port); no device answers at another address. A connection that can't be opened, or breaks, raises the
// SDK's ConnectionException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Java.Interop;

namespace Android.Devices
{
	public static class PrinterConnection
	{
		internal const string JavaClass = "com/zebra/sdk/comm/TcpConnection";
		internal const string BluetoothClass = "com/zebra/sdk/comm/BluetoothConnection";
		const string Failure = "com/zebra/sdk/comm/ConnectionException";

		static readonly Dictionary<IntPtr, (string Address, int Port, TcpClient Client)> connections = new Dictionary<IntPtr, (string, int, TcpClient)> ();

		internal static object Answer (JavaCall call)
		{
			lock (connections) {
				if (call.Method == "<init>" && call.Signature.StartsWith ("(Ljava/lang/String;I", StringComparison.Ordinal)) {
					connections [call.Self] = ((string) call.Value (0), call.Int (1), null);
					return null;
				}
				if (call.Method == "<init>" && call.Signature == "(Ljava/lang/String;)V") {
					connections [call.Self] = ((string) call.Value (0), 0, null);
					return null;
				}
				if (!connections.TryGetValue (call.Self, out var connection))
					return JavaDevices.Unanswered;
				switch (call.Method) {
				case "open":
					try {
						var (address, port) = connection.Port != 0 ? (connection.Address, connection.Port) : Paired (connection.Address);
						connections [call.Self] = (connection.Address, connection.Port, new TcpClient (address, port));
					} catch (SocketException) {
						throw JavaDevices.Exception (Failure);
					}
					return null;
				case "isConnected":
					return connection.Client?.Connected == true;
				case "write":
					var bytes = (byte []) call.Value (0);
					try {
						connection.Client.GetStream ().Write (bytes, 0, bytes.Length);
					} catch (Exception e) when (e is IOException || e is InvalidOperationException || connection.Client == null) {
						throw JavaDevices.Exception (Failure);
					}
					return null;
				case "close":
					connection.Client?.Dispose ();
					connections [call.Self] = (connection.Address, connection.Port, null);
					return null;
				}
			}
			return JavaDevices.Unanswered;
		}

		// The label printer that a paired device's address reaches.
		static (string, int) Paired (string mac)
		{
			if (!Android.Bluetooth.BluetoothAdapter.DefaultAdapter.BondedDevices.Any (d => d.Address == mac))
				throw new SocketException ((int) SocketError.HostNotFound);
			return ("127.0.0.1", int.TryParse (Environment.GetEnvironmentVariable ("PT_ZEBRA_PORT"), out int port) ? port : 9100);
		}
	}
}
