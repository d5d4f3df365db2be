/*
 * Exception raised with a message only; adds no members of its own.
 */
using System;

namespace PipeTracerShared.Exceptions
{
	public class SSPUserDoesNotExistException : Exception
	{
		public SSPUserDoesNotExistException(string message) : base(message)
		{
		}
	}
}
