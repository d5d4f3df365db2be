/*
 * Wraps a Java object that holds one measurement: the original number, the converted number, text
 * forms with and without the unit, and the unit as an int code and as text. Every property and
 * method forwards to a Java getter, setter or method through _members, so the values live in the
 * Java object and each access is a JNI call. Constructors create the Java object from no
 * arguments, from a double, from a double plus a short unit code, or from a string. Managed
 * strings cross as Java local references made with NewString and deleted once the call returns.
 * Java strings come back through GetString.
 */
using System;

namespace CH.Alrinor.Sdk.Commands
{
	/// <java-name>ch/alrinor/sdk/commands/MeasuredValue</java-name>
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/MeasuredValue", DoNotGenerateAcw=true)]
	public sealed class MeasuredValue : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for this Java type, taken from _members; it hides the base member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so base-level calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// stands for. Both read _members, so they agree with the method lookups.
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
		/// Binds to an existing Java object without creating one. Java.Lang.Object.GetObject relies
		/// on this form when MeasurementConverter's static converters turn a returned reference
		/// into a MeasuredValue.
		/// </summary>
		internal MeasuredValue (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type. It caches constructor and method IDs under keys such as "(DS)V" for
		/// a constructor and "getUnit.()I" for a method.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("ch/alrinor/sdk/commands/MeasuredValue", typeof (MeasuredValue));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MeasuredValue () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start, bind, finish: the handle is attached to this wrapper between
				// StartCreateInstance and FinishCreateInstance. TransferLocalRef makes the wrapper
				// own that reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(D)V", "")]
		public unsafe MeasuredValue (double value) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Signature "(D)V" takes one double and returns nothing. The same argument array goes
			// to both creation steps, so the Java constructor receives the value.
			const string __id = "(D)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(DS)V", "")]
		public unsafe MeasuredValue (double value, short measurementUnit) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// "(DS)V" takes a double, then a 16-bit short, so the slots must match: value in slot
			// 0, unit code in slot 1. Codes beyond short.MaxValue cannot be passed here, although
			// the Unit property accepts an int.
			const string __id = "(DS)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				__args [1] = new global::Java.Interop.JniArgumentValue (measurementUnit);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MeasuredValue (string value) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// Makes a Java string as a local reference before the call. The finally block deletes
			// it whether or not construction throws, so local references do not pile up.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Both accessors call the Java object directly and no managed copy is kept, so every get
		/// and set is a JNI call.
		/// </summary>
		public unsafe double ConvertedValue {
			[global::Android.Runtime.Register ("getConvertedValue", "()D", "")]
			get {
				const string __id = "getConvertedValue.()D";

				try {
					// InvokeAbstractDoubleMethod dispatches on the Java object's own class rather
					// than on a fixed class.
					return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setConvertedValue", "(D)V", "")]
			set {
				const string __id = "setConvertedValue.(D)V";

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public unsafe string ConvertedValueStr {
			[global::Android.Runtime.Register ("getConvertedValueStr", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getConvertedValueStr.()Ljava/lang/String;";

				try {
					// GetString turns the returned Java string into a managed string and releases
					// the local reference; a Java null yields null.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setConvertedValueStr", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setConvertedValueStr.(Ljava/lang/String;)V";

				// The Java copy of value is a local reference, freed in finally once the setter
				// returns or throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same marshalling as ConvertedValueStr; only the Java getter and setter names differ.
		/// </summary>
		public unsafe string ConvertedValueStrNoUnit {
			[global::Android.Runtime.Register ("getConvertedValueStrNoUnit", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getConvertedValueStrNoUnit.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setConvertedValueStrNoUnit", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setConvertedValueStrNoUnit.(Ljava/lang/String;)V";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Crosses as a double in both directions, with signatures "()D" and "(D)V".
		/// </summary>
		public unsafe double OriginalValue {
			[global::Android.Runtime.Register ("getOriginalValue", "()D", "")]
			get {
				const string __id = "getOriginalValue.()D";

				try {
					return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setOriginalValue", "(D)V", "")]
			set {
				const string __id = "setOriginalValue.(D)V";

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Travels as a 32-bit int ("()I", "(I)V"), while the constructor's unit argument and
		/// MeasurementConverter's default unit getters are shorts. A short such as
		/// DefaultWifiDistanceUnit widens into this setter without a cast, but passing Unit back to
		/// the constructor needs one.
		/// </summary>
		public unsafe int Unit {
			[global::Android.Runtime.Register ("getUnit", "()I", "")]
			get {
				const string __id = "getUnit.()I";

				try {
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUnit", "(I)V", "")]
			set {
				const string __id = "setUnit.(I)V";

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Text form of the unit, held in Java apart from the numeric Unit. Strings are marshalled
		/// in both directions as for ConvertedValueStr.
		/// </summary>
		public unsafe string UnitStr {
			[global::Android.Runtime.Register ("getUnitStr", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUnitStr.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUnitStr", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setUnitStr.(Ljava/lang/String;)V";

				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>convertAcceleration</java-name>
		[global::Android.Runtime.Register ("convertAcceleration", "()D", "")]
		public unsafe double ConvertAcceleration ()
		{
			// Each instance convert method takes no arguments and returns a double computed by the
			// Java object. MeasurementConverter's static converters return a MeasuredValue wrapper
			// instead.
			const string __id = "convertAcceleration.()D";

			try {
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>convertAngle</java-name>
		[global::Android.Runtime.Register ("convertAngle", "()D", "")]
		public unsafe double ConvertAngle ()
		{
			const string __id = "convertAngle.()D";

			try {
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>convertDistance</java-name>
		[global::Android.Runtime.Register ("convertDistance", "()D", "")]
		public unsafe double ConvertDistance ()
		{
			const string __id = "convertDistance.()D";

			try {
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>convertMagnetometer</java-name>
		[global::Android.Runtime.Register ("convertMagnetometer", "()D", "")]
		public unsafe double ConvertMagnetometer ()
		{
			// Magnetometer and rotation conversions exist only as instance methods here;
			// MeasurementConverter has no static counterpart for them.
			const string __id = "convertMagnetometer.()D";

			try {
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>convertQuaternion</java-name>
		[global::Android.Runtime.Register ("convertQuaternion", "()D", "")]
		public unsafe double ConvertQuaternion ()
		{
			const string __id = "convertQuaternion.()D";

			try {
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>convertRotation</java-name>
		[global::Android.Runtime.Register ("convertRotation", "()D", "")]
		public unsafe double ConvertRotation ()
		{
			const string __id = "convertRotation.()D";

			try {
				return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>setRawData</java-name>
		[global::Android.Runtime.Register ("setRawData", "(D)V", "")]
		public unsafe void SetRawData (double rawData)
		{
			// Passes one double to the Java setRawData and returns nothing. Any effect on the
			// other properties takes place inside the Java object.
			const string __id = "setRawData.(D)V";

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (rawData);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
