// Stand-in for the laser distance meter that the 001 binding drives: one Bluetooth LE meter, on unless the host
// switches it off. The SDK's device search finds it while it is on; it connects, and when its key is pressed it sends
// the distance it measures, in metres, to the app's data listener; switched off it drops its connection, and the
// SDK's reconnection helper connects it again once it is on.
using System;
using System.Collections.Generic;
using System.Globalization;
using Android.Bluetooth;
using Java.Interop;

namespace Android.Devices
{
	public static class LaserMeter
	{
		internal const string Sdk = "ch/alrinor/sdk/";
		const string State = Sdk + "Devices/Device$ConnectionState";
		const string Type = Sdk + "Types$ConnectionType";

		static readonly IntPtr manager = HandleTable.NewHandle (), device = HandleTable.NewHandle ();
		static readonly Dictionary<IntPtr, object> data = new Dictionary<IntPtr, object> ();
		static bool on = true, connected;
		static IntPtr reconnection;

		public static string PressKey (double metres)
		{
			if (!connected)
				return "the laser meter is not connected to the phone";
			var received = HandleTable.NewHandle ();
			lock (data)
				data [received] = new List<IntPtr> { Packet (1000, (float) metres, 0), Packet (1001, 0, 0) };
			Console.WriteLine ($"Laser meter: {metres.ToString (CultureInfo.InvariantCulture)} m");
			JavaDevices.Call (Listener (device, "ReceiveDataListener"), "onAsyncDataReceived", received);
			return null;
		}

		public static void Switch (bool value)
		{
			on = value;
			Console.WriteLine ("Laser meter: " + (on ? "on" : "off"));
			if (!on && connected)
				Connect (false);
			else if (on)
				Reconnect ();
		}

		// The reconnection helper waiting for the meter connects it again.
		static void Reconnect ()
		{
			var helper = reconnection;
			if (helper == IntPtr.Zero)
				return;
			reconnection = IntPtr.Zero;
			connected = true;
			Console.WriteLine ("Laser meter: reconnected");
			JavaDevices.Call (Listener (helper, "ReconnectListener"), "onReconnect", device);
		}

		internal static object AnswerManager (JavaCall call)
		{
			switch (call.Method) {
			case "getInstance":
				return manager;
			case "checkBluetoothAvailibilty":
				return BluetoothAdapter.DefaultAdapter.IsEnabled;
			case "findAvailableDevices":
				if (on && ((bool []) call.Value (0)) [1])
					JavaDevices.Call (Listener (manager, "FoundAvailableDeviceListener"), "onAvailableDeviceFound", device);
				return null;
			case "getConnectedDevices":
				return connected ? new List<IntPtr> { device } : new List<IntPtr> ();
			}
			return JavaDevices.Property (call);
		}

		internal static object AnswerDevice (JavaCall call)
		{
			switch (call.Method) {
			case "getDeviceID":
				return "LASER-1";
			case "getDeviceName":
				return "Laser meter";
			case "getConnectionType":
				return JavaDevices.Constant (Type, "ble.L" + Type + ";");
			case "getConnectionState":
				return JavaDevices.Constant (State, (connected ? "connected" : "disconnected") + ".L" + State + ";");
			case "connect":
				if (on)
					Connect (true);
				return null;
			case "disconnect":
				if (connected)
					Connect (false);
				return null;
			}
			return JavaDevices.Property (call);
		}

		internal static object AnswerReconnection (JavaCall call)
		{
			if (call.Method == "startReconnecting") {
				reconnection = call.Self;
				if (on)
					Reconnect ();
				return null;
			}
			if (call.Method == "stopReconnecting" && reconnection == call.Self)
				reconnection = IntPtr.Zero;
			return JavaDevices.Property (call);
		}

		// The received data: its list of packets, and each packet's number.
		internal static object AnswerData (JavaCall call)
		{
			lock (data)
				return call.Method.StartsWith ("get", StringComparison.Ordinal) && data.TryGetValue (call.Self, out var value) ? value : JavaDevices.Unanswered;
		}

		// The SDK's measured value: the meter measures in metres, so its converted value is the value it was given.
		internal static object AnswerMeasuredValue (JavaCall call)
		{
			switch (call.Method) {
			case "<init>":
				lock (data)
					data [call.Self] = call.Real (0);
				return null;
			case "convertDistance":
			case "getConvertedValue":
				lock (data)
					return data [call.Self];
			case "getConvertedValueStrNoUnit":
				lock (data)
					return ((double) data [call.Self]).ToString (CultureInfo.InvariantCulture);
			case "getUnitStr":
				return "m";
			}
			return JavaDevices.Unanswered;
		}

		static IntPtr Packet (int id, float value, short unit)
		{
			var packet = HandleTable.NewHandle ();
			JavaDevices.SetField (packet, "dataId.I", id);
			lock (data)
				data [packet] = id == 1000 ? (object) value : unit;
			return packet;
		}

		static IntPtr Listener (IntPtr self, string name) => (IntPtr?) JavaDevices.Get (self, name) ?? IntPtr.Zero;

		static void Connect (bool value)
		{
			connected = value;
			Console.WriteLine ("Laser meter: " + (value ? "connected" : "disconnected"));
			JavaDevices.Call (Listener (device, "ConnectionListener"), "onConnectionStateChanged", device, JavaDevices.Constant (State, (value ? "connected" : "disconnected") + ".L" + State + ";"));
		}
	}
}
