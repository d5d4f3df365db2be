/*
 * Exception raised with a message only; adds no members of its own.
 */
using System;

namespace PipeTracerShared.Exceptions
{
	public class BuildBundleException : Exception
	{
		public BuildBundleException(string message) : base(message)
		{
		}
	}
}
