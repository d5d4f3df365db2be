/*
 * Maps a SOAP response for XmlSerializer. Envelope leads to Body, then to the certificate query
 * response, which holds a certificate list, a message log and paging info. Every element name and
 * namespace must match the incoming XML exactly. If an element does not match, the serializer
 * skips it and the property stays null. Because of that, callers should null-check each level
 * before going deeper.
 */
using System.Xml.Serialization;

namespace PipeTracerShared.Model.Cloud.IWC
{
    [XmlRoot(ElementName = "LogItem", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
    public class LogItem
    {
        /// <summary>
        /// Codes are kept as strings. Comparing severity or result codes as numbers needs parsing
        /// first.
        /// </summary>
        [XmlElement(ElementName = "ErrorCode", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string ErrorCode { get; set; }
        [XmlElement(ElementName = "ErrorDescription", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string ErrorDescription { get; set; }
        [XmlElement(ElementName = "SeverityCode", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string SeverityCode { get; set; }
    }

    /// <summary>
    /// XmlRoot on these inner types only counts when a type is serialized as the document root.
    /// When a type is reached through a parent property, the XmlElement on that property sets the
    /// name and namespace.
    /// </summary>
    [XmlRoot(ElementName = "MessageLog", Namespace = "http://tempuri.org/")]
    public class MessageLog
    {
        [XmlElement(ElementName = "LogItem", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public LogItem LogItem { get; set; }
        [XmlElement(ElementName = "MaximumLogItemSeverityCode", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string MaximumLogItemSeverityCode { get; set; }
        [XmlElement(ElementName = "ProcessingResultCode", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string ProcessingResultCode { get; set; }
    }

    /// <summary>
    /// The spelling PaginingInfo is the element name the serializer matches. Changing it in
    /// ElementName would stop this element from being read.
    /// </summary>
    [XmlRoot(ElementName = "PaginingInfo", Namespace = "http://tempuri.org/")]
    public class PaginingInfo
    {
        /// <summary>
        /// Page number, page size and total records arrive as text and must be parsed before any
        /// arithmetic.
        /// </summary>
        [XmlElement(ElementName = "PageNumber", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string PageNumber { get; set; }
        [XmlElement(ElementName = "PageSize", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string PageSize { get; set; }
        [XmlElement(ElementName = "TotalRecords", Namespace = "http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts")]
        public string TotalRecords { get; set; }
    }

    [XmlRoot(ElementName = "RetrieveCertificateByAttributesQryRsp", Namespace = "http://tempuri.org/")]
    public class RetrieveCertificateByAttributesQryRsp
    {
        [XmlElement(ElementName = "CertificateList", Namespace = "http://tempuri.org/")]
        public CertificateList CertificateList { get; set; }
        [XmlElement(ElementName = "MessageLog", Namespace = "http://tempuri.org/")]
        public MessageLog MessageLog { get; set; }
        [XmlElement(ElementName = "PaginingInfo", Namespace = "http://tempuri.org/")]
        public PaginingInfo PaginingInfo { get; set; }
    }

    [XmlRoot(ElementName = "Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Body
    {
        [XmlElement(ElementName = "RetrieveCertificateByAttributesQryRsp", Namespace = "http://tempuri.org/")]
        public RetrieveCertificateByAttributesQryRsp RetrieveCertificateByAttributesQryRsp { get; set; }
    }

    /// <summary>
    /// The outermost type, so an XmlSerializer built for Envelope reads the whole response
    /// document.
    /// </summary>
    [XmlRoot(ElementName = "Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Envelope
    {
        [XmlElement(ElementName = "Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
        public Body Body { get; set; }
    }

}
