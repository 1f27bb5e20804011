/*
 * Resizes a wrapped view horizontally when the user drags its left or right handle. Each pan
 * update adds the cumulative drag distance to the view's current width and clamps the result
 * between MinWidth and the page width. It then pushes the new width, plus a half-distance
 * horizontal translation when the view is unrotated, through IPdfView.Set. IsGestureRunning is set
 * true when a drag starts and false on any other status, so other code can see that a resize is
 * under way.
 */
using Microsoft.Maui.Controls.Shapes;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;

namespace PdfCreator.Pages.CustomViews.Controls;

public partial class DimensionsLabelControl : Grid
{

    /// <summary>
    /// Target view; it must implement IPdfView, because both handlers cast it on every running
    /// update.
    /// </summary>
    View view;
    public bool IsGestureRunning;
    private double MaxHeight = 0;
    private double MaxWidth = 0;
    const double MinHeight = 25;
    const double MinWidth = 25;

    public DimensionsLabelControl(View view)
    {
        InitializeComponent();
        this.view = view;
    }

    private void LeftLabelPanGesture(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                // The upper bound is reread from PdfHelper.PageWidth at the start of each drag, so
                // it follows the current page size.
                MaxWidth = PdfHelper.PageWidth;
                IsGestureRunning = true;
                break;
            case GestureStatus.Running:
                // Dragging the left handle leftwards gives a negative TotalX, which widens the
                // view: a width of 200 with TotalX of -40 gives 240.
                var width = view.Width - e.TotalX;
                width = Math.Max(MinWidth, width);
                width = Math.Min(MaxWidth, width);

                // Updates that would leave the view narrower than 60 are dropped entirely, so in
                // practice the floor is 60 rather than MinWidth.
                if (width < 60)
                    return;

                // The translation is sent only for an unrotated view, as half the drag distance
                // with its sign flipped; rotated views change width only.
                if (view.Rotation == 0)
                {
                    ((IPdfView)view).Set(-e.TotalX / 2, EditorAction.TranslationXLeft);
                }
                ((IPdfView)view).Set(width, EditorAction.Width);
                break;

            default:
                IsGestureRunning = false;
                break;
        }
    }

    private void RightLabelPanGesture(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                MaxWidth = PdfHelper.PageWidth;
                IsGestureRunning = true;
                break;
            case GestureStatus.Running:
                // On the right handle a rightward drag (positive TotalX) widens the view, yet the
                // translation passed below uses the same expression as the left handle.
                var width = view.Width + e.TotalX;
                width = Math.Max(MinWidth, width);
                width = Math.Min(MaxWidth, width);

                if (width < 60)
                    return;

                if (view.Rotation == 0)
                {
                    ((IPdfView)view).Set(-(e.TotalX / 2), EditorAction.TranslationXLeft);
                }
                ((IPdfView)view).Set(width, EditorAction.Width);
                break;

            default:
                IsGestureRunning = false;
                break;
        }
    }

}
