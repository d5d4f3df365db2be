/*
 * Splits text lines into cells, accepting both ',' and ';' as separators, with double-quoted cells
 * where a doubled quote stands for one quote. A CsvRow is meant to be reused across ReadRow calls:
 * its cells are overwritten in place, extra ones are trimmed, and it keeps the raw line in
 * LineText.
 */
namespace PipeTracerShared.Utils
{
    using System.Collections.Generic;
    using System.Linq;

    public class CsvRow : List<string>
    {
        public string LineText { get; set; }
    }

    public class CsvFileReader : System.IO.StreamReader
    {
        public CsvFileReader(System.IO.Stream stream)
            : base(stream)
        {
        }
        public CsvFileReader(string filename)
            : base(filename)
        {
        }

        /// <summary>
        /// Returns false at the end of the stream and also on an empty line, so a blank line ends a
        /// read loop just as the end of the file does.
        /// </summary>
        public bool ReadRow(CsvRow row)
        {
            row.LineText = ReadLine();
            if (string.IsNullOrEmpty(row.LineText))
                return false;

            int index = 0;
            int rowIndex = 0;
            while (index < row.LineText.Length)
            {
                // Read next column  
                string cell;
                if (row.LineText[index] == '"')
                {
                    index++;
                    var from = index;

                    // Search for terminating double quote  
                    while (index < row.LineText.Length)
                    {
                        if (row.LineText[index] == '"')
                        {
                            // Is it a double double quote?  
                            index++;
                            // A quote followed by another quote is an escape and scanning goes on;
                            // a single quote ends the cell. For example, "a""b",c gives the cells
                            // a"b and c.
                            if (index >= row.LineText.Length || row.LineText[index] != '"')
                            {
                                index--;
                                break;
                            }
                        }
                        index++;
                    }

                    // With no closing quote, the cell runs to the end of the line.
                    cell = row.LineText.Substring(from, index - from);
                    cell = cell.Replace("\"\"", "\"");

                }
                else
                {
                    var from = index;
                    while (index < row.LineText.Length && row.LineText[index] != ';' && row.LineText[index] != ',')
                        index++;

                    cell = row.LineText.Substring(from, index - from);
                }

                if (rowIndex < row.Count)
                    row[rowIndex] = cell;
                else
                    row.Add(cell);
                rowIndex++;

                // Skips any characters between a closing quote and the next separator, then steps
                // past the separator itself.
                while (index < row.LineText.Length && row.LineText[index] != ';' && row.LineText[index] != ',')
                    index++;
                if (index < row.LineText.Length)
                    index++;
            }

            // Drops cells left over from a longer previous row.
            while (row.Count > rowIndex)
                row.RemoveAt(rowIndex);

            // A trailing separator adds no empty cell: "a," gives one cell, because the loop stops
            // at the end of the line.
            return row.Count > 0;
        }
    }
}
