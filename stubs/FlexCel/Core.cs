// Stand-in for FlexCel.Core: the cell format types that FileWriter fills in; XlsFile turns them into ClosedXML styles.
using System;

namespace FlexCel.Core
{
    public enum TVFlxAlignment { General, Top, Center, Bottom }

    public enum THFlxAlignment { General, Left, Center, Right }

    public enum TFlxUnderline { None, Single, Double }

    [Flags]
    public enum TFlxFontStyles { None = 0, Bold = 1, Italic = 2, StrikeOut = 4 }

    public enum TFlxPatternStyle { None, Solid }

    /// <summary>
    /// FlexCel's border and fill enums have many more styles, such as medium, thick and dashed
    /// borders and patterned fills. Only these two values each are defined here, and XlsFile maps
    /// nothing else.
    /// </summary>
    public enum TFlxBorderStyle { None, Thin }

    public struct TExcelColor : IEquatable<TExcelColor>
    {
        public bool IsAutomatic { get; private set; }
        public int Argb { get; private set; }

        public static TExcelColor Automatic => new TExcelColor { IsAutomatic = true };

        public static TExcelColor FromArgb(int argb) => new TExcelColor { Argb = argb };

        public bool Equals(TExcelColor other) => IsAutomatic == other.IsAutomatic && Argb == other.Argb;
    }

    public class TFlxFont
    {
        public string Name = "Calibri";
        public int Size20 = 220;
        public TExcelColor Color = TExcelColor.Automatic;
        public TFlxUnderline Underline;
        public TFlxFontStyles Style;

        public TFlxFont Clone() => (TFlxFont)MemberwiseClone();
    }

    public class TFlxFillPattern
    {
        public TFlxPatternStyle Pattern;
        public TExcelColor FgColor = TExcelColor.Automatic;

        public TFlxFillPattern Clone() => (TFlxFillPattern)MemberwiseClone();
    }

    public class TFlxOneBorder
    {
        public TFlxBorderStyle Style;
        public TExcelColor Color = TExcelColor.Automatic;

        public TFlxOneBorder Clone() => (TFlxOneBorder)MemberwiseClone();
    }

    public class TFlxBorders
    {
        public TFlxOneBorder Left = new TFlxOneBorder();
        public TFlxOneBorder Right = new TFlxOneBorder();
        public TFlxOneBorder Top = new TFlxOneBorder();
        public TFlxOneBorder Bottom = new TFlxOneBorder();

        public void SetAllBorders(TFlxBorderStyle style, TExcelColor color)
        {
            foreach (var border in new[] { Left, Right, Top, Bottom })
            {
                border.Style = style;
                border.Color = color;
            }
        }

        public TFlxBorders Clone() => new TFlxBorders { Left = Left.Clone(), Right = Right.Clone(), Top = Top.Clone(), Bottom = Bottom.Clone() };
    }

    public class TFlxFormat
    {
        public string Format = "";
        public TVFlxAlignment VAlignment;
        public THFlxAlignment HAlignment;
        public bool WrapText;
        public TFlxFont Font = new TFlxFont();
        public TFlxFillPattern FillPattern = new TFlxFillPattern();
        public TFlxBorders Borders = new TFlxBorders();

        public TFlxFormat Clone()
        {
            var copy = (TFlxFormat)MemberwiseClone();
            copy.Font = Font.Clone();
            copy.FillPattern = FillPattern.Clone();
            copy.Borders = Borders.Clone();
            return copy;
        }
    }
}
