/*
 * Holds the anti-collision settings as a pair: which QAlgorithm is used and an integer QValue.
 * Both are readable and writable through separate Java getter and setter methods joined into C#
 * properties.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IQAlgorithmParameters']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/IQAlgorithmParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParametersInvoker")]
	public interface IQAlgorithmParameters : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IQAlgorithmParameters']/method[@name='getQAlgorithm' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QAlgorithm QAlgorithm {
			// QAlgorithm crosses JNI as a reference to the bound enumeration class. The C#
			// property type must stay matched to the Java type named in this signature for the
			// method to be found.
			[Register ("getQAlgorithm", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;", "GetGetQAlgorithmHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParametersInvoker, UHFAscii")] get;
			// The setter takes the QAlgorithm reference and returns void.
			[Register ("setQAlgorithm", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QAlgorithm;)V", "GetSetQAlgorithm_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_QAlgorithm_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IQAlgorithmParameters']/method[@name='getQValue' and count(parameter)=0]"
		int QValue {
			// QValue is a plain Java int, read with ()I. This interface sets no range on it.
			[Register ("getQValue", "()I", "GetGetQValueHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParametersInvoker, UHFAscii")] get;
			// The setter takes an int and returns void. Nothing here links it to the chosen
			// QAlgorithm, so the two can be set independently.
			[Register ("setQValue", "(I)V", "GetSetQValue_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQAlgorithmParametersInvoker, UHFAscii")] set;
		}
	}
}
