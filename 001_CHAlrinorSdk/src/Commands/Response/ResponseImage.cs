/*
 * Wraps a Java ResponseImage object that carries camera image bytes and the crosshair position on
 * that image. GetImageBytes returns the image as a managed byte array converted from the Java
 * array, and two methods returning short give the crosshair coordinates. These are methods rather
 * than properties, and each call is a separate JNI round trip, so a caller needing the image and
 * both coordinates makes three calls.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace CH.Alrinor.Sdk.Commands.Response {
	// Metadata.xml XPath class reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseImage']"
	[global::Android.Runtime.Register ("ch/alrinor/sdk/commands/response/ResponseImage", DoNotGenerateAcw=true)]
	public sealed class ResponseImage : Response {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// All three reads resolve their Java methods through this table by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/alrinor/sdk/commands/response/ResponseImage", typeof (ResponseImage));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ResponseImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseImage']/constructor[@name='ResponseImage' and count(parameter)=1 and parameter[1][@type='ch.alrinor.sdk.Types.Commands']]"
		[Register (".ctor", "(Lch/alrinor/sdk/Types$Commands;)V", "")]
		public unsafe ResponseImage (global::CH.Alrinor.Sdk.Types.Commands command)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object already exists for this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((((object) command) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lch/alrinor/sdk/Types$Commands;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (command);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseImage']/method[@name='getImageBytes' and count(parameter)=0]"
		[Register ("getImageBytes", "()[B", "")]
		public unsafe byte[] GetImageBytes ()
		{
			// GetArray reads the Java byte[] into a new managed array and releases the local
			// reference. Calling it again repeats the whole transfer, so a large image is best
			// fetched once.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getImageBytes.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseImage']/method[@name='getxCoordinateCrosshair' and count(parameter)=0]"
		[Register ("getxCoordinateCrosshair", "()S", "")]
		public unsafe short GetxCoordinateCrosshair ()
		{
			// Returns the Java short unchanged; because the value is an int16, coordinates above
			// 32767 cannot be represented.
			return _members.InstanceMethods.InvokeAbstractInt16Method ("getxCoordinateCrosshair.()S", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.alrinor.sdk.commands.response']/class[@name='ResponseImage']/method[@name='getyCoordinateCrosshair' and count(parameter)=0]"
		[Register ("getyCoordinateCrosshair", "()S", "")]
		public unsafe short GetyCoordinateCrosshair ()
		{
			// Read separately from the x coordinate, with the same short range.
			return _members.InstanceMethods.InvokeAbstractInt16Method ("getyCoordinateCrosshair.()S", this, null);
		}

	}
}
