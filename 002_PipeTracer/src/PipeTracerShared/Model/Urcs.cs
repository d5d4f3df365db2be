/*
 * Describes the XML reply shape for XmlSerializer: a Response root holding a URCStruct element and
 * Errors text.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PipeTracerShared.Model
{
    [XmlRoot(ElementName = "URCStruct")]
    public class URCStruct
    {

        /// <summary>
        /// Each repeated URC element becomes one list entry.
        /// </summary>
        [XmlElement(ElementName = "URC")]
        public List<string> URC { get; set; }
    }

    [XmlRoot(ElementName = "Response")]
    public class Response
    {

        [XmlElement(ElementName = "URCStruct")]
        public URCStruct URCStruct { get; set; }

        [XmlElement(ElementName = "Errors")]
        public string Errors { get; set; }
    }
}
