/*
 * Resizes a wrapped view through pan gestures on its edge labels and on one more handle, and
 * passes each new size to the view through IPdfView. When a pan starts, each handler reads the
 * page size from PdfHelper. On each running update it derives a size from the view's current size
 * and the pan's total offset, clamps it between 25 and the page size, and sends it on. The edge
 * handlers also pass half the offset as a translation when the view is not rotated.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using System.Runtime.CompilerServices;

namespace PdfCreator.Pages.CustomViews.Controls;

public partial class DimensionsControlRatio
{
    private View view;
    /// <summary>
    /// Upper bounds, reloaded from PdfHelper at each pan start so that a resize stays within the
    /// page.
    /// </summary>
    private double MaxHeight { get; set; }
    private double MaxWidth { get; set; }
    private double MinHeight => 25;
    private double MinWidth => 25;
    /// <summary>
    /// Used only by the proportional handle, where width is height divided by this value.
    /// </summary>
    public double Ratio;
    public DimensionsControlRatio(View view)
    {
        InitializeComponent();
        this.view = view;
    }
    private void LeftLabelPanGesture(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                MaxWidth = PdfHelper.PageWidth;
                break;
            case GestureStatus.Running:
                // A leftward drag gives a negative TotalX, so the width grows: a width of 100 with
                // TotalX -30 gives 130.
                double width = this.view.Width - e.TotalX;
                width = Math.Max(MinWidth, width);
                width = Math.Min(MaxWidth, width);
                // Widths under 60 (2.4 times the minimum) are dropped with no Set call, so the
                // view keeps its last size.
                if (width < MinWidth * 2.4)
                {
                    return;
                }
                // Only unrotated views are shifted, by half the drag negated, e.g. 15 for TotalX
                // -30.
                if (this.view.Rotation == 0)
                {
                    (this.view as IPdfView).Set(-e.TotalX / 2, EditorAction.TranslationXLeft);
                }
                (this.view as IPdfView).Set(width, EditorAction.Width);
                break;
        }
    }
    private void RightLabelPanGesture(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                MaxWidth = PdfHelper.PageWidth;
                break;
            case GestureStatus.Running:
                // Here a rightward drag grows the view: a width of 100 with TotalX 30 gives 130,
                // and the shift passed is -15.
                double width = this.view.Width + e.TotalX;
                width = Math.Max(MinWidth, width);
                width = Math.Min(MaxWidth, width);
                if (width < MinWidth * 2.4)
                {
                    return;
                }
                if (this.view.Rotation == 0)
                {
                    (this.view as IPdfView).Set(-(e.TotalX / 2), EditorAction.TranslationXLeft);
                }
                (this.view as IPdfView).Set(width, EditorAction.Width);
                break;
        }
    }
    private void UpLabelPanGesture(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                MaxHeight = PdfHelper.PageHeight;
                break;
            case GestureStatus.Running:
                // An upward drag gives a negative TotalY, so the height grows, mirroring the left
                // handle on the vertical axis.
                double height = view.Height - e.TotalY;
                height = Math.Max(MinHeight, height);
                height = Math.Min(MaxHeight, height);
                if (height < MinHeight * 2.4)
                {
                    return;
                }
                if (view.Rotation == 0)
                {
                    (view as IPdfView).Set(-e.TotalY / 2, EditorAction.TranslationYDown);
                }
                (view as IPdfView).Set(height, EditorAction.Height);
                break;
        }
    }
    private void DownLabelPanGesture(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                MaxHeight = PdfHelper.PageHeight;
                break;
            case GestureStatus.Running:
                // A downward drag grows the height, and the same floor of 60 applies below.
                double height = view.Height + e.TotalY;
                height = Math.Max(MinHeight, height);
                height = Math.Min(MaxHeight, height);
                if (height < MinHeight * 2.4)
                {
                    return;
                }
                if (view.Rotation == 0)
                {
                    (view as IPdfView).Set(-e.TotalY / 2, EditorAction.TranslationYDown);
                }
                (view as IPdfView).Set(height, EditorAction.Height);
                break;
        }
    }
    private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
    {
        switch (e.StatusType)
        {
            case GestureStatus.Started:
                MaxHeight = PdfHelper.PageHeight;
                MaxWidth = PdfHelper.PageWidth;
                break;
            case GestureStatus.Running:
                double ratio = Ratio;
                double height = view.Height - e.TotalY;
                // With Ratio 2, height 200 and TotalY -20, the height becomes 220 and the width
                // 110.
                double width = height / ratio;
                // Width and height are clamped separately, so near the limits the pair may not
                // keep Ratio, and this handle has no floor of 60.
                width = Math.Max(MinWidth, width);
                width = Math.Min(MaxWidth, width);
                height = Math.Max(MinHeight, height);
                height = Math.Min(MaxHeight, height);
                (view as IPdfView).SetSize(width, height);
                break;
        }
    }
}
