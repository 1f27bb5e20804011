/*
 * Resizes an attached view by dragging one of four edge handles. Each pan handler turns the
 * gesture's total offset into a new width or height, clamps it between a 25-unit floor and the
 * page size read when the drag starts, and applies it through the view's IPdfView Set calls.
 * IsGestureRunning is raised on Started and lowered on Completed or any other status, so outside
 * code can tell whether a drag is in progress.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;

namespace PdfCreator.Pages.CustomViews.Controls;

public partial class DimensionsControl
{
    /// <summary>
    /// True from a handle's Started event until that gesture reports Completed, Canceled or any
    /// other non-running status.
    /// </summary>
    public bool IsGestureRunning;
    private View view;

    /// <summary>
    /// Upper bounds refreshed from PdfHelper's page size at every gesture start, so a resize never
    /// exceeds the current page.
    /// </summary>
    private double MaxHeight;
    private double MaxWidth;

    private const double MinHeight = 25;
    private const double MinWidth = 25;

    public DimensionsControl(View view)
    {
        InitializeComponent();

        this.view = view;
    }

    void LeftLabelPanGesture(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                MaxWidth = PdfHelper.PageWidth;
                IsGestureRunning = true;
                break;
            case GestureStatus.Running:
                // Dragging the left handle leftwards gives a negative TotalX, which widens the
                // view: width 100 and TotalX -30 give 130.
                var valX = view.Width - e.TotalX;
                valX = Math.Max(MinWidth, valX);
                valX = Math.Min(MaxWidth, valX);

                // Any clamped value under 60 skips the update and keeps the last size, so the
                // smallest size a drag can set is 60, not MinWidth.
                if (valX < 60) //so gesture isn't breaking
                    break;

                // The offset shift is applied only to unrotated views; rotated ones change size
                // only.
                if (view.Rotation == 0)
                    (view as IPdfView).Set(-e.TotalX / 2, EditorAction.TranslationXLeft);
                (view as IPdfView).Set(valX, EditorAction.Width);
                break;
            case GestureStatus.Completed:
            // Default also catches Canceled and Failed, so the flag is always cleared when a drag
            // ends.
            default:
                IsGestureRunning = false;
                break;
        }
    }

    void RightLabelPanGesture(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                MaxWidth = PdfHelper.PageWidth;
                IsGestureRunning = true;
                break;
            case GestureStatus.Running:
                // For the right handle a positive TotalX widens the view: width 100 and TotalX 40
                // give 140 before the MaxWidth clamp.
                var valX = view.Width + e.TotalX;
                valX = Math.Max(MinWidth, valX);
                valX = Math.Min(MaxWidth, valX);

                if (valX < 60) //so gesture isn't breaking
                    break;

                // With TotalX 40 this passes -20 to TranslationXLeft.
                if (view.Rotation == 0)
                    (view as IPdfView).Set(-(e.TotalX / 2), EditorAction.TranslationXLeft);
                (view as IPdfView).Set(valX, EditorAction.Width);
                break;
            case GestureStatus.Completed:
            default:
                IsGestureRunning = false;
                break;
        }
    }

    void UpLabelPanGesture(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                MaxHeight = PdfHelper.PageHeight;
                IsGestureRunning = true;
                break;
            case GestureStatus.Running:
                // Dragging the top handle upwards gives a negative TotalY, which raises the
                // height.
                var valY = view.Height - e.TotalY;
                valY = Math.Max(MinHeight, valY);
                valY = Math.Min(MaxHeight, valY);

                if (valY < 60) //so gesture isn't breaking
                    break;

                if (view.Rotation == 0)
                    (view as IPdfView).Set(-e.TotalY / 2, EditorAction.TranslationYDown);
                (view as IPdfView).Set(valY, EditorAction.Height);
                break;
            case GestureStatus.Completed:
            default:
                IsGestureRunning = false;
                break;
        }
    }

    void DownLabelPanGesture(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                MaxHeight = PdfHelper.PageHeight;
                IsGestureRunning = true;
                break;
            case GestureStatus.Running:
                // Height 80 and TotalY 30 give 110, which is then capped at MaxHeight.
                var valY = view.Height + e.TotalY;
                valY = Math.Max(MinHeight, valY);
                valY = Math.Min(MaxHeight, valY);

                if (valY < 60) //so gesture isn't breaking
                    break;

                if (view.Rotation == 0)
                    (view as IPdfView).Set(-e.TotalY / 2, EditorAction.TranslationYDown);
                (view as IPdfView).Set(valY, EditorAction.Height);
                break;
            case GestureStatus.Completed:
            default:
                IsGestureRunning = false;
                break;
        }
    }
}
