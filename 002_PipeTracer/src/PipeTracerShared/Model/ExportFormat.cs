/*
 * Turns a tally and its tubes into export rows made of FormatDetail cells, driven by an export
 * format whose layout is parsed from JSON. Export starts from the format's stored column details
 * and removes one excluded column. It then appends function columns and cloud-driven columns from
 * the parsed layout, and this column list becomes the header row. The columns are split into
 * tally, tube and code/cloud buckets. Each visible tube gets one row: every bucket is filled by
 * its own builder, and the cells are sorted by Order. A running-sum dictionary lives only for one
 * Export call, while PipeCount is reset and counted on every call.
 */
using PipeTracer.Utilities;
using PipeTracerShared.Interfaces;
using PipeTracerShared.Model.Cloud.Excel;
using PipeTracerShared.Model.DataBase;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Format = PipeTracerShared.Model.Cloud.Excel.Format;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Model
{
    /// <summary>
    /// An export definition identified by Id, whose Format holds the parsed layout. Equality and
    /// hashing use only Id, so two instances loaded separately with the same Id compare equal.
    /// </summary>
    public class ExportFormat
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Format Format { get; set; }

        public ExportFormat(string id, string name, string strFormat, string description)
        {
            Id = id;
            Name = name;
            // The layout string is parsed once here. Format is then read by the add-field steps,
            // by the sort direction in Export and by the function-field builder.
            Format = JsonParser.Instance.JsonStringToExcelFormat(strFormat);
            Description = description;
        }

        /// <summary>
        /// Count amount of pipes to export
        /// </summary>
        /// <remarks>Updated after each Export execution</remarks>
        public int PipeCount { get; set; }

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // An exact runtime type match is required, so a subclass instance never equals a base
            // ExportFormat with the same Id.
            if (obj.GetType() != GetType()) return false;

            return ((ExportFormat)obj).Id.Equals(Id);
        }

        public override int GetHashCode()
        {
            // A null Id hashes to 0, which keeps hashing from throwing even though Equals would.
            return Id != null ? Id.GetHashCode() : 0;
        }

        private List<FormatDetail> GetDetails()
        {
            // The column details come from the database keyed by this format. Export treats the
            // result as a fresh list that it may filter and append to.
            return DbAdapter.Instance.GetFormatDetails(this);
        }

        private string GetContextualData(Tally tally, int field)
        {
            // Callers pass 1-based positions from 1 to 4, so CD3 reads index 2. A tally with fewer
            // context entries yields "" instead of throwing.
            field--; // Array -> start in 0, not in 1

            var cdata = tally.ContextData;
            if (field < cdata.Count)
            {
                return cdata[field].Value;
            }

            return "";
        }

        private string GetFieldLabel(string labelId)
        {
            // Looks up a display label for a cloud field. When none is stored, the raw id doubles
            // as the column title.
            var label = DbAdapter.Instance.GetDataLabel(labelId);

            if (label == null)
            {
                return labelId;
            }

            return label.Label;
        }

        private void AddAdditionalFormatFields(List<Tube> tubes, List<FormatDetail> formatFields)
        {
            // With no additional fields in the layout, no cloud, stand, sub-assembly or pipe-end
            // columns are added. That also covers AddPipeEndGroup, which is only reached at the
            // end of this method.
            if (Format.AdditionalFields == null || !Format.AdditionalFields.Any()) return;

            var tubesWithCloudFields = tubes.Where(x => x.HasCloudFields);
            foreach (var tube in tubesWithCloudFields)
            {
                // This appends the code's Centralizers and RunReadyNumber entries to the tube's
                // own Details list. The tube is changed in place, so that they take part in the
                // IsAddedByCloud search below.
                tube.Details.Add(tube.Code.Centralizers);
                tube.Details.Add(tube.Code.RunReadyNumber);
                var addedFields = tube.Details.FindAll(item => item.IsAddedByCloud.Equals(true));

                foreach (var addedField in addedFields)
                {
                    // A cloud detail becomes a column only if the layout lists an additional field
                    // whose Id equals the detail's Name, and that field is Visible.
                    var excelAddedField = Format.AdditionalFields.FirstOrDefault(o => o.Id.Equals(addedField.Name));

                    if (excelAddedField != null && excelAddedField.Visible)
                    {
                        var fieldId = addedField.Name;
                        var title = GetFieldLabel(fieldId);

                        // ExportFieldId records which column this detail feeds, so later lookups
                        // by column Id can find it.
                        addedField.ExportFieldId = fieldId;
                        FormatDetail cloudFormatField = new FormatDetail(
                            this,
                            fieldId,
                            title,
                            false,
                            excelAddedField.Order,
                            0,
                            addedField.IsNumeric,
                            true,
                            excelAddedField.CustomOperation,
                            excelAddedField.IsTubeData);

                        // Contains relies on FormatDetail equality. When an equal column already
                        // exists, the detail is pointed at that existing column's Id instead of
                        // adding a duplicate.
                        if (!formatFields.Contains(cloudFormatField))
                        {
                            formatFields.Add(cloudFormatField);
                        }
                        else
                        {
                            addedField.ExportFieldId = formatFields.Find(item => item.Equals(cloudFormatField)).Id;
                            cloudFormatField.Id = addedField.ExportFieldId;
                        }
                    }
                }
            }

            // Stand columns are added only when some non-header tube belongs to a stand. Their
            // Order values are count+1 and count+2, which puts them after the columns present at
            // this point.
            if (tubes.Any(tube => tube.StandNumber > 0 && !tube.IsStandHeader))
            {
                FormatDetail cloudStandFormatField = new FormatDetail(
                    this,
                    "StandNumber",
                    "StandNumber",
                    false,
                    formatFields.Count() + 1,
                    0,
                    true,
                    true,
                    string.Empty,
                    false);
                FormatDetail cloudPositionFormatField = new FormatDetail(
                    this,
                    "PositionTag",
                    "PositionTag",
                    false,
                    formatFields.Count() + 2,
                    0,
                    true,
                    true,
                    string.Empty,
                    false);
                // Both stand columns are added together or not at all. If either is already
                // present, neither is appended.
                if (!formatFields.Contains(cloudStandFormatField) && !formatFields.Contains(cloudPositionFormatField))
                {
                    formatFields.Add(cloudStandFormatField);
                    formatFields.Add(cloudPositionFormatField);
                }
            }

            if (tubes.Any(tube => tube.IsSubAssembly))
            {
                // PositionTag also appears among the stand columns added above. The Contains check
                // is what keeps it from being appended twice when both conditions hold.
                List<string> cloudSubAssemblyLabels = new List<string>() { "SubAssemblyNumber", "SubAssemblyDescription", "SubAssemblyID", "ComponentDescription", "PositionTag" };
                
                foreach (var field in cloudSubAssemblyLabels)
                {
                    // Order is recomputed from the growing list on each pass. For example, with 10
                    // columns the five labels get orders 11, 12, 13, 14 and 15, minus any that
                    // were skipped as already present.
                    FormatDetail cloudSubAssemblyFormatField = new FormatDetail(
                    this,
                    field,
                    field,
                    false,
                    formatFields.Count() + 1,
                    0,
                    false,
                    true,
                    string.Empty,
                    false);
                    if (!formatFields.Contains(cloudSubAssemblyFormatField))
                    {
                        formatFields.Add(cloudSubAssemblyFormatField);
                    }
                }
            }

            AddPipeEndGroup(tubes, formatFields);
        }

        private void AddPipeEndGroup(List<Tube> tubes, List<FormatDetail> formatFields)
        {
            // Detection uses an exact match on the snake_case alias of the tube details. In
            // Export, the values are later read from Code.Fields after lowercasing the alias and
            // replacing spaces with underscores.
            HashSet<String> ovalityAttributes = new HashSet<string> {"pipe_end_group_1", "pipe_end_group_2", "pipe_end_group_1_uom", "pipe_end_group_2_uom"};
            bool hasOvalityDetailsTally = tubes.Any(tube => tube.Details.Any(detail => ovalityAttributes.Contains(detail.Alias)));
            if (hasOvalityDetailsTally)
            {
                // These labels serve both as column Id and as title. Export's switch cases match
                // these exact strings to fill the cells.
                var ovalityLabels = new List<string> {
                    "Pipe End Group 1", "Pipe End Group 1 UOM", "Pipe End Group 2", "Pipe End Group 2 UOM"
                };
                foreach (var label in ovalityLabels)
                {
                    FormatDetail cloudFormatField = new FormatDetail(
                        this,
                        label,
                        label,
                        false,
                        formatFields.Count() + 1,
                        0,
                        true,
                        true,
                        string.Empty,
                        false);
                    if (!formatFields.Contains(cloudFormatField))
                    {
                        formatFields.Add(cloudFormatField);
                    }
                }

            }
        }

        private void AddFunctionFormatFields(List<Tube> tubes, List<FormatDetail> formatFields)
        {
            if (Format.AdditionalFields == null || !Format.AdditionalFields.Any()) return;
            
            // Only layout fields that carry a CustomOperation become function columns. Hidden ones
            // are skipped just below.
            var additonalFieldsToCalc = Format.AdditionalFields.Where(x => !string.IsNullOrEmpty(x.CustomOperation));
            foreach (var field in additonalFieldsToCalc)
            {
                if (!field.Visible)
                    continue;
                
                GetCodeFieldIdFromFunctionFormatDetail(field.Id);
                // The title comes straight from the layout, unlike cloud columns, which take their
                // title from the database label lookup.
                var title = field.Title;

                // The field Id may carry a "|" suffix. It stays on the column Id so that several
                // function columns can be built from the same code field.
                FormatDetail functionFormatField = new FormatDetail(
                    this,
                    field.Id,
                    title,
                    false,
                    field.Order,
                    0,
                    field.IsNumeric,
                    field.Visible,
                    field.CustomOperation,
                    field.IsTubeData);

                if (!formatFields.Contains(functionFormatField))
                {
                    formatFields.Add(functionFormatField);
                }
            }
        }

        /// <summary>
        /// These ids are compared against FormatDetail.Id in CreateTallyField. Any other id in the
        /// tally bucket keeps the values copied from its column.
        /// </summary>
        private static class KnownTallyFields
        {
            internal const string FILE_NAME = "FILE_NAME";
            internal const string OPERATION = "OPERATION";
            internal const string OPER_SEQ = "OPER_SEQ";
            internal const string CD1 = "CD1";
            internal const string CD2 = "CD2";
            internal const string CD3 = "CD3";
            internal const string CD4 = "CD4";
            internal const string DATE = "DATE";
            internal const string GEOLOC = "GEOLOC";
        }

        /// <summary>
        /// These ids are compared against FormatDetail.Id in CreateKnownTubeField.
        /// </summary>
        private static class KnownTubeFiels
        {
            internal const string LIST_SEQ = "LIST_SEQ";
            internal const string STAND_NUMBER = "STAND_NUMBER";
            internal const string JOINT_NUMBER = "JOINT_NUMBER";
            internal const string IS_SURPLUS = "IS_SURPLUS";
            internal const string REFERENCE = "REFERENCE";
        }
        /// <summary>
        /// Returns the header row first and then one row per exported tube. PipeCount ends up equal
        /// to the number of tube rows.
        /// </summary>
        public List<List<FormatDetail>> Export(Tally tally, List<Tube> tubes, string deviceId)
        {
            CodeField codeField = null;
            var formatFields = GetDetails();
            // The OPTIMAL_MU_TORQUE column is removed before anything else, so it never reaches
            // the header or the rows.
            formatFields = formatFields.Where(f => f.Id != "OPTIMAL_MU_TORQUE").ToList();
            // Function columns are added before cloud columns. Later Contains checks in
            // AddAdditionalFormatFields therefore see them.
            AddFunctionFormatFields(tubes, formatFields);
            AddAdditionalFormatFields(tubes, formatFields);
            // Add headers
            List<List<FormatDetail>> all = new List<List<FormatDetail>>();
            // The header row is a new list but holds the same FormatDetail objects as
            // formatFields. The unit suffixes appended on the next step therefore also show in the
            // header cells.
            all.Add(formatFields.OrderBy(x => x.Order).ToList());

            SetUnitAbbreviationToHeaderCells(tubes, formatFields);
          
            List<FormatDetail> fieldsTallyData = new List<FormatDetail>();
            // Lista con los campos que se obtienen de la tabla Tube
            List<FormatDetail> fieldsTubeData = new List<FormatDetail>();
            // Lista de los campos que se obtienen de la tabla TubeCode o TubeCloudConfiguration
            List<FormatDetail> fieldsTubeCodeOrCloudConfigurationData = new List<FormatDetail>();
            // Every column lands in exactly one bucket. Row cells are sorted by Order afterwards,
            // so the bucket order does not affect column order.
            SeparateFieldsByType(formatFields, fieldsTallyData, fieldsTubeData, fieldsTubeCodeOrCloudConfigurationData);
            IEnumerable<Tube> tubesToExport = Format.SortDescending
                ? tubes.Where(x => !x.IsStandHeader).OrderByDescending(x => x.Sequential)
                : tubes.Where(x => !x.IsStandHeader).OrderBy(x => x.Sequential);
            // The list sequence counts down when sorting is descending. For example, 3 non-header
            // tubes give LIST_SEQ values 3, 2 and 1, and ascending order gives 1, 2 and 3.
            var listSequenceValue = Format.SortDescending
                ? tubes.Count(x => !x.IsStandHeader)
                : 1;
            // When surplus tubes exist, only visible tubes are exported. Non-surplus tubes come
            // first in the chosen direction, followed by surplus tubes in descending OrderSurplus,
            // whatever the sort setting. Without surplus tubes the visibility flag is not applied.
            if (tubes.Any(x => x.IsSurplus))
            {
                var sortedVisibleTubes = Format.SortDescending
                    ? tubes.Where(t => t.IsVisible && !t.IsSurplus && !t.IsStandHeader).OrderByDescending(x => x.Sequential)
                    : tubes.Where(t => t.IsVisible && !t.IsSurplus && !t.IsStandHeader).OrderBy(x => x.Sequential);
                var sortedSurplusTubes = tubes.Where(t => t.IsVisible && t.IsSurplus && !t.IsStandHeader).OrderByDescending(x => x.OrderSurplus);
                tubesToExport = sortedVisibleTubes.Concat(sortedSurplusTubes);
            }
            
            PipeCount = 0;
            FormatDetail fieldToFormat = null;
            List<FormatDetail> tubeFormatDetails = null;
            // Running totals are keyed by column Id and shared across all rows of this call. Each
            // cum_sum column therefore accumulates down the export and starts fresh on the next
            // call.
            Lazy<Dictionary<string, double>> cumulativeSumList = new Lazy<Dictionary<string, double>>();

            // Lastly, add tubes
            foreach (Tube tube in tubesToExport)
            {
                tubeFormatDetails = new List<FormatDetail>();
                foreach (FormatDetail fd in fieldsTallyData)
                {
                    fieldToFormat = CreateTallyField(tally, deviceId, tube, fd);
                    tubeFormatDetails.Add(fieldToFormat);
                }

                foreach (FormatDetail fd in fieldsTubeData)
                {
                    fieldToFormat = CreateKnownTubeField(tube, fd, listSequenceValue);
                    tubeFormatDetails.Add(fieldToFormat);
                }

                // The counter moves only after the tube columns are filled, so every tube in a row
                // sees the same LIST_SEQ value.
                listSequenceValue += Format.SortDescending ? -1 : 1;

                foreach (FormatDetail fd in fieldsTubeCodeOrCloudConfigurationData)
                {
                    // The switch keys on the column's Value, which may already carry a " (unit)"
                    // suffix. An exact case such as "Cum. Running Length" only matches a column
                    // without units, while the default branch's Contains check still catches the
                    // other running-length titles. The default label sits in the middle, but C#
                    // evaluates it only when no case matches.
                    switch (fd.Value)
                    {
                        case "URC":
                            // Tubes whose Dataset starts with either of these prefixes get an
                            // empty URC cell. All other tubes are built like a normal code or
                            // function column.
                            if (tube.Dataset.StartsWith("015") || tube.Dataset.StartsWith("996"))
                            {
                                fieldToFormat = new FormatDetail(fd);
                                fieldToFormat.Value = string.Empty;
                                tubeFormatDetails.Add(fieldToFormat);
                            }
                            else
                            {
                                fieldToFormat = string.IsNullOrEmpty(fd.CustomOperation) 
                                        ? CreateTubeField(fd, tube) 
                                        : CreateFunctionTubeField(fd, tube, cumulativeSumList);
                                tubeFormatDetails.Add(fieldToFormat);
                            }
                            break;
                        case "Cum. Running Length":
                            // Only tubes outside any sub-assembly get the cumulative running
                            // length. Tubes with a SubAssemblyId get a blank cell of the same
                            // shape.
                            if (string.IsNullOrEmpty(tube.SubAssemblyId))
                            {
                                fieldToFormat = CreateFunctionTubeField(fd, tube, cumulativeSumList);
                                tubeFormatDetails.Add(fieldToFormat);
                            }
                            else
                            {
                                fieldToFormat = CreateTubeField(fd, tube);
                                fieldToFormat.Value = string.Empty;
                                tubeFormatDetails.Add(fieldToFormat);
                            }
                            break;
                        default:
                            if (fd.Value != null && fd.Value.Contains("Running Length"))
                            {
                                if (string.IsNullOrEmpty(tube.SubAssemblyId))
                                {
                                    fieldToFormat = string.IsNullOrEmpty(fd.CustomOperation) 
                                        ? CreateTubeField(fd, tube) 
                                        : CreateFunctionTubeField(fd, tube, cumulativeSumList);
                                    tubeFormatDetails.Add(fieldToFormat);
                                }
                                else
                                {
                                    fieldToFormat = CreateTubeField(fd, tube);
                                    fieldToFormat.Value = string.Empty;
                                    tubeFormatDetails.Add(fieldToFormat);
                                }

                            }
                            else
                            {
                                fieldToFormat = string.IsNullOrEmpty(fd.CustomOperation) 
                                    ? CreateTubeField(fd, tube) 
                                    : CreateFunctionTubeField(fd, tube, cumulativeSumList);
                                tubeFormatDetails.Add(fieldToFormat);
                            }
                            break;
                        case "SubAssemblyID":
                            // Built from scratch rather than copied, with IsNumeric forced to
                            // false. A null SubAssemblyId is written as an empty string.
                            fieldToFormat = new FormatDetail(fd.Format, "SubAssemblyID", (tube.SubAssemblyId ?? string.Empty).ToString(), fd.TallyData, fd.Order, fd.Units, false, fd.Visible, fd.CustomOperation, fd.IsTubeData);
                            tubeFormatDetails.Add(fieldToFormat);
                            break;
                        case "SubAssemblyNumber":
                            fieldToFormat = new FormatDetail(fd);
                            fieldToFormat.Id = "SubAssemblyNumber";
                            fieldToFormat.Value = (tube.SubAssemblyNumber ?? string.Empty).ToString();
                            tubeFormatDetails.Add(fieldToFormat);
                            break;
                        case "SubAssemblyDescription":
                            fieldToFormat = new FormatDetail(fd);
                            fieldToFormat.Id = "SubAssemblyDescription";
                            fieldToFormat.Value = (tube.SubAssemblyDescription ?? string.Empty).ToString();
                            tubeFormatDetails.Add(fieldToFormat);
                            break;
                        case "ComponentDescription":
                            fieldToFormat = new FormatDetail(fd);
                            fieldToFormat.Id = "ComponentDescription";
                            fieldToFormat.Value = (tube.ComponentDescription ?? string.Empty).ToString();
                            tubeFormatDetails.Add(fieldToFormat);
                            break;
                        case "PositionTag":
                            fieldToFormat = new FormatDetail(fd);
                            fieldToFormat.Id = "PositionTag";
                            // The position is worked out from the tube's stand or sub-assembly
                            // neighbours in the full tube list, not only in the exported ones.
                            fieldToFormat.Value = CalculatePositionTag(tube, tubes);
                            tubeFormatDetails.Add(fieldToFormat);
                            break;
                        case "Pipe End Group 1":
                            fieldToFormat = new FormatDetail(fd);
                            fieldToFormat.Id = "Pipe End Group 1";
                            fieldToFormat.Value = string.Empty;
                            // Aliases are compared after lowercasing and replacing spaces with
                            // underscores, so "Pipe End Group 1" matches "pipe_end_group_1". A
                            // missing field or null data leaves the cell empty.
                            codeField = tube?.Code?.Fields?.FirstOrDefault(x => x.Alias?.ToLowerInvariant().Replace(" ", "_") == "pipe_end_group_1");
                            if (codeField != null)
                            {
                                fieldToFormat.Value = codeField.OriginalData ?? string.Empty;
                            }
                            tubeFormatDetails.Add(fieldToFormat);
                            break;
                        case "Pipe End Group 1 UOM":
                            fieldToFormat = new FormatDetail(fd);
                            fieldToFormat.Id = "Pipe End Group 1 UOM";
                            fieldToFormat.Value = string.Empty;
                            codeField = tube?.Code?.Fields?.FirstOrDefault(x => x.Alias?.ToLowerInvariant().Replace(" ", "_") == "pipe_end_group_1_uom");
                            if (codeField != null)
                            {
                                fieldToFormat.Value = codeField.OriginalData ?? string.Empty;
                            }
                            tubeFormatDetails.Add(fieldToFormat);
                            break;
                        case "Pipe End Group 2":
                            fieldToFormat = new FormatDetail(fd);
                            fieldToFormat.Id = "Pipe End Group 2";
                            fieldToFormat.Value = string.Empty;
                            codeField = tube?.Code?.Fields?.FirstOrDefault(x => x.Alias?.ToLowerInvariant().Replace(" ", "_") == "pipe_end_group_2");
                            if (codeField != null)
                            {
                                fieldToFormat.Value = codeField.OriginalData ?? string.Empty;
                            }
                            tubeFormatDetails.Add(fieldToFormat);
                            break;
                        case "Pipe End Group 2 UOM":
                            fieldToFormat = new FormatDetail(fd);
                            fieldToFormat.Id = "Pipe End Group 2 UOM";
                            fieldToFormat.Value = string.Empty;
                            codeField = tube?.Code?.Fields?.FirstOrDefault(x => x.Alias?.ToLowerInvariant().Replace(" ", "_") == "pipe_end_group_2_uom");
                            if (codeField != null)
                            {
                                fieldToFormat.Value = codeField.OriginalData ?? string.Empty;
                            }
                            tubeFormatDetails.Add(fieldToFormat);
                            break;
                    }
                }

                // Each row is sorted by Order so that its cells line up with the header row, which
                // was sorted the same way.
                all.Add(tubeFormatDetails.OrderBy(x => x.Order).ToList());
                PipeCount++;
            }
            return all;
        }

        private string CalculatePositionTag(Tube tube, List<Tube> tubes)
        {
            var filteredTubes = tubes;
            if (tube.StandNumber == 0)
            {
                // For a tube outside any stand, a sub-assembly tube itself or one with an empty
                // SubAssemblyId gets no tag.
                if (tube.IsSubAssembly || tube.SubAssemblyId == string.Empty)
                    return string.Empty;

                filteredTubes = filteredTubes.Where(x => !x.IsSubAssembly && x.SubAssemblyId != null).ToList();
                // Keeps the non-sub-assembly tubes that share this tube's SubAssemblyId, ordered
                // by OrderSurplus. A null SubAssemblyId leaves this list empty, and the if below
                // is skipped.
                filteredTubes = filteredTubes.Where(x => x.SubAssemblyId == tube.SubAssemblyId).OrderBy(t => t.OrderSurplus).ToList();
                if (tube.SubAssemblyId != null)
                {
                    var findIndex = filteredTubes.IndexOf(tube);
                    if (findIndex == -1)
                    {
                        // If the tube is not found in the filtered list, the first tube with the
                        // same Dataset stands in for its position.
                        findIndex = filteredTubes.FindIndex(t => t.Dataset == tube.Dataset);
                    }
                    ReorderTopMiddleButtomPositionUtils.SetTopMiddleBottomOrder(findIndex, tube, filteredTubes.Count);
                }
            }
            else
            {
                // Stand members exclude the stand header and are ordered by OrderSurplus. The
                // tube's index and the member count go to SetTopMiddleBottomOrder.
                filteredTubes = filteredTubes.Where(x => x.StandNumber == tube.StandNumber && !x.IsStandHeader).OrderBy(t => t.OrderSurplus).ToList();
                if (!tube.IsStandHeader)
                {
                    ReorderTopMiddleButtomPositionUtils.SetTopMiddleBottomOrder(filteredTubes.IndexOf(tube), tube, filteredTubes.Count);
                }
            }

            // The tag is read from the tube's position flags, checked in the order top, middle,
            // bottom. When none is set, the tag is empty.
            if (tube.IsTopStand) return "TOP";
            if (tube.IsMiddleStand) return "MIDDLE";
            if (tube.IsBottomStand) return "BOTTOM";
            return "";
        }

        private static void SeparateFieldsByType(List<FormatDetail> formatFields, List<FormatDetail> tallyFields, List<FormatDetail> tubeFields, List<FormatDetail> tubeCodeFields)
        {
            foreach (var format in formatFields)
            {
                // IsTubeData wins over TallyData. A column marked as both is filled from the tube,
                // and anything marked as neither goes to the code/cloud bucket.
                if (format.IsTubeData)
                {
                    tubeFields.Add(format);
                }
                else if (format.TallyData)
                {
                    tallyFields.Add(format);
                }
                else
                {
                    tubeCodeFields.Add(format);
                }
            }
        }
        private static void SetUnitAbbreviationToHeaderCells(List<Tube> tubes, List<FormatDetail> formatFields)
        {
            // Only the first tube is consulted for units, so every header reflects that tube's
            // unit system. An empty tube list leaves all headers unchanged.
            if (!tubes.Any()) return;
            var tube = tubes.FirstOrDefault();

            foreach (var formatDetail in formatFields)
            {
                if (formatDetail.Units != 0)
                {
                    var codeField = tube.GetExportCodefield(formatDetail.Id);
                    if (codeField != null)
                    {
                        var unit = codeField.GetUnitsSystemToUse().Find(formatDetail.Units);
                        string measureUnitHeader = string.Format(" ({0})", unit.Abbreviation);
                        // Appends the unit abbreviation, for example turning "Length" into "Length
                        // (m)". This suffix is why Export's switch falls back to a Contains check
                        // for running-length titles.
                        formatDetail.Value += measureUnitHeader;
                    }
                }
            }
        }

        private FormatDetail CreateTubeField(FormatDetail formatDetail, Tube tube)
        {
            var newFormatDetail = new FormatDetail(formatDetail);

            var codeField = tube.GetExportCodefield(newFormatDetail.Id);
            string value = string.Empty;

            if (codeField != null)
            {
                // Code fields that implement IExcelDecimalPoint are formatted with the Excel
                // decimal settings. All others use their ToString.
                if (codeField is IExcelDecimalPoint excelCodefield)
                {
                    value = excelCodefield.GetFormattedValueToExport(ExcelDecimalPoint.Instance.GetNumberFormatInfo());
                }
                else
                {
                    value = codeField.ToString();
                }
            }
            else if (newFormatDetail.Id == "StandNumber")
            {
                value = tube.StandNumber.ToString();
            }
            newFormatDetail.Value = value;
            return newFormatDetail;
        }

        private string GetCodeFieldIdFromFunctionFormatDetail(string fieldId)
        {
            // Strips everything from the first "|" on, so "DIAMETER|2" maps to the code field
            // "DIAMETER". An id without "|" is returned as is.
            int index = fieldId.IndexOf("|");
            if (index != -1)
            {
                return fieldId.Remove(index);
            }
            return fieldId;
        }
        private FormatDetail CreateFunctionTubeField(FormatDetail formatDetail, Tube tube, Lazy<Dictionary<string, double>> cumulativeSumList)
        {
            var newFormatDetail = new FormatDetail(formatDetail);

            var codeFieldId = GetCodeFieldIdFromFunctionFormatDetail(newFormatDetail.Id);
            var codeField = tube.GetExportCodefield(codeFieldId);
            newFormatDetail.Value = string.Empty;
            // If no field is found return empty string to avoid exception
            if (codeField == null || formatDetail.CustomOperations == null)
            {
                return newFormatDetail;
            }
            // The value is set only when at least one operation is configured. With an empty
            // operation collection, the cell stays empty.
            if (formatDetail.CustomOperations.Any())
            {
                newFormatDetail.Value = codeField.ToString();
            }
            //osbtener el provider del decimal
            NumberFormatInfo provider = GetNumberFormatProvider(codeField);

            // Operations run in a fixed sequence: cumulative sum, then format string, then
            // rounding, then database lookup. Each one works on the previous result, so a format
            // string shapes the running total rather than the raw value.
            if (formatDetail.CustomOperations.Any(x => x.Key == "cum_sum"))
            {
                ApplyCustomOperationCumulativeSum(newFormatDetail, provider, cumulativeSumList,tube.IsSurplus);
            }
            if (formatDetail.CustomOperations.Any(x => x.Key.Contains("format_string")))
            {
                ApplyCustomOperationFormatString(newFormatDetail, formatDetail.CustomOperations.First(x => x.Key == "format_string").Value);
            }

            if (formatDetail.CustomOperations.Any(x => x.Key.Contains("round")))
            {
                ApplyCustomOperationRoundValue(newFormatDetail, provider, formatDetail.CustomOperations.First(x => x.Key == "round").Value);
            }

            if (formatDetail.CustomOperations.Any(x => x.Key.Contains("database")))
            {
                var withDatabase = formatDetail.CustomOperations.Where(x => x.Key == "database");
                // Only the first "database" entry is used. Its value is the table name passed to
                // the lookup.
                ApplyCustomOperationDatabase(newFormatDetail, withDatabase.ElementAt(0).Value);
            }
            return newFormatDetail;
        }

        private FormatDetail CreateTallyField(Tally tally, string deviceId, Tube tube, FormatDetail fd)
        {
            var tallyFd = new FormatDetail(fd);

            if (fd.Id.Equals(KnownTallyFields.FILE_NAME))
            {
                tallyFd.Value = tally.Name;
            }
            else if (fd.Id.Equals(KnownTallyFields.OPERATION))
            {
                tallyFd.Value = tally.NameInitials();
            }
            else if (fd.Id.Equals(KnownTallyFields.OPER_SEQ))
            {
                // Joins the device id and tally name with a dash, so device "D1" and tally "T9"
                // give "D1-T9".
                tallyFd.Value = string.Format("{0}-{1}", deviceId, tally.Name);
            }
            else if (fd.Id.Equals(KnownTallyFields.CD1))
            {
                tallyFd.Value = GetContextualData(tally, 1);
            }
            else if (fd.Id.Equals(KnownTallyFields.CD2))
            {
                tallyFd.Value = GetContextualData(tally, 2);
            }
            else if (fd.Id.Equals(KnownTallyFields.CD3))
            {
                tallyFd.Value = GetContextualData(tally, 3);
            }
            else if (fd.Id.Equals(KnownTallyFields.CD4))
            {
                tallyFd.Value = GetContextualData(tally, 4);
            }
            else if (fd.Id.Equals(KnownTallyFields.DATE))
            {
                // Uses a fixed 24-hour pattern, so a tally created at 2:05 PM is written with an
                // hour of 14.
                tallyFd.Value = tally.DateCreated.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else if(fd.Id.Equals(KnownTallyFields.GEOLOC))
            {
                // Both coordinates must be non-zero. For example, -34.6 and -58.4 give
                // "-34.6;-58.4", with the numbers formatted by the current culture.
                tallyFd.Value = Math.Abs(tube.Latitude) > 0 && Math.Abs(tube.Longitude) > 0 ? $"{tube.Latitude};{tube.Longitude}" : "";
            }

            return tallyFd;
        }

        private FormatDetail CreateKnownTubeField(Tube tube, FormatDetail formatDetail, int listSequential)
        {
            var newFormatDetail = new FormatDetail(formatDetail);

            if (formatDetail.Id.Equals(KnownTubeFiels.LIST_SEQ))
            {
                // Uses the sequence value that Export passes in for this row, which may count up
                // or down.
                newFormatDetail.Value = listSequential.ToString();
            }
            else if (formatDetail.Id.Equals(KnownTubeFiels.IS_SURPLUS))
            {
                newFormatDetail.Value = tube.IsSurplus ? "X" : "";
            }
            else if (formatDetail.Id.Equals(KnownTubeFiels.STAND_NUMBER))
            {
                // A zero stand or joint number is written as an empty cell rather than "0".
                newFormatDetail.Value = tube.StandNumber != 0 ? tube.StandNumber.ToString() : string.Empty;
            }
            else if (formatDetail.Id.Equals(KnownTubeFiels.JOINT_NUMBER))
            {
                newFormatDetail.Value = tube.JointNumber != 0 ? tube.JointNumber.ToString() : string.Empty;
            }
            else if (formatDetail.Id.Equals(KnownTubeFiels.REFERENCE))
            {
                newFormatDetail.Value = tube.Reference;
            }
            return newFormatDetail;
        }

        private void ApplyCustomOperationRoundValue(FormatDetail newFormatDetail,NumberFormatInfo provider, string decimals)
        {
            // A decimals value of -1 turns rounding off. For example, "3.14159" with "2" becomes
            // "3.14" in the provider's notation.
            var parsedDecimals = int.Parse(decimals);
            if (parsedDecimals == -1)
                return;

            string formattedValue = newFormatDetail.Value;

            if (string.IsNullOrEmpty(formattedValue))
            {
                newFormatDetail.Value = formattedValue;
            }
            else
            {
                decimal number;
                // Only a sign and a decimal point are accepted. A value with group separators or
                // letters fails to parse and is kept unchanged.
                if (!decimal.TryParse(formattedValue, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, provider, out number))
                {
                    newFormatDetail.Value = formattedValue;
                }
                else
                {
                    newFormatDetail.Value = Math.Round(number, parsedDecimals).ToString(provider);
                }
            }
        }

        private void ApplyCustomOperationDatabase(FormatDetail newFormatDetail, string tableName)
        {
            string value = newFormatDetail.Value;
            if (string.IsNullOrEmpty(value))
            {
                // An empty cell value is looked up under the "default_value" key, so the table can
                // supply a fallback for blanks.
                value = "default_value";
            }

            newFormatDetail.Value = DbAdapter.Instance.GetCustomOperationValue(tableName, value);
        }

        private void ApplyCustomOperationCumulativeSum(FormatDetail newFd,NumberFormatInfo provider, Lazy<Dictionary<string, double>> cumulativeSumList, bool surplus)
        {
            if (!cumulativeSumList.Value.ContainsKey(newFd.Id))
            {
                // The first use of a column Id starts its total at 0. Later rows add to the same
                // entry.
                cumulativeSumList.Value.Add(newFd.Id, 0);
            }
            double valueToCumulativeSum = 0;
            // Parses with a culture whose decimal separator matches the provider: comma-decimal
            // providers map to es-AR and everything else to en-US.
            var languageCode = provider.NumberDecimalSeparator == "," ? "es-AR" : "en-US";
            // Surplus tubes add nothing, but they still show the running total reached so far. A
            // value that cannot be parsed also adds 0.
            if (!surplus)
                double.TryParse(newFd.Value, NumberStyles.Float, CultureInfo.GetCultureInfo(languageCode), out valueToCumulativeSum);
            var total = cumulativeSumList.Value[newFd.Id] + valueToCumulativeSum;
            cumulativeSumList.Value[newFd.Id] = total;
            // Always shows three decimals, so totals of 9.5 and then 9.75 are written as "9.500"
            // and "19.250" with the provider's separator.
            newFd.Value = total.ToString("############.##0", provider);
        }

        private void ApplyCustomOperationFormatString(FormatDetail newFd, string customFormat)
        {
            string value = newFd.Value;
           
            string ret = string.Empty;
                                            
            char c;
            
            int vecPtr = value.Length;

            // Walks the format from right to left and takes value characters from the right for
            // each '#' or '0'. '0' pads with "0" once the value runs out, '#' adds nothing, and
            // any other character is copied literally. For example, "12" with "000-##" gives
            // "000-12", and "1234567" with "##-###" gives "34-567", dropping the leading
            // characters that have no placeholder.
            for (int fmtPtr=customFormat.Length-1; fmtPtr>=0;fmtPtr--)
            {
                c = customFormat[fmtPtr];

                if (c == '#' || c == '0')
                {
                    // Replace previous digit.
                    vecPtr--;

                    if (c == '#')
                    {
                        if (vecPtr >= 0 )
                        {
                            ret = value[vecPtr] + ret;
                        }
                    }
                    else if (c == '0')
                    {
                        if (vecPtr >= 0)
                        {
                            ret = value[vecPtr] + ret;
                        }
                        else
                        {
                            ret = "0" + ret;
                        }
                    }

                    continue;
                }
                else
                {
                    ret = c + ret;
                }
            }

            newFd.Value = ret;
        }
        private NumberFormatInfo GetNumberFormatProvider(CodeField codeField)
        {
            // Code fields using the Excel decimal point share the Excel settings. Others fall back
            // to invariant culture, whose decimal separator is a dot.
            if(codeField is IExcelDecimalPoint excelCodefield)
            {
                return ExcelDecimalPoint.Instance.GetNumberFormatInfo();
            }
            return CultureInfo.InvariantCulture.NumberFormat;
        }
    }
}
