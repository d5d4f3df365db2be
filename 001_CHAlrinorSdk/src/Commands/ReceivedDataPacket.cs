/*
 * Lets managed code read a Java data packet's identifier and typed values through JNI, and lets
 * Java code call back into managed overrides of those values. Every member goes through the shared
 * static _members table, which holds the Java class and finds fields and methods by their JNI name
 * and signature strings. A managed getter calls the matching Java getter, then turns the returned
 * value or handle into a managed value. For each overridable accessor, a static delegate is built
 * on first use; its n_ method finds the managed wrapper for the Java object and calls the virtual
 * property, so a managed subclass can answer calls made from Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Commands
{
	[Register ("ch/alrinor/sdk/commands/ReceivedDataPacket", DoNotGenerateAcw = true)]
	public class ReceivedDataPacket : Java.Lang.Object
	{
		/// <summary>
		/// The class name must match the one in the Register attribute, because _members uses it to
		/// find the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/ReceivedDataPacket", typeof (ReceivedDataPacket));

		static Delegate cb_getFloatValue;
		static Delegate cb_getImage;
		static Delegate cb_getIntValue;
		static Delegate cb_getPrintValue;
		static Delegate cb_setPrintValue_Ljava_lang_String_;
		static Delegate cb_getShortValue;
		static Delegate cb_getStringValue;

		[Register ("dataId")]
		public int DataId {
			get {
				// The "dataId.I" key means the Java field dataId with JNI type int. The field is
				// read and written directly rather than through a method, so a subclass cannot
				// intercept it.
				return _members.InstanceFields.GetInt32Value ("dataId.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("dataId.I", this, value);
			}
		}

		/// <summary>
		/// Returns the same Java class handle that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves it to the caller.
		/// </summary>
		protected ReceivedDataPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ReceivedDataPacket () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, no second Java object is created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get a matching Java type. The handle is
			// stored before FinishCreateInstance runs the no-argument Java constructor, so the
			// constructor runs on an object this wrapper already owns.
			var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetFloatValueHandler ()
		{
			// The delegate is built on the first request and reused on later ones.
			if (cb_getFloatValue == null)
				cb_getFloatValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetFloatValue));
			return cb_getFloatValue;
		}

		static float n_GetFloatValue (IntPtr jnienv, IntPtr native__this)
		{
			// Runs when Java calls getFloatValue on an object whose managed type overrides
			// FloatValue. DoNotTransfer is used because the reference belongs to the Java caller.
			var self = Java.Lang.Object.GetObject<ReceivedDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.FloatValue;
		}

		public virtual unsafe float FloatValue {
			[Register ("getFloatValue", "()F", "GetGetFloatValueHandler")]
			get {
				// The key is the method name plus its JNI signature, where ()F means no arguments
				// and a float result.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getFloatValue.()F", this, null);
			}
		}

		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetImage));
			return cb_getImage;
		}

		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ReceivedDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the managed Image's Java object.
			return JNIEnv.ToLocalJniHandle (self.Image);
		}

		public virtual unsafe Image Image {
			[Register ("getImage", "()Lch/alrinor/sdk/commands/Image;", "GetGetImageHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getImage.()Lch/alrinor/sdk/commands/Image;", this, null);
				// TransferLocalRef lets the wrapper take the returned local reference and release
				// it, so no local references pile up across repeated reads.
				return Java.Lang.Object.GetObject<Image> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetIntValueHandler ()
		{
			if (cb_getIntValue == null)
				cb_getIntValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetIntValue));
			return cb_getIntValue;
		}

		static int n_GetIntValue (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ReceivedDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.IntValue;
		}

		public virtual unsafe int IntValue {
			[Register ("getIntValue", "()I", "GetGetIntValueHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getIntValue.()I", this, null);
			}
		}

		static Delegate GetGetPrintValueHandler ()
		{
			if (cb_getPrintValue == null)
				cb_getPrintValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPrintValue));
			return cb_getPrintValue;
		}

		static IntPtr n_GetPrintValue (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ReceivedDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed value to return to the Java caller.
			return JNIEnv.NewString (self.PrintValue);
		}

		static Delegate GetSetPrintValue_Ljava_lang_String_Handler ()
		{
			if (cb_setPrintValue_Ljava_lang_String_ == null)
				cb_setPrintValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPrintValue_Ljava_lang_String_));
			return cb_setPrintValue_Ljava_lang_String_;
		}

		static void n_SetPrintValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_printValue)
		{
			var self = Java.Lang.Object.GetObject<ReceivedDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the string argument's reference belongs to the Java
			// caller and must not be released here.
			var printValue = JNIEnv.GetString (native_printValue, JniHandleOwnership.DoNotTransfer);
			self.PrintValue = printValue;
		}

		public virtual unsafe string PrintValue {
			[Register ("getPrintValue", "()Ljava/lang/String;", "GetGetPrintValueHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPrintValue.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPrintValue", "(Ljava/lang/String;)V", "GetSetPrintValue_Ljava_lang_String_Handler")]
			set {
				// Each set makes a new local Java string. The finally block deletes it even if the
				// Java call throws, so repeated sets do not use up local reference slots.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A single argument slot is allocated on the stack, which avoids a heap array
					// for each call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPrintValue.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetShortValueHandler ()
		{
			if (cb_getShortValue == null)
				cb_getShortValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_S (n_GetShortValue));
			return cb_getShortValue;
		}

		static short n_GetShortValue (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ReceivedDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.ShortValue;
		}

		public virtual unsafe short ShortValue {
			[Register ("getShortValue", "()S", "GetGetShortValueHandler")]
			get {
				// The JNI type S is a 16-bit short, so the Int16 invoker is used.
				return _members.InstanceMethods.InvokeVirtualInt16Method ("getShortValue.()S", this, null);
			}
		}

		static Delegate GetGetStringValueHandler ()
		{
			if (cb_getStringValue == null)
				cb_getStringValue = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStringValue));
			return cb_getStringValue;
		}

		static IntPtr n_GetStringValue (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ReceivedDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.StringValue);
		}

		public virtual unsafe string StringValue {
			[Register ("getStringValue", "()Ljava/lang/String;", "GetGetStringValueHandler")]
			get {
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStringValue.()Ljava/lang/String;", this, null);
				// The Java string is copied into a managed string, and its local reference is
				// released after the copy.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
