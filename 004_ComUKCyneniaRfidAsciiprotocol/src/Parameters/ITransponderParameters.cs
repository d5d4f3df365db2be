/*
 * Marks the commands whose replies report transponders (inventory, read and write memory, lock,
 * kill). The Java TransponderParameters helpers take such a command to append its transponder
 * reply options to a command line, parse them back, or reset them to their defaults.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='ITransponderParameters']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/ITransponderParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.ITransponderParametersInvoker")]
	public interface ITransponderParameters : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
