/*
 * Binds the Java interface of an open socket to a printer, and its invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.comm.internal']/interface[@name='ZebraSocket']"
	[Register ("com/zebra/sdk/comm/internal/ZebraSocket", "", "Com.Zebra.Sdk.Comm.Internal.IZebraSocketInvoker")]
	public partial interface IZebraSocket : IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/zebra/sdk/comm/internal/ZebraSocket", DoNotGenerateAcw=true)]
	internal partial class IZebraSocketInvoker : global::Java.Lang.Object, IZebraSocket {
		/// <summary>
		/// Static member table for the Java interface; the interface handle and the member lookups
		/// both come from here.
		/// </summary>
		static readonly JniPeerMembers _members_com_zebra_sdk_comm_internal_ZebraSocket = new XAPeerMembers ("com/zebra/sdk/comm/internal/ZebraSocket", typeof (IZebraSocketInvoker));

		static IntPtr java_class_ref {
			// Interface handle used only by Validate; the per-object class sits in class_ref.
			get { return _members_com_zebra_sdk_comm_internal_ZebraSocket.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class member lookups run against the interface through this table.
			get { return _members_com_zebra_sdk_comm_internal_ZebraSocket; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class read in the constructor rather than the interface handle.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type, taken from the member table.
			get { return _members_com_zebra_sdk_comm_internal_ZebraSocket.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this instance; zero once Dispose has run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Maps a raw handle to the interface; transfer says whether the caller's reference is
		/// adopted or left alone.
		/// </summary>
		public static IZebraSocket GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZebraSocket> (handle, transfer);
		}

		/// <summary>
		/// Runs within the base-constructor call, so a foreign object fails with
		/// InvalidCastException before any binding happens.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.comm.internal.ZebraSocket"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zero check and reset together guard against deleting the same global reference twice
			// on repeated Dispose.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// After the class reference is freed, the base releases the instance reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: the handle is checked, then bound, and only once it is bound is Handle
		/// readable for the class lookup.
		/// </summary>
		public IZebraSocketInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference that is valid only in this JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to global so ThresholdClass can use it after this call returns.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Released at once to keep the local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
