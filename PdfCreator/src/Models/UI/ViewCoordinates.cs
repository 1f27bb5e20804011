/*
 * Records a view's edges and centre on both axes, taking its translation as the centre. A width of
 * 100 at TranslationX 20 gives StartX -30 and EndX 70.
 */
using Microsoft.Maui.Controls;

namespace PdfCreator.Models.UI
{
    public class ViewCoordinates
    {
        public double StartX;
        public double EndX;
        public double CenterX;
        public double StartY;
        public double EndY;
        public double CenterY;

        public View View;
        public ViewCoordinates(View view)
        {
            StartX = view.TranslationX - view.Width / 2;
            EndX = view.TranslationX + view.Width / 2;
            StartY = view.TranslationY - view.Height / 2;
            EndY = view.TranslationY + view.Height / 2;
            CenterX = view.TranslationX;
            CenterY = view.TranslationY;
            View = view;
        }
    }
}
