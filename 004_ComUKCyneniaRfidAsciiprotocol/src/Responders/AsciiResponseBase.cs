/*
 * Wraps the Java class AsciiResponseBase: what a reader response holds once its lines have been
 * processed (the error code, whether it succeeded, the message, parameter and response lines) and
 * clearing it before the next command. Every responder and command derives from it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Responders {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiResponseBase']"
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiResponseBase", DoNotGenerateAcw=true)]
	public abstract class AsciiResponseBase : global::Java.Lang.Object, global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiResponse {
		/// <summary>
		/// Exposes the response state held by a Java AsciiResponseBase. Each read-only property
		/// makes one nonvirtual JNI call on the wrapped Java object on every access and converts
		/// the result, which is a string, a boolean or a java.util.List of strings.
		/// ClearLastResponse is the one overridable member: managed calls go out through
		/// InvokeVirtualVoidMethod, while Java calls come back in through the handler named in its
		/// Register attribute, which routes them through n_ClearLastResponse to any managed
		/// override. Because the class is abstract, AsciiResponseBaseInvoker provides a concrete
		/// type for wrapping Java instances whose class has no managed binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiResponseBase", typeof (AsciiResponseBase));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The class is abstract and this constructor is protected, so managed code reaches this
		/// type only through a subclass or through the invoker wrapping an existing Java object.
		/// </summary>
		protected AsciiResponseBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiResponseBase']/method[@name='getErrorCode' and count(parameter)=0]"
		public unsafe string ErrorCode {
			[Register ("getErrorCode", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorCode.()Ljava/lang/String;";
				// A nonvirtual call runs the getErrorCode declared on the Java AsciiResponseBase.
				// GetString then turns the returned local reference into a managed string and
				// releases the reference, and a Java null gives null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiResponseBase']/method[@name='isSuccessful' and count(parameter)=0]"
		public unsafe bool IsSuccessful {
			[Register ("isSuccessful", "()Z", "")]
			get {
				const string __id = "isSuccessful.()Z";
				// A primitive boolean comes back directly, so there is no reference to convert or
				// release.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiResponseBase']/method[@name='getMessages' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string> Messages {
			[Register ("getMessages", "()Ljava/util/List;", "")]
			get {
				const string __id = "getMessages.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// FromJniHandle presents the Java list through IList<string> and takes over its
				// local reference. Each read of this property, and of Parameters and Response
				// below, makes a new call and a new wrapper, so keep the result in a local when
				// iterating.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiResponseBase']/method[@name='getParameters' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string> Parameters {
			[Register ("getParameters", "()Ljava/util/List;", "")]
			get {
				const string __id = "getParameters.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiResponseBase']/method[@name='getResponse' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<string> Response {
			[Register ("getResponse", "()Ljava/util/List;", "")]
			get {
				const string __id = "getResponse.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate built by GetClearLastResponseHandler, so it is created once and stays
		/// referenced for as long as the Java side may call it.
		/// </summary>
		static Delegate cb_clearLastResponse;
#pragma warning restore 0169

		static void n_ClearLastResponse (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the incoming JNI call.
			// The lookup finds the managed object that stands for the Java instance.
			global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiResponseBase __this = global::Java.Lang.Object.GetObject<global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.AsciiResponseBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed subclass's override runs when Java invokes
			// clearLastResponse on that object.
			__this.ClearLastResponse ();
		}

#pragma warning disable 0169
		static Delegate GetClearLastResponseHandler ()
		{
			// The delegate is built only on the first request. CreateDelegate wraps
			// n_ClearLastResponse so it can serve as the native implementation registered for
			// clearLastResponse.
			if (cb_clearLastResponse == null)
				cb_clearLastResponse = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_ClearLastResponse));
			return cb_clearLastResponse;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.responders']/class[@name='AsciiResponseBase']/method[@name='clearLastResponse' and count(parameter)=0]"
		[Register ("clearLastResponse", "()V", "GetClearLastResponseHandler")]
		public virtual unsafe void ClearLastResponse ()
		{
			const string __id = "clearLastResponse.()V";
			// InvokeVirtualVoidMethod chooses virtual or nonvirtual dispatch from the runtime type
			// of this. As a result, base.ClearLastResponse called from a managed override reaches
			// the Java implementation instead of calling back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}

	/// <summary>
	/// Concrete subclass of the abstract AsciiResponseBase, used to wrap Java instances that have
	/// no more specific managed type. It adds only its own members table.
	/// </summary>
	[global::Android.Runtime.Register ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiResponseBase", DoNotGenerateAcw=true)]
	internal class AsciiResponseBaseInvoker : AsciiResponseBase {

		public AsciiResponseBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The table is built with typeof(AsciiResponseBaseInvoker), so the ThresholdType it
		/// reports matches the invoker's runtime type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/uk/cynenia/rfid/asciiprotocol/responders/AsciiResponseBase", typeof (AsciiResponseBaseInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
