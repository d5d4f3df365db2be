/*
 * Describes a region of tag memory for a command: which bank, where the region starts, how long it
 * is, and the bytes involved. Bank, Offset and Length are properties. The bytes move through the
 * separate methods GetData and SetData, bound to Java getData ()[B and setData ([B)V, so each call
 * passes a Java byte array that is converted to or from a C# byte[]. The interface does not check
 * that the array's size agrees with Length; keeping the two consistent is up to whoever sets them.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IDatabankParameters']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/IDatabankParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker")]
	public interface IDatabankParameters : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IDatabankParameters']/method[@name='getBank' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.Databank Bank {
			// Bank is a Databank object reference. This is the same type that
			// ISelectMaskParameters uses for SelectBank, so one bank value can serve both
			// interfaces.
			[Register ("getBank", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;", "GetGetBankHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, UHFAscii")] get;
			// The setter takes a Databank reference and returns void.
			[Register ("setBank", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/Databank;)V", "GetSetBank_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_Databank_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IDatabankParameters']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()[B", "GetGetDataHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, UHFAscii")]
		byte[] GetData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IDatabankParameters']/method[@name='getLength' and count(parameter)=0]"
		int Length {
			// Length is a plain Java int. This interface fixes neither its unit nor a valid range,
			// and it does not reject negative values.
			[Register ("getLength", "()I", "GetGetLengthHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, UHFAscii")] get;
			// The signature (I)V means the setter takes an int and returns nothing. Changing
			// Length does not resize the array held for GetData and SetData, since the two are
			// separate members.
			[Register ("setLength", "(I)V", "GetSetLength_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IDatabankParameters']/method[@name='getOffset' and count(parameter)=0]"
		int Offset {
			// Offset is also a plain int, with no unit or range fixed by this interface.
			[Register ("getOffset", "()I", "GetGetOffsetHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, UHFAscii")] get;
			// The setter takes an int and returns void. It is independent of Bank, Length and the
			// data, so it can be set in any order relative to them.
			[Register ("setOffset", "(I)V", "GetSetOffset_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IDatabankParameters']/method[@name='setData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setData", "([B)V", "GetSetData_arrayBHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IDatabankParametersInvoker, UHFAscii")]
		void SetData (byte[] p0);
	}
}
