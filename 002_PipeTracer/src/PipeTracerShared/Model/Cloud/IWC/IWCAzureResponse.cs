/*
 * JSON shapes for mill certificate responses. IWCAzureResponse wraps a status code, a message, an
 * error list and an IWCDataModel. The IWCDataModel holds the certificate list, a message log and
 * paging details. Each Certificate links a URC to a certificate number, dataset, PDF fields and a
 * unique id, and here ReceptionDate is parsed as a DateTime rather than kept as text. IWCResponse
 * is a separate small shape that links a URC and certificate id to a partial URL.
 */
using PipeTracerShared.Model.Cloud;
using System;
using System.Collections.Generic;

namespace PipeTracerShared.Model.Cloud.IWC
{

	public class IWCResponse
	{
		public string MillTestCertificatePartialUrl { get; set; }
		public string URC { get; set; }
		public string CertificateId { get; set; }
	}

	public class IWCAzureResponse
	{
		public int StatusCode { get; set; }
		public string Message { get; set; }
		public IWCDataModel DataModel { get; set; }
		public List<object> Errors { get; set; }
	}

	public class IWCDataModel
	{
		public List<Certificate> CertificateList { get; set; }
		public IWCMessageLog MessageLog { get; set; }
		public IWCPagingInfo PaginingInfo { get; set; }
	}

	public class Certificate
	{
		public string CertificateDataSet { get; set; }
		public string CertificateNumber { get; set; }
		public string CertificatePDF { get; set; }
		public DateTime ReceptionDate { get; set; }
		public string URC { get; set; }
		public string UrlCertificatePDF { get; set; }
		public long UniqueId { get; set; }
	}

	public class IWCMessageLog
	{
		public IWCLogItem LogItem { get; set; }
		public int MaximumLogItemSeverityCode { get; set; }
		public int ProcessingResultCode { get; set; }
	}

	public class IWCLogItem
	{
		public string ErrorCode { get; set; }
		public string ErrorDescription { get; set; }
		public int SeverityCode { get; set; }
	}

	public class IWCPagingInfo
	{
		public int PageNumber { get; set; }
		public int PageSize { get; set; }
		public int TotalRecords { get; set; }
	}

}
