/*
 * Fetches make-up-loss attributes and SAP order attributes, requests batches of available URCs and
 * sends baptism records. It uses two routes: SOAP envelopes posted with a user name and password
 * read from settings, or JSON and GET calls carrying a bearer token. Every method turns the
 * callback-based Client.Post or Client.GetSync into a Task through a TaskCompletionSource, which
 * is completed from the success or error callback. Tokens come from GetToken_TDP or
 * GetToken_ZENNOZA through CheckCurrentToken, which requests a new client-credentials token only
 * when none is held or the saved issue time plus its lifetime, less ten minutes, has passed.
 * Methods ending in _Azure take the token route; the others take the SOAP route.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PipeTracerShared.Model;
using System.Net.Http;
using PipeTracerShared.Model.SoapResponse.MakeUpLossResponse;
using System.Xml.Serialization;
using System.IO;
using PipeTracerShared.Utilities;
using System.Linq;
using Plugin.DeviceInfo;
using SAP = PipeTracerShared.Model.BaptizerSAP;

namespace PipeTracerShared.Services
{
    public partial class WSClient : HttpClient
    {
        /// <summary>
        /// Posts a SOAP query built from the tube and connection, and yields the returned attribute
        /// whose code matches MUL_REQUEST_CODE.
        /// </summary>
        public static Task<Attributes> GetMULData(Tube tube, string connection)
        {
            // Task.Run is given a lambda that returns a Task, so it unwraps to Task<Attributes>.
            // The returned task finishes only when one of the Post callbacks completes the
            // completion source, not when the lambda returns.
            return Task.Run(() =>
            {
                var resultBaptizerTask = new TaskCompletionSource<Attributes>();
                // The relative path is appended straight onto the setting, so the base URL setting
                // must end with a slash.
                string url = Settings.GetString("F5_SERVICE_BASE_URL") + "pipetracer/mul.svc";
                string f5User = Settings.GetString("!F5_PF_SERVICE_USER");
                string f5Pass = Settings.GetString("!F5_PF_SERVICE_PASS");
                string xml = BuildMulSoapEnvelope(tube, connection);
                // The trailing true is passed with the F5 user and password read above; the same
                // position is named addHeaders in the calls further down.
                Client.Post(url, xml, null, "text/xml", success =>
                {
                    // The body is XML, so it is read back into the make-up-loss Envelope type
                    // rather than parsed as JSON.
                    var serializer = new XmlSerializer(typeof(Model.SoapResponse.MakeUpLossResponse.Envelope));
                    using (StringReader reader = new StringReader(success))
                    {
                        var result = (Model.SoapResponse.MakeUpLossResponse.Envelope)serializer.Deserialize(reader);
                        if (result.Body != null)
                        {
                            // FirstOrDefault yields null when no attribute carries the requested
                            // code, so callers can receive a completed task with a null result.
                            var military = result.Body.AuxProdAttrValueMRes.Attributes.Where(code => code.Code == MUL_REQUEST_CODE).FirstOrDefault();
                            resultBaptizerTask.TrySetResult(military);
                        }
                    }
                }, error =>
                {
                    // A transport error faults the task, so an awaiting caller gets an Exception
                    // whose message is the error text.
                    resultBaptizerTask.TrySetException(new Exception(error));
                }, true, f5User, f5Pass);
                return resultBaptizerTask.Task;
            });
        }

        /// <summary>
        /// Same lookup as the Tube overload, but the envelope is built from the outside diameter,
        /// steel grade, mass density and connection passed as plain strings.
        /// </summary>
        public static Task<Attributes> GetMULData(string od, string steelGrade, string massDensity, string connection)
        {
            return Task.Run(() =>
            {
                var resultBaptizerTask = new TaskCompletionSource<Attributes>();
                string url = Settings.GetString("F5_SERVICE_BASE_URL") + "pipetracer/mul.svc";
                string f5User = Settings.GetString("!F5_PF_SERVICE_USER");
                string f5Pass = Settings.GetString("!F5_PF_SERVICE_PASS");
                string xml = BuildMulSoapEnvelope(od, steelGrade, massDensity, connection);
                try
                { 
                    // Parsing and result selection match the Tube overload: the first attribute
                    // whose code equals MUL_REQUEST_CODE, or null.
                    Client.Post(url, xml, null, "text/xml", success =>

                    {
                        var serializer = new XmlSerializer(typeof(Model.SoapResponse.MakeUpLossResponse.Envelope));
                        using (StringReader reader = new StringReader(success))
                        {
                            var result = (Model.SoapResponse.MakeUpLossResponse.Envelope)serializer.Deserialize(reader);
                            if (result.Body != null)
                            {
                                var military = result.Body.AuxProdAttrValueMRes.Attributes.Where(code => code.Code == MUL_REQUEST_CODE).FirstOrDefault();
                                resultBaptizerTask.TrySetResult(military);
                            }
                        }
                    }, error =>
                    {
                    }, true, f5User, f5Pass);

                }
                catch (Exception ex)
                {

                }
                return resultBaptizerTask.Task;
            });
        }

        /// <summary>
        /// Same SAP order query as GetInformationOrderSAP, but sent as JSON with a bearer token.
        /// The reply is still SOAP XML and is parsed the same way.
        /// </summary>
        public static async Task<List<SAP.ProductAttribute>> GetInformationOrderSAP_Azure(OrderType typeOrder, string order, string item)
        {
            // Captured before the token fetch, so the duration logged on success or error also
            // includes the time spent getting the token.
            DateTime dateInit = DateTime.Now;
            var resultBaptizerTask = new TaskCompletionSource<List<SAP.ProductAttribute>>();

            // 1. Obtener token de autenticación
            var tokenResponse = await GetToken_TDP();

            // A null token means GetToken's error callback ran. Faulting the source and awaiting
            // it makes this method throw with the message above, and no request is sent.
            if (tokenResponse == null)
            {
                Logger.Error("GetInformationOrderSAP_Azure", "Token de autenticación no disponible.");
                resultBaptizerTask.TrySetException(new Exception("Token de autenticación no disponible."));
                return await resultBaptizerTask.Task;
            }

            // 2. Construir el sobre SOAP para Azure
            var soapEnvelopeAzure = new { soapEnvelope = BuildOrderSoapEnvelope(typeOrder, order, item) };

            // 3. Configurar URL y headers
            string urlAzure = Settings.GetString("URL_BASE_TDP") + "/aggregator/GetSAPQueryCommercial";

            // This token is used only for this call; unlike the URC and baptism methods, it is not
            // stored in TokenTDP.
            var headers = new List<KeyValuePair<string, string>>
    {
        new KeyValuePair<string, string>("Authorization", "Bearer " + tokenResponse.Access_token)
    };

            JsonConvert.SerializeObject(soapEnvelopeAzure); 

            // 4. Hacer la llamada a Azure
            Client.Post(
                urlAzure,
                JsonConvert.SerializeObject(soapEnvelopeAzure),
                headers,
                "application/json",
                callbackSuccess: success =>
                {
                    // Timing is logged as soon as a reply arrives, before parsing, so it is
                    // recorded even if the XML later fails to parse.
                    AnalyticsLogCallWebService("GetInformationOrderSAP_Azure", dateInit, DateTime.Now, urlAzure);

                    try
                    {
                        var serializer = new XmlSerializer(typeof(SAP.Envelope));

                        using (StringReader reader = new StringReader(success))
                        {
                            var result = (SAP.Envelope)serializer.Deserialize(reader);
                            if (result.Body != null)
                            {
                                // The order-type name is compared exactly and case-sensitively.
                                // "Purchase Order" reads the purchase-order response node; any
                                // other name reads the sales-order node, matching the branch
                                // BuildOrderSoapEnvelope took.
                                if (typeOrder.Name.Equals("Purchase Order"))
                                {
                                    resultBaptizerTask.TrySetResult(result.Body.CommercialProdAttrByPurchaseOrderMRsp.MessageBody.ProductAttributes.ProductAttribute);
                                }
                                else
                                {
                                    resultBaptizerTask.TrySetResult(result.Body.CommercialProdAttrBySalesOrderMRsp.MessageBody.ProductAttributes.ProductAttribute);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Deserialization or null-navigation failures fault the task, so the
                        // awaiting caller receives the original exception.
                        Logger.Error("GetInformationOrderSAP_Azure", "Error procesando respuesta: " + ex.Message);
                        resultBaptizerTask.TrySetException(ex);
                    }
                },
                callbackError: error =>
                {
                    // The error path logs both the error text and the call timing before faulting
                    // the task with the error message.
                    Logger.Error("GetInformationOrderSAP_Azure", error);
                    AnalyticsLogCallWebService("GetInformationOrderSAP_Azure", dateInit, DateTime.Now, urlAzure);
                    resultBaptizerTask.TrySetException(new Exception(error));
                },
                addHeaders: true
            );

            return await resultBaptizerTask.Task;
        }


        /// <summary>
        /// Same order query over the SOAP route, using the F5 credentials and the
        /// querycomercial.svc endpoint.
        /// </summary>
        public static Task<List<SAP.ProductAttribute>> GetInformationOrderSAP(OrderType typeOrder, string order, string item)
        {
            return Task.Run(() =>
            {
                var resultBaptizerTask = new TaskCompletionSource<List<SAP.ProductAttribute>>();
                string url = Settings.GetString("F5_SERVICE_BASE_URL") + "pipetracer/querycomercial.svc";
                string f5User = Settings.GetString("!F5_PF_SERVICE_USER");
                string f5Pass = Settings.GetString("!F5_PF_SERVICE_PASS");
                string xml = BuildOrderSoapEnvelope(typeOrder, order, item);
                Client.Post(url, xml, null, "text/xml", success =>
                {
                    var serializer = new XmlSerializer(typeof(SAP.Envelope));
                    using (StringReader reader = new StringReader(success))
                    {
                        var result = (SAP.Envelope)serializer.Deserialize(reader);
                        if (result.Body != null)
                        {
                            // Chooses the response node the same way as the Azure variant.
                            if (typeOrder.Name.Equals("Purchase Order"))
                                resultBaptizerTask.TrySetResult(result.Body.CommercialProdAttrByPurchaseOrderMRsp.MessageBody.ProductAttributes.ProductAttribute);
                            else
                                resultBaptizerTask.TrySetResult(result.Body.CommercialProdAttrBySalesOrderMRsp.MessageBody.ProductAttributes.ProductAttribute);
                        }
                    }
                }, error =>
                {
                    resultBaptizerTask.TrySetException(new Exception(error));
                }, true, f5User, f5Pass);
                return resultBaptizerTask.Task;
            });
        }

        /// <summary>
        /// Builds the order query body. Order and item are placed between the element tags as
        /// given, e.g. a sales order "123" with item "10" gives
        /// &lt;SalesOrder&gt;123&lt;/SalesOrder&gt;&lt;SalesOrderItem&gt;10&lt;/SalesOrderItem&gt;.
        /// </summary>
        private static string BuildOrderSoapEnvelope(OrderType typeOrder, string order, string item)
        {
            string concat = string.Empty;
            if (typeOrder.Name.Equals("Purchase Order"))
                concat = "<urn:CommercialProdAttrByPurchaseOrderMQry><MessageHeader></MessageHeader><MessageBody><PurchaseOrder>" + order + "</PurchaseOrder><PurchaseOrderItem>" + item + "</PurchaseOrderItem></MessageBody></urn:CommercialProdAttrByPurchaseOrderMQry>";
            else
                concat = "<urn:CommercialProdAttrBySalesOrderMQry><MessageHeader></MessageHeader><MessageBody><SalesOrder>" + order + "</SalesOrder><SalesOrderItem>" + item + "</SalesOrderItem></MessageBody></urn:CommercialProdAttrBySalesOrderMQry>";

            // Wraps the query in a SOAP 1.1 envelope with an empty header. The urn prefix used by
            // the query element is declared on the envelope.
            return "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:urn=\"urn:quadebex.com:05-OfferToCash:20-Commercialization\"> <soapenv:Header/><soapenv:Body>" + concat + "</soapenv:Body></soapenv:Envelope>";
        }

        /// <summary>
        /// Requests a number of URCs for a line, which defaults to "PTR". The line and quantity
        /// become path segments, e.g. quantity 5 gives .../Aggregator/UniqueReference/PTR/5.
        /// </summary>
        public static Task<List<UrcBaptizer>> GetAvailableURCs_Azure(int quantity, string line = "PTR")
        {
            return Task.Run(() =>
            {
                try
                {
                    DateTime dateInit;
                    string url;
                    var resultBaptizerTask = new TaskCompletionSource<List<UrcBaptizer>>();
                    // .Result blocks the pool thread that Task.Run supplies until the token
                    // arrives. The token is kept in TokenTDP so later CheckCurrentToken calls can
                    // reuse it.
                    TokenTDP = GetToken_TDP().Result;
                    if (TokenTDP != null)
                    {
                       
                        url = $"{Settings.GetString("URL_BASE_TDP")}/Aggregator/UniqueReference/{line}/{quantity}";

                        var headers = new List<KeyValuePair<string, string>>()
                        {
                            new KeyValuePair<string, string>("Authorization", "Bearer " + TokenTDP.Access_token)
                        };

                        // Set just before the request, so the logged duration covers only this
                        // call and not the token fetch.
                        dateInit = DateTime.Now;
                        Client.GetSync(url, headers, "application/x-www-form-urlencoded", success =>
                        {
                            AnalyticsLogCallWebService("get_available_urcs", dateInit, DateTime.Now, url);
                            var availableURCS = JsonConvert.DeserializeObject<ResponseUrcsJson>(success);

                            // An empty errors field counts as success. Each urcStruct entry
                            // becomes a UrcBaptizer built from its urc value and true.
                            if (string.IsNullOrEmpty(availableURCS.errors))
                            {
                                List<UrcBaptizer> result = new List<UrcBaptizer>();
                                availableURCS.urcStruct.ForEach(urc =>
                                {
                                    result.Add(new UrcBaptizer(urc.urc, true));
                                });

                                resultBaptizerTask.TrySetResult(result.ToList());
                                FirebaseLogger.LogEvent("get_available_urcs", new Dictionary<string, string>()
                                {
                                    { "Success", $"Device {CrossDeviceInfo.Current.Id} has reserved {quantity} urcs correctly" }
                                });
                            }
                            else
                            {
                                // A non-empty errors field faults the task with that text and logs
                                // it to both the logger and analytics.
                                resultBaptizerTask.SetException(new Exception(availableURCS.errors));
                                Logger.Error("get_available_urcs", availableURCS.errors);
                                FirebaseLogger.LogEvent("get_available_urcs", new Dictionary<string, string>()
                                {
                                    { "Failed", availableURCS.errors }
                                });
                            }
                        }, error =>
                        {
                            // Transport failures fault the task with the error text, then log it
                            // and the call timing.
                            resultBaptizerTask.TrySetException(new Exception(error));
                            Logger.Error("get_available_urcs", error);
                            AnalyticsLogCallWebService("get_available_urcs", dateInit, DateTime.Now, url);
                        }, false);
                    }

                    return resultBaptizerTask.Task;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            });
        }

        /// <summary>
        /// Each service has its own cached token field, storage key and settings for client id,
        /// secret and scope, so their expiry is tracked separately.
        /// </summary>
        public static async Task<Model.Token.TokenResponse> GetToken_TDP()
        {
            return await CheckCurrentToken(TokenTDP, tokenKeyTDP, Settings.GetString("CLIENT_ID_TDP"), Settings.GetString("CLIENT_SECRET_TDP"), Settings.GetString("SCOPE_TDP"));
        }

        public static async Task<Model.Token.TokenResponse> GetToken_ZENNOZA()
        {
            return await CheckCurrentToken(TokenZENNOZA, tokenKeyZENNOZA, Settings.GetString("CLIENT_ID_ZENNOZA"), Settings.GetString("CLIENT_SECRET_ZENNOZA"), Settings.GetString("SCOPE_ZENNOZA"));
        }

        /// <summary>
        /// The token argument is a copy of the reference. A fresh token is only returned, so
        /// callers decide whether to store it back into their field.
        /// </summary>
        private static async Task<Model.Token.TokenResponse> CheckCurrentToken(Model.Token.TokenResponse token, string tokenKey,  string clientID, string clientSecret, string scope)
        {
            Model.Token.TokenResponse currentToken;
            // A fresh token is fetched when none is held or the saved issue time says it is stale.
            if (token == null || (token != null && await IsTokenExpired(token.Expires_in, tokenKey)))
            {
                currentToken = await GetToken(clientID, clientSecret, scope);
                // Saves the UTC issue time under the service's key after the fetch. IsTokenExpired
                // later parses this string and adds the lifetime to it.
                await Xamarin.Essentials.SecureStorage.SetAsync(tokenKey, DateTime.UtcNow.ToString());
            }

            else
                currentToken = token;

            return currentToken;
        }

        /// <summary>
        /// Judges expiry only from the time saved in secure storage and the given lifetime in
        /// seconds. It does not inspect the token itself.
        /// </summary>
        public static async Task<bool> IsTokenExpired(int expiresIn, string tokenKey)
        {
            // Devuelve true si no existe la clave (TokenTDPDate) o si la fecha guardada más los segundos de Expires_In es anterior a la hora actual
            if(await Xamarin.Essentials.SecureStorage.GetAsync(tokenKey) != null)
            {
                // Example: saved at 12:00:00 UTC with expiresIn 3600, the token counts as expired
                // from 12:50:00, ten minutes early. When the saved time plus that lifetime equals
                // the current time exactly, it still counts as valid.
                if (DateTime.Parse((await Xamarin.Essentials.SecureStorage.GetAsync(tokenKey)).ToString()).Add(TimeSpan.FromSeconds(expiresIn - 600)) < DateTime.UtcNow) // -600 — Expira antes para que tenga suficiente tiempo
                {
                    return true;
                }
                return false;
            }
            // A missing key, such as on first run, counts as expired so that a token is fetched.
            return true;
        }

        // The Microsoft identity platform; a run points it elsewhere with the setting LOGIN_URL.
        public const string LOGIN_URL = "https://login.microsoftonline.com/";
        /// <summary>
        /// Falls back to the constant when the LOGIN_URL setting is null or empty. The token URL
        /// appends the tenant directly, so an override must end with a slash.
        /// </summary>
        public static string LoginUrl => string.IsNullOrEmpty(Settings.GetString("LOGIN_URL")) ? LOGIN_URL : Settings.GetString("LOGIN_URL");

        /// <summary>
        /// Requests a client-credentials token with a form-encoded body. The values are appended as
        /// given, giving for example
        /// grant_type=client_credentials&amp;client_id=...&amp;client_secret=...&amp;scope=....
        /// </summary>
        public static Task<Model.Token.TokenResponse> GetToken(string clientID, string clientSecret, string scope)
        {
            var resultBaptizerTask = new TaskCompletionSource<Model.Token.TokenResponse>();
             
            var dateInit = DateTime.Now;

            string urlToken = $"{LoginUrl}{Settings.GetString("TENAND_ID")}/oauth2/v2.0/token";
            string body = "grant_type=client_credentials";
            body += "&client_id=" + clientID;
            body += "&client_secret=" + clientSecret;
            body += "&scope=" + scope;

            Client.Post(urlToken,
                        body,
                        null,
                        "application/x-www-form-urlencoded",
                        callbackSuccess: success =>
                        {
                            var azureToken = JsonConvert.DeserializeObject<Model.Token.TokenResponse>(success);
                            resultBaptizerTask.TrySetResult(azureToken);
                        },
                        callbackError: error =>
                        {
                            FirebaseLogger.LogEvent("get_token", new Dictionary<string, string>()
                            {
                                { "Error", "Authentication Incomplete: " + error }
                            });
                            Logger.Error("GetToken", error);
                            // The task never faults: errors complete it with null, which is why
                            // token callers check for null instead of catching.
                            resultBaptizerTask.TrySetResult(null);
                        },
                        addHeaders: false);

            return resultBaptizerTask.Task;
        }

        /// <summary>
        /// Sends one baptism request covering all the tubes and reports the outcome through the two
        /// callbacks. If no token is obtained, the method returns without calling either callback.
        /// </summary>
        public static async Task BaptismTubes_Azure(string deviceId, List<Tube> tubes, string process, string orderItemSap, Action<string> callbackSuccess, Action<string> callbackError)
        {
            // 1. Obtener token de autenticación
            TokenTDP = await GetToken_TDP();
            if (TokenTDP != null)
            {
                // The creation time is UTC in a fixed "yyyy-MM-dd HH:mm:ss" pattern, e.g. 2-digit
                // month and 24-hour clock.
                string currentDate = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");

                // 2. Obtener ubicación
                var location = await Xamarin.Essentials.Geolocation.GetLastKnownLocationAsync();

                // The last known position is tried first. Only when it is missing does the code
                // ask for a fresh fix at medium accuracy with a 5-second timeout.
                if (location is null)
                {
                    var request = new Xamarin.Essentials.GeolocationRequest(Xamarin.Essentials.GeolocationAccuracy.Medium, TimeSpan.FromSeconds(5));
                    var cancellationToken = new System.Threading.CancellationTokenSource();

                    try
                    {
                        location = await Xamarin.Essentials.Geolocation.GetLocationAsync(request, cancellationToken.Token);
                    }
                    catch (Exception ex)
                    {
                        // A failed or timed-out fix is only logged, so the request still goes out.
                        Logger.Error("BaptismTubes_Azure", ex.Message);
                    }
                }

                if (location is null)
                {
                    // A fallback of 0,0 keeps the location field filled. It is written with
                    // invariant culture, so the decimal point is always "." and the comma only
                    // separates latitude from longitude.
                    location = new Xamarin.Essentials.Location(0, 0);
                }

                // 3. Construir el cuerpo de la solicitud en formato Azure
                Model.Cloud.BaptismRequest azureRequest = new Model.Cloud.BaptismRequest()
                {
                    ViewURCList = new List<Model.Cloud.ViewURCList>(),
                    CreatedByApp = "PipeTracer",
                    CreatedByGroupID = FirebaseUser.CurrentUser.GROUP_ASSIGNED,
                    CreatedByUser = FirebaseUser.CurrentUser.EMAIL,
                    CreatedByLocation = $"{location.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)},{location.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture)}",
                    CreatedByImei = CrossDeviceInfo.Current.Id,
                    CreatedDateUtcPT = currentDate
                };

                // 4. Procesar cada tubo y crear los objetos requeridos por Azure
                tubes.ForEach(tube =>
                {
                    // Crear entrada base para cada URC
                    azureRequest.ViewURCList.Add(new Model.Cloud.ViewURCList()
                    {
                        ViewURC = new Model.Cloud.ViewURC()
                        {
                            URC = tube.Id,
                            Dataset = tube.Dataset,
                            AdditionalData = new List<Model.Cloud.AdditionalData>(),
                            EventDataList = new List<Model.Cloud.EventDataList>()
                        }
                    });

                    // Si hay orden SAP, añadirla a los datos adicionales
                    if (!string.IsNullOrEmpty(orderItemSap))
                    {
                        // LastOrDefault is the entry just added for the current tube, so its extra
                        // data attaches to that tube and not to an earlier one.
                        azureRequest.ViewURCList.LastOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                        {
                            AdditionalDataName = "baptims_with_ref",
                            AdditionalDataValue = orderItemSap
                        });
                    }

                    // Procesar campos de código (bundle, thickness, etc.)
                    tube.Code.CloudFields.ForEach(field =>
                    {
                        // Maps the code's field alias names to cloud names. Any alias not listed
                        // here is left out of the request.
                        switch (field.AliasName)
                        {
                            case "Bundle":
                                azureRequest.ViewURCList.LastOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                                {
                                    AdditionalDataName = "bundle_number",
                                    AdditionalDataValue = field.AliasValue,
                                    AdditionalDataUM = field.AliasUom
                                });
                                break;
                            // Wall thickness goes to the event list rather than additional data.
                            // It is left-padded with zeros to four characters, e.g. "12" becomes
                            // "0012" and "5.5" becomes "05.5"; longer values stay unchanged.
                            case "WallThickness":
                                azureRequest.ViewURCList.LastOrDefault().ViewURC.EventDataList.Add(new Model.Cloud.EventDataList()
                                {
                                    EventName = "wall_thickness",
                                    NewValue = field.AliasValue.PadLeft(4, '0'),
                                    NewValueUM = field.AliasUom
                                });
                                break;
                            case "Material Reference":
                                azureRequest.ViewURCList.LastOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                                {
                                    AdditionalDataName = "material_reference",
                                    AdditionalDataValue = field.AliasValue,
                                    AdditionalDataUM = field.AliasUom
                                });
                                break;
                            case "Description":
                                azureRequest.ViewURCList.LastOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                                {
                                    AdditionalDataName = "description",
                                    AdditionalDataValue = field.AliasValue,
                                    AdditionalDataUM = field.AliasUom
                                });
                                break;
                            case "FormerCode":
                                azureRequest.ViewURCList.LastOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                                {
                                    AdditionalDataName = "former_code",
                                    AdditionalDataValue = field.AliasValue,
                                    AdditionalDataUM = field.AliasUom
                                });
                                break;
                            case "origin_urc":
                                azureRequest.ViewURCList.LastOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                                {
                                    AdditionalDataName = "origin_urc",
                                    AdditionalDataValue = field.AliasValue,
                                    AdditionalDataUM = field.AliasUom
                                });
                                break;
                        }
                    });
                });

                // 5. Serializar el objeto de Azure a JSON
                var bodyAzure = JsonConvert.SerializeObject(azureRequest);

                // 6. Configurar la URL de Azure
                var urlAzure = $"{Settings.GetString("URL_BASE_TDP")}/Aggregator/BaptismSave";

                // 7. Configurar headers para Azure
                var headers = new List<KeyValuePair<string, string>>()
        {
            new KeyValuePair<string, string>("Authorization", "Bearer " + TokenTDP.Access_token)
        };

                // 8. Hacer la llamada POST a Azure
                Client.Post(
                    urlAzure,
                    bodyAzure,
                    headers,
                    success =>
                    {
                        // Formatear IDs de tubos para el log
                        string urcs = tubes.FirstOrDefault()?.Id.ToString();
                        // Builds the range for the log: one tube gives its id, several give
                        // "first-last", e.g. "A-Z", and an empty list gives null.
                        if (tubes.Count > 1 && tubes.LastOrDefault() != null)
                        {
                            urcs += "-" + tubes.LastOrDefault()?.Id.ToString();
                        }

                        // Registrar éxito en Firebase
                        FirebaseLogger.LogEvent("baptism_tubes_azure", new Dictionary<string, string>()
                {
                    { $"Success-{process}", $"Device {deviceId} has successfully synchronized {tubes.Count()} tubes" },
                    { "urcs", urcs }
                });

                        // Ejecutar callback de éxito
                        callbackSuccess?.Invoke(success);
                    },
                    error =>
                    {
                        // Registrar error en log
                        Logger.Error("BaptismTubes_Azure", error);
                        // Failures are logged under a key that includes the process name, and then
                        // the caller's error callback receives the raw error text.
                        FirebaseLogger.LogEvent("baptism_tubes_azure", new Dictionary<string, string>()
                {
                    { $"Error-{process}", error.ToString() }
                });

                        // Ejecutar callback de error
                        callbackError?.Invoke(error);
                    },
                    addHeaders: false
                );
            }
        }
    }
}
