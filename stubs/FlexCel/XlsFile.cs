// Stand-in for FlexCel.XlsAdapter.XlsFile: keeps cells, formats and column widths of one sheet and saves them as .xlsx through ClosedXML.
using System.Collections.Generic;
using ClosedXML.Excel;
using FlexCel.Core;

namespace FlexCel.XlsAdapter
{
    public class XlsFile
    {
        private readonly List<TFlxFormat> _formats = new List<TFlxFormat> { new TFlxFormat() };
        private readonly Dictionary<(int Row, int Col), object> _values = new Dictionary<(int, int), object>();
        private readonly Dictionary<(int Row, int Col), int> _cellFormats = new Dictionary<(int, int), int>();
        private readonly Dictionary<int, int> _colWidths = new Dictionary<int, int>();

        /// <summary>
        /// Both arguments are ignored, and Save always writes a single sheet named Sheet1. FlexCel
        /// creates a new workbook with the requested number of sheets.
        /// </summary>
        public XlsFile(int sheetCount, bool forceCreate)
        {
        }

        public bool ShowGridLines { get; set; } = true;

        // Width in 1/256 of the width of a "0".
        public void SetColWidth(int col, int width) => _colWidths[col] = width;

        public void SetCellValue(int row, int col, object value) => _values[(row, col)] = value;

        public int AddFormat(TFlxFormat format)
        {
            // Each call appends a copy and returns a new index, even for a format already added.
            // FlexCel returns the existing index when an identical format is already in its list.
            _formats.Add(format.Clone());
            return _formats.Count - 1;
        }

        public void SetCellFormat(int row, int col, int xf) => _cellFormats[(row, col)] = xf;

        public TFlxFormat GetCellVisibleFormatDef(int row, int col)
        {
            return _formats[_cellFormats.TryGetValue((row, col), out int xf) ? xf : 0].Clone();
        }

        public void Save(string fileName)
        {
            using (var workbook = new XLWorkbook())
            {
                var sheet = workbook.Worksheets.Add("Sheet1");
                sheet.ShowGridLines = ShowGridLines;
                foreach (var width in _colWidths)
                    sheet.Column(width.Key).Width = width.Value / 256.0;

                var cells = new HashSet<(int, int)>(_values.Keys);
                cells.UnionWith(_cellFormats.Keys);
                foreach (var key in cells)
                {
                    var cell = sheet.Cell(key.Item1, key.Item2);
                    if (_values.TryGetValue(key, out object value))
                        SetValue(cell, value);
                    if (_cellFormats.TryGetValue(key, out int xf))
                        ApplyFormat(cell.Style, _formats[xf]);
                }
                workbook.SaveAs(fileName);
            }
        }

        private static void SetValue(IXLCell cell, object value)
        {
            switch (value)
            {
                case null: break;
                case decimal d: cell.Value = d; break;
                case double d: cell.Value = d; break;
                case int i: cell.Value = i; break;
                case bool b: cell.Value = b; break;
                case System.DateTime t: cell.Value = t; break;
                default: cell.Value = value.ToString(); break;
            }
        }

        private static void ApplyFormat(IXLStyle style, TFlxFormat format)
        {
            if (!string.IsNullOrEmpty(format.Format))
                style.NumberFormat.Format = format.Format;
            style.Alignment.WrapText = format.WrapText;
            style.Alignment.Vertical = format.VAlignment switch
            {
                TVFlxAlignment.Top => XLAlignmentVerticalValues.Top,
                TVFlxAlignment.Center => XLAlignmentVerticalValues.Center,
                _ => XLAlignmentVerticalValues.Bottom
            };
            style.Alignment.Horizontal = format.HAlignment switch
            {
                THFlxAlignment.Left => XLAlignmentHorizontalValues.Left,
                THFlxAlignment.Center => XLAlignmentHorizontalValues.Center,
                THFlxAlignment.Right => XLAlignmentHorizontalValues.Right,
                _ => XLAlignmentHorizontalValues.General
            };

            style.Font.FontName = format.Font.Name;
            style.Font.FontSize = format.Font.Size20 / 20.0;
            style.Font.Bold = format.Font.Style.HasFlag(TFlxFontStyles.Bold);
            style.Font.Italic = format.Font.Style.HasFlag(TFlxFontStyles.Italic);
            style.Font.Strikethrough = format.Font.Style.HasFlag(TFlxFontStyles.StrikeOut);
            style.Font.Underline = format.Font.Underline == TFlxUnderline.Single ? XLFontUnderlineValues.Single
                : format.Font.Underline == TFlxUnderline.Double ? XLFontUnderlineValues.Double : XLFontUnderlineValues.None;
            if (!format.Font.Color.IsAutomatic)
                style.Font.FontColor = ToColor(format.Font.Color);

            if (format.FillPattern.Pattern == TFlxPatternStyle.Solid)
            {
                style.Fill.PatternType = XLFillPatternValues.Solid;
                style.Fill.BackgroundColor = ToColor(format.FillPattern.FgColor);
            }

            style.Border.LeftBorder = ToBorder(format.Borders.Left.Style);
            style.Border.RightBorder = ToBorder(format.Borders.Right.Style);
            style.Border.TopBorder = ToBorder(format.Borders.Top.Style);
            style.Border.BottomBorder = ToBorder(format.Borders.Bottom.Style);
        }

        private static XLBorderStyleValues ToBorder(TFlxBorderStyle style)
        {
            return style == TFlxBorderStyle.Thin ? XLBorderStyleValues.Thin : XLBorderStyleValues.None;
        }

        // A color given as RRGGBB (no alpha byte) is opaque.
        private static XLColor ToColor(TExcelColor color)
        {
            if (color.IsAutomatic)
                return XLColor.Black;
            int argb = color.Argb;
            if (((uint)argb >> 24) == 0)
                argb |= unchecked((int)0xFF000000);
            return XLColor.FromArgb(argb);
        }
    }
}
