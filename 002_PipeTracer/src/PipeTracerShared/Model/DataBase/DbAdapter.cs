/*
 * Keeps one encrypted SQLite database behind a lazily created singleton, DbAdapter.Instance. Each
 * public method builds an SQL text, hands it to one of a few private Execute helpers, and turns
 * the result into entities, lists or a success flag. Every helper takes the shared syncLock and
 * calls OpenConnection to reuse, or re-create and key, the single shared connection. The helpers
 * bind a dictionary of named parameters and, on error, log and return 0 or the rows read so far
 * instead of throwing; private Create* callbacks map rows, and their column indexes or aliases
 * must match the select that feeds them. A tally is a row in tally plus, for most types, a row in
 * a subtype table with the same id; its tubes live in read_tubes and per-tube extra values in
 * cloud_data, and the add, delete, version and load methods touch these tables in a fixed order.
 * Init must have written the database file to DbPath before the first query.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using PipeTracer.ViewModels;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.Cloud.Excel;
using PipeTracerShared.Zebra;
using PipeTracerShared.ReaJet;
using PipeTracerShared.EBS;
using PipeTracerShared.CYNENIA;
using PipeTracerShared.Enums;
using PipeTracerShared.Utilities;
using PipeTracerShared.Printers;
using PipeTracerShared.Services;

#endregion

namespace PipeTracerShared.Model.DataBase
{
public class DbAdapter
{
    #region Fields

    /// <summary>
    /// File name of the database; it is joined with the MyDocuments folder to give DbPath.
    /// </summary>
    public const string DbFileName = "digitaltallyredesing.db3";
    public const string DbSourceFilename = "data";
    /// <summary>
    /// Static and writable. OpenConnection reads it only when it builds a new connection, so
    /// changing it while a connection is open has no effect until that connection is closed or
    /// broken. IsInitialized and Init use the same path.
    /// </summary>
    public static string DbPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), DbFileName);
    private static readonly string DbKey = "<DB_ENCRYPTION_KEY>";
    private static readonly string License = Settings.GetString("!SQLITECIPHER_LICENSE");
    /// <summary>
    /// Single monitor guarding the singleton creation and every database call. C# lock is
    /// reentrant, so a helper that already holds it can call OpenConnection. A Create* callback
    /// running inside ExecuteReader, such as CreateUnitSystem calling GetUnits, can also start
    /// another query on the same thread.
    /// </summary>
    private static readonly object syncLock = new object();
    private static DbAdapter _instance;
    /// <summary>
    /// One connection shared by all calls and all threads. OpenConnection replaces it only when it
    /// is null, closed or broken, and nothing in this class closes it.
    /// </summary>
    private IDbConnection _connection;

    #endregion

    #region Ctor

    /// <summary>
    /// Private so that all code goes through Instance and shares the one connection and lock.
    /// </summary>
    private DbAdapter()
    {
    }

    #endregion

    #region Properties

    /// <summary>
    /// Creates the adapter on first access under syncLock, so concurrent first calls still get the
    /// same object.
    /// </summary>
    public static DbAdapter Instance
    {
        get
        {
            // ReSharper disable once InconsistentlySynchronizedField
            lock (syncLock)
            {
                if (_instance == null)
                {
                    _instance = new DbAdapter();
                }

                return _instance;
            }
        }
    }

    /// <summary>
    /// True as soon as a file exists at DbPath. It neither opens the file nor checks the key, so a
    /// partly written or unreadable file still counts.
    /// </summary>
    public bool IsInitialized => File.Exists(DbPath);

    #endregion

    #region DB Methods

    /// <summary>
    /// Passes the source stream and DbPath to Encryptor.ImportDatabaseFile. Call it before the
    /// first query whenever IsInitialized is false.
    /// </summary>
    public void Init(Stream dbSourceStream)
    {
        Encryptor.ImportDatabaseFile(dbSourceStream, DbPath);
    }
    
    /// <summary>
    /// Each returned row becomes an empty anonymous object, so the answer depends only on whether
    /// the query produced a row. When the query fails, ExecuteReader logs the error and returns an
    /// empty list, which gives false.
    /// </summary>
    public bool ExistsDBVersionTable()
    {
        var query = "SELECT name FROM sqlite_master WHERE type = 'table' AND name = @db_version";
        var parameters = new Dictionary<string, object> {{ "@db_version", "db_version" }};
        return ExecuteReader(query, x => new { }, parameters).Any();
    }

    /// <summary>
    /// Reads a single row. It returns null when db_version is empty or the query fails, because
    /// ExecuteReader returns an empty list in both cases.
    /// </summary>
    public DBVersion GetDBVersion()
    {
        string query = "select Version, UpdatedBy, UpdatedOn, Reason from db_version LIMIT 1";

        // Get data
        var result = ExecuteReader(query, CreateDBVersion);
        
        return result.FirstOrDefault();
    }

    /// <summary>
    /// Column indexes follow the select in GetDBVersion: 0 Version, 1 UpdatedBy, 2 UpdatedOn, 3
    /// Reason. A NULL in any of them throws inside the read loop, where ExecuteReader catches and
    /// logs it.
    /// </summary>
    private DBVersion CreateDBVersion(IDataReader reader)
    {
        return new DBVersion(reader.GetString(0), reader.GetString(1), reader.GetDateTime(2), reader.GetString(3));
    }

    public string GenerateLiteralQuery(string query, Dictionary<string, object> parameters)
    {
        foreach (var param in parameters)
        {
            string key = param.Key;
            // A null value becomes the bare keyword NULL rather than a quoted string.
            string value = param.Value == null ? "NULL" : EscapeValue(param.Value);

            // Sustituir el parámetro con el valor literal en la consulta SQL
            query = query.Replace(key, value);
        }

        return query;
    }
    
    /// <summary>
    /// Strings get their single quotes doubled and are wrapped in quotes. Dates become quoted
    /// 'yyyy-MM-dd HH:mm:ss' text without fractions, bools become 1 or 0, and enums their integer
    /// value. Everything else uses its ToString(), which for numbers follows the current culture.
    /// </summary>
    private string EscapeValue(object value)
    {
        if (value is string str)
        {
            // Escapar las comillas simples en las cadenas
            return "'" + str.Replace("'", "''") + "'";
        }
        else if (value is DateTime dt)
        {
            // Formatear fechas en formato ISO 8601
            return $"'{dt:yyyy-MM-dd HH:mm:ss}'";
        }
        else if (value is bool b)
        {
            // Convertir booleanos a 0 o 1
            return b ? "1" : "0";
        }
        else if (value is Enum e)
        {
            // Convert.ToInt32 takes the enum's underlying numeric value, so a member defined as 3
            // is written as 3 rather than by its name.
            return Convert.ToInt32(value).ToString();
        }
        else
        {
            // Por defecto, convertir a cadena y escapar
            return value.ToString();
        }
    }

    /// <summary>
    /// Runs a command with no parameters and returns the number of rows changed. An empty query or
    /// any exception gives 0, and the exception is logged with the query text. When the text holds
    /// several statements they run in order and the count covers all of them. A failure stops at
    /// the failing statement, and earlier statements stay applied unless a savepoint is rolled
    /// back.
    /// </summary>
    private int ExecuteNonQuery(string query)
    {
        // ReSharper disable once InconsistentlySynchronizedField
        lock (syncLock)
        {
            // Opened under the same lock, so no other thread can swap the connection between
            // opening it and using it.
            OpenConnection();

            int result = 0;

            // An empty text is not sent to SQLite. Callers that build a query from an empty list
            // end up here and get 0.
            if (!string.IsNullOrEmpty(query))
            {
                using (var command = this._connection.CreateCommand())
                {
                    command.CommandText = query;

                    try
                    {
                        result = command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("ExecuteNonQuery", ex.Message + ". Query:" + query);
                    }

                    command.Dispose();
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Same as the text-only overload, but it binds each dictionary entry as a named parameter and
    /// turns null into DBNull so SQLite receives NULL. Parameters whose names don't appear in the
    /// text are not used by the command. This lets several methods pass one shared dictionary to
    /// more than one command.
    /// </summary>
    private int ExecuteNonQuery(string query, Dictionary<string, object> parameters)
    {
        // ReSharper disable once InconsistentlySynchronizedField
        lock (syncLock)
        {
            OpenConnection();

            int result = 0;

            if (!string.IsNullOrEmpty(query))
            {
                using (var command = this._connection.CreateCommand())
                {
                    command.CommandText = query;

                    // parameters must not be null: this loop runs outside the try block, so a null
                    // dictionary throws to the caller.
                    foreach (var param in parameters)
                    {
                        var dbParam = command.CreateParameter();
                        dbParam.ParameterName = param.Key;
                        dbParam.Value = param.Value ?? DBNull.Value;

                        command.Parameters.Add(dbParam);
                    }

                    try
                    {
                        result = command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("ExecuteNonQuery", ex.Message + ". Query:" + query);
                    }

                    command.Dispose();
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Runs a parameterized query and maps each row with createObject. Rows for which the callback
    /// returns null are dropped; CreateCodeField relies on this to skip unknown field types. On any
    /// exception, including one thrown by the callback, the rows already mapped are kept and
    /// returned. The error is logged and also reported through FirebaseLogger.ReportErrorPresent.
    /// </summary>
    private List<T> ExecuteReader<T>(
        string query,
        Func<IDataReader, T> createObject,
        Dictionary<string, object> parameters)
    {
        // ReSharper disable once InconsistentlySynchronizedField
        lock (syncLock)
        {
            var results = new List<T>();

            OpenConnection();

            using (var command = this._connection.CreateCommand())
            {
                command.CommandText = query;

                // parameters must not be null here either, because this loop also runs before the
                // try block.
                foreach (var param in parameters)
                {
                    var dbParam = command.CreateParameter();
                    dbParam.ParameterName = param.Key;
                    dbParam.Value = param.Value ?? DBNull.Value;

                    command.Parameters.Add(dbParam);
                }

                try
                {
                    var reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        var entity = createObject(reader);
                        if (entity != null)
                        {
                            results.Add(entity);
                        }
                    }

                    reader.Close();
                }
                catch (Exception ex)
                {
                    Logger.Error("ExecuteReader", ex.Message + ". Query:" + query);
                    FirebaseLogger.ReportErrorPresent(new Dictionary<string, string>{
                        { "title_error", "method ExecuteReader" },
                        { "detail_error",  ex.Message }
                    });
                }

                command.Dispose();
            }

            return results;
        }
    }

    /// <summary>
    /// Variant without parameters, used for fixed queries; its error handling and null filtering
    /// match the overload above.
    /// </summary>
    private List<T> ExecuteReader<T>(string query, Func<IDataReader, T> createObject)
    {
        // ReSharper disable once InconsistentlySynchronizedField
        lock (syncLock)
        {
            var results = new List<T>();

            OpenConnection();

            using (var command = this._connection.CreateCommand())
            {
                command.CommandText = query;

                try
                {
                    var reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        var entity = createObject(reader);
                        if (entity != null)
                        {
                            results.Add(entity);
                        }
                    }

                    reader.Close();
                }
                catch (Exception ex)
                {
                    Logger.Error("ExecuteReader", ex.Message + ". Query:" + query);
                    FirebaseLogger.ReportErrorPresent(new Dictionary<string, string>{
                        { "title_error", "method ExecuteReader" },
                        { "detail_error",  ex.Message }
                    });
                }

                command.Dispose();
            }

            return results;
        }
    }
    
    /// <summary>
    /// Variant that takes the parameters before the callback. It accepts a null dictionary and
    /// disposes the reader through using. GetTubes and the tally-version queries call this one.
    /// </summary>
    private List<T> ExecuteReader<T>(string query, IDictionary<string, object> parameters, Func<IDataReader, T> createObject)
    {
        // ReSharper disable once InconsistentlySynchronizedField
        lock (syncLock)
        {
            var results = new List<T>();

            OpenConnection();

            using (var command = _connection.CreateCommand())
            {
                command.CommandText = query;

                if (parameters != null)
                {
                    foreach (var param in parameters)
                    {
                        var dbParam = command.CreateParameter();
                        dbParam.ParameterName = param.Key;
                        dbParam.Value = param.Value ?? DBNull.Value;

                        command.Parameters.Add(dbParam);
                    }
                }
                try
                {
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var entity = createObject(reader);

                            if (entity != null)
                            {
                                results.Add(entity);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error("ExecuteReader", ex.Message + ". Query:" + query);
                    FirebaseLogger.ReportErrorPresent(new Dictionary<string, string>{
                        { "title_error", "method ExecuteReader" },
                        { "detail_error",  ex.Message }
                    });
                }
            }

            return results;
        }
    }

    /// <summary>
    /// Returns the first column of the first row as an int, for COUNT and EXISTS queries. It gives
    /// 0 when no row comes back or on any error; the error is logged but not reported to
    /// FirebaseLogger.
    /// </summary>
    private int ExecuteReader(string query)
    {
        // ReSharper disable once InconsistentlySynchronizedField
        lock (syncLock)
        {
            var value = 0;

            OpenConnection();

            using (var command = this._connection.CreateCommand())
            {
                command.CommandText = query;

                try
                {
                    var reader = command.ExecuteReader();
                    // Only the first row is read; any further rows are ignored.
                    if (reader.Read())
                    {
                        value = reader.GetInt32(0);
                    }

                    reader.Close();
                }
                catch (Exception ex)
                {
                    Logger.Error("ExecuteReader", ex.Message + ". Query:" + query);

                }

                command.Dispose();
            }

            return value;
        }
    }

    /// <summary>
    /// Parameterized form of the scalar reader above, used by TallyNameExists. parameters must not
    /// be null.
    /// </summary>
    private int ExecuteReader(string query, Dictionary<string, object> parameters)
    {
        // ReSharper disable once InconsistentlySynchronizedField
        lock (syncLock)
        {
            var value = 0;

            OpenConnection();

            using (var command = this._connection.CreateCommand())
            {
                command.CommandText = query;

                foreach (var param in parameters)
                {
                    var dbParam = command.CreateParameter();
                    dbParam.ParameterName = param.Key;
                    dbParam.Value = param.Value ?? DBNull.Value;

                    command.Parameters.Add(dbParam);
                }

                try
                {
                    var reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        value = reader.GetInt32(0);
                    }

                    reader.Close();
                }
                catch (Exception ex)
                {
                    Logger.Error("ExecuteReader", ex.Message + ". Query:" + query);
                }

                command.Dispose();
            }

            return value;
        }
    }

    private void OpenConnection()
    {
        // ReSharper disable once InconsistentlySynchronizedField
        lock (syncLock)
        {
            try
            {
                // Connecting, Open, Executing and Fetching states all keep the current connection;
                // only these three cases build a new one.
                if (this._connection == null || this._connection.State == ConnectionState.Closed || this._connection.State == ConnectionState.Broken)
                {
                    this._connection = new SqliteConnection("Data Source=" + DbPath);
                    _connection.Open();

                    using (var pragmaKey = this._connection.CreateCommand())
                    {
                        // The key must be applied before anything else touches the database,
                        // because SQLCipher can't read encrypted pages until it is set.
                        pragmaKey.CommandText = "PRAGMA key = '" + DbKey + "';";
                        pragmaKey.ExecuteNonQuery();
                    }

                    using (var configLicence = this._connection.CreateCommand())
                    {
                        configLicence.CommandText = "PRAGMA cipher_license = '" + License + "';";
                        configLicence.ExecuteNonQuery();
                    }

                    using (var pragmaVerson = this._connection.CreateCommand())
                    {
                        pragmaVerson.CommandText = "PRAGMA key = '" + DbKey + "'; ";
                        pragmaVerson.CommandText += "PRAGMA cipher_migrate;";
                        pragmaVerson.ExecuteNonQuery();
                        // The same command object is reused with new text to read the running
                        // SQLCipher version, which is only logged.
                        pragmaVerson.CommandText = "PRAGMA cipher_version;";

                        // as string gives null when the scalar is not text, and the log line then
                        // shows an empty version.
                        var version = pragmaVerson.ExecuteScalar() as string;
                        Logger.Info("Actual Version", $"Actual version Data Base is {version}");
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Error("ExecuteNonQuery", ex.Message + ". OpenConnection()");
            }
        }
    }
    
    
    /// <summary>
    /// Runs a whole upgrade script as one command text and returns true only when the reported
    /// change count is positive. A failing statement stops the rest of the script, and
    /// ExecuteNonQuery logs the error.
    /// </summary>
    public bool UpgradeDatase(string script)
    {
        var result = ExecuteNonQuery(script);
        return result > 0;
    }

    #region Common

    /// <summary>
    /// EXISTS yields 1 when at least one manufacture_norm row has a NULL status, and 0 otherwise.
    /// Convert.ToBoolean maps that to true or false, and a failed query also gives false through
    /// the 0 default.
    /// </summary>
    public bool CheckStatus()
	{
        var query = "select exists(select status from manufacture_norm where status is null limit 1);";
        return Convert.ToBoolean(this.ExecuteReader(query));
	}
	
    #endregion

	#region ExportFormat

    /// <summary>
    /// Columns are 0 id, 1 name, 2 format and 3 description. Only description may be NULL, and it
    /// becomes empty text.
    /// </summary>
    private ExportFormat CreateExportFormat(IDataReader reader)
	{
        return new ExportFormat(reader.GetString(0),
                                reader.GetString(1),
                                reader.GetString(2),
                                reader.IsDBNull(3) ? string.Empty : reader.GetString(3));
    }

    /// <summary>
    /// Returns every export format, including the 'default' row that other formats are copied from.
    /// </summary>
    public List<ExportFormat> GetExportFormats()
    {
        string query = @"select id, name, format, description from export_formats";

        return ExecuteReader(query, CreateExportFormat);
    }

    #endregion

    #region FormatDetail

    /// <summary>
    /// Column indexes follow the select in GetFormatDetails. Columns 0–3 build the parent
    /// ExportFormat; then come 4 detail id, 5 detail name, 6 tally_data as a 1/0 flag, 7 order, 8
    /// units (NULL becomes 0), 9 is_numeric and 10 visible as 1/0 flags, 11 custom_operation (NULL
    /// becomes empty) and 12 is_tube_data. The flags compare with 1, so any other stored number
    /// reads as false.
    /// </summary>
    private FormatDetail CreateFormatDetail(IDataReader reader)
    {
        int ordinal8 = reader.IsDBNull(8) ? 0 : reader.GetInt32(8);

        return new FormatDetail(new ExportFormat(reader.GetString(0),
                                                 reader.GetString(1),
                                                 reader.GetString(2),
                                                 reader.IsDBNull(3) ? string.Empty : reader.GetString(3)),
                                reader.GetString(4),
                                reader.GetString(5),
                                reader.GetInt32(6).Equals(1),
                                reader.GetInt32(7),
                                ordinal8,
                                reader.GetInt32(9).Equals(1),
                                reader.GetInt32(10).Equals(1),
                                reader.IsDBNull(11) ? string.Empty : reader.GetString(11),
                                reader.GetBoolean(12));
    }

    /// <summary>
    /// Returns only the visible details of the given format, sorted by their order column. The
    /// filter binds format.Id, and a format the join finds no details for gives an empty list.
    /// </summary>
    public List<FormatDetail> GetFormatDetails(ExportFormat format)
    {
        var builder = new StringBuilder();
        builder.Append(" select export_formats.id as 'format_id', export_formats.name as 'format_name',");
        builder.Append(" export_formats.format, export_formats.description, format_details.id, format_details.name, format_details.tally_data,");
        // order is an SQL keyword, which is why the column is quoted wherever this file names it.
        builder.Append(" format_details.'order', units, is_numeric, visible, custom_operation, is_tube_data");
        builder.Append(" from export_formats");
        builder.Append(" join format_details on export_formats.id = format_details.format_id");
        builder.Append(" where export_formats.id = @id and visible = 1 order by format_details.'order'");

        var parameters = new Dictionary<string, object> {{ "@id", format.Id }};

        return ExecuteReader(builder.ToString(), CreateFormatDetail, parameters);
    }

    /// <summary>
    /// Writes a field as an upsert: it updates the row keyed by field id and exportFormat.FormatId,
    /// and inserts only if the update changed nothing. SQLite counts a matched row as changed even
    /// when the values are the same, so an existing row never falls through to the insert. Example:
    /// a field id new to format F1 updates 0 rows, so the INSERT adds it with the same seven
    /// values.
    /// </summary>
    public bool UpdateFormatField(Cloud.Excel.ExportFormat exportFormat, Field field)
    {
        string query = @"UPDATE format_details SET name = @name, ""order"" = @order, visible = @visible, custom_operation = @customOperation, is_numeric = @isNumeric WHERE id = @fieldId AND format_id = @formatId";

        var parameters = new Dictionary<string, object> { { "@name", field.Title }, { "@order", field.Order }, { "@visible", field.Visible ? 1 : 0 },
            { "@customOperation", field.CustomOperation }, { "@isNumeric", field.IsNumeric ? 1 : 0 }, { "@fieldId", field.Id }, { "@formatId", exportFormat.FormatId } };

        bool result = ExecuteNonQuery(query, parameters) > 0;

        if (!result)
        {
            query = @"INSERT INTO format_details (id, format_id, name, ""order"", visible, custom_operation, is_numeric) VALUES(@fieldId, @formatId, @name, @order, @visible, @customOperation, @isNumeric)";

            result = ExecuteNonQuery(query, parameters) > 0;
        }

        return result;
    }

    /// <summary>
    /// Creates a non-default format by first copying every 'default' detail row under the new
    /// format id, and only then inserting the export_formats row. If 'default' has no details or
    /// the copy fails, the export format row is never written and the method returns false.
    /// </summary>
    private bool AddExportFormat(Cloud.Excel.ExportFormat exportFormat)
    {
        // An INSERT without a column list relies on format_details having exactly these columns in
        // this order. The select swaps in the new format id and keeps everything else from the
        // 'default' rows.
        string query = "INSERT INTO format_details SELECT @formatId AS format_id, id, name, tally_data, \"order\", units, is_numeric, visible, custom_operation, is_tube_data FROM format_details WHERE format_id = 'default'";
        var parameters = new Dictionary<string, object> { { "@formatId", exportFormat.FormatId } };
        bool result = ExecuteNonQuery(query, parameters) > 0;

        if (result)
        {
            query = "INSERT INTO export_formats(id, name, format, description) VALUES(@formatId, @formatName, @format, @description)";

            parameters = new Dictionary<string, object> { { "@formatId", exportFormat.FormatId }, { "@formatName", exportFormat.FormatName },
                { "@format", exportFormat.Format.ToString() }, { "@description", exportFormat.Description } };

            result = ExecuteNonQuery(query, parameters) > 0;
        }

        return result;
    }

    /// <summary>
    /// Removes every format except 'default', together with its details. &amp;&amp; short-circuits,
    /// so when no non-default detail row exists the export_formats delete is not run and false is
    /// returned.
    /// </summary>
    public bool DeleteExportFormats()
    {
        string deleteStandardFormat = "delete from format_details where format_id != 'default'";
        string deleteExportFormat = "delete from export_formats where id != 'default'";
        return this.ExecuteNonQuery(deleteStandardFormat) > 0 && this.ExecuteNonQuery(deleteExportFormat) > 0;
    }

    /// <summary>
    /// Only the 'default' format is edited in place. Any other FormatId goes through
    /// AddExportFormat, which builds the format anew from the 'default' details.
    /// </summary>
    public bool UpdateExportFormat(Cloud.Excel.ExportFormat exportFormat)
    {
        if (exportFormat.FormatId.Equals("default"))
        {
            string query = "UPDATE export_formats SET format = @format, name = @name, description = @description WHERE id = @formatId";

            var parameters = new Dictionary<string, object>
            {
                { "@format", exportFormat.Format.ToString() }, { "@name", exportFormat.FormatName },
                { "@description", exportFormat.Description },{ "@formatId", exportFormat.FormatId }
            };

            return ExecuteNonQuery(query, parameters) > 0;
        }
        else
        {
            return AddExportFormat(exportFormat);
        }
    }

    #endregion

    #region CustomOperation

    public string GetCustomOperationValue(string tableName, string id)
    {
        // tableName is concatenated into the SQL, so it must be a real table name with key and
        // value columns; only the key is bound as a parameter.
        var query = @"SELECT value FROM " + tableName + " WHERE key = @id";
        var parameters = new Dictionary<string, object> { { "@id", id } };
        var result = ExecuteReader(query, CreateValues, parameters);

        // Returns the first column of the first matching row as text. No match or a failed query
        // gives an empty string.
        if (result.Count > 0)
        {
            return result[0].FirstOrDefault();
        }

        return string.Empty;
    }

    #endregion

    #region Device

    /// <summary>
    /// Shared by devices and rfid_readers, which both expose id and name in that order.
    /// </summary>
    private Device CreateDevice(IDataReader reader)
    {
        return new Device(reader.GetInt32(0), reader.GetString(1));
    }

    public List<Device> GetDevices()
    {
        string query = "select id, name from devices";

        return this.ExecuteReader(query, this.CreateDevice);
    }

    public List<Device> GetRfidReaders()
    {
        string query = "select id, name from rfid_readers";

        return this.ExecuteReader(query, this.CreateDevice);
    }

    #endregion

    #region CodeField

    /// <summary>
    /// Turns every column of the row into text with ToString. A NULL column yields an empty string,
    /// because DBNull.ToString returns one, and numbers follow the current culture.
    /// </summary>
    private string[] CreateValues(IDataReader reader)
    {
        var values = new string[reader.FieldCount];

        for (int i = 0; i < reader.FieldCount; i++)
        {
            values[i] = reader[i].ToString();
        }

        return values;
    }

    /// <summary>
    /// Reads one column of the row whose code equals id. It returns null when no such row exists or
    /// the query fails.
    /// </summary>
    public string GetValue(string tableName, string field, int id)
    {
        string value = null;
        var fields = new string[] {field};
        var values = this.GetValues(tableName, fields, id);
        if (values.Length > 0)
        {
            value = values[0];
        }

        return value;
    }

    /// <summary>
    /// Selects the given columns from every row of tableName and returns each row as a string array
    /// in field order. Example: fields ["a", "b"] give "select a,b from t", with TrimEnd removing
    /// the comma left after the last name. Both names go into the SQL unquoted.
    /// </summary>
    public List<string[]> GetAllValues(string tableName, string[] fields)
    {
        var builder = new StringBuilder();

        foreach (var field1 in fields)
        {
            builder.Append(field1 + ",");
        }

        var columnNames = builder.ToString().TrimEnd(',');
        var query = $"select {columnNames} from {tableName}";

        return ExecuteReader(query, CreateValues);
    }

    /// <summary>
    /// Looks rows up by their code column, not by an id column. It returns the first row's values,
    /// or an empty array when nothing matches.
    /// </summary>
    private string[] GetValues(string tableName, string[] fields, int id)
    {
        var columnNames = string.Join(",", fields);
        var query = "SELECT " + columnNames + " FROM " + tableName + " WHERE code = @id";
        var parameters = new Dictionary<string, object> { { "@id", id } };
        var result = ExecuteReader(query, this.CreateValues, parameters);

        if (result.Count > 0)
        {
            return result[0];
        }

        return new string[] { };
    }

    /// <summary>
    /// Applies the caller's queries and then swaps staging tables in, all inside the savepoint
    /// major. For each table T the steps are: empty T_back, copy T into T_back, empty T, copy
    /// T_temp into T, empty T_temp. Any query, or any step after the first delete, that changes no
    /// row rolls back to the savepoint and returns false, so an empty T or T_temp aborts the whole
    /// update. Example for read_tubes: read_tubes_back gets the old rows, read_tubes gets the
    /// staged ones, and read_tubes_temp ends empty.
    /// </summary>
    public bool UpdateValues(string[] queries, string[] tables)
    {
        // SQLite opens a transaction for a savepoint when none is active, so everything up to the
        // release is applied together or not at all.
        this.ExecuteNonQuery("savepoint major");

        string query = "";

        foreach (var querie in queries)
        {
            // A failed statement also returns 0 from ExecuteNonQuery, so errors and statements
            // that match no row are treated alike.
            if (this.ExecuteNonQuery(querie) < 1)
            {
                RollbackTransation();

                return false;
            }
        }

        //Example: tables = ["read_tubes"]

        //Finally update back table with tally_temp table for read_tubes and read_tubes_back

        string tableTemp = "";
        string tableBack = "";

        foreach (var table in tables)
        {
            tableTemp = table + "_temp";
            tableBack = table + "_back";

            // The count of this delete isn't checked, because the backup table may already be
            // empty.
            query = string.Format("delete from {0}", tableBack);
            this.ExecuteNonQuery(query);

            // Copying with select * requires T, T_back and T_temp to share the same columns in the
            // same order.
            query = string.Format("insert into {0} select * from {1}", tableBack, table);

            if (ExecuteNonQuery(query) < 1)
            {
                RollbackTransation();

                return false;
            }

            query = string.Format("delete from {0}", table);

            if (this.ExecuteNonQuery(query) < 1)
            {
                RollbackTransation();

                return false;
            }

            query = string.Format("insert into {0} select * from {1}", table, tableTemp);

            if (this.ExecuteNonQuery(query) < 1)
            {
                RollbackTransation();

                return false;
            }

            query = string.Format("delete from {0}", tableTemp);

            if (this.ExecuteNonQuery(query) < 1)
            {
                RollbackTransation();

                return false;
            }
        }

        // Releasing the outermost savepoint commits every step above.
        this.ExecuteNonQuery("release savepoint major");

        return true;
    }

    /// <summary>
    /// Copies each T_back back over T inside the savepoint major. T is emptied first without
    /// checking the count, and an empty T_back rolls everything back and returns false. The _back
    /// tables are left as they were, so a restore can be repeated.
    /// </summary>
    public bool RestoreValues(string[] tables)
    {
        this.ExecuteNonQuery("savepoint major");

        string query = "";

        //Example: tables = ["read_tubes"]

        //Finally update back table with tally_temp table for read_tubes and read_tubes_back              

        string tableBack = "";

        foreach (var table in tables)
        {
            tableBack = table + "_back";

            query = string.Format("delete from {0}", table);
            this.ExecuteNonQuery(query);

            query = string.Format("insert into {0} select * from {1}", table, tableBack);

            if (this.ExecuteNonQuery(query) < 1)
            {
                RollbackTransation();

                return false;
            }
        }

        // Release commits the restored tables.
        this.ExecuteNonQuery("release savepoint major");
        
        return true;
    }

    #endregion

    #region Code

    /// <summary>
    /// Column 0 is the code id and column 1 its version text.
    /// </summary>
    private Code CreateCode(IDataReader reader)
    {
        return Code.Create(reader.GetInt32(0), reader.GetString(1));
    }

    /// <summary>
    /// Returns the first codes row with this version, or null.
    /// </summary>
    public Code GetCode(string version)
    {
        var query = "SELECT id, version FROM codes WHERE version = @version";
        var parameters = new Dictionary<string, object> { { "@version", version } };
        var result = this.ExecuteReader(query, this.CreateCode, parameters);
        
        return result.FirstOrDefault();
    }

    #endregion

    #region CodeField

    /// <summary>
    /// Maps one row of the select in GetCodeFields; the local names mirror columns 2–17 in order.
    /// field_type picks the CodeField subclass, and all subclasses take the same fifteen values.
    /// NULL units and units_systems become 0 and a NULL export_field_id becomes empty text. The
    /// other columns must not be NULL, or the read throws and ExecuteReader stops collecting.
    /// </summary>
    private CodeField CreateCodeField(IDataReader reader)
    {
        reader.GetInt32(0);
        reader.GetString(1);
        var order = reader.GetInt32(2);
        var name = reader.GetString(3);
        var celltable = reader.GetString(4);
        var type = reader.GetString(5);
        var length = reader.GetInt32(6);
        var isIdentifier = reader.GetInt32(7);
        var sortOrder = reader.GetInt32(8);
        var unit = reader.IsDBNull(9) ? 0 : reader.GetInt32(9);
        var optional = reader.GetInt32(10);
        var visible = reader.GetInt32(11);
        var headerOrder = reader.GetInt32(12);
        var headerName = reader.GetString(13);
        var exportField = reader.IsDBNull(14) ? String.Empty : reader.GetString(14);
        var alias = reader.GetString(15);
        var unitsSystem = reader.IsDBNull(16) ? 0 : reader.GetInt32(16);
        var section = reader.GetInt32(17);


        // Each type string maps to one subclass. The strings must match the field_type values
        // stored in code_fields exactly, including case.
        switch (type)
        {
            case "database":
                return new FieldDatabase(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "date_cuarter":
                return new FieldDateCuarter(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "raw":
                return new FieldRaw(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "running_length":
                return new FieldRunningLength(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "length":
                return new FieldLength(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "weight":
                return new FieldWeight(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "mass_density":
                return new FieldMassDensity(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "origin_mill":
                return new FieldOriginMill(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "fraction":
                return new FieldFraction(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "date_manufacture":
                return new FieldDateManufacture(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "overall_length":
                return new FieldOverallLength(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "make_up_loss":
                return new FieldMakeUpLoss(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "make_up_torque":
                return new FieldMakeUpTorque(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "wall_thick_ratio":
                return new FieldWallThickRatio(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "override_length":
                return new FieldOverrideLength(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            case "override_loss":
                return new FieldOverrideLoss(order, name, celltable, length, isIdentifier, sortOrder, unit, optional, visible,
                    headerOrder, headerName, exportField, alias, unitsSystem, section);
            // An unknown field_type returns null, and ExecuteReader drops null entries, so such
            // fields are left out of the list without any error.
            default:
                return null;
        }
    }

    /// <summary>
    /// Searches GetCodeFields() with its default argument, which is code 1 limited to the alias
    /// list there. An alias outside that list, or from another code, gives null. The comparison is
    /// ordinal and case-sensitive.
    /// </summary>
    public CodeField GetCodeFieldByAlias(string alias)
    {
        return GetCodeFields().Find(obj => obj.Alias.Equals(alias));
    }

    /// <summary>
    /// Joins codes, code_fields and units and returns the fields of one code ordered by
    /// field_order. codeId 0 means code 1 restricted to a fixed set of aliases rather than all
    /// fields of code 1. Any other value returns every field of that code.
    /// </summary>
    public List<CodeField> GetCodeFields(int codeId = 0)
    {
        var builder = new StringBuilder();
        builder.Append("SELECT codes.id, version, field_order, code_fields.name, table_name, field_type, length, isidentifier, sort_order, units, optional, visible, header_order, header_name, export_field_id, alias, code_fields.units_systems, code_fields.section");
        builder.Append(" FROM codes");
        builder.Append(" JOIN code_fields ON codes.id = code_fields.code");
        builder.Append(" LEFT JOIN units ON code_fields.units = units.id");
        builder.Append(" WHERE code = @codeId");
        // The reassignment happens before the parameter dictionary is built below, so @codeId
        // binds 1 in this case.
        if (codeId == 0)
        {
            codeId = 1;
            builder.Append(" AND code_fields.alias IN ('UniqueReferenceCode', 'OverallDiameter', 'HeatNumber', 'OverallLength', 'OriginMill', 'TallyListDateQ', 'FormerCode', 'RunningLength', 'Connection', 'Optimum Make Up Torque', 'MakeUpLoss')");
        }        
        builder.Append(" ORDER BY field_order");

        var parameters = new Dictionary<string, object> { { "@codeId", codeId } };

        return this.ExecuteReader(builder.ToString(), this.CreateCodeField, parameters);
    }

    /// <summary>
    /// Adds up the lengths of the non-optional fields of the code with this version; example:
    /// required lengths 3, 10 and 12 give 25. When no field matches, SUM is NULL and reading it
    /// throws, which ExecuteReader logs, so 0 comes back in that case too.
    /// </summary>
    public int GetCodeDatasetLengthByVersion(string version)
    {
        var builder = new StringBuilder();
        builder.Append("SELECT SUM(code_fields.length) ");
        builder.Append("FROM code_fields ");
        builder.Append("JOIN codes ON codes.id = code_fields.code ");
        builder.Append("WHERE codes.version = @version AND code_fields.optional = 0");

        var parameters = new Dictionary<string, object> { { "@version", version } };

        return ExecuteReader(builder.ToString(), CreateDatasetLength, parameters).FirstOrDefault();
    }

    private int CreateDatasetLength(IDataReader reader)
    {
        return reader.GetInt32(0);
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a '...' literal: it's becomes it''s.
    /// Null stays null, and string.Format and concatenation then render it as empty text.
    /// </summary>
    private string ScapeSingleQuotes(string value)
    {
        return value?.Replace("'", "''");
    }

    /// <summary>
    /// Stored timestamp text: year-month-day, then 24-hour time to the second. Fractions of a
    /// second and the time zone are dropped. GetCurrentTallyHeader and other queries order on this
    /// text through datetime().
    /// </summary>
    private string DateTimeSQLite(DateTime datetime)
    {
        return datetime.ToString("yyyy-MM-dd HH:mm:ss");
    }

    #endregion

    #region UnitSystem

    /// <summary>
    /// Builds each system together with its units by calling GetUnits while this row's reader is
    /// still open. Both use the same connection, and the reentrant lock lets the nested query run.
    /// </summary>
    private UnitSystem CreateUnitSystem(IDataReader reader)
    {
        return new UnitSystem(reader.GetInt32(0),
            reader.GetString(1),
            this.GetUnits(reader.GetInt32(0)));
    }

    public List<UnitSystem> GetUnitSystems()
    {
        string query = "select id, name from units_systems";

        return this.ExecuteReader(query, this.CreateUnitSystem);
    }

    private Unit CreateUnit(IDataReader reader)
    {
        return new Unit(reader.GetInt32(0),
            reader.GetString(1),
            reader.GetString(2),
            reader.GetDouble(3));
    }

    /// <summary>
    /// The union merges metric_units and imperial_units with SELECT *, so both tables need the same
    /// column layout. The outer select then keeps the rows for one system and reads id, name,
    /// abbreviation and factor.
    /// </summary>
    private List<Unit> GetUnits(int systemId)
    {
        var builder = new StringBuilder();
        builder.Append("SELECT id, name, abbreviation, factor FROM ");
        builder.Append("(SELECT * FROM metric_units ");
        builder.Append("UNION ALL ");
        builder.Append("SELECT * FROM imperial_units) ");
        builder.Append("WHERE system_id = @systemId");

        var parameters = new Dictionary<string, object> { { "@systemId", systemId } };

        return ExecuteReader(builder.ToString(), this.CreateUnit, parameters);
    }

    #endregion

    #region Transport

    private Transport CreateTransport(IDataReader reader)
    {
        return new Transport(reader.GetInt32(0),
            reader.GetString(1));
    }

    public List<Transport> GetTransports()
    {
        var query = "select id, name from transports";

        return ExecuteReader(query, CreateTransport);
    }

    #endregion

    #region Destination

    private Destination CreateDestination(IDataReader reader)
    {
        return new Destination(reader.GetInt32(0),
            reader.GetString(1));
    }

    public List<Destination> GetDestinations()
    {
        var query = "select id, name from destinations";

        return ExecuteReader(query, CreateDestination);
    }

    #endregion

    #region OrderType

    /// <summary>
    /// consume_service is read as a boolean; the TallyMarking methods branch on it.
    /// </summary>
    private OrderType CreateOrderType(IDataReader reader)
    {
        return new OrderType(reader.GetInt32(0), reader.GetString(1), reader.GetBoolean(2));
    }

    public List<OrderType> GetOrderType()
    {
        var query = "select id, name, consume_service from order_type";

        return ExecuteReader(query, CreateOrderType);
    }

    #endregion

    #region ProductFamily

    /// <summary>
    /// Columns are code, description, dataset version and the mpu_visible flag.
    /// </summary>
    private ProductFamily CreateProductFamily(IDataReader reader)
    {
        return new ProductFamily(
            reader.GetString(0),
            reader.GetString(1),
            reader.GetString(2),
            reader.GetBoolean(3));
    }

    /// <summary>
    /// Lists the product families linked to one profile, sorted by description, with each family's
    /// dataset version and mpu_visible flag from dataset_family. A family with several
    /// dataset_family rows appears once per row.
    /// </summary>
    public List<ProductFamily> GetProductFamiliesByProfile(int profileId)
    {
        var query = "SELECT pf.code [code], pf.description [description], dataset_family.dataset_version [datasetversion], dataset_family.mpu_visible [mpuvisible] " +
                    "FROM profile_product_family ppf " +
                    "INNER JOIN product_family pf ON ppf.product_family_id = pf.code " +
                    "INNER JOIN dataset_family ON pf.code = dataset_family.product_family_code " +
                    "WHERE ppf.profile_id = @profileId ORDER BY pf.description";
        var parameters = new Dictionary<string, object> { { "@profileId", profileId } };

        GenerateLiteralQuery(query, parameters);
        return ExecuteReader(query, CreateProductFamily, parameters);
    }

    /// <summary>
    /// Uses the same joins without the profile filter, so a family linked to several profiles is
    /// listed once per profile link.
    /// </summary>
    public List<ProductFamily> GetProductFamilies()
    {
        var query = "SELECT pf.code [code], pf.description [description], dataset_family.dataset_version [datasetversion], dataset_family.mpu_visible [mpuvisible] " +
            "FROM profile_product_family ppf " +
            "INNER JOIN product_family pf ON ppf.product_family_id = pf.code " +
            "INNER JOIN dataset_family ON pf.code = dataset_family.product_family_code " +
            "ORDER BY pf.description";

        return ExecuteReader(query, CreateProductFamily);
    }

    #endregion

    #region URC/Tally Marking

    /// <summary>
    /// Column 0 is the URC text and column 1 its available flag.
    /// </summary>
    private UrcBaptizer CreateUrcMarkingTally(IDataReader reader)
    {
        return new UrcBaptizer(reader.GetString(0), reader.GetBoolean(1));
    }

    /// <summary>
    /// Columns follow the select in GetDynamicFields: id, name, table_name, alias, length,
    /// required, type_field, unit, is_additional, is_visible, mpu_is_enable, attributeId_SAP (NULL
    /// becomes empty) and is_enable_SAP.
    /// </summary>
    private DynamicField CreateDynamicFields(IDataReader reader)
    {
        return new DynamicField(
            reader.GetInt32(0), 
            reader.GetString(1), 
            reader.GetString(2), 
            reader.GetString(3),
            reader.GetInt32(4),
            reader.GetBoolean(5),
            reader.GetInt32(6),
            reader.GetInt32(7),
            reader.GetBoolean(8),
            reader.GetBoolean(9),
            reader.GetBoolean(10),
            reader.IsDBNull(11) ? string.Empty : reader.GetString(11),
            reader.GetBoolean(12));
    }

    /// <summary>
    /// Lists the dataset fields defined for a product family. The left join to code_fields, by
    /// alias and by the family's dataset version, fills name and table_name, or leaves them as
    /// empty text when no code field matches. A NULL max_length becomes 0.
    /// </summary>
    public List<DynamicField> GetDynamicFields(string idFamily)
    {
        var query =
            "SELECT dff.id [id], IFNULL(cfs.name, '') [name], IFNULL(cfs.table_name, '') [table_name], " +
            "dff.alias [alias], IFNULL(dff.max_length, 0) [length], " +
            "dff.required [required], dff.type_field [type_field], " +
            "dff.unit_measurement [unit], dff.is_additional [is_additional], " +
            "dff.is_visible [is_visible], dff.mpu_is_enable [mpu_is_enable], dff.attributeId_SAP [attributeId_SAP], dff.is_enable_SAP [is_enable_SAP] " +
            "FROM dataset_family df " +
            "INNER JOIN dataset_family_fields dff ON df.id = dff.dataset_family_id AND df.product_family_code = @idFamily " +
            "LEFT JOIN code_fields cfs ON dff.alias = cfs.alias AND df.dataset_version = cfs.code";

        // Families 27 and 31 read the field definitions of families 1 and 3. The remap comes after
        // the query text, which only names @idFamily, and before the parameter is bound, so the
        // bound value is the remapped one.
        if (idFamily == "27")
        {
            idFamily = "1";
        } else if (idFamily == "31")
        {
            idFamily = "3";
        }

        var parameters = new Dictionary<string, object> {{"@idFamily", idFamily}};

        return ExecuteReader(query, CreateDynamicFields, parameters);
    }
    
    /// <summary>
    /// Returns null when the family has no dataset_family row; with several rows, the first one
    /// SQLite returns is used.
    /// </summary>
    public string GetDatasetVersionByProductFamily(string productFamilyCode)
    {
        var query = "SELECT dataset_version FROM dataset_family WHERE product_family_code = @productFamilyCode";
        var parameters = new Dictionary<string, object> {{"@productFamilyCode", productFamilyCode}};
        
        return ExecuteReader(query, x => x.GetString(0), parameters).FirstOrDefault();
    }

    /// <summary>
    /// Hands out one available URC and immediately marks it unavailable, so the next call returns a
    /// different one. When none is available, urc is null and the update binds NULL, which no row
    /// equals; the method then returns null.
    /// </summary>
    public string GetURCBaptizer()
    {
        string query = "SELECT urc FROM urcs_baptizer WHERE available = 1 LIMIT 1";

        var urc = ExecuteReader(query, x => x.GetString(0)).FirstOrDefault();        
        UpdateStatusURC(urc, 0);
        return urc;
    }

    public bool AddURCBaptizer(List<UrcBaptizer> urc)
    {
        var query = new StringBuilder();
        var parameters = new Dictionary<string, object>();

        for (int i = 0; i < urc.Count; i++)
        {
            var item = urc[i];
            string urcParameter = $"@urc{i}";

            query.Append($"INSERT INTO urcs_baptizer (urc, available) VALUES ({urcParameter}, 1); ");
            parameters.Add(urcParameter, item.Urc);
        }

        var result = ExecuteNonQuery(query.ToString(), parameters);
        return result > 0;
    }

    /// <summary>
    /// Sets available to status for one URC; GetURCBaptizer passes 0 to reserve it. Returns false
    /// when the URC isn't in the table.
    /// </summary>
    public bool UpdateStatusURC(string urc, int status)
    {
        var query = "UPDATE urcs_baptizer SET available = @status WHERE urc = @urc";

        var parameters = new Dictionary<string, object>
        {
            { "@status", status },
            { "@urc", urc },
        };

        var result = ExecuteNonQuery(query, parameters);
        return result > 0;
    }

    /// <summary>
    /// Removes every URC, whether available or reserved. Returns false when the table was already
    /// empty.
    /// </summary>
    internal bool DeleteAllUrcsReserved()
    {
        string query = "DELETE FROM urcs_baptizer";

        var result = ExecuteNonQuery(query);
        return result > 0;
    }

    /// <summary>
    /// Counts only the URCs still available; a failed query also gives 0.
    /// </summary>
    public int GetTotalAvailableURCs()
    {
        string query = "SELECT COUNT(*) FROM urcs_baptizer WHERE available = 1";
        var result = ExecuteReader(query, x => x.GetInt32(0)).FirstOrDefault();

        return result;
    }

    /// <summary>
    /// Writes a marking tally in two commands that share one dictionary. With a service-consuming
    /// order type, the header update sets order, item and type; otherwise it sets comments, product
    /// family and type. Then one update per dynamic field sets its value by tally id and alias. The
    /// result is true only when both commands change rows, so a tally with no dynamic fields
    /// returns false, because the second text is empty.
    /// </summary>
    public bool UpdateTallyMarking(TallyMarking tallyMarking)
    {
        var tallyMarkingQuery = new StringBuilder();
        var parameters = new Dictionary<string, object>();
        
        if (tallyMarking.OrderType.ConsumeService)
        {
            tallyMarkingQuery.Append(
                "UPDATE tallys_marking SET [order] = @order, item = @item, type_order = @typeOrder WHERE id = @id");
            parameters.Add("@order", tallyMarking.Order);
            parameters.Add("@item", tallyMarking.Item);
            parameters.Add("@typeOrder", tallyMarking.OrderType.Id);
            parameters.Add("@id", tallyMarking.Id);
        }
        else
        {
            tallyMarkingQuery.Append(
                "UPDATE tallys_marking SET comments = @comments, product_family = @productFamily, type_order = @typeOrder WHERE id = @id");
            parameters.Add("@comments", tallyMarking.Comments);
            parameters.Add("@productFamily", tallyMarking.ProductFamilySelected.Code);
            parameters.Add("@typeOrder", tallyMarking.OrderType.Id);
            parameters.Add("@id", tallyMarking.Id);
        }

        var markingFieldsQuery = new StringBuilder();
        var fieldIndex = 0;
        // Each field gets indexed names (@value0 and @aliasField0, @value1 and @aliasField1, and
        // so on), so the statements don't collide in the shared dictionary.
        foreach (var dynamicField in tallyMarking.DynamicFields)
        {           
            markingFieldsQuery.Append($"UPDATE tallys_marking_fields SET value = @value{fieldIndex} WHERE tally_id = @tallyId AND field_alias = @aliasField{fieldIndex};");
            parameters.Add($"@value{fieldIndex}", dynamicField.Value);
            // The indexer is used because @tallyId repeats on every pass, and Add would throw on
            // the second field.
            parameters["@tallyId"] = tallyMarking.Id;   
            parameters.Add($"@aliasField{fieldIndex}", dynamicField.Alias);
            fieldIndex++;
        }

        // Each command uses only the names in its own text; it doesn't use the other entries in
        // the dictionary.
        var resultMarking = ExecuteNonQuery(tallyMarkingQuery.ToString(), parameters);
        var resultFields = ExecuteNonQuery(markingFieldsQuery.ToString(), parameters);
        return resultMarking > 0 && resultFields > 0;
    }
    
    /// <summary>
    /// Deletes the field values first and then the header, in one command. The count covers both,
    /// so true means at least one row was removed.
    /// </summary>
    private bool DeleteTallyMarking(Tally tally)
    {
        var parameters = new Dictionary<string, object> { { "@id", tally.Id } };
        var query = @"DELETE FROM tallys_marking_fields WHERE tally_id = @id; DELETE FROM tallys_marking WHERE id = @id;";
        var result = ExecuteNonQuery(query, parameters);

        return result > 0;
    }

    /// <summary>
    /// Adds the base tally row first and stops with false if that fails. The tallys_marking insert
    /// then takes columns that depend on the order type. For non-subassembly tallies, each dynamic
    /// field is inserted under a new GUID before the header row. A field insert that fails returns
    /// false at once and leaves the rows already written in place.
    /// </summary>
    public bool AddNewTallyMarking(TallyMarking tallyMarking)
    {
        if (!AddNewTally(tallyMarking))
        {
            return false;
        }

        var queryBuilder = new StringBuilder();
        var parameters = new Dictionary<string, object>
        {
            { "@id", tallyMarking.Id }, { "@comments", tallyMarking.Comments ?? string.Empty },
            { "@typeOrder", tallyMarking.OrderType.Id },
            { "@operation_type", (int)tallyMarking.OperationType }
        };

        queryBuilder.Append("INSERT INTO tallys_marking (id, ");
        // Service-consuming orders also store order and item, and both fall back to empty text
        // when null.
        if (tallyMarking.OrderType.ConsumeService)
        {
            queryBuilder.Append("comments, type_order, [order], item, product_family, operation_type) VALUES ");
            parameters.Add("@order", tallyMarking.Order ?? string.Empty);
            parameters.Add("@item", tallyMarking.Item ?? string.Empty);
            parameters.Add("@productFamily", tallyMarking.ProductFamilySelected.Code);
            queryBuilder.Append("(@id, @comments, @typeOrder, @order, @item, @productFamily, @operation_type);");
        }
        else
        {
            queryBuilder.Append("comments, product_family, type_order, operation_type) VALUES ");
            parameters.Add("@productFamily", tallyMarking.ProductFamilySelected.Code);
            queryBuilder.Append("(@id, @comments, @productFamily, @typeOrder, @operation_type);");
        }
        
        // Subassembly markings store only the header row, without field values.
        if (tallyMarking.IsSubAssemblies == false)
        {
            var fieldBuilder = new StringBuilder();
            foreach (var dynamicField in tallyMarking.DynamicFields)
            {
                // Each field row gets its own GUID id, and tally_id links it to the marking.
                var fieldId = Guid.NewGuid().ToString();
                fieldBuilder.Clear();
                fieldBuilder.Append("INSERT INTO tallys_marking_fields (id, tally_id, field_alias, value) VALUES ");
                fieldBuilder.Append("(@fieldId, @tallyId, @fieldAlias, @fieldValue);");

                var parametersField = new Dictionary<string, object>
                {
                    { "@fieldId", fieldId }, { "@tallyId", tallyMarking.Id }, { "@fieldAlias", dynamicField.Alias ?? string.Empty },
                    { "@fieldValue", dynamicField.Value ?? string.Empty }
                };

                int resultField = this.ExecuteNonQuery(fieldBuilder.ToString(), parametersField);
                if (resultField <= 0)
                {
                    return false;
                }
            }

            // For non-subassembly markings, the header row is written after all the field rows.
            int result = this.ExecuteNonQuery(queryBuilder.ToString(), parameters);

            return result > 0;
        }
        else
        {
            int result = this.ExecuteNonQuery(queryBuilder.ToString(), parameters);

            return result > 0;
        }
    }

    /// <summary>
    /// Loads a marking tally in full: header, stored field values, dataset version, and a Code
    /// whose fields are filled from those values. The id must name an existing marking tally. No
    /// row gives a null header and a NullReferenceException on the next line, and a header of
    /// another type fails the cast.
    /// </summary>
    public TallyMarking GetTallyMarking(string idTally)
    {
        var query = new StringBuilder();
        query.Append("SELECT tally.id AS tallyId, tally.name AS tallyName, tally.tmstmp AS tallyTmstmp, tally.archived AS archived, tally.type AS tallyType,");
        query.Append(" tally.date_created AS dateCreated, tally.start_user_sequential, tally.reference_tube, tally.is_original_reftube,");
        query.Append(" tally.based_on_tally_id AS tallyBasedOnTallyId, tally.version AS tallyVersion, tally.comment AS tallyComment,");
        query.Append(" tallys_marking.type_order AS tallyMarkingType, tallys_marking.[order] AS tallyMarkingOrder, tallys_marking.item AS tallyMarkingItem,");
        query.Append(" tallys_marking.product_family AS tallyMarkingFamily, tallys_marking.comments AS tallyMarkingComments, tallys_marking.operation_type AS operationType,");
        query.Append(" order_type.name AS orderTypeName, order_type.consume_service AS orderTypeConsume,");
        query.Append(" '' AS fise_job_id,");
        query.Append(" product_family.description AS productFamilyDes, tally.isTallyOnCloud");
        query.Append(" FROM tally");
        query.Append(" INNER JOIN tallys_marking ON tallys_marking.id = tally.id");
        query.Append(" INNER JOIN order_type ON order_type.id = tallys_marking.type_order");
        query.Append(" LEFT JOIN product_family ON product_family.code = tallys_marking.product_family");
        query.Append(" WHERE tally.id = @id");

        var parameters = new Dictionary<string, object> { { "@id", idTally } };
        TallyMarking tally = (TallyMarking)ExecuteReader(query.ToString(), this.CreateArchivedTallyHeader, parameters).FirstOrDefault();
        tally.DynamicFields = GetMarkingFields(tally.Id, tally.ProductFamilySelected.Code);
        tally.ProductFamilySelected.DatasetVersion = GetDatasetVersionByProductFamily(tally.ProductFamilySelected.Code);

        // Family 31 always uses dataset version 8, whatever dataset_family holds for it.
        if (tally.ProductFamilySelected.Code == "31")
        {
            tally.ProductFamilySelected.DatasetVersion = "8";
        }
        // A missing or non-numeric version leaves version at 0.
        int.TryParse(tally.ProductFamilySelected.DatasetVersion, out int version);
        // The family code is padded on the right with zeros to three characters: 31 becomes 310
        // and 1 becomes 100. Longer codes pass through unchanged.
        tally.Code = Code.Create(version, tally.ProductFamilySelected.Code.PadRight(3, '0'));
        tally.Code.LoadFields();
        // Copies the stored values into the Code's fields by alias. Fields with no stored value,
        // or an empty one, keep what LoadFields gave them.
        tally.Code.Fields.ForEach(field =>
        {
            var dynamicField = tally.DynamicFields.FirstOrDefault(item => item.Alias == field.Alias);
            if (dynamicField != null && !string.IsNullOrEmpty(dynamicField.Value))
            {
                field.SetData(dynamicField.Value);
            }
        });

        return tally;
    }
    
    /// <summary>
    /// Starts from every field definition of the family and overlays the values stored for this
    /// tally, matched by alias. Definitions with no stored value keep their default, and stored
    /// aliases with no definition are dropped. If an alias is stored twice, the first row read
    /// wins.
    /// </summary>
    public List<DynamicField> GetMarkingFields(string idTally, string idFamily)
    {
        var valuesFields = GetDynamicFields(idFamily);
        
        var fieldsValues = new StringBuilder();
        fieldsValues.Append("SELECT field_alias, value FROM tallys_marking_fields WHERE tally_id = @tallyId");
        var parameters = new Dictionary<string, object> { { "@tallyId", idTally } };
        var dynamicFields = ExecuteReader(fieldsValues.ToString(), CreateDataDynamicField, parameters);
        
        valuesFields.ForEach(field =>
        {
            var dynamicField = dynamicFields.FirstOrDefault(item => item.Alias == field.Alias);
            if (dynamicField != null)
            {
                field.Value = dynamicField.Value;
            }
        });
        
        
        return valuesFields;
    }

    /// <summary>
    /// Reads by column name; value must not be NULL.
    /// </summary>
    private DynamicField CreateDataDynamicField(IDataReader reader)
    {
        return new DynamicField()
        {
            Alias = reader.GetString(reader.GetOrdinal("field_alias")),
            Value = reader.GetString(reader.GetOrdinal("value")),
        };
    }

    #endregion

    #region Tally

    /// <summary>
    /// Counts other tallies with exactly this name. The tally's own id is excluded, so saving a
    /// tally under its current name isn't a clash. A failed query counts as 0 and reads as no
    /// clash.
    /// </summary>
    public bool TallyNameExists(string tallyId, string name)
    {
        var parameters = new Dictionary<string, object> { { "@name", name }, { "@tallyId", tallyId } };
        string query = "SELECT COUNT(*) FROM tally WHERE name = @name AND id != @tallyId";

        return ExecuteReader(query, parameters) > 0;
    }

    /// <summary>
    /// Updates only the mutable header fields and leaves name, archived and comment alone. The
    /// timestamp becomes now unless isRestored is set, in which case tally.TmStmp is kept, so
    /// restoring doesn't make a tally look newest to GetCurrentTallyHeader.
    /// </summary>
    public bool UpdateTally(Tally tally, bool isRestored = false)
    {
        // Only the timestamp depends on isRestored. The other values come from the tally as they
        // are, with the reference-tube flag written as 1 or 0.
        var parameters = new Dictionary<string, object>
        {
            { "@tmstmp", this.DateTimeSQLite(isRestored ? tally.TmStmp : DateTime.Now) }, { "@startUserSequential", tally.StartUserSequential },
            { "@referenceTube", tally.ReferenceTube }, { "@isOriginalRefTube", tally.IsOriginalRefTube ? 1 : 0 },
            { "@isTallyOnCloud", tally.IsTallyOnCloud }, { "@id", tally.Id }
        };

        string query = "UPDATE tally SET tmstmp = @tmstmp, start_user_sequential = @startUserSequential, reference_tube = @referenceTube, is_original_reftube = @isOriginalRefTube, isTallyOnCloud = @isTallyOnCloud WHERE id = @id";

        return ExecuteNonQuery(query, parameters) > 0;
    }
    
    public bool UpdateIsTallyOnCloud(Tally tally)
    {
        var parameters = new Dictionary<string, object>
        {
            { "@id", tally.Id }, { "@isTallyOnCloud", tally.IsTallyOnCloud }
        };

        string query = "UPDATE tally SET isTallyOnCloud = @isTallyOnCloud WHERE id = @id";

        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// The flag lives in tallys_out, so tallies without an outgoing row always return false.
    /// </summary>
    public bool UpdateIsTallyOnSap(Tally tally, bool isTallyOnSap)
    {
        var parameters = new Dictionary<string, object>
        {
            { "@id", tally.Id }, { "@isTallyOnSap", isTallyOnSap }
        };

        string query = "UPDATE tallys_out SET is_tally_on_sap = @isTallyOnSap WHERE id = @id";

        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Marks the tally archived and saves its final name, comment and cloud flag.
    /// GetCurrentTallyHeader then skips it, and GetArchivedTallysHeader lists it.
    /// </summary>
    public bool ArchiveTally(Tally tally)
    {
        var parameters = new Dictionary<string, object>
        {
            { "@name", tally.Name }, { "@id", tally.Id }, { "@comment", tally.Comment }, {"@isTallyOnCloud", tally.IsTallyOnCloud}
        };

        string query = "UPDATE tally SET name = @name, archived = 1, comment = @comment, isTallyOnCloud = @isTallyOnCloud WHERE id = @id";

        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Inserts the base tally row shared by all tally types; each type's Add* method calls it
    /// before writing its own subtype row. isTallyOnCloud isn't written here, so it holds the
    /// column default until an update sets it.
    /// </summary>
    private bool AddNewTally(Tally tally)
    {
        var parameters = new Dictionary<string, object>
        {
            { "@id", tally.Id }, { "@tmstmp", this.DateTimeSQLite(tally.TmStmp) }, { "@name", tally.Name },
            { "@type", tally.Type }, { "@dateCreated", this.DateTimeSQLite(tally.DateCreated) }, { "@archived", tally.Archived ? 1 : 0 },
            { "@startUserSequential", tally.StartUserSequential }, { "@basedOnTallyId", tally.BasedOnTallyId }, { "@version", tally.Version }, { "@comment", tally.Comment },
            { "@referenceTube", tally.ReferenceTube }, { "@isOriginalRefTube", tally.IsOriginalRefTube ? 1 : 0 }
        };

        string query = "INSERT INTO tally(id, tmstmp, name, type, date_created, archived, start_user_sequential, based_on_tally_id, version, comment, reference_tube, is_original_reftube) " +
                       "VALUES(@id, @tmstmp, @name, @type, @dateCreated, @archived, @startUserSequential, @basedOnTallyId, @version, @comment, @referenceTube, @isOriginalRefTube)";

        return ExecuteNonQuery(query, parameters) > 0;
    }
    #endregion

    #region Tube
    
    /// <summary>
    /// Stores one scanned tube and its cloud values in a single command. IsNonQuadebex tubes store
    /// only identifiers, sequence and component text. Manual tubes also store heat number, OD and
    /// lengths, with manual = 1. All others store position, URC and the stand, joint and
    /// subassembly columns. One cloud_data insert per tube.Code.CloudFields entry is appended, so
    /// tube.Code must be set in every branch.
    /// </summary>
    public bool AddToTally(Tally tally, Tube tube)
    {
        // Coordinates are stored as invariant-culture text, so the decimal separator is always a
        // dot; the boolean flags go in as 0 or 1.
        var parameters = new Dictionary<string, object>
        {
            { "@codified_code", tube.Dataset }, { "@tally_id", tally.Id }, { "@tmstmp", this.DateTimeSQLite(tube.DateRead) }, { "@sequential", tube.Sequential },
            { "@unique_ref_code", tube.Id }, { "@subassembly_id", tube.SubAssemblyId ?? string.Empty }, { "@component_description", tube.ComponentDescription },
            { "@latitude", tube.Latitude.ToString(CultureInfo.InvariantCulture) }, { "@longitude", tube.Longitude.ToString(CultureInfo.InvariantCulture) },
            { "@reference", tube.Reference ?? string.Empty }, { "@former_code", tube.FormerCode ?? string.Empty }, { "@is_surplus", Convert.ToInt32(tube.IsSurplus) },
            { "@order_surplus", tube.OrderSurplus }, { "@joint_number", tube.JointNumber }, { "@stand_number", tube.StandNumber },
            { "@is_stand_header", Convert.ToInt32(tube.IsStandHeader) }, { "@has_corrected_length", Convert.ToInt32(tube.HasCorrectedLength) },
            { "@is_subassembly", Convert.ToInt32(tube.IsSubAssembly) }, { "@subassembly_number", tube.SubAssemblyNumber }, { "@subassembly_description", tube.SubAssemblyDescription }
        };

        string query;
        if (tube.IsNonQuadebex)
        {
            query = "INSERT INTO read_tubes(codified_code, tally_id, tmstmp, sequential, unique_ref_code, subassembly_id, component_description) " +
                    "VALUES(@codified_code, @tally_id, @tmstmp, @sequential, @unique_ref_code, @subassembly_id, @component_description);";
        }
        else if (tube.Manual)
        {
            parameters.Add("@heat_number", tube.HeatNumber.ToString());
            parameters.Add("@od", tube.OD.DblData.ToString(CultureInfo.InvariantCulture));
            parameters.Add("@length", tube.OverallLengthField.DblData.ToString(CultureInfo.InvariantCulture));
            parameters.Add("@running_length", tube.RunningLengthField.DblData.ToString(CultureInfo.InvariantCulture));
            query = "INSERT INTO read_tubes(codified_code, tally_id, tmstmp, manual, unique_ref_code, heat_number, od, length, running_length, latitude, longitude, sequential, reference, former_code, is_surplus, order_surplus, joint_number, stand_number, is_stand_header, has_corrected_length, is_subassembly, subassembly_id, subassembly_number, subassembly_description) " +
                    "VALUES(@codified_code, @tally_id, @tmstmp, 1, @unique_ref_code, @heat_number, @od, @length, @running_length, @latitude, @longitude, @sequential, @reference, @former_code, @is_surplus, @order_surplus, @joint_number, @stand_number, @is_stand_header, @has_corrected_length, @is_subassembly, @subassembly_id, @subassembly_number, @subassembly_description);";
        }
        else
        {
            query = "INSERT INTO read_tubes(codified_code, tally_id, tmstmp, latitude, longitude, unique_ref_code, sequential, reference, former_code, is_surplus, order_surplus, joint_number, stand_number, is_stand_header, has_corrected_length, is_subassembly, subassembly_id, subassembly_number, subassembly_description) " +
                    "VALUES(@codified_code, @tally_id, @tmstmp, @latitude, @longitude, @unique_ref_code, @sequential, @reference, @former_code, @is_surplus, @order_surplus, @joint_number, @stand_number, @is_stand_header, @has_corrected_length, @is_subassembly, @subassembly_id, @subassembly_number, @subassembly_description);";
        }

        // The cloud inserts are literal SQL built by CreateAddCloudDataQuery. They run after the
        // tube insert in the same command and don't run if that insert throws.
        foreach (var cloudData in tube.Code.CloudFields)
        {
            query += this.CreateAddCloudDataQuery(tally.Id, tube.Id, cloudData);
        }

        // The count covers the tube and every cloud row, so true means at least one of them was
        // written.
        return ExecuteNonQuery(query, parameters) > 0;
    }
    
    public bool DeleteTubesFromTally(string tallyId)
    {
        var queryCloudData = this.CreateDeleteCloudDataQuery(tallyId);

        var query = queryCloudData;

        query += "DELETE FROM read_tubes WHERE tally_id = @tallyId;";
        var parameters = new Dictionary<string, object> { { "@tallyId", tallyId } };
        var result = this.ExecuteNonQuery(query, parameters);

        return result > 0;
    }

    /// <summary>
    /// Removes the tube row by its dataset code, and then its cloud data by URC (tube.Id), within
    /// the same tally. The count covers both, so true may come from the cloud delete alone.
    /// </summary>
    public bool DeleteFromTally(Tally tally, Tube tube)
    {
        var parameters = new Dictionary<string, object> { { "@codified_code", tube.Dataset }, { "@tally_id", tally.Id } };
        var query = "DELETE FROM read_tubes WHERE codified_code = @codified_code AND tally_id = @tally_id;";
        query += this.CreateDeleteCloudDataQuery(tally.Id, tube.Id);
        var result = ExecuteNonQuery(query, parameters);

        return result > 0;
    }

    /// <summary>
    /// Deletes the component tubes that belong to the given subassembly headers, with their cloud
    /// data, but not the headers themselves. Components are rows in this tally whose is_subassembly
    /// is 0 or NULL and whose subassembly_id is one of the headers' ids. Returns false for a null
    /// or empty header list, when no component is found, or when the delete changes nothing.
    /// </summary>
    public bool DeleteComponentsFromTally(Tally tally, List<Tube> subaHeaders)
    {
        if (subaHeaders is null || subaHeaders.Count is 0)
        {
            return false;
        }

        var parameters = new Dictionary<string, object>{ { "@tally_id", tally.Id }};
        List<string> idsSubA = [];
        // Each header id gets its own parameter: two headers give IN
        // (@subassembly_id0,@subassembly_id1).
        for (int i = 0; i < subaHeaders.Count; i++)
        {
            string paramName = $"@subassembly_id{i}";
            idsSubA.Add(paramName);
            parameters[paramName] = subaHeaders[i].Id;
        }
        
        string IdJoined = string.Join(",", idsSubA);
        var queryFindUrcTubes = $"SELECT unique_ref_code FROM read_tubes WHERE (is_subassembly = 0 OR is_subassembly IS NULL) AND subassembly_id IN ({IdJoined}) AND tally_id = @tally_id;";
        var urcsToDeleteList = this.ExecuteReader(queryFindUrcTubes, (reader) => reader.GetString(0), parameters);
        
        if (urcsToDeleteList.Count == 0)
        {
            return false;
        }

        List<string> urcParameters = [];
        // The URC parameters are added to a copy, so the header parameters and @tally_id stay
        // bound. The delete texts use only @tally_id and the @urcN names.
        var resultDeleteParameters = new Dictionary<string, object>(parameters);
        for (int i = 0; i < urcsToDeleteList.Count; i++)
        {
            string paramName = $"@urc{i}";
            urcParameters.Add(paramName);
            resultDeleteParameters[paramName] = urcsToDeleteList[i];
        }

        string UrcToDeleteJoined = string.Join(",", urcParameters);
        // Both deletes match the same URC list; cloud_data is matched on its urc column and the
        // tally.
        var result = $"DELETE FROM read_tubes WHERE unique_ref_code IN ({UrcToDeleteJoined}) AND tally_id = @tally_id;" +
                     $"DELETE FROM cloud_data WHERE urc IN ({UrcToDeleteJoined}) AND tally_id = @tally_id; ";
        
        return ExecuteNonQuery(result, resultDeleteParameters) > 0;
    }

    /// <summary>
    /// Rewrites one tube's stored values in this tally. A missing length, running length or OD
    /// becomes 0, and a missing heat number becomes empty text. SubAssemblyId is bound as it is, so
    /// a null value stores NULL here.
    /// </summary>
    public bool UpdateInTally(Tally tally, Tube tube)
    {
        var length = tube.OverallLengthField?.DblData ?? 0;
        var runningLength = tube.RunningLengthField?.DblData ?? 0;
        var heatNumber = tube.HeatNumber?.ToString() ?? "";
        var od = tube.OD?.DblData ?? 0;

        var parameters = new Dictionary<string, object>
        {
            { "@unique_ref_code", tube.Id }, { "@codified_code_read", tube.ReadCode },
            { "@codified_code_dataset", tube.Dataset },
            { "@heat_number", heatNumber }, { "@od", od }, { "@length", length }, { "@running_length", runningLength }, { "@sequential", tube.Sequential },
            { "@reference", tube.Reference ?? string.Empty }, { "@former_code", tube.FormerCode ?? string.Empty }, { "@is_surplus",  Convert.ToInt32(tube.IsSurplus) },
            { "@joint_number", tube.JointNumber }, { "@stand_number", tube.StandNumber }, { "@is_stand_header", Convert.ToInt32(tube.IsStandHeader) },
            { "@has_corrected_length", Convert.ToInt32(tube.HasCorrectedLength) },
            { "@is_subassembly", Convert.ToInt32(tube.IsSubAssembly) },  {"@subassembly_id", tube.SubAssemblyId}, { "@subassembly_number", tube.SubAssemblyNumber },
            { "@component_description", tube.ComponentDescription ?? string.Empty }, { "@order_surplus", tube.OrderSurplus }, {"@tally_id", tally.Id}
        };

        string query;
        
        // If the code is unchanged, the row is found by its read code and the URC may be
        // rewritten. If the code changed, the row is found by URC and its codified_code is
        // replaced with the new dataset. Cloud data is never touched.
        if (!tube.CodeHasChanged)
        {
            query = "UPDATE read_tubes SET unique_ref_code = @unique_ref_code, heat_number = @heat_number, od = @od, length = @length, running_length = @running_length, sequential = @sequential, reference = @reference, former_code = @former_code, is_surplus = @is_surplus, joint_number = @joint_number, stand_number = @stand_number, is_stand_header = @is_stand_header, has_corrected_length = @has_corrected_length, is_subassembly = @is_subassembly, subassembly_id = @subassembly_id, subassembly_number = @subassembly_number, component_description = @component_description, order_surplus = @order_surplus WHERE codified_code = @codified_code_read AND tally_id = @tally_id;";
        }
        else
        {
            query = "UPDATE read_tubes SET codified_code = @codified_code_dataset, heat_number = @heat_number, od = @od, length = @length, running_length = @running_length, sequential = @sequential, reference = @reference, former_code = @former_code, is_surplus = @is_surplus, joint_number = @joint_number, stand_number = @stand_number, is_stand_header = @is_stand_header, has_corrected_length = @has_corrected_length, is_subassembly = @is_subassembly, subassembly_id = @subassembly_id, subassembly_number = @subassembly_number, component_description = @component_description, order_surplus = @order_surplus WHERE unique_ref_code = @unique_ref_code AND tally_id = @tally_id;";
        }

        return ExecuteNonQuery(query, parameters) > 0;
    }
    
    /// <summary>
    /// Applies new sequential values, one command per entry; each key is a codified code and each
    /// value the new position. The method stops with false at the first entry that matches no tube,
    /// and earlier updates are kept. An empty dictionary returns true. Clearing the builder after
    /// each command keeps every command to a single statement.
    /// </summary>
    public bool UpdateTallyTubeOrders(Tally tally, IDictionary<string, int> modifiedTubeOrders)
    {
        var queriesBuilder = new StringBuilder();
        foreach (var modifiedTubes in modifiedTubeOrders)
        {
            queriesBuilder.AppendLine("update read_tubes set sequential = @OrderValue where codified_code = @CodifiedCode and tally_id = @TallyId;");
            var parameters = new Dictionary<string, object>
            {
                { "@OrderValue", modifiedTubes.Value }, { "@CodifiedCode", modifiedTubes.Key }, 
                { "@TallyId", tally.Id }
            };
            
            var result = ExecuteNonQuery(queriesBuilder.ToString(), parameters);
            if (result <= 0)
            {
                return false;
            }
            
            queriesBuilder.Clear();
        }
        
        return true;
    }

    /// <summary>
    /// Deletes a tally and everything under it: cloud data, tubes, the subtype row chosen by
    /// tally.Type, and finally the base row. The results of the cloud and tube deletes are ignored,
    /// so a tally with no tubes still deletes. pipe_overview gets result true without a subtype
    /// delete here, and an unknown type leaves result false.
    /// </summary>
    public bool DeleteTally(Tally tally)
    {
        if (tally is null)
        {
            return false;
        }
        
        var result = false;
        this.DeleteCloudData(tally.Id);
        this.DeleteTubesFromTally(tally.Id);
        if (tally.Type.Equals("tallys_out"))
        {
            result = DeleteTallyOut(tally);
        }
        else if (tally.Type.Equals("tallys_in"))
        {
            result = this.DeleteTallyIn(tally);
        }
        else if (tally.Type.Equals("pipe_overview"))
        {
            result = true;
        }
        else if (tally.Type.Equals("tallys_running"))
        {
            result = this.DeleteTallyRunning(tally);
        }
        else if (tally.Type.Equals("tallys_inspection"))
        {
            result = this.DeleteTallyInspection(tally);
        } else if (tally.Type.Equals("tallys_marking"))
        {
            result = this.DeleteTallyMarking(tally);
        }
        
        // &= evaluates the right side every time, so the base row is deleted even when the subtype
        // delete failed. The result is true only if both succeeded.
        result &= DeleteTally(tally.Id);

        return result;
    }

    /// <summary>
    /// Deletes the base row only; callers clear the dependent rows first, as DeleteTally does.
    /// </summary>
    private bool DeleteTally(string tallyId)
    {
        var query = "delete from tally where id = @TallyId";
        var parameters = new Dictionary<string, object> { { "@TallyId", tallyId } };
        int result = ExecuteNonQuery(query, parameters);

        return result > 0;
    }

    /// <summary>
    /// Builds a Tube from a read_tubes row, reading most columns by name. A URC that starts with
    /// 015 or 996 and carries a subassembly_id produces a component tube from a short set of
    /// columns. Otherwise, column 2 (which every tube select here fills with manual) chooses the
    /// kind of tube. A manual tube gets its own Code, rebuilt from the stored OD, heat number,
    /// lengths and former code; a scanned tube gets no Code. Nullable columns fall back to 0, false
    /// or empty text.
    /// </summary>
    private Tube CreateTube(IDataReader reader)
    {
        if (reader.GetString(reader.GetOrdinal("unique_ref_code")).StartsWith("015") || reader.GetString(reader.GetOrdinal("unique_ref_code")).StartsWith("996"))
        {
            // Component rows with an empty subassembly_id skip this branch and fall through to the
            // manual or scanned mapping.
            if (!IsNullOrAbsent(reader, "subassembly_id") && !string.IsNullOrEmpty(reader.GetString(reader.GetOrdinal("subassembly_id"))) )
            {
                return new Tube(
                reader.GetString(reader.GetOrdinal("codified_code")), 
                reader.GetString(reader.GetOrdinal("tally_id")), 
                DateTime.Parse(reader.GetString(reader.GetOrdinal("tmstmp"))), 
                reader.GetInt32(reader.GetOrdinal("sequential")), 
                isNonQuadebex: true, 
                subassembly_id: reader.GetString(reader.GetOrdinal("subassembly_id")), 
                component_description: IsNullOrAbsent(reader, "component_description") ? string.Empty : reader.GetString(reader.GetOrdinal("component_description")), 
                isSurplus: reader.GetBoolean(reader.GetOrdinal("is_surplus")), 
                orderSurplus: IsNullOrAbsent(reader, "order_surplus") ? 0 : reader.GetInt32(reader.GetOrdinal("order_surplus")));
            }
        }

        // Relies on manual being the third selected column, because ordinal 2 is read directly
        // rather than by name.
        if (reader.GetInt32(2) == 1) // Is manual
        {            
            Code code = Code.CreateCode(reader.GetString(reader.GetOrdinal("tally_id")),
                                        reader.GetString(reader.GetOrdinal("unique_ref_code")), // urc number
                                        reader.GetDouble(reader.GetOrdinal("od")), // od
                                        reader.GetString(reader.GetOrdinal("heat_number")),// heat number
                                        reader.GetDouble(reader.GetOrdinal("length")), // length
                                        reader.GetString(reader.GetOrdinal("former_code")),// former code
                                        reader.GetDouble(reader.GetOrdinal("running_length")));// running length
            return new Tube(reader.GetString(reader.GetOrdinal("tally_id")),
                            reader.GetString(reader.GetOrdinal("codified_code")), // Dataset
                            DateTime.Parse( reader.GetString(reader.GetOrdinal("tmstmp"))), // Timestampe
                            reader.GetDouble(reader.GetOrdinal("latitude")), // Latitude
                            reader.GetDouble(reader.GetOrdinal("longitude")), // Longitude
                            reader.GetInt32(reader.GetOrdinal("sequential")), // Sequential
                            reader.GetString(reader.GetOrdinal("reference")), // Reference
                            reader.GetString(reader.GetOrdinal("former_code")), // former code
                            code,// is manual
                            reader.GetBoolean(reader.GetOrdinal("is_surplus")),
                            IsNullOrAbsent(reader, "order_surplus") ? 0 : reader.GetInt32(reader.GetOrdinal("order_surplus")),
                            reader.GetInt32(reader.GetOrdinal("joint_number")),
                            reader.GetInt32(reader.GetOrdinal("stand_number")),
                            reader.GetBoolean(reader.GetOrdinal("is_stand_header")),
                            reader.GetBoolean(reader.GetOrdinal("has_corrected_length")),
                            !IsNullOrAbsent(reader, "is_subassembly") && reader.GetBoolean(reader.GetOrdinal("is_subassembly")),
                            IsNullOrAbsent(reader, "subassembly_id") ? string.Empty : reader.GetString(reader.GetOrdinal("subassembly_id")),
                            IsNullOrAbsent(reader, "subassembly_number") ? string.Empty : reader.GetString(reader.GetOrdinal("subassembly_number")),
                            IsNullOrAbsent(reader, "subassembly_description") ? string.Empty : reader.GetString(reader.GetOrdinal("subassembly_description")),
                            "",
                            "");


        }
        else
        {
            return new Tube(reader.GetString(reader.GetOrdinal("tally_id")),
                            reader.GetString(reader.GetOrdinal("codified_code")),
                            DateTime.Parse(reader.GetString(reader.GetOrdinal("tmstmp"))),
                            reader.GetDouble(reader.GetOrdinal("latitude")),
                            reader.GetDouble(reader.GetOrdinal("longitude")),
                            reader.GetInt32(reader.GetOrdinal("sequential")),
                            reader.GetString(reader.GetOrdinal("reference")),
                            reader.GetString(reader.GetOrdinal("former_code")),
                            null,
                            reader.GetBoolean(reader.GetOrdinal("is_surplus")),
                            IsNullOrAbsent(reader, "order_surplus")? 0 : reader.GetInt32(reader.GetOrdinal("order_surplus")),
                            reader.IsDBNull(reader.GetOrdinal("joint_number"))? 0 : reader.GetInt32(reader.GetOrdinal("joint_number")),
                            reader.IsDBNull(reader.GetOrdinal("stand_number"))? 0 : reader.GetInt32(reader.GetOrdinal("stand_number")),
                            !reader.IsDBNull(reader.GetOrdinal("is_stand_header")) && reader.GetBoolean(reader.GetOrdinal("is_stand_header")),
                            !reader.IsDBNull(reader.GetOrdinal("has_corrected_length")) && reader.GetBoolean(reader.GetOrdinal("has_corrected_length")),
                            !IsNullOrAbsent(reader, "is_subassembly") && reader.GetBoolean(reader.GetOrdinal("is_subassembly")),
                            IsNullOrAbsent(reader, "subassembly_id") ? string.Empty : reader.GetString(reader.GetOrdinal("subassembly_id")),
                            IsNullOrAbsent(reader, "subassembly_number")? string.Empty : reader.GetString(reader.GetOrdinal("subassembly_number")),
                            IsNullOrAbsent(reader, "subassembly_description")? string.Empty : reader.GetString(reader.GetOrdinal("subassembly_description")),
                            "", IsNullOrAbsent(reader, "component_description") ? string.Empty : reader.GetString(reader.GetOrdinal("component_description")));
        }
    }

    /// <summary>
    /// Returns every tube of the tally, highest sequential first, and among equal sequentials the
    /// lowest order_surplus first.
    /// </summary>
    // CreateTube reads its nullable columns through this: a column that is not selected reads as
    // NULL.
    private static bool IsNullOrAbsent(IDataReader reader, string column)
    {
        for (int i = 0; i < reader.FieldCount; i++)
            if (reader.GetName(i).Equals(column, StringComparison.OrdinalIgnoreCase))
                return reader.IsDBNull(i);
        return true;
    }

    public List<Tube> GetTubes(string tallyId)
    {
        string q1 = "select codified_code, tmstmp, manual, unique_ref_code, heat_number, od, length, " +
                    "running_length, latitude, longitude, sequential, reference, former_code, is_surplus, joint_number, stand_number, is_stand_header, has_corrected_length, tally_id, is_subassembly, subassembly_id, subassembly_number, subassembly_description, component_description, order_surplus " +
                    "from read_tubes where tally_id = @TallyId order by sequential desc, order_surplus asc";

        
        var parameters = new Dictionary<string, object> { { "@TallyId", tallyId } };

        return ExecuteReader(q1, parameters, this.CreateTube);
    }

    public List<Tube> GetTubes(string tallyId, IEnumerable<string> tubeIdsToIncludeFilter)
    {
        var query = new StringBuilder();
        query.Append("select codified_code, tmstmp, manual, unique_ref_code, heat_number, od, length, " +
                     "running_length, latitude, longitude, sequential, reference, former_code, is_surplus, order_surplus, joint_number, stand_number, is_stand_header, has_corrected_length, tally_id, is_subassembly, subassembly_id, subassembly_number, subassembly_description, component_description " +
                     "from read_tubes where tally_id = @TallyId");

        // Any() and the loop each enumerate the filter, so a lazily built sequence runs twice.
        if (tubeIdsToIncludeFilter != null && tubeIdsToIncludeFilter.Any())
        {
            query.Append(" and codified_code in (");
            var parametersTubeIds = new List<string>();
            var parametersInClause = new Dictionary<string, object>();
            var parametersIterator = 0;
            foreach (var id in tubeIdsToIncludeFilter)
            {
                var paramName = $"@TubeId{parametersIterator}";
                parametersInClause[paramName] = id;
                parametersTubeIds.Add(paramName);
                parametersIterator++;
            }
            query.Append(string.Join(", ", parametersTubeIds));
            query.Append(")");
                
            var parameters = new Dictionary<string, object> { { "@TallyId", tallyId } };
            foreach (var parameter in parametersInClause)
            {
                parameters.Add(parameter.Key, parameter.Value);
            }
            
            return ExecuteReader(query.ToString(), parameters, this.CreateTube);
        }
        
        var parametersAll = new Dictionary<string, object> { { "@TallyId", tallyId } };
        return ExecuteReader(query.ToString(), parametersAll, this.CreateTube);
    }

    /// <summary>
    /// Looks for the same URC in a different tally and returns the row from the tally with the
    /// latest timestamp, or null. Rows whose codified_code equals the URC itself are skipped.
    /// </summary>
    public Tube FindMoreRecentTubeFromOtherTally(string urc, string tallyId)
    {
        var builder = new StringBuilder();
        builder.Append("select read_tubes.codified_code, read_tubes.tmstmp, read_tubes.manual, read_tubes.unique_ref_code, ");
        builder.Append("read_tubes.heat_number, read_tubes.od, read_tubes.length, read_tubes.running_length, read_tubes.latitude, ");
        builder.Append("read_tubes.longitude, read_tubes.sequential, ");
        builder.Append("read_tubes.reference, read_tubes.former_code, read_tubes.is_surplus, read_tubes.joint_number, ");
        builder.Append("read_tubes.stand_number, read_tubes.is_stand_header, ifnull(cloud_data.value, '') as cloud_data, read_tubes.tally_id, read_tubes.has_corrected_length, ");
        builder.Append("read_tubes.order_surplus, read_tubes.is_subassembly, read_tubes.subassembly_id, read_tubes.subassembly_number, read_tubes.subassembly_description, read_tubes.component_description ");
        builder.Append("from read_tubes ");
        builder.Append("join tally on tally.id = read_tubes.tally_id ");
        builder.Append("left join cloud_data on read_tubes.tally_id = cloud_data.tally_id ");
        builder.Append("where read_tubes.tally_id != @TallyId and read_tubes.unique_ref_code = @UrCode ");
        builder.Append("and read_tubes.codified_code != @UrCode ");
        builder.Append("order by tally.tmstmp desc limit 1");

        var parameters = new Dictionary<string, object> { { "@TallyId", tallyId }, { "@UrCode", urc } };
        return ExecuteReader(builder.ToString(), parameters, this.CreateTube).FirstOrDefault();
    }

    /// <summary>
    /// Returns the joint number of the URC's row in the most recent other tally, or 0 when there is
    /// none or the query fails.
    /// </summary>
    public int FindJointNumberInOldTube(string urc, string tallyId)
    {
        var builder = new StringBuilder();
        builder.Append(" select read_tubes.joint_number from read_tubes ");
        builder.Append(" join tally on tally.id = read_tubes.tally_id ");
        builder.Append("where read_tubes.tally_id != @TallyId and read_tubes.unique_ref_code = @UrCode ");
        builder.Append(" order by tally.tmstmp desc limit 1");

        var parameters = new Dictionary<string, object> { { "@TallyId", tallyId }, { "@UrCode", urc } };
        return ExecuteReader(builder.ToString(), parameters, reader => reader.GetInt32(0)).FirstOrDefault();
    }
    

    /// <summary>
    /// Positional mapping for GetCurrentTallyHeader and GetTallyHeader: id, name, tmstmp, type,
    /// archived, date_created, start_user_sequential, based_on_tally_id, version, comment,
    /// reference_tube, is_original_reftube. Dates are stored as text and parsed with
    /// DateTime.Parse.
    /// </summary>
    private Tally CreateTally(IDataReader reader)
    {
        return new Tally(
            reader.GetString(0),
            reader.GetString(1),
            DateTime.Parse(reader.GetString(2)),
            reader.GetString(3),
            reader.GetInt32(4),
            DateTime.Parse(reader.GetString(5)),
            reader.GetInt32(6),
            reader.GetString(7),
            reader.GetInt32(8),
            reader.GetString(9),
            reader.GetString(10),
            reader.GetInt32(11));
    }

    /// <summary>
    /// Builds a header object of the right subclass from a row of GetArchivedTallysHeader or
    /// GetTallyMarking, reading by column alias. The common fields are read first. The tallys_out
    /// columns are read only for outgoing tallies, because other rows carry NULLs there or don't
    /// select them at all. startUserSequential is passed as 0, except in the marking branch, which
    /// sets it to 1.
    /// </summary>
    private Tally CreateArchivedTallyHeader(IDataReader reader)
    {
        var tallyType = reader.GetString(reader.GetOrdinal("tallyType"));
        var tallyId = reader.GetString(reader.GetOrdinal("tallyId"));
        var tallyName = reader.GetString(reader.GetOrdinal("tallyName"));
        var tallyTmstmp = DateTime.Parse(reader.GetString(reader.GetOrdinal("tallyTmstmp")));
        var isArchived = reader.GetInt32(reader.GetOrdinal("archived"));
        var created = DateTime.Parse(reader.GetString(reader.GetOrdinal("dateCreated")));

        int startUserSequential = 0;
        var basedOnTallyId = reader.GetString(reader.GetOrdinal("tallyBasedOnTallyId"));
        var version = reader.GetInt32(reader.GetOrdinal("tallyVersion"));
        var comment = reader.GetString(reader.GetOrdinal("tallyComment"));
        var referenceTube = reader.GetString(reader.GetOrdinal("reference_tube"));
        var isOriginalRefTube = reader.GetInt32(reader.GetOrdinal("is_original_reftube"));
        var shipmentDocument = string.Empty;
        int sapOrder = 0;
        int sapOrderItem = 0;
        var truckPlate = string.Empty;
        var thirdPartyYard = false;
        // A NULL isTallyOnCloud is kept as null rather than being read as false.
        bool? isTallyOnCloud = reader.IsDBNull(reader.GetOrdinal("isTallyOnCloud")) ? null : reader.GetBoolean(reader.GetOrdinal("isTallyOnCloud"));
        bool isTallyOnSap = false;

        if (tallyType == "tallys_out")
        {
            shipmentDocument = reader.IsDBNull(reader.GetOrdinal("shipmentDocument")) ? string.Empty : reader.GetString(reader.GetOrdinal("shipmentDocument"));
            sapOrder = reader.IsDBNull(reader.GetOrdinal("sapOrder")) ? 0 : reader.GetInt32(reader.GetOrdinal("sapOrder"));
            sapOrderItem = reader.IsDBNull(reader.GetOrdinal("sapOrderItem")) ? 0 : reader.GetInt32(reader.GetOrdinal("sapOrderItem"));
            truckPlate = reader.IsDBNull(reader.GetOrdinal("truckPlate")) ? string.Empty : reader.GetString(reader.GetOrdinal("truckPlate"));
            thirdPartyYard = !reader.IsDBNull(reader.GetOrdinal("isThirdPartyYard")) && reader.GetBoolean(reader.GetOrdinal("isThirdPartyYard"));
            isTallyOnSap = !reader.IsDBNull(reader.GetOrdinal("isTallyOnSap")) && reader.GetBoolean(reader.GetOrdinal("isTallyOnSap"));
        }

        // Each type string selects a subclass factory; any other type falls back to a plain Tally.
        switch (tallyType)
        {
            case "tallys_out":

                return CreateArchivedTallyHeaderTallyOut(reader, tallyId, tallyName, tallyTmstmp, isArchived, created, startUserSequential, basedOnTallyId, version, comment, referenceTube, isOriginalRefTube,
                    shipmentDocument, sapOrder, sapOrderItem, truckPlate, thirdPartyYard, isTallyOnCloud, isTallyOnSap);
            case "tallys_in":
                return CreateArchivedTallyHeaderTallyIn(reader, tallyId, tallyName, tallyTmstmp, isArchived, created, startUserSequential, basedOnTallyId, version, comment, referenceTube, isOriginalRefTube, isTallyOnCloud);
            case "tallys_inspection":
                return CreateArchivedTallyHeaderTallyTransfer(reader, tallyId, tallyName, tallyTmstmp, isArchived, created, startUserSequential, basedOnTallyId, version, comment, referenceTube, isOriginalRefTube, isTallyOnCloud);
            case "pipe_overview":
                return new TallyPipeOverview(tallyId, tallyName, tallyTmstmp, isArchived, created, startUserSequential, basedOnTallyId, version, comment, isTallyOnCloud);
            case "tallys_running":
                return CreateArchivedTallyHeaderTallyRunning(reader, tallyId, tallyName, tallyTmstmp, isArchived, created, startUserSequential, basedOnTallyId, version, comment, referenceTube, isOriginalRefTube, isTallyOnCloud);
            case "tallys_marking":
                return CreateArchivedTallyHeaderTallyMarking(reader, tallyId, tallyName, tallyTmstmp, isArchived, created, startUserSequential, basedOnTallyId, version, comment, referenceTube, isOriginalRefTube, isTallyOnCloud);

            default:
                return new Tally(tallyId, tallyName, tallyTmstmp, tallyType, isArchived, created, startUserSequential, basedOnTallyId, version, comment, referenceTube, isOriginalRefTube);
        }
    }

    /// <summary>
    /// Builds a TallyMarking header. startUserSequential is forced to 1, and the dynamic field list
    /// starts empty for GetTallyMarking to fill. type_order is read as text and parsed. The order
    /// type counts as consuming a service only when consume_service reads as "1". A NULL
    /// operation_type becomes BaptizerOperationType.Testing.
    /// </summary>
    private static Tally CreateArchivedTallyHeaderTallyMarking(IDataReader reader, string tallyId, string tallyName, DateTime tallyTmstmp, int isArchived, DateTime created,
        int startUserSequential, string basedOnTallyId, int version, string comment, string referenceTube, int isOriginalRefTube, bool? isTallyOnCloud)
    {
        startUserSequential = 1;
        var orderType = new OrderType(int.Parse(reader.GetString(reader.GetOrdinal("tallyMarkingType"))),
                                      reader.GetString(reader.GetOrdinal("orderTypeName")),
                                      reader.GetString(reader.GetOrdinal("orderTypeConsume")) == "1");
        var family = reader.GetString(reader.GetOrdinal("tallyMarkingFamily"));
        var description = reader.IsDBNull(reader.GetOrdinal("productFamilyDes")) ? string.Empty : reader.GetString(reader.GetOrdinal("productFamilyDes"));
        var productFamily = new ProductFamily { Code = family, Description = description };
        var operationType = reader.IsDBNull(reader.GetOrdinal("operationType")) ? BaptizerOperationType.Testing : (BaptizerOperationType)reader.GetInt32(reader.GetOrdinal("operationType"));
        return new TallyMarking(
            tallyId,
            reader.GetString(reader.GetOrdinal("tallyMarkingOrder")),
            orderType,
            reader.GetString(reader.GetOrdinal("tallyMarkingItem")),
            reader.GetString(reader.GetOrdinal("tallyMarkingComments")),
            productFamily,
            operationType,
            tallyName,
            tallyTmstmp,
            isArchived,
            created,
            startUserSequential,
            basedOnTallyId,
            version,
            comment,
            [],
            isTallyOnCloud)
        {
            ReferenceTube = referenceTube,
            IsOriginalRefTube = isOriginalRefTube == 1
        };
    }

    /// <summary>
    /// Builds a TallyRunning header from the archived-list columns. The header query doesn't carry
    /// surplus, initial joint or numbering settings, so those arguments are passed as 0 or false.
    /// The running type falls back to id 0 and an empty name when the left join finds none.
    /// </summary>
    private static Tally CreateArchivedTallyHeaderTallyRunning(IDataReader reader, string tallyId, string tallyName, DateTime tallyTmstmp, int isArchived, DateTime created,
        int startUserSequential, string basedOnTallyId, int version, string comment, string reference_tube, int is_original_reftube, bool? isTallyOnCloud)
    {
        bool isProdiag = false;
        int totalSurplusDefault = 0;
        int initialJointDefault = 0;
        var itsMpu = false;
        var fiseJobID = "";
        try
        {
            fiseJobID = reader.IsDBNull(reader.GetOrdinal("fiseJobId")) ? "" : reader.GetString(reader.GetOrdinal("fiseJobId"));
        }
        catch (Exception tallyRunningException)
        {
            throw tallyRunningException;
        }

        return new TallyRunning(
            tallyId,
            tallyName,
            tallyTmstmp,
            isArchived,
            reader.GetString(reader.GetOrdinal("tallysRunningRig")),
            reader.GetString(reader.GetOrdinal("tallysRunningWell")),
            reader.IsDBNull(reader.GetOrdinal("tallysRunningReference")) ? string.Empty : reader.GetString(reader.GetOrdinal("tallysRunningReference")),
            reader.IsDBNull(reader.GetOrdinal("tallysRunningCustomer")) ? string.Empty : reader.GetString(reader.GetOrdinal("tallysRunningCustomer")),
            reference_tube,
            is_original_reftube,
            new TallyRunningType(reader.IsDBNull(reader.GetOrdinal("tallyRunningTypeId")) ? 0 : reader.GetInt32(reader.GetOrdinal("tallyRunningTypeId")), 
                reader.IsDBNull(reader.GetOrdinal("tallyRunningTypeName")) ? "" : reader.GetString(reader.GetOrdinal("tallyRunningTypeName"))),
            initialJointDefault,
            totalSurplusDefault,
            isProdiag,
            itsMpu,
            reader.GetString(reader.GetOrdinal("tallysRunningFirstTubeInformation")),
            reader.IsDBNull(reader.GetOrdinal("tubesbystand")) ? 0 : reader.GetInt32(reader.GetOrdinal("tubesbystand")),
            created,
            startUserSequential,
            basedOnTallyId,
            version,
            comment,
            fiseJobID,
            isTallyOnCloud
        );
    }

    /// <summary>
    /// Builds a TallyInspection from the inspection order-item and comment aliases.
    /// </summary>
    private static Tally CreateArchivedTallyHeaderTallyTransfer(IDataReader reader, string tallyId, string tallyName, DateTime tallyTmstmp, int isArchived, DateTime created, int startUserSequential, string basedOnTallyId,
        int version, string comment, string reference_tube, int is_original_reftube, bool? isTallyOnCloud)
    {
        return new TallyInspection(
            tallyId,
            tallyName,
            tallyTmstmp,
            isArchived,
            reader.GetString(reader.GetOrdinal("tallys_inspection_order_item")),
            reader.GetString(reader.GetOrdinal("tallys_inspection_comment")),
            created,
            startUserSequential,
            basedOnTallyId,
            version,
            comment,
            reference_tube,
            is_original_reftube,
            isTallyOnCloud);
    }

    /// <summary>
    /// transportsId and transportsName come from a left join, so a tallys_in row whose
    /// transport_type matches no transport makes these reads throw.
    /// </summary>
    private static Tally CreateArchivedTallyHeaderTallyIn(IDataReader reader, string tallyId, string tallyName, DateTime tallyTmstmp, int isArchived, DateTime created, int startUserSequential, string basedOnTallyId,
        int version, string comment, string materialReference, int isOriginalRefTube, bool? isTallyOnCloud)
    {
        return new TallyIn(
            tallyId,
            tallyName,
            tallyTmstmp,
            isArchived,
            new Transport(reader.GetInt32(reader.GetOrdinal("transportsId")),
                reader.GetString(reader.GetOrdinal("transportsName"))),
            reader.GetString(reader.GetOrdinal("tallysInTransportName")),
            reader.GetString(reader.GetOrdinal("tallysInFinalLocation")),
            created,
            startUserSequential,
            basedOnTallyId,
            version,
            comment,
            materialReference,
            isOriginalRefTube,
            isTallyOnCloud);
    }

    /// <summary>
    /// The destination columns also come from a left join and must be present for outgoing tallies.
    /// The extra tallys_out values are the ones the caller has already read.
    /// </summary>
    private static Tally CreateArchivedTallyHeaderTallyOut(IDataReader reader, string tallyId, string tallyName, DateTime tallyTmstmp, int isArchived, DateTime created, int startUserSequential, string basedOnTallyId,
        int version, string comment, string reference_tube, int is_original_reftube, string shipmentDocument, int sapOrder, int sapOrderItem, string truckPlate, bool thirdPartyYard, bool? isTallyOnCloud, bool isTallyOnSap)
    {
        return new TallyOut(tallyId,
            tallyName,
            tallyTmstmp,
            isArchived,
            new Destination(reader.GetInt32(reader.GetOrdinal("destinationsId")), reader.GetString(reader.GetOrdinal("destinationsName"))),
            reader.GetString(reader.GetOrdinal("tallysOutDestinationName")),
            reader.GetString(reader.GetOrdinal("tallysOutOriginLocation")),
            created,
            startUserSequential,
            basedOnTallyId,
            version,
            comment,
            reference_tube,
            is_original_reftube,
            shipmentDocument,
            sapOrder,
            sapOrderItem,
            truckPlate,
            thirdPartyYard,
            isTallyOnCloud,
            isTallyOnSap);
    }

    /// <summary>
    /// Picks the newest non-archived tally by timestamp, with datetime() turning the stored text
    /// into a comparable value. Returns null when every tally is archived or none exists.
    /// </summary>
    private Tally GetCurrentTallyHeader()
    {
        var query =
            "select id, name, tmstmp, type, archived, date_created, start_user_sequential,based_on_tally_id, version, comment, reference_tube, is_original_reftube from tally " +
            "where archived = 0 order by datetime(tmstmp) desc limit 1";

        var tallys = this.ExecuteReader(query, this.CreateTally);
        return tallys.FirstOrDefault();
    }

    /// <summary>
    /// One query lists all archived tallies, newest first. It left-joins every subtype table, so
    /// each row carries all subtype columns, with NULL for the types it isn't.
    /// CreateArchivedTallyHeader then reads only the columns for the row's type.
    /// </summary>
    public List<Tally> GetArchivedTallysHeader()
    {
        var query = new StringBuilder();
        query.Append(" select tally.id as tallyId, tally.name as tallyName, tally.tmstmp as tallyTmstmp, tally.archived as archived, tally.type as tallyType,");
        query.Append(" tally.date_created as dateCreated, tally.based_on_tally_id as tallyBasedOnTallyId, tally.version as tallyVersion, tally.comment as tallyComment,");
        query.Append(" tally.reference_tube as reference_tube, tally.is_original_reftube as is_original_reftube,");
        query.Append(" tallys_out.destination_name as tallysOutDestinationName, tallys_out.origin_location as tallysOutOriginLocation,");
        query.Append(" tallys_out.shipment_document as shipmentDocument, tallys_out.sap_order as sapOrder,tallys_out.sap_order_item as sapOrderItem,");
        query.Append(" tallys_out.truck_plate as truckPlate,tallys_out.is_third_party_yard as isThirdPartyYard, tallys_out.is_tally_on_sap as isTallyOnSap,");
        query.Append(" destinations.id as destinationsId, destinations.name as destinationsName,");
        query.Append(" tallys_in.transport_name as tallysInTransportName, tallys_in.final_location as tallysInFinalLocation,");
        query.Append(" transports.id as transportsId, transports.name as transportsName,");
        query.Append(" status.id as statusId, status.name as statusName,");
        query.Append(" tallys_inspection.order_item as tallys_inspection_order_item, tallys_inspection.comment as tallys_inspection_comment,");
        query.Append(" tallys_running.rig as tallysRunningRig, tallys_running.well as tallysRunningWell,");
        query.Append(" tallys_running.first_tube_information as tallysRunningFirstTubeInformation,");
        query.Append(" tallys_running.reference as tallysRunningReference, tallys_running.tally_running_type as tallysRunningType,");
        query.Append(" tallys_running.customer as tallysRunningCustomer,");
        query.Append(" tallys_running.fise_job_id as fiseJobId, tally.isTallyOnCloud,");
        query.Append(" tally_running_types.id as tallyRunningTypeId, tally_running_types.name as tallyRunningTypeName, tallys_running.tubes_by_stand as tubesbystand,");
        query.Append(" tallys_marking.type_order as tallyMarkingType, tallys_marking.[order] as tallyMarkingOrder, tallys_marking.item as tallyMarkingItem,");
        query.Append(" tallys_marking.product_family as tallyMarkingFamily, tallys_marking.comments as tallyMarkingComments, tallys_marking.operation_type AS operationType,");
        query.Append(" order_type.name as orderTypeName, order_type.consume_service as orderTypeConsume,");
        query.Append(" product_family.description as productFamilyDes");
        query.Append(" from tally");
        query.Append(" left join tallys_out on tallys_out.id = tally.id");
        query.Append(" left join destinations on tallys_out.destination = destinations.id");
        query.Append(" left join tallys_in on tallys_in.id = tally.id");
        query.Append(" left join transports on tallys_in.transport_type = transports.id");
        query.Append(" left join tallys_status on tallys_status.id = tally.id");
        query.Append(" left join status on tallys_status.status = status.id");
        query.Append(" left join tallys_inspection on tallys_inspection.id = tally.id");
        query.Append(" left join tallys_running on tallys_running.id = tally.id");
        query.Append(" left join tally_running_types on tallys_running.tally_running_type = tally_running_types.id");
        query.Append(" left join tallys_marking on tallys_marking.id = tally.id");
        query.Append(" left join order_type on order_type.id = tallys_marking.type_order");
        query.Append(" left join product_family on product_family.code = tallys_marking.product_family");
        query.Append(" where tally.archived = 1 order by datetime(tally.tmstmp) desc");

        return ExecuteReader(query.ToString(), this.CreateArchivedTallyHeader);
    }

    /// <summary>
    /// Returns the highest version among tallies based on this id, or 0 when none exists.
    /// </summary>
    public int GetLastVersionNumberOfTally(string tallyId)
    {
        var query = "select IFNULL(MAX(version), 0) from tally where based_on_tally_id = @TallyId limit 1";

        var parameters = new Dictionary<string, object> { { "@TallyId", tallyId } };
        return ExecuteReader(query, parameters, reader => reader.GetInt32(0)).FirstOrDefault();
    }

    /// <summary>
    /// Copies a tally under a new id in one command: the subtype row, the base row, every tube and
    /// every cloud value. The copy gets tmstmp set to modified, based_on_tally_id set to the source
    /// id, the given version and an empty comment; its tubes also get tmstmp set to modified.
    /// Returns true when any row was copied.
    /// </summary>
    public bool CreateNewTallyVersion(string basedOnTallyId, string type, string newTallyId, int version, DateTime modified)
    {
        var query = new StringBuilder();

        // Only these four types have a subtype row to copy; marking and pipe overview tallies go
        // straight to the base row.
        if (type.Equals("tallys_out"))
        {
            query.Append("insert into tallys_out(id, destination, destination_name, origin_location, ");
            query.Append("shipment_document, sap_order, sap_order_item, truck_plate, is_third_party_yard) ");
            query.Append("select @NewTallyId, destination, destination_name, origin_location,  ");
            query.Append("shipment_document, sap_order, sap_order_item, truck_plate, is_third_party_yard from tallys_out ");
            query.Append("where id = @BasedOnTallyId;");
        }
        else if (type.Equals("tallys_in"))
        {
            query.Append("insert into tallys_in (id, transport_type, transport_name, final_location) ");
            query.Append("select @NewTallyId, transport_type, transport_name, final_location from tallys_in ");
            query.Append("where id = @BasedOnTallyId;");
        }
        else if (type.Equals("tallys_inspection"))
        {
            query.Append("insert into tallys_inspection (id, order_item, comment) ");
            query.Append("select @NewTallyId, order_item, comment from tallys_inspection ");
            query.Append("where id = @BasedOnTallyId;");
        }
        else if (type.Equals("tallys_running"))
        {
            query.Append("insert into tallys_running (id, rig, well, reference, customer, tally_running_type, ");
            query.Append("total_surplus, initial_joint_number, joint_number_ascending_numbering, ");
            query.Append("stand_number_ascending_numbering, first_tube_information, fise_job_id, tubes_by_stand) ");
            query.Append("select @NewTallyId, rig, well, reference, customer, tally_running_type, total_surplus, ");
            query.Append("initial_joint_number, joint_number_ascending_numbering, ");
            query.Append("stand_number_ascending_numbering, first_tube_information, fise_job_id, tubes_by_stand from tallys_running ");
            query.Append("where id = @BasedOnTallyId;");
        }

        query.Append("insert into tally (id, name, tmstmp, type, archived, date_created, ");
        query.Append("start_user_sequential, based_on_tally_id, version, comment, reference_tube, is_original_reftube) ");
        // modified and version are written into the text as literals. The timestamp format
        // contains no quote and version is an int, so neither can break the literal.
        query.Append("select @NewTallyId, name, '" + this.DateTimeSQLite(modified) + "', type, archived, date_created, ");
        query.Append($"start_user_sequential, @BasedOnTallyId, {version}, '', reference_tube, is_original_reftube ");
        query.Append("from tally where id = @BasedOnTallyId;");

        // Tubes are copied with every stored column, except that tally_id becomes the new id and
        // tmstmp the modified time.
        query.Append("insert into read_tubes (codified_code, tmstmp, manual, unique_ref_code, heat_number, od, length, ");
        query.Append("running_length, latitude, longitude, sequential, reference, former_code, is_surplus, joint_number, ");
        query.Append("stand_number, is_stand_header, tally_id, has_corrected_length, is_subassembly, subassembly_id, ");
        query.Append("subassembly_number, subassembly_description, component_description, order_surplus ) ");
        query.Append("select codified_code, '" + this.DateTimeSQLite(modified) + "', manual, unique_ref_code, heat_number, od, length, ");
        query.Append("running_length, latitude, longitude, sequential, reference, former_code, is_surplus, joint_number, ");
        query.Append("stand_number, is_stand_header, @NewTallyId, has_corrected_length, is_subassembly, subassembly_id, ");
        query.Append("subassembly_number, subassembly_description, component_description, order_surplus from read_tubes ");
        query.Append("where tally_id = @BasedOnTallyId;");

        // Cloud values keep their own timestamps.
        query.Append("insert into cloud_data (tally_id, urc, name, unit, value, tmstmp, type) ");
        query.Append("select @NewTallyId, urc, name, unit, value, tmstmp, type from cloud_data ");
        query.Append("where tally_id = @BasedOnTallyId;");

        var parameters = new Dictionary<string, object> { { "@NewTallyId", newTallyId }, { "@BasedOnTallyId", basedOnTallyId } };

        return ExecuteNonQuery(query.ToString(), parameters) > 0;
    }

    /// <summary>
    /// Reads the base row only, whatever the type; returns null when the id doesn't exist.
    /// </summary>
    public Tally GetTallyHeader(string tallyId)
    {
        var query = "select id, name, tmstmp, type, archived, date_created, start_user_sequential, based_on_tally_id, version, comment, reference_tube, is_original_reftube from tally " +
                    "where id = @TallyId limit 1";

        var parameters = new Dictionary<string, object> { { "@TallyId", tallyId } };
        return ExecuteReader(query, parameters, this.CreateTally).FirstOrDefault();
    }

    /// <summary>
    /// Resolves the newest non-archived tally and loads it in full through GetTally; returns null
    /// when there is none.
    /// </summary>
    public Tally GetCurrentTally()
    {
        var tally = this.GetCurrentTallyHeader();

        if (tally == null)
        {
            return null;
        }

        return this.GetTally(tally.Id, tally.Type);
    }

    /// <summary>
    /// Gets the specific tally, not it's header
    /// </summary>
    /// <param name="tallyId"></param>
    /// <param name="tallyType"></param>
    /// <returns></returns>
    public Tally GetTally(string tallyId, string tallyType)
    {
        // Each type string maps to its loader, and an unknown type gives null. When the id doesn't
        // exist, GetTallyMarking throws, while the other loaders return null.
        switch (tallyType)
        {
            case "tallys_out":
                return GetTallyOut(tallyId);
            case "tallys_in":
                return GetTallyIn(tallyId);
            case "tallys_inspection":
                return GetTallyInspection(tallyId);
            case "pipe_overview":
                return GetTallyPipeOverview(tallyId);
            case "tallys_running":
                return GetTallyRunning(tallyId);
            case "tallys_marking":
                return GetTallyMarking(tallyId);

            default:
                return null;
        }
    }

    private TallyRunningType CreateTallyRunningType(IDataReader reader)
    {
        return new TallyRunningType(reader.GetInt32(0), reader.GetString(1));
    }

    public List<TallyRunningType> GetTallyRunningTypes()
    {
        var query = "select id, name from tally_running_types";

        return ExecuteReader(query, this.CreateTallyRunningType);
    }

    #region TallyIn

    /// <summary>
    /// Updates the transport and destination text of an incoming tally; returns false when no
    /// tallys_in row has this id.
    /// </summary>
    public bool UpdateTallyIn(TallyIn tallyIn)
    {
        var query =
            "update tallys_in set transport_type = @TransportType, transport_name = @TransportName, final_location = @FinalLocation where id = @Id";

        var parameters = new Dictionary<string, object> { { "@TransportType", tallyIn.Transport.Id }, { "@TransportName", tallyIn.TransportName }, { "@FinalLocation", tallyIn.FinalLocation }, { "@Id", tallyIn.Id } };

        return ExecuteNonQuery(query, parameters) > 0;
    }
    

    private bool DeleteTallyIn(Tally tally)
    {
        var query = "delete from tallys_in where id = @Id";

        var parameters = new Dictionary<string, object> { { "@Id", tally.Id } };
        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Writes the base row first and stops if that fails; if the subtype insert then fails, the
    /// base row stays. A null transport name or final location is stored as empty text.
    /// </summary>
    public bool AddNewTallyIn(TallyIn tallyIn)
    {
        if (!AddNewTally(tallyIn))
        {
            return false;
        }

        var query = "insert into tallys_in(id, transport_type, transport_name, final_location) " +
                    "values(@Id, @TransportType, @TransportName, @FinalLocation)";
        var parameters = new Dictionary<string, object>
        {
            { "@Id", tallyIn.Id }, { "@TransportType", tallyIn.Transport.Id }, { "@TransportName", tallyIn.TransportName ?? string.Empty },
            { "@FinalLocation", tallyIn.FinalLocation ?? string.Empty }
        };

        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Positional mapping for the select in GetTallyIn. Column 13, reference_tube, is passed as the
    /// material reference, and column 15 may be NULL.
    /// </summary>
    private TallyIn CreateTallyIn(IDataReader reader)
    {
        var tallyId = reader.GetString(0);
        var tallyName = reader.GetString(1);
        var tallyTmstmp = DateTime.Parse(reader.GetString(2));
        var isArchived = reader.GetInt32(3);
        var transport = new Transport(reader.GetInt32(4), reader.GetString(5));
        var transportName = reader.GetString(6);
        var finalLocation = reader.GetString(7);
        var created = DateTime.Parse(reader.GetString(8));
        var startUserSequential = reader.GetInt32(9);
        var basedOnTallyId = reader.GetString(10);
        var version = reader.GetInt32(11);
        var comment = reader.GetString(12);
        var materialReference = reader.GetString(13);
        var isOriginalRefTube = reader.GetInt32(14);
        bool? isTallyOnCloud = reader.IsDBNull(15) ? null : reader.GetBoolean(15);

        return new TallyIn(
            tallyId,
            tallyName,
            tallyTmstmp,
            isArchived,
            transport,
            transportName,
            finalLocation,
            created,
            startUserSequential,
            basedOnTallyId,
            version,
            comment,
            materialReference,
            isOriginalRefTube,
            isTallyOnCloud);
    }

    /// <summary>
    /// Because of the inner joins, a tally whose transport_type matches no transport returns null.
    /// </summary>
    private TallyIn GetTallyIn(string id)
    {
        var builder = new StringBuilder();
        builder.Append(
            " select tally.id, tally.name, tally.tmstmp, tally.archived, transports.id, transports.name, transport_name, final_location, tally.date_created, tally.start_user_sequential, tally.based_on_tally_id, tally.version, tally.comment, tally.reference_tube, tally.is_original_reftube, tally.isTallyOnCloud ");
        builder.Append(" from tallys_in join tally on tallys_in.id = tally.id");
        builder.Append(" join transports on tallys_in.transport_type = transports.id");
        builder.Append(" where tally.id = @Id");

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        string query = builder.ToString();

        return ExecuteReader(query, this.CreateTallyIn, parameters).FirstOrDefault();
    }

    #endregion

    #region TallyOut

    /// <summary>
    /// Changes only the destination data; the shipment and truck columns are set when the tally is
    /// added.
    /// </summary>
    public bool UpdateTallyOut(TallyOut tallyOut)
    {
        var query = "UPDATE tallys_out SET destination = @DestinationId, destination_name = @DestinationName, origin_location = @OriginLocation WHERE id = @Id";
        var parameters = new Dictionary<string, object>
        {
            { "@DestinationId", tallyOut.Destination.Id },
            { "@DestinationName", tallyOut.DestinationName },
            { "@OriginLocation", tallyOut.OriginLocation },
            { "@Id", tallyOut.Id }
        };

        return ExecuteNonQuery(query, parameters) > 0;
    }

    private bool DeleteTallyOut(Tally tally)
    {
        var query = "DELETE FROM tallys_out WHERE id = @Id";
        var parameters = new Dictionary<string, object> { { "@Id", tally.Id } };

        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Writes the base row, then the tallys_out row. Booleans are bound directly, and null text
    /// values become empty strings.
    /// </summary>
    public bool AddNewTallyOut(TallyOut tallyOut)
    {
        if (!AddNewTally(tallyOut))
        {
            return false;
        }

        var query = "INSERT INTO tallys_out(id, destination, destination_name, origin_location, shipment_document, sap_order, sap_order_item, truck_plate, is_third_party_yard, is_tally_on_sap) " +
                    "VALUES(@Id, @destination, @destination_name, @origin_location, @shipment_document, @sap_order, @sap_order_item, @truck_plate, @is_third_party_yard, @is_tally_on_sap)";

        var parameters = new Dictionary<string, object>
        {
            { "@Id", tallyOut.Id },
            { "@destination", tallyOut.Destination.Id },
            { "@destination_name", tallyOut.DestinationName ?? string.Empty },
            { "@origin_location", tallyOut.OriginLocation ?? string.Empty },
            { "@shipment_document", tallyOut.ShipmentDocument ?? string.Empty },
            { "@sap_order", tallyOut.SapOrder },
            { "@sap_order_item", tallyOut.SapOrderItem },
            { "@truck_plate", tallyOut.TruckPlate ?? string.Empty },
            { "@is_third_party_yard", tallyOut.ThirdPartyYard },
            { "@is_tally_on_sap", tallyOut.IsTallyOnSap }
        };

        this.GenerateLiteralQuery(query, parameters);

        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Positional mapping for the select in GetTallyOut; columns 15 to 21 may be NULL and then take
    /// empty text, 0 or false.
    /// </summary>
    private TallyOut CreateTallyOut(IDataReader reader)
    {
        var tallyId = reader.GetString(0);
        var tallyName = reader.GetString(1);
        var tallyTmstmp = DateTime.Parse(reader.GetString(2));
        var isArchived = reader.GetInt32(3);
        var destination = new Destination(reader.GetInt32(4), reader.GetString(5));
        var destinationName = reader.GetString(6);
        var originLocation = reader.GetString(7);
        var created = DateTime.Parse(reader.GetString(8));
        var startUserSequential = reader.GetInt32(9);
        var basedOnTallyId = reader.GetString(10);
        var version = reader.GetInt32(11);
        var comment = reader.GetString(12);
        var referenceTube = reader.GetString(13);
        var isOriginalRefTube = reader.GetInt32(14);
        var shipmentDocument = reader.IsDBNull(15) ? string.Empty : reader.GetString(15);
        var sapOrder = reader.IsDBNull(16) ? 0 : reader.GetInt32(16);
        var sapOrderItem = reader.IsDBNull(17) ? 0 : reader.GetInt32(17);
        var truckPlate = reader.IsDBNull(18) ? string.Empty : reader.GetString(18);
        var thirdPartyYard = !reader.IsDBNull(19) && reader.GetBoolean(19);
        bool? isTallyOnCloud = reader.IsDBNull(20) ? null : reader.GetBoolean(20);
        var isTallyOnSap = !reader.IsDBNull(21) && reader.GetBoolean(21);

        return new TallyOut(
            tallyId,
            tallyName,
            tallyTmstmp,
            isArchived,
            destination,
            destinationName,
            originLocation,
            created,
            startUserSequential,
            basedOnTallyId,
            version,
            comment,
            referenceTube,
            isOriginalRefTube,
            shipmentDocument,
            sapOrder,
            sapOrderItem,
            truckPlate,
            thirdPartyYard,
            isTallyOnCloud,
            isTallyOnSap);
    }

    /// <summary>
    /// Inner join with destinations: an outgoing tally whose destination id has no matching row
    /// returns null.
    /// </summary>
    private TallyOut GetTallyOut(string id)
    {
        var builder = new StringBuilder();
        builder.Append("SELECT tally.id, tally.name, tally.tmstmp, tally.archived, destinations.id, destinations.name,");
        builder.Append(" destination_name, origin_location, tally.date_created, tally.start_user_sequential,");
        builder.Append(" tally.based_on_tally_id, tally.version, tally.comment, tally.reference_tube, tally.is_original_reftube,");
        builder.Append(" tallys_out.shipment_document, tallys_out.sap_order, tallys_out.sap_order_item, tallys_out.truck_plate,");
        builder.Append(" tallys_out.is_third_party_yard, tally.isTallyOnCloud, tallys_out.is_tally_on_sap");
        builder.Append(" FROM tallys_out JOIN tally ON tallys_out.id = tally.id");
        builder.Append(" JOIN destinations ON tallys_out.destination = destinations.id");
        builder.Append(" WHERE tally.id = @Id");

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        string query = builder.ToString();

        return ExecuteReader(query, this.CreateTallyOut, parameters).FirstOrDefault();
    }

    #endregion

    #region TallyInspection

    /// <summary>
    /// Positional mapping for GetTallyInspection: column 5 is the inspection comment and column 10
    /// the tally comment.
    /// </summary>
    private TallyInspection CreateTallyInspection(IDataReader reader)
    {
        var tallyId = reader.GetString(0);
        var tallyName = reader.GetString(1);
        var tallyTmstmp = DateTime.Parse(reader.GetString(2));
        var isArchived = reader.GetInt32(3);
        var orderItem = reader.GetString(4);
        var comment = reader.GetString(5);
        var created = DateTime.Parse(reader.GetString(6));
        var startUserSequential = reader.GetInt32(7);
        var basedOnTallyId = reader.GetString(8);
        var version = reader.GetInt32(9);
        var tallyComment = reader.GetString(10);
        var referenceTube = reader.GetString(11);
        var isOriginalRefTube = reader.GetInt32(12);
        bool? isTallyOnCloud = reader.IsDBNull(13) ? null : reader.GetBoolean(13);

        return new TallyInspection(
            tallyId,
            tallyName,
            tallyTmstmp,
            isArchived,
            orderItem,
            comment,
            created,
            startUserSequential,
            basedOnTallyId,
            version,
            tallyComment,
            referenceTube,
            isOriginalRefTube,
            isTallyOnCloud);
    }

    /// <summary>
    /// Writes the base row first, then the inspection row; a failed second insert leaves the base
    /// row in place.
    /// </summary>
    public bool AddNewTallyInspection(TallyInspection tallyInspection)
    {
        if (!AddNewTally(tallyInspection))
        {
            return false;
        }

        var query = "INSERT INTO tallys_inspection(id, order_item, comment) " +
                    "VALUES(@Id, @OrderItem, @Comment)";

        var parameters = new Dictionary<string, object>
        {
            { "@Id", tallyInspection.Id }, { "@OrderItem", tallyInspection.OrderItem },
            { "@Comment", tallyInspection.Comment }
        };

        return ExecuteNonQuery(query, parameters) > 0;
    }

    public bool UpdateTallyInspection(TallyInspection tallyInspection)
    {
        var query =
            "UPDATE tallys_inspection SET order_item = @OrderItem, comment = @Comment WHERE id = @Id";

        var parameters = new Dictionary<string, object>
        {
            { "@OrderItem", tallyInspection.OrderItem }, { "@Comment", tallyInspection.Comment },
            { "@Id", tallyInspection.Id }
        };

        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Returns null when the id has no tallys_inspection row.
    /// </summary>
    private TallyInspection GetTallyInspection(string id)
    {
        var builder = new StringBuilder();
        builder.Append("SELECT tally.id, tally.name, tally.tmstmp, tally.archived, tallys_inspection.order_item,");
        builder.Append(" tallys_inspection.comment, tally.date_created, tally.start_user_sequential,");
        builder.Append(" tally.based_on_tally_id, tally.version, tally.comment, tally.reference_tube, tally.is_original_reftube, tally.isTallyOnCloud");
        builder.Append(" FROM tallys_inspection JOIN tally ON tallys_inspection.id = tally.id");
        builder.Append(" WHERE tally.id = @Id");

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        string query = builder.ToString();

        return ExecuteReader(query, this.CreateTallyInspection, parameters).FirstOrDefault();
    }

    private bool DeleteTallyInspection(Tally tally)
    {
        var query = "DELETE FROM tallys_inspection WHERE id = @Id";

        var parameters = new Dictionary<string, object> { { "@Id", tally.Id } };
        return ExecuteNonQuery(query, parameters) > 0;
    }

    #endregion

    #region TallyRunning

    /// <summary>
    /// Updates every running setting except tubes_by_stand, which is written only when the tally is
    /// added.
    /// </summary>
    public bool UpdateTallyRunning(TallyRunning tallyRunning)
    {
        var query = "UPDATE tallys_running " +
                    "SET rig = @Rig, well = @Well, reference = @Reference, customer = @Customer, " +
                    "fise_job_id = @FiseJobID, tally_running_type = @TallyRunningType, total_surplus = @TotalSurplus, " +
                    "initial_joint_number = @InitialJointNumber, joint_number_ascending_numbering = @JointNumberAscendingNumbering, " +
                    "stand_number_ascending_numbering = @StandNumberAscendingNumbering, first_tube_information = @FirstTubeInformation " +
                    "WHERE id = @Id";

        var parameters = new Dictionary<string, object>
        {
            { "@Rig", tallyRunning.Rig },
            { "@Well", tallyRunning.Well },
            { "@Reference", tallyRunning.Reference },
            { "@Customer", tallyRunning.Customer },
            { "@FiseJobID", tallyRunning.FiseJobID },
            { "@TallyRunningType", tallyRunning.TallyRunningType.Id },
            { "@TotalSurplus", tallyRunning.TotalSurplus },
            { "@InitialJointNumber", tallyRunning.InitialJointNumber },
            { "@JointNumberAscendingNumbering", tallyRunning.JointNumberAscendingNumbering ? 1 : 0 },
            { "@StandNumberAscendingNumbering", tallyRunning.StandNumberAscendingNumbering ? 1 : 0 },
            { "@FirstTubeInformation", tallyRunning.FirstTubeInformation },
            { "@Id", tallyRunning.Id }
        };

        return ExecuteNonQuery(query, parameters) > 0;
    }

    private bool DeleteTallyRunning(Tally tally)
    {
        var query = "DELETE FROM tallys_running WHERE id = @Id";

        var parameters = new Dictionary<string, object> { { "@Id", tally.Id } };
        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Writes the base row first, then tallys_running; the boolean numbering flags are stored as 1
    /// or 0.
    /// </summary>
    public bool AddNewTallyRunning(TallyRunning tallyRunning)
    {
        if (!AddNewTally(tallyRunning))
        {
            return false;
        }

        var query = "INSERT INTO tallys_running(id, rig, well, reference, customer, tally_running_type, total_surplus, " +
                    "initial_joint_number, joint_number_ascending_numbering, stand_number_ascending_numbering, first_tube_information, tubes_by_stand, fise_job_id) " +
                    "VALUES(@Id, @Rig, @Well, @Reference, @Customer, @TallyRunningType, @TotalSurplus, @InitialJointNumber, @JointNumberAscendingNumbering, " +
                    "@StandNumberAscendingNumbering, @FirstTubeInformation, @TubesByStand, @FiseJobID)";

        var parameters = new Dictionary<string, object>
        {
            { "@Id", tallyRunning.Id },
            { "@Rig", tallyRunning.Rig },
            { "@Well", tallyRunning.Well },
            { "@Reference", tallyRunning.Reference },
            { "@Customer", tallyRunning.Customer },
            { "@TallyRunningType", tallyRunning.TallyRunningType.Id },
            { "@TotalSurplus", tallyRunning.TotalSurplus },
            { "@InitialJointNumber", tallyRunning.InitialJointNumber },
            { "@JointNumberAscendingNumbering", tallyRunning.JointNumberAscendingNumbering ? 1 : 0 },
            { "@StandNumberAscendingNumbering", tallyRunning.StandNumberAscendingNumbering ? 1 : 0 },
            { "@FirstTubeInformation", tallyRunning.FirstTubeInformation },
            { "@TubesByStand", tallyRunning.Tubes_by_Stand },
            { "@FiseJobID", tallyRunning.FiseJobID }
        };

        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Reads by column name, so it serves both GetTallyRunning and
    /// GetAllTallyRunningArchivedByType, whose selects list the same columns in different orders.
    /// reference, customer, tubes_by_stand and fise_job_id may be NULL; the other columns must not
    /// be.
    /// </summary>
    private TallyRunning CreateTallyRunning(IDataReader reader)
    {
        var tallyId = reader.GetString(reader.GetOrdinal("id"));
        var tallyName = reader.GetString(reader.GetOrdinal("name"));
        var tallyTmstmp = DateTime.Parse(reader.GetString(reader.GetOrdinal("tmstmp")));
        var isArchived = reader.GetInt32(reader.GetOrdinal("archived"));
        var rig = reader.GetString(reader.GetOrdinal("rig"));
        var well = reader.GetString(reader.GetOrdinal("well"));
        var @reference = reader.IsDBNull(reader.GetOrdinal("reference")) ? string.Empty : reader.GetString(reader.GetOrdinal("reference"));
        var customer = reader.IsDBNull(reader.GetOrdinal("customer")) ? string.Empty : reader.GetString(reader.GetOrdinal("customer"));
        var reference_tube = reader.GetString(reader.GetOrdinal("reference_tube"));
        var is_original_reftube = reader.GetInt32(reader.GetOrdinal("is_original_reftube"));
        var tallyRunningType = new TallyRunningType(reader.GetInt32(reader.GetOrdinal("tallyRunningTypeId")), reader.GetString(reader.GetOrdinal("tallyRunningTypeName")));
        var totalSurplus = reader.GetInt32(reader.GetOrdinal("total_surplus"));
        var initialJoint = reader.GetInt32(reader.GetOrdinal("initial_joint_number"));
        var jointNumberAscendingNumbering = reader.GetBoolean(reader.GetOrdinal("joint_number_ascending_numbering"));
        var standNumberAscendingNumbering = reader.GetBoolean(reader.GetOrdinal("stand_number_ascending_numbering"));
        var firstTubeInformation = reader.GetString(reader.GetOrdinal("first_tube_information"));
        var tubesByStand = reader.IsDBNull(reader.GetOrdinal("tubes_by_stand")) ? 0 : reader.GetInt32(reader.GetOrdinal("tubes_by_stand"));
        var created = DateTime.Parse(reader.GetString(reader.GetOrdinal("date_created")));
        var startUserSequential = reader.GetInt32(reader.GetOrdinal("start_user_sequential"));
        var basedOnTallyId = reader.GetString(reader.GetOrdinal("based_on_tally_id"));
        var version = reader.GetInt32(reader.GetOrdinal("version"));
        var comment = reader.GetString(reader.GetOrdinal("comment"));
        var fiseJobID = reader.IsDBNull(reader.GetOrdinal("fise_job_id")) ? "" : reader.GetString(reader.GetOrdinal("fise_job_id"));
        bool? isTallyOnCloud = reader.IsDBNull(reader.GetOrdinal("isTallyOnCloud")) ? null : reader.GetBoolean(reader.GetOrdinal("isTallyOnCloud"));

        return new TallyRunning(tallyId,
                                tallyName,
                                tallyTmstmp,
                                isArchived,
                                rig,
                                well,
                                @reference,
                                customer,
                                reference_tube,
                                is_original_reftube,
                                tallyRunningType,
                                totalSurplus,
                                initialJoint,
                                jointNumberAscendingNumbering,
                                standNumberAscendingNumbering,
                                firstTubeInformation,
                                tubesByStand,
                                created,
                                startUserSequential,
                                basedOnTallyId,
                                version,
                                comment,
                                fiseJobID,
                                isTallyOnCloud
                               );
    }

    /// <summary>
    /// Joins tally_running_types with an inner join, so a running tally whose type id has no row
    /// comes back as null.
    /// </summary>
    private Tally GetTallyRunning(string id)
    {
        var builder = new StringBuilder();
        builder.Append(" select tally.id, tally.name, tally.tmstmp, tally.archived,");
        builder.Append(" tally.based_on_tally_id, tally.version, tally.comment,");
        builder.Append(" tallys_running.rig, tallys_running.well, tallys_running.reference, tallys_running.customer, tally.reference_tube, tally.is_original_reftube,");
        builder.Append(" tallys_running.tally_running_type, tallys_running.total_surplus,");
        builder.Append(" tallys_running.initial_joint_number, tallys_running.joint_number_ascending_numbering,");
        builder.Append(" tallys_running.stand_number_ascending_numbering, tallys_running.first_tube_information, tallys_running.tubes_by_stand,");
        builder.Append(" tally.date_created, tally.start_user_sequential,");
        builder.Append(" tally_running_types.id as tallyRunningTypeId, tally_running_types.name as tallyRunningTypeName, tallys_running.fise_job_id, tally.isTallyOnCloud");
        builder.Append(" from tallys_running");
        builder.Append(" join tally on tallys_running.id = tally.id");
        builder.Append(" join tally_running_types on tallys_running.tally_running_type = tally_running_types.id");
        builder.Append(" where tally.id = @id");

        var parameters = new Dictionary<string, object> { { "@id", id } };

        string query = builder.ToString();

        return this.ExecuteReader(query, this.CreateTallyRunning, parameters).FirstOrDefault();
    }

    internal IEnumerable<TallyRunning> GetAllTallyRunningArchivedByType(string tallyId, List<int> tallyRunningTypes)
    {
        var builder = new StringBuilder();
        builder.Append("SELECT tally.id, tally.name, tally.tmstmp, tally.archived, ");
        builder.Append("tally.based_on_tally_id, tally.version, tally.comment, ");
        builder.Append("tallys_running.rig, tallys_running.well, tallys_running.reference, tallys_running.customer, ");
        builder.Append("tally.reference_tube, tally.is_original_reftube, ");
        builder.Append("tallys_running.total_surplus, tallys_running.tally_running_type, ");
        builder.Append("tallys_running.initial_joint_number, tallys_running.joint_number_ascending_numbering, ");
        builder.Append("tallys_running.stand_number_ascending_numbering, tallys_running.first_tube_information, tallys_running.tubes_by_stand, ");
        builder.Append("tally.date_created, tally.start_user_sequential, ");
        builder.Append("tally_running_types.id AS tallyRunningTypeId, tally_running_types.name AS tallyRunningTypeName, tallys_running.fise_job_id, tally.isTallyOnCloud ");
        builder.Append("FROM tallys_running ");
        builder.Append("JOIN tally ON tallys_running.id = tally.id ");
        builder.Append("JOIN tally_running_types ON tallys_running.tally_running_type = tally_running_types.id ");
        builder.Append("WHERE tally.id != @TallyId AND tally.archived = 1 ");
        
        if (tallyRunningTypes != null && tallyRunningTypes.Count > 0)
        {
            builder.Append("AND tally_running_types.id IN (");
            builder.Append(string.Join(", ", tallyRunningTypes.Select((id, index) => $"@TypeId{index}")));
            builder.Append(") ");
        }

        builder.Append("ORDER BY tally.date_created DESC;");
        var parameters = new Dictionary<string, object> { { "@TallyId", tallyId } };
        // Parameter names use the same index as the IN clause above, so @TypeId0 binds the first
        // id in the list.
        if (tallyRunningTypes != null)
        {
            for (int i = 0; i < tallyRunningTypes.Count; i++)
            {
                parameters.Add($"@TypeId{i}", tallyRunningTypes[i]);
            }
        }

        return this.ExecuteReader(builder.ToString(), this.CreateTallyRunning, parameters);
    }
    #endregion

    #region TallyPipeOverview

    /// <summary>
    /// Pipe overview tallies have no subtype table, so only the base row is written.
    /// </summary>
    public bool AddNewTallyPipeOverview(TallyPipeOverview tallyPipeOverview)
    {
        return AddNewTally(tallyPipeOverview);
    }
    
    /// <summary>
    /// Positional mapping for the select in GetTallyPipeOverview.
    /// </summary>
    private TallyPipeOverview CreateTallyPipeOverview(IDataReader reader)
    {
        var tallyId = reader.GetString(0);
        var tallyName = reader.GetString(1);
        var tallyTmstmp = DateTime.Parse(reader.GetString(2));
        var isArchived = reader.GetInt32(3);
        var created = DateTime.Parse(reader.GetString(4));
        var startUserSequential = reader.GetInt32(5);
        var basedOnTallyId = reader.GetString(6);
        var version = reader.GetInt32(7);
        var comment = reader.GetString(8);
        bool? isTallyOnCloud = reader.IsDBNull(9) ? null : reader.GetBoolean(9);
        
        return new TallyPipeOverview(
            tallyId,
            tallyName,
            tallyTmstmp,
            isArchived,
            created,
            startUserSequential,
            basedOnTallyId,
            version,
            comment,
            isTallyOnCloud);
    }

    /// <summary>
    /// Reads tally alone without checking the type, so any existing id yields a TallyPipeOverview
    /// object.
    /// </summary>
    private Tally GetTallyPipeOverview(string id)
    {
        var builder = new StringBuilder();
        builder.Append("SELECT tally.id, tally.name, tally.tmstmp, tally.archived, ");
        builder.Append("tally.date_created, tally.start_user_sequential, ");
        builder.Append("tally.based_on_tally_id, tally.version, tally.comment, tally.isTallyOnCloud ");
        builder.Append("FROM tally ");
        builder.Append("WHERE tally.id = @Id");

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        string query = builder.ToString();

        return ExecuteReader(query, CreateTallyPipeOverview, parameters).FirstOrDefault();
    }
    #endregion

    #region CloudData

    /// <summary>
    /// Runs one literal cloud_data insert built by CreateAddCloudDataQuery.
    /// </summary>
    private bool AddCloudData(string tallyId, string urc, CodeFieldModified cloudData)
    {
        var query = this.CreateAddCloudDataQuery(tallyId, urc, cloudData);

        return ExecuteNonQuery(query) > 0;
    }

    /// <summary>
    /// Builds a literal INSERT for one cloud value, doubling the quotes in each text and stamping
    /// the current time. Type is defaulted to empty first. Any other null text becomes '', because
    /// ScapeSingleQuotes passes null through and string.Format writes it as empty.
    /// </summary>
    private string CreateAddCloudDataQuery(string tallyId, string urc, CodeFieldModified cloudData)
    {
        return string.Format("insert into cloud_data(tally_id, urc, name, unit, value, type, tmstmp) values('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}');",
                             this.ScapeSingleQuotes(tallyId),
                             this.ScapeSingleQuotes(urc),
                             this.ScapeSingleQuotes(cloudData.AliasName),
                             this.ScapeSingleQuotes(cloudData.AliasUom),
                             this.ScapeSingleQuotes(cloudData.AliasValue),
                             this.ScapeSingleQuotes(cloudData.Type ?? string.Empty),
                             this.DateTimeSQLite(DateTime.Now));
    }

    /// <summary>
    /// Deletes one cloud value of a tube in a tally, matched by its name.
    /// </summary>
    public bool DeleteCloudData(string tallyId, string urc, CodeFieldModified cloudData)
    {
        var query = this.CreateDeleteCloudDataQuery(tallyId, urc, cloudData);

        return ExecuteNonQuery(query) > 0;
    }

    private string CreateDeleteCloudDataQuery(string tallyId, string urc, CodeFieldModified cloudData)
    {
        // COLLATE NOCASE binds only to the last comparison, so name matches case-insensitively
        // while tally_id and urc must match exactly.
        return string.Format("delete from cloud_data where tally_id = '{0}' and urc = '{1}' and name = '{2}' COLLATE NOCASE;", this.ScapeSingleQuotes(tallyId), this.ScapeSingleQuotes(urc), this.ScapeSingleQuotes(cloudData.AliasName));
    }

    private string CreateDeleteCloudDataQuery(string tallyId, string urc)
    {
        // Here the case-insensitive comparison is the urc one; tally_id must match exactly.
        return string.Format("delete from cloud_data where tally_id = '{0}' and urc = '{1}' COLLATE NOCASE;", this.ScapeSingleQuotes(tallyId), this.ScapeSingleQuotes(urc));
    }

    /// <summary>
    /// Deletes every cloud value of a tally; DeleteTally calls it before removing the tubes.
    /// </summary>
    private bool DeleteCloudData(string tallyId)
    {
        var query = this.CreateDeleteCloudDataQuery(tallyId);

        return this.ExecuteNonQuery(query) > 0;
    }

    private string CreateDeleteCloudDataQuery(string tallyId)
    {
        // The tally_id comparison ignores case.
        return string.Format("delete from cloud_data where tally_id = '{0}' COLLATE NOCASE;", this.ScapeSingleQuotes(tallyId));
    }

    /// <summary>
    /// Replaces a cloud value: the old entry with the same tally, URC and name is deleted, then the
    /// new one is inserted. The delete's result is ignored, so a first save still inserts. The two
    /// statements run as separate commands.
    /// </summary>
    public bool SaveCloudData(string tallyId, string urc, CodeFieldModified cloudData)
    {
        this.DeleteCloudData(tallyId, urc, cloudData);

        return this.AddCloudData(tallyId, urc, cloudData);
    }

    /// <summary>
    /// All four columns must be non-NULL. Values written by CreateAddCloudDataQuery never are,
    /// since nulls become empty text there.
    /// </summary>
    private CodeFieldModified CreateCloudData(IDataReader reader)
    {
        return new CodeFieldModified
        {
            AliasName = reader.GetString(0),
            AliasUom = reader.GetString(1),
            AliasValue = reader.GetString(2),
            Type = reader.GetString(3)
        };
    }

    /// <summary>
    /// Finds the newest tally, by its timestamp, among those holding cloud data for this URC, and
    /// returns all of the URC's cloud values in that tally. The list is empty when the URC has no
    /// cloud data.
    /// </summary>
    public List<CodeFieldModified> FindMoreRecentCloudData(string urc)
    {
        var builder = @"SELECT cloud_data.name, cloud_data.unit, cloud_data.value, cloud_data.type 
        FROM cloud_data 
        WHERE cloud_data.urc = @Urc 
        AND cloud_data.tally_id IN (
            SELECT tally.id 
            FROM cloud_data 
            JOIN tally ON tally.id = cloud_data.tally_id 
            WHERE cloud_data.urc = @Urc 
            ORDER BY tally.tmstmp DESC 
            LIMIT 1);";

        var parameters = new Dictionary<string, object> { { "@Urc", urc } };

        return ExecuteReader(builder, CreateCloudData, parameters);
    }

    public List<CodeFieldModified> GetCloudData(string tallyId, string urc)
    {
        string builder = @"SELECT cloud_data.name, cloud_data.unit, cloud_data.value, cloud_data.type 
                            FROM cloud_data 
                            WHERE cloud_data.urc = @Urc 
                            AND cloud_data.tally_id = @TallyId;";

        var parameters = new Dictionary<string, object> { { "@Urc", urc }, { "@TallyId", tallyId } };

        return ExecuteReader(builder, CreateCloudData, parameters);
    }

    /// <summary>
    /// Deletes cloud values whose URC appears in no tube of any tally.
    /// </summary>
    public void DeleteOrphanCloudData()
    {
        this.ExecuteNonQuery("delete from cloud_data where urc not in (select unique_ref_code from read_tubes) COLLATE NOCASE");
    }
    #endregion

    #region Dataset

    private string CreateDataset(IDataReader reader)
    {
        return reader.GetString(0);
    }

    /// <summary>
    /// Returns the URC's 'DATA SET' value from the newest tally that has one, or null.
    /// </summary>
    public string GetCloudDataset(string urc)
    {
        string builder = @"SELECT cloud_data.value 
                            FROM cloud_data 
                            JOIN tally ON tally.id = cloud_data.tally_id 
                            WHERE cloud_data.urc = @Urc 
                            AND cloud_data.name = 'DATA SET' 
                            ORDER BY tally.tmstmp DESC 
                            LIMIT 1;";

        var parameters = new Dictionary<string, object> { { "@Urc", urc } };

        return ExecuteReader(builder, CreateDataset, parameters).FirstOrDefault();
    }

    /// <summary>
    /// Columns are id, label and order.
    /// </summary>
    private DataLabel CreateDataLabel(IDataReader reader)
    {
        return new DataLabel(reader.GetString(0), reader.GetString(1), reader.GetInt32(2));
    }

    /// <summary>
    /// The id is matched case-insensitively.
    /// </summary>
    public DataLabel GetDataLabel(string labelId)
    {
        string sqlQuery = @"select id, label, [order] from data_labels where id = @LabelId COLLATE NOCASE";

        var parameters = new Dictionary<string, object> { { "@LabelId", labelId } };

        return ExecuteReader(sqlQuery, CreateDataLabel, parameters).FirstOrDefault();
    }

    public DataLabel GetDataLabelByText(string labelText)
    {
        string sqlQuery = @"select id, label, [order] from data_labels where label = @LabelText COLLATE NOCASE";

        var parameters = new Dictionary<string, object> { { "@LabelText", labelText } };

        return ExecuteReader(sqlQuery, CreateDataLabel, parameters).FirstOrDefault();
    }

    public List<DataLabel> GetDataLabels()
    {
        string sqlQuery = "select id, label, [order] from data_labels";

        return ExecuteReader(sqlQuery, CreateDataLabel);
    }

    private bool AddDataLabel(DataLabel dataLabel)
    {
        string sqlQuery = @"insert into data_labels(id, label, [order]) values(@Id, @Label, @Order)";

        var parameters = new Dictionary<string, object> { { "@Id", dataLabel.Id },
                                                          { "@Label", dataLabel.Label },
                                                          { "@Order", dataLabel.Order } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    /// <summary>
    /// Upsert: updates by id, ignoring case, and inserts when no row changed.
    /// </summary>
    public bool UpdateDataLabel(DataLabel dataLabel)
    {
        string sqlQuery = @"update data_labels set label = @Label, [order] = @Order where id = @Id COLLATE NOCASE";

        var parameters = new Dictionary<string, object> { { "@Label", dataLabel.Label },
                                                          { "@Order", dataLabel.Order },
                                                          { "@Id", dataLabel.Id } };

        // || short-circuits, so AddDataLabel runs only when the update changed nothing, which
        // includes a failed update.
        return ExecuteNonQuery(sqlQuery, parameters) >= 1 || AddDataLabel(dataLabel);
    }

    public bool DeleteDataLabels()
    {
        string sqlQuery = @"delete from data_labels";

        return ExecuteNonQuery(sqlQuery) > 0;
    }
    #endregion

    #region Transaction
    /// <summary>
    /// Opens a savepoint named major, which starts a transaction when none is active. UpdateValues
    /// and RestoreValues use the same name. SQLite allows nested savepoints with one name, and
    /// ROLLBACK TO or RELEASE acts on the most recent of them.
    /// </summary>
    public bool BeginTransation()
    {
        return (this.ExecuteReader("savepoint major; select 1") == 1);
    }

    /// <summary>
    /// Undoes the changes made since the most recent major savepoint and then releases it, so no
    /// transaction stays open afterwards.
    /// </summary>
    public bool RollbackTransation()
    {
        return (this.ExecuteReader("rollback to savepoint major; release savepoint major; select 1") == 1);
    }

    /// <summary>
    /// Releases the most recent major savepoint; if it is the outermost one, this commits the
    /// transaction.
    /// </summary>
    public bool CommitTransation()
    {
        return (this.ExecuteReader("release savepoint major; select 1") == 1);
    }
    #endregion

    #region Repository

    public List<Repository> GetRepositories()
    {
        var query = "select id, repository_id, name, url, local_folder from repositories";

        return this.ExecuteReader(query, this.CreateRepository);
    }

    /// <summary>
    /// Columns are id, repository_id, name, url and local_folder; id is text and repository_id an
    /// integer.
    /// </summary>
    private Repository CreateRepository(IDataReader reader)
    {
        return new Repository(reader.GetString(0),
                              reader.GetInt32(1),
                              reader.GetString(2),
                              reader.GetString(3),
                              reader.GetString(4));
    }

    /// <summary>
    /// Returns null when no repository has this numeric id.
    /// </summary>
    public Repository GetRepositoryByRepositoryId(int repositoryId)
    {
        var query = "select id, repository_id, name, url, local_folder from repositories where repository_id = @RepositoryId LIMIT 1";

        var parameters = new Dictionary<string, object> { { "@RepositoryId", repositoryId } };

        return this.ExecuteReader(query, this.CreateRepository, parameters).FirstOrDefault();
    }

    public bool AddRepository(Repository repository)
    {
        var query = "insert into repositories(id, repository_id, name, url, local_folder) values(@Id, @RepositoryId, @Name, @Url, @LocalFolder)";

        var parameters = new Dictionary<string, object> { { "@Id", repository.Id }, 
                                                          { "@RepositoryId", repository.RepositoryId },
                                                          { "@Name", repository.Name },
                                                          { "@Url", repository.Url },
                                                          { "@LocalFolder", repository.LocalFolder } };

        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Upsert keyed on id: updates first and inserts only when no row changed.
    /// </summary>
    public bool UpdateRepository(Repository repository)
    {
        var query = "update repositories set repository_id = @RepositoryId, name = @Name, url = @Url, local_folder = @LocalFolder where id = @Id";

        var parameters = new Dictionary<string, object> { { "@RepositoryId", repository.RepositoryId },
                                                          { "@Name", repository.Name },
                                                          { "@Url", repository.Url },
                                                          { "@LocalFolder", repository.LocalFolder },
                                                          {"@Id", repository.Id } };

        return ExecuteNonQuery(query, parameters) >= 1 || AddRepository(repository);
    }

    public bool DeleteRepository(string id)
    {
        var query = "delete from repositories where id = @Id";

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        return ExecuteNonQuery(query, parameters) > 0;
    }

    #endregion

    #region ManagedFiles
    public ManagedFile GetManagedFileByVariable(Dictionary<string, string> variables)
    {
        var query = @"select files.id, file_name, created, modified, deleted, ""order"", repository_id, type, label, offline, downloaded_file_modified_at, downloaded_file_path from files " +
                     "join file_variables on file_variables.file_id = files.id " +
                     "join file_variable_values on file_variables.id = file_variable_values.file_variable_id " +
                     "where (file_variables.name = @FirstVariableName and file_variable_values.value = @FirstVariableValue)";

        var firstVariableName = variables.Keys.FirstOrDefault();
        var firstVariableValue = variables.Values.FirstOrDefault();

        variables = new Dictionary<string, string>(variables, variables.Comparer);
        variables.Remove(firstVariableName ?? string.Empty);
        var parameters = new Dictionary<string, object> { { "@FirstVariableName", firstVariableName}, { "@FirstVariableValue", firstVariableValue } };
        var index = 1;

        // The remaining pairs get numbered names starting at 1: @VariableName1 and
        // @VariableValue1, and so on.
        foreach (KeyValuePair<string, string> variable in variables)
        {
            var variableNameParameter = $"@VariableName{index}";
            var variableValueParameter = $"@VariableValue{index}";
            query += $" or (file_variables.name = {variableNameParameter} and file_variable_values.value = {variableValueParameter})";
            parameters.Add($"{variableNameParameter}", variable.Key);
            parameters.Add($"{variableValueParameter}", variable.Value);
            index++;
        }

        query += " LIMIT 1";

        return ExecuteReader(query, this.CreateManagedFile, parameters).FirstOrDefault();
    }

    public List<ManagedFile> GetManagedFiles()
    {
        var query = @" select id, file_name, created, modified, deleted, ""order"", repository_id, type, label, offline, downloaded_file_modified_at, downloaded_file_path from files";

        return this.ExecuteReader(query, this.CreateManagedFile);
    }

    /// <summary>
    /// Positional mapping for the file selects. Columns 2, 3 and 10 hold date text and must parse
    /// with DateTime.Parse; columns 4 and 9 are boolean flags.
    /// </summary>
    private ManagedFile CreateManagedFile(IDataReader reader)
    {
        return new ManagedFile(reader.GetString(0),
                               reader.GetString(1),
                               DateTime.Parse(reader.GetString(2)),
                               DateTime.Parse(reader.GetString(3)),
                               reader.GetBoolean(4),
                               reader.GetInt32(5),
                               reader.GetInt32(6),
                               reader.GetString(7),
                               reader.GetString(8),
                               reader.GetBoolean(9),
                               DateTime.Parse(reader.GetString(10)),
                               reader.GetString(11));
    }

    /// <summary>
    /// Gives the file a new GUID, written back into file.Id, then inserts the files row together
    /// with its variables in one command.
    /// </summary>
    public bool AddManagedFile(ManagedFile file)
    {
        file.Id = Guid.NewGuid().ToString();

        var query = @"insert into files(id, file_name, created, modified, deleted, ""order"", repository_id, type, label, offline, downloaded_file_modified_at, downloaded_file_path) "
                    + "values(@Id, @FileName, @Created, @Modified, @Deleted, @Order, @RepositoryId, @Type, @Label, @Offline, @DownloadedFileModifiedAt, @LocalFilePath);";
        var parameters = new Dictionary<string, object> { { "@Id", file.Id },
                                                          { "@FileName", file.FileName },
                                                          { "@Created", this.DateTimeSQLite(file.Created) },
                                                          { "@Modified", this.DateTimeSQLite(file.Modified) },
                                                          { "@Deleted", file.Deleted ? 1 : 0 },
                                                          { "@Order", file.Order },
                                                          { "@RepositoryId", file.RepositoryId },
                                                          { "@Type", file.Type },
                                                          { "@Label", file.Label },
                                                          { "@Offline", file.Offline ? 1 : 0 },
                                                          { "@DownloadedFileModifiedAt", this.DateTimeSQLite(file.DownloadedFileModifiedAt) ?? string.Empty },
                                                          { "@LocalFilePath", file.LocalFilePath ?? string.Empty }};
        var variables = AddManagedFileVariables(file);

        // The files insert comes first in the text, so the variable rows that reference file.Id
        // follow it in the same command.
        return ExecuteNonQuery(query + variables, parameters) > 0;
    }

    /// <summary>
    /// Builds literal inserts: one file_variables row per variable under a new GUID, and one
    /// file_variable_values row per value pointing at it. Names and values are trimmed and have
    /// their quotes doubled, and a null name or value ends up as ''. No variables give empty text.
    /// </summary>
    private static string AddManagedFileVariables(ManagedFile file)
    {
        var variables = string.Empty;

        foreach (ManagedFileVariable variable in file.Variables)
        {
            var fileVariableId = Guid.NewGuid().ToString();
            variables += " insert into file_variables (id, file_id, name)  values ('" + fileVariableId + "', '" + file.Id?.Replace("'", "''") + "', '" + variable.Name?.Trim().Replace("'", "''") + "');";

            foreach (var value in variable.Values)
            {
                variables += " insert into file_variable_values (file_variable_id, file_id, value)  values ('" + fileVariableId + "', '" + file.Id?.Replace("'", "''") + "', '" + value?.Trim().Replace("'", "''") + "');";
            }
        }

        return variables;
    }

    /// <summary>
    /// Finds the file by repository and file name, and adds it if there is none. Otherwise the row
    /// is updated in place and its variables are replaced wholesale: old variable rows and values
    /// are deleted and new ones appended, all in one command. file.Id is set to the found id. The
    /// downloaded-file columns are left to UpdateManagedFileDownloaded.
    /// </summary>
    public bool UpdateManagedFile(ManagedFile file)
    {
        var selectQuery = "select id from files where repository_id = @RepositoryId and file_name = @FileName;";

        var parameters = new Dictionary<string, object> { { "@RepositoryId", file.RepositoryId }, { "@FileName", file.FileName } };

        var id = this.ExecuteReader(selectQuery, reader => reader.GetString(0), parameters).FirstOrDefault();

        // An empty or whitespace id, as returned when nothing matches, switches to adding the
        // file.
        if (string.IsNullOrWhiteSpace(id))
        {
            return this.AddManagedFile(file);
        }

        file.Id = id;

        var query = @"update files set id = @Id, file_name = @FileName, created = @Created, modified = @Modified, deleted = @Deleted, ""order"" = @Order, repository_id = @RepositoryId, type = @Type, label = @Label, offline = @Offline where id = @Id;";

        // The dictionary from the lookup already holds @RepositoryId and @FileName, and the
        // indexer adds the rest without throwing on existing keys.
        parameters["@Id"] = file.Id;
        parameters["@Created"] = this.DateTimeSQLite(file.Created);
        parameters["@Modified"] = this.DateTimeSQLite(file.Modified);
        parameters["@Deleted"] = file.Deleted ? 1 : 0;
        parameters["@Order"] = file.Order;
        parameters["@Type"] = file.Type;
        parameters["@Label"] = file.Label;
        parameters["@Offline"] = file.Offline ? 1 : 0;

        // Variable values are rebuilt from file.Variables, not merged with what was stored.
        query += "delete from file_variables where file_id = @Id;";
        query += "delete from file_variable_values where file_id = @Id;";
        var variables = AddManagedFileVariables(file);

        return ExecuteNonQuery(query + variables, parameters) > 0;
    }

    /// <summary>
    /// Updates only the downloaded time and local path of a file, by id.
    /// </summary>
    internal bool UpdateManagedFileDownloaded(ManagedFile file)
    {
        var query = @"update files set downloaded_file_modified_at = @DownloadedFileModifiedAt, downloaded_file_path = @LocalFilePath where id = @Id;";

        var parameters = new Dictionary<string, object> { { "@DownloadedFileModifiedAt", this.DateTimeSQLite(file.DownloadedFileModifiedAt) ?? string.Empty }, { "@LocalFilePath", file.LocalFilePath }, { "@Id", file.Id } };

        return ExecuteNonQuery(query, parameters) > 0;
    }

    /// <summary>
    /// Looks the file up by repository and name, then deletes its values, its variables and the
    /// file row, in that order. Returns false when no such file exists.
    /// </summary>
    public bool DeleteManagedFile(ManagedFile file)
    {
        var selectQuery = "select id from files where repository_id = @RepositoryId and file_name = @FileName;";

        var parameters = new Dictionary<string, object> { { "@RepositoryId", file.RepositoryId }, { "@FileName", file.FileName } };

        var id = this.ExecuteReader(selectQuery, reader => reader.GetString(0), parameters).FirstOrDefault();

        if (string.IsNullOrWhiteSpace(id))
        {
            return false;
        }

        var query = "delete from file_variable_values where file_id = @Id;";
        query += "delete from file_variables where file_id = @Id;";
        query += "delete from files where id = @Id;";

        parameters.Add("@Id", id);

        return ExecuteNonQuery(query, parameters) > 0;
    }

    #endregion

    #region CatalogItems

    private CatalogItem CreateCatalogItem(IDataReader reader)
    {
        return new CatalogItem(reader.GetString(0),
                               reader.GetString(1),
                               reader.GetString(2));
    }

    /// <summary>
    /// Lists the code and description of a catalog table, with 0 as the third column.
    /// product_family, drift_type, process_manufacture and configuration_end are read without a
    /// status filter. Every other table skips rows whose status is 'I' and keeps rows with NULL
    /// status. The table name is concatenated into the SQL.
    /// </summary>
    public List<CatalogItem> GetCatalogItems(string catalogTableName)
    {
        string query = string.Empty;
        if (catalogTableName.Equals("product_family") || catalogTableName.Equals("drift_type") || catalogTableName.Equals("process_manufacture") || catalogTableName.Equals("configuration_end"))
        {
            // For process_manufacture the rows are grouped by description, so each description
            // appears once and its code comes from one of its rows. Example: "SELECT code,
            // description, 0 FROM process_manufacture GROUP BY description ORDER BY description".
            query = "SELECT code, description, 0 FROM " + catalogTableName + " " + ((catalogTableName.Equals("process_manufacture")) ? "GROUP BY description" : string.Empty) + " ORDER BY description";
        }
        else
        {
            query = "SELECT code, description, 0 FROM " + catalogTableName + " " + ((catalogTableName.Equals("process_manufacture")) ? "GROUP BY description" : string.Empty) + " WHERE status <> 'I' or status is NULL ORDER BY description";
        }
        return ExecuteReader(query, this.CreateCatalogItem);
    }

    /// <summary>
    /// Same shape as GetCatalogItems, but fills the third value from attributeIds_SAP, which must
    /// not be NULL.
    /// </summary>
    public List<CatalogItem> GetProcessManufactureItems()
    {
        string query = string.Empty;
        query = "SELECT code, description, attributeIds_SAP FROM process_manufacture order by description";
        return ExecuteReader(query, this.CreateCatalogItem);
    }

    #endregion

    #region ZPLFormats

    /// <summary>
    /// Columns are id, name and the ZPL text.
    /// </summary>
    private ZebraFormat CreateZPLFormat(IDataReader reader)
    {
        return new ZebraFormat(reader.GetString(0),
                               reader.GetString(1),
                               reader.GetString(2));
    }

    public ZebraFormat GetZPLFormat(string formatId)
    {
        string sqlQuery = @"select id, name, zpl from zebra_formats where id = @FormatId";

        var parameters = new Dictionary<string, object> { { "@FormatId", formatId } };

        return ExecuteReader(sqlQuery, CreateZPLFormat, parameters).FirstOrDefault();
    }

    public List<ZebraFormat> GetZPLFormats()
    {
        string sqlQuery = "select id, name, zpl from zebra_formats";

        return ExecuteReader(sqlQuery, CreateZPLFormat);
    }

    private bool AddZPLFormat(ZebraFormat zebraFormat)
    {
        string sqlQuery = @"insert into zebra_formats(id, name, zpl) values(@Id, @Name, @ZPLCode)";

        var parameters = new Dictionary<string, object> { { "@Id", zebraFormat.Id },
                                                          { "@Name", zebraFormat.Name },
                                                          { "@ZPLCode", zebraFormat.ZPLCode } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    /// <summary>
    /// Upsert by id: updates, or inserts when nothing changed.
    /// </summary>
    public bool UpdateZPLFormat(ZebraFormat zebraFormat)
    {
        string sqlQuery = @"update zebra_formats set name = @Name, zpl = @ZPLCode where id = @Id";

        var parameters = new Dictionary<string, object> { { "@Name", zebraFormat.Name },
                                                          { "@ZPLCode", zebraFormat.ZPLCode },
                                                          { "@Id", zebraFormat.Id } };

        return ExecuteNonQuery(sqlQuery, parameters) >= 1 || AddZPLFormat(zebraFormat);
    }

    #endregion

    #region REAJetFormats
    /// <summary>
    /// Reads by column name; show_to_user counts as true only when it is 1.
    /// </summary>
    private REAJetFormat CreateREAJetFormat(IDataReader reader)
    {
        return new REAJetFormat(reader.GetString(reader.GetOrdinal("id")),
                                reader.GetString(reader.GetOrdinal("name")),
                                reader.GetString(reader.GetOrdinal("format")),
                                reader.GetInt32(reader.GetOrdinal("show_to_user")) == 1);
    }

    public REAJetFormat GetREAJetFormat(string formatId)
     {
        string sqlQuery = @"select id, name, format, show_to_user from reajet_formats where id = @FormatId";

        var parameters = new Dictionary<string, object> { { "@FormatId", formatId } };

        return ExecuteReader(sqlQuery, CreateREAJetFormat, parameters).FirstOrDefault();
    }

    public List<REAJetFormat> GetREAJetFormats()
    {
        string sqlQuery = "select id, name, format, show_to_user from reajet_formats";

        return ExecuteReader(sqlQuery, CreateREAJetFormat);
    }

    private bool AddREAJetFormat(REAJetFormat reaJetFormat)
    {
        string sqlQuery = @"insert into reajet_formats(id, name, format, show_to_user) values(@Id, @Name, @Format, @ShowToUser)";

        var parameters = new Dictionary<string, object> { { "@Id", reaJetFormat.Id },
                                                          { "@Name", reaJetFormat.Name },
                                                          { "@Format", reaJetFormat.Format },
                                                          { "@ShowToUser", reaJetFormat.ShowToUser ? 1 : 0 } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    public bool UpdateREAJetFormat(REAJetFormat reaJetFormat)
    {
        string sqlQuery = @"update reajet_formats set name = @Name, format = @Format, show_to_user = @ShowToUser where id = @Id";

        var parameters = new Dictionary<string, object> { { "@Name", reaJetFormat.Name },
                                                          { "@Format", reaJetFormat.Format },
                                                          { "@ShowToUser", reaJetFormat.ShowToUser ? 1 : 0 },
                                                          { "@Id", reaJetFormat.Id } };

        return ExecuteNonQuery(sqlQuery, parameters) >= 1 || AddREAJetFormat(reaJetFormat);
    }

    #endregion

    #region REAJetConnections

    /// <summary>
    /// Columns are id, name, address, port and is_selected, where 1 means true.
    /// </summary>
    private REAJetConnection CreateREAJetConnection(IDataReader reader)
    {
        return new REAJetConnection(reader.GetString(0),
                                    reader.GetString(1),
                                    reader.GetString(2),
                                    reader.GetInt32(3),
                                    reader.GetInt32(4).Equals(1));
    }

    public REAJetConnection GetREAJetConnection(string id)
    {
        string sqlQuery = @"select id, name, address, port, is_selected from reajet_connections where id = @Id LIMIT 1";

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        return ExecuteReader(sqlQuery, CreateREAJetConnection, parameters).FirstOrDefault();
    }

    /// <summary>
    /// Returns the first connection flagged as selected, or null.
    /// </summary>
    public REAJetConnection GetREAJetConnectionSelected()
    {
        string sqlQuery = @"select id, name, address, port, is_selected from reajet_connections where is_selected = 1 LIMIT 1";

        return ExecuteReader(sqlQuery, CreateREAJetConnection).FirstOrDefault();
    }

    public List<REAJetConnection> GetREAJetConnections()
    {
        string sqlQuery = "select id, name, address, port, is_selected from reajet_connections";

        return ExecuteReader(sqlQuery, CreateREAJetConnection);
    }

    public bool AddREAJetConnection(REAJetConnection connection)
    {
        string sqlQuery = @"insert into reajet_connections(id, name, address, port, is_selected) values(@Id, @Name, @Address, @Port, @IsSelected)";

        var parameters = new Dictionary<string, object> { { "@Id", connection.Id },
                                                          { "@Name", connection.Name },
                                                          { "@Address", connection.Address },
                                                          { "@Port", connection.Port },
                                                          { "@IsSelected", connection.IsSelected ? 1 : 0 } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    /// <summary>
    /// Upsert by id; AddREAJetConnection runs only if the update changed no row.
    /// </summary>
    public bool UpdateREAJetConnection(REAJetConnection connection)
    {
        string sqlQuery = @"update reajet_connections set name = @Name, address = @Address, port = @Port, is_selected = @IsSelected where id = @Id";

        var parameters = new Dictionary<string, object> { { "@Name", connection.Name },
                                                          { "@Address", connection.Address },
                                                          { "@Port", connection.Port },
                                                          { "@IsSelected", connection.IsSelected ? 1 : 0 },
                                                          { "@Id", connection.Id } };

        return ExecuteNonQuery(sqlQuery, parameters) >= 1 || AddREAJetConnection(connection);
    }

    public bool DeleteREAJetConnection(string id)
    {
        string sqlQuery = @"delete from reajet_connections where id = @Id";

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    /// <summary>
    /// Clears the selected flag on every other connection but doesn't set it on currentSelectedId.
    /// Returns false when no other row changed, as with a single connection.
    /// </summary>
    public bool UpdateSelectedREAJetConnection(string currentSelectedId)
    {
        string sqlQuery = @"update reajet_connections set is_selected = 0 where id != @CurrentSelectedId";

        var parameters = new Dictionary<string, object> { { "@CurrentSelectedId", currentSelectedId } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    #endregion

    #region CYNENIADevice

    /// <summary>
    /// Uses the indexer and parses its text, so id works whether it is stored as an integer or as
    /// numeric text.
    /// </summary>
    private CYNENIADevice CreateCYNENIADevice(IDataReader reader) {
        return new CYNENIADevice(int.Parse(reader["id"].ToString()), reader["name"].ToString());
    }

    public List<CYNENIADevice> GetCYNENIADevices()
    {
        string sqlQuery = "select id, name from cynenia_device";

        return this.ExecuteReader(sqlQuery, this.CreateCYNENIADevice);
    }
    #endregion
    #region CYNENIADevicePreset

    /// <summary>
    /// Returns the presets of one CYNENIA device, matched on id_cynenia_device.
    /// </summary>
    public List<CYNENIAPreset> GetCYNENIADevicePresets(int deviceId) {
        string sqlQuery = "select id, name, is_default, get_nearest from cynenia_device_preset where id_cynenia_device = @DeviceId";

        var parameters = new Dictionary<string, object> { { "@DeviceId", deviceId } };

        return this.ExecuteReader(sqlQuery, CreateCYNENIAPreset, parameters);

    }

    /// <summary>
    /// is_default and get_nearest count as true only when they parse to 1.
    /// </summary>
    private CYNENIAPreset CreateCYNENIAPreset(IDataReader reader) {
        return new CYNENIAPreset(int.Parse(reader["id"].ToString()), reader["name"].ToString(), int.Parse(reader["is_default"].ToString()).Equals(1), int.Parse(reader["get_nearest"].ToString()).Equals(1));
    }

    #endregion

    #region CYNENIAPresetPower

    /// <summary>
    /// Returns the power settings of one preset.
    /// </summary>
    public List<CYNENIAPower> GetCYNENIAPresetPowers(int presetId) {
        string sqlQuery = "select id, default_value, min_value, max_value, action from cynenia_preset_power where id_cynenia_preset = @PresetId";

        var parameters = new Dictionary<string, object> { { "@PresetId", presetId } };

        return this.ExecuteReader(sqlQuery, CreateCYNENIAPresetPower, parameters);
    }

    /// <summary>
    /// Arguments go in the order id, default, max, min, action. The values are fetched by column
    /// name, so it doesn't matter that the select lists min before max.
    /// </summary>
    private CYNENIAPower CreateCYNENIAPresetPower(IDataReader reader) {
        return new CYNENIAPower(int.Parse(reader["id"].ToString()), int.Parse(reader["default_value"].ToString()), int.Parse(reader["max_value"].ToString()), int.Parse(reader["min_value"].ToString()), int.Parse(reader["action"].ToString()));
    }
    #endregion

    #region EBSConnections

    /// <summary>
    /// Columns are id, name, address and is_selected, where 1 means true.
    /// </summary>
    private EBSConnection CreateEBSConnection(IDataReader reader)
    {
        return new EBSConnection(reader.GetString(0),
            reader.GetString(1),
            reader.GetString(2),
            reader.GetInt32(3).Equals(1));
    }

    public EBSConnection GetEBSConnection(string id)
    {
        string sqlQuery = @"select id, name, address, is_selected from ebs_connections where id = @Id LIMIT 1";

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        return ExecuteReader(sqlQuery, CreateEBSConnection, parameters).FirstOrDefault();
    }

    public bool UpdateEBSConnection(EBSConnection connection)
    {
        string sqlQuery = @"update ebs_connections set name = @Name, address = @Address, is_selected = @IsSelected where id = @Id";

        var parameters = new Dictionary<string, object> { { "@Name", connection.Name },
                                                          { "@Address", connection.Address },
                                                          { "@IsSelected", connection.IsSelected ? 1 : 0 },
                                                          { "@Id", connection.Id } };

        // Upsert by id, as for the other connection tables.
        return ExecuteNonQuery(sqlQuery, parameters) >= 1 || AddEBSConnection(connection);
    }

    public bool AddEBSConnection(EBSConnection connection)
    {
        string sqlQuery = @"insert into ebs_connections(id, name, address, is_selected) values(@Id, @Name, @Address, @IsSelected)";

        var parameters = new Dictionary<string, object> { { "@Id", connection.Id },
                                                          { "@Name", connection.Name },
                                                          { "@Address", connection.Address },
                                                          { "@IsSelected", connection.IsSelected ? 1 : 0 } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    public bool DeleteEBSConnection(string id)
    {
        string sqlQuery = @"delete from ebs_connections where id = @Id";

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    public EBSConnection GetEBSConnectionSelected()
    {
        string sqlQuery = @"select id, name, address, is_selected from ebs_connections where is_selected = 1 LIMIT 1";

        return ExecuteReader(sqlQuery, CreateEBSConnection).FirstOrDefault();
    }

    public List<EBSConnection> GetEBSConnections()
    {
        // Table names in SQLite ignore case, so EBS_connections is the same table as
        // ebs_connections.
        string sqlQuery = "select id, name, address, is_selected from EBS_connections";

        return ExecuteReader(sqlQuery, CreateEBSConnection);
    }

    /// <summary>
    /// Clears the flag on every other EBS connection; returns false when no other row changed.
    /// </summary>
    public bool UpdateSelectedEBSConnection(string currentSelectedId)
    {
        string sqlQuery = "update ebs_connections set is_selected = 0 where id != @CurrentSelectedId";

        var parameters = new Dictionary<string, object> { { "@CurrentSelectedId", currentSelectedId } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    #endregion

    #region EBSFormatFiles

    /// <summary>
    /// Reads by column name.
    /// </summary>
    private EBSFormatFile CreateEBSFormatFile(IDataReader reader)
    {
        return new EBSFormatFile(reader.GetString(reader.GetOrdinal("file_name")),
                                 reader.GetString(reader.GetOrdinal("code_field_alias")));
    }

    public List<EBSFormatFile> GetEBSFormatFiles()
    {
        string sqlQuery = " select file_name, code_field_alias from ebs_format_files";
        
        return ExecuteReader(sqlQuery, CreateEBSFormatFile);
    }

    /// <summary>
    /// Replaces the whole mapping table in one command: it deletes everything, then runs one
    /// literal insert per file with quotes doubled. An empty list only deletes, and then returns
    /// false if the table was already empty.
    /// </summary>
    public bool AddEBSFormatFiles(List<EBSFormatFile> ebsFormatFiles)
    {
        string sqlQuery = " delete from ebs_format_files;";

        foreach (var ebsFormatFile in ebsFormatFiles)
        {
            sqlQuery += " insert into ebs_format_files(file_name, code_field_alias) values('" + this.ScapeSingleQuotes(ebsFormatFile.FileName) + "', '" + this.ScapeSingleQuotes(ebsFormatFile.CodeFieldAlias) + "');";
        }

        return ExecuteNonQuery(sqlQuery)>0;
    }

    #endregion

    #region ZebraConnections

    /// <summary>
    /// Columns are id, name, address, port, is_selected (1 means true), mac_address,
    /// connection_type cast to ConnectionType, and is_rfid_enabled.
    /// </summary>
    private ZebraConnection CreateZebraConnection(IDataReader reader)
    {
        return new ZebraConnection(
                                reader.GetString(0),
                                reader.GetString(1),
                                reader.GetString(2),
                                reader.GetInt32(3),
                                reader.GetInt32(4).Equals(1),
                                reader.GetString(5),
                                (ConnectionType)reader.GetInt32(6),
                                reader.GetBoolean(7));
    }

    public ZebraConnection GetZebraConnectionSelected()
    {
        string sqlQuery = @"select id, name, address, port, is_selected, mac_address, connection_type, is_rfid_enabled from zebra_connections where is_selected = 1 LIMIT 1";

        return ExecuteReader(sqlQuery, CreateZebraConnection).FirstOrDefault();
    }

    public List<ZebraConnection> GetZebraConnections()
    {
        string sqlQuery = "select id, name, address, port, is_selected, mac_address, connection_type ,is_rfid_enabled from zebra_connections";

        return ExecuteReader(sqlQuery, CreateZebraConnection);
    }

    public ZebraConnection GetZebraConnection(string id)
    {
        string sqlQuery = @"select id, name, address, port, is_selected, mac_address, connection_type, is_rfid_enabled from zebra_connections where id = @Id LIMIT 1";

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        return ExecuteReader(sqlQuery, CreateZebraConnection, parameters).FirstOrDefault();
    }

    public bool AddZebraConnection(ZebraConnection connection)
    {
        string sqlQuery = @"insert into zebra_connections(id, name, address, port, is_selected, mac_address, connection_type, is_rfid_enabled) values(@Id, @Name, @Address, @Port, @IsSelected, @MacAddress, @ConnectionType, @IsRfidEnabled)";

        var parameters = new Dictionary<string, object> { { "@Id", connection.Id },
                                                          { "@Name", connection.Name },
                                                          { "@Address", connection.Address },
                                                          { "@Port", connection.Port },
                                                          { "@IsSelected", connection.IsSelected ? 1 : 0 },
                                                          { "@MacAddress", connection.MacAddress },
                                                          { "@ConnectionType", (int)connection.ConnectionType},
                                                          { "@IsRfidEnabled", connection.IsRfidEnabled ? 1 : 0}};

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    public bool UpdateZebraConnection(ZebraConnection connection)
    {
        string sqlQuery = @"update zebra_connections set name = @Name, address = @Address, port = @Port, is_selected = @IsSelected, mac_address = @MacAddress, connection_type = @ConnectionType, is_rfid_enabled = @IsRfidEnabled where id = @Id";

        var parameters = new Dictionary<string, object> { { "@Name", connection.Name },
                                                          { "@Address", connection.Address },
                                                          { "@Port", connection.Port },
                                                          { "@IsSelected", connection.IsSelected ? 1 : 0 },
                                                          { "@MacAddress", connection.MacAddress },
                                                          { "@ConnectionType", (int)connection.ConnectionType },
                                                          { "@IsRfidEnabled", connection.IsRfidEnabled ? 1 : 0},
                                                          { "@Id", connection.Id } };

        return ExecuteNonQuery(sqlQuery, parameters) >= 1 || AddZebraConnection(connection);
    }

    public bool DeleteZebraConnection(string id)
    {
        string sqlQuery = @"delete from zebra_connections where id = @Id";

        var parameters = new Dictionary<string, object> { { "@Id", id } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }

    /// <summary>
    /// Clears is_selected on every other Zebra connection; returns false when no other row changed.
    /// </summary>
    public bool UpdateSelectedZebraConnection(string currentSelectedId)
    {
        string sqlQuery = @"update zebra_connections set is_selected = 0 where id != @CurrentSelectedId";

        var parameters = new Dictionary<string, object> { { "@CurrentSelectedId", currentSelectedId } };

        return ExecuteNonQuery(sqlQuery, parameters) > 0;
    }
    #endregion
    #region IncidentReportProblem

    /// <summary>
    /// Every problem is created with false as its third value.
    /// </summary>
    private IncidentReportProblem CreateIncidentReportProblem(IDataReader reader)
    {
        return new IncidentReportProblem(reader.GetInt32(reader.GetOrdinal("id")), reader.GetString(reader.GetOrdinal("description")), false);
    }

    public List<IncidentReportProblem> GetIncidentReportProblems()
    {
        string sqlQuery = "select id, description from incident_report_problems";

        return this.ExecuteReader(sqlQuery, this.CreateIncidentReportProblem);
    }

    /// <summary>
    /// Replaces the list: deletes all problems, then inserts each text with its quotes doubled, all
    /// as one command. Ids are left to the table. An empty array only deletes.
    /// </summary>
    public bool UpdateIncidentReportProblems(string[] incidentReportProblems)
    {
        var stringBuilder = new StringBuilder();
        stringBuilder.AppendLine("delete from incident_report_problems; ");

        foreach (var problem in incidentReportProblems)
        {
            stringBuilder.AppendLine(string.Format("insert into incident_report_problems (description) values('{0}'); ", this.ScapeSingleQuotes(problem)));
        }

        return ExecuteNonQuery(stringBuilder.ToString()) > 0;
    }

    #endregion
    
    #region Printers
    /// <summary>
    /// Collects printers from three tables in a fixed order: EBS, then REAJet, then Zebra. It
    /// always appends the CYNENIA device from SettingsSideBarPageViewModel.CreateCYNENIAPrintDevice last,
    /// even when every table is empty.
    /// </summary>
    public List<PrintConnection> GetPrinterConnections()
    {
        List<PrintConnection> printerConnections = new List<PrintConnection>();
        string sqlQuery = "select id, name, address from EBS_connections";

        printerConnections.AddRange(ExecuteReader(sqlQuery, CreateEBSPrintConnection));

        sqlQuery = "select id, name, address from reajet_connections";

        printerConnections.AddRange(ExecuteReader(sqlQuery, CreateReaJetPrintConnection));

        sqlQuery = "select id, name, address, connection_type, is_rfid_enabled from zebra_connections";

        printerConnections.AddRange(ExecuteReader(sqlQuery, CreateZebraPrintConnection));

        printerConnections.Add(SettingsSideBarPageViewModel.CreateCYNENIAPrintDevice());

        return printerConnections;
    }

    /// <summary>
    /// An address containing a colon is labelled as a Bluetooth connection and any other as a
    /// network connection; RFID is always false.
    /// </summary>
    private PrintConnection CreateEBSPrintConnection(IDataReader reader)
    {
        return new PrintConnection( reader.GetString(0),
                                    reader.GetString(1),
                                    reader.GetString(2),
                                    reader.GetString(2).Contains(':') ? "Bluetooth Connection" : "Network Connection",
                                    PrintDeviceTypes.EBSPrinter,
                                    false);
    }

    /// <summary>
    /// REAJet printers are always labelled as network connections, with RFID off.
    /// </summary>
    private PrintConnection CreateReaJetPrintConnection(IDataReader reader)
    {
        return new PrintConnection(reader.GetString(0),
            reader.GetString(1),
            reader.GetString(2),
            "Network Connection",
            PrintDeviceTypes.ReaJetPrinter,
            false);
    }

    /// <summary>
    /// connection_type is read as text: "0" is labelled as a network connection and any other value
    /// as Bluetooth. Column 4 is is_rfid_enabled.
    /// </summary>
    private PrintConnection CreateZebraPrintConnection(IDataReader reader)
    {
        return new PrintConnection(
            reader.GetString(0),
            reader.GetString(1),
            reader.GetString(2),
            reader.GetString(3) == "0"? "Network Connection":"Bluetooth Connection",
            PrintDeviceTypes.ZebraPrinter,
            reader.GetBoolean(4));
    }
    #endregion

    #endregion

    #endregion
}
}
