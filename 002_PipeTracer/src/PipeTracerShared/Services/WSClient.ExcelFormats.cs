/*
 * Refreshes the stored Excel export formats from remote config on a thread-pool task. With
 * internet access, the fetched list gets the formats from GetStaticFormats prepended, then all
 * stored formats are deleted and each entry is parsed from JSON and saved with its fields. A
 * failing entry is logged with its Clave and skipped, and ExportFormats is refreshed once after
 * every entry has been tried.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using PipeTracer.Interfaces;
using PipeTracerShared.Model;
using PipeTracerShared.Model.Cloud.Excel;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace PipeTracerShared.Services
{
    public partial class WSClient : HttpClient
    {
        public static Task SyncExcelFormats()
        {
            return Task.Run(async () =>
            {
                List<ExcelFormat> exportFormatList = null;
                if (Connectivity.NetworkAccess == NetworkAccess.Internet)
                {
                    // SETTINGS_FIREBASE is a '|'-separated list; the first entry containing
                    // "ExcelFormats" is used, or null if none matches.
                    string firebaseUrl = Utilities.Settings.GetString("SETTINGS_FIREBASE").Split('|')
                        .Where(d => d.Contains("ExcelFormats")).FirstOrDefault();
                    exportFormatList = await DependencyService.Get<IFirebaseRemoteConfigServices>()
                        .GetExcelFormats(firebaseUrl);
                    // Inserting at index 0 puts the static formats ahead of the fetched ones, so
                    // they are saved first.
                    exportFormatList.InsertRange(0, GetStaticFormats());
                }

                // Returning before DeleteExportFormats means a null or empty list keeps the stored
                // formats untouched.
                if (exportFormatList == null || exportFormatList != null && !exportFormatList.Any()) return;
                DbAdapter.Instance.DeleteExportFormats();
                exportFormatList.ForEach(exportFormatDetail =>
                {
                    try
                    {
                        string jsonResponse = exportFormatDetail.Data.ExcelFormat;
                        // Data.ExcelFormat holds a JSON array of formats, and only its first
                        // element is used.
                        var exportFormat = JsonConvert
                            .DeserializeObject<List<Model.Cloud.Excel.ExportFormat>>(jsonResponse).FirstOrDefault();
                        // A missing description falls back to the format name.
                        exportFormat.Description = exportFormat.Description == null
                            ? exportFormat.FormatName
                            : exportFormat.Description;
                        Logger.Info($"SyncExcelFormats update format:{exportFormat.FormatId}",
                            DbAdapter.Instance.UpdateExportFormat(exportFormat).ToString());

                        // Each field is saved against its parent format after the format row
                        // itself.
                        exportFormat.Fields.ForEach(field =>
                        {
                            Logger.Info(
                                $"SyncExcelFormats update format:{exportFormat.FormatId} field:{field.Id}",
                                DbAdapter.Instance.UpdateFormatField(exportFormat, field).ToString());
                        });
                    }
                    catch (Exception e)
                    {
                        Logger.Error("SyncExcelFormats", e.Message + ". Response: " + exportFormatDetail.Clave);
                    }
                });

                ExportFormats.Instance.Refresh();
            });
        }
    }
}
