/*
 * Exception raised with a message only; adds no members of its own.
 */
using System;

namespace PipeTracerShared.Exceptions
{
	public class SSPUserAlreadyExistInTheGroup : Exception
	{
		public SSPUserAlreadyExistInTheGroup(string message) : base(message)
		{
		}
	}
}
