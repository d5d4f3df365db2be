/*
 * Describes what runs commands on a reader: executing a command object, or sending a raw command
 * line. AsciiCommander implements it.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol']/interface[@name='IAsciiCommandExecuting']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/IAsciiCommandExecuting", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.IAsciiCommandExecutingInvoker")]
	public interface IAsciiCommandExecuting : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol']/interface[@name='IAsciiCommandExecuting']/method[@name='executeCommand' and count(parameter)=1 and parameter[1][@type='com.uk.cynenia.rfid.asciiprotocol.commands.IAsciiCommand']]"
		[Register ("executeCommand", "(Lcom/uk/cynenia/rfid/asciiprotocol/commands/IAsciiCommand;)V", "GetExecuteCommand_Lcom_uk_cynenia_rfid_asciiprotocol_commands_IAsciiCommand_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.IAsciiCommandExecutingInvoker, UHFAscii")]
		void ExecuteCommand (global::Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.IAsciiCommand command);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol']/interface[@name='IAsciiCommandExecuting']/method[@name='send' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("send", "(Ljava/lang/String;)V", "GetSend_Ljava_lang_String_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.IAsciiCommandExecutingInvoker, UHFAscii")]
		void Send (string line);
	}
}
