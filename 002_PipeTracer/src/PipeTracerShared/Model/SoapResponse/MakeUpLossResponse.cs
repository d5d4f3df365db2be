/*
 * Reply of the make-up-loss SOAP service (mul.svc, AuxProdAttrValueMReq): its attributes by code.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PipeTracerShared.Model.SoapResponse.MakeUpLossResponse
{
    /// <summary>
    /// The root must be a SOAP 1.1 Envelope element in the envelope namespace, or deserialization
    /// fails.
    /// </summary>
    [XmlRoot(ElementName = "Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Envelope
    {
        [XmlElement(ElementName = "Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
        public Body Body { get; set; }
    }

    public class Body
    {
        /// <summary>
        /// The reply element is matched only within its service namespace.
        /// </summary>
        [XmlElement(ElementName = "AuxProdAttrValueMRes", Namespace = "urn:quadebex.com:ILEGACYPRODATTRIB:GetAuxProdAttrValue")]
        public AuxProdAttrValueMRes AuxProdAttrValueMRes { get; set; }
    }

    public class AuxProdAttrValueMRes
    {
        /// <summary>
        /// The Attributes children carry no namespace. Each repeated element is added to this list.
        /// </summary>
        [XmlElement(ElementName = "Attributes", Namespace = "")]
        public List<Attributes> Attributes { get; set; }
    }

    public class Attributes
    {
        /// <summary>
        /// The Code text must be a whole number, or deserialization fails.
        /// </summary>
        [XmlElement(ElementName = "Code")]
        public int Code { get; set; }
    }
}
