/*
 * Exception whose Message always starts with "Invalid tally name", with any given detail appended
 * after ". ", as in "Invalid tally name. Too long".
 */
using System;

namespace PipeTracerShared.Model
{
    public class TallyNameException : Exception
    {
        string _message = "Invalid tally name";

        public TallyNameException() {}

        public TallyNameException(string message)
        {
            this._message += ". " + message;
        }

        public override string Message => _message;
    }
}
