/*
 * Describes one column of an export format: its id, value, ordering, units and flags, plus an
 * optional pipe-separated CustomOperation string. The constructor parses that string into the
 * CustomOperations dictionary, keyed by the CUSTOM_OPERATION constants. Each loader looks for the
 * first token containing its key and strips a fixed prefix to get a parameter. Two instances are
 * equal when their Ids match, and the hash follows the Id to stay consistent with that.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace PipeTracerShared.Model
{
	public class FormatDetail
	{
        /// <summary>
        /// Tokens are matched by substring, so a token only needs to contain the key, not start
        /// with it.
        /// </summary>
        public const string CUSTOM_OPERATION_CUM_SUM = "cum_sum";
        public const string CUSTOM_OPERATION_FORMAT_STRING = "format_string";
        public const string CUSTOM_OPERATION_ROUND = "round";
        public const string CUSTOM_OPERATION_NUMERIC_FORMAT = "num_format";
        public const string CUSTOM_OPERATION_DATABASE = "database";

        public bool Visible { get; private set; }
        public ExportFormat Format { get; private set; }
        public bool TallyData { get; private set; }
        public int Order { get; private set; }
        public int Units { get; private set; }
        public bool IsNumeric { get; private set; }
        public string CustomOperation { get; private set; }
        public bool IsTubeData { get; private set; }

        public string Id { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Stays null when CustomOperation is null or empty, so readers must check for null before
        /// looking up keys.
        /// </summary>
        public Dictionary<string, string> CustomOperations { get; set; }
               

        public FormatDetail(ExportFormat format, string id, string value, bool tallyData, int order, int units, bool isNumeric, bool visible, string customOperation, bool isTubeData)
		{
			Format = format;
            Id = id;
            Value = value;
            TallyData = tallyData;
			Order = order;
			Units = units;
			IsNumeric = isNumeric;
            Visible = visible;
            CustomOperation = customOperation;
            IsTubeData = isTubeData;

            LoadCustomOperations();
		}

        private void LoadCustomOperations()
        {
            if (string.IsNullOrEmpty(CustomOperation))
            {
                return;
            }

            CustomOperations = new Dictionary<string, string>();

            // Each loader below adds at most one distinct key, so the Add calls never collide.
            var splitCustomOperations = CustomOperation.Split("|");

            LoadCustomOperationCumulativeSum(splitCustomOperations);

            LoadCustomOperationFormatString(splitCustomOperations);

            LoadCustomOpetationRound(splitCustomOperations);

            LoadCustomOpetationNumericFormat(splitCustomOperations);

            LoadCustomOperationDatabase(splitCustomOperations);
        }

        private void LoadCustomOpetationNumericFormat(string[] customOperations)
        {
            string foundCustomOperation = customOperations.FirstOrDefault(x => x.Contains(CUSTOM_OPERATION_NUMERIC_FORMAT));

            if (foundCustomOperation != null)
            {
                // Replace removes the prefix wherever it appears; "num_format_0.00" stores "0.00".
                string valueCustomOperation = foundCustomOperation.Replace("num_format_", "");

                CustomOperations.Add(CUSTOM_OPERATION_NUMERIC_FORMAT, valueCustomOperation);
            }
        }

        private void LoadCustomOperationCumulativeSum(string[] customOperations)
        {
            string foundCustomOperation = customOperations.FirstOrDefault(x => x.Contains(CUSTOM_OPERATION_CUM_SUM));

            if (foundCustomOperation != null)
            {
                // Only the presence of the key matters; the stored value is always empty.
                CustomOperations.Add(CUSTOM_OPERATION_CUM_SUM, string.Empty);
            }
        }

        private void LoadCustomOperationFormatString(string[] customOperations)
        {
            string foundCustomOperation = customOperations.FirstOrDefault(x => x.Contains(CUSTOM_OPERATION_FORMAT_STRING));

            if (foundCustomOperation != null)
            {
                string valueCustomOperation = foundCustomOperation.Replace("format_string_", "");

                CustomOperations.Add(CUSTOM_OPERATION_FORMAT_STRING, valueCustomOperation);
            }
        }

        private void LoadCustomOpetationRound(string[] customOperations)
        {
            string foundCustomOperation = customOperations.FirstOrDefault(x => x.Contains(CUSTOM_OPERATION_ROUND));

            if (foundCustomOperation != null)
            {
                // "round_2" stores "2", while "round_x" cannot be parsed and stores "-1".
                var valueCustomOperationToAdd = -1;

                var valueCustomOperation = foundCustomOperation.Replace("round_", "");                
                if(int.TryParse(valueCustomOperation, out var parsedValueCustomOperation))
                {
                    valueCustomOperationToAdd = parsedValueCustomOperation;
                }

                CustomOperations.Add(CUSTOM_OPERATION_ROUND, valueCustomOperationToAdd.ToString());
            }
        }

        private void LoadCustomOperationDatabase(string[] customOperations)
        {
            string foundCustomOperation = customOperations.FirstOrDefault(x => x.Contains(CUSTOM_OPERATION_DATABASE));

            if (foundCustomOperation != null)
            {
                var valueCustomOperation = foundCustomOperation.Replace("database-", "");
                // "database-abc" stores "abc"; "database-a-b" splits into two parts and nothing is
                // added.
                var splitValuesOfCustomOperation = !string.IsNullOrEmpty(valueCustomOperation) ? valueCustomOperation.Split("-") : null;

                if(splitValuesOfCustomOperation == null || splitValuesOfCustomOperation.Count() != 1)
                {
                    return;
                }

                var valueCustomOperationToShowInDatabase = splitValuesOfCustomOperation[0];

                CustomOperations.Add(CUSTOM_OPERATION_DATABASE, valueCustomOperationToShowInDatabase);
            }
        }

        /// <summary>
        /// Re-parses CustomOperation, so the copy gets its own dictionary rather than sharing the
        /// original's, and it takes the current Id and Value.
        /// </summary>
        public FormatDetail(FormatDetail other) : this(other.Format, other.Id, other.Value, other.TallyData, other.Order, other.Units, other.IsNumeric, other.Visible, other.CustomOperation, other.IsTubeData)
        {

        }

        public override string ToString()
        {
            return Value;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null) 
            {
                return false;
            }
            // Requires the exact type, so an instance of a subclass never equals a FormatDetail.
            if(obj.GetType() != typeof(FormatDetail))
            {
                return false;
            }

            var objToCompare = (FormatDetail)obj;

            return Id.Equals(objToCompare.Id);
        }

        public override int GetHashCode()
        {
            // A null Id hashes to 0.
            return Id?.GetHashCode() ?? 0;
        }
    }
}
