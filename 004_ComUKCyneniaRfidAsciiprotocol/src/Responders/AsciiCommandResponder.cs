/*
 * Wraps Java classes of an RFID ASCII-protocol library for .NET on Android through JNI peer
 * objects. An internal invoker lets managed code call any Java object that implements the
 * transponder-received callback interface, and it registers a native entry point so Java can call
 * a managed implementation. LoggerResponder and SynchronousDispatchResponder pass line processing,
 * the response-finished flag and response clearing straight to their Java implementations with
 * nonvirtual calls. SwitchResponder passes its state and delegate accessors through virtual calls,
 * and it registers native callbacks so a managed subclass can override them. Each wrapper keeps a
 * JniPeerMembers table, built from its Java class name, which resolves method IDs and the class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Responders {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/interface[@name='ITransponderReceivedDelegate']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate", DoNotGenerateAcw=true)]
	internal class ITransponderReceivedDelegateInvoker : global::Java.Lang.Object, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ITransponderReceivedDelegate {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. The constructor
		/// creates it and Dispose releases it, and TransponderReceived looks up its method ID
		/// against this class rather than the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference of the Java interface itself, resolved through _members. Validate uses
		/// it for the instance-of check before any peer exists.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed transponderReceived callback. It stays null
		/// until the handler below is first requested, and is then reused.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for binding")]
		static Delegate cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler lookup named by the callback registration. It builds the wrapper delegate around
		/// the marshal method on first use, so every later lookup returns the same instance.
		/// </summary>
		static Delegate GetTransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_ZHandler ()
		{
			if (cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z == null)
				cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_TransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z);
			return cb_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;
		}

		/// <summary>
		/// Native entry that Java calls. It maps the receiver handle back to its managed
		/// ITransponderReceivedDelegate and the TransponderData handle to its peer, without taking
		/// ownership of either reference, then forwards both arguments plus the boolean to the
		/// managed implementation.
		/// </summary>
		static void n_TransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ITransponderReceivedDelegate __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ITransponderReceivedDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.TransponderData? p0 = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.TransponderData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TransponderReceived (p0!, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per invoker rather than statically, because it is resolved against this
		/// instance's class_ref. Zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z;
		public unsafe void TransponderReceived (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.TransponderData? p0, bool p1)
		{
			// Resolved once through the JNI signature, which takes one TransponderData object and
			// a boolean and returns void.
			if (id_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z == IntPtr.Zero)
				id_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z = JNIEnv.GetMethodID (class_ref, "transponderReceived", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/TransponderData;Z)V");
			// Two stack-allocated JValue slots, in parameter order. A null TransponderData goes to
			// Java as a null reference instead of dereferencing its Handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_transponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_Z, __args);
		}

		/// <summary>
		/// Binds the invoker to the Java interface name, so ThresholdType and peer lookups resolve
		/// to this wrapper type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate", typeof (ITransponderReceivedDelegateInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's own runtime class rather than the interface class, matching the
		/// class used for the method ID lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Deletes the global class reference before base disposal. Zeroing the field afterwards
		/// makes a repeated Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
		  if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public static ITransponderReceivedDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ITransponderReceivedDelegate> (handle, transfer)!;
		}

		/// <summary>
		/// Runs before the base constructor, because it is called in the base initializer. A handle
		/// whose Java object does not implement the interface throws InvalidCastException naming
		/// its actual class, and no peer is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.uk.cynenia.rfid.asciiprotocol.responders.ITransponderReceivedDelegate"));
			return handle;
		}

		public ITransponderReceivedDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
		  // Gets the class as a local reference, promotes it to a global one kept for the
		  // invoker's lifetime, then frees the local one so it does not pile up in the current JNI
		  // frame.
		  IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		  JNIEnv.DeleteLocalRef (local_ref);
		}

	}

}

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Responders {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='LoggerResponder']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/LoggerResponder", DoNotGenerateAcw=true)]
	public class LoggerResponder : global::Java.Lang.Object, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponder {

		/// <summary>
		/// Peer member table keyed to the Java LoggerResponder class. Every method call below
		/// resolves its method ID through its InstanceMethods.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/LoggerResponder", typeof (LoggerResponder));

		/// <summary>
		/// Java class handle for LoggerResponder, taken from the member table and returned by
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The handle and its ownership mode go unchanged to the
		/// base class.
		/// </summary>
		protected LoggerResponder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='LoggerResponder']/constructor[@name='LoggerResponder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LoggerResponder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object is already attached to this peer, so the
			// constructor returns early rather than creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with the no-argument constructor, passing this instance's
			// runtime managed type. The returned local reference is then handed to the peer with
			// TransferLocalRef, so the peer takes over releasing it.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance (@"()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Comes after SetHandle, so construction finishes on the object this peer now owns.
			_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='LoggerResponder']/method[@name='isResponseFinished' and count(parameter)=0]"
		public unsafe bool IsResponseFinished {
			[Register ("isResponseFinished", "()Z", "")]
			get {
				const string __id = "isResponseFinished.()Z";
			// Nonvirtual call, so the LoggerResponder Java method always runs, even if the Java
			// object belongs to a subclass. The property is not virtual, so a managed subclass
			// cannot override it either.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='LoggerResponder']/method[@name='clearLastResponse' and count(parameter)=0]"
		[Register ("clearLastResponse", "()V", "")]
		public unsafe void ClearLastResponse ()
		{
			const string __id = "clearLastResponse.()V";
			// Also nonvirtual. Whatever clearing does happens entirely in the Java implementation.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='LoggerResponder']/method[@name='processReceivedLine' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("processReceivedLine", "(Ljava/lang/String;Z)Z", "")]
		public unsafe bool ProcessReceivedLine (string? fullLine, bool moreLinesAvailable)
		{
			// Converts the line into a new Java string local reference. The finally block deletes
			// it even if the Java method throws, so repeated calls on a long-lived thread do not
			// leak local references.
			IntPtr native_fullLine = JNIEnv.NewString (fullLine);
			const string __id = "processReceivedLine.(Ljava/lang/String;Z)Z";
			try {
				// Argument slots in JNI signature order: the string first, then the
				// moreLinesAvailable flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fullLine);
				__args [1] = new JniArgumentValue (moreLinesAvailable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fullLine);
			}
		}

	}
}

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Responders {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SwitchResponder']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/SwitchResponder", DoNotGenerateAcw=true)]
	public class SwitchResponder : global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiCommandResponderBase {

		/// <summary>
		/// Peer member table for the Java SwitchResponder class. The virtual invocations below
		/// resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/SwitchResponder", typeof (SwitchResponder));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reads the class handle straight from the member table rather than through class_ref.
		/// Both give the same SwitchResponder class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to an existing Java object and passes the ownership mode to the base responder.
		/// </summary>
		protected SwitchResponder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SwitchResponder']/constructor[@name='SwitchResponder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SwitchResponder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so construction never creates
			// a duplicate.
			if (Handle != IntPtr.Zero)
				return;

			// Same creation sequence as LoggerResponder: start with this instance's runtime type,
			// take ownership of the local reference, then finish.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance (@"()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java's getState callback into managed code, created on the first
		/// handler request.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for binding")]
		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Runs when Java dispatches getState to a managed peer. It finds the SwitchResponder peer,
		/// reads its State (which may be overridden), and returns it to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.SwitchResponder __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.SwitchResponder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SwitchResponder']/method[@name='getState' and count(parameter)=0]"
		public virtual unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState State {
			[Register ("getState", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;", "GetGetStateHandler")]
			get {
				const string __id = "getState.()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;";
				// Virtual call, so a subclass override of getState runs. TransferLocalRef lets the
				// peer lookup take over releasing the returned reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getter callback of the switch-state delegate property.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for binding")]
		static Delegate cb_getSwitchStateReceivedDelegate;
#pragma warning disable 0169
		static Delegate GetGetSwitchStateReceivedDelegateHandler ()
		{
			if (cb_getSwitchStateReceivedDelegate == null)
				cb_getSwitchStateReceivedDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSwitchStateReceivedDelegate);
			return cb_getSwitchStateReceivedDelegate;
		}

		/// <summary>
		/// Reads the managed SwitchStateReceivedDelegate, which may be overridden, and returns it
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_GetSwitchStateReceivedDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.SwitchResponder __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.SwitchResponder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SwitchStateReceivedDelegate);
		}

		/// <summary>
		/// Cached delegate for the setter callback. It is filled lazily by the handler below.
		/// </summary>
		static Delegate cb_setSwitchStateReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ISwitchStateReceivedDelegate_;
		/// <summary>
		/// Maps the incoming delegate handle to its managed peer without taking ownership. A null
		/// handle assigns null to the property.
		/// </summary>
		static void n_SetSwitchStateReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ISwitchStateReceivedDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.SwitchResponder __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.SwitchResponder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ISwitchStateReceivedDelegate? p0 = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ISwitchStateReceivedDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			__this.SwitchStateReceivedDelegate = p0;
		}

		/// <summary>
		/// Creates the setter callback delegate on the first lookup and reuses it afterwards.
		/// </summary>
		static Delegate GetSetSwitchStateReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ISwitchStateReceivedDelegate_Handler ()
		{
			if (cb_setSwitchStateReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ISwitchStateReceivedDelegate_ == null)
				cb_setSwitchStateReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ISwitchStateReceivedDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSwitchStateReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ISwitchStateReceivedDelegate_);
			return cb_setSwitchStateReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ISwitchStateReceivedDelegate_;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SwitchResponder']/method[@name='getSwitchStateReceivedDelegate' and count(parameter)=0]"
		public virtual unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ISwitchStateReceivedDelegate? SwitchStateReceivedDelegate {
			[Register ("getSwitchStateReceivedDelegate", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ISwitchStateReceivedDelegate;", "GetGetSwitchStateReceivedDelegateHandler")]
			get {
				const string __id = "getSwitchStateReceivedDelegate.()Lcom/uk/cynenia/rfid/asciiprotocol/responders/ISwitchStateReceivedDelegate;";
				// Wraps the returned reference as an ISwitchStateReceivedDelegate peer, taking
				// over the local reference. A null result comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ISwitchStateReceivedDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setSwitchStateReceivedDelegate", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ISwitchStateReceivedDelegate;)V", "GetSetSwitchStateReceivedDelegate_Lcom_uk_cynenia_rfid_asciiprotocol_responders_ISwitchStateReceivedDelegate_Handler")]
			set {
				const string __id = "setSwitchStateReceivedDelegate.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/ISwitchStateReceivedDelegate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null delegate goes to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed value reachable until the Java call returns, so its handle
					// is not collected while Java is using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java's setState callback into managed code.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for binding")]
		static Delegate cb_setState_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SwitchState_;
#pragma warning disable 0169
		static Delegate GetSetState_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SwitchState_Handler ()
		{
			if (cb_setState_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SwitchState_ == null)
				cb_setState_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SwitchState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetState_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SwitchState_);
			return cb_setState_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SwitchState_;
		}

		/// <summary>
		/// Java-to-managed entry for setState. It resolves the peer and the SwitchState argument
		/// without taking ownership, then calls the managed SetState so a managed subclass override
		/// runs.
		/// </summary>
		static void n_SetState_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SwitchState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.SwitchResponder __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.SwitchResponder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState? state = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState> (native_state, JniHandleOwnership.DoNotTransfer)!;
			__this.SetState (state);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SwitchResponder']/method[@name='setState' and count(parameter)=1 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.enumerations.SwitchState']]"
		[Register ("setState", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;)V", "GetSetState_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SwitchState_Handler")]
		protected virtual unsafe void SetState (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState? state)
		{
			// SetState is protected, so only subclasses change the state directly. The virtual
			// invocation also reaches Java overrides of setState.
			const string __id = "setState.(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the SwitchState peer alive until the virtual call has returned.
				global::System.GC.KeepAlive (state);
			}
		}

	}
}

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Responders {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SynchronousDispatchResponder']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/SynchronousDispatchResponder", DoNotGenerateAcw=true)]
	public class SynchronousDispatchResponder : global::Java.Lang.Object, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponder {

		/// <summary>
		/// Peer member table for the Java SynchronousDispatchResponder class, used by every
		/// accessor and method below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/SynchronousDispatchResponder", typeof (SynchronousDispatchResponder));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Attaches to an existing Java object with the given ownership mode.
		/// </summary>
		protected SynchronousDispatchResponder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SynchronousDispatchResponder']/constructor[@name='SynchronousDispatchResponder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SynchronousDispatchResponder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object through its no-argument constructor, then takes ownership of
			// the local reference before finishing.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance (@"()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SynchronousDispatchResponder']/method[@name='isResponseFinished' and count(parameter)=0]"
		public unsafe bool IsResponseFinished {
			[Register ("isResponseFinished", "()Z", "")]
			get {
				const string __id = "isResponseFinished.()Z";
			// Nonvirtual call to the Java implementation. Neither Java nor managed subclasses can
			// change what this property returns.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SynchronousDispatchResponder']/method[@name='getSynchronousCommandResponder' and count(parameter)=0]"
		public unsafe global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponder? SynchronousCommandResponder {
			[Register ("getSynchronousCommandResponder", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;", "")]
			get {
				const string __id = "getSynchronousCommandResponder.()Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;";
				// Reads the inner responder nonvirtually and wraps it as an IAsciiCommandResponder
				// peer, taking over the local reference. A null result comes back as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setSynchronousCommandResponder", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;)V", "")]
			set {
				const string __id = "setSynchronousCommandResponder.(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null responder goes to Java as a null reference. Otherwise the peer's
					// existing handle is passed without being copied.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the assigned responder reachable until Java has received its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SynchronousDispatchResponder']/method[@name='clearLastResponse' and count(parameter)=0]"
		[Register ("clearLastResponse", "()V", "")]
		public unsafe void ClearLastResponse ()
		{
			const string __id = "clearLastResponse.()V";
			// Nonvirtual, so the Java SynchronousDispatchResponder implementation of
			// clearLastResponse is the one that runs.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='SynchronousDispatchResponder']/method[@name='processReceivedLine' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("processReceivedLine", "(Ljava/lang/String;Z)Z", "")]
		public unsafe bool ProcessReceivedLine (string? fullLine, bool moreLinesAvailable)
		{
			// The line becomes a Java string local reference, and the finally block below deletes
			// it once the call ends or throws.
			IntPtr native_fullLine = JNIEnv.NewString (fullLine);
			const string __id = "processReceivedLine.(Ljava/lang/String;Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_fullLine);
				__args [1] = new JniArgumentValue (moreLinesAvailable);
				// Nonvirtual boolean call with the string and the flag in signature order. Its
				// result is returned as is.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_fullLine);
			}
		}
	}
}
