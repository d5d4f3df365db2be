/*
 * Wraps the Java class AlrinorSdk, the SDK's entry point: Init loads the command tables named by
 * an InitObject (a JSON file among the app's assets) for the given context, and Version tells the
 * SDK's version. Init throws a JSONException or an IllegalArgumentCheckedException when the file
 * cannot be read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='AlrinorSdk']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/AlrinorSdk", DoNotGenerateAcw=true)]
	public sealed class AlrinorSdk : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='AlrinorSdk.InitObject']"
		[global::Android.Runtime.Register ("ch/alrinor/sdk/AlrinorSdk$InitObject", DoNotGenerateAcw=true)]
		public sealed class InitObject : global::Java.Lang.Object {
			/// <summary>
			/// Binds static and instance member lookups to the Java class
			/// "ch/alrinor/sdk/AlrinorSdk$InitObject" and maps it to the managed type InitObject.
			/// The constructor takes its method IDs from here, so the class-wide instance serves
			/// every InitObject.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/AlrinorSdk$InitObject", typeof (InitObject));

			/// <summary>
			/// Returns the JNI class handle of the bound Java class. It is internal, so other
			/// bindings in this assembly can use it without creating an instance.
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
				// Since InitObject is sealed, the class and type given to the base
				// Java.Lang.Object for virtual dispatch are always InitObject's own.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java InitObject that already exists; transfer says
			/// whether the wrapper takes over the JNI reference or leaves it to the caller.
			/// </summary>
			internal InitObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='AlrinorSdk.InitObject']/constructor[@name='AlrinorSdk.InitObject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe InitObject (string commandsFile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java constructor: one String argument and a void result.
				const string __id = "(Ljava/lang/String;)V";

				// A handle is already set when the managed peer is being created for a Java object
				// that exists. Creating a second Java instance here would orphan the first.
				if (Handle != IntPtr.Zero)
					return;

				// The managed string becomes a new JNI local reference, which the finally block
				// releases.
				IntPtr native_commandsFile = JNIEnv.NewString (commandsFile);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_commandsFile);
					// StartCreateInstance allocates the Java object and SetHandle takes over its
					// local reference. FinishCreateInstance then runs the Java constructor on it
					// with the file name argument, so the handle must be set before that call.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Runs even when the Java constructor throws, so the string's local reference
					// never stays in the JNI frame.
					JNIEnv.DeleteLocalRef (native_commandsFile);
				}
			}
		}

		/// <summary>
		/// Member lookups for the outer Java class "ch/alrinor/sdk/AlrinorSdk", shared by Version
		/// and Init.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/AlrinorSdk", typeof (AlrinorSdk));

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
		/// This is the only constructor and it is internal, so C# callers never create an
		/// AlrinorSdk and use only its static members.
		/// </summary>
		internal AlrinorSdk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='AlrinorSdk']/method[@name='getVersion' and count(parameter)=0]"
		public static unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				// getVersion takes no arguments and returns a Java String.
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets GetString convert the returned Java string and release its
				// local reference in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk']/class[@name='AlrinorSdk']/method[@name='init' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='ch.alrinor.sdk.AlrinorSdk.InitObject']]"
		[Register ("init", "(Landroid/content/Context;Lch/alrinor/sdk/AlrinorSdk$InitObject;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context, global::CH.Alrinor.Sdk.AlrinorSdk.InitObject initObject)
		{
			// init takes an android Context and an InitObject and returns nothing.
			const string __id = "init.(Landroid/content/Context;Lch/alrinor/sdk/AlrinorSdk$InitObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or initObject is passed to Java as a null reference, and the Java
				// method decides what that causes.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((initObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initObject).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps both managed wrappers reachable until the Java call returns, so their
				// handles, read into the argument array above, cannot be released mid-call by the
				// collector.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (initObject);
			}
		}
	}
}
