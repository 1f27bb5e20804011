/*
 * Splits a PDF in three steps run by the progress bar. The first step picks a file and reads its
 * page count with Syncfusion. The second chooses a split type and enters a page or page ranges.
 * Before the third step the progress bar calls CheckIfCanContinue, which copies the input into
 * options. Split then runs PdfMergeSplitHelper on a worker thread and opens the results page. The
 * fields options, ranges, selectedFile and pageCount carry the user's choices from one step to the
 * next.
 */
using System.Collections.ObjectModel;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Models.UI;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.Results;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using Syncfusion.Pdf.Parsing;

namespace PdfCreator.Pages.PdfSplitting;

/// <summary>
/// Three steps driven by the progress bar: pick a PDF, choose how to split it, split.
/// </summary>
public partial class SplitPdfPage : BasePage
{
    /// <summary>
    /// Bound to rangesCollection in the constructor, so each Add or Remove shows in the list at
    /// once.
    /// </summary>
    readonly ObservableCollection<RangeModel> ranges = [];
    readonly ConversionSplitOptions options = new();
    FileModel? selectedFile;
    /// <summary>
    /// Set when a file is picked. AddRange and CheckIfCanContinue check page numbers against it.
    /// </summary>
    int pageCount;
    CancellationTokenSource? cancellationToken;

    public SplitPdfPage()
    {
        InitializeComponent();
        progressBar.Set(this);
        progressBar.NextButtonTapped += StepChanged;
        progressBar.BackButtonTapped += StepChanged;
        rangesCollection.ItemsSource = ranges;
    }

    async void SelectFromDevice(object sender, EventArgs e)
    {
        // The guard stops a second picker from opening while one is still pending.
        if (IsLoading) return;

        IsLoading = true;

        try
        {
            var file = await FileService.PickFile(FileType.Pdf);

            if (file == null) return;

            // The document is opened only to count its pages and is disposed right away.
            using (var stream = File.OpenRead(file.FilePath))
            using (var document = new PdfLoadedDocument(stream))
                pageCount = document.Pages.Count;

            if (pageCount < 2)
            {
                ShowMessage(SplitTexts.SplitPdf_Error_PdfHasOnePage);
                return;
            }

            // Ranges of a previous file may not fit the new one.
            ranges.Clear();
            selectedFile = file;
            nameLabel.Text = file.FileName;
            // Going forward is allowed only once a file with at least two pages is loaded.
            progressBar.EnableRightArrow();
        }
        catch
        {
            ShowMessage(SplitTexts.SplitPDF_GenericError);
        }
        finally
        {
            IsLoading = false;
        }
    }

    void SplitTypeChanged(object sender, CheckedChangedEventArgs e)
    {
        // CheckedChanged also fires for the button being unchecked. Only the newly checked one is
        // handled.
        if (!e.Value) return;

        // Each RadioButton's Value holds the SplitType it stands for.
        options.SplitType = (SplitType)((RadioButton)sender).Value;
        twoPartsStack.IsVisible = options.SplitType == SplitType.TwoParts;
        rangesStack.IsVisible = options.SplitType == SplitType.WhitRanges;
        progressBar.SetSplitMethodSetted();
    }

    void AddRange(object sender, EventArgs e)
    {
        if (!int.TryParse(fromEntry.Text, out var from) || !int.TryParse(toEntry.Text, out var to))
        {
            ShowMessage(SplitTexts.SplitPdf_Error_ValueIsNotAInt);
            return;
        }

        // The first failing check wins, so a duplicate is reported before the overlap it would
        // also be. For example, with 3–5 already added, 4–8 overlaps because 4 <= 5 and 8 >= 3.
        // With 2–2 already added, 3–4 is accepted.
        var error = from <= 0 || to <= 0 ? SplitTexts.SplitPdf_Error_PositiveNumbersRequired
            : from > to ? SplitTexts.SplitPdf_Error_InvalidRange
            : to > pageCount ? SplitTexts.SplitPdf_Error_RangeOutOfPageRange
            : ranges.Any(r => r.From == from && r.To == to) ? SplitTexts.SplitPdf_Error_DuplicateRanges
            : ranges.Any(r => from <= r.To && to >= r.From) ? SplitTexts.SplitPdf_Error_OverlappingRanges
            : null;

        if (error != null)
        {
            ShowMessage(error);
            return;
        }

        ranges.Add(new RangeModel(from, to));
        // The entries are cleared only after a range has been accepted, so rejected input stays
        // for editing.
        fromEntry.Text = toEntry.Text = string.Empty;
    }

    void RemoveRange(object sender, TappedEventArgs e)
    {
        // The tapped range arrives as the command parameter, and the collection removes it by
        // reference.
        if (e.Parameter is RangeModel range)
            ranges.Remove(range);
    }

    /// <summary>
    /// Asked by the progress bar before it leaves step 2; stores the chosen page or ranges.
    /// </summary>
    public bool CheckIfCanContinue()
    {
        string? error = null;

        // AllPages needs no input and always passes.
        if (options.SplitType == SplitType.TwoParts)
        {
            // The page closes the first part, so the last page would leave the second part empty.
            if (!int.TryParse(splitPageEntry.Text, out var page)) error = SplitTexts.SplitPdf_Error_ValueIsNotAInt;
            else if (page <= 0) error = SplitTexts.SplitPdf_Error_NumberIsMinorOfZero;
            else if (page >= pageCount) error = SplitTexts.SplitPdf_Error_OutOfRangeError;
            else options.SplitPageNumber = page;
        }
        else if (options.SplitType == SplitType.WhitRanges)
        {
            // The ranges are copied, so later edits to the list don't change options.
            if (ranges.Count == 0) error = SplitTexts.SplitPdf_Error_NoRangesEntered;
            else options.RangesList = ranges.ToList();
        }

        if (error != null)
            ShowMessage(error);

        return error == null;
    }

    /// <summary>
    /// The same handler serves both arrows. The step number alone decides which section is visible.
    /// </summary>
    void StepChanged(object? sender, int step)
    {
        uploadStack.IsVisible = step == 1;
        splitStack.IsVisible = step == 2;
        resultStack.IsVisible = step == 3;

        typeLabel.Text = options.SplitType switch
        {
            SplitType.AllPages => SplitTexts.Split_SinglePages,
            SplitType.TwoParts => SplitTexts.Split_TwoParts,
            _ => SplitTexts.Split_Ranges,
        };
    }

    async void Split(object sender, EventArgs e)
    {
        if (IsLoading) return;

        IsLoading = true;
        StartLoading();

        // A fresh source is created for each split. OnDisappearing cancels it.
        cancellationToken = new CancellationTokenSource();

        try
        {
            if (AdMobHelper.IsEnabled)
                AdMobHelper.LoadInterstitial();

            // The token goes to Task.Run and to the helper. If it is cancelled before the work
            // starts, Task.Run throws and the exception is caught below.
            var result = await Task.Run(() => PdfMergeSplitHelper.SplitPdf(selectedFile!, options, cancellationToken.Token), cancellationToken.Token);

            await Navigation.PushAsync(new FilesResultPage(result));
        }
        catch (Exception ex)
        {
            // Every failure, including cancellation, ends here as a message.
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

        // This also runs when the results page is pushed. By then the split has finished, so the
        // cancel has no effect.
        cancellationToken?.Cancel();
    }
}
