/*
 * Exposes a Java class that reads a connection address string and returns its named variables as a
 * string-to-string dictionary. Managed calls to GetVariables cross JNI into the Java method. When
 * a managed subclass overrides that method, Java calls back through
 * n_GetVariables_Ljava_lang_String_. Every member resolves the Java class and its methods through
 * the shared _members table.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Zebra.Sdk.Comm.Internal
{
    [Register("com/zebra/sdk/comm/internal/ZebraUrlParser", DoNotGenerateAcw = true)]
    public class ZebraUrlParser : Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override System.Type ThresholdType
		{
            get { return _members.ManagedPeerType; }
        }

		protected ZebraUrlParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
        public unsafe ZebraUrlParser() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this object and is only attaching
			// its managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Start creates the Java object for the runtime type, SetHandle takes ownership of
			// that local reference, and Finish runs the ()V constructor once the handle exists.
			var __temp = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(__temp.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		static System.Delegate cb_getVariables_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on first request and cached, so later registrations reuse one
		/// instance.
		/// </summary>
		static System.Delegate GetGetVariables_Ljava_lang_String_Handler()
		{
			if (cb_getVariables_Ljava_lang_String_ == null)
				cb_getVariables_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetVariables_Ljava_lang_String_);
			return cb_getVariables_Ljava_lang_String_;
		}

		/// <summary>
		/// Java runs this when getVariables reaches a managed override. Neither incoming reference
		/// is owned here, and the dictionary goes back as a new local Map reference.
		/// </summary>
		static IntPtr n_GetVariables_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ZebraUrlParser __this = Java.Lang.Object.GetObject<ZebraUrlParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle(__this.GetVariables(p0));
		}
#pragma warning restore 0169


		[Register("getVariables", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetVariables_Ljava_lang_String_Handler")]
		public unsafe virtual global::System.Collections.Generic.IDictionary<string, string> GetVariables(string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getVariables.(Ljava/lang/String;)Ljava/util/Map;", this, __args);
				// TransferLocalRef hands the returned Map's local reference to the wrapper, which
				// releases it.
				return JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				// The Java copy of p0 is deleted here even when the call throws.
				JNIEnv.DeleteLocalRef(native_p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers("com/zebra/sdk/comm/internal/ZebraUrlParser", typeof(ZebraUrlParser));
	}
}
