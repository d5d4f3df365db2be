/*
 * Exposes a single setting, the reader's output power, as a read-write int property mapped onto
 * the Java methods getOutputPower and setOutputPower.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IAntennaParameters']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/IAntennaParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IAntennaParametersInvoker")]
	public interface IAntennaParameters : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IAntennaParameters']/method[@name='getOutputPower' and count(parameter)=0]"
		int OutputPower {
			[Register ("getOutputPower", "()I", "GetGetOutputPowerHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IAntennaParametersInvoker, UHFAscii")] get;
			[Register ("setOutputPower", "(I)V", "GetSetOutputPower_IHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IAntennaParametersInvoker, UHFAscii")] set;
		}
	}
}
