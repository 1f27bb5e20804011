// Stand-in for Syncfusion.Presentation.SlideToImageConverter: paints a slide's fills, pictures and text boxes with SkiaSharp, measuring text through the Syncfusion/src helper.
using System.IO;
using SkiaSharp;
using Syncfusion.Drawing;
using Syncfusion.Drawing.SkiaSharpHelper;
using Syncfusion.PresentationRenderer;

namespace Syncfusion.Presentation.SlideToImageConverter
{
    public class SlideToImageConverter
    {
        // Text box insets of PowerPoint's defaults: 0.1 inch at the sides, 0.05 inch at top and bottom.
        private const float InsetX = 7.2f, InsetY = 3.6f;
        private readonly PresentationRendererHepler _helper = new();
        private readonly FontSettings _fontSettings = new();

        public Stream ConvertToImage(ISlide slide, ExportImageFormat imageFormat)
        {
            var source = (Slide)slide;
            using var bitmap = new SKBitmap((int)System.Math.Ceiling(source.Width * source.Scale), (int)System.Math.Ceiling(source.Height * source.Scale));
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(SKColors.White);
                canvas.Scale(source.Scale);
                foreach (var item in source.Items)
                {
                    var rect = SKRect.Create(item.Bounds.X, item.Bounds.Y, item.Bounds.Width, item.Bounds.Height);
                    if (item.Fill is SKColor fill)
                        canvas.DrawRect(rect, new SKPaint { Color = fill });
                    if (item.Image != null)
                    {
                        using var image = SKImage.FromEncodedData(item.Image);
                        if (image != null)
                            canvas.DrawImage(image, rect, new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear));
                    }
                    DrawText(canvas, item);
                }
            }
            // imageFormat is never read, so the stream always holds a PNG; Syncfusion's converter
            // encodes in the format it is asked for.
            using var data = bitmap.Encode(SKEncodedImageFormat.Png, 100);
            return new MemoryStream(data.ToArray());
        }

        /// <summary>Each paragraph wraps at word breaks to the box's width, lines run down from the box's top.</summary>
        private void DrawText(SKCanvas canvas, SlideItem item)
        {
            float width = item.Bounds.Width - 2 * InsetX, y = item.Bounds.Y + InsetY;
            foreach (var paragraph in item.Paragraphs)
            {
                var line = new System.Collections.Generic.List<(string Text, TextRun Run, float Width)>();
                float lineWidth = 0, lineHeight = 0, ascent = 0;
                void Flush()
                {
                    float x = item.Bounds.X + InsetX + paragraph.Align switch
                    {
                        SKTextAlign.Center => (width - lineWidth) / 2,
                        SKTextAlign.Right => width - lineWidth,
                        _ => 0,
                    };
                    foreach (var (text, run, w) in line)
                    {
                        using var face = new FontExtension(run.Font.FontFamilyName, run.Font.Size, run.Font.Style, GraphicsUnit.Point);
                        canvas.DrawText(text, x, y + ascent, SKTextAlign.Left, face.Font, new SKPaint { Color = run.Color, IsAntialias = true });
                        x += w;
                    }
                    y += lineHeight;
                    line.Clear();
                    lineWidth = lineHeight = ascent = 0;
                }
                foreach (var run in paragraph.Runs)
                {
                    var height = _helper.MeasureString(run.Font, "Ag", _fontSettings).Height;
                    foreach (System.Text.RegularExpressions.Match word in System.Text.RegularExpressions.Regex.Matches(run.Text, @"\n|[^\s]+\s*|[ \t]+"))
                    {
                        if (word.Value == "\n")
                        {
                            lineHeight = System.Math.Max(lineHeight, height);
                            Flush();
                            continue;
                        }
                        float w = _helper.MeasureString(run.Font, word.Value, _fontSettings).Width;
                        if (lineWidth + w > width && line.Count > 0)
                            Flush();
                        line.Add((word.Value, run, w));
                        lineWidth += w;
                        lineHeight = System.Math.Max(lineHeight, height);
                        ascent = System.Math.Max(ascent, _helper.GetAscent(run.Font));
                    }
                }
                if (line.Count > 0 || paragraph.Runs.Count == 0)
                    Flush();
                if (paragraph.Runs.Count == 0)
                    y += 18 * 1.2f;
            }
        }
    }
}
