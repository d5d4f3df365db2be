/*
 * Exception whose Message is a fixed text saying the code version does not exist, with any given
 * detail appended after a space.
 */
using System;

namespace PipeTracerShared.Model
{
	public class InvalidVersionException : Exception
	{
		private string _message = "The code version doesn't exist.";

		public InvalidVersionException()
		{
		}
		public InvalidVersionException(string message)
		{
			this._message += " " + message;
		}

		public override string Message
		{
			get { return this._message; }
		}
	}
}
