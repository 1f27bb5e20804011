/*
 * Opens the current page's options from the shell. isLoading drops repeated taps while ShowOptions
 * is still running and is reset in finally, even if it throws.
 */
using PdfCreator.Pages;
using PdfCreator.Pages.Base;

namespace PdfCreator;

public partial class AppShell : Shell
{
    private bool isLoading = false;

    public AppShell()
    {
        InitializeComponent();
    }

    private async void OpenOptions(object sender, EventArgs e)
    {
        if(isLoading)
            return;
        isLoading = true;
        try
        {
            await (CurrentPage as BasePage).ShowOptions();
        }
        finally
        {
            isLoading = false;
        }
    }
}
