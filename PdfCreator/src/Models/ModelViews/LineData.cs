/*
 * Holds one guide line used while dragging: its id, position, type, the view it is tied to and a
 * pending action. A new line starts with no action and no engagement.
 */
using Microsoft.Maui.Controls;

namespace PdfCreator.Models.ModelViews
{
    public class LineData
    {
        // Ids of the six guide lines (DragHelper's slots): the edges and centre of a view on each axis.
        public const string StartX = nameof(StartX), CenterX = nameof(CenterX), EndX = nameof(EndX), StartY = nameof(StartY), CenterY = nameof(CenterY), EndY = nameof(EndY);
        public string Id;
        public double LinePosition;
        public View AssociatedView;
        public LineType Type;
        public LineAction Action;
        public LineEngadged Engadged;
        public bool IsActive { get; set; }
        public LineData(string id, LineType lineType)
        {
            Id = id;
            Type = lineType;
            Action = LineAction.None;
            Engadged = LineEngadged.None;
        }
        /// <summary>
        /// Does nothing unless the line is engaged in the given way. On a match, it marks the line
        /// for removal and drops its view link.
        /// </summary>
        public void NeedRemove(LineEngadged engadged)
        {
            if (Engadged != engadged)
                return;
            Action = LineAction.Remove;
            AssociatedView = null;
        }
    }
}
