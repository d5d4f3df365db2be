/*
 * Exposes Java printer-toolkit classes to managed code by routing every call across JNI. A static
 * JniPeerMembers table per class finds Java methods and fields by "name.signature" strings. Each
 * wrapper turns managed arguments into JNI references, invokes the Java member, converts the
 * result back and releases its temporary references. StorageInfoGrabber is built from a
 * connection, a PrinterLanguage and a LinkOsInformation, and Execute returns a list of
 * StorageInfo. CsvPrinterHelper and DZHeader offer static helpers over arrays and bytes. FileUtilA
 * holds a connection field and lists, inspects and sends files; its virtual and abstract members
 * also carry handlers so Java calls reach overrides written in a managed subclass.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer.Operations.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/operations/internal/StorageInfoGrabber", DoNotGenerateAcw=true)]
	public partial class StorageInfoGrabber : global::Com.Zebra.Sdk.Printer.Operations.Internal.PrinterOperationCaresAboutLinkOsVersion {
		/// <summary>
		/// Cached marshalling delegate for Execute. GetExecuteHandler builds it on first request,
		/// and the static field then keeps that same delegate reachable for as long as Java may
		/// call through it.
		/// </summary>
		static Delegate cb_execute;

		/// <summary>
		/// JNI class handle of the Java StorageInfoGrabber class, read from _members. The new
		/// modifier hides the parent's class_ref, so code in this type gets this class rather than
		/// the base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so lookups by name and signature resolve
		/// against the Java StorageInfoGrabber class rather than its parent.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the dispatch boundary. When the
		/// object's runtime type is a managed subclass, the InvokeVirtual calls below call this
		/// class's Java method non-virtually. An override that calls base therefore does not loop
		/// back into itself.
		/// </summary>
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
		/// Wraps an existing Java object by handle. The transfer value says whether this wrapper
		/// takes over the given reference or leaves it with the caller; the runtime uses this
		/// constructor when it surfaces a Java reference as this type.
		/// </summary>
		protected StorageInfoGrabber (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class member table keyed by the JNI class name. Every accessor below passes it an id
		/// made of the Java member name and its JNI signature, so an id that matches no Java member
		/// fails only when that call runs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/printer/operations/internal/StorageInfoGrabber", typeof (StorageInfoGrabber));

		/// <summary>
		/// Creates a new Java object from a connection, a PrinterLanguage and a LinkOsInformation.
		/// A null argument is not rejected here; it reaches the Java constructor as a null
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", "")]
		public unsafe  StorageInfoGrabber (global::Com.Zebra.Sdk.Comm.IConnection? p0, global::Com.Zebra.Sdk.Printer.PrinterLanguage? p1, global::Com.Zebra.Sdk.Printer.LinkOsInformation? p2) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this wrapper, for
			// example when Java created the object and the runtime built the wrapper around it.
			// Going on would create a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments sit in a stack buffer sized for the three parameters. Each interface
				// argument is cast to Java.Lang.Object only to read its JNI handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Creation takes two steps around SetHandle. For this exact type
				// StartCreateInstance builds the object outright. For a managed subclass it only
				// allocates the object, SetHandle binds it and takes over the local reference, and
				// FinishCreateInstance then runs the Java constructor, so callbacks made during
				// construction already find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/PrinterLanguage;Lcom/zebra/sdk/printer/LinkOsInformation;)V", this, __args);
			} finally {
				// KeepAlive holds the argument wrappers until the JNI work is done. Otherwise the
				// garbage collector could finalize them and release their handles while Java is
				// still using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Named as the connector in the Register attribute on Execute. When a managed subclass is
		/// registered with Java, the runtime calls this to obtain the delegate that routes Java's
		/// execute() into n_Execute.
		/// </summary>
		static Delegate GetExecuteHandler ()
		{
			if (cb_execute == null)
				cb_execute = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Execute);
			return cb_execute;
		}

		/// <summary>
		/// Entry point for Java calls to execute() on a subclass instance. The Java this is looked
		/// up with DoNotTransfer because that reference belongs to the calling JNI frame. The
		/// managed Execute, possibly an override, then runs, and the returned list is turned into a
		/// new local reference handed back to Java.
		/// </summary>
		static IntPtr n_Execute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Operations.Internal.StorageInfoGrabber __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Operations.Internal.StorageInfoGrabber> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.ToLocalJniHandle (__this.Execute ());
		}

#pragma warning disable 0169
		/// <summary>
		/// Asks the Java object for its StorageInfo entries. With no parameters, a null argument
		/// pointer is passed, and dispatch is virtual or non-virtual as set by ThresholdType.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::Android.Runtime.Register ("execute", "()Ljava/util/List;", "GetExecuteHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.StorageInfo>? Execute ()
		{
			const string __id = "execute.()Ljava/util/List;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the JavaList wrapper, so the
			// wrapper releases it instead of leaving it to pile up in the JNI frame.
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.StorageInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
#pragma warning restore 0169
	}
}
namespace Com.Zebra.Sdk.Printer.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/CsvPrinterHelper", DoNotGenerateAcw=true)]
	public partial class CsvPrinterHelper : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the Java CsvPrinterHelper class; it hides the class_ref of
		/// Java.Lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime's member lookups at the Java CsvPrinterHelper class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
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
		/// Wraps an existing Java CsvPrinterHelper by handle, with ownership of the reference set
		/// by transfer.
		/// </summary>
		protected CsvPrinterHelper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java CsvPrinterHelper class; both static helpers below resolve
		/// their methods through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/printer/internal/CsvPrinterHelper", typeof (CsvPrinterHelper));

		/// <summary>
		/// Creates a Java CsvPrinterHelper through its no-argument constructor. It skips creation
		/// in the same way when a Java object is already bound, and passes a null argument pointer.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CsvPrinterHelper () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Static call taking an array of FieldDescriptionData, an array of strings and an int
		/// array, and returning a new int array from Java. Each managed array is first copied into
		/// a new Java array, and a null array is passed as a Java null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::Android.Runtime.Register ("extractFdsByColumnHeading", "([Lcom/zebra/sdk/printer/FieldDescriptionData;[Ljava/lang/String;[I)[I", "")]
		public static unsafe int[]? ExtractFdsByColumnHeading (global::Com.Zebra.Sdk.Printer.FieldDescriptionData[]? p0, string[]? p1, int[]? p2)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("extractFdsByColumnHeading.([Lcom/zebra/sdk/printer/FieldDescriptionData;[Ljava/lang/String;[I)[I", __args);
				// GetArray copies the Java int[] result into a managed int[] and, through
				// TransferLocalRef, frees the returned local reference. A Java null yields null.
				return (int[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// The finally block runs whether the call returns or throws. It copies each
				// non-null Java array back into its managed array, so elements Java changed become
				// visible to the caller, and then deletes the local reference. For example, if
				// Java stores 7 at index 0 of the third array, p2[0] reads 7 afterwards. A null
				// argument had no Java array, so it is skipped.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// Keeps the managed arrays and their element wrappers reachable until the
				// copy-back above has finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Static call that passes a string array to the Java method and returns its java.util.Map
		/// of strings to strings. The array goes in and is copied back afterwards exactly as in
		/// ExtractFdsByColumnHeading.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::Android.Runtime.Register ("parseSingleLineFormat", "([Ljava/lang/String;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string>? ParseSingleLineFormat (string[]? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseSingleLineFormat.([Ljava/lang/String;)Ljava/util/Map;", __args);
				// The Java Map is returned as a JavaDictionary of string to string. That wrapper
				// takes over the returned local reference, and a Java null gives null.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
namespace Com.Zebra.Sdk.Printer.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/DZHeader", DoNotGenerateAcw=true)]
	public partial class DZHeader : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the Java DZHeader class, read from _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime's member lookups at the Java DZHeader class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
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
		/// Wraps an existing Java DZHeader by handle, with ownership of the reference set by
		/// transfer.
		/// </summary>
		protected DZHeader (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java DZHeader class, used by GetHeader to find getHeader by its
		/// signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/printer/internal/DZHeader", typeof (DZHeader));

		/// <summary>
		/// Static call that passes a byte array, a string and two booleans to Java and returns the
		/// byte array Java builds from them. The two flags are passed through as JNI booleans
		/// unchanged; their meaning is set on the Java side.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::Android.Runtime.Register ("getHeader", "([BLjava/lang/String;ZZ)[B", "")]
		public static unsafe byte[]? GetHeader (byte[]? p0, string? p1, bool p2, bool p3)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			// The string becomes a new Java string local reference. It is deleted in finally
			// whether or not it was created from null, and it needs no copy-back.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHeader.([BLjava/lang/String;ZZ)[B", __args);
				// GetArray copies the Java byte[] result into a new managed byte[] and frees the
				// returned local reference. A null Java result gives null.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Any change Java made to the input bytes is copied back into p0 before the Java
				// array is freed, so the caller sees the array as Java left it.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
namespace Com.Zebra.Sdk.Printer.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/FileUtilA", DoNotGenerateAcw=true)]
	public abstract partial class FileUtilA : global::Java.Lang.Object, global::Com.Zebra.Sdk.Device.IFileUtil {
		/// <summary>
		/// One cached marshalling delegate per overridable Java method. The two retrieveFileNames
		/// overloads and the two sendFileContents overloads each get their own field because their
		/// JNI signatures differ. Each field is filled lazily by the handler method named in its
		/// Register attribute.
		/// </summary>
		static Delegate cb_extractFilePropertiesFromDirResult_Ljava_lang_String_;
		static Delegate cb_getFileConnection_Ljava_lang_String_;
		static Delegate cb_retrieveFileNames;
		static Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
		static Delegate cb_retrieveFilePropertiesFromPrinter;
		static Delegate cb_sendFileContents_Ljava_lang_String_;
		static Delegate cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		static Delegate cb_retrieveObjectsProperties;
#pragma warning disable 0169
		/// <summary>
		/// Abstract, with no managed body, so a concrete subclass supplies the file-name list. Java
		/// calls to retrieveFileNames() reach that subclass through n_RetrieveFileNames.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveFileNames", "()[Ljava/lang/String;", "GetRetrieveFileNamesHandler")]
		public abstract string[]? RetrieveFileNames ();
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Overload taking a string array. Java calls reach it through
		/// n_RetrieveFileNames_arrayLjava_lang_String_, which copies the argument in before the
		/// call and back out after it.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveFileNames", "([Ljava/lang/String;)[Ljava/lang/String;", "GetRetrieveFileNames_arrayLjava_lang_String_Handler")]
		public abstract string[]? RetrieveFileNames (string[]? p0);
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Abstract list of PrinterObjectProperties. Java calls arrive through
		/// n_RetrieveObjectsProperties, which turns the returned managed list into a Java List
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("retrieveObjectsProperties", "()Ljava/util/List;", "GetRetrieveObjectsPropertiesHandler")]
		public abstract global::System.Collections.Generic.IList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>? RetrieveObjectsProperties ();
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java instance field printerConnection, of type Connection, directly
		/// by name and signature rather than through a Java getter or setter. A subclass can use it
		/// to get or replace the connection stored on the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("printerConnection")]
		protected global::Com.Zebra.Sdk.Comm.IConnection PrinterConnection {
			get {
				const string __id = "printerConnection.Lcom/zebra/sdk/comm/Connection;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field value arrives as a local reference, and GetObject takes it over so it
				// is released with the wrapper. A field holding null yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Comm.IConnection> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "printerConnection.Lcom/zebra/sdk/comm/Connection;";
				// The setter makes a temporary local reference for the value and stores it into
				// the field, where the Java object keeps its own reference. It then deletes the
				// temporary in finally, even if SetValue throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle of the Java FileUtilA class; it hides the class_ref of
		/// Java.Lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime's member lookups at the Java FileUtilA class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Sets FileUtilA as the dispatch boundary. Because the type is abstract, every managed
		/// instance is a subclass, so the virtual wrappers below call this class's Java methods
		/// non-virtually.
		/// </summary>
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
		/// Wraps an existing Java FileUtilA by handle, with ownership of the reference set by
		/// transfer.
		/// </summary>
		protected FileUtilA (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java FileUtilA class, shared by the constructor, the field accessor
		/// and every method wrapper below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/zebra/sdk/printer/internal/FileUtilA", typeof (FileUtilA));

		/// <summary>
		/// Creates the Java object around a connection; a null connection reaches Java as a null
		/// reference. Since the C# type is abstract, this constructor only runs from a subclass, so
		/// StartCreateInstance sees the subclass type.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;)V", "")]
		public unsafe  FileUtilA (global::Com.Zebra.Sdk.Comm.IConnection? p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, for example when Java itself
			// created the instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/zebra/sdk/comm/Connection;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/zebra/sdk/comm/Connection;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Returns the delegate that lets Java's extractFilePropertiesFromDirResult reach a managed
		/// override. It is created on first use and reused afterwards.
		/// </summary>
		static Delegate GetExtractFilePropertiesFromDirResult_Ljava_lang_String_Handler ()
		{
			if (cb_extractFilePropertiesFromDirResult_Ljava_lang_String_ == null)
				cb_extractFilePropertiesFromDirResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExtractFilePropertiesFromDirResult_Ljava_lang_String_);
			return cb_extractFilePropertiesFromDirResult_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string without taking the caller's
		/// reference. It then calls the managed method and returns the resulting properties list as
		/// a new local reference, or a null reference when the result is null.
		/// </summary>
		static IntPtr n_ExtractFilePropertiesFromDirResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ExtractFilePropertiesFromDirResult (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Passes a string to the Java method and wraps the PrinterFilePropertiesList it returns.
		/// The string becomes a temporary Java string, deleted in finally whether the call returns
		/// or throws.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::Android.Runtime.Register ("extractFilePropertiesFromDirResult", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/PrinterFilePropertiesList;", "GetExtractFilePropertiesFromDirResult_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList? ExtractFilePropertiesFromDirResult (string? p0)
		{
			const string __id = "extractFilePropertiesFromDirResult.(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/PrinterFilePropertiesList;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the cached delegate that routes Java's getFileConnection to a managed override,
		/// creating it on first use.
		/// </summary>
		static Delegate GetGetFileConnection_Ljava_lang_String_Handler ()
		{
			if (cb_getFileConnection_Ljava_lang_String_ == null)
				cb_getFileConnection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFileConnection_Ljava_lang_String_);
			return cb_getFileConnection_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the other string callbacks. The result is a managed interface wrapper,
		/// converted back to a Java reference through its handle.
		/// </summary>
		static IntPtr n_GetFileConnection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetFileConnection (p0));
		}

#pragma warning disable 0169
		/// <summary>
		/// Protected, so only this class and its subclasses call it. It passes a string and wraps
		/// the returned Java file-connection object as the managed interface type; a Java null
		/// gives null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::Android.Runtime.Register ("getFileConnection", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/ZebraFileConnection;", "GetGetFileConnection_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Com.Zebra.Sdk.Printer.Internal.IZebraFileConnection? GetFileConnection (string? p0)
		{
			const string __id = "getFileConnection.(Ljava/lang/String;)Lcom/zebra/sdk/printer/internal/ZebraFileConnection;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.IZebraFileConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the cached delegate for the parameterless retrieveFileNames, creating it on
		/// first use.
		/// </summary>
		static Delegate GetRetrieveFileNamesHandler ()
		{
			if (cb_retrieveFileNames == null)
				cb_retrieveFileNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveFileNames);
			return cb_retrieveFileNames;
		}

		/// <summary>
		/// Turns the string array returned by the subclass's RetrieveFileNames into a new Java
		/// String[] for the caller. A null result becomes a Java null.
		/// </summary>
		static IntPtr n_RetrieveFileNames (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames ());
		}

		/// <summary>
		/// Returns the cached delegate for the retrieveFileNames overload that takes a string
		/// array.
		/// </summary>
		static Delegate GetRetrieveFileNames_arrayLjava_lang_String_Handler ()
		{
			if (cb_retrieveFileNames_arrayLjava_lang_String_ == null)
				cb_retrieveFileNames_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RetrieveFileNames_arrayLjava_lang_String_);
			return cb_retrieveFileNames_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java array into a managed string array, calls the managed overload,
		/// then copies the managed array back into the Java array. Elements the override replaced
		/// therefore reach the Java caller: if it sets p0[1] to "x", the caller's array holds "x"
		/// at index 1. The returned array is built before that copy-back.
		/// </summary>
		static IntPtr n_RetrieveFileNames_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = global::Android.Runtime.JNIEnv.NewArray (__this.RetrieveFileNames (p0));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// Returns the cached delegate for retrieveFilePropertiesFromPrinter, creating it on first
		/// use.
		/// </summary>
		static Delegate GetRetrieveFilePropertiesFromPrinterHandler ()
		{
			if (cb_retrieveFilePropertiesFromPrinter == null)
				cb_retrieveFilePropertiesFromPrinter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveFilePropertiesFromPrinter);
			return cb_retrieveFilePropertiesFromPrinter;
		}

		/// <summary>
		/// Runs the managed RetrieveFilePropertiesFromPrinter, possibly an override, and hands its
		/// result to Java as a new local reference.
		/// </summary>
		static IntPtr n_RetrieveFilePropertiesFromPrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RetrieveFilePropertiesFromPrinter ());
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls the Java method with no arguments and wraps the PrinterFilePropertiesList it
		/// returns. Unlike ExtractFilePropertiesFromDirResult, it takes no string argument.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::Android.Runtime.Register ("retrieveFilePropertiesFromPrinter", "()Lcom/zebra/sdk/printer/internal/PrinterFilePropertiesList;", "GetRetrieveFilePropertiesFromPrinterHandler")]
		public virtual unsafe global::Com.Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList? RetrieveFilePropertiesFromPrinter ()
		{
			const string __id = "retrieveFilePropertiesFromPrinter.()Lcom/zebra/sdk/printer/internal/PrinterFilePropertiesList;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.PrinterFilePropertiesList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the cached delegate for the one-argument sendFileContents, creating it on first
		/// use.
		/// </summary>
		static Delegate GetSendFileContents_Ljava_lang_String_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_ == null)
				cb_sendFileContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendFileContents_Ljava_lang_String_);
			return cb_sendFileContents_Ljava_lang_String_;
		}

		/// <summary>
		/// A void callback, so nothing is returned to Java. JNINativeWrapper.CreateDelegate wrapped
		/// this method, so a managed exception from SendFileContents is handled at the JNI boundary
		/// rather than unwinding through Java frames.
		/// </summary>
		static void n_SendFileContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Sends using a single string argument. The call has no result, so success shows only as
		/// returning without an exception.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::Android.Runtime.Register ("sendFileContents", "(Ljava/lang/String;)V", "GetSendFileContents_Ljava_lang_String_Handler")]
		public virtual unsafe void SendFileContents (string? p0)
		{
			const string __id = "sendFileContents.(Ljava/lang/String;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the cached delegate for the sendFileContents overload that takes a progress
		/// monitor.
		/// </summary>
		static Delegate GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler ()
		{
			if (cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ == null)
				cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_);
			return cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		}

		/// <summary>
		/// Resolves the progress monitor to its managed wrapper without taking the caller's
		/// reference; a null monitor stays null.
		/// </summary>
		static void n_SendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Zebra.Sdk.Device.IProgressMonitor? p1 = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Device.IProgressMonitor> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendFileContents (p0, p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Works like the one-argument overload and also passes an IProgressMonitor by its Java
		/// handle, or a null reference when p1 is null. KeepAlive holds the monitor wrapper until
		/// the Java call returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods"), global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Reflection support using JniPeerMembers is preserved by linker analysis, and extended by preserveJniMarshalMethods")]
		[global::Android.Runtime.Register ("sendFileContents", "(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V", "GetSendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_Handler")]
		public virtual unsafe void SendFileContents (string? p0, global::Com.Zebra.Sdk.Device.IProgressMonitor? p1)
		{
			const string __id = "sendFileContents.(Ljava/lang/String;Lcom/zebra/sdk/device/ProgressMonitor;)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the cached delegate for retrieveObjectsProperties, creating it on first use.
		/// </summary>
		static Delegate GetRetrieveObjectsPropertiesHandler ()
		{
			if (cb_retrieveObjectsProperties == null)
				cb_retrieveObjectsProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RetrieveObjectsProperties);
			return cb_retrieveObjectsProperties;
		}

		/// <summary>
		/// Converts the managed list returned by the abstract RetrieveObjectsProperties into a new
		/// Java List local reference. A null list becomes a null reference.
		/// </summary>
		static IntPtr n_RetrieveObjectsProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Zebra.Sdk.Printer.Internal.FileUtilA __this = global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.Internal.FileUtilA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Zebra.Sdk.Printer.PrinterObjectProperties>.ToLocalJniHandle (__this.RetrieveObjectsProperties ());
		}

	}
}
