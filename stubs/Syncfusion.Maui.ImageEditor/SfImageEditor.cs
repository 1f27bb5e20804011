// Stand-in for Syncfusion.Maui.ImageEditor: SfImageEditor's edits done for real on SkiaSharp; nothing is drawn on a screen.
using SkiaSharp;

namespace Syncfusion.Maui.ImageEditor;

public enum ImageCropType { Custom, Original, Square }

public enum ImageFlipDirection { Horizontal, Vertical }

/// <summary>Effect values run from -1 to 1, 0 leaving the image as it is (blur: 0 to 1).</summary>
public enum ImageEffect { None, Brightness, Contrast, Hue, Saturation, Blur }

/// <summary>
/// Rotate and flip apply at once; a crop or effects wait for SaveEdits, or are dropped by CancelEdits.
/// Every applied edit can be undone. A custom crop rectangle is drawn by hand on a screen, which
/// there is not here, so a custom crop keeps the whole image.
/// </summary>
public class SfImageEditor : View
{
    ImageSource? source;
    SKBitmap? image;
    SKEncodedImageFormat format;
    readonly Stack<SKBitmap> undo = new();
    ImageCropType? pendingCrop;
    readonly Dictionary<ImageEffect, double> pendingEffects = new();

    /// <summary>A file image (the app gives a path); loads it and forgets earlier edits.</summary>
    public ImageSource? Source
    {
        get => source;
        set
        {
            source = value;
            undo.Clear();
            CancelEdits();
            using var codec = value is FileImageSource file ? SKCodec.Create(file.File) : null;
            image = codec is null ? null : Upright(SKBitmap.Decode(codec), codec.EncodedOrigin);
            format = codec?.EncodedFormat ?? SKEncodedImageFormat.Png;
            OriginalImageSize = image is null ? Size.Zero : new Size(image.Width, image.Height);
        }
    }

    public bool AllowZoom { get; set; } = true;

    public bool AutoGenerateToolbarItems { get; set; } = true;

    public bool ShowToolbar { get; set; } = true;

    /// <summary>Pixel size of the image as loaded (upright).</summary>
    public Size OriginalImageSize { get; private set; }

    public bool IsImageEdited => undo.Count > 0;

    /// <summary>Turns the image a quarter turn clockwise.</summary>
    public void Rotate() => Apply(b => Draw(b, b.Height, b.Width, c =>
    {
        c.Translate(b.Height, 0);
        c.RotateDegrees(90);
    }));

    public void Flip(ImageFlipDirection direction) => Apply(b => Draw(b, b.Width, b.Height, c =>
    {
        if (direction == ImageFlipDirection.Horizontal)
            c.Scale(-1, 1, b.Width / 2f, 0);
        else
            c.Scale(1, -1, 0, b.Height / 2f);
    }));

    public void Crop(ImageCropType cropType) => pendingCrop = cropType;

    /// <summary>Sets the value of one effect; effects add up until they are saved or cancelled.</summary>
    public void ImageEffect(ImageEffect effect, double value)
    {
        if (effect != ImageEditor.ImageEffect.None)
            pendingEffects[effect] = value;
    }

    public void SaveEdits()
    {
        if (pendingCrop is null && pendingEffects.Count == 0)
            return;

        var crop = pendingCrop;
        var effects = pendingEffects.ToList();
        CancelEdits();
        Apply(b =>
        {
            if (crop is ImageCropType type)
                b = CropTo(b, type);
            foreach (var (effect, value) in effects)
                b = ApplyEffect(b, effect, (float)value);
            return b;
        });
    }

    public void CancelEdits()
    {
        pendingCrop = null;
        pendingEffects.Clear();
    }

    public void Undo()
    {
        if (undo.Count > 0)
            image = undo.Pop();
    }

    /// <summary>The image with its applied edits, in the format it was loaded in (PNG if Skia can't write that one).</summary>
    public Task<Stream> GetImageStream()
    {
        if (image is null)
            throw new InvalidOperationException("No image is loaded.");

        var encodeAs = format is SKEncodedImageFormat.Jpeg or SKEncodedImageFormat.Webp ? format : SKEncodedImageFormat.Png;
        using var data = image.Encode(encodeAs, 100);
        return Task.FromResult<Stream>(new MemoryStream(data.ToArray()));
    }

    void Apply(Func<SKBitmap, SKBitmap> edit)
    {
        if (image is null)
            return;

        undo.Push(image);
        image = edit(image);
    }

    static SKBitmap Draw(SKBitmap source, int width, int height, Action<SKCanvas>? transform, SKPaint? paint = null)
    {
        var result = new SKBitmap(width, height, source.AlphaType == SKAlphaType.Opaque);
        using var canvas = new SKCanvas(result);
        transform?.Invoke(canvas);
        canvas.DrawBitmap(source, 0, 0, paint);
        return result;
    }

    /// <summary>A photo turned upright by its EXIF orientation, as a screen shows it.</summary>
    static SKBitmap Upright(SKBitmap b, SKEncodedOrigin origin)
    {
        if (origin == SKEncodedOrigin.TopLeft)
            return b;

        // Orientations 5 to 8 swap width and height.
        bool turned = origin >= SKEncodedOrigin.LeftTop;
        float w = b.Width, h = b.Height;
        return Draw(b, turned ? b.Height : b.Width, turned ? b.Width : b.Height, c => c.Concat(origin switch
        {
            SKEncodedOrigin.TopRight => new SKMatrix(-1, 0, w, 0, 1, 0, 0, 0, 1),
            SKEncodedOrigin.BottomRight => new SKMatrix(-1, 0, w, 0, -1, h, 0, 0, 1),
            SKEncodedOrigin.BottomLeft => new SKMatrix(1, 0, 0, 0, -1, h, 0, 0, 1),
            SKEncodedOrigin.LeftTop => new SKMatrix(0, 1, 0, 1, 0, 0, 0, 0, 1),
            SKEncodedOrigin.RightTop => new SKMatrix(0, -1, h, 1, 0, 0, 0, 0, 1),
            SKEncodedOrigin.RightBottom => new SKMatrix(0, -1, h, -1, 0, w, 0, 0, 1),
            _ => new SKMatrix(0, 1, 0, -1, 0, w, 0, 0, 1), // LeftBottom
        }));
    }

    /// <summary>The largest centred part of the image that is square, or has the loaded image's proportions.</summary>
    SKBitmap CropTo(SKBitmap b, ImageCropType type)
    {
        if (type == ImageCropType.Custom)
            return b;

        double ratio = type == ImageCropType.Square ? 1 : OriginalImageSize.Width / OriginalImageSize.Height;
        int width = b.Width, height = b.Height;
        if (width > height * ratio)
            width = (int)Math.Round(height * ratio);
        else
            height = (int)Math.Round(width / ratio);

        return Draw(b, width, height, c => c.Translate(-(b.Width - width) / 2, -(b.Height - height) / 2));
    }

    static SKBitmap ApplyEffect(SKBitmap b, ImageEffect effect, float v)
    {
        using var paint = new SKPaint();
        if (effect == ImageEditor.ImageEffect.Blur)
        {
            float sigma = Math.Max(0, v) * Math.Min(b.Width, b.Height) / 50f;
            paint.ImageFilter = SKImageFilter.CreateBlur(sigma, sigma, SKShaderTileMode.Clamp);
        }
        else
        {
            paint.ColorFilter = SKColorFilter.CreateColorMatrix(ColorMatrix(effect, v));
        }
        return Draw(b, b.Width, b.Height, null, paint);
    }

    /// <summary>A 4x5 colour matrix; Skia takes its last column in the 0..1 range.</summary>
    static float[] ColorMatrix(ImageEffect effect, float v)
    {
        // Luminance weights, also used by the hue turn below.
        const float r = 0.213f, g = 0.715f, bl = 0.072f;
        float[] m;
        float offset = 0;
        switch (effect)
        {
            case ImageEditor.ImageEffect.Brightness:
                m = [1, 0, 0, 0, 1, 0, 0, 0, 1];
                offset = v;
                break;
            case ImageEditor.ImageEffect.Contrast:
                float c = 1 + v;
                m = [c, 0, 0, 0, c, 0, 0, 0, c];
                offset = (1 - c) / 2;
                break;
            case ImageEditor.ImageEffect.Saturation:
                float s = 1 + v;
                m = [r + (1 - r) * s, g - g * s, bl - bl * s,
                     r - r * s, g + (1 - g) * s, bl - bl * s,
                     r - r * s, g - g * s, bl + (1 - bl) * s];
                break;
            default: // Hue: -1..1 turns the colours through -180..180 degrees.
                double a = v * Math.PI;
                float cos = (float)Math.Cos(a), sin = (float)Math.Sin(a);
                m = [r + cos * (1 - r) - sin * r, g - cos * g - sin * g, bl - cos * bl + sin * (1 - bl),
                     r - cos * r + sin * 0.143f, g + cos * (1 - g) + sin * 0.140f, bl - cos * bl - sin * 0.283f,
                     r - cos * r - sin * (1 - r), g - cos * g + sin * g, bl + cos * (1 - bl) + sin * bl];
                break;
        }
        return [m[0], m[1], m[2], 0, offset,
                m[3], m[4], m[5], 0, offset,
                m[6], m[7], m[8], 0, offset,
                0, 0, 0, 1, 0];
    }
}
