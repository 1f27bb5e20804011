using PdfCreator.Helpers.Enums;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Services;
using SkiaSharp;
using Syncfusion.Pdf.Graphics;

namespace PdfCreator.Helpers;

/// <summary>
/// Image files for PDF pages and for the editor. "Rotate" turns a photo upright by the
/// orientation its camera stored in it.
/// </summary>
public static class ImageHelper
{
    /// <summary>
    /// Writes an upright, scaled JPEG copy at the chosen quality in the cache and returns its path.
    /// </summary>
    public static string RotateScaleAndCompress(FileModel image, ImageConversionOptions options)
    {
        var path = FilePathService.CreateUniqueFile(FileDirectory.Cache, FileExtension.Jpg).FilePath;

        using var codec = SKCodec.Create(image.FilePath);
        using var bitmap = Draw(codec, options.Scale);
        Save(bitmap, path, SKEncodedImageFormat.Jpeg, options.Quality);

        return path;
    }

    /// <summary>
    /// Rewrites the file upright when its orientation says it is turned or mirrored.
    /// </summary>
    public static void Rotate(string path)
    {
        SKBitmap bitmap;
        SKEncodedImageFormat format;
        using (var codec = SKCodec.Create(path))
        {
            if (codec == null || codec.EncodedOrigin == SKEncodedOrigin.TopLeft)
                return;

            format = codec.EncodedFormat;
            bitmap = Draw(codec, 1);
        }

        using (bitmap)
            Save(bitmap, path, format, 100);
    }

    /// <summary>
    /// Fill stretches the image over the page; every other position fits it in the page with its
    /// own proportions.
    /// </summary>
    public static void GetSize(PdfBitmap bitmap, float pageWidth, float pageHeight, ImagePosition position, out float width, out float height)
    {
        if (position == ImagePosition.Fill)
        {
            width = pageWidth;
            height = pageHeight;
            return;
        }

        var scale = Math.Min(pageWidth / bitmap.Width, pageHeight / bitmap.Height);
        width = bitmap.Width * scale;
        height = bitmap.Height * scale;
    }

    /// <summary>
    /// Centred across the page; Top and Bottom put it at that edge, the others in the middle.
    /// </summary>
    public static PointF GetPosition(ImagePosition position, float pageWidth, float pageHeight, float width, float height)
    {
        var y = position switch
        {
            ImagePosition.Top => 0,
            ImagePosition.Bottom => pageHeight - height,
            _ => (pageHeight - height) / 2
        };

        return new PointF((pageWidth - width) / 2, y);
    }

    /// <summary>
    /// Saves the edited image, shrunk so no side is longer than the original's longer side (a
    /// quarter turn keeps its size), as a new PNG or JPEG file (as the original was); null when it
    /// can't be read.
    /// </summary>
    public static FileModel Resize(string originalPath, Stream editedImage, Size originalSize, FileDirectory directory)
    {
        using var codec = SKCodec.Create(editedImage);
        if (codec == null)
            return null;

        var isPng = Path.GetExtension(originalPath).Equals(".png", StringComparison.OrdinalIgnoreCase);
        var file = FilePathService.CreateUniqueFile(directory, isPng ? FileExtension.Png : FileExtension.Jpg);

        var scale = Math.Min(1, (float)(Math.Max(originalSize.Width, originalSize.Height) / Math.Max(codec.Info.Width, codec.Info.Height)));
        using var bitmap = Draw(codec, scale);
        Save(bitmap, file.FilePath, isPng ? SKEncodedImageFormat.Png : SKEncodedImageFormat.Jpeg, 100);

        return file;
    }

    /// <summary>
    /// Height over width, as the image is shown (upright).
    /// </summary>
    public static float GetRatio(string path)
    {
        using var codec = SKCodec.Create(path);
        var ratio = (float)codec.Info.Height / codec.Info.Width;

        return codec.EncodedOrigin >= SKEncodedOrigin.LeftTop ? 1 / ratio : ratio;
    }

    /// <summary>
    /// Decodes the image upright and scaled, on white where it is transparent.
    /// </summary>
    static SKBitmap Draw(SKCodec codec, float scale)
    {
        using var source = SKBitmap.Decode(codec);
        float w = source.Width, h = source.Height;

        // EXIF orientations 5 to 8 swap width and height.
        var turned = codec.EncodedOrigin >= SKEncodedOrigin.LeftTop;
        var bitmap = new SKBitmap(Math.Max(1, (int)((turned ? h : w) * scale)), Math.Max(1, (int)((turned ? w : h) * scale)));

        using var canvas = new SKCanvas(bitmap);
        canvas.Clear(SKColors.White);
        canvas.Scale(scale);
        canvas.Concat(codec.EncodedOrigin switch
        {
            SKEncodedOrigin.TopRight => new SKMatrix(-1, 0, w, 0, 1, 0, 0, 0, 1),
            SKEncodedOrigin.BottomRight => new SKMatrix(-1, 0, w, 0, -1, h, 0, 0, 1),
            SKEncodedOrigin.BottomLeft => new SKMatrix(1, 0, 0, 0, -1, h, 0, 0, 1),
            SKEncodedOrigin.LeftTop => new SKMatrix(0, 1, 0, 1, 0, 0, 0, 0, 1),
            SKEncodedOrigin.RightTop => new SKMatrix(0, -1, h, 1, 0, 0, 0, 0, 1),
            SKEncodedOrigin.RightBottom => new SKMatrix(0, -1, h, -1, 0, w, 0, 0, 1),
            SKEncodedOrigin.LeftBottom => new SKMatrix(0, 1, 0, -1, 0, w, 0, 0, 1),
            _ => SKMatrix.Identity
        });
        canvas.DrawBitmap(source, 0, 0);

        return bitmap;
    }

    /// <summary>
    /// Formats SkiaSharp can't write are saved as JPEG.
    /// </summary>
    static void Save(SKBitmap bitmap, string path, SKEncodedImageFormat format, int quality)
    {
        if (format is not (SKEncodedImageFormat.Png or SKEncodedImageFormat.Webp))
            format = SKEncodedImageFormat.Jpeg;

        using var data = bitmap.Encode(format, quality);
        using var stream = File.Create(path);
        data.SaveTo(stream);
    }
}
