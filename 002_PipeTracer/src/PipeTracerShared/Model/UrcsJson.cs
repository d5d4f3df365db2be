/*
 * Carries the same URC list and error text as the XML Response, with each URC wrapped in its own
 * object.
 */
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
    public class ResponseUrcsJson
    {
        
        public List<UrcStruct> urcStruct { get; set; }
        public string errors { get; set; }
    }

    public class UrcStruct
    {
        public string urc { get; set; }
    }
}
