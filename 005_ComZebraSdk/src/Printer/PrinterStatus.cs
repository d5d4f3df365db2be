/*
 * Exposes the Java printer status object's fields as managed properties, and lets managed
 * subclasses supply the refresh step that Java calls. Every property reads or writes the Java
 * instance field directly through the shared _members table on each access, so no value is cached
 * on the managed side. The boolean and int fields are read as primitives. The connection and print
 * mode fields are object references whose JNI local references must be wrapped or released.
 * Construction creates the Java object and binds it to this instance. Java later reaches the
 * abstract UpdateStatus through n_UpdateStatus, which finds the managed object for the Java one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterStatus", DoNotGenerateAcw=true)]
	public abstract class PrinterStatus : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='isHeadCold']"
		[global::Android.Runtime.Register ("isHeadCold")]
		public bool IsHeadCold {
			// Reads the Java field on every call, so the value is whatever the Java object holds
			// now, including changes made by UpdateStatus; the ".Z" suffix is the JNI signature
			// for boolean.
			get {
				return _members.InstanceFields.GetBooleanValue ("isHeadCold.Z", this);
			}
			// Writes straight into the Java field, so Java code reading the same object sees the
			// new value at once.
			set {
				_members.InstanceFields.SetValue ("isHeadCold.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='isHeadOpen']"
		[global::Android.Runtime.Register ("isHeadOpen")]
		public bool IsHeadOpen {
			get {
				return _members.InstanceFields.GetBooleanValue ("isHeadOpen.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isHeadOpen.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='isHeadTooHot']"
		[global::Android.Runtime.Register ("isHeadTooHot")]
		public bool IsHeadTooHot {
			get {
				return _members.InstanceFields.GetBooleanValue ("isHeadTooHot.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isHeadTooHot.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='isPaperOut']"
		[global::Android.Runtime.Register ("isPaperOut")]
		public bool IsPaperOut {
			get {
				return _members.InstanceFields.GetBooleanValue ("isPaperOut.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isPaperOut.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='isPartialFormatInProgress']"
		[global::Android.Runtime.Register ("isPartialFormatInProgress")]
		public bool IsPartialFormatInProgress {
			get {
				return _members.InstanceFields.GetBooleanValue ("isPartialFormatInProgress.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isPartialFormatInProgress.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='isPaused']"
		[global::Android.Runtime.Register ("isPaused")]
		public bool IsPaused {
			get {
				return _members.InstanceFields.GetBooleanValue ("isPaused.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isPaused.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='isReadyToPrint']"
		[global::Android.Runtime.Register ("isReadyToPrint")]
		public bool IsReadyToPrint {
			get {
				return _members.InstanceFields.GetBooleanValue ("isReadyToPrint.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isReadyToPrint.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='isReceiveBufferFull']"
		[global::Android.Runtime.Register ("isReceiveBufferFull")]
		public bool IsReceiveBufferFull {
			get {
				return _members.InstanceFields.GetBooleanValue ("isReceiveBufferFull.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isReceiveBufferFull.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='isRibbonOut']"
		[global::Android.Runtime.Register ("isRibbonOut")]
		public bool IsRibbonOut {
			get {
				return _members.InstanceFields.GetBooleanValue ("isRibbonOut.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isRibbonOut.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='labelLengthInDots']"
		[global::Android.Runtime.Register ("labelLengthInDots")]
		public int LabelLengthInDots {
			// The ".I" suffix is the JNI signature for int; the value is taken from the Java field
			// unchanged, with no range check on either side.
			get {
				return _members.InstanceFields.GetInt32Value ("labelLengthInDots.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("labelLengthInDots.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='labelsRemainingInBatch']"
		[global::Android.Runtime.Register ("labelsRemainingInBatch")]
		public int LabelsRemainingInBatch {
			get {
				return _members.InstanceFields.GetInt32Value ("labelsRemainingInBatch.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("labelsRemainingInBatch.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='numberOfFormatsInReceiveBuffer']"
		[global::Android.Runtime.Register ("numberOfFormatsInReceiveBuffer")]
		public int NumberOfFormatsInReceiveBuffer {
			get {
				return _members.InstanceFields.GetInt32Value ("numberOfFormatsInReceiveBuffer.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("numberOfFormatsInReceiveBuffer.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='printerConnection']"
		[global::Android.Runtime.Register ("printerConnection")]
		protected Com.Zebra.Sdk.Comm.IConnection PrinterConnection {
			// The field id joins the Java field name with its JNI type signature, which is how
			// _members finds the field.
			get {
				const string __id = "printerConnection.Lcom/zebra/sdk/comm/Connection;";
			
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to the wrapper,
				// so it is not left open in the JNI frame.
				return global::Java.Lang.Object.GetObject<Com.Zebra.Sdk.Comm.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			set {
				const string __id = "printerConnection.Lcom/zebra/sdk/comm/Connection;";
				// A temporary local reference is made for the value so it can be passed as a
				// JniObjectReference; a null value gives a zero handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
		try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so the local reference is always released; the
					// Java field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterStatus']/field[@name='printMode']"
		[global::Android.Runtime.Register ("printMode")]
		public ZplPrintMode PrintMode {
			get {
				const string __id = "printMode.Lcom/zebra/sdk/printer/ZplPrintMode;";
			
			try {
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<ZplPrintMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			set {
				const string __id = "printMode.Lcom/zebra/sdk/printer/ZplPrintMode;";
				// Same pattern as the connection setter: a temporary local handle, then the field
				// write, then release in finally.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
		try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One shared table of field and method ids for the Java class, created once per type and
		/// used by every property, constructor and callback here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/PrinterStatus", typeof (PrinterStatus));

		/// <summary>
		/// Raw handle of the Java class, for other code in the same assembly that needs it.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Returns the same class handle as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ThresholdType and ThresholdClass tell the base class which Java class and managed
			// type this wrapper stands for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// handle it is given.
		/// </summary>
		protected PrinterStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe PrinterStatus (Com.Zebra.Sdk.Comm.IConnection p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this instance, another one is not created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null connection is passed to Java as a null reference instead of failing on
				// the cast.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java object is created for GetType(), the runtime type, so a subclass gets
				// an instance of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;)V", GetType (), __args);
				// The handle has to be set before FinishCreateInstance, so the Java object is tied
				// to this instance before its constructor finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java constructor has returned, because only its raw
				// handle was passed.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Kept in a static field so the delegate given to Java is built once and stays alive while
		/// Java can still call it.
		/// </summary>
		static Delegate cb_updateStatus;
	#pragma warning disable 0169
		static Delegate GetUpdateStatusHandler ()
		{
			// Built lazily on first lookup; later calls return the same delegate.
			if (cb_updateStatus == null)
				cb_updateStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateStatus);
			return cb_updateStatus;
		}

		/// <summary>
		/// Entry point Java calls for updateStatus: it finds the managed object for the Java object
		/// and calls the subclass override.
		/// </summary>
		static void n_UpdateStatus (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call and must not be taken
			// over or released here.
			global::Com.Zebra.Sdk.Printer.PrinterStatus __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.PrinterStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateStatus ();
		}
	#pragma warning restore 0169

		/// <summary>
		/// Binds the Java method name and its no-argument, void signature to
		/// GetUpdateStatusHandler, which provides the callback when Java calls updateStatus on a
		/// managed subclass.
		/// </summary>
		[global::Android.Runtime.Register ("updateStatus", "()V", "GetUpdateStatusHandler")]
		protected abstract void UpdateStatus ();
	}
}
