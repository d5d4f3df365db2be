/*
 * Wraps a Java packet class and its seven Java inner classes so managed code can read the device's
 * decoded values. The outer packet takes raw byte arrays through its Set* methods and returns
 * typed views through its properties. Each view is a separate Java object built from the owning
 * packet plus a byte array, and exposes short and float readings or strings. Every managed-to-Java
 * call is looked up in a per-class _members table by a name and JNI signature string. Every
 * Java-to-managed override goes through a lazily cached handler delegate and a static n_
 * trampoline. Byte arrays are copied into a fresh Java array before each call and copied back
 * afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Commands {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class named here instead of
	/// emitting a new Java class, so the Java library must supply that class at run time.
	/// </summary>
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket", DoNotGenerateAcw=true)]
	public class ReceivedYetiDataPacket : global::CH.Alrinor.Sdk.Commands.ReceivedDataPacket {
		/// <summary>
		/// Shared per-class JNI lookup table; every method id string below is resolved against the
		/// Java class named here, and its caches persist for the life of the process.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket", typeof (ReceivedYetiDataPacket));

		/// <summary>
		/// Hides the base class_ref so code addressing this type gets the handle of this Java class
		/// rather than the parent packet class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes the inherited invocation helpers resolve method
		/// ids against this Java class, not against the parent packet class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The invocation helpers compare against this class handle to choose virtual or
		/// non-virtual JNI dispatch, so a managed subclass that overrides a member and calls base
		/// does not re-enter its own override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; when the runtime type equals this type, calls
		/// dispatch virtually, and for derived managed types they go to this Java class's
		/// implementation directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected ReceivedYetiDataPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='assembleDistocomString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("assembleDistocomString", "(Ljava/lang/String;)V", "")]
		public static unsafe void AssembleDistocomString (string strToken)
		{
			// The key joins the Java method name and its JNI signature with a dot; it must match
			// the Register attribute exactly or the lookup in _members fails at run time.
			const string __id = "assembleDistocomString.(Ljava/lang/String;)V";
			// Creates a Java string as a local reference that this method owns; it must be
			// released below because local references are limited per JNI frame.
			IntPtr native_strToken = JNIEnv.NewString (strToken);
			// The try/finally guarantees the local string reference is deleted even when the Java
			// method throws and the exception surfaces in managed code.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strToken);
				// Static call with one string argument and no return value; no packet instance is
				// involved, so any effect stays inside the Java class.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Frees the string reference whether or not the call succeeded; leaving it would
				// leak a slot in the current JNI local reference table.
				JNIEnv.DeleteLocalRef (native_strToken);
			}
		}

		/// <summary>
		/// Caches the marshaling delegate for the Java-to-managed callback of
		/// getAccelerationAndRotation; holding it in a static field keeps it reachable while native
		/// code holds a pointer to it.
		/// </summary>
		static Delegate cb_GetAccelerationAndRotation;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AccelerationAndRotation, so the runtime calls it when
		/// a managed subclass overriding that property needs a native entry point; the first call
		/// creates the delegate and later calls return the cached one.
		/// </summary>
		static Delegate GetGetAccelerationAndRotationHandler ()
		{
			if (cb_GetAccelerationAndRotation == null)
				cb_GetAccelerationAndRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAccelerationAndRotation);
			return cb_GetAccelerationAndRotation;
		}

		/// <summary>
		/// Trampoline Java calls when a managed override exists: it finds the managed peer for the
		/// Java this, reads the possibly overridden property, and returns a JNI reference to the
		/// result.
		/// </summary>
		static IntPtr n_GetAccelerationAndRotation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming jobject belongs to the JNI call frame; the
			// wrapper must not delete it.
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed view to a new local JNI reference for Java to own; a null
			// property value becomes a null reference on the Java side.
			return JNIEnv.ToLocalJniHandle (__this.AccelerationAndRotation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the acceleration and rotation view held by the Java packet; each read makes a
		/// fresh JNI call, so values are never cached on the managed side.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation AccelerationAndRotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='getAccelerationAndRotation' and count(parameter)=0]"
			[Register ("getAccelerationAndRotation", "()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiAccelerationAndRotation;", "GetGetAccelerationAndRotationHandler")]
			get {
				// Key for the getter; the signature names the inner Java class with a dollar sign,
				// the JNI spelling of a nested type.
				const string __id = "getAccelerationAndRotation.()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiAccelerationAndRotation;";
				// Virtual Java call with no arguments; the thresholds above decide whether
				// dispatch is virtual or pinned to this class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference; an existing managed peer for the same Java object is reused, and a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getBasicMeasurements, created at most once per process by
		/// the handler method below.
		/// </summary>
		static Delegate cb_GetBasicMeasurements;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the BasicMeasurements Register attribute; returns the cached delegate,
		/// creating it on first request.
		/// </summary>
		static Delegate GetGetBasicMeasurementsHandler ()
		{
			if (cb_GetBasicMeasurements == null)
				cb_GetBasicMeasurements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBasicMeasurements);
			return cb_GetBasicMeasurements;
		}

		/// <summary>
		/// Java-to-managed path for getBasicMeasurements: borrows the Java this reference, reads
		/// the managed property, and hands Java a new local reference to the result.
		/// </summary>
		static IntPtr n_GetBasicMeasurements (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BasicMeasurements);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the distance, inclination and direction view from the Java packet, wrapped as
		/// YetiBasicMeasurements; null when the Java side holds none.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements BasicMeasurements {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='getBasicMeasurements' and count(parameter)=0]"
			[Register ("getBasicMeasurements", "()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiBasicMeasurements;", "GetGetBasicMeasurementsHandler")]
			get {
				const string __id = "getBasicMeasurements.()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiBasicMeasurements;";
				// Invokes the Java getter with no arguments; the result arrives as a local
				// reference owned by this frame until passed on.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the local reference moves to the wrapper, so this getter leaves no
				// JNI reference behind.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getDistocom callback; it stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_GetDistocom;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and returns the getDistocom callback delegate; the Register attribute on
		/// Distocom names it.
		/// </summary>
		static Delegate GetGetDistocomHandler ()
		{
			if (cb_GetDistocom == null)
				cb_GetDistocom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDistocom);
			return cb_GetDistocom;
		}

		/// <summary>
		/// Called from Java when the Distocom getter is overridden in managed code; the property
		/// value is returned as a fresh local JNI reference.
		/// </summary>
		static IntPtr n_GetDistocom (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Distocom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java packet's YetiDistocom view, whose DistocomMessage carries a string
		/// rather than numeric readings.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiDistocom Distocom {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='getDistocom' and count(parameter)=0]"
			[Register ("getDistocom", "()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiDistocom;", "GetGetDistocomHandler")]
			get {
				const string __id = "getDistocom.()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiDistocom;";
				// No-argument virtual call; the Java object comes back as a local reference that
				// is converted on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned object, reusing any live managed peer; the local reference is
				// consumed here.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiDistocom> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static slot for the getMagnetometer callback delegate, shared by all packet instances.
		/// </summary>
		static Delegate cb_GetMagnetometer;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the getMagnetometer callback on demand; concurrent first calls may each build a
		/// delegate, and the last assignment is kept.
		/// </summary>
		static Delegate GetGetMagnetometerHandler ()
		{
			if (cb_GetMagnetometer == null)
				cb_GetMagnetometer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMagnetometer);
			return cb_GetMagnetometer;
		}

		/// <summary>
		/// Callback target for getMagnetometer that routes a Java-side call into the managed
		/// Magnetometer property.
		/// </summary>
		static IntPtr n_GetMagnetometer (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Magnetometer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the three-axis magnetometer view of the packet from Java as a YetiMagnetometer
		/// wrapper.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiMagnetometer Magnetometer {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='getMagnetometer' and count(parameter)=0]"
			[Register ("getMagnetometer", "()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiMagnetometer;", "GetGetMagnetometerHandler")]
			get {
				const string __id = "getMagnetometer.()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiMagnetometer;";
				// Virtual Java invocation keyed by the getter's name and signature; the result is
				// a local object reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and takes ownership of the reference in one step, so no explicit delete
				// is needed here.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiMagnetometer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the getModelName callback delegate once it has been created.
		/// </summary>
		static Delegate cb_GetModelName;
#pragma warning disable 0169
		/// <summary>
		/// Handler referenced by ModelName's Register attribute; it builds the delegate with
		/// exception marshaling on first use.
		/// </summary>
		static Delegate GetGetModelNameHandler ()
		{
			if (cb_GetModelName == null)
				cb_GetModelName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModelName);
			return cb_GetModelName;
		}

		/// <summary>
		/// Trampoline that answers Java's getModelName by reading the managed ModelName property.
		/// </summary>
		static IntPtr n_GetModelName (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ModelName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the model-name view; its Model property gives the decoded name as a managed
		/// string.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiModelName ModelName {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='getModelName' and count(parameter)=0]"
			[Register ("getModelName", "()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiModelName;", "GetGetModelNameHandler")]
			get {
				const string __id = "getModelName.()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiModelName;";
				// Asks the Java packet for its model-name object through the cached getModelName
				// lookup.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Adopts the returned local reference into a YetiModelName wrapper; a null Java
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiModelName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getP2P.
		/// </summary>
		static Delegate cb_GetP2P;
#pragma warning disable 0169
		/// <summary>
		/// Returns the getP2P callback delegate and creates it the first time it is requested.
		/// </summary>
		static Delegate GetGetP2PHandler ()
		{
			if (cb_GetP2P == null)
				cb_GetP2P = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetP2P);
			return cb_GetP2P;
		}

		/// <summary>
		/// Routes Java's getP2P into the managed P2P property and returns the result as a JNI
		/// reference.
		/// </summary>
		static IntPtr n_GetP2P (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.P2P);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the point-to-point view with horizontal and vertical angles and an inclination
		/// status, read from the Java packet.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiP2P P2P {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='getP2P' and count(parameter)=0]"
			[Register ("getP2P", "()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiP2P;", "GetGetP2PHandler")]
			get {
				const string __id = "getP2P.()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiP2P;";
				// Virtual Java call for the point-to-point object; no arguments are passed, hence
				// the null argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the result as YetiP2P and releases the local reference through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiP2P> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getQuaternion callback.
		/// </summary>
		static Delegate cb_GetQuaternion;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the getQuaternion callback delegate named by the Quaternion property's
		/// Register attribute.
		/// </summary>
		static Delegate GetGetQuaternionHandler ()
		{
			if (cb_GetQuaternion == null)
				cb_GetQuaternion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuaternion);
			return cb_GetQuaternion;
		}

		/// <summary>
		/// Trampoline from Java's getQuaternion into the managed Quaternion property.
		/// </summary>
		static IntPtr n_GetQuaternion (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Quaternion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the orientation quaternion view (W, X, Y, Z floats plus a packed timestamp and
		/// flags short) from the Java packet.
		/// </summary>
		public virtual unsafe global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion Quaternion {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='getQuaternion' and count(parameter)=0]"
			[Register ("getQuaternion", "()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiQuaternion;", "GetGetQuaternionHandler")]
			get {
				const string __id = "getQuaternion.()Lch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiQuaternion;";
				// Calls the Java getter; each access crosses JNI again, so repeated reads cost a
				// call each.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Adopts the returned reference as a YetiQuaternion wrapper, or returns null when
				// Java returns null.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for setAccelerationAndRotation, typed as an Action because the Java
		/// method returns void and takes one array.
		/// </summary>
		static Delegate cb_SetAccelerationAndRotation_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in SetAccelerationAndRotation's Register attribute; creates the delegate
		/// on first request.
		/// </summary>
		static Delegate GetSetAccelerationAndRotation_arrayBHandler ()
		{
			if (cb_SetAccelerationAndRotation_arrayB == null)
				cb_SetAccelerationAndRotation_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAccelerationAndRotation_arrayB);
			return cb_SetAccelerationAndRotation_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for setAccelerationAndRotation: the Java byte[] is copied into a
		/// managed array, passed to the managed method, and copied back so edits reach the Java
		/// caller.
		/// </summary>
		static void n_SetAccelerationAndRotation_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed byte[]; DoNotTransfer leaves the caller's
			// array reference untouched, and a null Java array gives null.
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Calls through the virtual method, so a managed override receives the bytes instead
			// of the Java implementation.
			__this.SetAccelerationAndRotation (data);
			// Writes the managed contents back into the same Java array; skipped for null, since
			// there is nothing to copy.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='setAccelerationAndRotation' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setAccelerationAndRotation", "([B)V", "GetSetAccelerationAndRotation_arrayBHandler")]
		public virtual unsafe void SetAccelerationAndRotation (byte[] data)
		{
			// Method key with signature ([B)V: one Java byte array argument and no return value.
			const string __id = "setAccelerationAndRotation.([B)V";
			// Copies the managed bytes into a new Java byte[] local reference; for a null argument
			// Java receives null.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Passes the copied array to the Java method; any decoding the Java side does
				// works on the copy, not on the managed array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and delete are skipped together for null data, because no Java array
				// was created for it.
				if (data != null) {
					// Copies the Java array back into the caller's array, so any bytes the Java
					// method changed show up in data after the call.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps data reachable until the call and copy-back finish, so the collector
				// cannot reclaim it while its contents are in use.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for the setBasicMeasurements callback.
		/// </summary>
		static Delegate cb_SetBasicMeasurements_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the setBasicMeasurements callback delegate on first request.
		/// </summary>
		static Delegate GetSetBasicMeasurements_arrayBHandler ()
		{
			if (cb_SetBasicMeasurements_arrayB == null)
				cb_SetBasicMeasurements_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBasicMeasurements_arrayB);
			return cb_SetBasicMeasurements_arrayB;
		}

		/// <summary>
		/// Java-side calls to setBasicMeasurements arrive here; bytes travel Java to managed,
		/// through the managed method, and back into the Java array.
		/// </summary>
		static void n_SetBasicMeasurements_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBasicMeasurements (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='setBasicMeasurements' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setBasicMeasurements", "([B)V", "GetSetBasicMeasurements_arrayBHandler")]
		public virtual unsafe void SetBasicMeasurements (byte[] data)
		{
			// Key for setBasicMeasurements taking one byte array; the same copy-in, call,
			// copy-back pattern follows.
			const string __id = "setBasicMeasurements.([B)V";
			// Fresh Java array holding a copy of data; for example a 12-byte input becomes a
			// 12-element Java byte[].
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Extends data's lifetime past the JNI call so the collector keeps the array the
				// copy-back writes into.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for setDistocom, which takes no arguments, so only the JNI env and this
		/// pointer are marshaled.
		/// </summary>
		static Delegate cb_SetDistocom;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setDistocom callback delegate.
		/// </summary>
		static Delegate GetSetDistocomHandler ()
		{
			if (cb_SetDistocom == null)
				cb_SetDistocom = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDistocom);
			return cb_SetDistocom;
		}

		/// <summary>
		/// Forwards a Java call of setDistocom to the managed SetDistocom, which may be overridden.
		/// </summary>
		static void n_SetDistocom (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDistocom ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='setDistocom' and count(parameter)=0]"
		[Register ("setDistocom", "()V", "GetSetDistocomHandler")]
		public virtual unsafe void SetDistocom ()
		{
			// Unlike the other setters this one passes no bytes; whatever state it sets comes from
			// the Java packet itself.
			const string __id = "setDistocom.()V";
			// Null argument pointer because the Java signature ()V has no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the setMagnetometer callback.
		/// </summary>
		static Delegate cb_SetMagnetometer_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setMagnetometer callback delegate once and then returns the cached instance.
		/// </summary>
		static Delegate GetSetMagnetometer_arrayBHandler ()
		{
			if (cb_SetMagnetometer_arrayB == null)
				cb_SetMagnetometer_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMagnetometer_arrayB);
			return cb_SetMagnetometer_arrayB;
		}

		/// <summary>
		/// Two-way copy around a managed SetMagnetometer call so the Java caller's array reflects
		/// managed edits.
		/// </summary>
		static void n_SetMagnetometer_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetMagnetometer (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='setMagnetometer' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setMagnetometer", "([B)V", "GetSetMagnetometer_arrayBHandler")]
		public virtual unsafe void SetMagnetometer (byte[] data)
		{
			// Key for setMagnetometer with a single byte array parameter.
			const string __id = "setMagnetometer.([B)V";
			// The managed array is copied into Java here, so later changes to data do not affect
			// the call already made.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					// Brings any Java-side modifications back into data before the local array is
					// deleted.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for the setModelName callback.
		/// </summary>
		static Delegate cb_SetModelName_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Creates the setModelName callback delegate on first use.
		/// </summary>
		static Delegate GetSetModelName_arrayBHandler ()
		{
			if (cb_SetModelName_arrayB == null)
				cb_SetModelName_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModelName_arrayB);
			return cb_SetModelName_arrayB;
		}

		/// <summary>
		/// Bridges Java's setModelName to the managed method, copying the model-name bytes both
		/// ways.
		/// </summary>
		static void n_SetModelName_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_modelName)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] modelName = (byte[]) JNIEnv.GetArray (native_modelName, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetModelName (modelName);
			if (modelName != null)
				JNIEnv.CopyArray (modelName, native_modelName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='setModelName' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setModelName", "([B)V", "GetSetModelName_arrayBHandler")]
		public virtual unsafe void SetModelName (byte[] modelName)
		{
			// Key for setModelName; the parameter is raw bytes, not a string, so no text decoding
			// happens on the managed side.
			const string __id = "setModelName.([B)V";
			// Copies the model-name bytes into a new Java array local reference.
			IntPtr native_modelName = JNIEnv.NewArray (modelName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_modelName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (modelName != null) {
					// Copies the array back so caller-visible bytes match what the Java method
					// left in it.
					JNIEnv.CopyArray (native_modelName, modelName);
					JNIEnv.DeleteLocalRef (native_modelName);
				}
				GC.KeepAlive (modelName);
			}
		}

		/// <summary>
		/// Cached delegate for the setP2P callback.
		/// </summary>
		static Delegate cb_SetP2P_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the setP2P callback delegate.
		/// </summary>
		static Delegate GetSetP2P_arrayBHandler ()
		{
			if (cb_SetP2P_arrayB == null)
				cb_SetP2P_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetP2P_arrayB);
			return cb_SetP2P_arrayB;
		}

		/// <summary>
		/// Java-to-managed bridge for setP2P with two-way byte copying.
		/// </summary>
		static void n_SetP2P_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetP2P (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='setP2P' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setP2P", "([B)V", "GetSetP2P_arrayBHandler")]
		public virtual unsafe void SetP2P (byte[] data)
		{
			// Key for setP2P taking one byte array.
			const string __id = "setP2P.([B)V";
			// Creates the Java copy of data that the point-to-point setter receives.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					// Mirrors Java-side changes back into data, then frees the Java array.
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Cached delegate for the setQuaternion callback.
		/// </summary>
		static Delegate cb_SetQuaternion_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the setQuaternion callback delegate, creating it on first call.
		/// </summary>
		static Delegate GetSetQuaternion_arrayBHandler ()
		{
			if (cb_SetQuaternion_arrayB == null)
				cb_SetQuaternion_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuaternion_arrayB);
			return cb_SetQuaternion_arrayB;
		}

		/// <summary>
		/// Routes Java's setQuaternion into the managed method, copying the array in and back out.
		/// </summary>
		static void n_SetQuaternion_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetQuaternion (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket']/method[@name='setQuaternion' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setQuaternion", "([B)V", "GetSetQuaternion_arrayBHandler")]
		public virtual unsafe void SetQuaternion (byte[] data)
		{
			// Key for setQuaternion with one byte array argument.
			const string __id = "setQuaternion.([B)V";
			// Copies the quaternion bytes into a new Java array for the call.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Holds data alive until after the copy-back in this finally block.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Binds to the Java inner class for acceleration and rotation; as a non-static inner
		/// class, every instance is tied to an owning packet.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiAccelerationAndRotation", DoNotGenerateAcw=true)]
		public class YetiAccelerationAndRotation : global::Java.Lang.Object {
			/// <summary>
			/// This nested type's own lookup table; its method ids resolve against the inner Java
			/// class, not the outer packet.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiAccelerationAndRotation", typeof (YetiAccelerationAndRotation));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the inherited invocation helpers this inner class's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Runtime entry for wrapping an existing Java acceleration object, for example the one
			/// returned by the packet's AccelerationAndRotation getter.
			/// </summary>
			protected YetiAccelerationAndRotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached callback delegate for getAccSensitivity, which returns a JNI short.
			/// </summary>
			static Delegate cb_GetAccSensitivity;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the getAccSensitivity callback delegate.
			/// </summary>
			static Delegate GetGetAccSensitivityHandler ()
			{
				if (cb_GetAccSensitivity == null)
					cb_GetAccSensitivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetAccSensitivity);
				return cb_GetAccSensitivity;
			}

			/// <summary>
			/// Returns the managed AccSensitivity to Java; a primitive short needs no reference
			/// conversion.
			/// </summary>
			static short n_GetAccSensitivity (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.AccSensitivity;
			}
#pragma warning restore 0169

			/// <summary>
			/// Acceleration sensitivity as a Java short, read fresh through JNI on every access.
			/// </summary>
			public virtual unsafe short AccSensitivity {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation']/method[@name='getAccSensitivity' and count(parameter)=0]"
				[Register ("getAccSensitivity", "()S", "GetGetAccSensitivityHandler")]
				get {
					const string __id = "getAccSensitivity.()S";
					// Int16 invoke matches the S return code in the signature; a mismatched invoke
					// kind would make JNI read the wrong return type.
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getAcceleration_X callback.
			/// </summary>
			static Delegate cb_GetAcceleration_X;
#pragma warning disable 0169
			static Delegate GetGetAcceleration_XHandler ()
			{
				if (cb_GetAcceleration_X == null)
					cb_GetAcceleration_X = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetAcceleration_X);
				return cb_GetAcceleration_X;
			}

			static short n_GetAcceleration_X (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Acceleration_X;
			}
#pragma warning restore 0169

			/// <summary>
			/// X acceleration as a raw short; no scaling is applied here.
			/// </summary>
			public virtual unsafe short Acceleration_X {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation']/method[@name='getAcceleration_X' and count(parameter)=0]"
				[Register ("getAcceleration_X", "()S", "GetGetAcceleration_XHandler")]
				get {
					const string __id = "getAcceleration_X.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getAcceleration_Y callback.
			/// </summary>
			static Delegate cb_GetAcceleration_Y;
#pragma warning disable 0169
			static Delegate GetGetAcceleration_YHandler ()
			{
				if (cb_GetAcceleration_Y == null)
					cb_GetAcceleration_Y = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetAcceleration_Y);
				return cb_GetAcceleration_Y;
			}

			static short n_GetAcceleration_Y (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Acceleration_Y;
			}
#pragma warning restore 0169

			/// <summary>
			/// Y acceleration as a raw short, passed through unchanged from Java.
			/// </summary>
			public virtual unsafe short Acceleration_Y {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation']/method[@name='getAcceleration_Y' and count(parameter)=0]"
				[Register ("getAcceleration_Y", "()S", "GetGetAcceleration_YHandler")]
				get {
					const string __id = "getAcceleration_Y.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getAcceleration_Z callback.
			/// </summary>
			static Delegate cb_GetAcceleration_Z;
#pragma warning disable 0169
			static Delegate GetGetAcceleration_ZHandler ()
			{
				if (cb_GetAcceleration_Z == null)
					cb_GetAcceleration_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetAcceleration_Z);
				return cb_GetAcceleration_Z;
			}

			static short n_GetAcceleration_Z (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Acceleration_Z;
			}
#pragma warning restore 0169

			/// <summary>
			/// Z acceleration as a raw short, straight from the Java getter.
			/// </summary>
			public virtual unsafe short Acceleration_Z {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation']/method[@name='getAcceleration_Z' and count(parameter)=0]"
				[Register ("getAcceleration_Z", "()S", "GetGetAcceleration_ZHandler")]
				get {
					const string __id = "getAcceleration_Z.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for getRotationSensitivity, whose return type is float rather than
			/// short.
			/// </summary>
			static Delegate cb_GetRotationSensitivity;
#pragma warning disable 0169
			static Delegate GetGetRotationSensitivityHandler ()
			{
				if (cb_GetRotationSensitivity == null)
					cb_GetRotationSensitivity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRotationSensitivity);
				return cb_GetRotationSensitivity;
			}

			static float n_GetRotationSensitivity (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.RotationSensitivity;
			}
#pragma warning restore 0169

			/// <summary>
			/// Rotation sensitivity is a float, unlike the short acceleration sensitivity, so it
			/// uses the Single invoke matching the F signature.
			/// </summary>
			public virtual unsafe float RotationSensitivity {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation']/method[@name='getRotationSensitivity' and count(parameter)=0]"
				[Register ("getRotationSensitivity", "()F", "GetGetRotationSensitivityHandler")]
				get {
					const string __id = "getRotationSensitivity.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getRotation_X callback.
			/// </summary>
			static Delegate cb_GetRotation_X;
#pragma warning disable 0169
			static Delegate GetGetRotation_XHandler ()
			{
				if (cb_GetRotation_X == null)
					cb_GetRotation_X = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetRotation_X);
				return cb_GetRotation_X;
			}

			static short n_GetRotation_X (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Rotation_X;
			}
#pragma warning restore 0169

			/// <summary>
			/// X rotation as a raw short from the Java object.
			/// </summary>
			public virtual unsafe short Rotation_X {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation']/method[@name='getRotation_X' and count(parameter)=0]"
				[Register ("getRotation_X", "()S", "GetGetRotation_XHandler")]
				get {
					const string __id = "getRotation_X.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getRotation_Y callback.
			/// </summary>
			static Delegate cb_GetRotation_Y;
#pragma warning disable 0169
			static Delegate GetGetRotation_YHandler ()
			{
				if (cb_GetRotation_Y == null)
					cb_GetRotation_Y = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetRotation_Y);
				return cb_GetRotation_Y;
			}

			static short n_GetRotation_Y (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Rotation_Y;
			}
#pragma warning restore 0169

			/// <summary>
			/// Y rotation as a raw short.
			/// </summary>
			public virtual unsafe short Rotation_Y {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation']/method[@name='getRotation_Y' and count(parameter)=0]"
				[Register ("getRotation_Y", "()S", "GetGetRotation_YHandler")]
				get {
					const string __id = "getRotation_Y.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getRotation_Z callback.
			/// </summary>
			static Delegate cb_GetRotation_Z;
#pragma warning disable 0169
			static Delegate GetGetRotation_ZHandler ()
			{
				if (cb_GetRotation_Z == null)
					cb_GetRotation_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetRotation_Z);
				return cb_GetRotation_Z;
			}

			static short n_GetRotation_Z (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Rotation_Z;
			}
#pragma warning restore 0169

			/// <summary>
			/// Z rotation as a raw short.
			/// </summary>
			public virtual unsafe short Rotation_Z {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation']/method[@name='getRotation_Z' and count(parameter)=0]"
				[Register ("getRotation_Z", "()S", "GetGetRotation_ZHandler")]
				get {
					const string __id = "getRotation_Z.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getTimeStampAndFlags callback on the acceleration view.
			/// </summary>
			static Delegate cb_GetTimeStampAndFlags;
#pragma warning disable 0169
			static Delegate GetGetTimeStampAndFlagsHandler ()
			{
				if (cb_GetTimeStampAndFlags == null)
					cb_GetTimeStampAndFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetTimeStampAndFlags);
				return cb_GetTimeStampAndFlags;
			}

			static short n_GetTimeStampAndFlags (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiAccelerationAndRotation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TimeStampAndFlags;
			}
#pragma warning restore 0169

			/// <summary>
			/// A single short that holds both a timestamp and flags; any splitting into fields is
			/// left to the caller.
			/// </summary>
			public virtual unsafe short TimeStampAndFlags {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation']/method[@name='getTimeStampAndFlags' and count(parameter)=0]"
				[Register ("getTimeStampAndFlags", "()S", "GetGetTimeStampAndFlagsHandler")]
				get {
					const string __id = "getTimeStampAndFlags.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation']/constructor[@name='ReceivedYetiDataPacket.YetiAccelerationAndRotation' and count(parameter)=2 and parameter[1][@type='ReceivedYetiDataPacket'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "(Lch/alrinor/sdk/commands/ReceivedYetiDataPacket;[B)V", "")]
			public unsafe YetiAccelerationAndRotation (global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __self, byte[] value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the constructor signature from the outer class, because a Java
				// inner-class constructor takes its outer instance first; here the result is "(L"
				// + the packet's JNI name + ";[B)V", matching the Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";[B)V";

				// A non-zero Handle means the peer was already bound during base construction, as
				// when the runtime activates this wrapper for an existing Java object; creating a
				// second Java instance would leave the first unbound.
				if (Handle != IntPtr.Zero)
					return;

				// Copies value into a new Java byte[]; a null value gives a null array argument.
				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue *__args = stackalloc JniArgumentValue [2];
					// The outer packet becomes the implicit first argument; a null packet is
					// passed as a null reference, and the Java constructor decides what happens
					// next.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue (native_value);
					// Starts creation for the actual runtime type, so a managed subclass gets an
					// instance of its own Java class rather than the bound one.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Binds the new Java object to this wrapper before the constructor runs, so
					// callbacks raised during Java construction find the managed peer.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation with the same id and arguments; it must follow SetHandle,
					// since it works on the already bound instance.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Copies back and deletes the Java array only if one was made; a null value
					// skips both.
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					// Keeps the packet and the byte array reachable until the Java constructor has
					// returned and the copy-back is done.
					GC.KeepAlive (__self);
					GC.KeepAlive (value);
				}
			}

		}

		/// <summary>
		/// Binds to the Java inner class holding distance, inclination, direction, their unit codes
		/// and a timestamp.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiBasicMeasurements", DoNotGenerateAcw=true)]
		public class YetiBasicMeasurements : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiBasicMeasurements", typeof (YetiBasicMeasurements));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java basic-measurements object such as the one BasicMeasurements
			/// returns.
			/// </summary>
			protected YetiBasicMeasurements (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the getDirection callback.
			/// </summary>
			static Delegate cb_GetDirection;
#pragma warning disable 0169
			static Delegate GetGetDirectionHandler ()
			{
				if (cb_GetDirection == null)
					cb_GetDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDirection);
				return cb_GetDirection;
			}

			static float n_GetDirection (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Direction;
			}
#pragma warning restore 0169

			/// <summary>
			/// Direction as a float; its unit is reported separately by DirectionUnit.
			/// </summary>
			public virtual unsafe float Direction {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiBasicMeasurements']/method[@name='getDirection' and count(parameter)=0]"
				[Register ("getDirection", "()F", "GetGetDirectionHandler")]
				get {
					const string __id = "getDirection.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for getDirectionUnit.
			/// </summary>
			static Delegate cb_GetDirectionUnit;
#pragma warning disable 0169
			static Delegate GetGetDirectionUnitHandler ()
			{
				if (cb_GetDirectionUnit == null)
					cb_GetDirectionUnit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetDirectionUnit);
				return cb_GetDirectionUnit;
			}

			static short n_GetDirectionUnit (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DirectionUnit;
			}
#pragma warning restore 0169

			/// <summary>
			/// Unit code for Direction as a short; the codes are defined by the Java library, not
			/// here.
			/// </summary>
			public virtual unsafe short DirectionUnit {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiBasicMeasurements']/method[@name='getDirectionUnit' and count(parameter)=0]"
				[Register ("getDirectionUnit", "()S", "GetGetDirectionUnitHandler")]
				get {
					const string __id = "getDirectionUnit.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getDistance callback.
			/// </summary>
			static Delegate cb_GetDistance;
#pragma warning disable 0169
			static Delegate GetGetDistanceHandler ()
			{
				if (cb_GetDistance == null)
					cb_GetDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDistance);
				return cb_GetDistance;
			}

			static float n_GetDistance (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Distance;
			}
#pragma warning restore 0169

			/// <summary>
			/// Distance as a float; pair it with DistanceUnit to interpret it.
			/// </summary>
			public virtual unsafe float Distance {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiBasicMeasurements']/method[@name='getDistance' and count(parameter)=0]"
				[Register ("getDistance", "()F", "GetGetDistanceHandler")]
				get {
					const string __id = "getDistance.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for getDistanceUnit.
			/// </summary>
			static Delegate cb_GetDistanceUnit;
#pragma warning disable 0169
			static Delegate GetGetDistanceUnitHandler ()
			{
				if (cb_GetDistanceUnit == null)
					cb_GetDistanceUnit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetDistanceUnit);
				return cb_GetDistanceUnit;
			}

			static short n_GetDistanceUnit (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DistanceUnit;
			}
#pragma warning restore 0169

			/// <summary>
			/// Short unit code belonging to Distance.
			/// </summary>
			public virtual unsafe short DistanceUnit {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiBasicMeasurements']/method[@name='getDistanceUnit' and count(parameter)=0]"
				[Register ("getDistanceUnit", "()S", "GetGetDistanceUnitHandler")]
				get {
					const string __id = "getDistanceUnit.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getInclination callback.
			/// </summary>
			static Delegate cb_GetInclination;
#pragma warning disable 0169
			static Delegate GetGetInclinationHandler ()
			{
				if (cb_GetInclination == null)
					cb_GetInclination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetInclination);
				return cb_GetInclination;
			}

			static float n_GetInclination (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Inclination;
			}
#pragma warning restore 0169

			/// <summary>
			/// Inclination as a float; InclinationUnit gives its unit code.
			/// </summary>
			public virtual unsafe float Inclination {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiBasicMeasurements']/method[@name='getInclination' and count(parameter)=0]"
				[Register ("getInclination", "()F", "GetGetInclinationHandler")]
				get {
					const string __id = "getInclination.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for getInclinationUnit.
			/// </summary>
			static Delegate cb_GetInclinationUnit;
#pragma warning disable 0169
			static Delegate GetGetInclinationUnitHandler ()
			{
				if (cb_GetInclinationUnit == null)
					cb_GetInclinationUnit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetInclinationUnit);
				return cb_GetInclinationUnit;
			}

			static short n_GetInclinationUnit (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.InclinationUnit;
			}
#pragma warning restore 0169

			/// <summary>
			/// Short unit code for Inclination.
			/// </summary>
			public virtual unsafe short InclinationUnit {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiBasicMeasurements']/method[@name='getInclinationUnit' and count(parameter)=0]"
				[Register ("getInclinationUnit", "()S", "GetGetInclinationUnitHandler")]
				get {
					const string __id = "getInclinationUnit.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getTimestamp callback.
			/// </summary>
			static Delegate cb_GetTimestamp;
#pragma warning disable 0169
			static Delegate GetGetTimestampHandler ()
			{
				if (cb_GetTimestamp == null)
					cb_GetTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetTimestamp);
				return cb_GetTimestamp;
			}

			static short n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiBasicMeasurements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Timestamp;
			}
#pragma warning restore 0169

			/// <summary>
			/// Named Timestamp here, unlike TimeStampAndFlags on the other views; it is still a
			/// short read straight from Java.
			/// </summary>
			public virtual unsafe short Timestamp {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiBasicMeasurements']/method[@name='getTimestamp' and count(parameter)=0]"
				[Register ("getTimestamp", "()S", "GetGetTimestampHandler")]
				get {
					const string __id = "getTimestamp.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiBasicMeasurements']/constructor[@name='ReceivedYetiDataPacket.YetiBasicMeasurements' and count(parameter)=2 and parameter[1][@type='ReceivedYetiDataPacket'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "(Lch/alrinor/sdk/commands/ReceivedYetiDataPacket;[B)V", "")]
			public unsafe YetiBasicMeasurements (global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __self, byte[] value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same inner-class signature pattern: outer packet first, then the byte array,
				// giving "(L<packet JNI name>;[B)V".
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";[B)V";

				// Returns early when the runtime has already bound this wrapper to a Java object.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue *__args = stackalloc JniArgumentValue [2];
					// Passes the owning packet's handle as the inner class's outer instance, or a
					// null reference for a null packet.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue (native_value);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Takes ownership of the new Java object's local reference before the
					// constructor is finished.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					GC.KeepAlive (__self);
					GC.KeepAlive (value);
				}
			}

		}

		/// <summary>
		/// Binds to the Java inner class that carries a command message string instead of numeric
		/// fields.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiDistocom", DoNotGenerateAcw=true)]
		public class YetiDistocom : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiDistocom", typeof (YetiDistocom));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java YetiDistocom object, for example the one returned by the
			/// packet's Distocom getter.
			/// </summary>
			protected YetiDistocom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the getDistocomMessage callback, which returns a Java string.
			/// </summary>
			static Delegate cb_GetDistocomMessage;
#pragma warning disable 0169
			static Delegate GetGetDistocomMessageHandler ()
			{
				if (cb_GetDistocomMessage == null)
					cb_GetDistocomMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDistocomMessage);
				return cb_GetDistocomMessage;
			}

			/// <summary>
			/// Returns the managed DistocomMessage to Java as a new Java string.
			/// </summary>
			static IntPtr n_GetDistocomMessage (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiDistocom __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiDistocom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString makes a fresh local Java string for the caller; a null message becomes
				// a null reference.
				return JNIEnv.NewString (__this.DistocomMessage);
			}
#pragma warning restore 0169

			/// <summary>
			/// Command message read from the Java object as a managed string.
			/// </summary>
			public virtual unsafe string DistocomMessage {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiDistocom']/method[@name='getDistocomMessage' and count(parameter)=0]"
				[Register ("getDistocomMessage", "()Ljava/lang/String;", "GetGetDistocomMessageHandler")]
				get {
					const string __id = "getDistocomMessage.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java string to a managed string and releases the local
					// reference; a null Java string yields null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiDistocom']/constructor[@name='ReceivedYetiDataPacket.YetiDistocom' and count(parameter)=1 and parameter[1][@type='ReceivedYetiDataPacket']]"
			[Register (".ctor", "(Lch/alrinor/sdk/commands/ReceivedYetiDataPacket;)V", "")]
			public unsafe YetiDistocom (global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Only the outer packet is passed, so the signature is "(L<packet JNI name>;)V",
				// with no byte array.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				if (Handle != IntPtr.Zero)
					return;

				// No Java array is created, so the finally block below only has to keep the packet
				// alive.
				try {
					JniArgumentValue *__args = stackalloc JniArgumentValue [1];
					// The packet handle is the sole constructor argument; a null packet becomes a
					// null reference.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the packet reachable until the Java constructor has used its handle.
					GC.KeepAlive (__self);
				}
			}

		}

		/// <summary>
		/// Binds to the Java inner class with three float magnetometer axes and a packed timestamp
		/// and flags short.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiMagnetometer", DoNotGenerateAcw=true)]
		public class YetiMagnetometer : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiMagnetometer", typeof (YetiMagnetometer));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected YetiMagnetometer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the getMagnetometer_X callback.
			/// </summary>
			static Delegate cb_GetMagnetometer_X;
#pragma warning disable 0169
			static Delegate GetGetMagnetometer_XHandler ()
			{
				if (cb_GetMagnetometer_X == null)
					cb_GetMagnetometer_X = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMagnetometer_X);
				return cb_GetMagnetometer_X;
			}

			static float n_GetMagnetometer_X (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiMagnetometer __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiMagnetometer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Magnetometer_X;
			}
#pragma warning restore 0169

			/// <summary>
			/// X magnetometer reading as a float from Java.
			/// </summary>
			public virtual unsafe float Magnetometer_X {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiMagnetometer']/method[@name='getMagnetometer_X' and count(parameter)=0]"
				[Register ("getMagnetometer_X", "()F", "GetGetMagnetometer_XHandler")]
				get {
					const string __id = "getMagnetometer_X.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			static Delegate cb_GetMagnetometer_Y;
#pragma warning disable 0169
			static Delegate GetGetMagnetometer_YHandler ()
			{
				if (cb_GetMagnetometer_Y == null)
					cb_GetMagnetometer_Y = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMagnetometer_Y);
				return cb_GetMagnetometer_Y;
			}

			static float n_GetMagnetometer_Y (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiMagnetometer __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiMagnetometer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Magnetometer_Y;
			}
#pragma warning restore 0169

			public virtual unsafe float Magnetometer_Y {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiMagnetometer']/method[@name='getMagnetometer_Y' and count(parameter)=0]"
				[Register ("getMagnetometer_Y", "()F", "GetGetMagnetometer_YHandler")]
				get {
					const string __id = "getMagnetometer_Y.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			static Delegate cb_GetMagnetometer_Z;
#pragma warning disable 0169
			static Delegate GetGetMagnetometer_ZHandler ()
			{
				if (cb_GetMagnetometer_Z == null)
					cb_GetMagnetometer_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMagnetometer_Z);
				return cb_GetMagnetometer_Z;
			}

			static float n_GetMagnetometer_Z (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiMagnetometer __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiMagnetometer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Magnetometer_Z;
			}
#pragma warning restore 0169

			public virtual unsafe float Magnetometer_Z {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiMagnetometer']/method[@name='getMagnetometer_Z' and count(parameter)=0]"
				[Register ("getMagnetometer_Z", "()F", "GetGetMagnetometer_ZHandler")]
				get {
					const string __id = "getMagnetometer_Z.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for getTimeStampAndFlags on the magnetometer view; it is separate
			/// from the field of the same name in the other nested classes.
			/// </summary>
			static Delegate cb_GetTimeStampAndFlags;
#pragma warning disable 0169
			static Delegate GetGetTimeStampAndFlagsHandler ()
			{
				if (cb_GetTimeStampAndFlags == null)
					cb_GetTimeStampAndFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetTimeStampAndFlags);
				return cb_GetTimeStampAndFlags;
			}

			static short n_GetTimeStampAndFlags (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiMagnetometer __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiMagnetometer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TimeStampAndFlags;
			}
#pragma warning restore 0169

			/// <summary>
			/// Timestamp and flags packed into one short, as in the other sensor views.
			/// </summary>
			public virtual unsafe short TimeStampAndFlags {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiMagnetometer']/method[@name='getTimeStampAndFlags' and count(parameter)=0]"
				[Register ("getTimeStampAndFlags", "()S", "GetGetTimeStampAndFlagsHandler")]
				get {
					const string __id = "getTimeStampAndFlags.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiMagnetometer']/constructor[@name='ReceivedYetiDataPacket.YetiMagnetometer' and count(parameter)=2 and parameter[1][@type='ReceivedYetiDataPacket'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "(Lch/alrinor/sdk/commands/ReceivedYetiDataPacket;[B)V", "")]
			public unsafe YetiMagnetometer (global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __self, byte[] value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Signature again puts the outer packet before the byte array.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";[B)V";

				if (Handle != IntPtr.Zero)
					return;

				// Java copy of value passed to the magnetometer constructor.
				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue *__args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue (native_value);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Copy-back lets the caller see any bytes the Java constructor changed in the
					// array.
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					GC.KeepAlive (__self);
					GC.KeepAlive (value);
				}
			}

		}

		/// <summary>
		/// Binds to the Java inner class whose only reading is the model name string.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiModelName", DoNotGenerateAcw=true)]
		public class YetiModelName : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiModelName", typeof (YetiModelName));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected YetiModelName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the getModel callback.
			/// </summary>
			static Delegate cb_GetModel;
#pragma warning disable 0169
			static Delegate GetGetModelHandler ()
			{
				if (cb_GetModel == null)
					cb_GetModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
				return cb_GetModel;
			}

			static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiModelName __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiModelName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed Model string into a new local Java string for the Java
				// caller.
				return JNIEnv.NewString (__this.Model);
			}
#pragma warning restore 0169

			public virtual unsafe string Model {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiModelName']/method[@name='getModel' and count(parameter)=0]"
				[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
				get {
					const string __id = "getModel.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the Java string into a managed string and frees the local reference;
					// null stays null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiModelName']/constructor[@name='ReceivedYetiDataPacket.YetiModelName' and count(parameter)=2 and parameter[1][@type='ReceivedYetiDataPacket'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "(Lch/alrinor/sdk/commands/ReceivedYetiDataPacket;[B)V", "")]
			public unsafe YetiModelName (global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __self, byte[] value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Inner-class constructor signature with the outer packet and the raw model-name
				// bytes.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";[B)V";

				if (Handle != IntPtr.Zero)
					return;

				// The bytes are copied to Java as they are; any conversion to text happens in the
				// Java constructor.
				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue *__args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue (native_value);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Copies back into value and deletes the Java array only when value is not
					// null.
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					GC.KeepAlive (__self);
					GC.KeepAlive (value);
				}
			}

		}

		/// <summary>
		/// Binds to the Java inner class holding horizontal and vertical angles, an inclination
		/// status and a packed timestamp.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiP2P", DoNotGenerateAcw=true)]
		public class YetiP2P : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiP2P", typeof (YetiP2P));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected YetiP2P (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for getHzAngle.
			/// </summary>
			static Delegate cb_GetHzAngle;
#pragma warning disable 0169
			static Delegate GetGetHzAngleHandler ()
			{
				if (cb_GetHzAngle == null)
					cb_GetHzAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHzAngle);
				return cb_GetHzAngle;
			}

			static float n_GetHzAngle (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiP2P __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HzAngle;
			}
#pragma warning restore 0169

			/// <summary>
			/// Horizontal angle as a float, read from the Java point-to-point object.
			/// </summary>
			public virtual unsafe float HzAngle {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiP2P']/method[@name='getHzAngle' and count(parameter)=0]"
				[Register ("getHzAngle", "()F", "GetGetHzAngleHandler")]
				get {
					const string __id = "getHzAngle.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for getInclinationStatus.
			/// </summary>
			static Delegate cb_GetInclinationStatus;
#pragma warning disable 0169
			static Delegate GetGetInclinationStatusHandler ()
			{
				if (cb_GetInclinationStatus == null)
					cb_GetInclinationStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetInclinationStatus);
				return cb_GetInclinationStatus;
			}

			static short n_GetInclinationStatus (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiP2P __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.InclinationStatus;
			}
#pragma warning restore 0169

			/// <summary>
			/// Inclination status as a short code; its values are defined by the Java library.
			/// </summary>
			public virtual unsafe short InclinationStatus {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiP2P']/method[@name='getInclinationStatus' and count(parameter)=0]"
				[Register ("getInclinationStatus", "()S", "GetGetInclinationStatusHandler")]
				get {
					const string __id = "getInclinationStatus.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			static Delegate cb_GetTimeStampAndFlags;
#pragma warning disable 0169
			static Delegate GetGetTimeStampAndFlagsHandler ()
			{
				if (cb_GetTimeStampAndFlags == null)
					cb_GetTimeStampAndFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetTimeStampAndFlags);
				return cb_GetTimeStampAndFlags;
			}

			static short n_GetTimeStampAndFlags (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiP2P __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TimeStampAndFlags;
			}
#pragma warning restore 0169

			public virtual unsafe short TimeStampAndFlags {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiP2P']/method[@name='getTimeStampAndFlags' and count(parameter)=0]"
				[Register ("getTimeStampAndFlags", "()S", "GetGetTimeStampAndFlagsHandler")]
				get {
					const string __id = "getTimeStampAndFlags.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for getVeAngle.
			/// </summary>
			static Delegate cb_GetVeAngle;
#pragma warning disable 0169
			static Delegate GetGetVeAngleHandler ()
			{
				if (cb_GetVeAngle == null)
					cb_GetVeAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetVeAngle);
				return cb_GetVeAngle;
			}

			static float n_GetVeAngle (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiP2P __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiP2P> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.VeAngle;
			}
#pragma warning restore 0169

			/// <summary>
			/// Vertical angle as a float.
			/// </summary>
			public virtual unsafe float VeAngle {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiP2P']/method[@name='getVeAngle' and count(parameter)=0]"
				[Register ("getVeAngle", "()F", "GetGetVeAngleHandler")]
				get {
					const string __id = "getVeAngle.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiP2P']/constructor[@name='ReceivedYetiDataPacket.YetiP2P' and count(parameter)=2 and parameter[1][@type='ReceivedYetiDataPacket'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "(Lch/alrinor/sdk/commands/ReceivedYetiDataPacket;[B)V", "")]
			public unsafe YetiP2P (global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __self, byte[] value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Outer packet first, byte array second, matching the Register attribute's
				// signature.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";[B)V";

				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue *__args = stackalloc JniArgumentValue [2];
					// Passes the byte array's Java handle as the second constructor argument.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue (native_value);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					GC.KeepAlive (__self);
					GC.KeepAlive (value);
				}
			}

		}

		/// <summary>
		/// Binds to the Java inner class holding a four-component orientation quaternion and a
		/// packed timestamp and flags short.
		/// </summary>
		[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiQuaternion", DoNotGenerateAcw=true)]
		public class YetiQuaternion : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedYetiDataPacket$YetiQuaternion", typeof (YetiQuaternion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected YetiQuaternion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the getQuaternion_W callback.
			/// </summary>
			static Delegate cb_GetQuaternion_W;
#pragma warning disable 0169
			static Delegate GetGetQuaternion_WHandler ()
			{
				if (cb_GetQuaternion_W == null)
					cb_GetQuaternion_W = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetQuaternion_W);
				return cb_GetQuaternion_W;
			}

			static float n_GetQuaternion_W (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Quaternion_W;
			}
#pragma warning restore 0169

			/// <summary>
			/// W component as a float; it and the X, Y and Z properties are each fetched by a
			/// separate JNI call.
			/// </summary>
			public virtual unsafe float Quaternion_W {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiQuaternion']/method[@name='getQuaternion_W' and count(parameter)=0]"
				[Register ("getQuaternion_W", "()F", "GetGetQuaternion_WHandler")]
				get {
					const string __id = "getQuaternion_W.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			static Delegate cb_GetQuaternion_X;
#pragma warning disable 0169
			static Delegate GetGetQuaternion_XHandler ()
			{
				if (cb_GetQuaternion_X == null)
					cb_GetQuaternion_X = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetQuaternion_X);
				return cb_GetQuaternion_X;
			}

			static float n_GetQuaternion_X (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Quaternion_X;
			}
#pragma warning restore 0169

			public virtual unsafe float Quaternion_X {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiQuaternion']/method[@name='getQuaternion_X' and count(parameter)=0]"
				[Register ("getQuaternion_X", "()F", "GetGetQuaternion_XHandler")]
				get {
					const string __id = "getQuaternion_X.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			static Delegate cb_GetQuaternion_Y;
#pragma warning disable 0169
			static Delegate GetGetQuaternion_YHandler ()
			{
				if (cb_GetQuaternion_Y == null)
					cb_GetQuaternion_Y = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetQuaternion_Y);
				return cb_GetQuaternion_Y;
			}

			static float n_GetQuaternion_Y (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Quaternion_Y;
			}
#pragma warning restore 0169

			public virtual unsafe float Quaternion_Y {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiQuaternion']/method[@name='getQuaternion_Y' and count(parameter)=0]"
				[Register ("getQuaternion_Y", "()F", "GetGetQuaternion_YHandler")]
				get {
					const string __id = "getQuaternion_Y.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for the getQuaternion_Z callback.
			/// </summary>
			static Delegate cb_GetQuaternion_Z;
#pragma warning disable 0169
			static Delegate GetGetQuaternion_ZHandler ()
			{
				if (cb_GetQuaternion_Z == null)
					cb_GetQuaternion_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetQuaternion_Z);
				return cb_GetQuaternion_Z;
			}

			static float n_GetQuaternion_Z (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Quaternion_Z;
			}
#pragma warning restore 0169

			public virtual unsafe float Quaternion_Z {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiQuaternion']/method[@name='getQuaternion_Z' and count(parameter)=0]"
				[Register ("getQuaternion_Z", "()F", "GetGetQuaternion_ZHandler")]
				get {
					const string __id = "getQuaternion_Z.()F";
					return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				}
			}

			/// <summary>
			/// Cached delegate for getTimeStampAndFlags on the quaternion view.
			/// </summary>
			static Delegate cb_GetTimeStampAndFlags;
#pragma warning disable 0169
			static Delegate GetGetTimeStampAndFlagsHandler ()
			{
				if (cb_GetTimeStampAndFlags == null)
					cb_GetTimeStampAndFlags = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetTimeStampAndFlags);
				return cb_GetTimeStampAndFlags;
			}

			static short n_GetTimeStampAndFlags (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket.YetiQuaternion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TimeStampAndFlags;
			}
#pragma warning restore 0169

			/// <summary>
			/// Packed timestamp and flags short, read fresh from Java on every access.
			/// </summary>
			public virtual unsafe short TimeStampAndFlags {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiQuaternion']/method[@name='getTimeStampAndFlags' and count(parameter)=0]"
				[Register ("getTimeStampAndFlags", "()S", "GetGetTimeStampAndFlagsHandler")]
				get {
					const string __id = "getTimeStampAndFlags.()S";
					return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='ReceivedYetiDataPacket.YetiQuaternion']/constructor[@name='ReceivedYetiDataPacket.YetiQuaternion' and count(parameter)=2 and parameter[1][@type='ReceivedYetiDataPacket'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "(Lch/alrinor/sdk/commands/ReceivedYetiDataPacket;[B)V", "")]
			public unsafe YetiQuaternion (global::CH.Alrinor.Sdk.Commands.ReceivedYetiDataPacket __self, byte[] value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds "(L<packet JNI name>;[B)V" from the declaring outer class to reach the
				// inner-class constructor.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";[B)V";

				if (Handle != IntPtr.Zero)
					return;

				// Copies the quaternion bytes into a Java array local reference.
				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue *__args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue (native_value);
					// Starts creation for the runtime type so that derived managed types get their
					// own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Skips copy-back and delete for a null value, since no Java array exists
					// then.
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					// Keeps both arguments alive until Java construction and the copy-back are
					// complete.
					GC.KeepAlive (__self);
					GC.KeepAlive (value);
				}
			}

		}
	}
}
