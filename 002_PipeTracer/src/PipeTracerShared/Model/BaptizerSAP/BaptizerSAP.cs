/*
 * XmlSerializer mappings for a SOAP reply carrying commercial product attributes. Envelope wraps
 * Body, which holds either a purchase-order or a sales-order reply element. Each reply nests
 * MessageBody, ProductAttributes and a list of ProductAttribute records, plus a MessageLog with a
 * result code. The reply elements are namespace-qualified, while their children are declared with
 * an empty namespace so they bind to unqualified elements.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace PipeTracerShared.Model.BaptizerSAP
{
    [XmlRoot(ElementName = "ProductAttribute")]
    public class ProductAttribute
    {
        /// <summary>
        /// All attribute fields are strings, so codes keep any leading zeros or letters exactly as
        /// sent.
        /// </summary>
        [XmlElement(ElementName = "AttributeId")]
        public string AttributeId { get; set; }
        [XmlElement(ElementName = "AttributeDesc")]
        public string AttributeDesc { get; set; }
        [XmlElement(ElementName = "CommercialCode")]
        public string CommercialCode { get; set; }
        [XmlElement(ElementName = "DSTCode")]
        public string DSTCode { get; set; }
    }

    [XmlRoot(ElementName = "ProductAttributes")]
    public class ProductAttributes
    {
        /// <summary>
        /// XmlElement on the list maps each repeated ProductAttribute child straight into it, with
        /// no extra wrapper element.
        /// </summary>
        [XmlElement(ElementName = "ProductAttribute")]
        public List<ProductAttribute> ProductAttribute { get; set; }
    }

    [XmlRoot(ElementName = "MessageBody")]
    public class MessageBody
    {
        [XmlElement(ElementName = "ProductAttributes")]
        public ProductAttributes ProductAttributes { get; set; }
    }

    [XmlRoot(ElementName = "MessageLog")]
    public class MessageLog
    {
        /// <summary>
        /// Kept as raw text; nothing in these types interprets the code.
        /// </summary>
        [XmlElement(ElementName = "ProcessingResultCode")]
        public string ProcessingResultCode { get; set; }
    }

    [XmlRoot(ElementName = "CommercialProdAttrByPurchaseOrderMRsp", Namespace = "urn:quadebex.com:05-OfferToCash:20-Commercialization")]
    public class CommercialProdAttrByPurchaseOrderMRsp
    {
        /// <summary>
        /// Namespace "" makes these children match unqualified elements, even though their parent
        /// element is qualified.
        /// </summary>
        [XmlElement(ElementName = "MessageBody", Namespace = "")]
        public MessageBody MessageBody { get; set; }
        [XmlElement(ElementName = "MessageLog", Namespace = "")]
        public MessageLog MessageLog { get; set; }
        /// <summary>
        /// Attributes in the xmlns namespace capture the namespace declarations named nm and prx as
        /// their URI strings.
        /// </summary>
        [XmlAttribute(AttributeName = "nm", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Nm { get; set; }
        [XmlAttribute(AttributeName = "prx", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Prx { get; set; }
    }

    /// <summary>
    /// Same members as the purchase-order reply; only the element name differs.
    /// </summary>
    [XmlRoot(ElementName = "CommercialProdAttrBySalesOrderMRsp", Namespace = "urn:quadebex.com:05-OfferToCash:20-Commercialization")]
    public class CommercialProdAttrBySalesOrderMRsp
    {
        [XmlElement(ElementName = "MessageBody", Namespace = "")]
        public MessageBody MessageBody { get; set; }
        [XmlElement(ElementName = "MessageLog", Namespace = "")]
        public MessageLog MessageLog { get; set; }
        [XmlAttribute(AttributeName = "nm", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Nm { get; set; }
        [XmlAttribute(AttributeName = "prx", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Prx { get; set; }
    }

    /// <summary>
    /// Whichever reply element is absent from the XML is left null.
    /// </summary>
    [XmlRoot(ElementName = "Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Body
    {
        [XmlElement(ElementName = "CommercialProdAttrByPurchaseOrderMRsp", Namespace = "urn:quadebex.com:05-OfferToCash:20-Commercialization")]
        public CommercialProdAttrByPurchaseOrderMRsp CommercialProdAttrByPurchaseOrderMRsp { get; set; }
        [XmlElement(ElementName = "CommercialProdAttrBySalesOrderMRsp", Namespace = "urn:quadebex.com:05-OfferToCash:20-Commercialization")]
        public CommercialProdAttrBySalesOrderMRsp CommercialProdAttrBySalesOrderMRsp { get; set; }
        [XmlAttribute(AttributeName = "urn", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string Urn { get; set; }
    }

    [XmlRoot(ElementName = "Envelope", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
    public class Envelope
    {
        [XmlElement(ElementName = "Header", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
        public string Header { get; set; }
        [XmlElement(ElementName = "Body", Namespace = "http://schemas.xmlsoap.org/soap/envelope/")]
        public Body Body { get; set; }
        /// <summary>
        /// Captures the SOAP namespace declaration on the envelope as its URI text.
        /// </summary>
        [XmlAttribute(AttributeName = "SOAP", Namespace = "http://www.w3.org/2000/xmlns/")]
        public string SOAP { get; set; }
    }

}
