/*
 * Holds the certificate, tube-list and master-data service calls together with the helpers they
 * share. Each remote operation has a SOAP variant that reads credentials from Settings and an
 * _Azure variant that first gets a bearer token from GetToken_TDP and posts JSON to URL_BASE_TDP.
 * Callback-based posts are bridged to tasks through a TaskCompletionSource that the success or
 * error callback completes, and both callbacks record timing through AnalyticsLogCallWebService.
 * Certificate lookups yield a partial URL and an id, the inputs the two download methods take.
 * SyncMasterData runs the sync steps one after another.
 */
using System;
using System.Text;
using System.Net;
using Newtonsoft.Json;

using PipeTracerShared.Utilities;
using PipeTracerShared.Model;
using System.Collections.Generic;
using PipeTracer.Interfaces;
using Xamarin.Forms;
using Humanizer;
using System.Linq;
using System.IO;
using Xamarin.Essentials;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.Cloud.IWC;
using PipeTracerShared.Model.Token;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace PipeTracerShared.Services
{
	public partial class WSClient : HttpClient
	{
		#region Analytics

		/// <summary>
		/// Sends one analytics event named after the call, carrying the URL, the start and end
		/// times to the millisecond, and the elapsed time from DateDiff.
		/// </summary>
		private static void AnalyticsLogCallWebService(string nameServices, DateTime init, DateTime end, string serviceUrl)
		{
		   Dictionary<string, string> details = new Dictionary<string, string>
			{
				{ "Url", serviceUrl},
				{ "Init Time", init.ToString("yyyy-MM-dd H:mm:ss.fff") },
				{ "End Time", end.ToString("yyyy-MM-dd H:mm:ss.fff") },
				{ "Duration", DateDiff(init, end) }
			};

			FirebaseLogger.LogEvent(nameServices, details);
		}

		/// <summary>
		/// Elapsed time in milliseconds as text; a call from 10:00:00.000 to 10:00:01.250 gives
		/// "1250", and an end before the start gives a negative value.
		/// </summary>
		private static string DateDiff(DateTime dateInit, DateTime dateEnd)
		{
			return dateEnd.Subtract(dateInit).TotalMilliseconds.ToString();
		}

		#endregion

		#region Endpoints authentication
		/// <summary>
		/// Builds a one-entry header list for HTTP Basic authentication: "user:password" is
		/// ASCII-encoded and Base64'd, so user "a" with password "b" gives "Basic YTpi". Non-ASCII
		/// characters become '?' before encoding. A new list is returned on every call, so callers
		/// can append headers, as GetMillTestCertificateUrl does.
		/// </summary>
		private static List<KeyValuePair<string, string>> GetBasicAuthenticationHeader(string user, string password)
		{
			// HttpRequestHeader.Authorization.ToString() yields the header name "Authorization".
			string key = HttpRequestHeader.Authorization.ToString();
			string value = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(string.Format("{0}:{1}", user, password)));

			return new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>(key, value)
			};
		}

		/// <summary>
		/// This and the following wrappers differ only in the Settings keys that hold the user and
		/// password.
		/// </summary>
		private static List<KeyValuePair<string, string>> GetCloudServiceAuthenticationHeader()
		{
			string user = Settings.GetString("!SERVICES_USER");
			string password = Settings.GetString("!SERVICES_PASSWORD");

			return GetBasicAuthenticationHeader(user, password);
		}

		private static List<KeyValuePair<string, string>> GetDBServiceAuthenticationHeader()
		{
			string user = Settings.GetString("!DB_FILE_URL_USER");
			string password = Settings.GetString("!DB_FILE_URL_PASSWORD");

			return GetBasicAuthenticationHeader(user, password);
		}

		private static List<KeyValuePair<string, string>> GetIWCServiceAuthenticationHeader()
		{
			string user = Settings.GetString("!IWC_SERVICE_USER");
			string password = Settings.GetString("!IWC_SERVICE_PASS");

			return GetBasicAuthenticationHeader(user, password);
		}

		private static List<KeyValuePair<string, string>> GetF5AuthenticationHeader()
		{
			string user = Settings.GetString("!F5_PF_SERVICE_USER");
			string password = Settings.GetString("!F5_PF_SERVICE_PASS");

			return GetBasicAuthenticationHeader(user, password);
		}
		#endregion

		/// <summary>
		/// Upserts every repository listed by remote config; none are removed here. Runs only with
		/// internet access, and any exception is logged instead of thrown, so SyncMasterData
		/// carries on.
		/// </summary>
		public static async Task SyncRepositories()
		{
			List<Repository> repositories = null;

			if (Connectivity.NetworkAccess == NetworkAccess.Internet)
			{
				try
				{
					// The first '|'-separated SETTINGS_FIREBASE entry containing
					// SYNC_REPOSITORIES_KEY is used, or null if none matches.
					string repositoriesEnviroment = Settings.GetString("SETTINGS_FIREBASE").Split('|').Where(d => d.Contains(SYNC_REPOSITORIES_KEY)).FirstOrDefault();
					repositories = await DependencyService.Get<IFirebaseRemoteConfigServices>().GetRepositories(repositoriesEnviroment);
					Console.WriteLine(repositoriesEnviroment);
					// With a null list, repositories?.Count is null and the comparison is false,
					// so the loop is skipped without throwing.
					for (int i = 0; i < repositories?.Count; i++)
					{
						Logger.Info("SyncRepositories", Model.DataBase.DbAdapter.Instance.UpdateRepository(repositories[i]).ToString());
					}
				}
				catch (Exception ex)
				{
					Logger.Error("SyncRepositories", ex.Message);
				}
			}
		}

		/// <summary>
		/// Applies file metadata from remote config entry by entry: entries flagged Deleted are
		/// removed locally and the rest are upserted. An exception ends the pass, leaving earlier
		/// entries applied, and is only logged.
		/// </summary>
		public static async Task SyncFiles()
		{			
			List<ManagedFile> managedFiles = null;

			if (Connectivity.NetworkAccess == NetworkAccess.Internet)
			{
				try
				{					
					string filesEnviroment = Settings.GetString("SETTINGS_FIREBASE").Split('|').Where(d => d.Contains(SYNC_FILES_KEY)).FirstOrDefault();
					managedFiles = await DependencyService.Get<IFirebaseRemoteConfigServices>().GetFilesMetadata(filesEnviroment);

					managedFiles.ForEach((ManagedFile managedFile) => 
					{
						if (managedFile.Deleted)
						{
							Logger.Info("SyncFiles Deleted", Model.DataBase.DbAdapter.Instance.DeleteManagedFile(managedFile).ToString());
						}
						else
						{
							Logger.Info("SyncFiles Updated", Model.DataBase.DbAdapter.Instance.UpdateManagedFile(managedFile).ToString());
						}
					});
				}
				catch(Exception ex)
				{
					Logger.Error("SyncRepositories", ex.Message);
				}
			}
		}

		#region Web Services

		/// <summary>
		/// Looks up certificates for a list of URCs through the aggregator endpoint. Without a
		/// token the returned task faults, so awaiting callers get an exception, not an empty list.
		/// </summary>
		public static async Task<List<IWCResponse>> GetMillTestCertificateUrl_Azure(List<string> URCs)
		{
			DateTime dateInit = DateTime.Now;
			// The Post callbacks complete this source; TrySet* keeps only the first completion.
			var taskSource = new TaskCompletionSource<List<IWCResponse>>();

			// Get token
			TokenResponse tokenResponse = await GetToken_TDP();
			if (tokenResponse == null)
			{
				Logger.Error("get_mill_test_certificate_url", "Token de autenticación no disponible.");
				taskSource.TrySetException(new Exception("Token de autenticación no disponible."));
				return await taskSource.Task;
			}

			// PageSize 9999 asks for all matches in a single page.
			var request = new
			{
				Culture = "en",
				PageNumber = 1,
				PageSize = 9999,
				ListURCs = URCs
			};

			var url = $"{Settings.GetString("URL_BASE_TDP")}/aggregator/MillCertificate";
			var headers = new List<KeyValuePair<string, string>>()
			{
			   new KeyValuePair<string, string>("Authorization", $"Bearer {tokenResponse.Access_token}")
			};
			HttpClient.Client.Post(url, JsonConvert.SerializeObject(request), headers, "application/json",
				(success) =>
				{
					AnalyticsLogCallWebService("get_mill_test_certificate_url", dateInit, DateTime.Now, url);

					try
					{
						IWCAzureResponse response = JsonConvert.DeserializeObject<IWCAzureResponse>(success);

						// A ProcessingResultCode of 0 means success; any other value becomes an
						// exception carrying the service's error code and description.
						if (response.DataModel.MessageLog.ProcessingResultCode == 0)
						{
							var certificates = response.DataModel.CertificateList;
							// No certificates is a valid empty result, not an error.
							if (certificates == null || !certificates.Any())
							{
								taskSource.TrySetResult(new List<IWCResponse>());
							}
							else
							{
								// Each certificate becomes one IWCResponse, with its
								// CertificatePDF URL split into the partial URL and the
								// certificate id.
								var millTestCertificateData = certificates.Select(cert => new IWCResponse
								{
									URC = cert.URC,
									MillTestCertificatePartialUrl = GetMillTestCertificatePartialUrl(cert.CertificatePDF),
									CertificateId = GetMillTestCertificateId(cert.CertificatePDF)
								}).ToList();

								taskSource.TrySetResult(millTestCertificateData);
							}
						}
						else
						{
							var errorMessage = $"ErrorCode: {response.DataModel.MessageLog.LogItem.ErrorCode}. ErrorDescription: {response.DataModel.MessageLog.LogItem.ErrorDescription}";
							Logger.Error("get_mill_test_certificate_url", errorMessage);
							taskSource.TrySetException(new Exception(errorMessage));
						}
					}
					catch (Exception ex)
					{
						Logger.Error("get_mill_test_certificate_url", "Error procesando respuesta: " + ex.Message);
						taskSource.TrySetException(ex);
					}
				},
				(error) =>
				{
					Logger.Error("get_mill_test_certificate_url", error);
					AnalyticsLogCallWebService("get_mill_test_certificate_url", dateInit, DateTime.Now, url);
					
					taskSource.TrySetException(new Exception(error));
				}, true);

			return await taskSource.Task;
		}

		/// <summary>
		/// SOAP counterpart of GetMillTestCertificateUrl_Azure that returns the callback-completed
		/// task directly. It sends a Basic header from the IWC settings plus a SOAPAction header
		/// naming the RetrieveCertificateByAttributes operation.
		/// </summary>
		public static Task<List<IWCResponse>> GetMillTestCertificateUrl(List<string> URCs) 
		{
			DateTime dateInit = DateTime.Now;
			var taskSource = new TaskCompletionSource<List<IWCResponse>>();

			var url = Settings.GetString("IWC_SERVICE_URL") + "IWCBEWS/QueryCertificateDataSetService.svc";
			var headers = GetIWCServiceAuthenticationHeader();
			headers.Add(new KeyValuePair<string, string>(HTTP_HEADER_KEY_SOAP_ACTION, "http://tempuri.org/IQueryCertificateDataSetService/RetrieveCertificateByAttributes"));
			
			var xmlEnvelope = BuildMillTestCertificateSoapEnvelope(URCs);
			HttpClient.Client.Post(url, xmlEnvelope, headers, "text/xml", 
				(success) =>
				{
					AnalyticsLogCallWebService("get_mill_test_certificate_url", dateInit, DateTime.Now, url);

					XmlSerializer serializer = new XmlSerializer(typeof(Envelope));
					StringReader stringReader = new StringReader(success);
					// DTDs are rejected and no external resources are resolved while reading the
					// response.
					XmlReader xmlReader = XmlReader.Create(stringReader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null });
					Envelope soapEnvelope = (Envelope)serializer.Deserialize(xmlReader);

					// Here the result code is compared as the string "0".
					if (soapEnvelope.Body.RetrieveCertificateByAttributesQryRsp.MessageLog.ProcessingResultCode == "0")
					{
						// The response exposes a single certificate contract, so at most one
						// IWCResponse is returned, and it is attributed to the first requested URC
						// whatever the list length.
						var certificateByAttribute = soapEnvelope.Body.RetrieveCertificateByAttributesQryRsp.CertificateList.CertificateByAttributeContract;
						if (certificateByAttribute == null)
						{
							taskSource.TrySetResult(new List<IWCResponse>());
						}
						else
						{
							var millTestCertificateData = new List<IWCResponse>()
							{
								new IWCResponse
								{
									URC = URCs.First().ToString(),
									MillTestCertificatePartialUrl = GetMillTestCertificatePartialUrl(certificateByAttribute.CertificatePDF),
									CertificateId = GetMillTestCertificateId(certificateByAttribute.CertificatePDF)
								}
							};

							taskSource.TrySetResult(millTestCertificateData);
						}
					}
					else
					{
						LogItem errorData = soapEnvelope.Body.RetrieveCertificateByAttributesQryRsp.MessageLog.LogItem;
						string errorMessage = $"ErrorCode: {errorData.ErrorCode}. ErrorDescription: {errorData.ErrorDescription}";
						Logger.Error("get_mill_test_certificate_url", errorMessage);
						taskSource.TrySetException(new Exception(errorMessage));
					}
				},
				(error) =>
				{
					Logger.Error("get_mill_test_certificate_url", error);
					AnalyticsLogCallWebService("get_mill_test_certificate_url", dateInit, DateTime.Now, url);

					taskSource.TrySetException(new Exception(error));
				}, true);

			return taskSource.Task;
		}

		/// <summary>
		/// Puts each URC into its own arr:string element inside URCList, in list order; URCs are
		/// inserted verbatim, so they must already be valid XML text. An empty list yields an empty
		/// URCList.
		/// </summary>
		private static string BuildMillTestCertificateSoapEnvelope(List<string> URCs)
		{
			string urcParameters = String.Empty;
			URCs.ForEach((urc) => { 
							urcParameters += $"<arr:string>{urc}</arr:string>";
							});
			return $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:tem=\"http://tempuri.org/\" xmlns:ten=\"http://schemas.datacontract.org/2004/07/Quadebex.IWC.DataContracts\" xmlns:arr=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\" xmlns:sys=\"http://schemas.datacontract.org/2004/07/System\">" +
				   $"   <soapenv:Header />" +
				   $"   <soapenv:Body>" +
				   $"      <tem:RetrieveCertificateByAttributesQry>" +
				   $"         <tem:CultureId>en</tem:CultureId>" +
				   $"         <tem:PageNumber>1</tem:PageNumber>" +
				   $"         <tem:PageSize>9999</tem:PageSize>" +
				   $"         <tem:URCList>" +
				   $"            {urcParameters}" +
				   $"         </tem:URCList>" +
				   $"      </tem:RetrieveCertificateByAttributesQry>" +
				   $"   </soapenv:Body>" +
				   $"</soapenv:Envelope>";
		}

		#endregion

		#region Mechanical Unit List

		/// <summary>
		/// Builds the mechanical unit list request from a tube's code fields. Field values are
		/// formatted by the current units system, so it is switched to system 2 while reading them
		/// and reset from the UNITS_SYSTEM setting afterwards, on success and on failure alike. Any
		/// error, such as an unparseable diameter, is logged and null is returned.
		/// </summary>
		private static string BuildMulSoapEnvelope(Tube tube, string connection)
		{
			int currentUnitSystem = Settings.GetInt("UNITS_SYSTEM");
			UnitsSystems.Instance.Current = UnitsSystems.Instance.Get(2);
			try
			{
				var od = ConvertToDecimal(tube.Code.GetCodefieldByAlias("OverallDiameter").ToString());
				var steelGrade = tube.Code.GetCodefieldByAlias("SteelGrade").OriginalData;
				// Mass density is rounded to two decimals; the diameter is sent unrounded.
				double massDensity = Math.Round(double.Parse(tube.Code.GetCodefieldByAlias("MassDensity").ToString()), 2);
				string result = $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:urn=\"urn:quadebex.com:ILEGACYPRODATTRIB:GetAuxProdAttrValue\">\r\n" +
				$"                <soapenv:Header/>\r\n                <soapenv:Body>\r\n" +
				$"                    <urn:AuxProdAttrValueMReq>\r\n" +
				$"                        <OutsideDiameter>{od}</OutsideDiameter>\r\n" +
				$"                        <WallThickness></WallThickness>\r\n" +
				$"                        <Grade>{steelGrade}</Grade>\r\n" +
				$"                        <Connection>{connection}</Connection>\r\n" +
				$"                        <Uom>USC</Uom>\r\n" +
				$"                        <Weight>{massDensity}</Weight>\r\n" +
				$"                    </urn:AuxProdAttrValueMReq>\r\n" +
				$"                </soapenv:Body>\r\n" +
				$"            </soapenv:Envelope>";
				UnitsSystems.Instance.Current = UnitsSystems.Instance.Get(currentUnitSystem);
				return result;
			}
			catch (Exception ex)
			{
				Logger.Error("Error", ex.Message);
				UnitsSystems.Instance.Current = UnitsSystems.Instance.Get(currentUnitSystem);
			}
			return null;
		}

		/// <summary>
		/// String overload: diameter and weight are parsed and rounded to two decimals, then scaled
		/// unless UNITS_SYSTEM is 2 or 3. With setting 1, od "139.7" and massDensity "17" give
		/// weight 17 × 0.672 = 11.424, sent as "11.42", and diameter 139.7 × 0.0393701 ≈ 5.50000,
		/// sent as "5.500". With setting 2, od "5 1/2" is sent as "5.500" unscaled. Parse errors
		/// propagate to the caller.
		/// </summary>
		private static string BuildMulSoapEnvelope(string od, string steelGrade, string massDensity, string connection)
		{
			var dOd = Math.Round(ConvertToDecimal(od.ToString()), 2);
			double dCurrentWeight = Math.Round(double.Parse(massDensity.ToString()), 2);
			if(Settings.GetInt("UNITS_SYSTEM") != 2 && Settings.GetInt("UNITS_SYSTEM") != 3)
			{
				dCurrentWeight = dCurrentWeight * 0.672;
				dOd = dOd * 0.0393701;
			}
			string sOd = dOd.ToString("0.000");
			string sMassDensity = dCurrentWeight.ToString("0.00");
			return $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:urn=\"urn:quadebex.com:ILEGACYPRODATTRIB:GetAuxProdAttrValue\">\r\n" +
				$"                <soapenv:Header/>\r\n" +
				$"                <soapenv:Body>\r\n" +
				$"                    <urn:AuxProdAttrValueMReq>\r\n" +
				$"                        <OutsideDiameter>{sOd}</OutsideDiameter>\r\n" +
				$"                        <WallThickness></WallThickness>\r\n" +
				$"                        <Grade>{steelGrade}</Grade>\r\n" +
				$"                        <Connection>{connection}</Connection>\r\n" +
				$"                        <Uom>USC</Uom>\r\n" +
				$"                        <Weight>{sMassDensity}</Weight>\r\n" +
				$"                    </urn:AuxProdAttrValueMReq>\r\n" +
				$"                </soapenv:Body>\r\n" +
				$"            </soapenv:Envelope>";
		}

		#endregion

		/// <summary>
		/// Convierte las cadenas de tamaño de tubería a decimal
		/// </summary>
		public static double ConvertToDecimal(string valueString)
		{
			double decimalValue = 0;

			// A space marks a mixed fraction: "5 1/2" splits into 5 and "1/2", giving 5.5.
			// Anything else goes to double.Parse, so "7" gives 7, while a bare "1/2" has no space
			// and throws.
			if (valueString.Contains(" "))
			{
				string[] fractions = valueString.Split(' ');

				int whole = int.Parse(fractions[0]);

				var flooFraction = fractions[1].Split('/');
				int numerator = int.Parse(flooFraction[0]);
				int denominator = int.Parse(flooFraction[1]);

				// The cast makes the division floating-point, so 1/2 yields 0.5, not integer 0.
				decimalValue = whole + ((double)numerator / denominator);
			}
			else
			{
				decimalValue = double.Parse(valueString);
			}

			return decimalValue;
		}
		/// <summary>
		/// Sends the same tube-list XML as PostTubeListInfoToSAP, wrapped as the Details string of
		/// a JSON body, to the aggregator with a bearer token. Without a token it logs and returns
		/// without sending; the post's outcome is only logged and never reported to the caller.
		/// </summary>
		public static async Task PostTubeListInfoToSAP_Azure(int idTypeOrder, long order, int item, List<Tube> tubes)
		{
			DateTime dateInit = DateTime.Now;

			// Get token
			TokenResponse tokenResponse = await GetToken_TDP();
			if (tokenResponse == null)
			{
				Logger.Error("PostTubeListInfoToSAP_Azure", "Token de autenticación no disponible.");
				return;
			}

			var request = new
			{
				Details = BuildTubeListSoapEnvelope(idTypeOrder, order, item, tubes)
			};

			var url = $"{Settings.GetString("URL_BASE_TDP")}/aggregator/SAPBaptizeTubes";
			var headers = new List<KeyValuePair<string, string>>()
			{
			   new KeyValuePair<string, string>("Authorization", $"Bearer {tokenResponse.Access_token}")
			};
			HttpClient.Client.Post(url, JsonConvert.SerializeObject(request), headers, "application/json",
					 (success) =>
					 {
						 AnalyticsLogCallWebService("PostTubeListInfoToSAP_Azure", dateInit, DateTime.Now, url);
					 },
					 (error) =>
					 {
						 Logger.Error("PostTubeListInfoToSAP_Azure", error);
						 AnalyticsLogCallWebService("PostTubeListInfoToSAP_Azure", dateInit, DateTime.Now, url);
					 }, true);
		}

		/// <summary>
		/// SOAP variant: the credentials go to Post as user and password arguments instead of a
		/// header list, and the outcome is only logged.
		/// </summary>
		public static void PostTubeListInfoToSAP(int idTypeOrder, long order, int item, List<Tube> tubes)
		{
			DateTime dateInit = DateTime.Now;

			var url = Settings.GetString("F5_SERVICE_BASE_URL") + "pipetracer/Bautismo.svc";
			var user = Settings.GetString("!F5_PF_SERVICE_USER");
			var password = Settings.GetString("!F5_PF_SERVICE_PASS");
			var xmlEnvelope = BuildTubeListSoapEnvelope(idTypeOrder, order, item, tubes);
			HttpClient.Client.Post(url, xmlEnvelope, null, "text/xml",
							(success) =>
							{
								AnalyticsLogCallWebService("post_tube_list_info_to_SAP", dateInit, DateTime.Now, url);
							},
							(error) =>
							{
								Logger.Error("post_tube_list_info_to_SAP", error);
								AnalyticsLogCallWebService("post_tube_list_info_to_SAP", dateInit, DateTime.Now, url);
							}, true, user, password);
		}

		/// <summary>
		/// Builds one Detail element per tube, in list order, each repeating the order type, order
		/// and item. An empty tube list gives a body with no Detail.
		/// </summary>
		private static string BuildTubeListSoapEnvelope(int idTypeOrder, long order, int item, List<Tube> tubes)
		{
			var data = String.Empty;

			tubes.ForEach(tube =>
			{
				// Length comes from the code field aliased OverallLength with commas turned into
				// dots, so "12,19" is sent as "12.19"; a missing OverallLength or Bundle field
				// leaves its element empty.
				data += "<Detail>" +
					$"<ORDERTYPE>{idTypeOrder}</ORDERTYPE>" +
					$"<ORDER>{order}</ORDER>" +
					$"<ORDER_ITEM>{item}</ORDER_ITEM>" +
					$"<URC>{tube.Id}</URC>" +
					$"<TUBE_ID>{tube.FormerCode}</TUBE_ID>" +
					$"<LENGTH>{tube.Code.Fields.Where(o => o.Alias.Equals("OverallLength")).FirstOrDefault()?.ToString().Replace(',', '.')}</LENGTH>" +
					$"<UOM_LENGTH>{tube.UnitMeasurement}</UOM_LENGTH>" +
					$"<HEAT>{tube.HeatNumber}</HEAT>" +
					$"<BUNDLE>{tube.Code.CloudFields.Where(c => c.AliasName.Equals("Bundle")).FirstOrDefault()?.AliasValue}</BUNDLE>" +
					"</Detail>";
			});

			return $"<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:urn=\"urn:quadebex.com:ILEGACYPACKINGLIST:BautismoPipeTracer\">" +
				   $"    <soapenv:Header />" +
				   $"        <soapenv:Body>" +
				   $"            <urn:BautismoPipeTracer>" +
				   $"               {data}" +
				   $"            </urn:BautismoPipeTracer>" +
				   $"        </soapenv:Body>" +
				   $"</soapenv:Envelope>";
		}

		#region Mill Test Certificate

		/// <summary>
		/// Keeps the URL from "Search/GetFile?" onward, the form DownloadMillTestCertificate
		/// appends to IWC_SERVICE_URL: ".../Search/GetFile?x=1" gives "Search/GetFile?x=1", and a
		/// URL without that marker gives an empty string.
		/// </summary>
		private static string GetMillTestCertificatePartialUrl(string millTestCertificateUrl)
		{
			string serviceUrl = "Search/GetFile?";
			int index = millTestCertificateUrl.IndexOf(serviceUrl);
			if (index != -1)
			{
				return millTestCertificateUrl.Substring(index);
			}
			return String.Empty;
		}

		/// <summary>
		/// Reads the query parameter named by MILL_TEST_CERTIFICATE_ID_PARAMETER from an absolute
		/// URL. A relative, malformed or null URL makes the Uri constructor throw, which is logged
		/// and yields an empty string; a URL without the parameter yields null from Get.
		/// </summary>
		private static string GetMillTestCertificateId(string millTestCertificateUrl)
		{
			try
			{
				Uri uri = new Uri(millTestCertificateUrl);
				return System.Web.HttpUtility.ParseQueryString(uri.Query).Get(MILL_TEST_CERTIFICATE_ID_PARAMETER);
			}
			catch (Exception ex)
			{
				Logger.Error("GetMillTestCertificateId", ex.Message + ". Url: " + millTestCertificateUrl);
				return String.Empty;
			}
			
		}

		/// <summary>
		/// Downloads a certificate by id to destinationPath and reports the outcome as a bool;
		/// every failure path, including a missing token, returns false instead of throwing.
		/// </summary>
		public static async Task<bool> DownloadMillTestCertificate_Azure(string certificateId, string destinationPath)
		{
			// Get token
			TokenResponse tokenResponse = await GetToken_TDP();
			if (tokenResponse == null)
			{
				return false;
			}

			var url = $"{Settings.GetString("URL_BASE_TDP")}/aggregator/GetMillCertificateFile?certId={certificateId}";
			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
				// The endpoint takes a POST with an empty body, so ContentLength is set to 0 and
				// the request stream is written empty before the response is requested.
				request.Method = "POST";
				request.Accept = "application/octet-stream";
				request.Headers["Authorization"] = $"Bearer {tokenResponse.Access_token}";
				byte[] bodyData = new byte[0];
				request.ContentLength = bodyData.Length;

				using (Stream requestStream = await request.GetRequestStreamAsync())
				{
					await requestStream.WriteAsync(bodyData, 0, bodyData.Length);
				}

				// HttpWebRequest raises WebException for error status codes, so those reach the
				// catch; the else branch covers other non-200 codes.
				WebResponse response = await request.GetResponseAsync();
				using (HttpWebResponse httpResponse = (HttpWebResponse)response)
				{
					if (httpResponse.StatusCode == HttpStatusCode.OK)
					{
						using (Stream responseStream = httpResponse.GetResponseStream())
						{
							string directoryPath = Path.GetDirectoryName(destinationPath);
							// The folder is created first so FileStream can open the path;
							// FileMode.Create overwrites an existing file.
							if (!Directory.Exists(directoryPath))
							{
								Directory.CreateDirectory(directoryPath);
							}

							using (FileStream fileStream = new FileStream(destinationPath, FileMode.Create, FileAccess.Write))
							{
								await responseStream.CopyToAsync(fileStream);

								// An empty body counts as a missing certificate; the zero-length
								// file is left at destinationPath.
								if(fileStream.Length == 0)
								{
									Logger.Error("DownloadMillTestCertificate", "Certificate not found.");
									return false;
								}
							}

							Logger.Info("DownloadMillTestCertificate", $"Archivo descargado correctamente: {destinationPath}");
							return true;
						}
					}
					else
					{
						Logger.Error("DownloadMillTestCertificate", $"Error HTTP: {httpResponse.StatusCode}");
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				Logger.Error("DownloadMillTestCertificate", "Error: " + ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Downloads through the callback-based DownloadFile, using the partial URL appended to
		/// IWC_SERVICE_URL and the IWC credentials. The task completes with true or false and is
		/// never faulted by the error callback.
		/// </summary>
		public static Task<bool> DownloadMillTestCertificate(string partialCertificateUrl, string destinationPath)
		{
			var url = $"{Settings.GetString("IWC_SERVICE_URL")}{partialCertificateUrl}";
			var user = Settings.GetString("!IWC_SERVICE_USER");
			var password = Settings.GetString("!IWC_SERVICE_PASS");
			var destinationFolder = Path.GetDirectoryName(destinationPath);
			var fileName = Path.GetFileName(destinationPath);

			var taskSource = new TaskCompletionSource<bool>();

			HttpClient.Client.DownloadFile(url, destinationFolder, fileName, null, null,
							(result) =>
							{
								taskSource.TrySetResult(true);
							},
							(error) =>
							{
								Logger.Error("DownloadMillTestCertificate", error);
								taskSource.TrySetResult(false);
							}, true, user, password);

			return taskSource.Task;
		}

		#endregion

		/// <summary>
		/// Runs the sync steps strictly in order: repositories, file metadata on a thread-pool
		/// thread, ZPL formats, data labels, then Excel formats. Steps that catch their own errors
		/// let the chain go on; an exception that escapes a step skips the rest and is rethrown to
		/// the caller.
		/// </summary>
		public static async Task SyncMasterData()
		{
			try
			{
				await SyncRepositories();
				await Task.Run(async () =>
				{
					await SyncFilesMetadata();
				});

				await SyncZPLFormats();
				await SyncDataLabels();
				await SyncExcelFormats();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private static async Task SyncFilesMetadata()
		{
			await SyncFiles();
		}
	}
}
