/*
 * Exception type with no message or data, recognized only by its type.
 */
using System;

namespace PipeTracer
{
    public class SendTallyCloudException : Exception
    {
        public SendTallyCloudException()
        {

        }
    }
}
