/*
 * Exports a tally as an .xlsx workbook and a .ptr JSON file in a per-day folder, and can zip the
 * exports of several tallies. SaveFile loads the tubes, refreshes subassemblies when the tally is
 * flagged, and computes totals and header strings into instance fields. It then asks the current
 * export format for rows and passes them to WriteXlsx. WriteXlsx lays out the header cells and the
 * table through FlexCel, with ReplaceForKnownValue filling placeholders from those fields, so the
 * fields must be set before writing. CreateFileToSend and CompressFiles build on SaveFile, and
 * subclasses supply the app name and the tally type label.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using FlexCel.Core;
using FlexCel.XlsAdapter;
using PipeTracerShared.Local;
using PipeTracerShared.Model;
using PipeTracerShared.Model.Cloud.Excel;
using ExportFormat = PipeTracerShared.Model.ExportFormat;
using PipeTracerShared.Utilities;
using static PipeTracerShared.Model.Tally;

namespace PipeTracer.Droid.Local
{
	public abstract class FileWriter
	{
		private const string EXCEL_EXTENSION = ".xlsx";
		private const string PTR_EXTENSION = ".ptr";
		/// <summary>
		/// Maps a single column letter to its 1-based column number for cell names such as "C12";
		/// Init fills it.
		/// </summary>
		private Dictionary<string, int> _columns;
		/// <summary>
		/// Per-export state: every SaveFile call overwrites these fields, and ReplaceForKnownValue
		/// reads them while the workbook is written.
		/// </summary>
		private Totals _tallyTotals;
		private string _tallyTitle;
		private string _tallyOperation;
		private string _operationSequence;
		private string _geoLoc;
		private List<CData> _contextData;
		private string _tallyDate;
		private int _connectionStatus;
		/// <summary>
		/// Count of non-header tubes; WriteXlsx refuses to save when it differs from the export
		/// format's PipeCount.
		/// </summary>
		private int _totalTubesDB;

		protected abstract string GetAppName();
		protected abstract string GetTallyTypeName(string tallyType);

		public FileWriter() : base()
		{
			Init();
		}

		private void Init()
		{
			_columns = new Dictionary<string, int>
			{
				{ "A", 1 },
				{ "B", 2 },
				{ "C", 3 },
				{ "D", 4 },
				{ "E", 5 },
				{ "F", 6 },
				{ "G", 7 },
				{ "H", 8 },
				{ "I", 9 },
				{ "J", 10 },
				{ "K", 11 },
				{ "L", 12 },
				{ "M", 13 },
				{ "N", 14 },
				{ "O", 15 },
				{ "P", 16 },
				{ "Q", 17 },
				{ "R", 18 },
				{ "S", 19 },
				{ "T", 20 },
				{ "U", 21 },
				{ "V", 22 },
				{ "W", 23 },
				{ "X", 24 },
				{ "Y", 25 },
				{ "Z", 26 }
			};
		}

		/// <summary>
		/// The folder is named after the creation date in yyyyMMdd form under the app folder, so
		/// tallies created on the same day share a folder.
		/// </summary>
		private string GetDayFolderPath(DateTime date)
		{
			return Path.Combine(FileSystem.AppFolderPath, date.ToString("yyyyMMdd"));
		}

		/// <summary>
		/// Returns two paths: index 0 is the .xlsx workbook and index 1 the .ptr JSON export;
		/// callers rely on that order.
		/// </summary>
		public async System.Threading.Tasks.Task<string[]> SaveFile(Tally tally, string deviceId)
		{
			// Create folder if not exists
			var folder = GetDayFolderPath(tally.DateCreated);
			FileSystem.CreateDirectory(folder);

			// Compose filename path with Tally name
			var excelFileName = Path.Combine(folder, $"{GetTallyFileNameWithoutExtension(tally)}{EXCEL_EXTENSION}");

			var tubes = new List<Tube>();
			tubes = tally.GetTubes();

			// Counted again after a subassembly refresh, so the count matches the refreshed tube
			// list.
			this._totalTubesDB = tubes.Count(x => !x.IsStandHeader);

			tubes = await tally.LoadTubes(tubes);

			if (tally.TubesNeedUpdate == true)
			{
				await SubassemblyUtils.RefreshSubAssemblies(tally, tubes);

				this._totalTubesDB = tubes.Count(t => !t.IsStandHeader);
			}

			_tallyTotals = Tally.CalculateTotals(tubes);
			_tallyTitle = $"Tally # {tally.Name}";
			_tallyOperation = GetTallyTypeName(tally.Type);
			_operationSequence = $"{deviceId}-{tally.Name}";
			// The geolocation is taken from the first tube as "latitude,longitude"; an empty tally
			// gives an empty string.
			_geoLoc = tubes.Any() ? $"{tubes.First().Latitude},{tubes[0].Longitude}" : "";
			_contextData = tally.ContextData;
			_tallyDate = tally.DateCreated.ToString("yyyy-MM-dd HH:mm:ss");

			// A setting value of 1 switches the totals to comma decimals, so "1234.56" becomes
			// "1234,56". Only these header totals change; table cells are parsed separately.
			if (Settings.GetInt("EXCEL_DECIMAL_SEPARATOR") == 1)
			{
				_tallyTotals.OverallLength = _tallyTotals.OverallLength.Replace(".", ",");
				_tallyTotals.RunningLength = _tallyTotals.RunningLength.Replace(".", ",");
				_tallyTotals.Weight = _tallyTotals.Weight.Replace(".", ",");
			}

			var format = ExportFormats.Instance.Current;
			var rows = format.Export(tally, tubes, deviceId);
			// The workbook is written before the .ptr file, so if WriteXlsx throws, this call
			// creates no .ptr file.
			WriteXlsx(rows, excelFileName, format);

			return new string[] { excelFileName, CreateExportFile(folder, tally, tubes) };
		}

		private string GetTallyFileNameWithoutExtension(Tally tally)
		{
			// Running tallies add their type abbreviation, and a non-zero Version is added last:
			// name "T7" with Version 2 gives "T7-2", and with Version 0 stays "T7".
			var fileName = tally is TallyRunning ? $"{tally.Name}-{((TallyRunning)tally).GetTallyRunningTypeAbbreviattion()}" : tally.Name;
			if (tally.Version != 0)
			{
				fileName += $"-{tally.Version}";
			}
			return fileName;
		}

		private string CreateExportFile(string folder, Tally tally, List<Tube> tubes)
		{
			// Write operations
			var pathFile = Path.Combine(folder, $"{GetTallyFileNameWithoutExtension(tally)}{PTR_EXTENSION}");
			// File.CreateText overwrites an existing file, so exporting the same tally again
			// replaces its earlier .ptr file.
			using (var sw = File.CreateText(pathFile))
			{
				sw.Write(JsonParser.Instance.EncodeTally(tally, tubes));
				sw.Close();
			}

			return pathFile;
		}

		public async System.Threading.Tasks.Task<string> CreateFileToSend(Tally tally, string deviceId)
		{
			// An empty ATTACHMENTS setting is first stored as "0", which makes the workbook the
			// default. The values are "0" for the workbook path, "1" for the .ptr path and "2" for
			// a zip of both.
			if (Settings.GetString("ATTACHMENTS").Length == 0)
			{
				Settings.Put("ATTACHMENTS", "0");
			}

			if (Settings.GetString("ATTACHMENTS").Equals("2"))
			{
				List<Tally> tallys = new List<Tally>();
				tallys.Add(tally);
				return await CompressFiles(tallys, deviceId);
			}
			else
			{
				var files = await SaveFile(tally, deviceId);
				if (Settings.GetString("ATTACHMENTS").Equals("0"))
				{
					return files[0];
				}
				else if (Settings.GetString("ATTACHMENTS").Equals("1"))
				{
					return files[1];
				}
				else
				{
					// Any other value throws, but only after both files have been saved.
					throw new FileNotFoundException();
				}
			}
		}

		/// <summary>
		/// Each tally adds its workbook and its .ptr file, and the zip always goes to the same
		/// TallyList.zip path in the app folder.
		/// </summary>
		public async System.Threading.Tasks.Task<string> CompressFiles(List<Tally> tallys, string deviceId)
		{
			var files = new List<string>();
			foreach (Tally tally in tallys)
			{
				string[] tallyFiles = await SaveFile(tally, deviceId);
				files.Add(tallyFiles[0]);
				files.Add(tallyFiles[1]);
			}
			var zipFileName = Path.Combine(FileSystem.AppFolderPath, "TallyList.zip");
			ZipFiles.Zip(files, zipFileName);
			return zipFileName;
		}

		/// <summary>
		/// The header row adds the unit abbreviation in parentheses. Data cells carry an
		/// mso-number-format style: two decimals for values with units, "#" for other numbers, and
		/// "@" (text) for everything else.
		/// </summary>
		[System.Obsolete("WriteHtml2Xls is deprecated, please use WriteXlsx instead. In case of using this function, rename extension to .xls")]
		private string BuildRow(List<FormatDetail> row, bool header)
		{
			var tag = header ? "th" : "td";
			StringBuilder r = new StringBuilder("<tr>");
			foreach (FormatDetail col in row)
			{
				if (header)
				{
					var units = "";
					if (col.Units > 0)
					{
						var unit = UnitsSystems.Instance.Current.Find(col.Units);
						units = $" ({unit.Abbreviation})";
					}
					r.Append($"<{tag}>{col.Value + units}</{tag}>");
				}
				else
				{
					var format = "";
					if (col.Units > 0)
					{
						format = "td style='mso-number-format:\"\\#\\,\\#\\#0\\.00_ \\;\\[Red\\]\\-\\#\\,\\#\\#0\\.00\\ \";'";
					}
					else if (col.IsNumeric)
					{
						format = "td style='mso-number-format:\"\\#\";'";
					}
					else
					{
						format = "td style='mso-number-format:\"\\@\";'";
					}
					r.Append($"<{format}>{col.Value}</{tag}>");

				}
			}
			r.Append("</tr>");

			return r.ToString();
		}

		/// <summary>
		/// Only the first row is treated as the header; every later row is written as data.
		/// </summary>
		[System.Obsolete("WriteHtml2Xls is deprecated, please use WriteXlsx instead. In case of using this function, rename extension to .xls")]
		private void WriteHtml2Xls(List<List<FormatDetail>> rows, string fName)
		{
			List<FormatDetail> cols = null;
			using (StreamWriter sw = File.CreateText(fName))
			{
				// Write format
				sw.WriteLine("<table border=\"1\" cellspacing=\"1\">");

				// Write rows
				for (int i = 0; i < rows.Count; i++)
				{
					cols = rows[i];
					if (i == 0)
					{
						sw.WriteLine(BuildRow(cols, true));
					}
					else
					{
						sw.WriteLine(BuildRow(cols, false));
					}
				}

				sw.WriteLine("</table>");
				sw.Close();
			}
		}

		/// <summary>
		/// Applies every attribute group to the cell's current visible format and returns that same
		/// object, which callers then register with AddFormat.
		/// </summary>
		private TFlxFormat GetCellFormat(TFlxFormat tFlxFormat, Attributes attributes, string numericFormat = null)
		{
			SetBorders(tFlxFormat, attributes);
			SetBackground(tFlxFormat, attributes);
			SetTextStyle(tFlxFormat, attributes);
			SetHorizontalAlignment(tFlxFormat, attributes);
			SetVerticalAlignment(tFlxFormat, attributes);
			SetFormatCellNumber(tFlxFormat, attributes, numericFormat);
			return tFlxFormat;
		}

		private void SetFormatCellNumber(TFlxFormat tFlxFormat, Attributes attributes, string numericFormat)
		{
			// A null numeric format leaves the cell's existing number format untouched.
			if (numericFormat == null)
			{
				return;
			}

			tFlxFormat.Format = numericFormat;
		}
		private void SetVerticalAlignment(TFlxFormat tFlxFormat, Attributes attributes)
		{
			// An empty value keeps the existing alignment; an unrecognised non-empty value falls
			// back to Center.
			if (string.IsNullOrEmpty(attributes.VerticalAlignment))
			{
				return;
			}
			switch (attributes.VerticalAlignment)
			{
				case "top":
					tFlxFormat.VAlignment = TVFlxAlignment.Top;
					break;
				case "middle":
					tFlxFormat.VAlignment = TVFlxAlignment.Center;
					break;
				case "bottom":
					tFlxFormat.VAlignment = TVFlxAlignment.Bottom;
					break;
				default:
					tFlxFormat.VAlignment = TVFlxAlignment.Center;
					break;
			}
		}

		private void SetHorizontalAlignment(TFlxFormat tFlxFormat, Attributes attributes)
		{
			// An empty value keeps the existing alignment; an unrecognised value falls back to
			// Left.
			if (string.IsNullOrEmpty(attributes.HorizontalAlignment))
			{
				return;
			}
			switch (attributes.HorizontalAlignment)
			{
				case "left":
					tFlxFormat.HAlignment = THFlxAlignment.Left;
					break;
				case "center":
					tFlxFormat.HAlignment = THFlxAlignment.Center;
					break;
				case "right":
					tFlxFormat.HAlignment = THFlxAlignment.Right;
					break;
				default:
					tFlxFormat.HAlignment = THFlxAlignment.Left;
					break;
			}
		}

		private void SetTextStyle(TFlxFormat tFlxFormat, Attributes attributes)
		{
			tFlxFormat.WrapText = attributes.Wrap;
			if (!string.IsNullOrEmpty(attributes.TextColor))
			{
				// A leading "#" is stripped and the rest is parsed as hexadecimal; a value that is
				// not hex throws FormatException.
				tFlxFormat.Font.Color = TExcelColor.FromArgb(int.Parse(attributes.TextColor.Replace("#", ""), NumberStyles.AllowHexSpecifier));
			}
			if (attributes.FontSize != 0)
			{
				// Size20 receives the size multiplied by 20, so 11 becomes 220; a size of zero
				// leaves the font unchanged.
				tFlxFormat.Font.Size20 = attributes.FontSize * 20;
			}
			if (!string.IsNullOrEmpty(attributes.TextDecoration))
			{
				// Decorations are joined with "|", so "bold|italic" sets both styles; matching is
				// exact and case-sensitive.
				var styles = attributes.TextDecoration.Split('|');
				if (styles.Contains("underline"))
				{
					tFlxFormat.Font.Underline = TFlxUnderline.Single;
				}
				if (styles.Contains("bold"))
				{
					tFlxFormat.Font.Style |= TFlxFontStyles.Bold;
				}
				if (styles.Contains("italic"))
				{
					tFlxFormat.Font.Style |= TFlxFontStyles.Italic;
				}
			}
		}

		private void SetBackground(TFlxFormat tFlxFormat, Attributes attributes)
		{
			if (!string.IsNullOrEmpty(attributes.BackgroundColor))
			{
				tFlxFormat.FillPattern.Pattern = TFlxPatternStyle.Solid;
				tFlxFormat.FillPattern.FgColor = TExcelColor.FromArgb(int.Parse(attributes.BackgroundColor.Replace("#", ""), NumberStyles.AllowHexSpecifier));
			}
		}

		private void SetBorders(TFlxFormat tFlxFormat, Attributes attributes)
		{
			// A Border of "solid" makes all four sides thin with automatic color and ignores the
			// per-side attributes; only the exact word "solid" has any effect.
			if (!string.IsNullOrEmpty(attributes.Border) && attributes.Border.Equals("solid"))
			{
				tFlxFormat.Borders.SetAllBorders(TFlxBorderStyle.Thin, TExcelColor.Automatic);
			}
			else
			{
				if (!string.IsNullOrEmpty(attributes.BorderBottom) && attributes.BorderBottom.Equals("solid"))
				{
					tFlxFormat.Borders.Bottom.Style = TFlxBorderStyle.Thin;
				}

				if (!string.IsNullOrEmpty(attributes.BorderLeft) && attributes.BorderLeft.Equals("solid"))
				{
					tFlxFormat.Borders.Left.Style = TFlxBorderStyle.Thin;
				}

				if (!string.IsNullOrEmpty(attributes.BorderRight) && attributes.BorderRight.Equals("solid"))
				{
					tFlxFormat.Borders.Right.Style = TFlxBorderStyle.Thin;
				}

				if (!string.IsNullOrEmpty(attributes.BorderTop) && attributes.BorderTop.Equals("solid"))
				{
					tFlxFormat.Borders.Top.Style = TFlxBorderStyle.Thin;
				}
			}
		}

		/// <summary>
		/// Only single-letter columns A–Z are handled: "C12" gives {12, 3}, with the row first. A
		/// lowercase or unmapped first letter throws KeyNotFoundException, and a non-numeric
		/// remainder leaves the row at 0.
		/// </summary>
		private int[] ConvertCellNameToCoordinates(string cellName)
		{
			var column = _columns[cellName.Substring(0, 1)];
			int.TryParse(cellName.Substring(1), out var row);
			return new int[] { row, column };

		}
		private void WriteXlsx(List<List<FormatDetail>> rows, string fName, ExportFormat exportFormat)
		{

			var xlsFile = new XlsFile(1, true);
			xlsFile.ShowGridLines = exportFormat.Format.ShowGrids;

			// Write cabecera
			WriteHeader(xlsFile, exportFormat.Format.HeaderCells);

			// The table's top-left cell comes from the format: "B3" puts the title row at row 3,
			// starting in column 2.
			var initCell = ConvertCellNameToCoordinates(exportFormat.Format.Table.initCell);

			// Write rows
			WriteTable(xlsFile, rows, initCell[0], initCell[1], exportFormat.Format.Table);

			// Widths are applied to consecutive columns starting at column 1, each multiplied by
			// 45.
			for (int i = 0; i < exportFormat.Format.Widths.Count; i++)
			{
				xlsFile.SetColWidth(i + 1, exportFormat.Format.Widths[i] * 45);
			}
			try
			{
				// The tube count check runs after the sheet is built but before saving, so a
				// mismatch leaves no workbook on disk.
				if (_totalTubesDB != exportFormat.PipeCount)
				{
					throw new Exception("An unexpected error occurred, the tally could not be exported, please try again.");
				}
				xlsFile.Save(fName);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		private CData GetContextData(int position)
		{
			// Positions past the end of the list return an entry with an empty name and value, so
			// unused {CDNameN} and {CDN} placeholders become empty text.
			if (_contextData.Count > position)
			{
				return _contextData[position];
			}
			else
			{
				return new CData()
				{
					Name = "",
					Value = ""
				};
			}
		}

		private string ReplaceForKnownValue(string data)
		{
			// Only these fixed tokens are replaced, and only the first seven context-data entries
			// can be reached; text without any token is returned unchanged.
			return data.Replace("{OverallLength}", _tallyTotals.OverallLength)
				.Replace("{RunningLength}", _tallyTotals.RunningLength)
				.Replace("{Weight}", _tallyTotals.Weight)
				.Replace("{Count}", _tallyTotals.PipeCount)
				.Replace("{AppName}", GetAppName())
				.Replace("{Title}", _tallyTitle)
				.Replace("{Operation}", _tallyOperation)
				.Replace("{OperSequence}", _operationSequence)
				.Replace("{GeoLoc}", _geoLoc)
				.Replace("{CDName1}", GetContextData(0).Name)
				.Replace("{CDName2}", GetContextData(1).Name)
				.Replace("{CDName3}", GetContextData(2).Name)
				.Replace("{CDName4}", GetContextData(3).Name)
				.Replace("{CDName5}", GetContextData(4).Name)
				.Replace("{CDName6}", GetContextData(5).Name)
				.Replace("{CDName7}", GetContextData(6).Name)
				.Replace("{CD1}", GetContextData(0).Value)
				.Replace("{CD2}", GetContextData(1).Value)
				.Replace("{CD3}", GetContextData(2).Value)
				.Replace("{CD4}", GetContextData(3).Value)
				.Replace("{CD5}", GetContextData(4).Value)
				.Replace("{CD6}", GetContextData(5).Value)
				.Replace("{CD7}", GetContextData(6).Value)
				.Replace("{Date}", _tallyDate)
				.Replace("{TotalSurplus}", _tallyTotals.SurplusPipeCount);
		}

		private void WriteHeader(XlsFile xlsFile, List<HeaderCell> headerCells)
		{
			// For each header cell, placeholders are substituted, then its attributes are merged
			// onto the cell's current visible format and stored as a new format index.
			headerCells.ForEach(cell =>
			{
				var cellCoordinates = ConvertCellNameToCoordinates(cell.cell);
				xlsFile.SetCellValue(cellCoordinates[0], cellCoordinates[1], ReplaceForKnownValue(cell.text));
				xlsFile.SetCellFormat(cellCoordinates[0], cellCoordinates[1],
					xlsFile.AddFormat(GetCellFormat(xlsFile.GetCellVisibleFormatDef(cellCoordinates[0], cellCoordinates[1]), cell.attributes, null)));
			});

		}

		private void WriteTable(XlsFile xlsFile, List<List<FormatDetail>> rows, int initRow, int initCol, Table tableFormat)
		{
			List<FormatDetail> cols = null;
			FormatDetail col = null;
			for (int i = 0; i < rows.Count; i++)
			{
				cols = rows[i];
				for (int y = 0; y < cols.Count; y++)
				{
					col = cols[y];
					// Row 0 is the title row: its text gets placeholder substitution and the title
					// attributes.
					if (i == 0)
					{
						xlsFile.SetCellValue(i + initRow, y + initCol, ReplaceForKnownValue(col.Value));
						xlsFile.SetCellFormat(i + initRow, y + initCol,
							xlsFile.AddFormat(GetCellFormat(xlsFile.GetCellVisibleFormatDef(i + initRow, y + initCol), tableFormat.titleAttributes, null)));
					}
					else
					{
						string value = col.Value;
						string numericFormat = null;
						// Numeric columns are parsed with the invariant culture, so "1234.5" is
						// stored as a number while "1234,5" stays text. A custom num_format is
						// applied only to values that parsed.
						if (col.IsNumeric && decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal newValue))
						{
							xlsFile.SetCellValue(i + initRow, y + initCol, newValue);

							// The num_format entry is read only when CustomOperation is non-empty.
							if (!string.IsNullOrEmpty(col.CustomOperation) && col.CustomOperations.ContainsKey("num_format"))
							{
								numericFormat = col.CustomOperations["num_format"];
							}
						}
						else
						{
							xlsFile.SetCellValue(i + initRow, y + initCol, value);
						}
						xlsFile.SetCellFormat(i + initRow, y + initCol,
							xlsFile.AddFormat(GetCellFormat(xlsFile.GetCellVisibleFormatDef(i + initRow, y + initCol), tableFormat.dataAttributes, numericFormat)));
					}
				}
			}
		}
	}
}
