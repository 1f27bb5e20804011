/*
 * Modal warning overlay about fonts. Open shows it with a tinted backdrop and a 300 ms linear
 * fade-in, and calling Open again while it is visible closes it instead. Close hides it, clears
 * the backdrop and resets opacity, and stores false under the fonts alert preference if the
 * don't-show-again box is ticked.
 */
namespace PdfCreator.Pages.ContentViews.Warnings;

public partial class FontWarningPopup : ContentView
{
    #region Constructor
    public FontWarningPopup()
    {
        InitializeComponent();
    }
    #endregion

    #region Functions
    void CloseButton(object sender, EventArgs e)
    {
        Close();
    }
    void IgnoringBackground(object sender, TappedEventArgs e)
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
            return;
        }
        if (DontShowAgainCheckBox.IsChecked)
        {
            Preferences.Set("need_show_allert_fonts", false);
        }
        IsVisible = false;
        BackgroundColor = Colors.Transparent;
        // Resetting opacity to 0 lets the next Open fade in from fully transparent.
        Opacity = 0;
    }
    #endregion
}
