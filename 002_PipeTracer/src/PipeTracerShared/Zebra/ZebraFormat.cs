/*
 * Turns a ZPL label template into printer bytes for one tube or a bundle of tubes.
 * GetFormattedMessage gets the dataset from DataSetParser and fills the {…} placeholders with it
 * and with the first tube's field values. It can also insert an RFID write command before each
 * ^PQ, then strips every space and encodes the text with Encoding.Default. Formats compare equal
 * by Id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;

namespace PipeTracerShared.Zebra
{
    public class ZebraFormat
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string ZPLCode { get; set; }

        /// <summary>
        /// EPC write: ^RB splits 96 bits into twelve 8-bit fields and ^RFW,H writes the {0} data in
        /// hexadecimal.
        /// </summary>
        private readonly string EPCMemoryBankTemplate = "^RB96,8,8,8,8,8,8,8,8,8,8,8,8^RFW,H^FD{0}^FS";
        /// <summary>
        /// User-memory write: {0} is the start word, {1} the byte count and {2} the hex data; the
        /// last parameter selects memory bank 3.
        /// </summary>
        private readonly string UserBankTemplate = "^RFW,H,{0},{1},3^FD{2}^FS";

        public ZebraFormat(string id, string name, string zplCode)
        {
            Id = id;
            Name = name;
            ZPLCode = zplCode;
        }

        /// <summary>
        /// Read from settings on every call, so a change applies to the next label.
        /// </summary>
        protected int CopiesNumber
        {
            get
            {
                return Settings.GetInt("ZEBRA_PRINT_COPIES");
            }
        }

        protected string GetHeatNumber(Tube tube)
        {
            return GetFieldValueByAlias(tube, "HeatNumber");
        }

        protected string GetMill(Tube tube)
        {
            return GetFieldValueByAlias(tube, "OriginMill");
        }

        protected string GetOD(Tube tube)
        {
            return GetFieldValueByAlias(tube, "OverallDiameter");
        }

        protected string GetSteelGrade(Tube tube)
        {
            return GetFieldValueByAlias(tube, "SteelGrade");
        }

        protected string GetEnd(Tube tube)
        {
            return GetFieldValueByAlias(tube, "Connection");
        }

        protected string GetWallThicknessGroup(Tube tube)
        {
            return GetFieldValueByAlias(tube, "WallThicknessGroup");
        }

        protected string GetFormerCode(Tube tube)
        {
            return GetFieldValueByAlias(tube, "FormerCode");
        }

        protected string GetSAPOrder(Tube tube)
        {
            return GetFieldValueByName(tube, "SAP Order");
        }

        protected string GetCustom1(Tube tube)
        {
            return GetFieldValueByName(tube, "Custom 1");
        }

        protected string GetCustom2(Tube tube)
        {
            return GetFieldValueByName(tube, "Custom 2");
        }

        protected string GetMillOrder(Tube tube)
        {
            return GetFieldValueByName(tube, "Mill Order");
        }

        protected string GetMassDensity(Tube tube)
        {
            if(tube.Code.MassDensity == null) return string.Empty;
            return tube.Code.MassDensity.GetFormattedValue();
        }

        /// <summary>
        /// A missing field gives an empty string, so its placeholder vanishes from the label.
        /// </summary>
        private string GetFieldValueByAlias(Tube tube, string alias)
        {
            var field = tube.Code.GetCodefieldByAlias(alias);
            if (field == null)
                return string.Empty;

            return field.GetFormattedValue();
        }

        /// <summary>
        /// Matches by display name; SingleOrDefault throws if two fields share the name.
        /// </summary>
        private string GetFieldValueByName(Tube tube, string name)
        {
            var field = tube.Code.Fields.SingleOrDefault(x => x.Name == name);
            if (field == null)
                return string.Empty;

            return field.GetFormattedValue();
        }

        /// <summary>
        /// isSingle selects the one-tube dataset; otherwise the whole list becomes a bundle. Only
        /// the format with Id "Joint Label [40mm – 203 dpi]" lets tubes with differing common
        /// values share a bundle.
        /// </summary>
        public virtual byte[] GetFormattedMessage(List<Tube> tubes, bool printRfid, string manualBundleCode, bool isSingle)
        {
            var tube = tubes.FirstOrDefault();
            string dataset;
            if (isSingle)
            {
                dataset = DataSetParser.Instance.PrepareDatasetForPrinting(tube, manualBundleCode);
            }
            else
            {
                dataset = DataSetParser.Instance.PrepareDatasetForPrinting(tubes, manualBundleCode, Id == "Joint Label [40mm – 203 dpi]");
            }
            // Every placeholder except {Dataset}, {URC}, {BatchNumber} and {Copies} comes from the
            // first tube's fields. {Number} and {FormerCode} both get the former code, and {PPF}
            // and {MassDensity} both get the mass density.
            var formattedMessage = ZPLCode.Replace("{Dataset}", dataset)
                .Replace("{Mill}", GetMill(tube))
                .Replace("{HeatNumber}", GetHeatNumber(tube))
                .Replace("{OD}", GetOD(tube))
                .Replace("{MassDensity}", GetMassDensity(tube))
                .Replace("{SteelGrade}", GetSteelGrade(tube))
                .Replace("{End}", GetEnd(tube))
                .Replace("{URC}", tube.Id)
                .Replace("{WallThicknessGroup}", GetWallThicknessGroup(tube))
                .Replace("{Number}", GetFormerCode(tube))
                .Replace("{BatchNumber}", manualBundleCode)
                .Replace("{FormerCode}", GetFormerCode(tube))
                .Replace("{PPF}", GetMassDensity(tube))
                .Replace("{Color}", GetColor(tube))
                .Replace("{SAPOrder}", GetSAPOrder(tube))
                .Replace("{Custom1}", GetCustom1(tube))
                .Replace("{Custom2}", GetCustom2(tube))
                .Replace("{MillOrder}", GetMillOrder(tube))
                .Replace("{Copies}", CopiesNumber.ToString());

            if (printRfid)
            {
                // A setting other than 1 writes the tube Id into EPC memory, and 1 writes the
                // whole dataset into user memory. Replace inserts the command before every ^PQ,
                // and nowhere when the template has none.
                if ((Settings.GetInt("RFID_SELECTED_USER_BANK")).ToString() != "1")
                {
                    formattedMessage = formattedMessage.Replace("^PQ", BuildWriteRFIDEpcMemoryCommand(tube.Id) + "^PQ");

                }
                else
                {
                   formattedMessage = formattedMessage.Replace("^PQ", BuildWriteRFIDUserMemoryCommand(dataset) + "^PQ");
                }
            }

            // Runs after substitution, so spaces inside field values are removed as well.
            formattedMessage = formattedMessage.Replace(" ", "");
            var message = Encoding.Default.GetBytes(formattedMessage);
            return message;
        }

        /// <summary>
        /// 256 hex characters are 128 bytes, or 64 16-bit words, which is why the start advances by
        /// 64. Example: 600 characters give chunks of 256, 256 and 88, written at words 0, 64 and
        /// 128 with 128, 128 and 44 bytes.
        /// </summary>
        private string BuildWriteRFIDUserMemoryCommand(string data)
        {
            var chunks = SplitIntoChunks(data, 256);
            var stringBuilder = new StringBuilder();

            var startWord = 0;
            foreach (var chunk in chunks)
            {
                stringBuilder.Append(string.Format(UserBankTemplate, startWord.ToString(), (chunk.Length/2).ToString(), chunk));
                startWord += 64;
            }

            return stringBuilder.ToString();
        }

        private string BuildWriteRFIDEpcMemoryCommand(string data)
        {
           return string.Format(EPCMemoryBankTemplate, data);
        }

        /// <summary>
        /// Ceiling division; the last chunk holds the remainder, and an empty string gives no
        /// chunks.
        /// </summary>
        private string[] SplitIntoChunks(string dataToSplit, int chunkSize)
        {
            var totalChunks = (int)Math.Ceiling((decimal)dataToSplit.Length / (decimal)chunkSize);
            var chunks = new string[totalChunks];
            var counterChars = dataToSplit.Length;
            for (var i = 0; i < totalChunks; i++)
            {
                var countChars = Math.Min(counterChars, chunkSize);
                var startIndex = chunkSize * i;
                var value = dataToSplit.Substring(startIndex, countChars);

                chunks[i] = value;
                counterChars -= countChars;
            }
            return chunks;
        }

        private string WallThicknessGroup(Tube tube)
        {
            var wallThicknessGroup = GetWallThicknessGroup(tube);
            var startIndex = wallThicknessGroup.IndexOf("(");

            if (startIndex >= 0) return wallThicknessGroup.Substring(startIndex);
            return "";
        }

        /// <summary>
        /// Takes the text before " (" in upper case, so "Red (12.0)" gives "RED"; without " (" the
        /// color is empty.
        /// </summary>
        private string GetColor(Tube tube)
        {
            var wallThicknessGroup = GetWallThicknessGroup(tube);
            var wallThicknessIndex = wallThicknessGroup.IndexOf(" (");

            if (wallThicknessIndex >= 0)
                return wallThicknessGroup.Substring(0, wallThicknessIndex).ToUpper();

            return "";
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Identity is the Id alone, matching GetHashCode.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as ZebraFormat;
            return other != null && string.Equals(Id, other.Id);
        }

        public override int GetHashCode()
        {
            return Id == null ? 0 : Id.GetHashCode();
        }
    }
}
