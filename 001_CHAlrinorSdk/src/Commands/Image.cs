/*
 * Wraps a Java image object that holds image bytes and the x and y position of a crosshair as
 * 16-bit values. Managed calls reach Java through the shared _members table. Each virtual method
 * also has a static connector, a cached delegate and an n_ callback; if a managed subclass
 * overrides the method, Java calls are routed back through these into the override. The callbacks
 * find the managed peer for the Java object, run the managed method, and marshal arguments and
 * results across. Image bytes can be set from an array or from a string, and byte arrays are
 * copied both ways so in-place changes show on both sides.
 */
using System;
using System.Runtime;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Commands {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Image']"
	[global::Android.Runtime.Register("ch/alrinor/sdk/commands/Image", DoNotGenerateAcw=true)]
	public class Image : global::Java.Lang.Object {
		/// <summary>
		/// Hides the base class_ref so lookups through this type target the image class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses such as LiveImage can wrap an existing Java reference;
		/// transfer decides who owns it.
		/// </summary>
		protected Image (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by all instances; caches the class and method lookups by signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ch/alrinor/sdk/commands/Image", typeof (Image));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Image']/constructor[@name='Image' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Image () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A handle that is already set means a Java object is already bound, so none is
			// created here.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument constructor passes null argument arrays to both creation steps.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the getImageBytes callback, created on first request and then
		/// reused.
		/// </summary>
		static Delegate? cb_getImageBytes;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetImageBytes; the runtime calls it to get
		/// the native entry point when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetGetImageBytesHandler ()
		{
			if (cb_getImageBytes == null)
				cb_getImageBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageBytes);
			return cb_getImageBytes;
		}
#pragma warning restore 0169

		static IntPtr n_GetImageBytes (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object; DoNotTransfer leaves that reference
			// with the JNI caller.
			global::CH.Alrinor.Sdk.Commands.Image __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed, possibly overridden, method and returns a new local Java array to
			// the caller; a null result becomes a Java null.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetImageBytes ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Image']/method[@name='getImageBytes' and count(parameter)=0]"
		[Register ("getImageBytes", "()[B", "GetGetImageBytesHandler")]
		public virtual unsafe byte[] GetImageBytes ()
		{
			const string __id = "getImageBytes.()[B";
			// A virtual invocation, so an override of getImageBytes on the Java side runs; the
			// result handle is a Java array.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray builds a managed byte[] from the Java array and, with TransferLocalRef,
			// frees the local reference.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// One cached delegate per callback, so each handler builds its delegate at most once after
		/// the first request.
		/// </summary>
		static Delegate? cb_getxCoordinateCrosshair;
#pragma warning disable 0169
		static Delegate GetGetxCoordinateCrosshairHandler ()
		{
			if (cb_getxCoordinateCrosshair == null)
				cb_getxCoordinateCrosshair = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetxCoordinateCrosshair);
			return cb_getxCoordinateCrosshair;
		}
#pragma warning restore 0169

		static short n_GetxCoordinateCrosshair (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Commands.Image __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java short maps straight to a C# short, so the value passes through unchanged
			// within -32768 to 32767.
			return __this.GetxCoordinateCrosshair ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Image']/method[@name='getxCoordinateCrosshair' and count(parameter)=0]"
		[Register ("getxCoordinateCrosshair", "()S", "GetGetxCoordinateCrosshairHandler")]
		public virtual unsafe short GetxCoordinateCrosshair ()
		{
			const string __id = "getxCoordinateCrosshair.()S";
			// The JNI short return needs no reference handling, so there is no try/finally here.
			var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_getyCoordinateCrosshair;
#pragma warning disable 0169
		static Delegate GetGetyCoordinateCrosshairHandler ()
		{
			if (cb_getyCoordinateCrosshair == null)
				cb_getyCoordinateCrosshair = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, short>) n_GetyCoordinateCrosshair);
			return cb_getyCoordinateCrosshair;
		}
#pragma warning restore 0169

		static short n_GetyCoordinateCrosshair (IntPtr jnienv, IntPtr native__this)
		{
			global::CH.Alrinor.Sdk.Commands.Image __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetyCoordinateCrosshair ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Image']/method[@name='getyCoordinateCrosshair' and count(parameter)=0]"
		[Register ("getyCoordinateCrosshair", "()S", "GetGetyCoordinateCrosshairHandler")]
		public virtual unsafe short GetyCoordinateCrosshair ()
		{
			const string __id = "getyCoordinateCrosshair.()S";
			var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_setImageBytes_arrayB;
#pragma warning disable 0169
		static Delegate GetSetImageBytes_arrayBHandler ()
		{
			if (cb_setImageBytes_arrayB == null)
				cb_setImageBytes_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImageBytes_arrayB);
			return cb_setImageBytes_arrayB;
		}
#pragma warning restore 0169

		static void n_SetImageBytes_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBytes)
		{
			global::CH.Alrinor.Sdk.Commands.Image __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed array from the Java argument; DoNotTransfer because the caller
			// still owns that array reference.
			byte[]? imageBytes = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_imageBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetImageBytes (imageBytes);
			// Writes the managed array back into the Java array after the override ran, so the
			// Java caller sees in-place changes; skipped when Java passed null.
			if (imageBytes != null)
				global::Android.Runtime.JNIEnv.CopyArray (imageBytes, native_imageBytes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Image']/method[@name='setImageBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setImageBytes", "([B)V", "GetSetImageBytes_arrayBHandler")]
		public virtual unsafe void SetImageBytes (byte[]? imageBytes)
		{
			const string __id = "setImageBytes.([B)V";
			// A null imageBytes gives a zero handle, which Java receives as null.
			IntPtr native_imageBytes = global::Android.Runtime.JNIEnv.NewArray (imageBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imageBytes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (imageBytes != null) {
					// Mirrors any change Java made to the array back into imageBytes, then frees
					// the local reference.
					global::Android.Runtime.JNIEnv.CopyArray (native_imageBytes, imageBytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageBytes);
				}
				GC.KeepAlive (imageBytes);
			}
		}

		/// <summary>
		/// A separate delegate and handler, because this overload shares the Java name
		/// setImageBytes but has its own signature.
		/// </summary>
		static Delegate? cb_setImageBytes_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetImageBytes_Ljava_lang_String_Handler ()
		{
			if (cb_setImageBytes_Ljava_lang_String_ == null)
				cb_setImageBytes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImageBytes_Ljava_lang_String_);
			return cb_setImageBytes_Ljava_lang_String_;
		}
#pragma warning restore 0169

		static void n_SetImageBytes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageString)
		{
			global::CH.Alrinor.Sdk.Commands.Image __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed string from the Java one; strings cannot change, so nothing is
			// copied back afterwards.
			string? imageString = global::Android.Runtime.JNIEnv.GetString (native_imageString, JniHandleOwnership.DoNotTransfer);
			__this.SetImageBytes (imageString);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Image']/method[@name='setImageBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setImageBytes", "(Ljava/lang/String;)V", "GetSetImageBytes_Ljava_lang_String_Handler")]
		public virtual unsafe void SetImageBytes (string? imageString)
		{
			const string __id = "setImageBytes.(Ljava/lang/String;)V";
			// Null text is passed to Java as null.
			IntPtr native_imageString = global::Android.Runtime.JNIEnv.NewString (imageString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_imageString);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary Java string even when the Java setter throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_imageString);
			}
		}

		static Delegate? cb_setxCoordinateCrosshair_S;
#pragma warning disable 0169
		static Delegate GetSetxCoordinateCrosshair_SHandler ()
		{
			if (cb_setxCoordinateCrosshair_S == null)
				cb_setxCoordinateCrosshair_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetxCoordinateCrosshair_S);
			return cb_setxCoordinateCrosshair_S;
		}
#pragma warning restore 0169

		static void n_SetxCoordinateCrosshair_S (IntPtr jnienv, IntPtr native__this, short xCoordinateCrosshair)
		{
			global::CH.Alrinor.Sdk.Commands.Image __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetxCoordinateCrosshair (xCoordinateCrosshair);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Image']/method[@name='setxCoordinateCrosshair' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("setxCoordinateCrosshair", "(S)V", "GetSetxCoordinateCrosshair_SHandler")]
		public virtual unsafe void SetxCoordinateCrosshair (short xCoordinateCrosshair)
		{
			const string __id = "setxCoordinateCrosshair.(S)V";
			// The short travels by value inside the JNI argument, so there is no reference to free
			// and no finally block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (xCoordinateCrosshair);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setyCoordinateCrosshair_S;
#pragma warning disable 0169
		static Delegate GetSetyCoordinateCrosshair_SHandler ()
		{
			if (cb_setyCoordinateCrosshair_S == null)
				cb_setyCoordinateCrosshair_S = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, short>) n_SetyCoordinateCrosshair_S);
			return cb_setyCoordinateCrosshair_S;
		}
#pragma warning restore 0169

		static void n_SetyCoordinateCrosshair_S (IntPtr jnienv, IntPtr native__this, short yCoordinateCrosshair)
		{
			global::CH.Alrinor.Sdk.Commands.Image __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Commands.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetyCoordinateCrosshair (yCoordinateCrosshair);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='Image']/method[@name='setyCoordinateCrosshair' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("setyCoordinateCrosshair", "(S)V", "GetSetyCoordinateCrosshair_SHandler")]
		public virtual unsafe void SetyCoordinateCrosshair (short yCoordinateCrosshair)
		{
			const string __id = "setyCoordinateCrosshair.(S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (yCoordinateCrosshair);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
