/*
 * Converts between bundle tag datasets and per-tube datasets. Parse reads a 002, 006, 007, 009 or
 * 010 bundle as a fixed-length header, then a one-digit count of fixed-width heat numbers (absent
 * in 010), then a two-digit tube count and fixed-width tube records. It expands each record into a
 * full dataset that repeats the header. Other codes come back unchanged. The printing methods go
 * the other way: a tube list becomes a 009 bundle (common fields, bundle code, heat table, tube
 * records) or a 010 bundle (bundle code, count, tube Ids), and a single tube gets its measured
 * length written into its dataset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PipeTracerShared.Exceptions;
using PipeTracerShared.Model;
using PipeTracerShared.Model.DataBase;

namespace PipeTracerShared.Utilities
{
	public class DataSetParser
	{
		static DataSetParser _instance;
        static readonly object syncLock = new object();

        /// <summary>
        /// Versions that Parse splits; CodeIsBundle tests a code's Version against this list.
        /// </summary>
        private List<String> _bundleCodes;

		const int codes_count = 2;
		const string Code2 = "002";
		const string Code6 = "006";
		const string Code7 = "007";
		const string Code9 = "009";
        const string Code10 = "010";

        /// <summary>
        /// Alias to width for the fields written once into a 009 header. The width is used only for
        /// the zero placeholder when the tube's code lacks the field. When the real fields have
        /// these widths, "009" plus these 48 characters plus the 10-character bundle code make the
        /// 61-character header parse009 expects.
        /// </summary>
        private readonly Dictionary<string, int> _commonFieldsWithLength;

        /// <summary>
        /// Aliases whose original values must match across all tubes of a 009 bundle unless mixing
        /// is allowed; TallyListDateQ and CustomField1 are written to the header but not compared.
        /// </summary>
        private readonly string[] _equalFields = new string[] { "ProductType",
                        "Standard",
                        "OverallDiameter",
                        "MassDensity",
                        "SteelGrade",
                        "ProcessofManufacture",
                        "Connection",
                        "DriftType",
                        "Drift",
                        "MakeUpLoss",
                        "Dope"
                     };

        private DataSetParser()
        {
            _bundleCodes = new List<string>
            {
                Code2,
                Code6,
                Code7,
                Code9,
                Code10,
            };

            _commonFieldsWithLength = new Dictionary<string, int>
            {
                { "ProductType", 2 },
                { "TallyListDateQ", 3 },
                { "Standard", 4},
                { "OverallDiameter", 5},
                { "MassDensity", 5 },
                { "SteelGrade", 4 },
                { "ProcessofManufacture", 1 },
                { "Connection", 4 },
                { "DriftType", 1 },
                { "Drift", 5 },
                { "MakeUpLoss", 3 },
                { "Dope", 3 },
                { "CustomField1", 8 },
            };
        }

        public bool CodeIsBundle(Code code)
        {
            return code != null && _bundleCodes.Contains(code.Version);
        }

        public static DataSetParser Instance
        {
            get
            {
                // Locks on every read, so concurrent first calls still create a single instance.
                lock (syncLock)
                {
                    if (_instance == null)
                    {
                        _instance = new DataSetParser();
                    }
                    return _instance;
                }               
            }
        }

        #region Code Without Bundles

        public string[] Parse(string dataset)
		{
            var code = Code.GetDefinition(dataset);

            // A null or non-bundle code returns a one-element array holding the input.
            if (!this.CodeIsBundle(code))
            {
                return new[] { dataset };
            }

			// Any failure while slicing is rethrown as InvalidCodeException carrying only the
			// original message. Failures include a string shorter than its counts imply, a
			// non-digit count, or a heat index of 0 or past the list.
			try
			{
				if (code.Version.Equals(Code2))
				{
					return parse002(dataset, 74);
				}

				if (code.Version.Equals(Code6))
				{
					return parse006(dataset, 76);
				}

				if (code.Version.Equals(Code7))
				{
					return parse007(dataset, 72);
				}

                if (code.Version.Equals(Code9))
                {
                    return this.parse009(dataset, 61);
                }

                if (code.Version.Equals(Code10))
                {
                    return this.parse010(dataset, 13);
                }

                else return new String[0];
			}
			catch(Exception ex)
			{
				throw new InvalidCodeException(ex.Message);
			}
		}

		/// <summary>
		/// After the 74-character header come one digit N, then N heat numbers of 6 characters,
		/// then two digits M, then M records of 18 characters (heat index digit, 12-character
		/// length, 5-character URC). Example: with N = 2, each output is header + URC + heat +
		/// length, 74 + 5 + 6 + 12 = 97 characters.
		/// </summary>
		private String[] parse002(string result, int fixedDataLength)
		{
			var header = result.Substring(0, fixedDataLength);
			var index = header.Length;

			var heatNumbers = new string[int.Parse(result.Substring(index, 1))];
			index++;
			for (var i = 0; i < heatNumbers.Length; i++)
			{
				heatNumbers[i] = result.Substring(index, 6);
				index += 6;
			}

			var datasets = new string[int.Parse(result.Substring(index, 2))];
			index += 2;
			for(var i = 0; i < datasets.Length; i++)
			{
				var data = result.Substring(index, 18);
				// The heat index is 1-based, so '1' selects heatNumbers[0].
				var heatNumber = heatNumbers[int.Parse(data.Substring(0, 1)) - 1];
				var length = data.Substring(1, 12);
				var urc = data.Substring(13, 5);

				datasets[i] = header + urc + heatNumber + length;
				index += 18;
			}

			return datasets;
		}

		/// <summary>
		/// Same layout as parse002, with a 76-character header and 17-character records whose URC
		/// is 4 characters.
		/// </summary>
		private string[] parse006(string result, int fixedDataLength)
		{
			var header = result.Substring(0, fixedDataLength);
			var index = header.Length;

			var heatNumbers = new string[int.Parse(result.Substring(index, 1))];
			index++;
			for (var i = 0; i < heatNumbers.Length; i++)
			{
				heatNumbers[i] = result.Substring(index, 6);
				index += 6;
			}

			var datasets = new string[int.Parse(result.Substring(index, 2))];
			index += 2;
			for (var i = 0; i < datasets.Length; i++)
			{
				var data = result.Substring(index, 17);
				var heatNumber = heatNumbers[int.Parse(data.Substring(0, 1)) - 1];
				var length = data.Substring(1, 12);
				var urc = data.Substring(13, 4);

				datasets[i] = header + urc + heatNumber + length;
				index += 17;
			}

			return datasets;
		}

		/// <summary>
		/// Records are 13 characters (heat index and 12-character length) with no URC; each output
		/// ends with the bundle's tube count instead.
		/// </summary>
		private string[] parse007(string result, int fixedDataLength)
		{
			var header = result.Substring(0, fixedDataLength);
			var index = header.Length;

			var heatNumbers = new string[int.Parse(result.Substring(index, 1))];
			index++;
			for (var i = 0; i < heatNumbers.Length; i++)
			{
				heatNumbers[i] = result.Substring(index, 6);
				index += 6;
			}

			var datasets = new string[int.Parse(result.Substring(index, 2))];
			index += 2;

			// Two digits to match the count field, e.g. 7 becomes "07".
			var quantityCount = datasets.Length < 10 ? "0" + datasets.Length.ToString() : datasets.Length.ToString();
			for (var i = 0; i < datasets.Length; i++)
			{
				var data = result.Substring(index, 13);
				var heatNumber = heatNumbers[int.Parse(data.Substring(0, 1)) - 1];
				var length = data.Substring(1, 12);

				datasets[i] = header + heatNumber + length + quantityCount;
				index += 13;
			}

			return datasets;
		}

		/// <summary>
		/// Same as parse002 but with a 61-character header and 8-character heat numbers, the widths
		/// BuildBundleV9 writes.
		/// </summary>
		private string[] parse009(string result, int fixedDataLength)
		{
			var header = result.Substring(0, fixedDataLength);
			var index = header.Length;

			var heatNumbers = new string[int.Parse(result.Substring(index, 1))];
			index++;
			for (var i = 0; i < heatNumbers.Length; i++)
			{
				heatNumbers[i] = result.Substring(index, 8);
				index += 8;
			}

			var datasets = new string[int.Parse(result.Substring(index, 2))];
			index += 2;
			for (var i = 0; i < datasets.Length; i++)
			{
				var data = result.Substring(index, 18);
				var heatNumber = heatNumbers[int.Parse(data.Substring(0, 1)) - 1];
				var length = data.Substring(1, 12);
				var urc = data.Substring(13, 5);

				datasets[i] = header + urc + heatNumber + length;
				index += 18;
			}

			return datasets;
		}

        /// <summary>
        /// No heat numbers here: after the 13-character header ("010" plus the 10-character bundle
        /// code) come a two-digit count and 12-character entries.
        /// </summary>
        private string[] parse010(string result, int fixedDataLength)
        {
            var header = result.Substring(0, fixedDataLength);
            var index = header.Length;

            var datasets = new string[int.Parse(result.Substring(index, 2))];
            index += 2;
            for (var i = 0; i < datasets.Length; i++)
            {
                var data = result.Substring(index, 12);
                datasets[i] = header + data;
                index += 12;
            }

            return datasets;
        }
        #endregion

        #region Build of the bundles

        /// <summary>
        /// Chooses the format from the first tube only. A null or 010 version builds a 010 bundle;
        /// anything else, including an empty list, goes to the 009 builder.
        /// </summary>
        public string PrepareDatasetForPrinting(List<Tube> tubes, string manualBundleCode, bool allowMixMaterial = false)
        {
            if (tubes.Count > 0)
            {
                if (tubes[0].Code.Version == null || tubes[0].Code.Version.Equals(Code10))
                {
                    return BuildBundleV10(tubes, manualBundleCode, allowMixMaterial);
                }
            }

            return BuildBundleV9(tubes, manualBundleCode, allowMixMaterial);
        }

        /// <summary>
        /// The first matching check wins: a 010 code returns the Id, a 014 sub-assembly returns its
        /// stored dataset, and a bundle code is rebuilt as a one-tube 009 bundle. A hyphenated
        /// dataset returns the Id when manual or at most 12 characters long, and a dataset equal to
        /// the Id returns the Id. Otherwise the length is rewritten.
        /// </summary>
        public string PrepareDatasetForPrinting(Tube tube, string manualBundleCode)
        {
            if (tube.Code.Version != null && tube.Code.Version.Equals(Code10))
            {
                return tube.Id;
            }

            if (tube.IsSubAssembly && tube.Code.Version == "014")
            {
                return tube.Dataset;
            }

            if (CodeIsBundle(tube.Code))
            {
                return BuildBundleV9(new List<Tube> {tube}, manualBundleCode);
            }

			if (tube.Dataset.Contains("-"))
			{
				if (tube.Manual || tube.Dataset.Length <= 12)
					return tube.Id;
			}

			if (tube.Dataset == tube.Id)
				return tube.Id;

			var cloudFieldInDataset = tube.LengthInDataset;
			var measureField = tube.OverallLengthField;
			
			// The rounded length is zero-padded to the slot width and cut to
			// OverallLengthField.Length characters, then written over the slot, and the result is
			// cut to DatasetDefinedLength. Example: 11987.6 in a 12-wide slot with a 10-long field
			// gives "0000000119", making the dataset 2 characters shorter.
			var fieldLength = Math.Round(measureField.DblData).ToString().PadLeft(cloudFieldInDataset.Length, '0').Substring(0, measureField.Length);
			var d = tube.Dataset.Remove(cloudFieldInDataset.Position, cloudFieldInDataset.Length).Insert(cloudFieldInDataset.Position, fieldLength).Substring(0, tube.DatasetDefinedLength);
			Logger.Debug("PrepareDatasetForPrinting", "DATASET PREPARED:" + d);
			return d;
		}

        /// <summary>
        /// Output is "009", the first tube's common fields, the 10-character bundle code, the heat
        /// table and the per-tube records.
        /// </summary>
        private string BuildBundleV9(List<Tube> tubes, string bundleCode, bool allowMixMaterial = false)
        {
            if (!ValidateBundleV9Tubes(tubes) && !allowMixMaterial)
            {
                throw new BuildBundleException("A bundle tag cannot be printed if this values are not the same for all pipes");
            }

            if (bundleCode == null)
            {
                bundleCode = "";
            }

            // Normalises to exactly 10 characters: "123" becomes "0000000123", longer codes keep
            // their first 10, null becomes all zeros.
            if (bundleCode.Length < 10)
            {
                bundleCode = new String('0', 10 - bundleCode.Length) + bundleCode;
            }

            else if (bundleCode.Length > 10)
            {
                bundleCode = bundleCode.Substring(0, 10);
            }

            var sb = new StringBuilder();
            sb.Append(Code9);
            sb = AppendCommonData(sb, tubes.FirstOrDefault());
            sb.Append(bundleCode);
            sb = AppendTubesData(sb, tubes);

            return sb.ToString();
        }

        /// <summary>
        /// Tube Ids are appended unpadded, so parse010 splits the result back only when every Id is
        /// 12 characters.
        /// </summary>
        private string BuildBundleV10(List<Tube> tubes, string bundleCode, bool allowMixMaterial = false)
        {

            if (!ValidateBundleV10Tubes(tubes) && !allowMixMaterial)
            {
                throw new BuildBundleException("A bundle tag cannot be printed if this values are not the same for all pipes");
            }

            if (bundleCode == null)
            {
                bundleCode = "";
            }

            if (bundleCode.Length < 10)
            {
                bundleCode = new String('0', 10 - bundleCode.Length) + bundleCode;
            }

            else if (bundleCode.Length > 10)
            {
                bundleCode = bundleCode.Substring(0, 10);
            }

            var sb = new StringBuilder();
            sb.Append(Code10);
            sb.Append(bundleCode);
            sb.Append(tubes.Count < 10 ? "0" + tubes.Count.ToString() : tubes.Count.ToString());

            foreach(var tube in tubes)
            {
                sb.Append(tube.Id);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Values come from the first tube, in the dictionary's enumeration order.
        /// </summary>
        private StringBuilder AppendCommonData(StringBuilder bundleCode, Tube tube)
        {
            foreach (var commonField in _commonFieldsWithLength)
            {
                bundleCode.Append(GetOriginalValueByAlias(commonField.Key, tube, addZeroPlaceHolderForEmptyValues: true, commonField.Value));
            }

            return bundleCode;
        }

        /// <summary>
        /// The heat table must be built first because each tube record refers to its heat by
        /// position in it.
        /// </summary>
        private StringBuilder AppendTubesData(StringBuilder bundleCode, List<Tube> tubes)
        {
            var distintsHeatNumbers = GetDistintsHeatsNumbers(tubes);
            bundleCode = AppendDistintsHeatNumbers(bundleCode, distintsHeatNumbers);
            bundleCode = AppendUrcAndLenght(bundleCode, tubes, distintsHeatNumbers);

            return bundleCode;
        }

        /// <summary>
        /// Pads each heat number to 8 characters and keeps first-seen order without duplicates, so
        /// heats A, B, A give [A, B].
        /// </summary>
        private List<string> GetDistintsHeatsNumbers(List<Tube> tubes)
        {
            var distintsHeatNumbers = new List<string>();

            foreach(var tube in tubes)
            {
                var heatNumber = GetOriginalValueByAlias("HeatNumber", tube, false);//heat number is alway 8 characters
                if (heatNumber.Length < 8)
                {
                    heatNumber = heatNumber.PadLeft(8, '0');
                }

                if (!distintsHeatNumbers.Contains(heatNumber))
                {
                    distintsHeatNumbers.Add(heatNumber);
                }
            }

            return distintsHeatNumbers;
        }

        private StringBuilder AppendDistintsHeatNumbers(StringBuilder bundleCode, List<string> distintsHeatNumbers)
        {
            // The count is written as one digit, so at most 9 distinct heats fit.
            if (distintsHeatNumbers.Count > 9)
            {
                throw new BuildBundleException("A bundle tag cannot be printed with more than 9 distinct heat numbers");
            }

            bundleCode.Append(distintsHeatNumbers.Count);

            foreach(var heatCode in distintsHeatNumbers)
            {
               bundleCode.Append(heatCode);
            }

            return bundleCode;
        }

        private StringBuilder AppendUrcAndLenght(StringBuilder bundleCode, List<Tube> tubes, List<string> heatsNumbers)
        {
            var qty = tubes.Count.ToString();
            if (qty.Length < 2)
            {
                qty = "0" + qty.ToString();
            }

            bundleCode.Append(qty);

            foreach(var tube in tubes)
            {
                 var heatNumber = GetOriginalValueByAlias("HeatNumber", tube, false); //heat number is now defined 8 characters
                // Padded exactly as in GetDistintsHeatsNumbers so that IndexOf finds the entry;
                // the +1 gives the 1-based index the parsers read.
                if (heatNumber.Length < 8)
                {
                    heatNumber = heatNumber.PadLeft(8, '0');
                }
                bundleCode.Append(heatsNumbers.IndexOf(heatNumber) + 1);
                bundleCode.Append(GetOriginalValueByAlias("UniqueReferenceCode", tube, false));
                bundleCode.Append(GetOriginalValueByAlias("OverallLength", tube, false));
            }

            return bundleCode;
        }

        /// <summary>
        /// A present field returns its original data left-padded with zeros to its own length;
        /// longer data is not cut. A missing Dope gives "000" and a missing CustomField1 gives
        /// eight zeros, whatever the flag. Other missing aliases give fieldLength zeros with the
        /// flag set, else an empty string.
        /// </summary>
        private string GetOriginalValueByAlias(string alias, Tube tube, bool addZeroPlaceHolderForEmptyValues = false, int fieldLength = 0)
        {
            var codeField = tube.Code.GetCodefieldByAlias(alias);
            if (codeField == null)
            {
                if (alias.Equals("Dope"))
                {
                    return new String('0', 3);
                }

                if (alias.Equals("CustomField1"))
                {
                    return new String('0', 8);
                }

                if (addZeroPlaceHolderForEmptyValues)
                {
                    return new string('0', fieldLength);
                }
                else
                {
                    return "";
                }

            }
            return codeField.OriginalData.PadLeft(codeField.Length, '0');
        }

        #endregion

        #region Build bundle - Validate Bundle V9 Tubes

        /// <summary>
        /// Compares every tube, the first included, with the first tube; an empty list passes.
        /// </summary>
        private bool ValidateBundleV9Tubes(List<Tube> tubes)
        {
            var defaultTubeBundle = tubes.FirstOrDefault();
            foreach (var tubeToCheck in tubes)
            {
                if (!TubeValuesAreEqual(defaultTubeBundle, tubeToCheck))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Build bundle - Validate Bundle V10 Tubes

        /// <summary>
        /// Only a non-null version other than 010 fails; tubes without a version are accepted.
        /// </summary>
        private bool ValidateBundleV10Tubes(List<Tube> tubes)
        {
            foreach (var tubeToCheck in tubes)
            {
                
                if (tubeToCheck.Code.Version != null && !tubeToCheck.Code.Version.Equals(Code10))
                {
                    return false;
                }
            }
            return true;
        }

        #endregion


        /// <summary>
        /// Called without the placeholder flag, so a field missing from both tubes compares as
        /// equal.
        /// </summary>
        private bool TubeValuesAreEqual(Tube defaultTubeBundle, Tube tubeToCheck)
        {
            foreach (var aliasField in _equalFields)
            {
                if (GetOriginalValueByAlias(aliasField, defaultTubeBundle) != GetOriginalValueByAlias(aliasField, tubeToCheck))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Pads the original data to the slot width, keeps its first codeField.Length characters
        /// and writes them over the slot at cloudField.Position.
        /// </summary>
        public string ModifiedCloudFieldsInDataSet(Code.CloudFieldInDataset cloudField, CodeField codeField, string dataset)
        {
            var fieldLength = codeField.OriginalData.PadLeft(cloudField.Length, '0').Substring(0, codeField.Length);
            return dataset.Remove(cloudField.Position, cloudField.Length).Insert(cloudField.Position, fieldLength);
        }

        /// <summary>
        /// Returns null when the database holds no dataset for this URC; otherwise it returns the
        /// stored text after Code.FixCode.
        /// </summary>
        public string GetSavedDataset(string urc)
        {
            string dataset = DbAdapter.Instance.GetCloudDataset(urc);
            if (dataset == null)
                return null;

            return Code.FixCode(dataset);
        }
    }
}
