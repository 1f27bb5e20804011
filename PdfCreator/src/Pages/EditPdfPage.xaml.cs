/*
 * Shows a PDF in a Syncfusion viewer and lets the user print, share or save it, with two ways of
 * opening the page. Built from a FileModel, the page reads the file from disk and starts in edit
 * mode. Built without arguments, it hides the viewer until the mode-selection view reports a
 * choice, and the document arrives later through the public LoadPdf(byte[], string). Print, share
 * and download all check and set the IsLoading flag, so a tap while one of them runs is ignored.
 * Leaving always goes through GoBack, which may show the warning popup instead.
 */
using CommunityToolkit.Maui.Core;
using PdfCreator.Helpers;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Services;
using System.IO;
using CommunityToolkit.Maui.Views;
using Syncfusion.Maui.PdfViewer;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Resources.Texts;
using Microsoft.Maui.Storage;
using Microsoft.Maui.ApplicationModel;

namespace PdfCreator.Pages;

public partial class EditPdfPage : BasePage
{
    /// <summary>
    /// Only the parameterless constructor sets this to true; GoBack uses it to choose between
    /// finishing the PdfViewerActivity and popping the Shell navigation stack.
    /// </summary>
    public bool isOpenFromExternal;
    string fileName;
    string filePath;
    /// <summary>
    /// Only the parameterless constructor sets this, and it gates both subscribing to and opening
    /// the mode-selection view.
    /// </summary>
    bool needShowMessage;
    /// <summary>
    /// When true and the "show_warning_editpdf" preference is unset, GoBack shows the warning popup
    /// rather than leaving.
    /// </summary>
    bool isEditMode;

    public EditPdfPage(FileModel pdf)
    {
        InitializeComponent();

        isOpenFromExternal = false;
        fileName = pdf.FileName;
        filePath = pdf.FilePath;
        TitleLabel.Text = fileName;
        isEditMode = true;
        WarningPopup.EditPage = this;
        // Not awaited, because LoadPdf is async void; its failures are reported through
        // ShowMessage inside it.
        LoadPdf();
    }

    public EditPdfPage()
    {
        InitializeComponent();
        isOpenFromExternal = true;
        // Kept hidden until PdfModeSelectionView_UserVisualChoiseConfirmed runs; isEditMode stays
        // false until then.
        PdfViewer.IsVisible = false;
        needShowMessage = true;
        WarningPopup.EditPage = this;
    }

    async void PrintPdf(object sender, EventArgs e)
    {
        if (IsLoading)
        {
            return;
        }
        IsLoading = true;
        try
        {
            // The preference defaults to true and is cleared after the first alert, so the warning
            // appears once per install.
            if (Preferences.Get("printingpageshowwarning", true))
            {
                await DisplayAlert(PdfViewTexts.WarningPrinting_Title, PdfViewTexts.WarningPrinting_Description,
                    "Ok");

                Preferences.Set("printingpageshowwarning", false);
            }

            if (App.IsPDFActivity)
            {
                AdMobHelper.LoadInterstitials30();
            }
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

    async void SharePdf(object sender, EventArgs e)
    {
        if (IsLoading)
        {
            return;
        }
        IsLoading = true;
        try
        {
            if (App.IsPDFActivity)
            {
                AdMobHelper.LoadInterstitials30();
            }

            // Writes the viewer's current document to a cache file named after it, and
            // FileMode.Create overwrites an earlier copy. The using block closes the stream before
            // sharing, so the shared file is complete.
            var path = Path.Combine(FileSystem.Current.CacheDirectory, fileName);

            using (var fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                await PdfViewer.SaveDocumentAsync(fileStream);
            }

            await FileService.ShareFile(new FileModel(fileName, path));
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
        {
            return;
        }
        IsLoading = true;
        StartLoading("");
        try
        {
            if (App.IsPDFActivity)
            {
                AdMobHelper.LoadInterstitials30();
            }
            // Same cache-file step as SharePdf, but with the StartLoading indicator kept up until
            // the finally block.
            var path = Path.Combine(FileSystem.Current.CacheDirectory, fileName);

            using (var fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                await PdfViewer.SaveDocumentAsync(fileStream);
            }

            await FileService.DownloadFile(new FileModel(fileName, path));
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            StopLoading();
            IsLoading = false;
        }
    }


    private void PdfModeSelectionView_UserVisualChoiseConfirmed(object sender, string e)
    {
        // Any value other than "See" selects edit mode; only "See" also hides the toolbars.
        if (e == "See")
        {
            PdfViewer.ShowToolbars = false;
            isEditMode = false;
        }
        else
        {
            isEditMode = true;
        }
        PdfViewer.IsVisible = true;
    }

    public async void GoBack(object sender, EventArgs e)
    {
        // The preference defaults to false, so in edit mode the popup shows until something sets
        // it.
        if (!Preferences.Get("show_warning_editpdf", false) && isEditMode)
        {
            WarningPopup.Show();
        }
        else
        {
            if (isOpenFromExternal)
            {
                CloseActivity();
            }
            else
            {
                await Shell.Current.Navigation.PopAsync();
            }
        }
    }

    public static void CloseActivity()
    {
        ((PdfViewerActivity)PdfViewerActivity.Instance).Finish();
    }

    public void LoadPdf(byte[] pdf, string fileName)
    {
        // Share and download build their cache path from this name.
        this.fileName = fileName;
        TitleLabel.Text = this.fileName;
        PdfViewer.LoadDocumentAsync(pdf);
    }

    async void LoadPdf()
    {
        try
        {
            // A missing file leaves the viewer empty and shows no message.
            if (!File.Exists(filePath)) { return; }

            var buffer = await File.ReadAllBytesAsync(filePath);
            await PdfViewer.LoadDocumentAsync(buffer);
        }
        catch(Exception ex)
        {
            ShowMessage(ex.Message);
        }
    }

    private void RegisterEvents()
    {
        // Only external opening subscribes, and RemoveEvents mirrors this check. As a result,
        // repeated OnAppearing calls don't attach the handler twice.
        if (needShowMessage)
        {
            PdfModeSelectionView.UserVisualChoiseConfirmed += PdfModeSelectionView_UserVisualChoiseConfirmed;
        }
    }



    private void RemoveEvents()
    {
        if (needShowMessage)
        {
            PdfModeSelectionView.UserVisualChoiseConfirmed -= PdfModeSelectionView_UserVisualChoiseConfirmed;
        }
    }
    protected override void OnAppearing()
    {
        base.OnAppearing();
        RegisterEvents();
        if (needShowMessage)
        {
            // Opens again on every appearance, not only the first.
            PdfModeSelectionView.Open();
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        RemoveEvents();
    }

    protected override bool OnBackButtonPressed()
    {
        // Returning true suppresses the default back navigation, so GoBack alone decides how to
        // leave.
        GoBack(null, null);
        return true;
    }
}
