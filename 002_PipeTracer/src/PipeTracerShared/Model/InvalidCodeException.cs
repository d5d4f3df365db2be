/*
 * Exception whose Message is a fixed text about an unexpected code format, plus any given detail.
 * The field classes pass the field name and the underlying error's message.
 */
using System;
namespace PipeTracerShared.Model
{
    public class InvalidCodeException : Exception
    {
        private string _message = "This code does not have the format expected. Please make sure of what you are trying to decode.";

        public InvalidCodeException()
        {
        }
        public InvalidCodeException(string message)
        {
            this._message += " " + message;
        }

        public override string Message
        {
            get { return this._message; }
        }
    }
}
