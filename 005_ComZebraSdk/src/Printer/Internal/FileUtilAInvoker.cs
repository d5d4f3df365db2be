/*
 * Gives managed code a concrete type for Java objects that are known only as the abstract
 * FileUtilA, so each call is sent over JNI to whatever Java class the object really is. Each
 * method converts its arguments to Java form and calls the Java method by name and signature
 * through the shared _members table. It then wraps the returned local reference as a managed array
 * or list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Internal {

	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FileUtilA", DoNotGenerateAcw=true)]
	internal class FileUtilAInvoker : FileUtilA {
		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether this peer takes over
		/// that reference.
		/// </summary>
		public FileUtilAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public unsafe override string[] RetrieveFileNames ()
		{
			return (string[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("retrieveFileNames.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		[global::Android.Runtime.Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public unsafe override string[] RetrieveFileNames (string[] p0)
		{
			// The managed array is copied into a new Java array for the call. Afterwards the
			// finally block copies the Java contents back into p0, so element changes made on the
			// Java side reach the caller, and then frees the local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("retrieveFileNames.([Ljava/lang/String;)[Ljava/lang/String;", this, __args);
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public unsafe override global::System.Collections.Generic.IList<PrinterObjectProperties> RetrieveObjectsProperties ()
		{
			// TransferLocalRef hands the returned local reference to the managed list wrapper,
			// which then owns it.
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("retrieveObjectsProperties.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds the Java class name and the cached method lookups that every call in this type
		/// uses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/internal/FileUtilA", typeof (FileUtilAInvoker));
	}

}
