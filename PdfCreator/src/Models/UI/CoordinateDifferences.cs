/*
 * Computes absolute distances between the edges and centres of two views on each axis, so callers
 * can see which edges or centres nearly line up. Every field is a non-negative gap in the same
 * units as the views' translations.
 */
namespace PdfCreator.Models.UI
{
    public class CoordinateDifferences
    {
        /// <summary>
        /// The first word names this view's centre and the second the other view's start, end or
        /// centre.
        /// </summary>
        public double CenterStartX;
        public double CenterEndX;
        public double CenterCenterX;
        public double CenterStartY;
        public double CenterEndY;
        public double CenterCenterY;

        /// <summary>
        /// Here the first word is this view's start or end, measured against the other view's
        /// centre.
        /// </summary>
        public double StartCenterX;
        public double EndCenterX;
        public double StartCenterY;
        public double EndCenterY;

        /// <summary>
        /// In this group, the first word names the other view's edge and the second this view's.
        /// StartEndX is this view's end against the other's start, so with this view spanning 10 to
        /// 30 and the other spanning 30 to 50, it is 0 and the two views touch.
        /// </summary>
        public double StartStartX;
        public double StartEndX;
        public double EndStartX;
        public double EndEndX;

        public double StartStartY;
        public double StartEndY;
        public double EndStartY;
        public double EndEndY;
        public CoordinateDifferences(ViewCoordinates myPosition, ViewCoordinates otherPosition)
        {
            CenterStartX = Math.Abs(myPosition.CenterX - otherPosition.StartX);
            CenterEndX = Math.Abs(myPosition.CenterX - otherPosition.EndX);
            CenterCenterX = Math.Abs(myPosition.CenterX - otherPosition.CenterX);
            CenterStartY = Math.Abs(myPosition.CenterY - otherPosition.StartY);
            CenterEndY = Math.Abs(myPosition.CenterY - otherPosition.EndY);
            CenterCenterY = Math.Abs(myPosition.CenterY - otherPosition.CenterY);

            StartCenterX = Math.Abs(myPosition.StartX - otherPosition.CenterX);
            EndCenterX = Math.Abs(myPosition.EndX - otherPosition.CenterX);
            StartCenterY = Math.Abs(myPosition.StartY - otherPosition.CenterY);
            EndCenterY = Math.Abs(myPosition.EndY - otherPosition.CenterY);

            StartStartX = Math.Abs(myPosition.StartX - otherPosition.StartX);
            StartEndX = Math.Abs(myPosition.EndX - otherPosition.StartX);
            EndStartX = Math.Abs(myPosition.StartX - otherPosition.EndX);
            EndEndX = Math.Abs(myPosition.EndX - otherPosition.EndX);
            StartStartY = Math.Abs(myPosition.StartY - otherPosition.StartY);
            StartEndY = Math.Abs(myPosition.EndY - otherPosition.StartY);
            EndStartY = Math.Abs(myPosition.StartY - otherPosition.EndY);
            EndEndY = Math.Abs(myPosition.EndY - otherPosition.EndY);
        }
    }

}
