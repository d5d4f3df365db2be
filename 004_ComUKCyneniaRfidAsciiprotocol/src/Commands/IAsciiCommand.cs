/*
 * Describes what every reader command exposes to C# callers: the text line it sends, its name, how
 * long a caller may block waiting for it, and the responder used when it runs synchronously. Each
 * member is tied to a Java method by name and JNI signature. Calls pass through a handler on
 * IAsciiCommandInvoker in the UHFAscii assembly, which moves them between the .NET and Java
 * runtimes. Implementations are Java peers, which is why the interface also extends IJavaObject,
 * IJavaPeerable and IDisposable.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Commands
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/interface[@name='IAsciiCommand']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/commands/IAsciiCommand", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.IAsciiCommandInvoker")]
	public interface IAsciiCommand : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/interface[@name='IAsciiCommand']/method[@name='getCommandLine' and count(parameter)=0]"
		string CommandLine {
			// The signature ()Ljava/lang/String; means the Java method returns a String, which
			// arrives as a C# string. There is no setter, so callers can read the line but cannot
			// assign it through this interface.
			[Register ("getCommandLine", "()Ljava/lang/String;", "GetGetCommandLineHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.IAsciiCommandInvoker, UHFAscii")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/interface[@name='IAsciiCommand']/method[@name='getCommandName' and count(parameter)=0]"
		string CommandName {
			// Like CommandLine, this property only has a getter and returns a Java String.
			[Register ("getCommandName", "()Ljava/lang/String;", "GetGetCommandNameHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.IAsciiCommandInvoker, UHFAscii")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/interface[@name='IAsciiCommand']/method[@name='getMaxSynchronousWaitTime' and count(parameter)=0]"
		double MaxSynchronousWaitTime {
			// The signature ()D returns a Java double, so the wait time is a floating-point value
			// rather than an integer count. This interface does not fix its unit.
			[Register ("getMaxSynchronousWaitTime", "()D", "GetGetMaxSynchronousWaitTimeHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.IAsciiCommandInvoker, UHFAscii")] get;
			// The signature (D)V takes a double and returns nothing. The Java getter and setter
			// are separate methods, joined here into one C# property.
			[Register ("setMaxSynchronousWaitTime", "(D)V", "GetSetMaxSynchronousWaitTime_DHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.IAsciiCommandInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.commands']/interface[@name='IAsciiCommand']/method[@name='getSynchronousCommandResponder' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Responders.IAsciiCommandResponder SynchronousCommandResponder {
			// The responder crosses JNI as an object reference of the Java IAsciiCommandResponder
			// type, not as a primitive, so the C# value wraps that Java object.
			[Register ("getSynchronousCommandResponder", "()Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;", "GetGetSynchronousCommandResponderHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.IAsciiCommandInvoker, UHFAscii")] get;
			// The setter takes the responder by reference and returns void. Apart from
			// MaxSynchronousWaitTime, it is the only writable member of this interface.
			[Register ("setSynchronousCommandResponder", "(Lcom/uk/cynenia/rfid/asciiprotocol/responders/IAsciiCommandResponder;)V", "GetSetSynchronousCommandResponder_Lcom_uk_cynenia_rfid_asciiprotocol_responders_IAsciiCommandResponder_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Commands.IAsciiCommandInvoker, UHFAscii")] set;
		}
	}
}
