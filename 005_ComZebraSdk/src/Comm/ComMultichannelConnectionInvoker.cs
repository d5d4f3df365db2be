/*
 * Gives the abstract MultichannelConnection a concrete managed type, so an existing Java object of
 * that class can be wrapped and used from C#. The wrapper borrows a Java reference through its
 * (handle, ownership) constructor. It forwards SimpleConnectionName to Java, resolving the method
 * against the Java class named in the shared peer-members table.
 */
#pragma warning disable CS0419
#pragma warning disable CS0414
#pragma warning disable CS8618

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/MultichannelConnection", DoNotGenerateAcw=true)]
	internal class MultichannelConnectionInvoker : global::Com.Zebra.Sdk.Comm.MultichannelConnection {

				/// <summary>
				/// Method IDs are looked up in this table by name and JNI signature, so the Java
				/// class string must match the Register attribute on the class.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/comm/MultichannelConnection", typeof (MultichannelConnectionInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public MultichannelConnectionInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override unsafe global::System.String? SimpleConnectionName {
			[global::Android.Runtime.Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")]
			get {
				const string __id = "getSimpleConnectionName.()Ljava/lang/String;";
				// Abstract dispatch always calls the Java method virtually, so the concrete Java
				// class behind the handle supplies the name. The returned local reference is
				// converted and released on the next line.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
