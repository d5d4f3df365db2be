/*
 * Wraps a Java live-image object, a subclass of the image wrapper, and exposes a frame counter,
 * corrected and uncorrected horizontal and vertical angles, an orientation, and a timestamp split
 * into seconds and nanoseconds. SetLiveImageData passes a raw byte array to the Java object. Every
 * property getter calls into Java on each read, and nothing is cached on the managed side. The
 * class is sealed and has no override callbacks, so every call goes straight to Java.
 */
using System;
using System.Runtime;
using Android.Runtime;
using Java.Interop;

namespace CH.Alrinor.Sdk.Commands {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']"
	[global::Android.Runtime.Register("ch/alrinor/sdk/commands/LiveImage", DoNotGenerateAcw=true)]
	public sealed class LiveImage : global::CH.Alrinor.Sdk.Commands.Image {
		/// <summary>
		/// Hides Image.class_ref so lookups through this type target the live-image class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java live-image reference; only code in this assembly and the runtime
		/// can use it.
		/// </summary>
		internal LiveImage (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by all instances; caches the live-image class and its method lookups by
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ch/alrinor/sdk/commands/LiveImage", typeof (LiveImage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']/constructor[@name='LiveImage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LiveImage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// Skips creation when a Java object is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Same two-step creation as the base class, but with this runtime type, so the Java
			// object made is a live image.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']/method[@name='getCounter' and count(parameter)=0]"
		public unsafe int Counter {
			// Read-only: no setter is bound, and each read makes a fresh JNI call.
			[Register ("getCounter", "()I", "")]
			get {
				const string __id = "getCounter.()I";
			
				// Dispatches through the Java virtual table, so the live image's own getter runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']/method[@name='getHorizontalAngleCorrected' and count(parameter)=0]"
		public unsafe double HorizontalAngleCorrected {
			[Register ("getHorizontalAngleCorrected", "()D", "")]
			get {
				const string __id = "getHorizontalAngleCorrected.()D";
			
				// Corrected and uncorrected angles come from separate Java getters and arrive as
				// doubles without conversion.
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']/method[@name='getHorizontalAngleNotCorrected' and count(parameter)=0]"
		public unsafe double HorizontalAngleNotCorrected {
			[Register ("getHorizontalAngleNotCorrected", "()D", "")]
			get {
				const string __id = "getHorizontalAngleNotCorrected.()D";
			
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']/method[@name='getOrientation' and count(parameter)=0]"
		public unsafe short Orientation {
			[Register ("getOrientation", "()S", "")]
			get {
				const string __id = "getOrientation.()S";
			
				// Orientation arrives as a 16-bit short, so it can hold values from -32768 to
				// 32767.
				var __rm = _members.InstanceMethods.InvokeAbstractInt16Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']/method[@name='getTimeNanoseconds' and count(parameter)=0]"
		public unsafe int TimeNanoseconds {
			[Register ("getTimeNanoseconds", "()I", "")]
			get {
				const string __id = "getTimeNanoseconds.()I";
			
				// Holds only the nanosecond part; it pairs with TimeSeconds, which is read by a
				// separate JNI call.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']/method[@name='getTimeSeconds' and count(parameter)=0]"
		public unsafe int TimeSeconds {
			[Register ("getTimeSeconds", "()I", "")]
			get {
				const string __id = "getTimeSeconds.()I";
			
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']/method[@name='getVerticalAngleCorrected' and count(parameter)=0]"
		public unsafe double VerticalAngleCorrected {
			[Register ("getVerticalAngleCorrected", "()D", "")]
			get {
				const string __id = "getVerticalAngleCorrected.()D";
			
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']/method[@name='getVerticalAngleNotCorrected' and count(parameter)=0]"
		public unsafe double VerticalAngleNotCorrected {
			[Register ("getVerticalAngleNotCorrected", "()D", "")]
			get {
				const string __id = "getVerticalAngleNotCorrected.()D";
			
				var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands']/class[@name='LiveImage']/method[@name='setLiveImageData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setLiveImageData", "([B)V", "")]
		public unsafe void SetLiveImageData (byte[] data)
		{
			const string __id = "setLiveImageData.([B)V";
			// Copies data into a new Java byte array; a null array is passed to Java as null.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Copies back any change the Java method made to the array, then frees the local
				// reference; skipped for null.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				GC.KeepAlive (data);
			}
		}
	}
}
