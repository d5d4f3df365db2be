// Stand-in for the devices behind the bindings' Java classes (no JVM and no device here): the one place where a
// Java class that stands for a device is answered. The table below names those classes and the device stand-in
// (Devices/*.cs) that answers the calls the app makes on them, as the device would; every other Java call keeps the
// plain default of Runtime/JavaInterop.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Devices;
using Android.Runtime;

namespace Java.Interop
{
	// One Java call on a device's class: Method is the Java name ("<init>" for a constructor), Self the object's
	// handle (zero for a static method).
	public sealed class JavaCall
	{
		readonly JniArgumentValue [] args;

		internal JavaCall (string method, string signature, IntPtr self, JniArgumentValue [] args)
		{
			Method = method;
			Signature = signature;
			Self = self;
			this.args = args;
		}

		public string Method { get; }
		public string Signature { get; }
		public IntPtr Self { get; }

		public int Int (int index) => (int) args [index].Integral;
		public double Real (int index) => args [index].Real;
		public IntPtr Ref (int index) => new IntPtr (args [index].Integral);
		// What a reference argument stands for: a string, an array or a peer; null for a Java null.
		public object Value (int index) => HandleTable.Get (Ref (index));
	}

	public static class JavaDevices
	{
		// What a device answers for a call it leaves to the plain default.
		public static readonly object Unanswered = new object ();

		static readonly Dictionary<string, Func<JavaCall, object>> devices = new Dictionary<string, Func<JavaCall, object>> {
			{ RfidReader.Package + "AsciiCommander", RfidReader.AnswerCommander },
			{ RfidReader.Package + "commands/InventoryCommand", Property },
			{ RfidReader.Package + "responders/TransponderData", RfidReader.AnswerTransponder },
			{ LaserMeter.Sdk + "Devices/DeviceManager", LaserMeter.AnswerManager },
			{ LaserMeter.Sdk + "Devices/Device", LaserMeter.AnswerDevice },
			{ LaserMeter.Sdk + "Reconnection/ReconnectionHelper", LaserMeter.AnswerReconnection },
			{ LaserMeter.Sdk + "commands/ReceivedData", LaserMeter.AnswerData },
			{ LaserMeter.Sdk + "commands/ReceivedDataPacket", LaserMeter.AnswerData },
			{ LaserMeter.Sdk + "commands/MeasuredValue", LaserMeter.AnswerMeasuredValue },
			{ PrinterConnection.JavaClass, PrinterConnection.Answer },
			{ PrinterConnection.BluetoothClass, PrinterConnection.Answer },
		};

		internal static unsafe T Answer<T> (JniPeerMembers members, string encodedMember, IJavaPeerable self, JniArgumentValue* args, T fallback)
		{
			if ((self == null || !devices.TryGetValue (self.JniPeerMembers.JniPeerTypeName, out var device)) && !devices.TryGetValue (members.JniPeerTypeName, out device))
				return fallback;
			int dot = encodedMember.IndexOf ('.');
			string signature = encodedMember.Substring (dot + 1);
			var values = new JniArgumentValue [Count (signature)];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i];
			object result = device (new JavaCall (encodedMember.Substring (0, dot), signature, self?.PeerReference.Handle ?? IntPtr.Zero, values));
			if (result == Unanswered)
				return fallback;
			if (typeof (T) == typeof (JniObjectReference))
				return (T) (object) new JniObjectReference (result is IntPtr h ? h : HandleTable.ToHandle (result), JniObjectReferenceType.Local);
			return result == null ? default : (T) Convert.ChangeType (result, typeof (T));
		}

		static int Count (string signature)
		{
			int n = 0;
			for (int i = 1; signature [i] != ')'; i++, n++) {
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return n;
		}

		// A device's Java object keeps what its setters are given, and its getters answer it.
		static readonly Dictionary<(IntPtr, string), object> properties = new Dictionary<(IntPtr, string), object> ();

		public static object Property (JavaCall call)
		{
			if (call.Method.StartsWith ("set", StringComparison.Ordinal)) {
				lock (properties)
					properties [(call.Self, call.Method.Substring (3))] = call.Signature == "(I)V" ? (object) call.Int (0) : call.Ref (0);
				return null;
			}
			return call.Method.StartsWith ("get", StringComparison.Ordinal) ? Get (call.Self, call.Method.Substring (3)) ?? Unanswered : Unanswered;
		}

		public static object Get (IntPtr self, string property)
		{
			lock (properties)
				return properties.TryGetValue ((self, property), out var v) ? v : null;
		}

		// A Java static field's object (an enum constant): the one the binding reads.
		public static IntPtr Constant (string javaClass, string encodedField) => JniPeerMembers.JniStaticFields.Constant (javaClass, encodedField);

		public static void SetField (IntPtr self, string encodedField, object value) => JniPeerMembers.JniInstanceFields.Put (self, encodedField, value);

		// The Java side calls a managed implementation (a listener the app handed over): the method that [Register]
		// names, with a handle argument wrapped as the parameter's type. A Java null target is not called.
		public static object Call (IntPtr target, string javaMethod, params object [] args)
		{
			var peer = HandleTable.Get (target);
			if (peer == null)
				return null;
			var method = peer.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.Concat (peer.GetType ().GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				.First (m => m.GetCustomAttribute<RegisterAttribute> ()?.Name == javaMethod && m.GetParameters ().Length == args.Length);
			var parameters = method.GetParameters ();
			try {
				return method.Invoke (peer, args.Select ((a, i) => a is IntPtr h ? HandleTable.GetPeer (h, parameters [i].ParameterType) : a).ToArray ());
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		// A Java exception of the class named, as its binding's peer type.
		public static Exception Exception (string javaClass)
		{
			var type = AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => {
				try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); }
			}).First (t => !t.IsAbstract && typeof (Exception).IsAssignableFrom (t) && t.GetCustomAttribute<RegisterAttribute> (false)?.Name == javaClass);
			return (Exception) HandleTable.GetPeer (HandleTable.NewHandle (), type);
		}
	}
}
