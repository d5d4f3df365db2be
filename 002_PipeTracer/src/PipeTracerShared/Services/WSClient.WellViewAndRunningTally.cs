/*
 * Carries the app's cloud calls. Sub-assemblies are registered and broken, and tallies are sent
 * and fetched, against the TDP and ZENNOZA services using a bearer token from the matching
 * GetToken method. WellView sign-in uses PKCE, and later WellView reads and imports reuse that
 * sign-in. Callback-based Client requests become awaitable results through a TaskCompletionSource
 * that the success or error callback completes. WellView state lives only in Settings:
 * SaveAuthWellViewInfo writes it, and RefreshToken, AccessTokenExpired and GetWellViewHeaders read
 * it, so the refresh check must run before headers are built.
 */
using System;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using PipeTracerShared.Model;
using System.Data;
using PipeTracerShared.Utilities;
using Xamarin.Essentials;
using System.Collections.Generic;
using PipeTracerShared.Model.SoapResponse;
using System.Threading;
using System.Threading.Tasks;
using PipeTracerShared.Model.Cloud;
using Newtonsoft.Json;

using Plugin.DeviceInfo;
using PipeTracerShared.Model.Cloud.IWC;
using PipeTracerShared.Model.Token;
using System.Linq;
using PipeTracerShared.Model.Cloud.TallyRequest;
using PipeTracer.ViewModels;
using System.Security.Cryptography;
using System.Net.Http;
using System.Net.Http.Headers;
using PipeTracerShared.Model.Auth;
using PipeTracerShared.Model.Cloud.WellView;

namespace PipeTracerShared.Services
{
    public partial class WSClient : HttpClient
    {
        /// <summary>
        /// Registers a sub-assembly under urc with the TDP aggregator. It gets a TDP token, finds a
        /// device location, builds a one-entry BaptismRequest whose AdditionalData carries the tube
        /// count, sub-assembly number and description plus entries for each accessory, then posts
        /// it. The outcome reaches the caller only through the callbacks. If no token comes back,
        /// nothing is sent and neither callback runs. Exceptions raised inside the try block are
        /// logged and not rethrown.
        /// </summary>
        public static async Task BaptismTubes_Azure(string deviceId, string urc, string dataset, FieldsSubAssemblyCreation infoSubassembly, List<Tube> accesories, Action<string> callbackSuccess, Action<string> callbackError)
        {
            // Used to build the Firebase event keys, giving for example "Success - baptism
            // subassembly".
            var process = "baptism subassembly";
            // The token is kept in the shared static TokenTDP, so each TDP call here overwrites
            // the value the others read.
            TokenTDP = await GetToken_TDP();
            if (TokenTDP != null)
            {
                try
                {
                    // The cached last-known fix is tried first; a fresh fix is requested only when
                    // there is none.
                    var location = await Geolocation.GetLastKnownLocationAsync();
                    if (location == null)
                    {
                        try
                        {
                            // A fresh fix is allowed five seconds at Medium accuracy; any
                            // exception from the request is logged and leaves location null.
                            var request = new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(5));
                            // This token source is never cancelled, so only the request's own
                            // timeout bounds the wait.
                            var cts = new CancellationTokenSource();
                            location = await Geolocation.GetLocationAsync(request, cts.Token);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("BaptismTubes_Azure", ex.Message);
                        }
                    }

                    // Falling back to (0,0) lets the location string always be built; the server
                    // then receives "0,0" when no position was found.
                    if (location == null)
                        location = new Location(0, 0);

                    // Coordinates are formatted with the invariant culture, so 10.5 and -3.25 give
                    // "10.5,-3.25". A comma-decimal culture would give "10,5,-3,25", and the pair
                    // could no longer be split on its comma. The request holds exactly one
                    // ViewURCList entry, so every FirstOrDefault below reaches that entry.
                    BaptismRequest baptismRequest = new BaptismRequest()
                    {
                        ViewURCList = new List<ViewURCList>() {
                        new ViewURCList(){
                            // EventDataList is never filled in this method; only AdditionalData is
                            // filled below.
                            ViewURC = new ViewURC(){
                                URC = urc,
                                Dataset = dataset,
                                AdditionalData = new List<Model.Cloud.AdditionalData>(),
                                EventDataList = new List<EventDataList>()
                            }
                        }
                    },
                        CreatedByApp = "PipeTracer",
                        CreatedByGroupID = FirebaseUser.CurrentUser.GROUP_ASSIGNED,
                        CreatedByUser = FirebaseUser.CurrentUser.EMAIL,
                        CreatedByLocation = $"{location.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)},{location.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture)}",
                        CreatedByImei = CrossDeviceInfo.Current.Id,
                        CreatedDateUtcPT = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss"),
                    };

                    // The fixed entries carry an empty AdditionalDataUM; the count is sent as
                    // text.
                    baptismRequest.ViewURCList.FirstOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                    {
                        AdditionalDataName = "TubeQTY",
                        AdditionalDataUM = string.Empty,
                        AdditionalDataValue = infoSubassembly.NumberComponents.ToString()
                    });

                    baptismRequest.ViewURCList.FirstOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                    {
                        AdditionalDataName = "SubAssNumber",
                        AdditionalDataUM = string.Empty,
                        AdditionalDataValue = infoSubassembly.NumberSubAssembly
                    });

                    baptismRequest.ViewURCList.FirstOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                    {
                        AdditionalDataName = "SubAssDescription",
                        AdditionalDataUM = string.Empty,
                        AdditionalDataValue = infoSubassembly.DescriptionSubAssembly
                    });

                    // Accessories are sent in Sequential order whatever their list order, and a
                    // null list throws into the catch below. Each accessory adds a "Dataset" entry
                    // whose UM holds its sequence number. For example, Sequential 2 without a
                    // description and Sequential 1 with "Crossover" yield Dataset/UM "1",
                    // ComponentDescription/UM "1", then Dataset/UM "2". The shared UM value pairs
                    // a description with its dataset.
                    foreach (var t in accesories.OrderBy(t => t.Sequential))
                    {
                        baptismRequest.ViewURCList.FirstOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                        {
                            AdditionalDataName = "Dataset",
                            AdditionalDataUM = t.Sequential.ToString(),
                            AdditionalDataValue = t.Dataset
                        });

                        // Null or empty descriptions are left out rather than sent as blank
                        // entries.
                        if (!string.IsNullOrEmpty(t.ComponentDescription))
                        {
                            baptismRequest.ViewURCList.FirstOrDefault().ViewURC.AdditionalData.Add(new Model.Cloud.AdditionalData()
                            {
                                AdditionalDataName = "ComponentDescription",
                                AdditionalDataUM = t.Sequential.ToString(),
                                AdditionalDataValue = t.ComponentDescription
                            });
                        }
                    }

                    // Default serializer settings keep the C# property casing, unlike the
                    // snake-case body in UploadPTRServiceTDP.
                    string body = JsonConvert.SerializeObject(baptismRequest);
                    var url = Settings.GetString("URL_BASE_TDP") + "/Aggregator/BaptismSave";
                    var headers = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", $"Bearer {TokenTDP.Access_token}") };

                    // On success, a Firebase event records the device and URC, and the raw
                    // response text is passed on.
                    Client.Post(url, body, headers, (success) =>
                    {
                        FirebaseLogger.LogEvent("baptism_tubes_azure", new Dictionary<string, string>()
                        {
                            [$"Success - {process}"] = $"Device {deviceId} has successfully synchronized {urc} subassembly"
                        });

                        // Both callbacks are optional here; a null callback simply skips
                        // notification.
                        if (callbackSuccess != null)
                            callbackSuccess(success);
                    }, (error) =>
                    {
                        // Failures are logged locally and to Firebase before the error text goes
                        // to the caller.
                        Logger.Error("BaptismTubes_Azure", error);
                        FirebaseLogger.LogEvent("baptism_tubes_azure", new Dictionary<string, string>()
                        {
                            [$"Error - {process}"] = error.ToString()
                        });

                        if (callbackError != null)
                            callbackError(error);
                    }, false);
                }
                catch (Exception ex)
                {
                    // The caller gets no callback for an exception caught here, only a log entry.
                    Logger.Error("BaptismTubes_Azure", ex.Message);
                }
            }
        }

        /// <summary>
        /// Exchanges an authorization code and its PKCE code_verifier for WellView tokens with a
        /// form-encoded POST to AccessTokenUrl. On success the tokens are stored by
        /// SaveAuthWellViewInfo, which is what later WellView reads and imports depend on, and the
        /// raw JSON goes to callbackSuccess. Both callbacks are invoked without a null check, so
        /// callers must supply them.
        /// </summary>
        public static void AuthenticationWithPKCE(string code, string code_verifier, Action<string> callbackSuccess, Action<string> callbackError)
        {
            try
            {
                // The start time is passed to AnalyticsLogCallWebService on both outcomes so every
                // attempt is timed.
                var dateInit = DateTime.Now;

                var url = Settings.GetString("AccessTokenUrl");
                var headers = new List<KeyValuePair<string, string>>();
                // The credentials are the client id followed by ":", the id:secret form with an
                // empty secret part.
                headers.Add(new KeyValuePair<string, string>("Authorization", $"Basic {Encryptor.EncodeTo64($"{Settings.GetString("!ClientID")}:")}"));

                // In OAuth, redirect_uri must equal the one used in the authorization request, and
                // code_verifier must be the value whose challenge was sent there.
                var body = "grant_type=authorization_code";
                body += $"&client_id={Settings.GetString("!ClientID")}";
                body += $"&redirect_uri={Settings.GetString("RedirectUri")}";
                body += $"&code={code}";
                body += $"&code_verifier={code_verifier}";

                // The form content type matches the key=value&... body built above.
                Client.Post(url, body, headers, contentType: "application/x-www-form-urlencoded", success: (success) =>
                {
                    // Tokens are saved before callbackSuccess runs, so code reacting to success
                    // already finds them in Settings.
                    SaveAuthWellViewInfo(JsonConvert.DeserializeObject<PipeTracerShared.Model.Auth.AuthResponse>(success));
                    // After a successful sign-in, DontShowMessaggeWellView is set back to "False".
                    Settings.Put("DontShowMessaggeWellView", "False");
                    AnalyticsLogCallWebService("authentication_with_pkce", dateInit, DateTime.Now, url);

                    FirebaseLogger.LogEvent("authentication_with_pkce", new Dictionary<string, string>()
                    {
                        ["Success"] = $"Authentication Complete"
                    });

                    callbackSuccess(success);
                }, error: (error) =>
                {
                    AnalyticsLogCallWebService("authentication_with_pkce", dateInit, DateTime.Now, url);

                    FirebaseLogger.LogEvent("authentication_with_pkce", new Dictionary<string, string>()
                    {
                        ["Error"] = $"Authentication Incomplete: {error}"
                    });

                    Logger.Error("AuthenticationWithPKCE", error);
                    callbackError(error);
                }, true);
            }
            catch (Exception ex)
            {
                // Exceptions from building or starting the request reach the caller; errors
                // reported through the error callback do not pass here.
                throw ex;
            }
        }

        /// <summary>
        /// Writes every token field to the Settings keys that AccessTokenExpired, RefreshToken and
        /// GetWellViewHeaders read. It also sets IsAuthWellView to "True", which is the flag that
        /// turns on the refresh check. A refresh response goes through this same path and replaces
        /// all five values.
        /// </summary>
        private static void SaveAuthWellViewInfo(Model.Auth.AuthResponse authInfo)
        {
            Settings.Put("IdToken", authInfo.IdToken);
            Settings.Put("AccessToken", authInfo.AccessToken);
            Settings.Put("RefreshToken", authInfo.RefreshToken);
            Settings.Put("TokenType", authInfo.TokenType);
            Settings.Put("ExpiresIn", authInfo.ExpiresIn);
            Settings.Put("IsAuthWellView", "True");
        }

        /// <summary>
        /// New tokens are requested only when the user signed in to WellView and the stored access
        /// token is expired or unreadable. Because &amp; evaluates both operands,
        /// AccessTokenExpired runs on every call even when IsAuthWellView is false. Callers run
        /// this before GetWellViewHeaders so the header can carry a refreshed token.
        /// </summary>
        private static void RefreshToken()
        {

            if (Settings.GetBool("IsAuthWellView") & AccessTokenExpired())
            {
                // On success the new tokens replace the old ones in Settings. On error the old
                // tokens stay, and the request that follows uses them.
                RequestNewRefreshToken(Settings.GetString("RefreshToken"));

            }
        }

        /// <summary>
        /// Asks for new tokens with the refresh_token grant at the same AccessTokenUrl used for
        /// sign-in, going through Client.PostSync. The caller gets no result: success is seen only
        /// as changed Settings, and errors are only logged.
        /// </summary>
        private static void RequestNewRefreshToken(string refreshToken)
        {
            var dateInit = DateTime.Now;

            var url = Settings.GetString("AccessTokenUrl");

            var headers = new List<KeyValuePair<string, string>>();
            // The encoded value is the client id alone, or an empty string when the setting is
            // null. It has no trailing ":" as in AuthenticationWithPKCE.
            headers.Add(new KeyValuePair<string, string>("Authorization", $"Basic {Encryptor.EncodeTo64(Settings.GetString("!ClientID") ?? "")}"));

            var body = "grant_type=refresh_token";
            body += $"&client_id={Settings.GetString("!ClientID")}";
            body += $"&refresh_token={refreshToken}";

            Client.PostSync(url, body, headers, contentType: "application/x-www-form-urlencoded", success: (success) =>
            {
                SaveAuthWellViewInfo(JsonConvert.DeserializeObject<PipeTracerShared.Model.Auth.AuthResponse>(success));
                AnalyticsLogCallWebService("request_new_refresh_token", dateInit, DateTime.Now, url);
                FirebaseLogger.LogEvent("request_new_refresh_token", new Dictionary<string, string>()
                {
                    ["Success"] = $"Get refresh Token Complete"
                });
            }, error: (error) =>
            {
                AnalyticsLogCallWebService("request_new_refresh_token", dateInit, DateTime.Now, url);
                FirebaseLogger.LogEvent("request_new_refresh_token", new Dictionary<string, string>()
                {
                    ["Error"] = $"Get refresh Token Incomplete: {error}"
                });
                Logger.Error("RequestNewRefreshToken", error);
            });
        }

        public static Task<List<WellResponse>> GetWellViewWells(string wellName)
        {
            // The well name is URL-escaped, and null becomes an empty name. For example, "Well #1"
            // becomes "/wells?wellname=Well%20%231".
            return GetWellView<List<WellResponse>>("get_wellview_wells", $"/wells?wellname={Uri.EscapeDataString(wellName ?? string.Empty)}");
        }

        public static Task<List<string>> GetWellViewProfiles()
        {
            // The response is read as a plain list of profile names.
            return GetWellView<List<string>>("get_wellview_profiles", "/profiles");
        }

        public static Task<List<LibraryResponse>> GetWellViewLibraries(string profile)
        {
            // The profile is escaped as a path segment. Uri.EscapeDataString throws on null before
            // any request starts.
            return GetWellView<List<LibraryResponse>>("get_wellview_libraries", $"/profiles/{Uri.EscapeDataString(profile)}/libraries");
        }

        /// <summary>
        /// Shared GET for WellView reads, run on a thread-pool thread. It checks or refreshes
        /// tokens, GETs URL_BASE_WELLVIEW plus path with the stored token, and deserializes the
        /// JSON body into T. Task.Run unwraps the inner Task&lt;T&gt;, so the returned task ends
        /// when a callback completes taskSource, not when the lambda returns.
        /// </summary>
        private static Task<T> GetWellView<T>(string nameService, string path)
        {
            return Task.Run(() =>
            {
                var dateInit = DateTime.Now;
                // Try methods make any later completion of this source a no-op.
                var taskSource = new TaskCompletionSource<T>();
                // Runs before the headers are built below, so a token saved by the refresh can be
                // the one sent.
                RefreshToken();

                var url = Settings.GetString("URL_BASE_WELLVIEW") + path;
                Client.GetSync(url, GetWellViewHeaders(), "application/json", success =>
                {
                    AnalyticsLogCallWebService(nameService, dateInit, DateTime.Now, url);
                    taskSource.TrySetResult(JsonConvert.DeserializeObject<T>(success));
                }, error =>
                {
                    AnalyticsLogCallWebService(nameService, dateInit, DateTime.Now, url);
                    Logger.Error(nameService, error);
                    // The error text becomes the message of the exception seen by whoever awaits
                    // this task.
                    taskSource.TrySetException(new Exception(error));
                }, false);

                return taskSource.Task;
            });
        }

        /// <summary>
        /// Posts a running tally to the WellView import endpoint as JSON, authorized with the
        /// stored token after the refresh check. The refresh check runs on the caller's thread, not
        /// on the thread pool as in GetWellView. Both callbacks are invoked without a null check.
        /// </summary>
        public static void ImportInfoWellView(InfoWellViewRequest request, Action<string> callbackSuccess, Action<string> callbackError)
        {
            var dateInit = DateTime.Now;
            // Must precede GetWellViewHeaders in the Post call below, which reads the access token
            // from Settings.
            RefreshToken();

            var url = Settings.GetString("URL_BASE_WELLVIEW") + "/import";
            Client.Post(url, JsonConvert.SerializeObject(request), GetWellViewHeaders(), (success) =>
            {
                AnalyticsLogCallWebService("import_info_wellview", dateInit, DateTime.Now, url);
                FirebaseLogger.LogEvent("import_info_wellview", new Dictionary<string, string>()
                {
                    ["Success"] = $"Device {CrossDeviceInfo.Current.Id} has sent a running tally to WellView"
                });
                callbackSuccess(success);
            }, (error) =>
            {
                AnalyticsLogCallWebService("import_info_wellview", dateInit, DateTime.Now, url);
                FirebaseLogger.LogEvent("import_info_wellview", new Dictionary<string, string>()
                {
                    ["Error"] = error
                });
                Logger.Error("ImportInfoWellView", error);
                callbackError(error);
            }, false);
        }

        private static List<KeyValuePair<string, string>> GetWellViewHeaders()
        {
            // The header is "<TokenType> <AccessToken>" read fresh from Settings on each call. For
            // example, TokenType "Bearer" and token "abc" give "Bearer abc".
            return new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", $"{Settings.GetString("TokenType")} {Settings.GetString("AccessToken")}") };
        }

        /// <summary>
        /// Gets a FISE job detail from ZENNOZA. A response listing any Errors faults the task with
        /// the first error's description, so callers receive either the DataModel or an exception.
        /// A transport error faults it with the error text. The catch rethrows, so setup failures
        /// also reach the caller.
        /// </summary>
        public static async Task<FiseJobDetail> GetFISEJob(FiseJobDataRequest fiseJobDataRequest)
        {
            try
            {
                var dateInit = DateTime.Now;
                var taskSource = new TaskCompletionSource<FiseJobDetail>();

                // Stored in the shared TokenZENNOZA, which the other ZENNOZA calls overwrite in
                // the same way.
                TokenZENNOZA = await GetToken_ZENNOZA();

                if (TokenZENNOZA != null)
                {
                    var url = Settings.GetString("URL_BASE_ZENNOZA") + "/FiseJob/GetFiseJob";
                    var headers = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", $"Bearer {TokenZENNOZA.Access_token}")};
                    var body = JsonConvert.SerializeObject(fiseJobDataRequest);

                    Client.Post(url, body, headers, (success) =>
                    {
                        AnalyticsLogCallWebService("GetFISEJob", dateInit, DateTime.Now, url);
                        var datosFiseJob = JsonConvert.DeserializeObject<ResponseFiseJobJson>(success);
                        // An empty Errors list means success; Any requires the list to be present
                        // in the response.
                        if (!datosFiseJob.Errors.Any())
                        {
                            taskSource.TrySetResult(datosFiseJob.DataModel);
                            FirebaseLogger.LogEvent("GetFISEJob", new Dictionary<string, string>()
                            {
                                ["Success"] = $"Device {CrossDeviceInfo.Current.Id} has obtained a FISE Job detail for job id {datosFiseJob.DataModel.JobId}"
                            });
                        }
                        else
                        {
                            // The first error's description becomes the exception message.
                            taskSource.SetException(new Exception(datosFiseJob.Errors.FirstOrDefault().ErrorDescription));
                            Logger.Error("GetFISEJob", datosFiseJob.Errors.FirstOrDefault().ErrorDescription);
                            FirebaseLogger.LogEvent("GetFISEJob", new Dictionary<string, string>()
                            {
                                ["Failed"] = datosFiseJob.Errors.FirstOrDefault().ErrorDescription
                            });
                        }
                    }, (error) =>
                    {
                        taskSource.SetException(new Exception(error));
                        Logger.Error("GetFISEJob", error);
                    }, false);
                }
                return await taskSource.Task;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uploads a tally to the TDP aggregator's UploadPTR endpoint. Unlike GetFISEJob, a
        /// response listing errors still completes the task with that response, so callers must
        /// inspect Errors themselves. Only a transport error faults the task.
        /// </summary>
        public static async Task<ZennozaResponse<object>> UploadPTRServiceTDP(TallySendRequest tallyRequest)
        {
            try
            {
                var dateInit = DateTime.Now;
                var taskSource = new TaskCompletionSource<ZennozaResponse<object>>();

                TokenTDP = await GetToken_TDP();

                if (TokenTDP != null)
                {
                    var url = Settings.GetString("URL_BASE_TDP") + "/Aggregator/UploadPTR";
                    var headers = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", $"Bearer {TokenTDP.Access_token}") };
                    // Snake-case naming sends a property such as TallyId as "tally_id".
                    // Formatting.None writes the body on one line without indentation.
                    var settings = new JsonSerializerSettings
                    {
                        ContractResolver = new Newtonsoft.Json.Serialization.DefaultContractResolver
                        {
                            NamingStrategy = new Newtonsoft.Json.Serialization.SnakeCaseNamingStrategy()
                        },
                        Formatting = Newtonsoft.Json.Formatting.None
                    };
                    var body = JsonConvert.SerializeObject(tallyRequest, settings);

                    Client.Post(url, body, headers, (success) =>
                    {
                        AnalyticsLogCallWebService("UploadPTRServiceTDP", dateInit, DateTime.Now, url);
                        var responseTally = JsonConvert.DeserializeObject<ZennozaResponse<object>>(success);
                        if (!responseTally.Errors.Any())
                        {
                            taskSource.TrySetResult(responseTally);
                            FirebaseLogger.LogEvent("UploadPTRServiceTDP", new Dictionary<string, string>() { ["Success"] = $"Device {CrossDeviceInfo.Current.Id} has send a tally to cloud {responseTally.DataModel}" });
                        }
                        else
                        {
                            // Both branches return the same response object and differ only in
                            // what they log.
                            taskSource.TrySetResult(responseTally);
                            Logger.Error("UploadPTRServiceTDP", responseTally.Errors.FirstOrDefault().ErrorDescription);
                            FirebaseLogger.LogEvent("UploadPTRServiceTDP", new Dictionary<string, string>() { ["Failed"] = responseTally.Errors.FirstOrDefault().ErrorDescription });
                        }
                    }, (error) =>
                    {
                        taskSource.SetException(new Exception(error));
                    },false);
                }
                return await taskSource.Task;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the given PTR text unchanged as the body to ZENNOZA's Tally/UploadPTR. Its result
        /// contract matches UploadPTRServiceTDP: listed errors come back in the response, and
        /// transport errors throw.
        /// </summary>
        public static async Task<ZennozaResponse<object>> UploadPTRService(string ptr)
        {
            try
            {
                var dateInit = DateTime.Now;
                var taskSource = new TaskCompletionSource<ZennozaResponse<object>>();

                TokenZENNOZA = await GetToken_ZENNOZA();

                if (TokenZENNOZA != null)
                {
                    // The path has no leading slash, so the configured base must end with "/". A
                    // base ending in "api/" gives "api/Tally/UploadPTR".
                    var url = Settings.GetString("URL_BASE_ZENNOZA") + $"Tally/UploadPTR";
                    var headers = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", $"Bearer {TokenZENNOZA.Access_token}") };

                    Client.Post(url, ptr, headers, (success) =>
                    {
                        AnalyticsLogCallWebService("UploadPTRService", dateInit, DateTime.Now, url);
                        var responseTally = JsonConvert.DeserializeObject<ZennozaResponse<object>>(success);
                        if (!responseTally.Errors.Any())
                        {
                            taskSource.TrySetResult(responseTally);
                            FirebaseLogger.LogEvent("UploadPTRService", new Dictionary<string, string>() { ["Success"] = $"Device {CrossDeviceInfo.Current.Id} has send a PTR {responseTally.DataModel}" });
                        }
                        else
                        {
                            taskSource.TrySetResult(responseTally);
                            Logger.Error("UploadPTRService", responseTally.Errors.FirstOrDefault().ErrorDescription);
                            FirebaseLogger.LogEvent("UploadPTRService", new Dictionary<string, string>() { ["Failed"] = responseTally.Errors.FirstOrDefault().ErrorDescription });
                        }
                    }, (error) =>
                    {
                        taskSource.SetException(new Exception(error));
                        Logger.Error("UploadPTRService", error);
                    }, false);
                }
                return await taskSource.Task;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Gets the running tally for a FISE job from ZENNOZA. As with the upload methods, listed
        /// errors come back in the response rather than as an exception.
        /// </summary>
        public static async Task<ZennozaResponse<RunningTallyResponse>> GetRunningTally(string fiseJobId)
        {
            try
            {
                var dateInit = DateTime.Now;
                var taskSource = new TaskCompletionSource<ZennozaResponse<RunningTallyResponse>>();

                TokenZENNOZA = await GetToken_ZENNOZA();

                if (TokenZENNOZA != null)
                {
                    var url = Settings.GetString("URL_BASE_ZENNOZA") + $"Tally/GetRunningTally";
                    var headers = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", $"Bearer {TokenZENNOZA.Access_token}")};
                    // The id is wrapped in an anonymous object, so "4711" is sent as
                    // {"DataModel":"4711"}.
                    var body = JsonConvert.SerializeObject(new { DataModel = fiseJobId });

                    Client.Post(url, body, headers, (success) =>
                    {
                        AnalyticsLogCallWebService("GetRunningTally", dateInit, DateTime.Now, url);
                        var responseRunningTally = JsonConvert.DeserializeObject<ZennozaResponse<RunningTallyResponse>>(success);
                        if (!responseRunningTally.Errors.Any())
                        {
                            taskSource.TrySetResult(responseRunningTally);
                            FirebaseLogger.LogEvent("GetRunningTally", new Dictionary<string, string>() { ["Success"] = $"Device {CrossDeviceInfo.Current.Id} has send a PTR {responseRunningTally.DataModel}" });
                        }
                        else
                        {
                            taskSource.TrySetResult(responseRunningTally);
                            Logger.Error("GetRunningTally", responseRunningTally.Errors.FirstOrDefault().ErrorDescription);
                            FirebaseLogger.LogEvent("GetRunningTally", new Dictionary<string, string>() { ["Failed"] = responseRunningTally.Errors.FirstOrDefault().ErrorDescription });
                        }
                    }, (error) =>
                    {
                        taskSource.SetException(new Exception(error));
                        Logger.Error("GetRunningTally", error);
                    }, false);
                }
                return await taskSource.Task;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks TDP to break the sub-assembly identified by urc. It sends the same creator, group,
        /// device and location metadata as BaptismTubes_Azure, but returns the parsed
        /// PipesDataModel through a task instead of callbacks. Listed errors still complete the
        /// task normally, so callers must check errors.
        /// </summary>
        public static async Task<PipesDataModel> BreakSubAssembly(string urc)
        {
            try
            {
                var dateInit = DateTime.Now;
                var taskSource = new TaskCompletionSource<PipesDataModel>();

                // Thrown inside the try, so the catch passes it on before any token is requested
                // or request is sent.
                if (string.IsNullOrEmpty(urc))
                    throw new Exception("URC cannot be null or empty");

                TokenTDP = await GetToken_TDP();

                if (TokenTDP != null)
                {
                    // The timestamp is taken before the location lookup, so it can precede the
                    // send by up to that five-second wait.
                    var currentDate = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");

                    // Uses the same fallback chain as BaptismTubes_Azure: last-known fix, then a
                    // five-second fresh request, then (0,0).
                    var location = await Geolocation.GetLastKnownLocationAsync();
                    if (location == null)
                    {
                        try
                        {
                            var request = new GeolocationRequest(GeolocationAccuracy.Medium, TimeSpan.FromSeconds(5));
                            var cts = new CancellationTokenSource();
                            location = await Geolocation.GetLocationAsync(request, cts.Token);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("BreakSubAssembly", ex.Message);
                        }
                    }

                    if (location == null)
                        location = new Location(0, 0);

                    var tdpRequest = new BreakSubaRequest()
                    {
                        URCValues = new List<URCValue>() { new URCValue() {
                            URC = urc
                            }
                        },
                        CreatedByApp = "PipeTracer",
                        CreatedByGroupID = FirebaseUser.CurrentUser.GROUP_ASSIGNED,
                        CreatedByUser = FirebaseUser.CurrentUser.EMAIL,
                        CreatedByLocation = $"{location.Latitude.ToString(System.Globalization.CultureInfo.InvariantCulture)},{location.Longitude.ToString(System.Globalization.CultureInfo.InvariantCulture)}",
                        CreatedByImei = CrossDeviceInfo.Current.Id,
                        CreatedDateUtcPT = currentDate
                    };

                    var url = Settings.GetString("URL_BASE_TDP") + "/aggregator/BreakSubAssembly";
                    var headers = new List<KeyValuePair<string, string>>() { new KeyValuePair<string, string>("Authorization", $"Bearer {TokenTDP.Access_token}") };
                    var body = JsonConvert.SerializeObject(tdpRequest);

                    Client.Post(url, body, headers, (success) =>
                    {
                        AnalyticsLogCallWebService("BreakSubAssembly", dateInit, DateTime.Now, url);
                        var jsonObj = JsonConvert.DeserializeObject<PipesDataModel>(success);
                        // This model names its fields errors and errorDescription in lower case,
                        // unlike the ZenNoza responses above.
                        if (!jsonObj.errors.Any())
                        {
                            taskSource.TrySetResult(jsonObj);
                            FirebaseLogger.LogEvent("BreakSubAssembly", new Dictionary<string, string>() { ["Success"] = $"Device {CrossDeviceInfo.Current.Id} has broken the Sub-Assembly URC {urc}" });
                        }
                        else
                        {
                            taskSource.TrySetResult(jsonObj);
                            Logger.Error("BreakSubAssembly", jsonObj.errors.FirstOrDefault().errorDescription);
                            FirebaseLogger.LogEvent("BreakSubAssembly", new Dictionary<string, string>() { ["Failed"] = jsonObj.errors.FirstOrDefault().errorDescription });
                        }
                    }, (error) =>
                    {
                        taskSource.SetException(new Exception(error));
                        Logger.Error("BreakSubAssembly", error);
                    }, false);
                }
                return await taskSource.Task;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
