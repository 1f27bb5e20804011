/*
 * Lets the user pick a PDF, either from the device or handed in through SelectFile, show its name,
 * open a read-only preview, and strip its password on a background thread. The stripped file is
 * then shown on a result page. The IsLoading flag keeps handlers from overlapping. The
 * cancellation source created for each removal is shared with OnDisappearing, so leaving the page
 * cancels work still running.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.Results;
using PdfCreator.Services;

namespace PdfCreator.Pages.Tools;

public partial class RemovePasswordPage : BasePage, ISingleSelectablePage
{
    FileModel? selectedFile;
    ConversionResult? result;
    CancellationTokenSource? cancellationToken;

    public RemovePasswordPage()
    {
        InitializeComponent();
    }

    async void SelectFromDevice(object sender, EventArgs e)
    {
        if (IsLoading) return;

        IsLoading = true;

        try
        {
            selectedFile = await FileService.PickFile(FileType.Pdf);

            if (selectedFile == null) return;
            // A PDF without a password is not previewed, so this path never enables the remove
            // button for it.
            if (!PdfPasswordHelper.HasPdfPassword(selectedFile)) return;

            LoadPdfPreview();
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

    /// <summary>
    /// Unlike SelectFromDevice, this skips the password check and goes straight to the preview.
    /// </summary>
    public void SelectFile(FileModel file)
    {
        selectedFile = file;

        LoadPdfPreview();
    }

    async void ShowPreview(object sender, TappedEventArgs e)
    {
        if (IsLoading) return;

        IsLoading = true;

        try
        {
            // Turning IsEnabled off and back on takes focus away from the password entry before
            // the preview opens.
            PasswordEntry.IsEnabled = false;
            PasswordEntry.IsEnabled = true;

            await Navigation.PushAsync(new PdfViewPage(selectedFile!, PdfVisualMode.ReadOnly));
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

    async void RemovePassword(object sender, EventArgs e)
    {
        if (IsLoading) return;

        IsLoading = true;

        try
        {
            // Both checks run before StartLoading, so a rejected password never shows the loading
            // UI.
            if (!PdfPasswordHelper.CanContinue(PasswordEntry.Text))
            {
                IsLoading = false;
                return;
            }

            if (!PdfPasswordHelper.IsCorrectPassword(selectedFile!.FilePath, PasswordEntry.Text))
            {
                IsLoading = false;
                return;
            }

            StartLoading();

            // A new source is made for each run; OnDisappearing cancels whichever one is current.
            cancellationToken = new CancellationTokenSource();

            if (AdMobHelper.IsEnabled)
                AdMobHelper.LoadInterstitial();

            // The token goes to both the helper and Task.Run, so a cancel before the task starts
            // makes the await throw, and the catch shows that message.
            await Task.Run(() => { return result = PdfPasswordHelper.RemovePassword(selectedFile!, PasswordEntry.Text, cancellationToken.Token); }, cancellationToken.Token);

            // A null result leaves the user on this page; the finally block still clears the
            // loading state.
            if (result == null) return;

            await Navigation.PushAsync(new FileResultPage(result));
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

    void DisableEntries(object sender, TappedEventArgs e)
    {
        PasswordEntry.IsEnabled = false;
        PasswordEntry.IsEnabled = true;
    }

    void LoadPdfPreview()
    {
        try
        {
            borderImage.IsVisible = true;
            nameLabel.Text = selectedFile!.FileName;

            RemovePasswordButton.IsEnabled = true;
            RemovePasswordButton.TextColor = Colors.White;

            EmptyLabel.IsVisible = false;
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // The null check covers a page that leaves before any removal was started.
        if (cancellationToken != null && !cancellationToken.IsCancellationRequested)
        {
            cancellationToken.Cancel();
        }
    }
}
