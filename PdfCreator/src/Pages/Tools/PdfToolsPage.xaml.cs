/*
 * Opens the PDF tool pages from button handlers on this page. Each handler pushes one page onto
 * the navigation stack, and all of them share one semaphore, so only one push runs at a time. A
 * handler that finds a push already in progress returns without doing anything.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.Conversions;
using PdfCreator.Pages.PdfSplitting;
using PdfCreator.Resources.Texts;

namespace PdfCreator.Pages.Tools;

public partial class PdfToolsPage : BasePage
{
    /// <summary>
    /// Count of one, shared by every handler, so the five handlers exclude each other.
    /// </summary>
    private readonly SemaphoreSlim semaphore;
    public PdfToolsPage()
    {
        InitializeComponent();
        semaphore = new SemaphoreSlim(1, 1);
    }
    async void AddPassword(object sender, EventArgs e)
    {
        // A zero timeout means a tap made while another push is pending is dropped rather than
        // queued.
        if (!await semaphore.WaitAsync(0))
            return;
        try
        {
            await Navigation.PushAsync(new AddPasswordPage());
        }
        catch (Exception ex)
        {
            // Errors from building or pushing the page are shown as a message instead of escaping
            // the async void handler.
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            // Released in finally so later taps still work after a failed push.
            semaphore.Release();
        }
    }
    async void RemovePassword(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;
        try
        {
            await Navigation.PushAsync(new RemovePasswordPage());
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }
    async void MergePDF(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;
        try
        {
            // Passes the tapped button's own text along with the mode. A sender that is not a
            // Button throws, and the catch below reports it.
            await Navigation.PushAsync(new FromPdfConversionPage((sender as Button)!.Text, ConversionType.Merging));
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }
    async void SplitPDF(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;
        try
        {
            await Navigation.PushAsync(new SplitPdfPage());
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }
    async void CompressPdf(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;
        try
        {
            // Same page as merging, selected by the Compression mode.
            await Navigation.PushAsync(new FromPdfConversionPage((sender as Button)!.Text,ConversionType.Compression));
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }
}
