/*
 * Exception whose message always starts with "Invalid tag length", with any given detail appended
 * after ". ".
 */
using System;

namespace PipeTracerShared.Model
{
    public class InvalidTagLengthException : Exception
    {
        private string _message = "Invalid tag length";
        public InvalidTagLengthException()
        {
        }

        public InvalidTagLengthException(string message)
        {
            _message += ". " + message;
        }

        public override string Message => _message;
    }
}
