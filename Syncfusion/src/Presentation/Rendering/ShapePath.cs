namespace Syncfusion.Presentation.Rendering
{
    using Syncfusion.Drawing;
    using System.Collections.Generic;
    using Syncfusion.Office;
    using Syncfusion.Presentation;
    using Skia = Syncfusion.Drawing.SkiaSharpHelper;

    /// <summary>
    /// This ShapePath is responsible for generate the graphical path rendering for line shapes based on their formula values.
    /// Handles rendering logic for annotation/callout shapes such as lines, borders, and accent bars.
    /// </summary>
    internal partial class ShapePath
    {
        /// <summary>
        /// This method will return GraphicsPath of  LineCallout3AccentBar shape.
        /// </summary>
        /// <returns>Graphics path of the shape.</returns>
        internal Skia.GraphicsPath GetLineCallout3AccentBarPath()
        {
            // Formula values are offsets relative to the shape's top-left corner, so each point
            // below adds them to _rectBounds.X or _rectBounds.Y.
            Dictionary<string, float> values = _formulaValues.ParseShapeFormula(AutoShapeType.LineCallout3AccentBar);

            Skia.GraphicsPath graphicsPath = new Skia.GraphicsPath();
            PointF[] points = new PointF[4];
            points[0] = new PointF(_rectBounds.X, _rectBounds.Y);
            points[1] = new PointF(_rectBounds.Right, _rectBounds.Y);
            points[2] = new PointF(_rectBounds.Right, _rectBounds.Bottom);
            points[3] = new PointF(_rectBounds.X, _rectBounds.Bottom);
            // The first figure is the closed bounding rectangle, drawn before the callout lines so
            // that it is always the first figure of the path.
            graphicsPath.AddLines(points);
            graphicsPath.CloseFigure();

            // The array is reused for all six callout points; the leader segments below share
            // their end points through it (points[3] and points[4]).
            points = new PointF[6];
            // The accent bar is a vertical line at x1 that runs the full height of the bounds,
            // independent of y1.
            points[0] = new PointF(_rectBounds.X + values["x1"], _rectBounds.Y);
            points[1] = new PointF(_rectBounds.X + values["x1"], _rectBounds.Bottom);
            graphicsPath.AddLine(points[0], points[1]);

            // Adj1
            graphicsPath.StartFigure();
            // Each leader segment starts a new figure so it is not joined to the accent bar or to
            // the previous segment.
            points[2] = new PointF(_rectBounds.X + values["x1"], _rectBounds.Y + values["y1"]);
            points[3] = new PointF(_rectBounds.X + values["x2"], _rectBounds.Y + values["y2"]);
            graphicsPath.AddLine(points[2], points[3]);

            // Adj2
            graphicsPath.StartFigure();
            // The segment starts at points[3], the end of the previous segment, so the three
            // segments form one continuous leader from (x1,y1) through (x2,y2) and (x3,y3) to
            // (x4,y4).
            points[4] = new PointF(_rectBounds.X + values["x3"], _rectBounds.Y + values["y3"]);
            graphicsPath.AddLine(points[3], points[4]);

            // Adj3
            graphicsPath.StartFigure();
            points[5] = new PointF(_rectBounds.X + values["x4"], _rectBounds.Y + values["y4"]);
            graphicsPath.AddLine(points[4], points[5]);
            // Closing this last figure may add a line from (x4,y4) back to that figure's start at
            // (x2,y2).
            graphicsPath.CloseFigure();

            return graphicsPath;
        }

        /// <summary>
        /// This method will return GraphicsPath of  LineCallout1NoBorder shape.
        /// </summary>
        /// <returns>Graphics path of the shape.</returns>
        internal Skia.GraphicsPath GetLineCallout1NoBorderPath()
        {
            Dictionary<string, float> values = _formulaValues.ParseShapeFormula(AutoShapeType.LineCallout1NoBorder);

            Skia.GraphicsPath graphicsPath = new Skia.GraphicsPath();
            PointF[] points = new PointF[4];
            points[0] = new PointF(_rectBounds.X, _rectBounds.Y);
            points[1] = new PointF(_rectBounds.Right, _rectBounds.Y);
            points[2] = new PointF(_rectBounds.Right, _rectBounds.Bottom);
            points[3] = new PointF(_rectBounds.X, _rectBounds.Bottom);
            graphicsPath.AddLines(points);
            graphicsPath.CloseFigure();

            points = new PointF[2];
            // The single leader runs from (x1,y1) to (x2,y2). No new figure is started, so it is
            // added after the closed rectangle with no connecting line.
            points[0] = new PointF(_rectBounds.X + values["x1"], _rectBounds.Y + values["y1"]);
            points[1] = new PointF(_rectBounds.X + values["x2"], _rectBounds.Y + values["y2"]);
            graphicsPath.AddLines(points);
            return graphicsPath;
        }

        /// <summary>
        /// This method will return GraphicsPath of LineCallout2NoBorder shape.
        /// </summary>
        /// <returns>Graphics path of the shape.</returns>
        internal Skia.GraphicsPath GetLineCallout2NoBorderPath()
        {
            Dictionary<string, float> values = _formulaValues.ParseShapeFormula(AutoShapeType.LineCallout2NoBorder);

            Skia.GraphicsPath graphicsPath = new Skia.GraphicsPath();
            // Both points are default (0,0), so the path gets only a zero-length line, and the
            // parsed values are not used.
            PointF[] points = new PointF[2];
            graphicsPath.AddLines(points);
            graphicsPath.CloseFigure();

            return graphicsPath;
        }

        /// <summary>
        /// This method will return GraphicsPath of LineCallout3NoBorder shape.
        /// </summary>
        /// <returns>Graphics path of the shape.</returns>
        internal Skia.GraphicsPath GetLineCallout3NoBorderPath()
        {
            Dictionary<string, float> values = _formulaValues.ParseShapeFormula(AutoShapeType.LineCallout3NoBorder);

            Skia.GraphicsPath graphicsPath = new Skia.GraphicsPath();
            PointF[] points = new PointF[2];
            graphicsPath.AddLines(points);
            graphicsPath.CloseFigure();

            return graphicsPath;
        }

        /// <summary>
        /// This method will return GraphicsPath of LineCallout1BorderAndAccentBar shape.
        /// </summary>
        /// <returns>Graphics path of the shape.</returns>
        internal Skia.GraphicsPath GetLineCallout1BorderAndAccentBarPath()
        {
            Dictionary<string, float> values = _formulaValues.ParseShapeFormula(AutoShapeType.LineCallout1BorderAndAccentBar);

            Skia.GraphicsPath graphicsPath = new Skia.GraphicsPath();
            PointF[] points = new PointF[2];
            graphicsPath.AddLines(points);
            graphicsPath.CloseFigure();

            return graphicsPath;
        }

        /// <summary>
        /// This method will return GraphicsPath of LineCallout2BorderAndAccentBar shape.
        /// </summary>
        /// <returns>Graphics path of the shape.</returns>
        internal Skia.GraphicsPath GetLineCallout2BorderAndAccentBarPath()
        {
            Dictionary<string, float> values = _formulaValues.ParseShapeFormula(AutoShapeType.LineCallout2BorderAndAccentBar);

            Skia.GraphicsPath graphicsPath = new Skia.GraphicsPath();
            PointF[] points = new PointF[2];
            graphicsPath.AddLines(points);
            graphicsPath.CloseFigure();

            return graphicsPath;
        }

        /// <summary>
        /// This method will return GraphicsPath of LineCallout3BorderAndAccentBar shape.
        /// </summary>
        /// <returns>Graphics path of the shape.</returns>
        internal Skia.GraphicsPath GetLineCallout3BorderAndAccentBarPath()
        {
            Dictionary<string, float> values = _formulaValues.ParseShapeFormula(AutoShapeType.LineCallout3BorderAndAccentBar);

            Skia.GraphicsPath graphicsPath = new Skia.GraphicsPath();
            PointF[] points = new PointF[2];
            graphicsPath.AddLines(points);
            graphicsPath.CloseFigure();

            return graphicsPath;
        }

        /// <summary>
        /// This method converts the value (60000th of a degree) to degree in float.
        /// </summary>
        /// <param name="value">The value to be converted.</param>
        /// <returns>The degree value in float.</returns>
        private float GetDegreeValue(float value)
        {
            // One degree is 60000 units, so 5400000 becomes 90.
            return value / 60000;
        }

        /// <summary>
        /// This method gets the X and Y position in float with respect to the textframe X and Y with persentage value.
        /// </summary>
        /// <param name="xDifference">positioning value,which specifies the X position.</param>
        /// <param name="yDifference">positioning value,which specifies the Y position.</param>
        /// <param name="positionRatio">The persentage value is compared based on the shape width and height.</param>
        /// <returns>Point value.</returns>
        private PointF GetXYPosition(float xDifference, float yDifference, float positionRatio)
        {
            // Example: with Width 200, xDifference 25000 and positionRatio 100000, x is X + 50.
            float x = _rectBounds.X + _rectBounds.Width * xDifference / positionRatio;
            float y = _rectBounds.Y + _rectBounds.Height * yDifference / positionRatio;
            return new PointF(x, y);
        }
    }
}
