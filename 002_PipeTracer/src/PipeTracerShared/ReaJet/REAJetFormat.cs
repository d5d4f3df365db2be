/*
 * Builds the byte telegrams sent to the printer from a text template. Parenthesised hex codes in a
 * template become single characters, and bracket or brace placeholders are filled from the first
 * tube's fields and from TelegramConfig. A filled message longer than 255 characters is split into
 * two or three telegrams. Each of those telegrams uses a sibling template looked up in
 * REAJetFormats by an Id suffix, and the CustomField2 text is spread across them. Formats whose Id
 * is in a fixed list are hidden from the user.
 */
using PipeTracerShared.Model;
using PipeTracerShared.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PipeTracerShared.ReaJet
{
    public class REAJetFormat
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Format { get; set; }
        public bool ShowToUser { get; set; }

        public REAJetFormat(string id, string name, string format, bool showToUser)
        {
            this.Id = id;
            this.Name = name;
            this.Format = format;
            this.ShowToUser = showToUser;
        }

        public REAJetFormat(string id, string name, string format)
        {
            this.Id = id;
            this.Name = name;
            this.Format = format;
            // Without an explicit flag, visibility follows the Id: an Id in the hidden list gets
            // ShowToUser false, and every other Id gets true.
            this.ShowToUser = CheckHiddenFormats();
        }

        private bool CheckHiddenFormats()
        {
            List<string> hiddedFormats = new List<string>
            {
                "SetupPrintDirection",
                "APILogo", 
                "2D_URC_Text_API_Logo_21", "2D_URC_Text_API_Logo_22",
                "2D_URC_Text_API_Logo_31", "2D_URC_Text_API_Logo_32", "2D_URC_Text_API_Logo_33"
            };
            return !hiddedFormats.Contains(this.Id);
        }

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            REAJetFormat other = obj as REAJetFormat;
            return other != null && string.Equals(this.Id, other.Id);
        }

        public override int GetHashCode()
        {
            return this.Id == null ? 0 : this.Id.GetHashCode();
        }

        /// <summary>
        /// The no-tube form only converts hex codes and returns a single telegram; bracket and
        /// brace placeholders stay in the text as written.
        /// </summary>
        public virtual List<byte[]> GetFormattedMessage()
        {
            List<byte[]> returnValue = new List<byte[]>();
            string message = ReplaceHexaForChar(Format);            
            returnValue.Add(Encoding.UTF8.GetBytes(message));
            return returnValue;
        }

        public virtual List<byte[]> GetFormattedMessage(List<Tube> tubes, string manualBundleCode, bool isSingle)
        {
            List<byte[]> returnValue = new List<byte[]>();
            string formattedmessage = string.Empty;
            // Only the first tube in the list feeds the placeholders.
            var tube = tubes.FirstOrDefault();
            var custom2Data = GetFieldValueByName(tube, "CustomField2") ;
            formattedmessage = FillPlaceHolders(tube, Format, custom2Data);
          
            // The part count is the filled length divided by 255, rounded up: 200 characters gives
            // 1, 300 gives 2 and 600 gives 3. A count of 0 from an empty result, or a count above
            // 3, matches no branch and returns an empty list.
            int totalChars = formattedmessage.Length;
            int partsCount = (int)Math.Ceiling(((double)totalChars)/_telegramChunkSize);
            
           
            if(partsCount == 1)
            {
                Logger.Debug("GetFormattedMessage", $"message:{formattedmessage}");
                returnValue.Add(Encoding.UTF8.GetBytes(formattedmessage));
            }
            else if( partsCount == 2)
            {
                Create2PartsMessage(tube, custom2Data, returnValue, partsCount);                
            }
            else if (partsCount == 3)
            {
                Create3PartsMessage(tube, custom2Data, returnValue, partsCount);
            }
            return returnValue;
        }

        /// <summary>
        /// Uses the templates "{Id}_31", "{Id}_32" and "{Id}_33" (for Id X: X_31, X_32, X_33),
        /// which must exist in REAJetFormats. The CustomField2 text is cut into slices sized to the
        /// room each template leaves under 255.
        /// </summary>
        private void Create3PartsMessage(Tube tube, string custom2Data,  List<byte[]> returnValue, int chunksCount)
        {
            //GetSpecific Format
            var formatPart1 = REAJetFormats.Instance.Formats.FirstOrDefault(f => f.Id == $"{Id}_{chunksCount}{1}");
            var formatPart2 = REAJetFormats.Instance.Formats.FirstOrDefault(f => f.Id == $"{Id}_{chunksCount}{2}");
            var formatPart3 = REAJetFormats.Instance.Formats.FirstOrDefault(f => f.Id == $"{Id}_{chunksCount}{3}");

            //use the largest part to check the length
            var formattedLength = FillPlaceHolders(tube, formatPart1.Format, custom2Data);
            // Filling part 1 with the whole custom text and subtracting that text's length leaves
            // the template's fixed length, and 255 minus it is the room for custom text. For
            // example, 55 fixed characters leave 200, so custom characters 0 to 199 go into part
            // 1.
            int customPart1Size = _telegramChunkSize - (formattedLength.Length - custom2Data.Length);

            var part1 = FillPlaceHolders(tube, formatPart1.Format, custom2Data.Substring(0, customPart1Size));
            Logger.Debug("GetFormattedMessage", $"message1:{part1}");
            returnValue.Add(Encoding.UTF8.GetBytes(part1));

            var part2 = FillPlaceHolders(tube, formatPart2.Format, custom2Data.Substring(customPart1Size));
            // Part 2 holds the custom text from customPart1Size onward, so this expression reduces
            // to part 2's fixed length. With 60 fixed characters, part 2 takes the next 195 custom
            // characters.
            int customPart2Size = _telegramChunkSize - (part2.Length - custom2Data.Length + customPart1Size);

            Logger.Debug("GetFormattedMessage", $"message2:{part2}");
            part2 = FillPlaceHolders(tube, formatPart2.Format, custom2Data.Substring(customPart1Size, customPart2Size));
            returnValue.Add(Encoding.UTF8.GetBytes(part2));

            // Part 3 takes whatever custom text remains after the first two slices.
            var part3 = FillPlaceHolders(tube, formatPart3.Format, custom2Data.Substring(customPart1Size + customPart2Size));
            Logger.Debug("GetFormattedMessage", $"message3:{part3}"); ;
            returnValue.Add(Encoding.UTF8.GetBytes(part3));
        }

        /// <summary>
        /// Two-part form of the same split, using templates "{Id}_21" and "{Id}_22": part 1 gets as
        /// much custom text as fits and part 2 gets the rest.
        /// </summary>
        private void Create2PartsMessage(Tube tube, string custom2Data, List<byte[]> returnValue, int chunksCount)
        {
            //GetSpecific Format
            var formatPart1 = REAJetFormats.Instance.Formats.FirstOrDefault(f => f.Id == $"{Id}_{chunksCount}{1}");
            var formatPart2 = REAJetFormats.Instance.Formats.FirstOrDefault(f => f.Id == $"{Id}_{chunksCount}{2}");

            //use the largest part to check the length
            var formattedLength = FillPlaceHolders(tube, formatPart1.Format, custom2Data);
            int customPart1Size = _telegramChunkSize - (formattedLength.Length - custom2Data.Length);

            var part1 = FillPlaceHolders(tube, formatPart1.Format, custom2Data.Substring(0, customPart1Size));
            Logger.Debug("GetFormattedMessage", $"message1:{part1}");
            returnValue.Add(Encoding.UTF8.GetBytes(part1));

            var part2 = FillPlaceHolders(tube, formatPart2.Format, custom2Data.Substring(customPart1Size));
            Logger.Debug("GetFormattedMessage", $"message2:{part2}");
            returnValue.Add(Encoding.UTF8.GetBytes(part2));
        }

        /// <summary>
        /// The overall length uses the "############.#0" pattern followed by its unit abbreviation.
        /// Print direction is always the name of PrintDirections.r.
        /// </summary>
        private string FillPlaceHolders(Tube tube, string format, string custom2Value)
        {
            var length = ((FieldOverallLength)tube.OverallLengthField).GetCustomFormattedValue("############.#0");
            var unit = tube.OverallLengthField.GetUnit().Abbreviation;
            // {URCshort} keeps the last five characters of the tube Id, so "ABC123456" becomes
            // "23456"; Ids of five characters or fewer stay whole.
            return ReplaceHexaForChar(format).Replace("[PRINT DIRECTION]", Enum.GetName(typeof(TelegramConfig.PrintDirections), TelegramConfig.PrintDirections.r))
                .Replace("[FONT]", TelegramConfig.Instance.CurrentFont.Value.ToString())
                .Replace("[DMSIZE]", TelegramConfig.DEFAULT_DATAMATRIXSIZE.ToString())
                .Replace("{URC}", tube.Id)
                .Replace("{URCshort}", tube.Id.Length <= 5 ? tube.Id : tube.Id.Substring(tube.Id.Length - 5))
                .Replace("{Custom1}", GetFieldValueByName(tube, "CustomField1"))
                .Replace("{Custom2}", custom2Value)
                .Replace("{OverallLength}", $"{length} {unit}");
        }

        /// <summary>
        /// Returns the formatted value of the one field with this alias, or an empty string when
        /// none matches; SingleOrDefault throws if two fields match.
        /// </summary>
        private string GetFieldValueByAlias(Tube tube, string alias)
        {
            var field = tube.Code.Fields.SingleOrDefault(x => x.Alias == alias);

            if (field == null)
                return string.Empty;

            return field.GetFormattedValue();
        }

        private string GetFieldValueByName(Tube tube, string name)
        {
            var field = tube.Code.Fields.SingleOrDefault(x => x.Name == name);

            if (field == null)
                return string.Empty;

            return field.GetFormattedValue();
        }

        /// <summary>
        /// Replaces each parenthesised hex code with the character for that code, then strips every
        /// parenthesis. For example, "A(41)B" becomes "A(A)B" and then "AAB". Each '(' needs a
        /// later ')' around valid hex, or Substring or Convert throws.
        /// </summary>
        private string ReplaceHexaForChar(string telegram)
        {
            int start = 0, length = 0;

            while (telegram.IndexOf('(', start) != -1)
            {
                start = telegram.IndexOf('(', start) + 1;
                length = telegram.IndexOf(')', start) - start;

                var hexaFound = telegram.Substring(start, length);

                var code = ConvertHexaToDecimal(hexaFound);
                var newValue = ConvertDecimalToCharValue(code);

                telegram = telegram.Remove(start, length).Insert(start, newValue.ToString());
                // Resumes the search just past the inserted character.
                start++;
            }

            return telegram.Replace("(", string.Empty).Replace(")", string.Empty);
        }

        private char ConvertDecimalToCharValue(int decimalValue)
        {
            return Convert.ToChar(decimalValue);
        }

        private int ConvertHexaToDecimal(string hexa)
        {
            return Convert.ToInt32(hexa, 16);
        }
        /// <summary>
        /// Maximum characters in one telegram, used both to count parts and to size the custom-text
        /// slices.
        /// </summary>
        private static int _telegramChunkSize = 255;
    }
}
