/*
 * Wraps page content with tap, pan and pinch gestures for zooming and moving the page. A tap asks
 * the owning CreationPage to refresh its buttons. A pinch moves a static CurrentScale in steps of
 * 0.11, judged from the direction of recent pinch updates. A pan moves the container only while it
 * is zoomed beyond 1 and no pinch is active. IsPageZoomed, IsPagePinched and CurrentScale are
 * static, so every instance shares them, and the constructor resets two of them. Set must be
 * called before any tap or pinch arrives, because those handlers dereference creationPage.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Graphics.Converters;

namespace PdfCreator.Pages.CustomViews.Controls;

public class GestureContainer : ContentView
{
    private CreationPage creationPage;
    public static bool IsPageZoomed = false;
    public static bool IsPagePinched = false;
    private double startScale = 1;
    private double panStartX;
    private double panStartY;
    public static double CurrentScale = 1;

    public GestureContainer()
    {
        var pinchGestureRecognizer = new PinchGestureRecognizer();
        var tapGestureRecognizer = new TapGestureRecognizer();

        PanGestureRecognizer pan = new PanGestureRecognizer();
        pan.PanUpdated += PanGesture;

        pinchGestureRecognizer.PinchUpdated += PinchGesture;

        tapGestureRecognizer.Tapped += TapGesture;

        GestureRecognizers.Add(tapGestureRecognizer);
        GestureRecognizers.Add(pan);
        GestureRecognizers.Add(pinchGestureRecognizer);

        IsPageZoomed = false;
        CurrentScale = 1;
    }

    private void TapGesture(object sender, TappedEventArgs e)
    {
        creationPage.SetPageButtons();
    }

    public void PanGesture(object sender, PanUpdatedEventArgs e)
    {
        // The starting offset is recorded even during a pinch, so a later pan resumes from
        // wherever the container currently sits.
        if (e.StatusType == GestureStatus.Started)
        {
            panStartX = TranslationX;
            panStartY = TranslationY;
        }

        if (IsPagePinched)
            return;

        if (e.StatusType == GestureStatus.Running)
        {
            // At scale 1 or less the page fits its area, so panning is ignored.
            if (Scale <= 1)
                return;

            // The cumulative TotalX and TotalY are applied to the offset held when the pan started.
            TranslationX = panStartX + e.TotalX;
            TranslationY = panStartY + e.TotalY;

            return;
        }
    }

    /// <summary>
    /// Each pinch update records whether it zoomed in (e.Scale above 1) or out.
    /// </summary>
    List<bool> movementList = new List<bool>();

    public async void PinchGesture(object sender, PinchGestureUpdatedEventArgs e)
    {
        switch (e.Status)
        {
            case GestureStatus.Started:
                IsPagePinched = true;
                startScale = Content.Scale;
                break;
            case GestureStatus.Running:
                var value = e.Scale - 1;


                movementList.Add(value > 0);
                // Two zoom-outs in a row shrink at once; if the first two updates are mixed, the
                // list waits for a third.
                if (movementList.Count == 2)
                {
                    if (movementList.Where(x => x == false).Count() == 2)
                    {
                        CurrentScale -= 0.11;
                        movementList.Clear();
                    }
                }
                else if (movementList.Count >= 3)
                {
                    // Three entries always break a tie: [in, out, in] gives 2 to 1, so
                    // CurrentScale rises by 0.11.
                    var zoomInCount = movementList.Where(x => x == true).Count();
                    var zoomOutCount = movementList.Where(x => x == false).Count();

                    if (zoomInCount > zoomOutCount)
                    {
                        CurrentScale += 0.11;
                    }
                    else
                    {
                        CurrentScale -= 0.11;
                    }

                    movementList.Clear();
                }

                // When the scale reaches 1 or less, for example 1.11 minus 0.11, ResetZoom snaps
                // back to 1 and clears the offsets.
                if (CurrentScale > 1)
                {
                    IsPageZoomed = true;
                    Scale = CurrentScale;
                    creationPage.EditorService.ShowMinimize(true);
                }
                else
                {
                    ResetZoom();
                    creationPage.EditorService.ShowMinimize(false);
                }
                break;
            case GestureStatus.Completed:
                movementList.Clear();
                // IsPagePinched stays true for 500 ms after the pinch ends, so PanGesture ignores
                // trailing pan updates during that time.
                await Task.Delay(500);
                IsPagePinched = false;
                break;
        }
    }

    public void Set(CreationPage creationPage)
    {
        this.creationPage = creationPage;
    }

    /// <summary>
    /// Restores unscaled, untranslated state and resets the shared CurrentScale and IsPageZoomed.
    /// </summary>
    public void ResetZoom()
    {
        startScale = 1;
        Scale = 1;
        TranslationX = 0;
        TranslationY = 0;
        CurrentScale = 1;
        IsPageZoomed = false;
    }
}
