/*
 * Exception raised with a message only; adds no members of its own.
 */
using System;

namespace PipeTracerShared.Exceptions
{
	public class DataBaseException : Exception
	{
		public DataBaseException(string message) : base(message) { }
	}
}
