using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Services
{
    public partial class WSClient
    {
        public static Model.Token.TokenResponse TokenTDP;
        public const string tokenKeyTDP = "TokenTDPDate";

        public static async Task<Model.Token.TokenResponse> GetToken_CYVAREL()
        {
            return await CheckCurrentToken(TokenCYVAREL, tokenKeyCYVAREL, Settings.GetString("CLIENT_ID_CYVAREL"), Settings.GetString("CLIENT_SECRET_CYVAREL"), Settings.GetString("SCOPE_CYVAREL"));
        }

        /// <summary>
        /// Export formats built into the app, put before the remote ones on sync. The app builds
        /// in none: the 'default' format stays in the database.
        /// </summary>
        public static List<ExcelFormat> GetStaticFormats()
        {
            return new List<ExcelFormat>();
        }

        /// <summary>
        /// True when the stored WellView access token (a JWT) is past its "exp" time, or cannot
        /// be read.
        /// </summary>
        public static bool AccessTokenExpired()
        {
            try
            {
                string payload = Settings.GetString("AccessToken").Split('.')[1].Replace('-', '+').Replace('_', '/');
                payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
                long exp = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload))).Value<long>("exp");
                return DateTimeOffset.FromUnixTimeSeconds(exp) <= DateTimeOffset.UtcNow;
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(AccessTokenExpired), ex.Message);
                return true;
            }
        }

        public static void DownloadFile(string urlForDownload, string folderPath, string filename, Action<string> success, Action<string> fail)
        {
            DownloadFile(urlForDownload, folderPath, filename, success, fail, null);
        }
    }
}
