/*
 * Acts as a menu page whose button handlers each push a conversion page onto the navigation stack,
 * passing the tapped button's text and a file type or conversion type. All handlers share one
 * semaphore, so only one navigation runs at a time and taps that arrive while a push is still
 * awaited are dropped rather than queued. Any exception from building or pushing a page goes to
 * ShowMessage, and the semaphore is released in every case.
 */
using PdfCreator.Pages.Base;
using PdfCreator.Resources.Texts;

namespace PdfCreator.Pages.Conversions;

public partial class ConversionsPage : BasePage
{
	/// <summary>
	/// Shared by every handler, so a pending push from any button blocks all the others.
	/// </summary>
	private readonly SemaphoreSlim semaphore;

	public ConversionsPage()
	{
		InitializeComponent();
		// Initial count 1 and maximum 1 make this a single-holder gate.
		semaphore = new SemaphoreSlim(1, 1);
	}

    private async void ImageToPDf_Clicked(object sender, EventArgs e)
    {
        // A zero timeout returns false at once when the gate is held, so a double tap exits here
        // instead of pushing a second page.
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            await Navigation.PushAsync(new ToPdfConversionPage((sender as Button).Text, Helpers.Enums.FileType.Image));
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            // Releasing in finally keeps a failed push from locking every button for the page's
            // lifetime.
            semaphore.Release();
        }
    }
    private async void WordToPDf_Clicked(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            await Navigation.PushAsync(new ToPdfConversionPage((sender as Button).Text, Helpers.Enums.FileType.Word));
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }
    private async void ExcelToPDf_Clicked(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            await Navigation.PushAsync(new ToPdfConversionPage((sender as Button).Text, Helpers.Enums.FileType.Excel));
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }
    private async void PowerPointToPDf_Clicked(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            await Navigation.PushAsync(new ToPdfConversionPage((sender as Button).Text, Helpers.Enums.FileType.PowerPoint));
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }
    private async void HTMLtoPdf_Clicked(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            // The only handler that ignores the sender and passes no arguments.
            await Navigation.PushAsync(new HtmlToPdfPage());
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }
    private async void FilesToPdfClicked(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            // FileType.All reuses the same page as the single-type handlers.
            await Navigation.PushAsync(new ToPdfConversionPage((sender as Button).Text, Helpers.Enums.FileType.All));
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }
    private async void PdfToImage_Clicked(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            // Goes to the from-PDF page with a ConversionType instead of a FileType.
            await Navigation.PushAsync(new FromPdfConversionPage((sender as Button).Text, Helpers.Enums.ConversionType.PdfToImage));
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }
}
