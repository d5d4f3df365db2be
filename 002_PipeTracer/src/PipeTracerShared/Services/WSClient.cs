/*
 * Sends the app's cloud requests and turns their replies into callbacks, awaitable results or
 * files on disk. Pipe attribute events, order updates, additional data, pipe lookups and user
 * lookups each read a base URL from Settings and fetch a token with GetToken_CYVAREL into the
 * shared static TokenCYVAREL. They then send a JSON body through Client.Post with success and
 * error callbacks. Some methods pass those callbacks straight to the caller; others wrap them in a
 * TaskCompletionSource so the caller can await a value. Downloads go through Client.DownloadFile
 * or a raw HttpWebRequest POST that writes the response to disk. SyncZPLFormats reads label
 * formats from remote configuration and stores each one through DbAdapter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Timers;
using PipeTracerShared.Model;
using Newtonsoft.Json;
using PipeTracer.Interfaces;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Model.Firebase;
using PipeTracerShared.Model.Token;
using PipeTracerShared.Utilities;
using PipeTracerShared.Zebra;
using Plugin.DeviceInfo;
using PipeTracer.Utilities;
using Plugin.SimpleAudioPlayer;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracerShared.Services
{
    /// <summary>
    /// Although the class derives from HttpClient, every member shown here is static and sends
    /// requests through Client or HttpWebRequest, never through an instance of this class.
    /// </summary>
    public partial class WSClient: HttpClient
    {
        #region Constants GeneralService

        private const string MILL_TEST_CERTIFICATE_ID_PARAMETER = "certificateId";
        private const string HTTP_HEADER_KEY_SOAP_ACTION = "SOAPAction";
        private const int MUL_REQUEST_CODE = 500114;
        #endregion

        #region Paramater Keys

        /// <summary>
        /// Repositories
        /// </summary>
        public const string SYNC_REPOSITORIES_KEY = "Repositories";

        /// <summary>
        /// Files Metada
        /// </summary>
        public const string SYNC_FILES_KEY = "FilesMetadata";

        /// <summary>
        /// ZPL Data
        /// </summary>
        public const string SYNC_ZPL_FORMATS_KEY = "ZPLFormats";

        /// <summary>
        /// Data Labels
        /// </summary>
        public const string SYNC_DATA_LABELS_KEY = "AddDataLabels";

        /// <summary>
        /// Excel Formats
        /// </summary>
        public const string SYNC_EXCEL_FORMATS_KEY = "ExcelFormatsList";

        /// <summary>
        /// REA Formats
        /// </summary>
        public const string SYNC_REA_JET_FORMATS_KEY = "REAFormats";

        /// <summary>
        /// Incident Report Problems Type
        /// </summary>
        public const string SYNC_INCIDENT_REPORT_PROBLEMS_KEY = "IncidentReportProblems";

        /// <summary>
        /// EBS Formats
        /// </summary>
        public const string SYNC_EBS_FORMATS_KEY = "EBSFormatFiles";

        /// <summary>
        /// Platform Versions
        /// </summary>
        public const string SYNC_PLATFORM_VERSIONS_KEY = "PlatformVersions";
        #endregion

        //Out Systems
        public const string OUTSYSTEM_URL = "https://portal-test.example/PipeTracerPortal/";
        public const string OUTSYSTEM_USER = "YOUR_OUTSYSTEM_USER";
        public const string OUTSYSTEM_PASSWORD = "YOUR_OUTSYSTEM_PASSWORD";

        /// <summary>
        /// Any platform string other than "Android" reports "ios". The value is sent as the OS
        /// field of the search criteria built by CreateTubesSearchCriteria.
        /// </summary>
        public static string OS
        {
            get
            {
                if (Xamarin.Forms.Device.RuntimePlatform == "Android")
                    return "android";
                else
                    return "ios";
            }
        }

        //Tokens estaticos para CYVAREL
        public static TokenResponse TokenCYVAREL;
        public static TokenResponse TokenZENNOZA;
        public const string tokenKeyCYVAREL = "TokenCYVARELDate";
        public const string tokenKeyZENNOZA = "TokenZENNOZADate";

        /// <summary>
        /// Fetches a token and posts photoURL, exactly as given, as the body to
        /// /Aggregator/UpdateUsers. Both callbacks are empty, so the server's reply is never read.
        /// </summary>
        public static async Task PostOutSystemUser(string photoURL, string UID, string EMAIL)
        {
            try
            {
                // The base URL is read from Settings on every call, so a changed setting takes
                // effect on the next request without a restart.
                string link = Settings.GetString("URL_BASE_CYVAREL") + "/Aggregator/UpdateUsers";
                var token = await GetToken_CYVAREL();
                TokenCYVAREL = token;

                List<KeyValuePair<string, string>> additionalHeaders = new List<KeyValuePair<string, string>>();
                // A null token throws NullReferenceException here. The catch below logs it, and
                // the caller's await still completes normally.
                additionalHeaders.Add(new KeyValuePair<string, string>("Authorization", "Bearer " + token.Access_token));

                Client.Post(link, photoURL, additionalHeaders, (success /*string*/) =>
                {

                }, (error) =>
                {

                }, true);

            }
            catch (Exception ex)
            {
                Logger.Error(nameof(PostOutSystemUser), ex.Message);
            }
        }

        /// <summary>
        /// Looks up a user by Firebase UID or by email and returns the raw reply text. Token
        /// retrieval happens first and overwrites the shared TokenCYVAREL.
        /// </summary>
        public static async Task<string> GetOutSystemUser(string UID)
        {
            try
            {
                // Bridges the callback-style Client.Post into an awaitable Task<string>. The
                // method resolves it from whichever callback fires.
                TaskCompletionSource<string> taskSource = new TaskCompletionSource<string>();

                string link = Settings.GetString("URL_BASE_CYVAREL") + "/Aggregator/GetUsers";
                var token = await GetToken_CYVAREL();
                TokenCYVAREL = token;

                List<KeyValuePair<string, string>> additionalHeaders = new List<KeyValuePair<string, string>>();
                additionalHeaders.Add(new KeyValuePair<string, string>("Authorization", "Bearer " + token.Access_token));

                var jsonData = new PipeTracerShared.Model.OutSystemUser { FirebaseUserUID = UID };
                string json = JsonConvert.SerializeObject(jsonData); 

                // The presence of '@' switches the lookup key. A value containing '@' is sent as
                // {"Email": value}, and any other value as the serialized OutSystemUser carrying
                // FirebaseUserUID.
                if (UID.Contains("@"))
                {
                    var jsonDataByEmail = new { Email = UID };
                    json = JsonConvert.SerializeObject(jsonDataByEmail);
                }

                Client.Post(link, json, additionalHeaders, (success /*string*/) =>
                {
                    taskSource.TrySetResult(success);
                }, (error) =>
                {
                    // The error text resolves the task just as a success body would, so callers
                    // cannot tell the two apart by the result. They have to inspect the returned
                    // content.
                    taskSource.TrySetResult(error);
                }, true);

                return await taskSource.Task;

            }
            catch (Exception ex)
            {
                // A null UID throws at UID.Contains, and a failed token fetch also throws. Both
                // end here, and the method returns null instead of propagating the exception.
                Logger.Error(nameof(GetOutSystemUser), ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Downloads the database file with an empty POST to /aggregator/GetDstProductAttributes,
        /// authorized with a fresh bearer token. The method is async void, so callers cannot await
        /// it and learn the outcome only through the callbacks.
        /// </summary>
        public static async void DownloadDBfile_Azure(string filePath, string fileName, Action<string> callbackSuccess, Action<string> callbackError)
        {
            try
            {
                string url = Settings.GetString("URL_BASE_CYVAREL") + "/aggregator/GetDstProductAttributes";
                var tokenResponse = await GetToken_CYVAREL();
                var additionalHeaders = new List<KeyValuePair<string, string>>();
                additionalHeaders.Add(new KeyValuePair<string, string>("Authorization", "Bearer " + tokenResponse.Access_token));
                DownloadFilePost(url, filePath, fileName, callbackSuccess, callbackError, additionalHeaders);
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(DownloadDBfile_Azure), ex.Message);
                callbackError?.Invoke(ex.Message);
            }

        }

        /// <summary>
        /// Sends a zero-length POST and streams the binary reply into filePath/fileName. The
        /// request stream is opened synchronously on the calling thread. The response is handled
        /// asynchronously, so both callbacks usually run on a thread-pool thread rather than the UI
        /// thread.
        /// </summary>
        public static void DownloadFilePost(string url, string filePath, string fileName, Action<string> callbackSuccess, Action<string> callbackError, List<KeyValuePair<string, string>> additionalHeaders = null)
        {
            try
            {
                // Crear la solicitud
                var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);

                // Configurar el método y los encabezados
                request.Method = "POST";
                request.Accept = "application/octet-stream"; // Indicar que esperamos un archivo binario

                if (additionalHeaders != null)
                {
                    foreach (var header in additionalHeaders)
                    {
                        // The indexer replaces any header already set under the same name.
                        // Restricted headers such as Content-Type throw ArgumentException on
                        // HttpWebRequest.Headers, and that exception lands in the outer catch.
                        request.Headers[header.Key] = header.Value;
                    }
                }

                // Crear un cuerpo de solicitud vacío
                byte[] postData = new byte[0];
                // ContentLength has to be set before GetRequestStream is called. Zero announces a
                // POST with no body.
                request.ContentLength = postData.Length;

                // Escribir el cuerpo de la solicitud
                using (var requestStream = request.GetRequestStream())
                {
                    // Opening the request stream just above connects to the server, so DNS and
                    // connection failures throw there. They reach the outer catch as "Error en la
                    // solicitud", not the response callback.
                    requestStream.Write(postData, 0, postData.Length);
                }

                // Obtener la respuesta
                request.BeginGetResponse((System.IAsyncResult asyncResult) =>
                {
                    // This block runs in the BeginGetResponse callback, after the method has
                    // returned, so any exception must be caught here to reach callbackError.
                    try
                    {
                        // HttpWebRequest makes EndGetResponse throw WebException for error
                        // statuses such as 404 or 500. Those failures go to the catch below, not
                        // to the status check.
                        using (var response = (System.Net.HttpWebResponse)request.EndGetResponse(asyncResult))
                        {
                            // Only 200 writes a file. Other success codes such as 204 fall through
                            // to the else branch and are reported as errors.
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                using (var responseStream = response.GetResponseStream())
                                {
                                    // Guardar el archivo
                                    var directoryPath = Path.GetDirectoryName(Path.Combine(filePath, fileName));
                                    // The directory comes from the combined path. A fileName such
                                    // as "sub/data.db" therefore also creates the "sub" folder
                                    // under filePath.
                                    if (!Directory.Exists(directoryPath))
                                    {
                                        Directory.CreateDirectory(directoryPath);
                                    }

                                    // FileMode.Create truncates an existing file of the same name,
                                    // so a repeated download replaces the previous copy.
                                    using (var fileStream = new FileStream(Path.Combine(filePath, fileName), FileMode.Create, FileAccess.Write))
                                    {
                                        responseStream.CopyTo(fileStream);
                                    }

                                    // The reported path is built with Path.Combine and uses the
                                    // platform separator. DownloadFile instead joins the same
                                    // parts with "/".
                                    callbackSuccess.Invoke(Path.Combine(filePath, fileName));
                                }
                            }
                            else
                            {
                                callbackError.Invoke($"Error HTTP: {response.StatusCode}");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        callbackError.Invoke("Error al obtener la respuesta: " + ex.Message);
                    }
                }, null);
            }
            catch (Exception ex)
            {
                // Covers failures before the response callback is registered: request creation,
                // header assignment and opening the request stream.
                callbackError.Invoke("Error en la solicitud: " + ex.Message);
            }
        }


        /// <summary>
        /// Downloads from the URL stored under "!DB_FILE_URL", using the headers from
        /// GetDBServiceAuthenticationHeader. Results go through DownloadFile.
        /// </summary>
        public static void DownloadDBfile(string filePath, string fileName, Action<string> callbackSuccess, Action<string> callbackError)
        {
            string url = Settings.GetString("!DB_FILE_URL");
            var additionalHeaders = GetDBServiceAuthenticationHeader();

            DownloadFile(url, filePath, fileName, callbackSuccess, callbackError, additionalHeaders);
        }

        public static void DownloadServerFile(string filePath, string fileName, Action<string> callbackSuccess, Action<string> callbackError)
        {
            // Only the URL gets the encoded name, while the local file keeps the raw name. For
            // example, "a b.db" is requested as "a+b.db" and saved as "a b.db".
            string url = Settings.GetString("!FILE_SERVER_URL") + WebUtility.UrlEncode(fileName);
            DownloadFile(url, filePath, fileName, callbackSuccess, callbackError);
        }

        /// <summary>
        /// Wraps Client.DownloadFile. The value Client passes to its success callback is ignored,
        /// and the caller always receives filePath + "/" + fileName.
        /// </summary>
        public static void DownloadFile(string url, string filePath, string fileName, Action<string> callbackSuccess, Action<string> callbackError, List<KeyValuePair<string, string>> additionalHeaders = null)
        {
            Client.DownloadFile(url, filePath, fileName, additionalHeaders, 
                (success) =>{
                            callbackSuccess.Invoke(filePath + "/" + fileName);
                }, (error) => {
                            callbackError.Invoke(error);
                }
                );
        }

        /// <summary>
        /// Posts the serialized AdditionalDataRequest to /Aggregator/AdditionalDataSave. The
        /// outcome reaches the caller only through callbacks, and either callback may be null.
        /// </summary>
        public static Task SaveAdditionalFieldInCloud_Azure(AdditionalDataRequest additionDataRequest, Action<string> callbackSuccess, Action<string> callbackError) 
        {
            // The async lambda is converted to an Action, so the returned Task finishes when the
            // delegate reaches its first await, not when the post completes. Completion is
            // signalled only by the callbacks.
            return Task.Run(new Action(async () => {

                DateTime dateInit = DateTime.Now;
                var token = await GetToken_CYVAREL();
                TokenCYVAREL = token;

                // When no token is obtained, nothing is posted and the error callback runs.
                if (token != null)
                {
                    string dateLaunched = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
                    string url = Settings.GetString("URL_BASE_CYVAREL") + "/Aggregator/AdditionalDataSave";

                    var additionalHeaders = new List<KeyValuePair<string, string>>();
                    additionalHeaders.Add(new KeyValuePair<string, string>("Authorization", "Bearer " + token.Access_token));
                    string json = JsonConvert.SerializeObject(additionDataRequest);

                    Client.Post(url, json, additionalHeaders,
                    (success) =>
                    {
                        // dateInit is taken before the token fetch, so the logged duration
                        // includes token retrieval. This event name is the same one
                        // EventUpdate_Azure logs.
                        AnalyticsLogCallWebService("event_update_azure",dateInit, DateTime.Now, url);
                        FirebaseLogger.SendTubeOverallLengthModified("Success");
                        if (callbackSuccess != null)
                        {
                            callbackSuccess.Invoke(success);
                        }

                    },
                    (error) => {
                        AnalyticsLogCallWebService("event_update_azure",dateInit, DateTime.Now, url);
                        FirebaseLogger.SendTubeOverallLengthModified("Error");
                        if (callbackError != null)
                        {
                            callbackError.Invoke(error);
                        }
                    }
                    );
                }
                else
                {
                    callbackError?.Invoke("Authentication Incomplete");
                }
            }));
        }

        /// <summary>
        /// Builds an OrderUpdateRequest with Operation "Replace" from every non-empty argument and
        /// posts it to /Aggregator/OrderUpdate. It returns once the post has been issued, and the
        /// reply reaches the caller only through the callbacks.
        /// </summary>
        public static async Task OrderUpdate_Azure(string formerCode, string heatNumber, List<AdditionalData> additionalData, string newLength, string urc, bool isRethreading, string newConnection, string connectionBottom, string configurationEndTop, string configurationEndBottom, string newMakeUpLoss, string newMakeUpLossBottom, string order, string item, string manufacturingNorm, string recoThreadComp, string latitude, string longitude, Action<string> callbackSuccess, Action<string> callbackError) 
        {
            DateTime dateInit = DateTime.Now;

            try
            {
                Logger.Info("OrderUpdate_Azure()", "Init Method");
                var token = await GetToken_CYVAREL();
                TokenCYVAREL = token;

                if (token != null)
                {
                    string dateLaunched = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
                    string url = Settings.GetString("URL_BASE_CYVAREL") + "/Aggregator/OrderUpdate";

                    var additionalHeaders = new List<KeyValuePair<string, string>>();
                    additionalHeaders.Add(new KeyValuePair<string, string>("Authorization", "Bearer " + token.Access_token));

                    // FirebaseUser.CurrentUser must be set before this call, or a
                    // NullReferenceException is rethrown below. Location joins the two strings
                    // with a comma: latitude "10.5" and longitude "20.25" give "10.5,20.25". The
                    // timestamp is UTC in "yyyy-MM-dd HH:mm:ss".
                    OrderUpdateRequest request = new OrderUpdateRequest()
                    {
                        EventDataList = new List<EventDataList>(),
                        URC = urc,
                        Operation = "Replace",
                        AdditionalData = new List<Model.Cloud.AdditionalData>(),
                        CreatedByApp = "PipeTracer",
                        CreatedByGroupID = FirebaseUser.CurrentUser.GROUP_ASSIGNED,
                        CreatedByUser = FirebaseUser.CurrentUser.EMAIL,
                        CreatedByLocation = latitude + "," + longitude,
                        CreatedByImei = CrossDeviceInfo.Current.Id,
                        CreatedDateUtcPT = dateLaunched

                    };

                    // Empty lengths are skipped, and so are zero and negative values. A
                    // non-integer such as "12.5" makes int.Parse throw FormatException, which is
                    // rethrown to the awaiting caller.
                    if (!string.IsNullOrEmpty(newLength) && int.Parse(newLength) > 0)
                    {
                        request.EventDataList.Add(new EventDataList()
                        {
                            EventName = "overall_length",
                            URC = urc,
                            NewValue = newLength,
                            NewValueUM = "Milimeters"
                        });
                    }

                    if (!string.IsNullOrEmpty(manufacturingNorm) )
                    {
                        request.EventDataList.Add(new EventDataList()
                        {
                            EventName = "manufacturing_norm",
                            URC = urc,
                            NewValue = manufacturingNorm
                        });
                    }

                    if (!string.IsNullOrEmpty(formerCode))
                    {
                        request.EventDataList.Add(new EventDataList()
                        {
                            EventName = "former_code",
                            URC = urc,
                            NewValue = formerCode
                        });
                    }

                    if (!string.IsNullOrEmpty(heatNumber))
                    {
                        request.EventDataList.Add(new EventDataList()
                        {
                            EventName = "heat_number",
                            URC = urc,
                            NewValue = heatNumber
                        });
                    }

                    if (!string.IsNullOrEmpty(newConnection))
                    {
                        request.EventDataList.Add(new EventDataList()
                        {
                            EventName = "thread",
                            URC = urc,
                            NewValue = newConnection.PadLeft(4, '0').Substring(0, 4)
                        });
                    }

                    if (!string.IsNullOrEmpty(recoThreadComp))
                    {
                        request.EventDataList.Add(new EventDataList()
                        {
                            EventName = "recommended_thread_compound",
                            URC = urc,
                            NewValue = recoThreadComp
                        });
                    }

                    if (!string.IsNullOrEmpty(newMakeUpLoss))
                    {
                        var makeUpLoss = newMakeUpLoss;
                        // A value with a decimal separator keeps only its integer part. "12,7"
                        // becomes "12.7" and then "12", because the substring ends at the first
                        // separator. A value without one is padded or cut to three characters: "5"
                        // becomes "005" and "1234" becomes "123".
                        if (makeUpLoss.Contains(",") || makeUpLoss.Contains("."))
                        {
                            makeUpLoss = makeUpLoss.Replace(",", ".");
                            int lastIndex = makeUpLoss.IndexOfAny(new char[] { '.', ',' });
                            makeUpLoss = makeUpLoss.Substring(0, lastIndex);
                        }
                        else
                        {
                            makeUpLoss = makeUpLoss.PadLeft(3, '0').Substring(0, 3);
                        }
                        request.EventDataList.Add(new EventDataList()
                        {
                            EventName = "make_up_loss",
                            URC = urc,
                            NewValue = makeUpLoss,
                            NewValueUM = "Milimeters"
                        });
                    }

                    if (!string.IsNullOrEmpty(order))
                    {
                        // Orders are left-padded to ten digits, so "12345" is sent as
                        // "0000012345". Longer values are sent unchanged.
                        var stringOrder = order.PadLeft(10, '0');
                        request.EventDataList.Add(new EventDataList()
                        {
                            EventName = "sap_commercial_order",
                            URC = urc,
                            NewValue = stringOrder
                        });
                    }

                    if (!string.IsNullOrEmpty(item))
                    {
                        // Items are left-padded to six digits, so "10" is sent as "000010". Longer
                        // values are sent unchanged.
                        var stringItem = item.PadLeft(6, '0');
                        request.EventDataList.Add(new EventDataList()
                        {
                            EventName = "sap_commercial_order_item",
                            URC = urc,
                            NewValue = stringItem
                        });
                    }

                    // This replaces the empty list from the initializer with a copy of the caller's list. A
                    // null argument is serialized as null.
                    request.AdditionalData = additionalData?.Select(a => new Model.Cloud.AdditionalData { AdditionalDataName = a.additionalDataName, AdditionalDataUM = a.additionalDataUM, AdditionalDataValue = a.additionalDataValue }).ToList();
                    string json = JsonConvert.SerializeObject(request);

                    // The whole request body, including user email and device Id, is written to
                    // the log before posting.
                    Logger.Info("OrderUpdate_Azure()", "Ready to post to service, request: '"+json+"'");
                    Client.Post(url, json, additionalHeaders,
                    success =>
                    {
                        Logger.Info("OrderUpdate_Azure()", "success response: '" + success + "'");
                        AnalyticsLogCallWebService("order_update_azure", dateInit, DateTime.Now, url);
                        FirebaseLogger.SendTubeOverallLengthModified("Success");
                        callbackSuccess?.Invoke(success);
                    },
                    error => {
                        Logger.Info("OrderUpdate_Azure()", "error response: '" + error + "'");
                        AnalyticsLogCallWebService("order_update_azure", dateInit, DateTime.Now, url);
                        FirebaseLogger.SendTubeOverallLengthModified("Error");
                        callbackError?.Invoke(error);
                    }
                    );
                }
                else
                {
                    callbackError?.Invoke("Authentication Incomplete");
                }
            }
            catch(Exception e)
            {
                // The exception is rethrown unchanged, so failures in token retrieval, the user
                // lookup or int.Parse reach the awaiting caller, and neither callback is invoked.
                throw;
            }
        }

        /// <summary>
        /// Posts pipe attribute events to /Aggregator/EventUpdate. Completion is reported through
        /// the callbacks, and the returned Task finishes at the lambda's first await.
        /// </summary>
        public static Task EventUpdate_Azure(string newLength, string urc, bool isRethreading, string newConnection, string connectionBottom, string configurationEndTop, string configurationEndBottom, string newMakeUpLoss, string newMakeUpLossBottom, string order, string item, string manufacturingNorm, string recoThreadComp, string latitude, string longitude, Action<string> callbackSuccess, Action<string> callbackError) 
        {
            return Task.Run(new Action(async () => {
                try
                {

                DateTime dateInit = DateTime.Now;
                var token = await GetToken_CYVAREL();
                TokenCYVAREL = token;

                if (token != null)
                {
                    string dateLaunched = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
                    string url = Settings.GetString("URL_BASE_CYVAREL") + "/Aggregator/EventUpdate";

                    var additionalHeaders = new List<KeyValuePair<string, string>>();
                    additionalHeaders.Add(new KeyValuePair<string, string>("Authorization", "Bearer " + token.Access_token));

                    EventUpdateRequest request = new EventUpdateRequest()
                    {
                        EventDataList = new List<EventDataList>(),
                        CreatedByApp = "PipeTracer",
                        CreatedByGroupID = FirebaseUser.CurrentUser.GROUP_ASSIGNED,
                        CreatedByUser = FirebaseUser.CurrentUser.EMAIL,
                        CreatedByLocation = latitude + "," + longitude,
                        CreatedByImei = CrossDeviceInfo.Current.Id,
                        CreatedDateUtcPT = dateLaunched

                    };

                    // Same length rule as in OrderUpdate_Azure: empty or non-positive values are
                    // skipped, and non-integer text throws.
                    if (!string.IsNullOrEmpty(newLength) && int.Parse(newLength) > 0)
                    {
                        request.EventDataList.Add(new EventDataList()
                        {
                            EventName = "overall_length",
                            URC = urc,
                            NewValue = newLength,
                            NewValueUM = "Milimeters"
                        });
                    }

                    // Without rethreading, only overall_length can be added, and every other
                    // argument is ignored.
                    if (isRethreading)
                    {
                        if (!string.IsNullOrEmpty(newConnection))
                        {
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "thread",
                                URC = urc,
                                NewValue = newConnection.PadLeft(4, '0').Substring(0, 4)
                            });
                            // A new thread always comes with make_up_torque "00000", and that
                            // event is never sent without a thread.
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "make_up_torque",
                                URC = urc,
                                NewValue = "00000"
                            });
                        }
                        // Uses the same four-character rule as the top connection: "7" becomes
                        // "0007".
                        if (!string.IsNullOrEmpty(connectionBottom))
                        {
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "type_of_thread_2",
                                URC = urc,
                                NewValue = connectionBottom.PadLeft(4, '0').Substring(0, 4)
                            });
                        }
                        if (!string.IsNullOrEmpty(newMakeUpLoss))
                        {
                            var makeUpLoss = newMakeUpLoss;
                            if (makeUpLoss.Contains(",") || makeUpLoss.Contains("."))
                            {
                                makeUpLoss = makeUpLoss.Replace(",", ".");
                                int lastIndex = makeUpLoss.IndexOfAny(new char[] { '.', ',' });
                                makeUpLoss = makeUpLoss.Substring(0, lastIndex);
                            }
                            else
                            {
                                makeUpLoss = makeUpLoss.PadLeft(3, '0').Substring(0, 3);
                            }
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "make_up_loss",
                                URC = urc,
                                NewValue = makeUpLoss,
                                NewValueUM = "Milimeters"
                            });
                        }
                        if (!string.IsNullOrEmpty(newMakeUpLossBottom))
                        {
                            var makeUpLossBottom = newMakeUpLossBottom;
                            // Uses the same integer-part or three-character rule as the top
                            // make-up loss: "3,2" becomes "3" and "45" becomes "045".
                            if (makeUpLossBottom.Contains(",") || makeUpLossBottom.Contains("."))
                            {
                                makeUpLossBottom = makeUpLossBottom.Replace(",", ".");
                                int lastIndex = makeUpLossBottom.IndexOfAny(new char[] { '.', ',' });
                                makeUpLossBottom = makeUpLossBottom.Substring(0, lastIndex);
                            }
                            else
                            {
                                makeUpLossBottom = makeUpLossBottom.PadLeft(3, '0').Substring(0, 3);
                            }
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "make_up_loss_2",
                                URC = urc,
                                NewValue = makeUpLossBottom,
                                NewValueUM = "Milimeters"
                            });
                        }
                        if (!string.IsNullOrEmpty(configurationEndTop))
                        {
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "configuration_end",
                                URC = urc,
                                NewValue = configurationEndTop
                            });
                        }
                        if (!string.IsNullOrEmpty(configurationEndBottom))
                        {
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "configuration_end_2",
                                URC = urc,
                                NewValue = configurationEndBottom
                            });
                        }
                        if (!string.IsNullOrEmpty(order))
                        {
                            var stringOrder = order.PadLeft(10, '0');
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "sap_commercial_order",
                                URC = urc,
                                NewValue = stringOrder
                            });
                        }
                        if (!string.IsNullOrEmpty(item))
                        {
                            var stringItem = item.PadLeft(6, '0');
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "sap_commercial_order_item",
                                URC = urc,
                                NewValue = stringItem
                            });
                        }
                        if (!string.IsNullOrEmpty(manufacturingNorm))
                        {
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "manufacturing_norm",
                                URC = urc,
                                NewValue = manufacturingNorm
                            });
                        }
                        if (!string.IsNullOrEmpty(recoThreadComp))
                        {
                            request.EventDataList.Add(new EventDataList()
                            {
                                EventName = "recommended_thread_compound",
                                URC = urc,
                                NewValue = recoThreadComp
                            });
                        }
                    }

                    // The request is posted even when no event was added, with an empty
                    // EventDataList.
                    string json = JsonConvert.SerializeObject(request);
                    Client.Post(url, json, additionalHeaders,
                    (success) =>
                    {
                        AnalyticsLogCallWebService("event_update_azure", dateInit, DateTime.Now, url);
                        FirebaseLogger.SendTubeOverallLengthModified("Success");
                        if (callbackSuccess != null)
                        {
                            callbackSuccess.Invoke(success);
                        }

                    },
                    (error) => {
                        AnalyticsLogCallWebService("event_update_azure", dateInit, DateTime.Now, url);
                        FirebaseLogger.SendTubeOverallLengthModified("Error");
                        if (callbackError != null)
                        {
                            callbackError.Invoke(error);
                        }

                    }
                    );
                }
                else
                {
                    callbackError?.Invoke("Authentication Incomplete");
                }
                }
                catch (Exception ex)
                {
                    Logger.Error(nameof(EventUpdate_Azure), ex.Message);
                    callbackError?.Invoke(ex.Message);
                }
            }));
        }

        /// <summary>
        /// Turns tubes into their ids with TubeUtils.GetTubeIds and delegates to
        /// GetPipesData_Azure, so the results and failure cases are the same.
        /// </summary>
        public static async Task<PipesDataModel> GetModifiedCodes_Azure(List<Tube> tubes, bool versionFlag = true) 
        {
            var URCs = PipeTracer.Utilities.TubeUtils.GetTubeIds(tubes);
            return await GetPipesData_Azure(URCs, versionFlag);
        }

        /// <summary>
        /// Looks up pipe attributes for a list of URCs and resolves to one of three outcomes. It
        /// returns the parsed model when statusCode is 200 and dataModel is present, or a model
        /// with statusCode -1 when the request itself fails. It returns null when the reply is
        /// unusable or an exception occurs.
        /// </summary>
        public static async Task<PipesDataModel> GetPipesData_Azure(List<string> Urcs, bool versionFlag = true)
        {
            try
            {
                Logger.Info("GetPipesData_Azure()", "Init Method.");
                TaskCompletionSource<PipesDataModel> taskSource = new TaskCompletionSource<PipesDataModel>();

                var token = await GetToken_CYVAREL();
                TokenCYVAREL = token;

                if (token != null)
                {
                    // An empty list returns a new PipesDataModel without calling the service. A
                    // null list throws in Any and ends in the catch, which returns null.
                    if (!Urcs.Any())
                    {
                        taskSource.TrySetResult(new PipesDataModel());
                        return await taskSource.Task;
                    }

                    URCList URCList = new URCList { URCValues = new List<URCValue>() };
                    // The app version is sent only when versionFlag is true. Otherwise the version
                    // field is left unset.
                    if (versionFlag)
                    {
                        URCList.version = Settings.GetString("APP_VERSION");
                    }

                    foreach (string Urc in Urcs)
                    {
                        URCList.URCValues.Add(new URCValue
                        {
                            URC = Urc
                        });
                    }

                    DateTime dateInit = DateTime.Now;
                    string link = Settings.GetString("URL_BASE_CYVAREL") + "/aggregator/GetPipes";

                    var additionalHeaders = new List<KeyValuePair<string, string>>();
                    additionalHeaders.Add(new KeyValuePair<string, string>("Authorization", "Bearer " + token.Access_token));
                    string json = JsonConvert.SerializeObject(URCList);
                    Logger.Info("GetPipesData_Azure()", "Ready to call GetPipes, urcList: " + json);

                    Client.Post(link, json, additionalHeaders, (success /*string*/) =>
                    {
                        Logger.Info("GetPipes()", "Service success!: " + success);
                        AnalyticsLogCallWebService("get_pipe_attributes", dateInit, DateTime.Now, link);

                        PipesDataModel pipesDataModel = null;
                        try
                        {
                            pipesDataModel = Newtonsoft.Json.JsonConvert.DeserializeObject<PipesDataModel>(success);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("GetPipes()", "Deserialization error: " + ex.Message);
                            taskSource.TrySetException(new Exception("Response could not be parsed."));
                            return;
                        }

                        if (pipesDataModel == null)
                        {
                            taskSource.TrySetException(new Exception("Response is null."));
                            return;
                        }

                        // Status 0 and other non-200 codes fail the task with the service's
                        // message, or with a generated one when the message is blank.
                        if(pipesDataModel.statusCode == 0)
                        {
                            string message = !string.IsNullOrWhiteSpace(pipesDataModel.message) ? pipesDataModel.message : "Service returned status code 0 with no message.";
                            taskSource.TrySetException(new Exception(message));
                            return;
                        }

                        if (pipesDataModel.statusCode != 200)
                        {
                            string message = !string.IsNullOrWhiteSpace(pipesDataModel.message) ? pipesDataModel.message : $"Service returned unexpected status code: {pipesDataModel.statusCode}";
                            taskSource.TrySetException(new Exception(message));
                            return;
                        }

                        if (pipesDataModel.dataModel == null)
                        {
                            Logger.Error("GetPipes()", "Service returned no dataModel.");
                            taskSource.TrySetException(new Exception("Service returned no dataModel."));
                            return;
                        }

                        // Only a 200 reply that contains a dataModel completes the task with a
                        // value.
                        taskSource.TrySetResult(pipesDataModel);
                    }, (error) =>
                    {
                        Logger.Error("GetPipes()", "Service error!: " + error);
                        AnalyticsLogCallWebService("get_pipe_attributes", dateInit, DateTime.Now, link);
                        // A transport failure is turned into a result, not an exception. It
                        // resolves with statusCode -1 and the error text in
                        // errors[0].errorDescription, so callers must check statusCode.
                        PipesDataModel pipesDataModel = new PipesDataModel
                        {
                            statusCode = -1,
                            message = "Request Error - Server Failed",
                            errors = new List<Error>()
                        };
                        pipesDataModel.errors.Add(new Error()
                        {
                            errorDescription = error
                        }); ;

                        taskSource.TrySetResult(pipesDataModel);
                    }, true);
                }
                else
                {
                    taskSource.TrySetResult(null);
                }

                // Awaiting rethrows any exception set by the success callback. The catch below
                // logs it and returns null, so parse failures and non-200 replies both reach the
                // caller as null.
                return await taskSource.Task;
            }
            catch (Exception ex)
            {
                Logger.Error("GetPipesData_Azure()", "Error with the process. Exception: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Wraps each id in a TubeIdValue and always requests page 1, tagged with the current OS
        /// and app version. A null list throws ArgumentNullException from Select.
        /// </summary>
        private static TubesSearchCriteria CreateTubesSearchCriteria(List<string> tubeIds)
        {
            return new TubesSearchCriteria()
            {
                OS = PipeTracerShared.Services.WSClient.OS,
                Page = 1,
                Version = Settings.GetString("APP_VERSION"),
                SearchCriteria = new SearchCriteria()
                {
                    TubeIdValues = tubeIds.Select(x => new TubeIdValue()
                    {
                        TubeId = x
                    }).ToList()
                }
            };
        }

        /// <summary>
        /// Refreshes ZPL label formats from remote configuration into the local database. Nothing
        /// is fetched without internet access, and an empty or missing reply leaves the stored
        /// formats untouched.
        /// </summary>
        public static Task SyncZPLFormats()
        {
            return Task.Run(async () =>
            {
                List<PipeTracerShared.Model.ZPLformat> response = null;
                
                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    // SETTINGS_FIREBASE is split on '|', and the first entry containing
                    // "ZPLFormats" becomes the key. For "A|ZPLFormats_v2|B" the key is
                    // "ZPLFormats_v2". Without a match the key is null.
                    var mapStrings = Settings.GetString("SETTINGS_FIREBASE").Split('|');
                    string key = mapStrings.Where(p => p.Contains(WSClient.SYNC_ZPL_FORMATS_KEY)).FirstOrDefault();
                    response = await DependencyService.Get<PipeTracer.Interfaces.IFirebaseRemoteConfigServices>().GetZPLFormats(key);
                }

                if(response == null || (response != null && !response.Any()))
                {
                    return;
                }

                PipeTracerShared.Zebra.ZebraFormat ZPLformat = null;
                // Each format is stored in its own try, so one bad entry is logged with its Clave
                // and the rest are still saved.
                response.ForEach(x =>
                {
                    try
                    {
                        // A null Data on an entry throws NullReferenceException here. The catch
                        // handles it, and the log records UpdateZPLFormat's result text under the
                        // format's Id.
                        ZPLformat = new PipeTracerShared.Zebra.ZebraFormat(x.Clave, x.Data.Label, x.Data.Zpl);
                        Logger.Info("UpdateZPLFormat " + ZPLformat.Id, PipeTracerShared.Model.DataBase.DbAdapter.Instance.UpdateZPLFormat(ZPLformat).ToString());        
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(nameof(PipeTracerShared.Model.DataBase.DbAdapter.Instance.UpdateZPLFormat), ex.Message + ". Response: " + x.Clave);
                    }

                });
            });
        }
    }
}
