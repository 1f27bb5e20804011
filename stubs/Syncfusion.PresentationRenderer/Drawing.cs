// Stand-in for the part of Syncfusion.Drawing that only the Syncfusion/src files use: fonts, string formats and matrices.
using System;
using SkiaSharp;

namespace Syncfusion.Drawing
{
    /// <summary>
    /// Font.Unit always gives Point here.
    /// </summary>
    public class Font
    {
        public Font(string familyName, float size, FontStyle style)
        {
            FontFamilyName = familyName;
            Size = size;
            Style = style;
        }

        public string FontFamilyName { get; }
        public float Size { get; }
        public FontStyle Style { get; }
        public GraphicsUnit Unit => GraphicsUnit.Point;
    }

    [Flags]
    public enum FontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8,
    }

    public enum GraphicsUnit
    {
        Point,
    }

    public class StringFormat
    {
        public StringFormatFlags FormatFlags { get; set; }
    }

    [Flags]
    public enum StringFormatFlags
    {
        MeasureTrailingSpaces = 2048,
    }

    public class Matrix
    {
        internal SKMatrix Value = SKMatrix.Identity;
    }

    public enum MatrixOrder
    {
        Prepend,
        Append,
    }
}
