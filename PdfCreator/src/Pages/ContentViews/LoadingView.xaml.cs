/*
 * Provides a semi-transparent overlay with a spinner and a message, which StartLoading shows and
 * StopLoading hides.
 */
namespace PdfCreator.Pages.ContentViews;
public partial class LoadingView : ContentView
{
    public LoadingView()
    {
        InitializeComponent();
    }

    public void StartLoading(string text = "")
    {
        loadingLabel.Text = string.IsNullOrEmpty(text) ? PdfCreator.Resources.Texts.PdfViewTexts.LoadingGeneric : text;
        BackgroundColor = Color.FromArgb("#65000000");
        ActivityIndicator.IsRunning = true;
        IsVisible = true;
        this.FadeTo(1, 150, Easing.Linear);
    }

    public void StopLoading()
    {
        // Resetting opacity to zero lets the next StartLoading fade in from fully invisible again.
        Opacity = 0;
        BackgroundColor = Colors.Transparent;
        IsVisible = false;
        ActivityIndicator.IsRunning = false;
    }
}
