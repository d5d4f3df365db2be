/*
 * Declares the C# side of a set of Java interfaces from an RFID ASCII protocol library, so that
 * managed code can implement or call them through the Xamarin.Android bridge. Each interface pairs
 * a Java type name with an invoker type named in its Register attribute. Each member carries its
 * Java method name, its JNI signature and a connector string naming the handler getter used to
 * bind calls. One interface feeds received text lines to a responder and one exposes a parsed
 * response. The rest are single-method callbacks for barcodes, response start and end, file lines,
 * switch states and transponders.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Responders
{
    /// <summary>
    /// The empty second argument leaves the type-level connector blank. The third names the invoker
    /// type the runtime uses to wrap a Java object that implements this interface without a managed
    /// peer.
    /// </summary>
    [Register("com/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponderInvoker")]
    public interface IAsciiCommandResponder : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The Java getter isResponseFinished has no setter, so the binding surfaces it as a
        /// read-only C# property.
        /// </summary>
        bool IsResponseFinished
        {
            // "()Z" is the JNI signature of a method that takes no arguments and returns a Java
            // boolean, which maps to the C# bool getter.
            [Register("isResponseFinished", "()Z", "GetIsResponseFinishedHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponderInvoker, UHFAscii")]
            get;
        }

        [Register("clearLastResponse", "()V", "GetClearLastResponseHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponderInvoker, UHFAscii")]
        void ClearLastResponse();

        /// <summary>
        /// "(Ljava/lang/String;Z)Z" means a Java String and a boolean go in and a boolean comes
        /// out. The names p0 and p1 are the binding's positional parameter names.
        /// </summary>
        [Register("processReceivedLine", "(Ljava/lang/String;Z)Z", "GetProcessReceivedLine_Ljava_lang_String_ZHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponderInvoker, UHFAscii")]
        bool ProcessReceivedLine(string p0, bool p1);
    }

    [Register("com/uk/cynenia/rfid/asciiprotocol/responders/IAsciiResponse", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiResponseInvoker")]
    public interface IAsciiResponse : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        string ErrorCode
        {
            // "Ljava/lang/String;" as the return descriptor maps the Java String result to a C#
            // string.
            [Register("getErrorCode", "()Ljava/lang/String;", "GetGetErrorCodeHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiResponseInvoker, UHFAscii")]
            get;
        }

        bool IsSuccessful
        {
            [Register("isSuccessful", "()Z", "GetIsSuccessfulHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiResponseInvoker, UHFAscii")]
            get;
        }

        IList<string> Messages
        {
            // The JNI descriptor only says java.util.List and carries no element type, so the
            // string element typing rests on this binding declaration alone.
            [Register("getMessages", "()Ljava/util/List;", "GetGetMessagesHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiResponseInvoker, UHFAscii")]
            get;
        }

        IList<string> Parameters
        {
            [Register("getParameters", "()Ljava/util/List;", "GetGetParametersHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiResponseInvoker, UHFAscii")]
            get;
        }

        IList<string> Response
        {
            [Register("getResponse", "()Ljava/util/List;", "GetGetResponseHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiResponseInvoker, UHFAscii")]
            get;
        }

    }

    [Register("com/uk/cynenia/rfid/asciiprotocol/responders/IBarcodeReceivedDelegate", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IBarcodeReceivedDelegateInvoker")]
    public interface IBarcodeReceivedDelegate : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// "(Ljava/lang/String;)V" takes one Java String and returns void, matching a callback with
        /// no result.
        /// </summary>
        [Register("barcodeReceived", "(Ljava/lang/String;)V", "GetBarcodeReceived_Ljava_lang_String_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IBarcodeReceivedDelegateInvoker, UHFAscii")]
        void BarcodeReceived(string p0);
    }

    [Register("com/uk/cynenia/rfid/asciiprotocol/responders/ICommandResponseLifecycleDelegate", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ICommandResponseLifecycleDelegateInvoker")]
    public interface ICommandResponseLifecycleDelegate : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Both lifecycle callbacks use "()V", taking nothing and returning nothing.
        /// </summary>
        [Register("responseBegan", "()V", "GetResponseBeganHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ICommandResponseLifecycleDelegateInvoker, UHFAscii")]
        void ResponseBegan();

        [Register("responseEnded", "()V", "GetResponseEndedHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ICommandResponseLifecycleDelegateInvoker, UHFAscii")]
        void ResponseEnded();
    }

    [Register("com/uk/cynenia/rfid/asciiprotocol/responders/IFileLineReceivedDelegate", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IFileLineReceivedDelegateInvoker")]
    public interface IFileLineReceivedDelegate : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("fileLineReceived", "(Ljava/lang/String;Z)V", "GetFileLineReceived_Ljava_lang_String_ZHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IFileLineReceivedDelegateInvoker, UHFAscii")]
        void FileLineReceived(string p0, bool p1);
    }

    [Register("com/uk/cynenia/rfid/asciiprotocol/responders/ISwitchStateReceivedDelegate", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ISwitchStateReceivedDelegateInvoker")]
    public interface ISwitchStateReceivedDelegate : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The parameter is a Java class from the enumerations package, so the descriptor spells
        /// out its full slash-separated path between L and the semicolon.
        /// </summary>
        [Register("switchStateReceived", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SwitchState;)V", "GetSwitchStateReceived_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SwitchState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ISwitchStateReceivedDelegateInvoker, UHFAscii")]
        void SwitchStateReceived(Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SwitchState p0);
    }

    [Register("com/uk/cynenia/rfid/asciiprotocol/responders/ITransponderReceivedDelegate", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ITransponderReceivedDelegateInvoker")]
    public interface ITransponderReceivedDelegate : Android.Runtime.IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The descriptor pairs a TransponderData object from this same responders package with a
        /// Java boolean, mirrored here as TransponderData and bool.
        /// </summary>
        [Register("transponderReceived", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/TransponderData;Z)V", "GetTransponderReceived_Lcom_uk_cynenia_rfid_asciiprotocol_responders_TransponderData_ZHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.ITransponderReceivedDelegateInvoker, UHFAscii")]
        void TransponderReceived(TransponderData p0, bool p1);
    }
}
