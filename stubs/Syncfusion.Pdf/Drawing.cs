// Stand-in for Syncfusion.Drawing (Color, PointF, SizeF, RectangleF) as the app and the Syncfusion/src files use them.
namespace Syncfusion.Drawing
{
    public struct Color
    {
        /// <summary>
        /// Only FromArgb and the four channels are offered here; the library's Color gives A, R, G
        /// and B as public read-only properties, which are internal fields in this stub.
        /// </summary>
        internal byte A, R, G, B;

        public static Color FromArgb(int alpha, int red, int green, int blue)
            => new Color { A = (byte)alpha, R = (byte)red, G = (byte)green, B = (byte)blue };
    }

    public struct PointF
    {
        public PointF(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public struct SizeF
    {
        public SizeF(float width, float height) { Width = width; Height = height; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public struct RectangleF
    {
        public RectangleF(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Right => X + Width;
        public float Bottom => Y + Height;
    }
}
