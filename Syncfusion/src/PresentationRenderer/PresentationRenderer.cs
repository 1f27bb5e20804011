namespace Syncfusion.PresentationRenderer
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using Syncfusion.Presentation;
    using Syncfusion.OfficeChart;
    using Syncfusion.Presentation.SlideToImageConverter;
    using Syncfusion.Presentation.Rendering;
    using Presentation = Syncfusion.Presentation;
    using Drawing;
    using Syncfusion.Presentation.Implementation;
    using DrawingColor = Syncfusion.Drawing.Color;
    using SizeF = Syncfusion.Drawing.SizeF;
    using Font = Syncfusion.Drawing.Font;
    using ChartToImageConverter;
    using Syncfusion.Pdf;
    using Syncfusion.Pdf.Graphics;
    using Syncfusion.Drawing.SkiaSharpHelper;
    using RectangleF = Syncfusion.Drawing.RectangleF;
    using Syncfusion.Presentation.Charts;
    using Skia = Syncfusion.Drawing.SkiaSharpHelper;

    #region IPresentationRenderer

    /// <summary>
    /// Converts slides and charts of a presentation into images.
    /// </summary>
    public class PresentationRenderer : IPresentationRenderer
    {
        #region Declaration

        IPresentationHelper m_presentationRendererHepler = null;

        /// <summary>
        /// Gets the helper used for text measurement and font handling.
        /// </summary>
        internal IPresentationHelper PresentationHelper
        {
            get
            {
                return m_presentationRendererHepler;
            }
        }

        /// <summary>
        /// The options used during Chart to image conversion.
        /// </summary>
        private ChartRenderingOptions m_exportChartImageOptions;

        /// <summary>
        /// Gets or sets the options for chart to image conversion.
        /// </summary>
        public ChartRenderingOptions ExportChartImageOptions
        {
            get
            {
                if (m_exportChartImageOptions == null)
                {
                    // The default options are created on the first get, with PNG format and Best
                    // scaling. Once a value is set, including null, that value is used until the
                    // next get finds null again.
                    m_exportChartImageOptions = new ChartRenderingOptions();
                    m_exportChartImageOptions.ImageFormat = OfficeChart.ExportImageFormat.Png;
                    m_exportChartImageOptions.ScalingMode = ScalingMode.Best;
                }
                return m_exportChartImageOptions;
            }
            set
            {
                m_exportChartImageOptions = value;
            }
        }

        /// <summary>
        /// The ChartToImage coverter to convert charts to image.
        /// </summary>
        private ChartToImageconverter m_ChartToImageconverter;

        /// <summary>
        /// Returns the instance of ChartToImageconverter.
        /// </summary>
        internal ChartToImageconverter ChartToImageconverter
        {
            get
            {
                // Created on first use and reused for every chart conversion made by this
                // renderer.
                if (m_ChartToImageconverter == null)
                    m_ChartToImageconverter = new ChartToImageconverter();
                return m_ChartToImageconverter;
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the renderer.
        /// </summary>
        public PresentationRenderer()
        {
            // The helper is created here, so PresentationHelper is not null after construction.
            m_presentationRendererHepler = new PresentationRendererHepler();
        }

        #endregion

        #region IPresentationRenderer Members

        /// <summary>
        /// Converts the slide to an image.
        /// </summary>
        /// <param name="slide">The slide to convert.</param>
        /// <param name="imageFormat">The format of the image.</param>
        /// <returns>The stream holding the image.</returns>
        public Stream ConvertToImage(ISlide slide, Presentation.ExportImageFormat imageFormat)
        {
            // A new converter is created for each slide.
            return new SlideToImageConverter().ConvertToImage(slide, imageFormat);
        }

        /// <summary>
        /// Convert the Chart to Image
        /// </summary>
        /// <param name="chart">The chart to convert.</param>
        /// <param name="outputStream">The stream to save the image.</param>
        internal void ConvertToImage(IOfficeChart chart, Stream outputStream)
        {
            //Convert chart based on charting dll
            ChartToImageconverter.SaveAsImage(chart, outputStream, ExportChartImageOptions);
        }

        /// <summary>
        /// Convert the Presentation Chart to Image
        /// </summary>
        /// <param name="chart">Specifies the chart that needs to be converted into an image</param>
        /// <param name="outputStream">The stream to save the image</param>
        public void ConvertToImage(IPresentationChart chart, Stream outputStream)
        {
            // This assumes the chart is a PresentationChart; any other implementation makes the
            // cast return null, and the call then throws NullReferenceException.
            ConvertToImage((chart as PresentationChart).GetChartImpl(), outputStream);
        }
        #endregion
    }

    /// <summary>
    /// Provides text measurement and font handling for rendering.
    /// </summary>
    class PresentationRendererHepler : IPresentationHelper
    {
        #region Feilds

        internal bool m_isSubstituteFontEnabled = false;

        private bool m_isPdfConversion = false;

        #endregion

        #region Properties

        internal override bool IsSubstituteFontEnabled
        {
            get
            {
                return m_isSubstituteFontEnabled;
            }
            set
            {
                m_isSubstituteFontEnabled = value;
            }
        }

        internal bool IsPdfConversion
        {
            get
            {
                return m_isPdfConversion;
            }
            set
            {
                m_isPdfConversion = value;
            }
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Measure the sizeof text.
        /// </summary>
        /// <param name="font">Specified the text font.</param>
        /// <param name="strValue">Specified the measure text.</param>
        /// <param name="fontSettings">Specified the font settings.</param>
        /// <returns>The size of the text.</returns>
        internal override SizeF MeasureString(Font font, string strValue, FontSettings fontSettings)
        {
            Skia.Graphics graphics = new RenderHelper().GetGraphics();
            // Measurements are made in points, the same unit the FontExtension metrics use below.
            graphics.PageUnit = Drawing.GraphicsUnit.Point;

            string text = strValue;
            // If we dont add padding string to trailing space.
            // we cant differentiate the strings -> hi and hi, in this case it will mereged into one and getting singe width for both.
            if (strValue.EndsWith("\n"))
            {
                // Trailing newlines collapse to exactly one, so "hi\n\n\n" is measured as "hi\n".
                text = strValue.TrimEnd(new char[1] { '\n' });
                text += "\n";
            }

            // This is null unless font substitution is enabled and a matching stream is
            // registered. The null is passed on to the fallback lookup and the measurement.
            Stream fontStream = GetFontStream(font, strValue, fontSettings);
            // For PDF output, the fallback font is resolved with the PDF font machinery so the
            // measured width matches the font the PDF will use.
            if (fontSettings.FallbackFonts.Count > 0 && IsPdfConversion)
            {
                // If any character takes more than one UTF-8 byte, the byte count exceeds the
                // character count and the PDF font is built as Unicode.
                bool isUnicode = System.Text.Encoding.UTF8.GetByteCount(text) == text.Length ? false : true;

                PDFRenderer renderer = new PDFRenderer();
                Stream fStream = null;
                //Fetch the font stream.
                //If the font is not available, create the stream from the font using fontextension class.
                if (fontStream == null)
                {
                    // When no substituted stream exists, the stream is taken from the installed
                    // font.
                    fStream = new FontExtension(font.FontFamilyName, font.Size, font.Style, font.Unit).FontStream;
                }
                else
                {
                    fStream = fontStream;
                }
                if (fStream != null && font != null)
                {
                    //Create PdfTrueTypeFont
                    PdfTrueTypeFont pdfFont = new PdfTrueTypeFont(fStream, font.Size, isUnicode, string.Empty, renderer.GetFontStyle(font.Style));
                    // Get the fallback font for size measure
                    PdfTrueTypeFont fallBackFont = renderer.GetFallbackFont(pdfFont, fontSettings.FallbackFonts, font, text, new PdfStringFormat(), isUnicode, false);
                    fStream = null;
                    // A fallback font is used only when it differs by name; the substituted stream
                    // is then dropped, so measurement uses the fallback font rather than the
                    // original stream.
                    if (pdfFont.Name != fallBackFont.Name)
                    {
                        font = new Font(fallBackFont.Name, font.Size, font.Style);
                        fontStream = null;
                    }
                }
            }
            else if (fontSettings.FallbackFonts.Count > 0)
            {
                GDIRenderer renderer = new GDIRenderer();
                //To find the available font in fallback fonts.
                font = renderer.GetFallbackFont(fontStream, font, text, fontSettings.FallbackFonts);
            }

            // MeasureTrailingSpaces keeps trailing spaces in the width. The last argument is true
            // only when not converting to PDF.
            Drawing.SizeF size = graphics.MeasureString(text, fontStream, font, new Drawing.StringFormat() { FormatFlags = Drawing.StringFormatFlags.MeasureTrailingSpaces }, !IsPdfConversion);
            FontExtension fontExtn = new FontExtension(font.FontFamilyName, font.Size, font.Style, Drawing.GraphicsUnit.Point);
            //Remove the trailing extra character.
            if (strValue.EndsWith("\n"))
            {
                // Only one trailing newline is removed before counting lines. Example: "a\nb\n"
                // becomes "a\nb", which gives 2 lines.
                strValue = strValue.Substring(0, strValue.Length - 1);
            }
            // The line count is the number of newlines plus one, and the returned height is the
            // measured height multiplied by that count.
            int line = strValue.Length - strValue.Replace("\n", "").Length + 1;
            return new Syncfusion.Drawing.SizeF(size.Width, size.Height * line);
        }

        internal Stream GetFontStream(Font font, string strValue, FontSettings fontSettings)
        {
            Stream fontStream = null;
            // A stream is looked up only when substitution is enabled and the installed font
            // resolves to a different font than the one requested, meaning the requested font is
            // not installed.
            if (IsSubstituteFontEnabled == true && GetFont(font.FontFamilyName, font.Size, font.Style) != font)
            {
                // A key of family plus style, for example "Arial_Bold", takes precedence over a
                // key with the family name alone.
                string fontNameWithFontStyle = font.FontFamilyName + "_" + font.Style.ToString();
                string fontName = font.FontFamilyName;
                if (fontSettings.FontStreams != null)//Check whether stream collection not null and contain any streams
                {
                    if (fontSettings.FontStreams.ContainsKey(fontNameWithFontStyle) || fontSettings.FontStreams.ContainsKey(fontName))
                    {
                        //Check whether the collection contains requested families with style
                        if (fontSettings.FontStreams.ContainsKey(fontNameWithFontStyle))
                        {
                            fontStream = fontSettings.FontStreams[fontNameWithFontStyle];
                        }
                        //Check whether the collection contains only requested families
                        else if (fontSettings.FontStreams.ContainsKey(fontName))
                        {
                            fontStream = fontSettings.FontStreams[fontName];
                        }
                        //It will be substituted font's stream only, if it has been contained in the dictionary
                        if (fontStream != null && fontStream.CanRead)
                        {
                            //Set the position to first
                            fontStream.Position = 0;
                            return fontStream;
                        }
                    }
                }
                // If the stream is unreadable, it is still returned here without being rewound.
                return fontStream;
            }
            return fontStream;
        }

        /// <summary>
        /// Gets the ascent of a font.
        /// </summary>
        /// <param name="font">The font to measure.</param>
        /// <returns>The ascent of the font.</returns>
        internal override float GetAscent(Font font)
        {
            FontExtension fontExtn = new FontExtension(font.FontFamilyName, (float)font.Size, font.Style, Drawing.GraphicsUnit.Point);
            if (IsPdfConversion)
            {
                // Ascent comes from the cell metrics for PDF output and from the absolute Skia
                // font metrics otherwise.
                return fontExtn.GetCellAscent(font.Style);
            }
            else
            {
                return Math.Abs(fontExtn.FontMetrics.Ascent);
            }
        }

        internal override float GetDescent(Font font)
        {
            FontExtension fontExtn = new FontExtension(font.FontFamilyName, (float)font.Size, font.Style, Drawing.GraphicsUnit.Point);
            if (IsPdfConversion)
            {
                // Both branches return half of the descent.
                return fontExtn.GetCellDescent(font.Style) / 2;
            }
            else
            {
                return Math.Abs(fontExtn.FontMetrics.Descent) / 2;
            }
        }

        /// <summary>
        /// Gets the height of a font.
        /// </summary>
        /// <param name="font">The font to measure.</param>
        /// <returns>The height of the font in points.</returns>
        internal override int GetFontHeight(Font font)
        {
            FontExtension fontExtn = new FontExtension(font.FontFamilyName, (float)font.Size, font.Style, Drawing.GraphicsUnit.Point);
            // The exact height is truncated toward zero; for example, 13.9 becomes 13.
            return (int)fontExtn.ExactHeight;
        }

        /// <summary>
        /// Gets corresponding font based on given font name and font size.
        /// </summary>
        /// <param name="fontName">The name of the font.</param>
        /// <param name="fontSize">The size of the font.</param>
        /// <param name="fontStyle">The style of the font.</param>
        /// <returns>The resolved font.</returns>
        internal override Font GetFont(string fontName, float fontSize, Drawing.FontStyle fontStyle)
        {
            FontExtension fontExtn = new FontExtension(fontName, fontSize, fontStyle, Drawing.GraphicsUnit.Point);
            // The returned family is the typeface that Skia actually resolved, which can differ
            // from fontName when that font is unavailable. GetFontStream relies on this difference
            // to detect substitution.
            return new Font(fontExtn.Typeface.FamilyName, fontSize, fontStyle);
        }

        internal override void MatrixTranslate(Drawing.Matrix matrix, float x, float y, Drawing.MatrixOrder matrixOrder)
        {
            Drawing.SkiaSharpHelper.Extension.Translate(matrix, x, y, matrixOrder);
        }

        internal override void MatrixMultiply(Drawing.Matrix matrix, Drawing.Matrix target, Drawing.MatrixOrder matrixOrder)
        {
            Drawing.SkiaSharpHelper.Extension.Multiply(matrix, target, matrixOrder);
        }

        internal override Font GetFont(Stream stream, string fontName, float fontSize, Drawing.FontStyle fontStyle)
        {
            FontExtension fontExtn = new FontExtension(stream, fontName, fontSize, fontStyle, Drawing.GraphicsUnit.Point);
            return new Font(fontExtn.Typeface.FamilyName, fontSize, fontStyle);
        }
        #endregion
    }

    #endregion
}
