/*
 * Exposes a Java unit-conversion class to C#. Every member forwards to a static Java method or
 * constructor through the shared _members table, which looks it up by a name-plus-JNI-signature
 * string. Three static getters return default unit codes as 16-bit values. Four static converters
 * pass a MeasuredValue's Java handle across and wrap the Java result as a MeasuredValue again.
 * Apart from _members no managed state is kept, so every call crosses into Java and its result
 * comes from the Java side.
 */
using System;

namespace CH.Alrinor.Sdk.Commands
{
	/// <java-name>ch/alrinor/sdk/commands/MeasurementConverter</java-name>
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/MeasurementConverter", DoNotGenerateAcw=true)]
	public sealed class MeasurementConverter : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the Java type, resolved through _members. It hides the base member
		/// of the same name, so lookups for this type use this class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table this class uses, so calls made
		/// through the base resolve against this Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type this
		/// wrapper stands for. Both read _members, so they stay in step with the method lookups
		/// below.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		internal MeasurementConverter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once when the type is first used. It caches method IDs under keys such as
		/// "getDefaultWifiAngleUnit.()S": the Java name, a dot, then the JNI signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("ch/alrinor/sdk/commands/MeasurementConverter", typeof (MeasurementConverter));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MeasurementConverter () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the wrapper was already bound to a Java object before this
			// body ran, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation runs in three steps. StartCreateInstance yields the new Java object as
				// a local reference, SetHandle binds it to this wrapper and takes ownership of
				// that reference, and FinishCreateInstance completes construction with the
				// already-bound wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Calls the Java static getter with signature "()S", meaning no arguments and a 16-bit
		/// short result. Each read is a fresh JNI call; nothing is cached here.
		/// </summary>
		public static unsafe short DefaultDirectionAngleUnit {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='MeasurementConverter']/method[@name='getDefaultDirectionAngleUnit' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultDirectionAngleUnit", "()S", "")]
			get {
				const string __id = "getDefaultDirectionAngleUnit.()S";
				
				try {
					return _members.StaticMethods.InvokeInt16Method (__id, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns a short, while MeasuredValue.Unit is an int. A code read here widens implicitly
		/// when assigned to Unit, but the reverse needs a cast.
		/// </summary>
		public static unsafe short DefaultWifiAngleUnit {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='MeasurementConverter']/method[@name='getDefaultWifiAngleUnit' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultWifiAngleUnit", "()S", "")]
			get {
				const string __id = "getDefaultWifiAngleUnit.()S";
				
				try {
					return _members.StaticMethods.InvokeInt16Method (__id, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// The short result fits the measurementUnit parameter of MeasuredValue(double, short)
		/// directly, e.g. new MeasuredValue(2.5, MeasurementConverter.DefaultWifiDistanceUnit).
		/// </summary>
		public static unsafe short DefaultWifiDistanceUnit {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='MeasurementConverter']/method[@name='getDefaultWifiDistanceUnit' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultWifiDistanceUnit", "()S", "")]
			get {
				const string __id = "getDefaultWifiDistanceUnit.()S";
				
				try {
					return _members.StaticMethods.InvokeInt16Method (__id, null);
				} finally {
				}
			}
		}

		/// <java-name>convertAcceleration</java-name>
		[global::Android.Runtime.Register ("convertAcceleration", "(Lch/alrinor/sdk/commands/MeasuredValue;)Lch/alrinor/sdk/commands/MeasuredValue;", "")]
		public static unsafe global::CH.Alrinor.Sdk.Commands.MeasuredValue? ConvertAcceleration (global::CH.Alrinor.Sdk.Commands.MeasuredValue? accelerationValue)
		{
			const string __id = "convertAcceleration.(Lch/alrinor/sdk/commands/MeasuredValue;)Lch/alrinor/sdk/commands/MeasuredValue;";

			try {
				// One argument slot on the stack, valid only during this call. A null argument
				// becomes IntPtr.Zero, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((accelerationValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) accelerationValue).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper. A zero
				// handle, as from a Java null result, gives null rather than a wrapper.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's wrapper reachable until the Java call has returned, so a
				// collection cannot release its handle mid-call.
				global::System.GC.KeepAlive (accelerationValue);
			}
		}

		/// <java-name>convertAngle</java-name>
		[global::Android.Runtime.Register ("convertAngle", "(Lch/alrinor/sdk/commands/MeasuredValue;)Lch/alrinor/sdk/commands/MeasuredValue;", "")]
		public static unsafe global::CH.Alrinor.Sdk.Commands.MeasuredValue? ConvertAngle (global::CH.Alrinor.Sdk.Commands.MeasuredValue? angle)
		{
			// Same marshalling as ConvertAcceleration: the argument handle goes in, and the Java
			// result comes back as a MeasuredValue or null.
			const string __id = "convertAngle.(Lch/alrinor/sdk/commands/MeasuredValue;)Lch/alrinor/sdk/commands/MeasuredValue;";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((angle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) angle).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (angle);
			}
		}

		/// <java-name>convertDistance</java-name>
		[global::Android.Runtime.Register ("convertDistance", "(Lch/alrinor/sdk/commands/MeasuredValue;)Lch/alrinor/sdk/commands/MeasuredValue;", "")]
		public static unsafe global::CH.Alrinor.Sdk.Commands.MeasuredValue? ConvertDistance (global::CH.Alrinor.Sdk.Commands.MeasuredValue? distance)
		{
			const string __id = "convertDistance.(Lch/alrinor/sdk/commands/MeasuredValue;)Lch/alrinor/sdk/commands/MeasuredValue;";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((distance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) distance).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (distance);
			}
		}

		/// <java-name>convertQuaternion</java-name>
		[global::Android.Runtime.Register ("convertQuaternion", "(Lch/alrinor/sdk/commands/MeasuredValue;)Lch/alrinor/sdk/commands/MeasuredValue;", "")]
		public static unsafe global::CH.Alrinor.Sdk.Commands.MeasuredValue? ConvertQuaternion (global::CH.Alrinor.Sdk.Commands.MeasuredValue? quaternionValue)
		{
			// Unlike the instance ConvertQuaternion on MeasuredValue, which returns a double, this
			// static form returns a MeasuredValue wrapper.
			const string __id = "convertQuaternion.(Lch/alrinor/sdk/commands/MeasuredValue;)Lch/alrinor/sdk/commands/MeasuredValue;";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((quaternionValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quaternionValue).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.MeasuredValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (quaternionValue);
			}
		}
	}
}
