/*
 * Describes the mask part of a select filter: the memory bank it looks in, where it starts, how
 * long it is, and the data to compare. It mirrors IDatabankParameters with one difference:
 * SelectData is a Java String, while IDatabankParameters carries its data as a byte array. All
 * four settings are independent read-write properties, and the interface does not check that
 * SelectData agrees with SelectLength.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ISelectMaskParameters']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/ISelectMaskParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker")]
	public interface ISelectMaskParameters : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ISelectMaskParameters']/method[@name='getSelectBank' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank SelectBank {
			// SelectBank uses the same Databank type as Bank in IDatabankParameters, passed as an
			// object reference.
			[Register ("getSelectBank", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "GetGetSelectBankHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, UHFAscii")] get;
			// The setter takes a Databank reference and returns void.
			[Register ("setSelectBank", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", "GetSetSelectBank_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_Databank_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ISelectMaskParameters']/method[@name='getSelectData' and count(parameter)=0]"
		string SelectData {
			// The signature ()Ljava/lang/String; returns the mask data as text, not bytes, so it
			// reaches C# as a string rather than a byte[].
			[Register ("getSelectData", "()Ljava/lang/String;", "GetGetSelectDataHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, UHFAscii")] get;
			// The setter takes a String and returns void. Its format is not checked by this
			// interface.
			[Register ("setSelectData", "(Ljava/lang/String;)V", "GetSetSelectData_Ljava_lang_String_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ISelectMaskParameters']/method[@name='getSelectLength' and count(parameter)=0]"
		int SelectLength {
			// SelectLength is a plain Java int, with no unit or range fixed here.
			[Register ("getSelectLength", "()I", "GetGetSelectLengthHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, UHFAscii")] get;
			// The setter takes an int and returns void. It does not change SelectData, since the
			// two are set separately.
			[Register ("setSelectLength", "(I)V", "GetSetSelectLength_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ISelectMaskParameters']/method[@name='getSelectOffset' and count(parameter)=0]"
		int SelectOffset {
			// SelectOffset is also a plain int, independent of SelectBank and SelectLength.
			[Register ("getSelectOffset", "()I", "GetGetSelectOffsetHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, UHFAscii")] get;
			// The setter takes an int and returns nothing.
			[Register ("setSelectOffset", "(I)V", "GetSetSelectOffset_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ISelectMaskParametersInvoker, UHFAscii")] set;
		}
	}
}
