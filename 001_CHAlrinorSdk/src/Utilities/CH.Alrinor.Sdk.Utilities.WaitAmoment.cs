/*
 * Wraps a Java object with two instance calls: InvokeWaitAmoment, which takes a duration in
 * milliseconds, and StopWaiting. Both are forwarded straight to Java and do no timing of their own
 * on the managed side. They need a live Java instance, so the wrapper must be constructed, or
 * obtained from Java, before either is called. Whether StopWaiting can end a wait running on
 * another thread is decided inside Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace CH.Alrinor.Sdk.Utilities {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/Utilities/WaitAmoment", DoNotGenerateAcw=true)]
	public sealed class WaitAmoment : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table that resolves the Java class and caches the method IDs used by the two
		/// calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Utilities/WaitAmoment", typeof (WaitAmoment));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Type is Android Callable Wrapper (ACW) and has some unused constructor(s); not a problem.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Type is Android Callable Wrapper (ACW) and has some unused constructor(s); not a problem.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Type is Android Callable Wrapper (ACW) and has some unused constructor(s); not a problem.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance it already holds; transfer says whether this
		/// wrapper takes over that reference.
		/// </summary>
		internal WaitAmoment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.Utilities']/class[@name='WaitAmoment']/constructor[@name='WaitAmoment' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Constructors are not a fast path.")]
		public unsafe WaitAmoment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Binds the newly created Java object to this wrapper before construction is finished,
			// taking ownership of its local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Utilities']/class[@name='WaitAmoment']/method[@name='stopWaiting' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopWaiting", "()V", "")]
		public unsafe void StopWaiting ()
		{
			const string __id = "stopWaiting.()V";
			// Resolves stopWaiting with signature ()V on first use and calls it on this instance's
			// Java object; nothing is passed and nothing is returned.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Utilities']/class[@name='WaitAmoment']/method[@name='waitAmoment' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("waitAmoment", "(J)V", "")]
		public unsafe void InvokeWaitAmoment (long milliSeconds)
		{
			const string __id = "waitAmoment.(J)V";
			var __args = stackalloc JniArgumentValue [1];
			// The JNI signature (J)V takes a 64-bit Java long, so InvokeWaitAmoment(1500) passes
			// 1500 unchanged. Negative values are not checked here and go to Java as they are.
			__args [0] = new JniArgumentValue (milliSeconds);
			// The call runs synchronously on the calling thread, so if the Java method waits, the
			// caller waits too. Calling it on the UI thread would hold that thread for the whole
			// duration.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
