/*
 * XML shapes read with XmlSerializer for a certificate lookup. A CertificateList root holds one
 * CertificateByAttributeContract with the certificate number, the CertificatePDF text and the
 * reception date, all as strings. The root and the inner elements use different XML namespaces.
 * Each element must keep the namespace given here, because XmlSerializer matches elements by both
 * name and namespace.
 */
using System.Xml.Serialization;

namespace PipeTracerShared.Model.Cloud.IWC
{
    [XmlRoot("CertificateByAttributeContract", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
    public class CertificateByAttributeContract
    {

        [XmlElement(ElementName = "CertificateNumber", Namespace= "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string CertificateNumber { get; set; }

        [XmlElement(ElementName = "CertificatePDF", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string CertificatePDF { get; set; }

        [XmlElement(ElementName = "ReceptionDate", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string ReceptionDate { get; set; }
    }

    [XmlRoot(ElementName = "CertificateList", Namespace = "http://tempuri.org/")]
    public class CertificateList
    {

        [XmlElement(ElementName = "CertificateByAttributeContract", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public CertificateByAttributeContract CertificateByAttributeContract { get; set; }
    }
}
