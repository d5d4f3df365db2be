// Stand-in for the label printer SDK's TCP connection (005 binding): a socket to the address and port it is made
// with, which sends what the app writes; the printer on the other end is stubs/Markers' label printer. A connection
// that can't be opened, or breaks, raises the SDK's ConnectionException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using Java.Interop;

namespace Android.Devices
{
	public static class PrinterConnection
	{
		internal const string JavaClass = "com/zebra/sdk/comm/TcpConnection";
		const string Failure = "com/zebra/sdk/comm/ConnectionException";

		static readonly Dictionary<IntPtr, (string Address, int Port, TcpClient Client)> connections = new Dictionary<IntPtr, (string, int, TcpClient)> ();

		internal static object Answer (JavaCall call)
		{
			lock (connections) {
				if (call.Method == "<init>" && call.Signature.StartsWith ("(Ljava/lang/String;I", StringComparison.Ordinal)) {
					connections [call.Self] = ((string) call.Value (0), call.Int (1), null);
					return null;
				}
				if (!connections.TryGetValue (call.Self, out var connection))
					return JavaDevices.Unanswered;
				switch (call.Method) {
				case "open":
					try {
						connections [call.Self] = (connection.Address, connection.Port, new TcpClient (connection.Address, connection.Port));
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
	}
}
