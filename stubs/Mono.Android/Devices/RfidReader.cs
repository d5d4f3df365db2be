// Stand-in for the RFID reader that the 004 binding drives over Bluetooth with its ASCII protocol: a paired device
// that the app's AsciiCommander connects to a moment after it is asked, announcing the connection state as the
// commander's local broadcast (STATE_CHANGED_NOTIFICATION, its reason under REASON_KEY). It holds the tags in its range and the barcode in front of it (the host
// puts them there), runs an inventory at the output power it is given and reports each tag to the inventory's
// delegate, keeps the power of an inventory that takes no action as its own, runs that inventory for the inventory
// responders the app added when its trigger is pulled, answers the barcode command line (.bc) to the responders,
// and writes the EPC that a write-transponder command line (.wr) gives to the tag that line selects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Content;
using AndroidX.LocalBroadcastManager.Content;
using Java.Interop;

namespace Android.Devices
{
	public static class RfidReader
	{
		internal const string Package = "com/uk/cynenia/rfid/asciiprotocol/";
		const string TriState = Package + "enumerations/TriState";

		static readonly object gate = new object ();
		static readonly List<string> tags = new List<string> ();
		static readonly List<IntPtr> responders = new List<IntPtr> ();
		static readonly Dictionary<IntPtr, (string Epc, int Rssi)> transponders = new Dictionary<IntPtr, (string, int)> ();
		static string connected;
		static int power = 29;

		public static string Barcode { get; set; }

		// The tags in the reader's range, nearest first.
		public static void PutTags (IEnumerable<string> epcs)
		{
			lock (gate) {
				tags.Clear ();
				tags.AddRange (epcs.Select (e => e.ToUpperInvariant ()));
			}
		}

		public static string PullTrigger ()
		{
			if (connected == null)
				return "the RFID reader is not connected to the phone";
			foreach (var responder in Snapshot (responders))
				if (JavaDevices.Get (responder, "TransponderReceivedDelegate") != null)
					Inventory (responder, power);
			return null;
		}

		internal static object AnswerCommander (JavaCall call)
		{
			switch (call.Method) {
			case "connect":
				var device = call.Value (0) as BluetoothDevice;
				Task.Delay (300).ContinueWith (t => {
					connected = BluetoothAdapter.DefaultAdapter.BondedDevices.Contains (device) ? device.Name : null;
					Console.WriteLine (connected == null ? "RFID reader: no paired reader answers" : $"RFID reader {connected}: connected");
					Announce (connected == null ? "Reader not connected" : "Connected to: " + connected);
				});
				return null;
			case "disconnect":
				if (connected != null)
					Announce ("Disconnected");
				connected = null;
				return null;
			case "isConnected":
				return connected != null;
			case "getConnectedDeviceName":
				return connected;
			case "addResponder":
				lock (gate)
					responders.Add (call.Ref (0));
				return null;
			case "executeCommand":
				var command = call.Ref (0);
				if ((IntPtr?) JavaDevices.Get (command, "TakeNoAction") == JavaDevices.Constant (TriState, "YES.L" + TriState + ";")) {
					power = (int?) JavaDevices.Get (command, "OutputPower") ?? power;
					Console.WriteLine ($"RFID reader {connected}: output power {power}");
				} else
					Inventory (command, (int?) JavaDevices.Get (command, "OutputPower") ?? power);
				return null;
			case "send":
				Send ((string) call.Value (0));
				return null;
			}
			return JavaDevices.Unanswered;
		}

		internal static object AnswerTransponder (JavaCall call)
		{
			(string Epc, int Rssi) tag;
			lock (gate)
				if (!transponders.TryGetValue (call.Self, out tag))
					return JavaDevices.Unanswered;
			switch (call.Method) {
			case "getEpcIdentifier":
				return tag.Epc;
			case "getRssi":
				return new Java.Lang.Integer (tag.Rssi);
			}
			return JavaDevices.Unanswered;
		}

		static void Announce (string reason)
		{
			var intent = new Intent ("CYNENIAAsciiCommanderStateChangedNotification");
			intent.PutExtra ("reason_key", reason);
			LocalBroadcastManager.GetInstance (Android.App.Application.Context).SendBroadcast (intent);
		}

		static List<T> Snapshot<T> (List<T> list)
		{
			lock (gate)
				return list.ToList ();
		}

		static void Inventory (IntPtr command, int outputPower)
		{
			if (connected == null)
				return;
			var seen = Snapshot (tags);
			Console.WriteLine ($"RFID reader {connected}: inventory at output power {outputPower}: {(seen.Count == 0 ? "no tag" : string.Join (" ", seen))}");
			for (int i = 0; i < seen.Count; i++) {
				var transponder = HandleTable.NewHandle ();
				lock (gate)
					transponders [transponder] = (seen [i], -40 - 5 * i);
				JavaDevices.Call ((IntPtr) JavaDevices.Get (command, "TransponderReceivedDelegate"), "transponderReceived", transponder, i < seen.Count - 1);
			}
		}

		// A command line: ".xx -name value ...".
		static void Send (string line)
		{
			var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			string Parameter (string name) => words.SkipWhile (w => w != name).Skip (1).FirstOrDefault ();
			if (connected == null)
				return;
			if (words [0] == ".wr")
				Write (Parameter ("-db"), Parameter ("-do"), Parameter ("-da"), Parameter ("-sd"), Parameter ("-o"));
			else if (words [0] == ".bc") {
				Console.WriteLine ($"RFID reader {connected}: barcode {Barcode ?? "(none)"}");
				if (Barcode != null)
					foreach (var responder in Snapshot (responders))
						if (JavaDevices.Call (responder, "processReceivedLine", "BC: " + Barcode, false) is true)
							break;
			}
		}

		// The EPC memory from word 2 on (after the CRC and PC words) is the tag's EPC.
		static void Write (string bank, string offset, string data, string selected, string outputPower)
		{
			int index;
			lock (gate) {
				index = tags.IndexOf (selected?.ToUpperInvariant ());
				if (index >= 0 && bank == "epc" && offset == "0002" && data != null)
					tags [index] = data.ToUpperInvariant ();
			}
			Console.WriteLine (index < 0 ? $"RFID reader {connected}: no tag {selected} in range to write" : $"RFID reader {connected}: wrote EPC {data} to tag {selected} at output power {outputPower}");
		}
	}
}
