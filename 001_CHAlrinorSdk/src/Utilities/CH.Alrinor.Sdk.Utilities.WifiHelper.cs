/*
 * Fetches the current Wi-Fi network name as a string through one static Java method that needs an
 * Android Context. The wrapper keeps no state of its own: the static call goes through the
 * class-level member table. The constructors are needed only when an actual Java instance is
 * wanted.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace CH.Alrinor.Sdk.Utilities {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/Utilities/WifiHelper", DoNotGenerateAcw=true)]
	public sealed class WifiHelper : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/Utilities/WifiHelper", typeof (WifiHelper));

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
		/// Wraps an existing Java reference instead of making a new object; the runtime uses it
		/// when Java returns an instance of this class.
		/// </summary>
		internal WifiHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.Utilities']/class[@name='WifiHelper']/constructor[@name='WifiHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Constructors are not a fast path.")]
		public unsafe WifiHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already has a Java peer returns early, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Ownership of the new object's local reference passes to this wrapper, which keeps
			// its own reference from then on.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.Utilities']/class[@name='WifiHelper']/method[@name='getWifiName' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getWifiName", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetWifiName (global::Android.Content.Context context)
		{
			// The method ID is looked up by this name and JNI signature: one Context argument and
			// a String result.
			const string __id = "getWifiName.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Any Context subclass, such as an Activity or Application, is passed by its Java
				// handle. A null Context becomes a null Java reference and is not checked here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the Java string into a managed string and frees the local reference. A
				// null Java string gives a null result, so null is a possible return value.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper alive across the call, so its Java handle stays valid
				// until Java returns.
				GC.KeepAlive (context);
			}
		}

	}
}
