/*
 * Binds a Java packet class to C# so that managed code can read its values and call its setters,
 * and so that Java can call back into managed overrides. Each value follows two paths. A public
 * virtual member looks up the Java method by name and JNI signature in the shared static _members
 * table and invokes it. A static n_ callback, with a lazily cached delegate, lets Java reach a
 * managed subclass that overrides that member. Int results pass through unchanged, Float results
 * are wrapped as Java.Lang.Float, and strings are copied into managed strings. The four setters
 * turn their arguments into Java local references and free them after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Commands
{
	/// <summary>
	/// Ties this type to the Java class at the given path. DoNotGenerateAcw means no Java callable
	/// wrapper is emitted for it, because the Java class already exists and this type only wraps
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/ReceivedWifiDataPacket", DoNotGenerateAcw=true)]
	public class ReceivedWifiDataPacket : global::CH.Alrinor.Sdk.Commands.ReceivedDataPacket {
		/// <summary>
		/// Raw JNI handle of the Java class, read from _members so that internal code needs no
		/// separate class lookup. The handle belongs to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's member table to the inherited Java.Lang.Object machinery, so
		/// inherited invocations resolve method IDs against this Java class rather than against the
		/// base packet class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, marks this wrapper as the boundary between the bound type
		/// and user-derived types. The runtime compares an instance's actual type against it to
		/// tell whether a managed subclass sits above the Java class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor. The runtime calls it to wrap a Java instance that already
		/// exists, and transfer says whether the wrapper takes over javaReference or only borrows
		/// it. No managed constructor creates a new Java object of this class, so instances always
		/// originate on the Java side.
		/// </summary>
		protected ReceivedWifiDataPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the getBat_S callback from Java. It stays null until the runtime
		/// first asks for it and is then reused for every later registration.
		/// </summary>
		static Delegate cb_getBat_S;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Bat_S. The runtime calls it by that name
		/// when it registers native methods for a managed subclass that overrides the getter.
		/// Nothing else refers to it, so renaming it silently breaks the override path.
		/// </summary>
		static Delegate GetGetBat_SHandler ()
		{
			if (cb_getBat_S == null)
				cb_getBat_S = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBat_S);
			return cb_getBat_S;
		}

		/// <summary>
		/// Entry point that Java calls. It finds or creates the managed wrapper for native__this
		/// with DoNotTransfer, because that reference belongs to the calling JNI frame. It then
		/// reads Bat_S virtually so that an override runs, and the int goes back without
		/// conversion.
		/// </summary>
		static int n_GetBat_S (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bat_S;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so that a managed subclass can override it. The base getter always asks the Java
		/// object.
		/// </summary>
		public virtual unsafe int Bat_S {
			[global::Android.Runtime.Register ("getBat_S", "()I", "GetGetBat_SHandler")]
			get {
				// The key is the Java method name, a dot, and its JNI signature: here no arguments
				// and an int result. _members resolves the method ID from this text, so a mismatch
				// shows up only at runtime as a missing method.
				const string __id = "getBat_S.()I";
				// Dispatch is virtual on the Java side, so if the underlying object is a Java
				// subclass, its getBat_S runs. There are no arguments, so the argument pointer is
				// null.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getBat_V;
#pragma warning disable 0169
		static Delegate GetGetBat_VHandler ()
		{
			if (cb_getBat_V == null)
				cb_getBat_V = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBat_V);
			return cb_getBat_V;
		}

		/// <summary>
		/// Because the result is an object, the managed Float is turned into a fresh JNI local
		/// reference that the Java caller receives. A null Float becomes a null reference.
		/// </summary>
		static IntPtr n_GetBat_V (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bat_V);
		}
#pragma warning restore 0169

		/// <summary>
		/// A boxed Float rather than a primitive, so the Java method may return null. Check for
		/// null before reading the value.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float Bat_V {
			[global::Android.Runtime.Register ("getBat_V", "()Ljava/lang/Float;", "GetGetBat_VHandler")]
			get {
				const string __id = "getBat_V.()Ljava/lang/Float;";
				// InvokeVirtualObjectMethod returns a local reference, and TransferLocalRef hands
				// it to the new wrapper, which releases the local reference after taking its own.
				// This keeps local references from piling up when the getter is read in a loop.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBle_Temp;
#pragma warning disable 0169
		static Delegate GetGetBle_TempHandler ()
		{
			if (cb_getBle_Temp == null)
				cb_getBle_Temp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBle_Temp);
			return cb_getBle_Temp;
		}

		static IntPtr n_GetBle_Temp (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ble_Temp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read crosses JNI again and wraps whatever the Java object holds at that moment. Two
		/// reads can therefore differ if the Java object changes between them.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float Ble_Temp {
			[global::Android.Runtime.Register ("getBle_Temp", "()Ljava/lang/Float;", "GetGetBle_TempHandler")]
			get {
				const string __id = "getBle_Temp.()Ljava/lang/Float;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDevice;
#pragma warning disable 0169
		static Delegate GetGetDeviceHandler ()
		{
			if (cb_getDevice == null)
				cb_getDevice = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDevice);
			return cb_getDevice;
		}

		static int n_GetDevice (IntPtr jnienv, IntPtr native__this)
		{
			// The int travels back to Java as a plain value, so unlike the object getters there is
			// no reference to create or release.
			return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Device;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int getter. The Java int arrives as a C# int, with no wrapper and nothing to dispose.
		/// </summary>
		public virtual unsafe int Device {
			[global::Android.Runtime.Register ("getDevice", "()I", "GetGetDeviceHandler")]
			get {
				const string __id = "getDevice.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getDeviceType;
#pragma warning disable 0169
		static Delegate GetGetDeviceTypeHandler ()
		{
			if (cb_getDeviceType == null)
				cb_getDeviceType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDeviceType);
			return cb_getDeviceType;
		}

		static int n_GetDeviceType (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeviceType;
		}
#pragma warning restore 0169

		public virtual unsafe int DeviceType {
			[global::Android.Runtime.Register ("getDeviceType", "()I", "GetGetDeviceTypeHandler")]
			get {
				const string __id = "getDeviceType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getDist;
#pragma warning disable 0169
		static Delegate GetGetDistHandler ()
		{
			if (cb_getDist == null)
				cb_getDist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDist);
			return cb_getDist;
		}

		static IntPtr n_GetDist (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dist);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a Java.Lang.Float wrapper. After a null check, call FloatValue() on it to get a
		/// C# float.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float Dist {
			[global::Android.Runtime.Register ("getDist", "()Ljava/lang/Float;", "GetGetDistHandler")]
			get {
				const string __id = "getDist.()Ljava/lang/Float;";
				// Every call allocates a new wrapper that holds a Java reference until it is
				// collected or disposed. Disposing it after reading many packets keeps the
				// reference count down.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEdm_Temp;
#pragma warning disable 0169
		static Delegate GetGetEdm_TempHandler ()
		{
			if (cb_getEdm_Temp == null)
				cb_getEdm_Temp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEdm_Temp);
			return cb_getEdm_Temp;
		}

		static IntPtr n_GetEdm_Temp (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Edm_Temp);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float Edm_Temp {
			[global::Android.Runtime.Register ("getEdm_Temp", "()Ljava/lang/Float;", "GetGetEdm_TempHandler")]
			get {
				const string __id = "getEdm_Temp.()Ljava/lang/Float;";
				// A Java exception thrown by getEdm_Temp surfaces here as a managed exception from
				// the invoke call, before any wrapper is made.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEquipment;
#pragma warning disable 0169
		static Delegate GetGetEquipmentHandler ()
		{
			if (cb_getEquipment == null)
				cb_getEquipment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEquipment);
			return cb_getEquipment;
		}

		static IntPtr n_GetEquipment (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Equipment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as Java.Lang.Float by its ()Ljava/lang/Float; signature, the same as the other
		/// float readings, rather than as a structured object.
		/// </summary>
		public virtual unsafe global::Java.Lang.Float Equipment {
			[global::Android.Runtime.Register ("getEquipment", "()Ljava/lang/Float;", "GetGetEquipmentHandler")]
			get {
				const string __id = "getEquipment.()Ljava/lang/Float;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHTime;
#pragma warning disable 0169
		static Delegate GetGetHTimeHandler ()
		{
			if (cb_getHTime == null)
				cb_getHTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHTime);
			return cb_getHTime;
		}

		static IntPtr n_GetHTime (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HTime);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float HTime {
			[global::Android.Runtime.Register ("getHTime", "()Ljava/lang/Float;", "GetGetHTimeHandler")]
			get {
				const string __id = "getHTime.()Ljava/lang/Float;";
				// Goes through the same object path as Dist, so it too can be null and needs a
				// null check.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHz;
#pragma warning disable 0169
		static Delegate GetGetHzHandler ()
		{
			if (cb_getHz == null)
				cb_getHz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHz);
			return cb_getHz;
		}

		static IntPtr n_GetHz (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Hz);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float Hz {
			[global::Android.Runtime.Register ("getHz", "()Ljava/lang/Float;", "GetGetHzHandler")]
			get {
				const string __id = "getHz.()Ljava/lang/Float;";
				// The cost is one JNI call per read. Store the result in a local variable when it
				// is used several times in one calculation.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHz_Temp;
#pragma warning disable 0169
		static Delegate GetGetHz_TempHandler ()
		{
			if (cb_getHz_Temp == null)
				cb_getHz_Temp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHz_Temp);
			return cb_getHz_Temp;
		}

		static IntPtr n_GetHz_Temp (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Hz_Temp);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float Hz_Temp {
			[global::Android.Runtime.Register ("getHz_Temp", "()Ljava/lang/Float;", "GetGetHz_TempHandler")]
			get {
				const string __id = "getHz_Temp.()Ljava/lang/Float;";
				// Like every other member of this class, the result is not cached on the managed
				// side; the Java object stays the single source of the value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getISensitive;
#pragma warning disable 0169
		static Delegate GetGetISensitiveHandler ()
		{
			if (cb_getISensitive == null)
				cb_getISensitive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetISensitive);
			return cb_getISensitive;
		}

		static int n_GetISensitive (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ISensitive;
		}
#pragma warning restore 0169

		public virtual unsafe int ISensitive {
			[global::Android.Runtime.Register ("getISensitive", "()I", "GetGetISensitiveHandler")]
			get {
				const string __id = "getISensitive.()I";
				// Int getter with no null case. Java always returns a number here, so there is
				// nothing to check before use.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getIState;
#pragma warning disable 0169
		static Delegate GetGetIStateHandler ()
		{
			if (cb_getIState == null)
				cb_getIState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIState);
			return cb_getIState;
		}

		static int n_GetIState (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IState;
		}
#pragma warning restore 0169

		public virtual unsafe int IState {
			[global::Android.Runtime.Register ("getIState", "()I", "GetGetIStateHandler")]
			get {
				const string __id = "getIState.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getIcross;
#pragma warning disable 0169
		static Delegate GetGetIcrossHandler ()
		{
			if (cb_getIcross == null)
				cb_getIcross = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcross);
			return cb_getIcross;
		}

		static IntPtr n_GetIcross (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Icross);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float Icross {
			[global::Android.Runtime.Register ("getIcross", "()Ljava/lang/Float;", "GetGetIcrossHandler")]
			get {
				const string __id = "getIcross.()Ljava/lang/Float;";
				// Float wrapper taken over via TransferLocalRef, as in Bat_V.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIhz;
#pragma warning disable 0169
		static Delegate GetGetIhzHandler ()
		{
			if (cb_getIhz == null)
				cb_getIhz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIhz);
			return cb_getIhz;
		}

		static IntPtr n_GetIhz (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ihz);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float Ihz {
			[global::Android.Runtime.Register ("getIhz", "()Ljava/lang/Float;", "GetGetIhzHandler")]
			get {
				const string __id = "getIhz.()Ljava/lang/Float;";
				// A null result stays null through GetObject. It is not turned into zero.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIlen;
#pragma warning disable 0169
		static Delegate GetGetIlenHandler ()
		{
			if (cb_getIlen == null)
				cb_getIlen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIlen);
			return cb_getIlen;
		}

		static IntPtr n_GetIlen (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ilen);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float Ilen {
			[global::Android.Runtime.Register ("getIlen", "()Ljava/lang/Float;", "GetGetIlenHandler")]
			get {
				const string __id = "getIlen.()Ljava/lang/Float;";
				// Each read resolves against the same cached class handle in _members, so no class
				// lookup happens per call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIpAdress;
#pragma warning disable 0169
		static Delegate GetGetIpAdressHandler ()
		{
			if (cb_getIpAdress == null)
				cb_getIpAdress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIpAdress);
			return cb_getIpAdress;
		}

		/// <summary>
		/// String results go back to Java as a new java.lang.String local reference created by
		/// JNIEnv.NewString. A null managed string gives a null reference.
		/// </summary>
		static IntPtr n_GetIpAdress (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IpAdress);
		}
#pragma warning restore 0169

		/// <summary>
		/// The member name mirrors the Java getter getIpAdress exactly. The __id must keep that
		/// spelling, or the method lookup fails.
		/// </summary>
		public virtual unsafe string IpAdress {
			[global::Android.Runtime.Register ("getIpAdress", "()Ljava/lang/String;", "GetGetIpAdressHandler")]
			get {
				const string __id = "getIpAdress.()Ljava/lang/String;";
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, deletes the local reference afterwards. A null Java string
				// comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLed_SE;
#pragma warning disable 0169
		static Delegate GetGetLed_SEHandler ()
		{
			if (cb_getLed_SE == null)
				cb_getLed_SE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLed_SE);
			return cb_getLed_SE;
		}

		static int n_GetLed_SE (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Led_SE;
		}
#pragma warning restore 0169

		public virtual unsafe int Led_SE {
			[global::Android.Runtime.Register ("getLed_SE", "()I", "GetGetLed_SEHandler")]
			get {
				const string __id = "getLed_SE.()I";
				// Int result; whatever meaning the value has is left entirely to the caller.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getLed_W;
#pragma warning disable 0169
		static Delegate GetGetLed_WHandler ()
		{
			if (cb_getLed_W == null)
				cb_getLed_W = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLed_W);
			return cb_getLed_W;
		}

		static int n_GetLed_W (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Led_W;
		}
#pragma warning restore 0169

		public virtual unsafe int Led_W {
			[global::Android.Runtime.Register ("getLed_W", "()I", "GetGetLed_WHandler")]
			get {
				const string __id = "getLed_W.()I";
				// Read independently of Led_SE, so the two values come from separate calls and can
				// be read at different moments.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getMacAddress;
#pragma warning disable 0169
		static Delegate GetGetMacAddressHandler ()
		{
			if (cb_getMacAddress == null)
				cb_getMacAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMacAddress);
			return cb_getMacAddress;
		}

		static IntPtr n_GetMacAddress (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MacAddress);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returned as whatever text the Java object holds. No parsing or formatting happens in
		/// this wrapper.
		/// </summary>
		public virtual unsafe string MacAddress {
			[global::Android.Runtime.Register ("getMacAddress", "()Ljava/lang/String;", "GetGetMacAddressHandler")]
			get {
				const string __id = "getMacAddress.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMot_While;
#pragma warning disable 0169
		static Delegate GetGetMot_WhileHandler ()
		{
			if (cb_getMot_While == null)
				cb_getMot_While = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMot_While);
			return cb_getMot_While;
		}

		static int n_GetMot_While (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Mot_While;
		}
#pragma warning restore 0169

		public virtual unsafe int Mot_While {
			[global::Android.Runtime.Register ("getMot_While", "()I", "GetGetMot_WhileHandler")]
			get {
				const string __id = "getMot_While.()I";
				// Int getter through InvokeVirtualInt32Method, with the null argument pointer that
				// a parameterless method needs.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getNi_Hz;
#pragma warning disable 0169
		static Delegate GetGetNi_HzHandler ()
		{
			if (cb_getNi_Hz == null)
				cb_getNi_Hz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNi_Hz);
			return cb_getNi_Hz;
		}

		static IntPtr n_GetNi_Hz (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ni_Hz);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float Ni_Hz {
			[global::Android.Runtime.Register ("getNi_Hz", "()Ljava/lang/Float;", "GetGetNi_HzHandler")]
			get {
				const string __id = "getNi_Hz.()Ljava/lang/Float;";
				// Float wrapper that may be null; handle it the same way as the other float
				// readings.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNi_V;
#pragma warning disable 0169
		static Delegate GetGetNi_VHandler ()
		{
			if (cb_getNi_V == null)
				cb_getNi_V = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNi_V);
			return cb_getNi_V;
		}

		static IntPtr n_GetNi_V (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Ni_V);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float Ni_V {
			[global::Android.Runtime.Register ("getNi_V", "()Ljava/lang/Float;", "GetGetNi_VHandler")]
			get {
				const string __id = "getNi_V.()Ljava/lang/Float;";
				// A fresh wrapper per call; compare values, not wrapper references, when checking
				// for changes.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSerialNumber;
#pragma warning disable 0169
		static Delegate GetGetSerialNumberHandler ()
		{
			if (cb_getSerialNumber == null)
				cb_getSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSerialNumber);
			return cb_getSerialNumber;
		}

		static IntPtr n_GetSerialNumber (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SerialNumber);
		}
#pragma warning restore 0169

		public virtual unsafe string SerialNumber {
			[global::Android.Runtime.Register ("getSerialNumber", "()Ljava/lang/String;", "GetGetSerialNumberHandler")]
			get {
				const string __id = "getSerialNumber.()Ljava/lang/String;";
				// The managed string is a copy. Changing it does nothing to the Java object.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSoftwareName;
#pragma warning disable 0169
		static Delegate GetGetSoftwareNameHandler ()
		{
			if (cb_getSoftwareName == null)
				cb_getSoftwareName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSoftwareName);
			return cb_getSoftwareName;
		}

		static IntPtr n_GetSoftwareName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SoftwareName);
		}
#pragma warning restore 0169

		public virtual unsafe string SoftwareName {
			[global::Android.Runtime.Register ("getSoftwareName", "()Ljava/lang/String;", "GetGetSoftwareNameHandler")]
			get {
				const string __id = "getSoftwareName.()Ljava/lang/String;";
				// A separate JNI call from SoftwareVersion; reading both makes two calls.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSoftwareVersion;
#pragma warning disable 0169
		static Delegate GetGetSoftwareVersionHandler ()
		{
			if (cb_getSoftwareVersion == null)
				cb_getSoftwareVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSoftwareVersion);
			return cb_getSoftwareVersion;
		}

		static IntPtr n_GetSoftwareVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SoftwareVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string SoftwareVersion {
			[global::Android.Runtime.Register ("getSoftwareVersion", "()Ljava/lang/String;", "GetGetSoftwareVersionHandler")]
			get {
				const string __id = "getSoftwareVersion.()Ljava/lang/String;";
				// A null Java string comes back as null, not as an empty string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUser_CamlasX;
#pragma warning disable 0169
		static Delegate GetGetUser_CamlasXHandler ()
		{
			if (cb_getUser_CamlasX == null)
				cb_getUser_CamlasX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser_CamlasX);
			return cb_getUser_CamlasX;
		}

		static IntPtr n_GetUser_CamlasX (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).User_CamlasX);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float User_CamlasX {
			[global::Android.Runtime.Register ("getUser_CamlasX", "()Ljava/lang/Float;", "GetGetUser_CamlasXHandler")]
			get {
				const string __id = "getUser_CamlasX.()Ljava/lang/Float;";
				// Like User_CamlasY, read through its own getter, so the pair is not fetched
				// atomically.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUser_CamlasY;
#pragma warning disable 0169
		static Delegate GetGetUser_CamlasYHandler ()
		{
			if (cb_getUser_CamlasY == null)
				cb_getUser_CamlasY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUser_CamlasY);
			return cb_getUser_CamlasY;
		}

		static IntPtr n_GetUser_CamlasY (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).User_CamlasY);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float User_CamlasY {
			[global::Android.Runtime.Register ("getUser_CamlasY", "()Ljava/lang/Float;", "GetGetUser_CamlasYHandler")]
			get {
				const string __id = "getUser_CamlasY.()Ljava/lang/Float;";
				// Second value of the pair read by User_CamlasX, fetched with a separate call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUsr_Vind;
#pragma warning disable 0169
		static Delegate GetGetUsr_VindHandler ()
		{
			if (cb_getUsr_Vind == null)
				cb_getUsr_Vind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsr_Vind);
			return cb_getUsr_Vind;
		}

		static IntPtr n_GetUsr_Vind (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Usr_Vind);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float Usr_Vind {
			[global::Android.Runtime.Register ("getUsr_Vind", "()Ljava/lang/Float;", "GetGetUsr_VindHandler")]
			get {
				const string __id = "getUsr_Vind.()Ljava/lang/Float;";
				// Float wrapper; the value may be null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getV_Temp;
#pragma warning disable 0169
		static Delegate GetGetV_TempHandler ()
		{
			if (cb_getV_Temp == null)
				cb_getV_Temp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetV_Temp);
			return cb_getV_Temp;
		}

		static IntPtr n_GetV_Temp (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).V_Temp);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Float V_Temp {
			[global::Android.Runtime.Register ("getV_Temp", "()Ljava/lang/Float;", "GetGetV_TempHandler")]
			get {
				const string __id = "getV_Temp.()Ljava/lang/Float;";
				// Float wrapper taken over from the local reference returned by Java.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWlanFreq;
#pragma warning disable 0169
		static Delegate GetGetWlanFreqHandler ()
		{
			if (cb_getWlanFreq == null)
				cb_getWlanFreq = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWlanFreq);
			return cb_getWlanFreq;
		}

		static IntPtr n_GetWlanFreq (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WlanFreq);
		}
#pragma warning restore 0169

		/// <summary>
		/// A string, not a number, per its ()Ljava/lang/String; signature. Callers parse it if they
		/// need a numeric value.
		/// </summary>
		public virtual unsafe string WlanFreq {
			[global::Android.Runtime.Register ("getWlanFreq", "()Ljava/lang/String;", "GetGetWlanFreqHandler")]
			get {
				const string __id = "getWlanFreq.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWlanModuleVersion;
#pragma warning disable 0169
		static Delegate GetGetWlanModuleVersionHandler ()
		{
			if (cb_getWlanModuleVersion == null)
				cb_getWlanModuleVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWlanModuleVersion);
			return cb_getWlanModuleVersion;
		}

		static IntPtr n_GetWlanModuleVersion (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WlanModuleVersion);
		}
#pragma warning restore 0169

		public virtual unsafe string WlanModuleVersion {
			[global::Android.Runtime.Register ("getWlanModuleVersion", "()Ljava/lang/String;", "GetGetWlanModuleVersionHandler")]
			get {
				const string __id = "getWlanModuleVersion.()Ljava/lang/String;";
				// Text copied out of Java, with the local reference released in the same step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWlan_Ch;
#pragma warning disable 0169
		static Delegate GetGetWlan_ChHandler ()
		{
			if (cb_getWlan_Ch == null)
				cb_getWlan_Ch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWlan_Ch);
			return cb_getWlan_Ch;
		}

		static int n_GetWlan_Ch (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Wlan_Ch;
		}
#pragma warning restore 0169

		public virtual unsafe int Wlan_Ch {
			[global::Android.Runtime.Register ("getWlan_Ch", "()I", "GetGetWlan_ChHandler")]
			get {
				const string __id = "getWlan_Ch.()I";
				// Int getter; the value goes straight through with no reference handling.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getV;
#pragma warning disable 0169
		static Delegate GetGetVHandler ()
		{
			if (cb_getV == null)
				cb_getV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetV);
			return cb_getV;
		}

		static IntPtr n_GetV (IntPtr jnienv, IntPtr native__this)
		{
			// Calls GetV() as a method, so a managed override of GetV is what Java reaches.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetV ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposed as a method rather than a property, unlike the other getters, although its
		/// signature has the same shape. The Register attribute therefore sits on the method itself
		/// instead of on a get accessor.
		/// </summary>
		[global::Android.Runtime.Register ("getV", "()Ljava/lang/Float;", "GetGetVHandler")]
		public virtual unsafe global::Java.Lang.Float GetV ()
		{
			const string __id = "getV.()Ljava/lang/Float;";
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cache for the setData callback. Its name encodes the JNI parameter list, so other
		/// signatures would get distinct fields.
		/// </summary>
		static Delegate cb_setData_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetData_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setData_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_setData_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_SetData_ILjava_lang_String_Ljava_lang_String_);
			return cb_setData_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. Both string arguments are copied into managed strings with
		/// DoNotTransfer, because the references belong to the Java caller's frame. The virtual
		/// SetData then runs, so a managed override sees them. An override that does not call the
		/// base method never reaches Java's setData.
		/// </summary>
		static void n_SetData_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_data, IntPtr native_response)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			string response = JNIEnv.GetString (native_response, JniHandleOwnership.DoNotTransfer);
			__this.SetData (id, data, response);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setData", "(ILjava/lang/String;Ljava/lang/String;)V", "GetSetData_ILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetData (int id, string data, string response)
		{
			// Each string becomes a new Java local reference. A null string becomes a null
			// reference, which Java receives as null.
			IntPtr native_data = JNIEnv.NewString (data);
			IntPtr native_response = JNIEnv.NewString (response);
			try {
				// Arguments go in a stack buffer sized to the parameter count. For SetData(7, "a",
				// "b"), slot 0 holds the int 7 and slots 1 and 2 hold the handles of the two new
				// Java strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (native_response);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setData.(ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Freed in finally so that the local reference table does not fill up, whether
				// setData throws or this is called many times from a thread that never returns to
				// Java.
				JNIEnv.DeleteLocalRef (native_data);
				JNIEnv.DeleteLocalRef (native_response);
			}
		}

		static Delegate cb_setEventData_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEventData_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setEventData_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setEventData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEventData_Ljava_lang_String_Ljava_lang_String_);
			return cb_setEventData_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the setData callback: borrow both string references, copy them out, and
		/// dispatch to the virtual SetEventData.
		/// </summary>
		static void n_SetEventData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mCommand, IntPtr native_response)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string mCommand = JNIEnv.GetString (native_mCommand, JniHandleOwnership.DoNotTransfer);
			string response = JNIEnv.GetString (native_response, JniHandleOwnership.DoNotTransfer);
			__this.SetEventData (mCommand, response);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setEventData", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetEventData_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetEventData (string mCommand, string response)
		{
			IntPtr native_mCommand = JNIEnv.NewString (mCommand);
			IntPtr native_response = JNIEnv.NewString (response);
			try {
				// Two slots, one for each string handle, in declaration order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_mCommand);
				__args [1] = new JniArgumentValue (native_response);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEventData.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both local references are released even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_mCommand);
				JNIEnv.DeleteLocalRef (native_response);
			}
		}

		static Delegate cb_setImage_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetImage_Ljava_lang_String_Handler ()
		{
			if (cb_setImage_Ljava_lang_String_ == null)
				cb_setImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImage_Ljava_lang_String_);
			return cb_setImage_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the single string reference from Java and dispatches to the virtual SetImage.
		/// </summary>
		static void n_SetImage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string response = JNIEnv.GetString (native_response, JniHandleOwnership.DoNotTransfer);
			__this.SetImage (response);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setImage", "(Ljava/lang/String;)V", "GetSetImage_Ljava_lang_String_Handler")]
		public virtual unsafe void SetImage (string response)
		{
			IntPtr native_response = JNIEnv.NewString (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setImage.(Ljava/lang/String;)V", this, __args);
			} finally {
				// The single local reference is freed in finally, as in the other setters.
				JNIEnv.DeleteLocalRef (native_response);
			}
		}

		static Delegate cb_setLiveImagePacket_arrayB;
#pragma warning disable 0169
		static Delegate GetSetLiveImagePacket_arrayBHandler ()
		{
			if (cb_setLiveImagePacket_arrayB == null)
				cb_setLiveImagePacket_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLiveImagePacket_arrayB);
			return cb_setLiveImagePacket_arrayB;
		}

		/// <summary>
		/// GetArray copies the Java byte[] into a new managed array, so the override works on a
		/// copy. CopyArray afterwards writes any changes the override made back into the Java
		/// array, so the Java caller sees them. A null Java array gives null data and skips the
		/// copy back.
		/// </summary>
		static void n_SetLiveImagePacket_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.ReceivedWifiDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] data = (byte[]) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetLiveImagePacket (data);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setLiveImagePacket", "([B)V", "GetSetLiveImagePacket_arrayBHandler")]
		public virtual unsafe void SetLiveImagePacket (byte[] data)
		{
			// NewArray allocates a Java byte[] and copies data into it. For data = {1, 2, 3, 4},
			// Java receives a four-element array with the same values.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLiveImagePacket.([B)V", this, __args);
			} finally {
				// After the call, the Java array is copied back over data, so if Java set element
				// 0 to 9, the caller's array now starts with 9. With null data, no array was
				// allocated, so there is nothing to copy or delete.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}

				// Keeps data reachable until after the copy-back, on every path through finally.
				GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Per-class table holding the Java class handle and method IDs, keyed by the Java class
		/// path and bound to this managed type. Every getter and setter, class_ref, and the
		/// threshold members read from it, so the path must match the Register attribute on the
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedWifiDataPacket", typeof (ReceivedWifiDataPacket));
	}
}
