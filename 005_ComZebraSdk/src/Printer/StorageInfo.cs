/*
 * Exposes a Java object that holds one storage area's details: drive letter, drive type, free
 * bytes and persistence. These are public Java fields, not methods, so every property reads or
 * writes the Java field through JNI on each access. Nothing is cached on the managed side, so a
 * change made from Java shows up on the next read. The parameterless constructor creates a new
 * Java instance; the protected one wraps an existing instance.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Java.Interop;

namespace Com.Zebra.Sdk.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/StorageInfo", DoNotGenerateAcw=true)]
	public class StorageInfo : global::Java.Lang.Object {

		/// <summary>
		/// Field accessors below look up their targets in this table by "name.signature" keys.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/zebra/sdk/printer/StorageInfo", typeof (StorageInfo));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected StorageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']/field[@name='bytesFree']"
		[Register ("bytesFree")]
		public long BytesFree {
			get {
				// "J" is the JNI code for a 64-bit `long`, which maps directly to a C# `long`.
				return _members.InstanceFields.GetInt64Value ("bytesFree.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("bytesFree.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']/field[@name='driveLetter']"
		[Register ("driveLetter")]
		public char DriveLetter {
			get {
				// "C" is a 16-bit Java `char`, the same width as a C# `char`, so it passes
				// unchanged.
				return _members.InstanceFields.GetCharValue ("driveLetter.C", this);
			}
			set {
				_members.InstanceFields.SetValue ("driveLetter.C", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']/field[@name='driveType']"
		[Register ("driveType")]
		public global::Com.Zebra.Sdk.Printer.DriveType DriveType {
			get {
				// The object read returns a local reference that the `DriveType` wrapper takes
				// over; a null Java field becomes a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Zebra.Sdk.Printer.DriveType> (_members.InstanceFields.GetObjectValue ("driveType.Lcom/zebra/sdk/printer/DriveType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Makes a temporary local reference for the new value (zero for null) and releases
				// it after the store, because the Java field keeps its own reference to the
				// object.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("driveType.Lcom/zebra/sdk/printer/DriveType;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']/field[@name='isPersistent']"
		[Register ("isPersistent")]
		public bool IsPersistent {
			get {
				// "Z" is the JNI code for `boolean`.
				return _members.InstanceFields.GetBooleanValue ("isPersistent.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isPersistent.Z", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='StorageInfo']/constructor[@name='StorageInfo' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StorageInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skip creation when a Java peer is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				const string __id = "()V";
				// No arguments are passed, because the Java constructor's signature "()V" takes
				// none.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

	}
}
