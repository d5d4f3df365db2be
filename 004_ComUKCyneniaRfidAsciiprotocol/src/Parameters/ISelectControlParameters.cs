/*
 * Holds the control half of a select filter: which SelectAction is applied and which SelectTarget
 * it applies to. The mask that picks the tags, namely bank, offset, length and data, is kept
 * separately in ISelectMaskParameters. The two interfaces share no members, so a command that uses
 * both must expose each one.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ISelectControlParameters']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/ISelectControlParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParametersInvoker")]
	public interface ISelectControlParameters : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ISelectControlParameters']/method[@name='getSelectAction' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectAction SelectAction {
			// SelectAction crosses JNI as a reference to the Java SelectAction enumeration type,
			// so the C# property holds a wrapped Java object.
			[Register ("getSelectAction", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;", "GetGetSelectActionHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParametersInvoker, UHFAscii")] get;
			// The setter takes a SelectAction reference and returns void.
			[Register ("setSelectAction", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectAction;)V", "GetSetSelectAction_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SelectAction_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ISelectControlParameters']/method[@name='getSelectTarget' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.SelectTarget SelectTarget {
			// SelectTarget has its own enumeration type, distinct from the QueryTarget type in
			// IQueryParameters, so values of the two cannot be swapped.
			[Register ("getSelectTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;", "GetGetSelectTargetHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParametersInvoker, UHFAscii")] get;
			// The setter takes a SelectTarget reference and returns nothing.
			[Register ("setSelectTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/SelectTarget;)V", "GetSetSelectTarget_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_SelectTarget_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectControlParametersInvoker, UHFAscii")] set;
		}
	}
}
