// Stand-in for ZXing.Net.Maui.Controls: BarcodeGeneratorView holding a real QR image (ZXing.Net encodes, SkiaSharp writes the PNG), and UseBarcodeReader.
using SkiaSharp;

namespace ZXing.Net.Maui.Controls
{
    public enum BarcodeFormat { QrCode }

    public class BarcodeGeneratorView : View
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(string), typeof(BarcodeGeneratorView));
        public static readonly BindableProperty FormatProperty = BindableProperty.Create(nameof(Format), typeof(BarcodeFormat), typeof(BarcodeGeneratorView), BarcodeFormat.QrCode);
        public static readonly BindableProperty ForegroundColorProperty = BindableProperty.Create(nameof(ForegroundColor), typeof(Color), typeof(BarcodeGeneratorView), Colors.Black);

        public BarcodeGeneratorView() => BackgroundColor = Colors.White;

        public string? Value { get => (string?)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }
        public BarcodeFormat Format { get => (BarcodeFormat)GetValue(FormatProperty); set => SetValue(FormatProperty, value); }
        public Color ForegroundColor { get => (Color)GetValue(ForegroundColorProperty); set => SetValue(ForegroundColorProperty, value); }

        /// <summary>The QR code as PNG, at the requested size (150 when none); null while Value is empty.</summary>
        public byte[]? Png { get; private set; }

        protected override void OnPropertyChanged(string? propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName is nameof(Value) or nameof(Format) or nameof(ForegroundColor) or nameof(BackgroundColor) or nameof(WidthRequest) or nameof(HeightRequest))
                Png = string.IsNullOrEmpty(Value) ? null : Render();
        }

        byte[] Render()
        {
            int width = WidthRequest > 0 ? (int)WidthRequest : 150, height = HeightRequest > 0 ? (int)HeightRequest : 150;
            var hints = new Dictionary<EncodeHintType, object> { [EncodeHintType.CHARACTER_SET] = "UTF-8" };
            // Format is never read: every value gives a QR code, unlike the library, which encodes
            // the chosen format.
            var matrix = new global::ZXing.QrCode.QRCodeWriter().encode(Value, global::ZXing.BarcodeFormat.QR_CODE, width, height, hints);
            SKColor fore = ToSk(ForegroundColor), back = ToSk(BackgroundColor ?? Colors.White);
            using var bitmap = new SKBitmap(matrix.Width, matrix.Height);
            for (int y = 0; y < matrix.Height; y++)
                for (int x = 0; x < matrix.Width; x++)
                    bitmap.SetPixel(x, y, matrix[x, y] ? fore : back);
            using var image = SKImage.FromBitmap(bitmap);
            using var data = image.Encode(SKEncodedImageFormat.Png, 100);
            return data.ToArray();
        }

        static SKColor ToSk(Color c)
        {
            c.ToRgba(out byte r, out byte g, out byte b, out byte a);
            return new SKColor(r, g, b, a);
        }
    }

    public static class AppBuilderExtensions
    {
        /// <summary>
        /// Returns the builder unchanged, whereas the library registers its camera and generator
        /// view handlers here.
        /// </summary>
        public static MauiAppBuilder UseBarcodeReader(this MauiAppBuilder builder) => builder;
    }
}
