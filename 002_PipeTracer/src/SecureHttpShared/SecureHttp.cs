/*
 * Callback HTTP client over System.Net.Http: each request reports the reply body to the success
 * callback, or the failure text (status and body, or the exception) to the error callback.
 * Optional basic credentials; with addHeaders the app name and version given at Init go along.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace SecureHttpShared
{
    /// <summary>
    /// Every subclass shares one static HttpClient. Post and DownloadFile run on the thread pool
    /// and return at once, while PostSync and GetSync block until a callback has run.
    /// </summary>
    public abstract class SecureHttp
    {
        static readonly System.Net.Http.HttpClient _http = new System.Net.Http.HttpClient();

        protected string LoggerUrl { get; private set; }
        protected string AppName { get; private set; }
        protected string AppVersion { get; private set; }

        /// <summary>
        /// The values are stored, and success is reported at once. This base version never calls
        /// callbackError.
        /// </summary>
        public virtual void Init(string loggerUrl, string appName, string appVersion, Action<InitResponse> callbackSuccess, Action<InitResponse> callbackError)
        {
            LoggerUrl = loggerUrl;
            AppName = appName;
            AppVersion = appVersion;
            callbackSuccess(InitResponse.OK);
        }

        public void Post(string url, string body, List<KeyValuePair<string, string>> headers, Action<string> success, Action<string> error, bool addHeaders = true)
        {
            Post(url, body, headers, "application/json", success, error, addHeaders);
        }

        public void Post(string url, string body, List<KeyValuePair<string, string>> headers, string contentType, Action<string> success, Action<string> error, bool addHeaders)
        {
            // The named arguments make overload resolution pick the nine-parameter overload, whose
            // parameters are called callbackSuccess and callbackError. Passed by position, the
            // same arguments would select this method again and it would call itself.
            Post(url, body, headers, contentType, callbackSuccess: success, callbackError: error, addHeaders: addHeaders);
        }

        public void Post(string url, string body, List<KeyValuePair<string, string>> headers, string contentType, Action<string> callbackSuccess, Action<string> callbackError, bool addHeaders, string user = null, string password = null)
        {
            // The callbacks run on a thread-pool thread, not on the caller's thread.
            Task.Run(() => Send(CreatePost(url, body, headers, contentType, addHeaders, user, password), callbackSuccess, callbackError));
        }

        public void PostSync(string url, string body, List<KeyValuePair<string, string>> headers, string contentType, Action<string> success, Action<string> error)
        {
            // Here addHeaders is always true, and GetResult blocks the calling thread until
            // success or error has run.
            Send(CreatePost(url, body, headers, contentType, true, null, null), success, error).GetAwaiter().GetResult();
        }

        public void GetSync(string url, List<KeyValuePair<string, string>> headers, string contentType, Action<string> success, Action<string> error, bool addHeaders)
        {
            var request = CreateRequest(HttpMethod.Get, url, headers, addHeaders, null, null);
            // The Accept header takes contentType, and ParseAdd throws on a malformed value before
            // anything is sent.
            request.Headers.Accept.ParseAdd(contentType);
            Send(request, success, error).GetAwaiter().GetResult();
        }

        public void DownloadFile(string url, string folderPath, string fileName, List<KeyValuePair<string, string>> headers, Action<string> success, Action<string> error)
        {
            DownloadFile(url, folderPath, fileName, headers, null, success, error, true, null, null);
        }

        public void DownloadFile(string url, string folderPath, string fileName, List<KeyValuePair<string, string>> headers, Action<double> progress,
            Action<string> success, Action<string> error, bool addHeaders, string user, string password)
        {
            // Progress is reported only once, as 1 after the file is complete, with no values in
            // between.
            Task.Run(async () =>
            {
                try
                {
                    var request = CreateRequest(HttpMethod.Get, url, headers, addHeaders, user, password);
                    // ResponseHeadersRead lets the body stream into the file without being
                    // buffered whole in memory.
                    using (var response = await _http.SendAsync(request, HttpCompletionOption.ResponseHeadersRead))
                    {
                        if (!response.IsSuccessStatusCode)
                        {
                            error(await FailureText(response));
                            return;
                        }

                        Directory.CreateDirectory(folderPath);
                        string path = Path.Combine(folderPath, fileName);
                        using (var input = await response.Content.ReadAsStreamAsync())
                        using (var output = File.Create(path))
                        {
                            await input.CopyToAsync(output);
                        }
                        progress?.Invoke(1);
                        success(path);
                    }
                }
                catch (Exception ex)
                {
                    // This also catches an exception thrown by success, so one download can then
                    // report both success and error.
                    error(ex.Message);
                }
            });
        }

        HttpRequestMessage CreatePost(string url, string body, List<KeyValuePair<string, string>> headers, string contentType, bool addHeaders, string user, string password)
        {
            var request = CreateRequest(HttpMethod.Post, url, headers, addHeaders, user, password);
            request.Content = new StringContent(body ?? string.Empty, Encoding.UTF8);
            // The Content-Type set here replaces the one StringContent sets, and a null
            // contentType falls back to JSON.
            request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(contentType ?? "application/json");
            return request;
        }

        HttpRequestMessage CreateRequest(HttpMethod method, string url, List<KeyValuePair<string, string>> headers, bool addHeaders, string user, string password)
        {
            var request = new HttpRequestMessage(method, url);
            if (user != null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes($"{user}:{password}")));
            if (addHeaders)
            {
                // TryAddWithoutValidation skips header format checks. Caller headers are added
                // later, so one with the same name adds a second value rather than replacing this
                // one.
                request.Headers.TryAddWithoutValidation("App-Name", AppName ?? string.Empty);
                request.Headers.TryAddWithoutValidation("App-Version", AppVersion ?? string.Empty);
            }
            if (headers != null)
                foreach (var header in headers)
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            return request;
        }

        static async Task Send(HttpRequestMessage request, Action<string> success, Action<string> error)
        {
            string result;
            bool ok;
            try
            {
                // ConfigureAwait(false) keeps the blocking GetResult in PostSync and GetSync from
                // waiting on a UI context that it itself holds.
                using (var response = await _http.SendAsync(request).ConfigureAwait(false))
                {
                    ok = response.IsSuccessStatusCode;
                    result = ok ? await response.Content.ReadAsStringAsync().ConfigureAwait(false) : await FailureText(response);
                }
            }
            catch (Exception ex)
            {
                ok = false;
                result = ex.Message;
            }

            // The callbacks run outside the try, so an exception from a callback is not turned
            // into an error call. It goes to the caller of PostSync or GetSync, or stays in the
            // task for Post.
            if (ok)
                success(result);
            else
                error(result);
        }

        static async Task<string> FailureText(HttpResponseMessage response)
        {
            // A failure reads, for example, "404 Not Found: " followed by the reply body.
            return $"{(int)response.StatusCode} {response.ReasonPhrase}: {await response.Content.ReadAsStringAsync().ConfigureAwait(false)}";
        }
    }
}
