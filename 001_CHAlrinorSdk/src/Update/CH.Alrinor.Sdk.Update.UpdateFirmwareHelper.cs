/*
 * Wraps a Java helper that is built from a byte buffer and hands out its contents as UpdateData
 * items. Each item carries a byte block, an offset, a data length and a CRC value, and the helper
 * also exposes a block size and a CRC for the whole buffer. Every property read or write is a live
 * call into Java, so nothing is cached on the managed side and every byte[] that crosses over is a
 * copy. UpdateData is an inner Java class, so creating one needs its enclosing helper. It can also
 * be subclassed in C#: its virtual members are paired with callback connectors that route Java
 * calls into managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace CH.Alrinor.Sdk.Update {
	[global::Android.Runtime.Register ("ch/alrinor/sdk/update/UpdateFirmwareHelper", DoNotGenerateAcw=true)]
	public sealed class UpdateFirmwareHelper : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper.UpdateData']"
		[global::Android.Runtime.Register ("ch/alrinor/sdk/update/UpdateFirmwareHelper$UpdateData", DoNotGenerateAcw=true)]
		public class UpdateData : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the inner class. Its Java name uses '$' between the outer and inner
			/// class names, which is how the JVM names nested classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/update/UpdateFirmwareHelper$UpdateData", typeof (UpdateData));

			/// <summary>
			/// Cached delegates for Java-to-managed callbacks, one per overridable member. Each is
			/// built on first request by its Get...Handler method and then reused, so the same
			/// delegate stays registered and is not collected.
			/// </summary>
			static Delegate cb_getCrc;
			static Delegate cb_setCrc_I;
			static Delegate cb_getDataLength;
			static Delegate cb_getOffset;
			static Delegate cb_getBlock;
			static Delegate cb_setBlock_arrayB;
			static Delegate cb_setDataLenght_I;
			static Delegate cb_setoffset_I;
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
			/// Protected so managed subclasses and the runtime can wrap an existing Java reference
			/// without creating a new object.
			/// </summary>
			protected UpdateData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper.UpdateData']/constructor[@name='UpdateFirmwareHelper.UpdateData' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.update.UpdateFirmwareHelper']]"
			[global::Android.Runtime.Register (".ctor", "(Lch/alrinor/sdk/update/UpdateFirmwareHelper;)V", "")]
			public unsafe UpdateData (global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Builds the constructor signature from the enclosing class's JNI name: one
				// parameter of the outer class type and a void return. This form is required
				// because an inner Java class receives its outer instance as the first constructor
				// argument.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";

				// Returns early when this wrapper already has a Java peer, leaving that object as
				// it is.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// The helper becomes the enclosing instance of the new Java object. Passing
					// null sends a null reference and is not checked here.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Passing this.GetType() means a managed subclass gets a Java object of its
					// own registered Java type, not plain UpdateData. For a subclass, that object
					// is only allocated at this point.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Finishes construction with the same signature and arguments. For a subclass,
					// this is where the Java constructor runs on the object allocated above; for
					// UpdateData itself, construction already happened.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (__self);
				}
			}

			/// <summary>
			/// Creates the getCrc callback delegate on first request and returns the cached one
			/// afterwards; the runtime asks for it when a subclass overrides Crc.
			/// </summary>
			static Delegate GetGetCrcHandler ()
			{
				if (cb_getCrc == null)
					cb_getCrc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCrc);
				return cb_getCrc;
			}

			static int n_GetCrc (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the managed wrapper for the Java object. DoNotTransfer is used because
				// the reference belongs to the Java caller and must not be released here.
				global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Reads the virtual property, so a C# override of Crc answers the Java call.
				return __this.Crc;
			}

			static Delegate GetSetCrc_IHandler ()
			{
				if (cb_setCrc_I == null)
					cb_setCrc_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCrc_I);
				return cb_setCrc_I;
			}

			static void n_SetCrc_I (IntPtr jnienv, IntPtr native__this, int crc)
			{
				global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Assigns through the virtual setter, so an override of Crc receives the value
				// Java passed.
				__this.Crc = crc;
			}

			/// <summary>
			/// Virtual so a managed subclass can override it. The base accessors call getCrc and
			/// setCrc on the Java object, and the Register attributes name the connectors that
			/// route Java calls back here when the property is overridden.
			/// </summary>
			public virtual unsafe int Crc {
				[global::Android.Runtime.Register ("getCrc", "()I", "GetGetCrcHandler")]
				get {
					const string __id = "getCrc.()I";
					// Java int and C# int are both signed 32-bit, so the value passes as is. A CRC
					// with its top bit set, such as 0xFFFFFFFF, reads here as -1.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
				[global::Android.Runtime.Register ("setCrc", "(I)V", "GetSetCrc_IHandler")]
				set {
					const string __id = "setCrc.(I)V";
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			#pragma warning disable 0169
			static Delegate GetGetDataLengthHandler ()
			{
				if (cb_getDataLength == null)
					cb_getDataLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDataLength);
				return cb_getDataLength;
			}

			static int n_GetDataLength (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Routes a Java getDataLength call into the managed property, so an override can
				// answer it.
				return __this.DataLength;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Read-only here; the value is set through SetDataLenght, whose Register attribute
			/// must keep the Java method's exact spelling.
			/// </summary>
			public virtual unsafe int DataLength {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper.UpdateData']/method[@name='getDataLength' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDataLength", "()I", "GetGetDataLengthHandler")]
				get {
					const string __id = "getDataLength.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			#pragma warning disable 0169
			static Delegate GetGetOffsetHandler ()
			{
				if (cb_getOffset == null)
					cb_getOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOffset);
				return cb_getOffset;
			}

			static int n_GetOffset (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Offset;
			}
			#pragma warning restore 0169

			/// <summary>
			/// Read-only here; Setoffset writes it.
			/// </summary>
			public virtual unsafe int Offset {
				// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper.UpdateData']/method[@name='getOffset' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getOffset", "()I", "GetGetOffsetHandler")]
				get {
					const string __id = "getOffset.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate GetGetBlockHandler ()
			{
				if (cb_getBlock == null)
					cb_getBlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBlock);
				return cb_getBlock;
			}

			static IntPtr n_GetBlock (IntPtr jnienv, IntPtr native__this)
			{
				global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Whatever byte[] the override returns is copied into a new Java array that Java
				// receives; a null return yields a null Java array.
				return JNIEnv.NewArray (__this.GetBlock ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper.UpdateData']/method[@name='getBlock' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBlock", "()[B", "GetGetBlockHandler")]
			public virtual unsafe byte[] GetBlock ()
			{
				const string __id = "getBlock.()[B";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java array into a new managed byte[] and frees the local
					// reference, so editing the result does not change the block held in Java. A
					// 512-byte block costs a 512-byte copy on every call.
					return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}

			static Delegate GetSetBlock_arrayBHandler ()
			{
				if (cb_setBlock_arrayB == null)
					cb_setBlock_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBlock_arrayB);
				return cb_setBlock_arrayB;
			}

			static void n_SetBlock_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_block)
			{
				global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java argument into a managed array and leaves the caller's reference
				// alone (DoNotTransfer).
				byte[] block = (byte[]) JNIEnv.GetArray (native_block, JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.SetBlock (block);
				// After the managed SetBlock runs, any changes it made to the array are copied
				// back into the Java array so the Java caller sees them. This step is skipped when
				// Java passed null.
				if (block != null)
					JNIEnv.CopyArray (block, native_block);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper.UpdateData']/method[@name='setBlock' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[global::Android.Runtime.Register ("setBlock", "([B)V", "GetSetBlock_arrayBHandler")]
			public virtual unsafe void SetBlock (byte[] block)
			{
				const string __id = "setBlock.([B)V";
				// Java cannot see managed arrays, so the block is first copied into a new Java
				// array.
				IntPtr native_block = JNIEnv.NewArray (block);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_block);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Copies any change Java made back into the caller's array, then deletes the
					// local reference. With a null block no Java array was made, so both steps are
					// skipped.
					if (block != null) {
						JNIEnv.CopyArray (native_block, block);
						JNIEnv.DeleteLocalRef (native_block);
					}
					global::System.GC.KeepAlive (block);
				}
			}

			/// <summary>
			/// Connector for setDataLenght. Its name must match the one given in the Register
			/// attribute on SetDataLenght, or the runtime cannot find it.
			/// </summary>
			static Delegate GetSetDataLenght_IHandler ()
			{
				if (cb_setDataLenght_I == null)
					cb_setDataLenght_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDataLenght_I);
				return cb_setDataLenght_I;
			}

			static void n_SetDataLenght_I (IntPtr jnienv, IntPtr native__this, int dataLenght)
			{
				global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual method, so an override receives the length Java passed.
				__this.SetDataLenght (dataLenght);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper.UpdateData']/method[@name='setDataLenght' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setDataLenght", "(I)V", "GetSetDataLenght_IHandler")]
			public virtual unsafe void SetDataLenght (int dataLenght)
			{
				const string __id = "setDataLenght.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dataLenght);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			/// <summary>
			/// Connector for setoffset, named to match the lowercase Java method, as the Register
			/// attribute on Setoffset expects.
			/// </summary>
			static Delegate GetSetoffset_IHandler ()
			{
				if (cb_setoffset_I == null)
					cb_setoffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Setoffset_I);
				return cb_setoffset_I;
			}

			static void n_Setoffset_I (IntPtr jnienv, IntPtr native__this, int offset)
			{
				global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData __this = global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Setoffset (offset);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper.UpdateData']/method[@name='setoffset' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setoffset", "(I)V", "GetSetoffset_IHandler")]
			public virtual unsafe void Setoffset (int offset)
			{
				const string __id = "setoffset.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (offset);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

		}

		/// <summary>
		/// Member table for the outer class, separate from UpdateData's; it resolves getBlockSize,
		/// getNextData and the other calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/update/UpdateFirmwareHelper", typeof (UpdateFirmwareHelper));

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

		internal UpdateFirmwareHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper']/constructor[@name='UpdateFirmwareHelper' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Constructors are not a fast path.")]
		public unsafe UpdateFirmwareHelper (byte[] fileData)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([B)V";
			// Returns early if a Java peer is already attached, before any array is made.
			if (Handle != IntPtr.Zero)
				return;

			// Copies fileData into a new Java array for the constructor; a null array gives a zero
			// handle, so Java receives null.
			IntPtr native_fileData = JNIEnv.NewArray (fileData);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileData);
				// Creates and constructs the Java helper with the copied bytes; the wrapper then
				// takes over the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copies the Java array back into fileData, so any change Java made during
				// construction shows in the caller's array, then frees the local reference. Both
				// steps are skipped for null.
				if (fileData != null) {
					JNIEnv.CopyArray (native_fileData, fileData);
					JNIEnv.DeleteLocalRef (native_fileData);
				}
				global::System.GC.KeepAlive (fileData);
			}
		}


		/// <summary>
		/// Each access goes to Java, so the value is always the Java object's current block size,
		/// never a managed copy.
		/// </summary>
		public unsafe int BlockSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper']/method[@name='getBlockSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBlockSize", "()I", "")]
			get  {
				const string __id = "getBlockSize.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper']/method[@name='setBlockSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setBlockSize", "(I)V", "")]
			set  {
				const string __id = "setBlockSize.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// No range check is done here; 0 or a negative size is sent to Java as given.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only, and fetched from Java on every access.
		/// </summary>
		public unsafe int CrcWholeFileData {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper']/method[@name='getCrcWholeFileData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCrcWholeFileData", "()I", "")]
			get  {
				const string __id = "getCrcWholeFileData.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Reading the property calls getNextData; it is not a field read. The Java method decides
		/// what each call returns, so reading it twice in one step makes two calls.
		/// </summary>
		public unsafe global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData NextData {
			// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper']/method[@name='getNextData' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNextData", "()Lch/alrinor/sdk/update/UpdateFirmwareHelper$UpdateData;", "")]
			get  {
				const string __id = "getNextData.()Lch/alrinor/sdk/update/UpdateFirmwareHelper$UpdateData;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned UpdateData, reusing an existing managed wrapper for the same
				// Java object if there is one; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::CH.Alrinor.Sdk.Update.UpdateFirmwareHelper.UpdateData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper']/method[@name='getFileData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getFileData", "()[B", "")]
		public unsafe byte[] GetFileData ()
		{
			const string __id = "getFileData.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Returns a managed copy of the Java buffer, so a 10 KB buffer means a 10 KB copy on
			// each call. Changes to the copy do not reach Java; SetFileData is the way to send
			// data back.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.update']/class[@name='UpdateFirmwareHelper']/method[@name='setFileData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("setFileData", "([B)V", "")]
		public unsafe void SetFileData (byte[] fileData)
		{
			const string __id = "setFileData.([B)V";
			// Copies the new data into a Java array; the Java helper receives that array, not the
			// managed one.
			IntPtr native_fileData = JNIEnv.NewArray (fileData);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileData);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Copies any change Java made back to fileData and frees the local reference;
				// there is nothing to do for a null array.
				if (fileData != null) {
					JNIEnv.CopyArray (native_fileData, fileData);
					JNIEnv.DeleteLocalRef (native_fileData);
				}
				global::System.GC.KeepAlive (fileData);
			}
		}

	}
}
