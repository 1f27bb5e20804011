/*
 * Modal warning overlay about HTML. Open shows it with a tinted backdrop and a 300 ms linear
 * fade-in, and calling Open again while it is visible closes it instead. Close hides it, clears
 * the backdrop and resets opacity, and stores false under the HTML alert preference if the
 * don't-show-again box is ticked.
 */
namespace PdfCreator.Pages.ContentViews.Warnings;

public partial class HtmlWarningPopup : ContentView
{
    #region Constructor
    public HtmlWarningPopup()
    {
        InitializeComponent();
    }
    #endregion

    #region Functions
    void CloseButton(object sender, EventArgs e)
    {
        Close();
    }
    void IgnoreBackground(object sender, TappedEventArgs e)
    {
        // just absorbs the touch
    }

    public void Open()
    {
        if (IsVisible)
        {
            Close();
            return;
        }
        IsVisible = true;
        BackgroundColor = Color.FromArgb("#60000000");
        this.FadeTo(1, 300, Easing.Linear);
    }

    public void Close()
    {
        if (!IsVisible)
        {
            // Closing an already hidden popup returns here, so the checkbox is read and the
            // preference written only on a real close.
            return;
        }
        if (DontShowAgainCheckBox.IsChecked)
        {
            Preferences.Set("need_show_allert_html", false);
        }
        IsVisible = false;
        BackgroundColor = Colors.Transparent;
        Opacity = 0;
    }
    #endregion
}
