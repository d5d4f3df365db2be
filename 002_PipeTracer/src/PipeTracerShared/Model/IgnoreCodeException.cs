/*
 * Exception whose Message is a fixed text saying the code was deliberately ignored, with any given
 * detail appended after a space.
 */
using System;
namespace PipeTracerShared.Model
{
    public class IgnoreCodeException : Exception
    {
        private string _message = "This code is malformed and ignored on purpose.";

		public IgnoreCodeException()
		{
		}
        public IgnoreCodeException(string message)
        {
            this._message += " " + message;
        }

        public override string Message
        {
            get { return this._message; }
        }
    }
}
