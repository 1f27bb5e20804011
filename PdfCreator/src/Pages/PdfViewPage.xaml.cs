/*
 * Shows a PDF file in a viewer and lets the user share, print or save it. The constructor opens
 * the file as a read stream for the viewer, and in preview mode shows a warning label and a fixed
 * title instead of the file name. The three button handlers share the IsLoading flag, so only one
 * action runs at a time. Each handler shows any exception message to the user and calls an ad
 * helper.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;

namespace PdfCreator.Pages;
public partial class PdfViewPage : BasePage
{
    readonly FileModel file;
    public PdfViewPage(FileModel pdf, PdfVisualMode visualMode)
    {
        InitializeComponent();
        this.file = pdf;

        // The warning label appears only in Preview mode, and the title switches with it.
        this.warningText.IsVisible = visualMode == PdfVisualMode.Preview;
        Title = visualMode == PdfVisualMode.Preview ? PdfViewTexts.Page_Title : pdf.FileName;

        PdfViewer.DocumentSource = File.OpenRead(this.file.FilePath);
    }
    async void SharePdf(object sender, EventArgs e)
    {
        // A tap that arrives while another action is still running is ignored, because all three
        // handlers check this same flag.
        if (IsLoading)
            return;

        IsLoading = true;
        StartLoading();

        try
        {
            await FileService.ShareFile(file);
            AdMobHelper.LoadInterstitials50();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            // The flag and spinner are reset in finally, so a failed share does not leave the page
            // locked.
            StopLoading();
            IsLoading = false;
        }
    }
    async void PrintPdf(object sender, EventArgs e)
    {
        if (IsLoading)
            return;

        IsLoading = true;

        try
        {
            // The printing warning appears only the first time, because the preference is stored
            // as false once the alert has been closed.
            if (Preferences.Get("printingpageshowwarning", true))
            {
                await DisplayAlert(PdfViewTexts.WarningPrinting_Title, PdfViewTexts.WarningPrinting_Description, "Ok");
                Preferences.Set("printingpageshowwarning", false);
            }

            AdMobHelper.LoadInterstitials50();
            PdfViewer.PrintDocument();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            IsLoading = false;
        }
    }
    async void DownloadPdf(object sender, EventArgs e)
    {
        if (IsLoading)
            return;

        IsLoading = true;
        StartLoading();
        try
        {
            await FileService.DownloadFile(file);
            AdMobHelper.LoadInterstitials30();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            IsLoading = false;
            StopLoading();
        }
    }

}
