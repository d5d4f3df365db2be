/*
 * Carries three query settings, QuerySelect, QuerySession and QueryTarget, each typed by its own
 * bound enumeration class. Every setting pairs a Java getter and setter under one C# property, and
 * the three are independent: setting one does not touch the others at this level.
 */
using System;
using Android.Runtime;


namespace Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IQueryParameters']"
	[Register ("com/uk/cynenia/rfid/asciiprotocol/parameters/IQueryParameters", "", "Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker")]
	public interface IQueryParameters : IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IQueryParameters']/method[@name='getQuerySelect' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySelect QuerySelect {
			// QuerySelect is returned as an object reference of the Java QuerySelect enumeration
			// type, not as an int, so the C# property wraps a Java object.
			[Register ("getQuerySelect", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;", "GetGetQuerySelectHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, UHFAscii")] get;
			// The setter takes the same QuerySelect type and returns void.
			[Register ("setQuerySelect", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySelect;)V", "GetSetQuerySelect_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_QuerySelect_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IQueryParameters']/method[@name='getQuerySession' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QuerySession QuerySession {
			// QuerySession uses its own enumeration type, so a QuerySelect or QueryTarget value
			// cannot be assigned here.
			[Register ("getQuerySession", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;", "GetGetQuerySessionHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, UHFAscii")] get;
			// The setter takes a QuerySession reference and returns nothing.
			[Register ("setQuerySession", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QuerySession;)V", "GetSetQuerySession_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_QuerySession_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, UHFAscii")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.uk.cynenia.rfid.asciiprotocol.parameters']/interface[@name='IQueryParameters']/method[@name='getQueryTarget' and count(parameter)=0]"
		global::Com.UK.Cynenia.Rfid.Asciiprotocol.Enumerations.QueryTarget QueryTarget {
			// QueryTarget follows the same object-reference pattern, with its own QueryTarget
			// type.
			[Register ("getQueryTarget", "()Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;", "GetGetQueryTargetHandler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, UHFAscii")] get;
			// The setter takes a QueryTarget reference and returns void.
			[Register ("setQueryTarget", "(Lcom/uk/cynenia/rfid/asciiprotocol/enumerations/QueryTarget;)V", "GetSetQueryTarget_Lcom_uk_cynenia_rfid_asciiprotocol_enumerations_QueryTarget_Handler:Com.UK.Cynenia.Rfid.Asciiprotocol.Parameters.IQueryParametersInvoker, UHFAscii")] set;
		}
	}
}
