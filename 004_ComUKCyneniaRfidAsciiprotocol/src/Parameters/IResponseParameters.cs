/*
 * Holds two options that shape what a command's response includes or triggers: IncludeDateTime and
 * UseAlert. Each is a TriState, the same type ICommandParameters uses for its switches, read and
 * written through paired Java methods under one C# property.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IResponseParameters']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/IResponseParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParametersInvoker")]
	public interface IResponseParameters : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IResponseParameters']/method[@name='getIncludeDateTime' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState IncludeDateTime {
			// IncludeDateTime is a TriState object reference rather than a bool, following the
			// same signature pattern as the switches in ICommandParameters.
			[Register ("getIncludeDateTime", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetIncludeDateTimeHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParametersInvoker, UHFAscii")] get;
			// The setter takes a TriState and returns void.
			[Register ("setIncludeDateTime", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetIncludeDateTime_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IResponseParameters']/method[@name='getUseAlert' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.TriState UseAlert {
			// UseAlert is also a TriState reference and is independent of IncludeDateTime.
			[Register ("getUseAlert", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;", "GetGetUseAlertHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParametersInvoker, UHFAscii")] get;
			// The setter takes a TriState and returns nothing.
			[Register ("setUseAlert", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/TriState;)V", "GetSetUseAlert_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_TriState_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IResponseParametersInvoker, UHFAscii")] set;
		}
	}
}
