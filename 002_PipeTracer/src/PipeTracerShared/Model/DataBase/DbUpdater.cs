/*
 * Downloads a compressed catalog file, has subclasses locate and unpack it, parses the CSV into
 * catalog entries and turns each row into an insert-or-replace statement for a temporary table,
 * which DbAdapter applies together with the table list. Auto-update runs when the stored
 * last-update date is missing or at least 20 days old. On success the new date is saved in
 * Settings and an optional callback is invoked. The _tables array chosen by the last CSV run is
 * reused by RestoreDatabase, so a restore covers the tables that run selected.
 */
using PipeTracer.Interfaces;
using PipeTracerShared.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model.DataBase
{
    public abstract class DbUpdater : IUpdateDbListener
    {
        /// <summary>
        /// Order matters: a row's CATALOG_ID n maps to index n-1, so ID 1 is manufacture_norm and
        /// ID 6 is type_of_thread2.
        /// </summary>
        private static readonly string[] AllTables = new string[] { "manufacture_norm", "grade", "type_of_thread", "recommended_thread_compound", "product_family", "type_of_thread2" };
        /// <summary>
        /// Starts as all tables; ProcessCSV resets it and may narrow it, and RestoreDatabase reads
        /// whatever it then holds.
        /// </summary>
        private string[] _tables = AllTables;
        private const string CsvFolder = "ProductAttribute2";
        private const string CsvCompressedFile = "ProductAttribute2.zip";
        private const string CsvFile = "ProductAttribute2.csv";

        /// <summary>
        /// Set by HandleAutoUpdate(string, Action) and run on every successful update, before the
        /// new date is stored.
        /// </summary>
        private Action _actionUpdate;

        /// <summary>
        /// Updates the database.
        /// </summary>
        public void UpdateDatabase(IUpdateDbListener listener) {
            // Download file and decompress it
            var downloadsPath = GetDownloadsPath();
            // Decompression or CSV failures are thrown from inside the success callback, not
            // reported through the error callback.
            WSClient.DownloadDBfile(downloadsPath, CsvCompressedFile, filePath => {
                Logger.Debug(nameof(UpdateDatabase), $"CsvFile downloaded to {filePath}");
                // Decompress downloaded file
                if (DecompressFiles(filePath))
                {
                    // Process CSV file
                    if (ProcessCSV(System.IO.Path.Combine(downloadsPath, CsvFolder, CsvFile)))
                    {
                        SetUpdateDbResult(true);
                        // Auto-update passes this object as the listener, so the check keeps the
                        // result from being reported twice.
                        if (listener != this)
                        {
                            listener.SetUpdateDbResult(true);
                        }
                    } else
                    {
                        throw new Exception("Error while processing CSV");
                    }
                } else
                {
                    throw new Exception("Error while decompressing file");
                }
                
            }, error => {
                Logger.Error(nameof(UpdateDatabase), error);
                SetUpdateDbResult(false);
                if (listener != this)
                {
                    listener.SetUpdateDbResult(false);
                }
            });
        }

        /// <summary>
        /// Gets the downloads absolute path.
        /// </summary>
        /// <returns>Downloads path</returns>
        protected abstract string GetDownloadsPath();

        /// <summary>
        /// Decompresses the files.
        /// </summary>
        /// <param name="filePath">File path.</param>
        protected abstract bool DecompressFiles(string filePath);
        /// <summary>
        /// Any exception, such as a missing file or a malformed number, is logged and turns into
        /// false; otherwise DbAdapter's result is returned.
        /// </summary>
        private bool ProcessCSV(string filePath)
        {
            try
            {
                List<ProductCatalogEntry> productCatalogEntries = ReadCsvRaw(filePath);

                List<string> queries = new List<string>();

                // remove type_of_thread2 table if no catalog_id = 6 is present
                _tables = AllTables;
                if (!productCatalogEntries.Any(e => e.CATALOG_ID == 6))
                {
                    // type_of_thread2 is last in the array, so removing it shifts no other index.
                    _tables = _tables.Where(table => table != "type_of_thread2").ToArray();
                }

                foreach (var entry in productCatalogEntries)
                {
                    // Example: CATALOG_ID 3 gives index 2, which is type_of_thread_temp; IDs such
                    // as 0 or 7 fall outside the range and are skipped silently.
                    int catalogIndex = entry.CATALOG_ID - 1;
                    if(catalogIndex >= 0 && catalogIndex < _tables.Length)
                    {
                        var tableName = _tables[catalogIndex] + "_temp";
                        // Single quotes are doubled for the SQL literal, so O'Neil becomes
                        // O''Neil; a null description becomes empty, while a null status stays
                        // null and selects the two-column insert.
                        var desc = entry.ATTRIBUTE_DESC?.Replace("'", "''") ?? "";
                        var status = entry.STATUS?.Replace("'", "''");

                        string query;
                        // product_family rows never get a status column, even when the CSV
                        // supplies one.
                        if (_tables[catalogIndex] == "product_family" || string.IsNullOrEmpty(status))
                        {
                            query = $"insert or replace into {tableName}(code, description) values({entry.ATRIBUTTE_ID}, '{desc}')";
                        }
                        else
                        {
                            query = $"insert or replace into {tableName}(code, description, status) values({entry.ATRIBUTTE_ID}, '{desc}', '{status}')";
                        }
                        queries.Add(query);
                        Console.WriteLine(query);
                    }
                }

                return DbAdapter.Instance.UpdateValues(queries.ToArray(), _tables);
            }
            catch (Exception ex)
            {
                Logger.Error(nameof(ProcessCSV), ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// The first line is skipped as a header. A row with fewer than four fields, including an
        /// empty line, or non-integer first two fields throws, and ProcessCSV catches it.
        /// </summary>
        private List<ProductCatalogEntry> ReadCsvRaw(string filePath)
        {
            // Read all lines
            string[] lines = System.IO.File.ReadAllLines(filePath);
            var productList = new List<ProductCatalogEntry>();

            // Skip header, parse each line
            for (int i = 1; i < lines.Length; i++)
            {
                string line = lines[i];
                var columns = SplitCsvLine(line);
                productList.Add(new ProductCatalogEntry
                {
                    CATALOG_ID = int.Parse(columns[0]),
                    ATRIBUTTE_ID = int.Parse(columns[1]),
                    ATTRIBUTE_DESC = columns[2],
                    STATUS = columns[3],
                });
            }
            return productList;
        }

        /// <summary>
        /// Splits on commas outside quotes and drops the quote characters; for example 1,2,"Pipe
        /// ""A"", red",OK yields 1 / 2 / Pipe "A", red / OK.
        /// </summary>
        private List<string> SplitCsvLine(string line)
        {
            var result = new List<string>();
            var current = new StringBuilder();
            bool inQuotes = false;

            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];

                if (c == '"')
                {
                    // Handle escaped quotes ("")
                    if (inQuotes && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        current.Append('"');
                        i++;
                    }
                    else
                    {
                        inQuotes = !inQuotes;
                    }
                }
                else if (c == ',' && !inQuotes)
                {
                    result.Add(current.ToString());
                    current.Clear();
                }
                else
                {
                    current.Append(c);
                }
            }
            // The last field is added after the loop, so a trailing comma yields an empty final
            // field.
            result.Add(current.ToString());
            return result;
        }

        public void RestoreDatabase(IUpdateDbListener listener)
        {
            // The restore runs on a thread-pool thread, so the listener is called from that
            // background thread.
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                RestoreDatabaseInBackground(listener);
            });
        }

        private void RestoreDatabaseInBackground(IUpdateDbListener listener)
        {
            listener.SetRestoreDbResult(DbAdapter.Instance.RestoreValues(_tables));
        }

        public void HandleAutoUpdate()
        {
            var lastDateDBupdated = Settings.GetString("LAST_DATE_DB_UPDATED");

            ValidateUpdateDb(lastDateDBupdated);
        }

        /// <summary>
        /// If parsing fails, the date stays DateTime.MinValue; adding 20 days still leaves it in
        /// the past, so an unreadable stored value also triggers an update.
        /// </summary>
        private void ValidateUpdateDb(string? lastDateDBupdated)
        {
            var now = DateTime.Now;
            DateTime.TryParse(lastDateDBupdated, out var dateOfLastUpdate);
            dateOfLastUpdate = dateOfLastUpdate.AddDays(20);

            var isTimeForAutoUpdate = string.IsNullOrEmpty(lastDateDBupdated) || now >= dateOfLastUpdate;
            if (isTimeForAutoUpdate)
            {
                try
                {
                    // The catch covers only exceptions thrown synchronously by UpdateDatabase;
                    // results arriving later go through SetUpdateDbResult directly.
                    UpdateDatabase(this);
                }
                catch (Exception)
                {
                    this.SetUpdateDbResult(false);
                }
            }
        }

        public void HandleAutoUpdate(string date, Action update)
        {
            this._actionUpdate = update;

            // A null date becomes empty and is treated as never updated, so the update runs.
            ValidateUpdateDb(date ?? string.Empty);
        }

        private void SetUpdateTime()
        {
            _actionUpdate?.Invoke();

            // The date is stored in the current culture's default format, which the later TryParse
            // reads back.
            var actualDate = DateTime.Now.ToString();

            Settings.Put("LAST_DATE_DB_UPDATED", actualDate.ToString());
        }

        public void SetUpdateDbResult(bool result)
        {
            if (!result)
            {
                // This is logged under the HandleAutoUpdate name even when a manual UpdateDatabase
                // call produced the result.
                Logger.Error(nameof(HandleAutoUpdate), "Failed to auto-update database");
                FirebaseLogger.SendAutoUpdateDBResult("Error");
            }
            else 
            {
                SetUpdateTime();
                Logger.Info(nameof(HandleAutoUpdate), "Auto-update database succeed");
                FirebaseLogger.SendAutoUpdateDBResult("OK");
            }
        }

        /// <summary>
        /// Restore results are ignored when this object is the listener.
        /// </summary>
        public void SetRestoreDbResult(bool result)
        {
        }
    }
}
