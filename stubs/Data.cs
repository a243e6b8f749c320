// Stand-in for DevExpress (DevExpress.Data, DevExpress.Utils, DevExpress.Drawing): outside code that
// can't be had here. Small enums and value holders used by the designer code.
using System;
using System.Drawing;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public delegate void CustomSummaryExistEventHandler(object sender, CustomSummaryExistEventArgs e);
    public class CustomSummaryExistEventArgs : EventArgs
    {
        public CustomSummaryExistEventArgs(object item, int groupLevel) { Item = item; GroupLevel = groupLevel; }
        public object Item { get; }
        public int GroupLevel { get; }
        public bool Exists { get; set; } = true;
    }
}

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryDisplayType { Default, AbsoluteVariation, PercentVariation, PercentOfColumn, PercentOfRow, PercentOfColumnGrandTotal, PercentOfRowGrandTotal, PercentOfGrandTotal, RankInColumnSmallestToLargest, RankInColumnLargestToSmallest, RankInRowSmallestToLargest, RankInRowLargestToSmallest, Index }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
    /// <summary>Format holder (FormatString, FormatType).</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        /// <summary>Formats a value with FormatString, which may be "{0:...}" or a bare format such as "d" or "n2".</summary>
        public static string Format(object value, string format)
        {
            if (value == null) return "";
            if (string.IsNullOrEmpty(format)) return value.ToString();
            if (format.Contains("{0")) return string.Format(format, value);
            return value is IFormattable f ? f.ToString(format, null) : value.ToString();
        }
    }
}

namespace DevExpress.Drawing
{
    public enum DXDashStyle { Solid, Dash, Dot, DashDot, DashDotDot, Custom }
    [Flags] public enum DXFontStyle { Regular = 0, Bold = 1, Italic = 2, Underline = 4, Strikeout = 8 }
    public enum DXGraphicsUnit { World, Display, Pixel, Point, Inch, Document, Millimeter }
    public enum DXStringAlignment { Near, Center, Far }
    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }
        public string Name { get; }
        public object Value { get; }
    }
    public class DXFont
    {
        public DXFont(string name, float size, DXFontStyle style = DXFontStyle.Regular, DXGraphicsUnit unit = DXGraphicsUnit.Point, params DXFontAdditionalProperty[] additionalProperties)
        { Name = name; Size = size; Style = style; Unit = unit; }
        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        public static implicit operator DXFont(Font font) => font == null ? null : new DXFont(font.Name, font.SizeInPoints, (DXFontStyle)(int)font.Style);
    }
    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom, Letter, A3 = 8, A4 = 9, A5 = 11, A4Rotated = 55 }
}
