/*
 * Exception raised with a message only; adds no members of its own.
 */
using System;

namespace PipeTracerShared.Exceptions
{
	public class CyneniaException : Exception
	{
		public CyneniaException(string message) : base(message)
		{
		}
	}
}
