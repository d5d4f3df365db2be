/*
 * Validates CSV files of tube records, builds fixed-width tube code strings and Tube objects from
 * a tally, and sends tubes or a subassembly to a remote service. Field, URC and status lookups go
 * straight to DbAdapter.Instance, and ReserveUrcs copies URCs fetched through WSClient into that
 * local store. CreateTube must run BuildDataSet before copying the tally's field data into a new
 * Code, because BuildDataSet writes the computed OverallLength into the tally's own field. The two
 * send methods turn WSClient's success and error callbacks into an awaitable bool and report
 * failures through the static DialogService.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PipeTracer.ViewModels;
using PipeTracerShared.Model.Cloud;
using PipeTracerShared.Model.DataBase;
using PipeTracerShared.Services;
using PipeTracerShared.Utilities;
using PipeTracerShared.Utils;
using BelreTo.Controls.CustomDialogs.Services;

namespace PipeTracerShared.Model
{
    public static partial class Baptizer
    {
        /// <summary>
        /// Matches strings made only of ASCII digits; because of the * the empty string matches
        /// too.
        /// </summary>
        private const string patternNumber = @"^[0-9]*$";
        /// <summary>
        /// Dereferenced in every failure callback of the send methods, so it must be assigned
        /// before those methods are called.
        /// </summary>
        internal static IDialogService DialogService;
        /// <summary>
        /// Passes the family id through to the local database.
        /// </summary>
        public static List<DynamicField> GetDynamicFields(string idFamily)
        {
            return DbAdapter.Instance.GetDynamicFields(idFamily);
        }

        /// <summary>
        /// Returns one URC string from the local database.
        /// </summary>
        public static string GetURCBaptizer()
        {
            return DbAdapter.Instance.GetURCBaptizer();
        }

        /// <summary>
        /// The status code is stored as given; the returned bool is whatever the database layer
        /// reports.
        /// </summary>
        public static bool UpdateStatusURC(string urc, int status)
        {
            return DbAdapter.Instance.UpdateStatusURC(urc, status);
        }

        /// <summary>
        /// Reads the file row by row and returns one result per data row, with columns 0 order, 1
        /// version, 2 heat number, 3 length, 4 unit, 5 bundle, 6 former code, sorted by Order.
        /// </summary>
        public static List<DataFileCsvBaptizer> ValidatorDataField(string filePath)
        {
            List<DataFileCsvBaptizer> resultList = new List<DataFileCsvBaptizer>();
            using (CsvFileReader reader = new CsvFileReader(filePath.Replace("file://", string.Empty)))
            {
                bool isFirstRow = true;
                // One CsvRow instance is reused and refilled by every ReadRow call.
                CsvRow row = new CsvRow();
                while (reader.ReadRow(row))
                {
                    if (isFirstRow)
                    {
                        // Runs once, so only the first row is skipped as a header.
                        isFirstRow = !isFirstRow;
                        continue;
                    }

                    if (row == null || row.Count == 0)
                    {
                        resultList.Add(new DataFileCsvBaptizer() { Status = false, Observation = "File is empty." });
                        continue;
                    }

                    DataFileCsvBaptizer tubeResult = new DataFileCsvBaptizer() { Status = true };
                    // Rows with fewer than seven columns are rejected before columns 1 to 6 are
                    // indexed; extra columns are ignored.
                    if (row.Count < 7)
                    {
                        tubeResult.Status = false;
                        tubeResult.Observation = $"Record {row[0]} - Invalid structure.";
                        resultList.Add(tubeResult);
                        continue;
                    }

                    // The version is compared as a double, so "1.0" in the file matches a setting
                    // of "1".
                    if (string.IsNullOrEmpty(row[1]) || !double.TryParse(row[1], out double csvVersion) || csvVersion != double.Parse(Settings.GetString("BAPTIZER_CSV_VERSION")))
                    {
                        tubeResult.Status = false;
                        tubeResult.Observation = $"Record {row[0]} - Invalid version.";
                        resultList.Add(tubeResult);
                        continue;
                    }

                    // Order is parsed as a double and then as an int, so "3.0" becomes 3. Rejected
                    // rows leave Order at 0 and sort ahead of accepted rows.
                    tubeResult.Order = int.Parse(double.Parse(row[0]).ToString());
                    // Each validator returns an empty string or a message ending in a space, so
                    // the concatenation stays empty only when all five fields pass.
                    tubeResult.Observation = ValidateHeatNumber(row[2]);
                    tubeResult.Heat = row[2];

                    tubeResult.Observation += ValidateLength(row[3]);
                    tubeResult.Length = row[3];

                    // Only the validator sees the uppercased unit; the raw column value is what
                    // gets stored.
                    tubeResult.Observation += ValidateUnitMeasurement(row[4].ToUpper());
                    tubeResult.UnitMeasurement = row[4];

                    tubeResult.Observation += ValidateBundle(row[5]);
                    tubeResult.Bundle = row[5];

                    tubeResult.Observation += ValidateFormerCode(row[6]);
                    tubeResult.FormerCode = row[6];

                    if (!string.IsNullOrEmpty(tubeResult.Observation))
                    {
                        tubeResult.Status = false;
                        // For example, a row ordered 4 with a bad bundle yields "Record 4 -
                        // Invalid field bundle format. ".
                        tubeResult.Observation = $"Record {row[0]} - " + tubeResult.Observation;
                    }

                    resultList.Add(tubeResult);
                }

                // Still true only when ReadRow returned no row at all; a file holding just a
                // header gives an empty list instead.
                if (isFirstRow)
                    resultList.Add(new DataFileCsvBaptizer() { Status = false, Observation = "File is empty." });
            }

            // OrderBy is a stable sort, so rows with equal Order keep their file order.
            return resultList.OrderBy(o => o.Order).ToList();
        }

        /// <summary>
        /// Accepts one to eight digits whose value is not zero. "123456789" fails the format check,
        /// while "00000000" passes it but parses to 0 and is reported as required.
        /// </summary>
        private static string ValidateHeatNumber(string heatNumber)
        {
            int.TryParse(heatNumber, out int heatNumberResult);
            if (string.IsNullOrEmpty(heatNumber) || heatNumber.Length > 8 || !Regex.Match(heatNumber, patternNumber).Success)
                return "Invalid heat number format. ";
            if (string.IsNullOrEmpty(heatNumber) || heatNumberResult == 0)
                return "Heat number is required. ";
            return string.Empty;
        }

        /// <summary>
        /// Expects an already uppercased value, and only "FT" or "M" pass.
        /// </summary>
        private static string ValidateUnitMeasurement(string unit)
        {

            if (string.IsNullOrEmpty(unit))
                return "Unit measurement is required. ";
            if (unit != "FT" && unit != "M")
                return "Invalid field unit measurement format. ";

            return string.Empty;
        }

        /// <summary>
        /// A bundle must be one to ten digits.
        /// </summary>
        private static string ValidateBundle(string bundle)
        {
            if (string.IsNullOrEmpty(bundle) || bundle.Length > 10 || !Regex.Match(bundle, patternNumber).Success)
                return "Invalid field bundle format. ";
            return string.Empty;
        }

        /// <summary>
        /// Any characters are allowed, as long as there are one to twelve of them.
        /// </summary>
        private static string ValidateFormerCode(string formerCode)
        {
            if (string.IsNullOrEmpty(formerCode) || formerCode.Length > 12)
                return "Invalid field former code format. ";
            return string.Empty;
        }

        public static int GetTotalAvailableURCs()
        {
            return DbAdapter.Instance.GetTotalAvailableURCs();
        }

        /// <summary>
        /// Fetches the requested number of URCs from the service with the "PTR" argument and stores
        /// them in the local database.
        /// </summary>
        public static async Task ReserveUrcs(int quantity)
        {
            List<UrcBaptizer> urcList = null;
            urcList = await WSClient.GetAvailableURCs_Azure(quantity, "PTR");
            DbAdapter.Instance.AddURCBaptizer(urcList);
        }

        /// <summary>
        /// BuildDataSet sets the tally's OverallLength data, and the copy loop then carries that
        /// value and every other non-empty OriginalData into a new Code, matched by alias.
        /// </summary>
        public static Tube CreateTube(string heatNumber, string bundle, string length, string formerCode, string urc, TallyMarking tally, int tubeSequential, double latitude, double longitude, string unit_measurement = "", string originUrc = "")
        {
            StringBuilder dataSet = BuildDataSet(urc, heatNumber, formerCode, length, tally, unit_measurement);
            Code code = Code.Create(tally.Code.Id, tally.Code.Version);
            code.LoadFields();

            code.Fields.ForEach(field =>
            {
                CodeField codeField = tally.Code.Fields.FirstOrDefault(item => item.Alias == field.Alias);
                if (codeField != null && !String.IsNullOrEmpty(codeField.OriginalData))
                {
                    field.SetData(codeField.OriginalData);
                }
            });

            CodeField heatNumberCodeField = code.Fields.FirstOrDefault(field => field.Alias == "HeatNumber");
            // The heat number is applied after the copy, so it replaces whatever the tally held
            // for that alias.
            heatNumberCodeField?.SetData(heatNumber);

            code.LoadFieldsToCode();

            // The cloud fields are added after LoadFieldsToCode and do not feed the code string.
            AddAdditionalFields(tally, code, bundle, length, formerCode, originUrc);
            // Replaces the unit_measurement parameter with the OverallLength field's unit,
            // uppercased; the value passed in only affected BuildDataSet.
            unit_measurement = code.GetCodefieldByAlias("OverallLength").GetUnit()?.Abbreviation.ToUpper();
            return new Tube(tally.Id, dataSet.ToString(), DateTime.Now, latitude, longitude, tubeSequential, string.Empty, formerCode, code, false, 0, 0, 0, false, false, false, "", "", "", unit_measurement, "");
        }

        /// <summary>
        /// The TaskCompletionSource carries the outcome of the callbacks back to the caller, and
        /// TrySetResult keeps the first result if more than one path completes it.
        /// </summary>
        public static async Task<bool> BaptismTubes(string deviceId, List<Tube> tubes, string process, string orderItem)
        {
            var taskSource = new TaskCompletionSource<bool>();
            try
            {
                await WSClient.BaptismTubes_Azure(deviceId, tubes, process, orderItem, async success =>
                {
                    // The success callback receives JSON, and a statusCode other than 200 still
                    // counts as failure.
                    PipesDataModel pipes = JsonConvert.DeserializeObject<PipesDataModel>(success);
                    if (pipes.statusCode != 200)
                    {
                        string message = string.Empty;
                        if (pipes.errors?.Count > 0)
                        {
                            // The first error description takes priority over the top-level
                            // message.
                            message = pipes.errors?[0].errorDescription;
                        }
                        else if (!string.IsNullOrEmpty(pipes.message))
                        {
                            message = pipes.message;
                        }

                        // Locally reserved URCs are cleared only on this path; the subassembly
                        // method leaves them in place.
                        DbAdapter.Instance.DeleteAllUrcsReserved();
                        await DialogService.ShowServiceError("Request Error - Process Failed", "An error has occurred in the process", message);
                        taskSource.TrySetResult(false);
                        return;
                    }
                    taskSource.TrySetResult(true);
                }, async error =>
                  {
                      await DialogService.ShowServiceError("Request Error - Server Failed", "An error has occurred in the communication with the server", error);
                      taskSource.TrySetResult(false);
                  });
            }
            catch (Exception ex)
            {
                // Covers exceptions thrown by the client call itself, which are logged and
                // reported as false without a dialog.
                Logger.Error("BaptismTubes", ex.Message);
                taskSource.TrySetResult(false);
            }
            return await taskSource.Task;
        }

        /// <summary>
        /// Uses the same callback-to-bool pattern as BaptismTubes, with the subassembly overload of
        /// the client call.
        /// </summary>
        public static async Task<bool> BaptimsSubassembly(string deviceId, string urc, string dataset, FieldsSubAssemblyCreation infoSubassembly, List<Tube> accesories)
        {
            var taskSource = new TaskCompletionSource<bool>();
            try
            {
                await WSClient.BaptismTubes_Azure(deviceId, urc, dataset, infoSubassembly, accesories, async success =>
                {
                    PipesDataModel pipes = JsonConvert.DeserializeObject<PipesDataModel>(success);
                    if (pipes.statusCode != 200)
                    {
                        string message = string.Empty;
                        if (pipes.errors?.Count > 0)
                        {
                            message = pipes.errors?[0].errorDescription;
                        }
                        else if (!string.IsNullOrEmpty(pipes.message))
                        {
                            message = pipes.message;
                        }

                        await DialogService.ShowServiceError("Request Error - Process Failed", "An error has occurred in the process", message);
                        taskSource.TrySetResult(false);
                        return;
                    }
                    taskSource.TrySetResult(true);
                }, async error =>
                {
                    await DialogService.ShowServiceError("Request Error - Server Failed", "An error has occurred in the communication with the server", error);
                    taskSource.TrySetResult(false);
                });
            }
            catch (Exception ex)
            {
                Logger.Error("BaptimsSubassembly", ex.Message);
                taskSource.TrySetResult(false);
            }
            return await taskSource.Task;
        }

        /// <summary>
        /// Adds name and value pairs to code.CloudFields. Bundle and Length are always added, and
        /// the former code only when it is not all digits, since BuildDataSet writes digit-only
        /// former codes into the code string and turns the rest into "0".
        /// </summary>
        private static void AddAdditionalFields(TallyMarking tally, Code code, string bundle, string length, string formerCode, string originUrc)
        {
            code.CloudFields.Add(new CodeFieldModified
            {
                AliasName = "Bundle",
                AliasValue = bundle,
                Type = string.Empty,
                AliasUom = string.Empty
            });
            code.CloudFields.Add(new CodeFieldModified
            {
                AliasName = "Length",
                AliasValue = length,
                Type = string.Empty,
                AliasUom = string.Empty
            });
            // The empty string matches patternNumber, so an empty former code is never added here.
            if (!Regex.IsMatch(formerCode, patternNumber))

                code.CloudFields.Add(new CodeFieldModified
                {
                    AliasName = "FormerCode",
                    AliasValue = formerCode,
                    Type = string.Empty,
                    AliasUom = string.Empty
                });
            if (!string.IsNullOrEmpty(originUrc))
                code.CloudFields.Add(new CodeFieldModified
                {
                    AliasName = "origin_urc",
                    AliasValue = originUrc,
                    Type = string.Empty,
                    AliasUom = string.Empty
                });

            // For each additional dynamic field, the value, unit and type come from the code field
            // with the same alias. If there is none, the dynamic field's own Value is used and the
            // unit and type stay null.
            foreach (DynamicField dynamicField in tally.DynamicFields.Where(df => df.IsAdditional))
            {
                CodeField field = code.GetCodefieldByAlias(dynamicField.Alias);
                CodeFieldModified cloudField = new CodeFieldModified
                {
                    AliasName = dynamicField.Alias,
                    AliasValue = field == null ? dynamicField.Value : field.ToString(),
                    AliasUom = field != null ? field.Units.ToString() : null,
                    Type = field?.DataType
                };
                code.CloudFields.Add(cloudField);
            }
        }

        /// <summary>
        /// Builds the string from the dataset version, then one zero-padded segment per aliased
        /// tally field in FieldOrder. PadLeft widens short values but never shortens long ones, so
        /// a heat number "1234" in an 8-wide field becomes "00001234".
        /// </summary>
        private static StringBuilder BuildDataSet(string urc, string heatNumber, string formerCode, string length, TallyMarking tally, string unit_measurement)
        {
            StringBuilder dataSet = new StringBuilder();

            dataSet.Append(tally.ProductFamilySelected.DatasetVersion.PadLeft(Code.VERSION_LENGTH, '0'));

            foreach (CodeField codeField in tally.Code.Fields.OrderBy(x => x.FieldOrder).ToList())
                if (!String.IsNullOrEmpty(codeField.Alias))
                {
                    string f = codeField.ToString();
                    switch (codeField.Alias)
                    {
                        case "UniqueReferenceCode":
                            dataSet.Append(urc.PadLeft(codeField.Length, '0'));
                            // Inside the switch, continue moves on to the next field and skips the
                            // zero fill at the end of the loop.
                            continue;
                        case "ProductType":
                            dataSet.Append(tally.ProductFamilySelected.Code.PadLeft(codeField.Length, '0'));
                            continue;
                        case "FormerCode":
                            formerCode = Regex.IsMatch(formerCode, patternNumber) ? formerCode : "0";
                            dataSet.Append(formerCode.PadLeft(codeField.Length, '0'));
                            continue;
                        case "HeatNumber":
                            dataSet.Append(heatNumber.PadLeft(codeField.Length, '0'));
                            continue;
                        case "OverallLength":
                            {
                                string value = string.Empty;
                                if (!string.IsNullOrEmpty(unit_measurement) && unit_measurement.Equals("FT"))
                                {
                                    double valueInch = Numbers.PrepareDecimalValue(length);
                                    double unitFactor = UnitsSystems.Instance.Get(2).Units.Where(u => u.Abbreviation.Equals("ft")).FirstOrDefault().Factor;
                                    // The length is divided by the factor of the "ft" unit in
                                    // units system 2. Math.Round rounds halves to even by default,
                                    // so a quotient of 2.5 gives 2.
                                    value = Math.Round(valueInch / unitFactor).ToString();
                                }
                                else if (!string.IsNullOrEmpty(unit_measurement) && unit_measurement.Equals("M"))
                                {
                                    double valueInch = Numbers.PrepareDecimalValue(length);
                                    // Uses the same calculation with the "m" unit of units system
                                    // 1.
                                    double unitFactor = UnitsSystems.Instance.Get(1).Units.Where(u => u.Abbreviation.Equals("m")).FirstOrDefault().Factor;
                                    value = Math.Round(valueInch / unitFactor).ToString();
                                }
                                else
                                {
                                    // Without a recognised unit, the OverallLength dynamic field
                                    // takes the units of the tally's code field before
                                    // GetDynamicFieldValue formats the length.
                                    DynamicField lengthField = tally.DynamicFields.Where(f => f.Alias == "OverallLength").First();
                                    lengthField.Unit = tally.Code.GetCodefieldByAlias("OverallLength").Units;
                                    value = GetDynamicFieldValue(lengthField, length, codeField);
                                }

                                // Stored on the tally's field as well as appended, which is how
                                // CreateTube later picks up the computed length.
                                codeField.SetData(value);
                                dataSet.Append(codeField.OriginalData.PadLeft(codeField.Length, '0'));
                                continue;
                            }
                        default:
                            if (tally.DynamicFields.FirstOrDefault(x => x.Alias == codeField.Alias && x.IsVisible) != null)
                            {
                                // Dots are removed so that "12.5" in a 6-wide field becomes
                                // "000125". A null value becomes all zeros.
                                dataSet.Append(codeField.OriginalData != null
                                    ? codeField.OriginalData.Replace(".", "").PadLeft(codeField.Length, '0')
                                    : String.Empty.PadLeft(codeField.Length, '0'));
                                continue;
                            }
                            // Reached for fields with no visible dynamic field, which fall through
                            // to the zero fill below.
                            break;
                    }

                    dataSet.Append(String.Empty.PadLeft(codeField.Length, '0'));
                }

            return dataSet;
        }

        /// <summary>
        /// Makes a digit string of codeField.Length with the decimal point removed and the right
        /// side filled with zeros. With Length 6, 12.5 gives "12" plus "5" padded to four digits,
        /// which is "125000", and 12 gives "120000".
        /// </summary>
        public static string CompleteFormatValue(double value, CodeField codeField)
        {
            string result = string.Empty;
            if (value.ToString().Contains('.'))
            {
                // When the digits without the dot already fill the width, they are used as they
                // are.
                if ((value.ToString().Replace(".", "")).Length == codeField.Length)
                {
                    result = (value.ToString().Replace(".", ""));
                }
                else
                {
                    string[] elements = value.ToString().Split('.');
                    result = elements[0] + elements[1].PadRight(codeField.Length - elements[0].Length, '0');
                }
            }
            else
            {
                result = value.ToString().PadRight(codeField.Length, '0');
            }
            return result.PadLeft(codeField.Length, '0');
        }

        /// <summary>
        /// Passes the order type, order, item and tubes to WSClient unchanged.
        /// </summary>
        public static void PostTubeListInfoToSAP(int idTypeOrder, long order, int item, List<Tube> tubes)
        {
            WSClient.PostTubeListInfoToSAP(idTypeOrder, order, item, tubes);
        }
    }
}
