/*
 * Drives a three-step progress indicator for PDF splitting. Back and next taps change CurrentStep,
 * call SetProgress to redraw the bar, arrows and step boxes, then raise an event with the new
 * step. Set must supply the page before leaving step 2, because that page's check can block the
 * advance. On step 2 the right arrow stays disabled until SetSplitMethodSetted enables and
 * animates it.
 */
using Microsoft.Maui.Controls;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Pages.PdfSplitting;
using PdfCreator.Resources.Texts;

namespace PdfCreator.Pages.ContentViews;

public partial class CustomProgressBar : ContentView
{
    public CustomProgressBar()
    {
        InitializeComponent();
    }

    /// <summary>
    /// SetProgress handles only values 1 to 3; any other value falls to the default case and leaves
    /// the visuals unchanged.
    /// </summary>
    public int CurrentStep = 1;

    public event EventHandler<int>? BackButtonTapped;

    public event EventHandler<int>? NextButtonTapped;

    void Back_Tapped(object sender, TappedEventArgs e)
    {
        // There is no lower bound here; step 1 makes the left arrow input-transparent, so taps
        // alone cannot go below 1.
        CurrentStep--;
        SetProgress();
        BackButtonTapped?.Invoke(this, CurrentStep);
    }

    void Next_Tapped(object sender, TappedEventArgs e)
    {
        // On step 2 a failed page check returns before anything changes, so no step change, redraw
        // or event happens.
        if (CurrentStep == 2)
        {
            if (!Instance.CheckIfCanContinue()) return;
        }

        CurrentStep++;

        SetProgress();
        NextButtonTapped?.Invoke(this, CurrentStep);
    }

    SplitPdfPage Instance;
    /// <summary>
    /// Never reset, so going back and returning to step 2 keeps the right arrow enabled.
    /// </summary>
    bool IsSplitMethodSetted;
    public void Set(SplitPdfPage splitPdfPage)
    {
        Instance = splitPdfPage;
    }

    public void SetSplitMethodSetted()
    {
        IsSplitMethodSetted = true;
        AnimateRightArrow();
    }

    public void SetProgress()
    {
        switch (CurrentStep)
        {
            case 1:
                EnableLeftArrow(false);
                Step2BoxView.Color = AppInfo.RequestedTheme == AppTheme.Light ? Colors.LightGray : Color.FromArgb("#303030");

                ProgressSplitBar.Progress = 0;
                EnableRightArrow(true);
                break;

            case 2:
                EnableLeftArrow(true);

                ProgressSplitBar.Progress = 0.5;
                Step2BoxView.Color = Color.FromArgb(App.PrimaryColor);
                Step3BoxView.Color = AppInfo.RequestedTheme == AppTheme.Light ? Colors.LightGray : Color.FromArgb("#303030");
                EnableRightArrow(IsSplitMethodSetted);
                break;

            case 3:
                EnableRightArrow(false);
                ProgressSplitBar.Progress = 1;
                Step2BoxView.Color = Color.FromArgb(App.PrimaryColor);
                Step3BoxView.Color = Color.FromArgb(App.PrimaryColor);
                break;

            default:

                break;
        }
    }

    public void EnableRightArrow(bool isEnabled = true)
    {

        RightArrow.TextColor = isEnabled ? Color.FromArgb(App.PrimaryColor) : AppInfo.RequestedTheme == AppTheme.Light ? Colors.LightGray : Color.FromArgb("#303030");
        // An input-transparent arrow ignores taps, so a disabled arrow cannot move the step.
        RightArrow.InputTransparent = !isEnabled;
    }

    public void EnableLeftArrow(bool isEnabled = true)
    {
        LeftArrow.TextColor = isEnabled ? Color.FromArgb(App.PrimaryColor) : AppInfo.RequestedTheme == AppTheme.Light ? Colors.LightGray : Color.FromArgb("#303030");
        LeftArrow.InputTransparent = !isEnabled;
    }


    public void AnimateRightArrow()
    {
        EnableRightArrow(true);
        RightArrow.AnimationArrowSlow();
    }
}
