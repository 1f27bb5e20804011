using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using MPowerKit.VirtualizeListView;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Pages.ContentViews.Selectors;
using PdfCreator.Pages.Results;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;

namespace PdfCreator.Pages.Conversions;

/// <summary>
/// Specific conversions
/// </summary>
public partial class FromPdfConversionPage : BasePage, IUpdatablePage, IMultiSelectablePage
{
    /// <summary>
    /// Files that belongs to collection
    /// </summary>
    public ObservableCollection<ObservableFileModel> Files { get; set; } = [];

    #region PrivateFields
    /// <summary>
    /// If user has see the information previous.
    /// </summary>
    private bool hasUserSeeInfo;

    /// <summary>
    /// The selected pdf file.
    /// </summary>
    private ObservableFileModel selectedFile;

    /// <summary>
    /// Select multi projects
    /// </summary>
    private SelectMultiProjectView selectProjectsView;

    /// <summary>
    /// The from pdf conversion options view.
    /// </summary>
    private FromPdfConversionOptionsView conversionOptionsView;

    /// <summary>
    /// Compression options.
    /// </summary>
    private FromPdfCompressionOptionView compressionOptionView;

    /// <summary>
    /// The selected conversion type.
    /// </summary>
    private readonly ConversionType conversionType;

    /// <summary>
    /// The conversion result task.
    /// </summary>
    private ConversionResult result;

    /// <summary>
    /// The cancellation token fro the running task.
    /// </summary>
    private CancellationTokenSource cancellationToken;
    #endregion

    #region Constructors
    /// <summary>
    /// Constructor
    /// </summary>
    public FromPdfConversionPage(string title, ConversionType conversionType)
    {
        InitializeComponent();

        Title = title;
        this.conversionType = conversionType;

        // Set must run after InitializeComponent because it uses the named elements from the XAML.
        Set();

        // Give collection to the itemvies source.
        elementsCollection.ItemsSource = Files;
    }
    #endregion

    #region Event Handlers
    /// <summary>
    /// Open view for select project
    /// </summary>
    private void AddElementsFromApp(object sender, EventArgs e)
    {
        if (selectProjectsView is null)
        {
            selectProjectsView = new SelectMultiProjectView(this);
            // The span is larger than the page's two rows, so the overlay covers both the list and
            // the buttons.
            Grid.SetRowSpan(selectProjectsView, 4);
            PageGrid.Children.Add(selectProjectsView);
        }

        selectProjectsView.Open();
    }

    /// <summary>
    /// Add a file from devices.
    /// </summary>
    private async void AddElementFromDevice(object sender, EventArgs e)
    {
        // This guard stops a second picker from opening while one is already active.
        if (IsLoading)
        {
            return;
        }
        IsLoading = true;

        try
        {
            var newFiles = await FileService.PickFiles(FileType.Pdf);
            foreach (var file in newFiles)
            {
                // Picked files are appended in the order the picker returns them.
                Files.Add(new ObservableFileModel(file));
            }

            CheckButton();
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
    /// Remove the clicked element from collection
    /// </summary>
    private void RemoveElement(object sender, TappedEventArgs e)
    {
        // If the item is no longer in the collection, Remove returns false and the result is
        // ignored.
        _ = Files.Remove((ObservableFileModel)e.Parameter);
        CheckButton();
    }

    /// <summary>
    /// Open selected element.
    /// </summary>
    private async void SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        var selectedFile = elementsCollection.SelectedItem as ObservableFileModel;
        if (selectedFile is null)
            return;

        this.selectedFile = selectedFile;

        // PDF-to-image only previews files. The other modes open the editor, which reports changes
        // back through UpdateView.
        if (conversionType is ConversionType.PdfToImage)
        {
            await Navigation.PushAsync(new PdfViewPage(this.selectedFile, PdfVisualMode.ReadOnly)).RunSafelyWithLoading();
        }
        else
        {
            await Navigation.PushAsync(new PdfEditPage(this.selectedFile, this)).RunSafelyWithLoading();
        }

        // The short pause lets the pushed page settle before the selection is cleared. Clearing it
        // earlier would fire SelectionChanged again while navigation is still running.
        await Task.Delay(500);

        // Clearing the selection fires SelectionChanged again with no item, which the null check
        // above turns into a no-op. It also lets the same file be tapped again later.
        elementsCollection.SelectedItem = null;
    }

    /// <summary>
    /// Start the process to execute selected conversion.
    /// </summary>
    private void StartActionConversion(object sender, EventArgs e)
    {
        switch (conversionType)
        {
            case ConversionType.PdfToImage:
            OpenConversionSettings();
            break;
            case ConversionType.Compression:
            OpenCompressionSettings();
            break;
            case ConversionType.Merging:
            Merge();
            break;
        }
    }
    #endregion

    #region PrivateMethods
    /// <summary>
    /// Set UI.
    /// </summary>
    private void Set()
    {
        // There is no default arm. Any other conversion type throws SwitchExpressionException when
        // the page is built.
        emptyText.Text = conversionType switch
        {
            ConversionType.PdfToImage => ConversionsTexts.ConverionsPage_EmptyView,
            ConversionType.Merging => ConversionsTexts.ConverionsPage_EmptyView_Merging,
            ConversionType.Compression => ConversionsTexts.EmptyView_Compression,
        };

        ActionButton.Text = conversionType switch
        {
            ConversionType.PdfToImage => ConversionsTexts.Action_Conversions,
            ConversionType.Merging => ConversionsTexts.Action_MergePdf,
            ConversionType.Compression => ConversionsTexts.Action_CompressPdf,
        };
    }

    /// <summary>
    /// Check if button should be enabled.
    /// </summary>
    private void CheckButton()
    {
        // One file is enough to enable the button for every conversion type.
        ActionButton.IsEnabled = Files.Count > 0;
        ActionButton.TextColor = Files.Count > 0 ? Colors.White : Color.FromArgb("#BEBEBE");

        // The hint is considered only when there is at least one file.
        if (ActionButton.IsEnabled)
        {
            ShowInfo();
        }
    }

    /// <summary>
    /// Merge pdfs
    /// </summary>
    private async void Merge()
    {
        // This guard stops a second tap from starting a parallel job while one is running.
        if (IsLoading)
        {
            return;
        }

        IsLoading = true;
        StartLoading("");

        // Each run gets its own source, so a cancellation from an earlier run does not affect this
        // one.
        cancellationToken = new CancellationTokenSource();

        try
        {
            // The button is enabled with a single file, so the two-file minimum for merging is
            // enforced here.
            if (Files.Count < 2)
            {
                ShowMessage(ConversionsTexts.MergePdf_Error_SelectAtLeastTwoDocuments);
                return;
            }

            // Load the interstitial when the user is about to finish the operation
            if (AdMobHelper.IsEnabled)
            {
                // The ad loads while the job runs, so it can be ready by the time the result page
                // opens.
                AdMobHelper.LoadInterstitial();
            }

            // Merging runs off the UI thread so the loading indicator keeps animating. This call
            // gets no cancellation token.
            await Task.Run(() =>
            {
                return result = PdfMergeSplitHelper.MergePdfs(Files);
            });

            // A null result leaves the user on this page and opens no result page.
            if (result is null)
            {
                return;
            }

            // Open the respective view based on the result
            if (result.IsSingleFile)
            {
                await Navigation.PushAsync(new FileResultPage(result));
            }
            else
            {
                await Navigation.PushAsync(new FilesResultPage(result));
            }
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

    /// <summary>
    /// Compress pdfs
    /// </summary>
    public async void Compress(CompressionOptions options)
    {
        if (IsLoading)
        {
            return;
        }

        IsLoading = true;
        StartLoading("");

        cancellationToken = new CancellationTokenSource();

        try
        {
            // Load the interstitial when the user is about to finish the operation
            if (AdMobHelper.IsEnabled)
            {
                AdMobHelper.LoadInterstitial();
            }

            // The token passed to Task.Run only stops the work from starting if cancellation came
            // first. Stopping mid-run depends on the helper observing the same token.
            await Task.Run(() =>
            {
                // The list is copied before the job runs on the background thread, so later
                // changes to Files do not reach the running compression.
                return result = PdfCompressionHelper.CompressPdfs(Files.ToList<FileModel>(), options, cancellationToken.Token);
            }, cancellationToken.Token);

            if (result is null)
            {
                return;
            }

            // Open the respective view based on the result
            if (result.IsSingleFile)
            {
                await Navigation.PushAsync(new FileResultPage(result));
            }
            else
            {
                await Navigation.PushAsync(new FilesResultPage(result));
            }
        }
        catch (OperationCanceledException ex)
        {
            // Inform the user that the operation as cancelled.
            ShowMessage(ex.Message);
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

    /// <summary>
    /// Convert pdf to image methods
    /// </summary>
    public async void ToImage(ConversionOptions options)
    {
        if (IsLoading)
        {
            return;
        }

        IsLoading = true;
        StartLoading("");

        cancellationToken = new CancellationTokenSource();

        try
        {
            // Load the interstitial when the user is about to finish the operation
            if (AdMobHelper.IsEnabled)
            {
                AdMobHelper.LoadInterstitial();
            }

            await Task.Run(() =>
            {
                // The list is copied before the job runs on the background thread, so later
                // changes to Files do not reach the running conversion.
                return result = PdfConversionHelper.ConvertFromPdf(Files.ToList<FileModel>(), options, cancellationToken.Token);
            }, cancellationToken.Token);

            if (result is null)
            {
                return;
            }

            // Open the respective view based on the result
            if (result.IsSingleFile)
            {
                await Navigation.PushAsync(new FileResultPage(result));
            }
            else
            {
                await Navigation.PushAsync(new FilesResultPage(result));
            }
        }
        catch (OperationCanceledException ex)
        {
            // Inform the user that the operation as cancelled.
            ShowMessage(ex.Message);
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

    /// <summary>
    /// Open conversion settings.
    /// </summary>
    private void OpenConversionSettings()
    {
        if (conversionOptionsView is null)
        {
            conversionOptionsView = new FromPdfConversionOptionsView(this);
            Grid.SetRowSpan(conversionOptionsView, 2);
            PageGrid.Children.Add(conversionOptionsView);
        }

        conversionOptionsView.Open();
    }

    /// <summary>
    /// Open compression settings.
    /// </summary>
    private void OpenCompressionSettings()
    {
        if (compressionOptionView is null)
        {
            compressionOptionView = new FromPdfCompressionOptionView(this);
            // This span also exceeds the two grid rows, so the overlay covers the whole page.
            Grid.SetRowSpan(compressionOptionView, 4);
            PageGrid.Children.Add(compressionOptionView);
        }

        compressionOptionView.Open();
    }

    /// <summary>
    /// Show info helper
    /// </summary>
    private async void ShowInfo()
    {
        if (conversionType is ConversionType.PdfToImage)
        {
            return;
        }

        if (hasUserSeeInfo)
        {
            return;
        }

        // The field caches the stored flag, so after the first true value the preference is not
        // read again during this page's lifetime. The flag is persisted, so the hint appears at
        // most once across app runs.
        hasUserSeeInfo = Preferences.Get("has_see_pdfinfo", false);

        // Check if user has see information.
        if (hasUserSeeInfo)
        {
            return;
        }

        // The delay lets the collection and button update before the overlay appears.
        await Task.Delay(500);
        // Set the user has see the information
        Preferences.Set("has_see_pdfinfo", true);
        var infoLabel = new InfoEditView(FileType.Pdf);
        PageGrid.Children.Add(infoLabel);
        infoLabel.Show();
    }

    /// <summary>
    /// Update view.
    /// </summary>
    public void UpdateView(FileModel fileModel)
    {
        if (selectedFile is null || fileModel is null)
        {
            return;
        }

        // The edited file replaces the old entry at the same index, so the order the user
        // arranged, which sets the merge order, is kept. If the entry was removed while the edit
        // page was open, IndexOf returns -1 and nothing changes.
        var index = Files.IndexOf(selectedFile);
        if (index < 0)
        {
            return;
        }

        Files.RemoveAt(index);
        Files.Insert(index, new ObservableFileModel(fileModel));
    }

    /// <summary>
    /// Select multi projects implementation.
    /// </summary>
    public void SelectFiles(List<FileModel> files)
    {
        foreach (var item in files)
        {
            Files.Add(new ObservableFileModel(item));
        }

        CheckButton();
    }
    #endregion

    #region Life Cycle
    /// <summary>
    /// Override on disappearing methods
    /// </summary>
    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        // This also runs when a preview, edit or result page is pushed on top of this one, not
        // only when the user leaves. A source that is already cancelled is not cancelled again.
        if (cancellationToken is not null && !cancellationToken.IsCancellationRequested)
        {
            // Cancel if the task is running in the back ground when the user leave the view
            cancellationToken.Cancel();
        }
    }
    #endregion
}
