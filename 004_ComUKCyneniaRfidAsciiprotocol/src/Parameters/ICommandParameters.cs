/*
 * Groups three per-command switches, each held as a TriState: ReadParameters, ResetParameters and
 * TakeNoAction. Each switch has a matching Implements method that takes no arguments and returns a
 * Java boolean (signature ()Z), reporting whether the command supports that switch. This pairing
 * lets a caller ask a command whether a switch applies before setting it. The interface itself
 * does not link the two, so setting a switch on a command whose Implements method returns false is
 * not blocked here.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ICommandParameters']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/ICommandParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker")]
	public interface ICommandParameters : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ICommandParameters']/method[@name='getReadParameters' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ReadParameters {
			// TriState crosses JNI as an object reference
			// (Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;), not as a primitive. The
			// property therefore holds a wrapped Java object rather than a C# bool.
			[Register ("getReadParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetReadParametersHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, UHFAscii")] get;
			// The setter takes the same TriState type and returns void. Whether the command
			// supports this switch can be checked with ImplementsReadParameters.
			[Register ("setReadParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetReadParameters_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ICommandParameters']/method[@name='getResetParameters' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState ResetParameters {
			// ResetParameters follows the same TriState getter and setter pattern as
			// ReadParameters.
			[Register ("getResetParameters", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetResetParametersHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, UHFAscii")] get;
			// Its support can be checked with ImplementsResetParameters.
			[Register ("setResetParameters", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetResetParameters_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ICommandParameters']/method[@name='getTakeNoAction' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState TakeNoAction {
			// TakeNoAction is also a TriState object reference, so it is not a plain flag despite
			// its name.
			[Register ("getTakeNoAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetTakeNoActionHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, UHFAscii")] get;
			// Its support can be checked with ImplementsTakeNoAction.
			[Register ("setTakeNoAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetTakeNoAction_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ICommandParameters']/method[@name='implementsReadParameters' and count(parameter)=0]"
		[Register ("implementsReadParameters", "()Z", "GetImplementsReadParametersHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, UHFAscii")]
		bool ImplementsReadParameters ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ICommandParameters']/method[@name='implementsResetParameters' and count(parameter)=0]"
		[Register ("implementsResetParameters", "()Z", "GetImplementsResetParametersHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, UHFAscii")]
		bool ImplementsResetParameters ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ICommandParameters']/method[@name='implementsTakeNoAction' and count(parameter)=0]"
		[Register ("implementsTakeNoAction", "()Z", "GetImplementsTakeNoActionHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ICommandParametersInvoker, UHFAscii")]
		bool ImplementsTakeNoAction ();
	}
}
