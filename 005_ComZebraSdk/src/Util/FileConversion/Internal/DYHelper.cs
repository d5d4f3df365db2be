/*
 * Exposes a Java helper class to .NET through three static overloads that forward to the Java
 * method calculateZebraHeader. Each overload packs its int or int-array arguments into JNI values
 * and invokes the Java method through the shared _members table. It then copies the returned Java
 * int array into a new managed int[]. The array overloads also copy the Java array's contents back
 * into the caller's array once the call returns, so any change the Java side makes to its input
 * shows up there. The class keeps no state beyond the static _members lookup table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DYHelper']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/DYHelper", DoNotGenerateAcw=true)]
	public class DYHelper : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the bound Java class, read from _members; the handle belongs to
		/// _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2213:'this' was already statically handled", Justification="Adding link attributes breaks this override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2213:'this' was already statically handled", Justification="Adding link attributes breaks this override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2213:'this' was already statically handled", Justification="Adding link attributes breaks this override")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists instead of creating a new
		/// one.
		/// </summary>
		protected DYHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DYHelper']/constructor[@name='DYHelper' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DYHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a subclass or the runtime has already bound a Java instance to this wrapper,
			// construction stops here so a second Java object is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get its own Java peer class
				// rather than this one. SetHandle takes ownership of the returned local reference
				// before FinishCreateInstance completes construction.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DYHelper']/method[@name='calculateZebraHeader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("calculateZebraHeader", "(II)[I", "")]
		public static unsafe int[] CalculateZebraHeader (int p0, int p1)
		{
			// The id is the Java name plus its JNI signature (two ints in, int array out);
			// _members resolves the method by this key, so it must match the Register attribute.
			const string __id = "calculateZebraHeader.(II)[I";
			try {
				// The argument block lives on the stack and is valid only for the duration of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the Java result into a fresh managed int[] and, with
				// TransferLocalRef, releases the local reference it was given.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DYHelper']/method[@name='calculateZebraHeader' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("calculateZebraHeader", "([I)[I", "")]
		public static unsafe int[] CalculateZebraHeader (int[] p0)
		{
			const string __id = "calculateZebraHeader.([I)[I";
			// The managed array is copied into a new Java array, and the Java method works on that
			// copy rather than on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (p0 != null) {
					// Keeps the caller's array in step with the Java copy. For example, if p0 is
					// {1, 2, 3} and the Java method sets element 0 to 9, p0 reads {9, 2, 3}
					// afterwards. This runs in finally, so it happens even when the call throws,
					// but only for a non-null array.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the call and the copy-back are finished.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/class[@name='DYHelper']/method[@name='calculateZebraHeader' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("calculateZebraHeader", "([III)[I", "")]
		public static unsafe int[] CalculateZebraHeader (int[] p0, int p1, int p2)
		{
			const string __id = "calculateZebraHeader.([III)[I";
			// Marshals the same way as the one-argument array overload, with p1 and p2 passed as
			// plain ints after the array in signature order.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Links this managed type to the Java class name, and every method id above is resolved
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/util/fileConversion/internal/DYHelper", typeof (DYHelper));
	}
}
