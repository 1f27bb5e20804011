/*
 * Adds a password to a picked PDF. After a file is chosen, AddPassword checks both entries with
 * PdfPasswordHelper.CanContinue and requires them to match. It then runs
 * PdfPasswordHelper.AddPassword on a worker thread and opens a FileResultPage with the result.
 * Leaving the page cancels a running job.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.Results;
using PdfCreator.Services;

namespace PdfCreator.Pages.Tools;

public partial class AddPasswordPage : BasePage
{
    FileModel? selectedFile;
    CancellationTokenSource? cancellationToken;

    public AddPasswordPage()
    {
        InitializeComponent();
    }

    async void SelectFromDevice(object sender, EventArgs e)
    {
        // The guard stops a second picker from opening while one is pending.
        if (IsLoading) return;

        IsLoading = true;

        try
        {
            selectedFile = await FileService.PickFile(FileType.Pdf);

            if (selectedFile == null) return;

            borderImage.IsVisible = true;
            nameLabel.Text = selectedFile.FileName;

            AddPasswordButton.IsEnabled = true;
            AddPasswordButton.TextColor = Colors.White;

            EmptyLabel.IsVisible = false;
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

    async void AddPassword(object sender, EventArgs e)
    {
        if (IsLoading) return;

        // If either entry fails CanContinue, the method returns here without a message of its own.
        if (!PdfPasswordHelper.CanContinue(PasswordEntry.Text) || !PdfPasswordHelper.CanContinue(RepeatEntry.Text)) return;

        if (PasswordEntry.Text != RepeatEntry.Text)
        {
            ShowMessage("The passwords do not match.");
            return;
        }

        IsLoading = true;
        StartLoading();

        cancellationToken = new CancellationTokenSource();

        try
        {
            if (AdMobHelper.IsEnabled)
                AdMobHelper.LoadInterstitial();

            // The text is read on the UI thread before Task.Run, so the worker never touches the
            // Entry.
            var password = PasswordEntry.Text;
            var result = await Task.Run(() => PdfPasswordHelper.AddPassword(selectedFile!, password, cancellationToken.Token), cancellationToken.Token);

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

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // This also runs after the result page is pushed, when the job is already done.
        cancellationToken?.Cancel();
    }
}
