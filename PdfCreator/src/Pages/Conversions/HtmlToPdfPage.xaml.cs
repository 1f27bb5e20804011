/*
 * Converts either a website address or pasted HTML into a PDF by loading it into the page's
 * WebView, running a script on the loaded page, and having IPdfService render the WebView to a
 * file. The focus and radio handlers keep the two input modes in step: focusing an input checks
 * its radio and highlights its border, and checking a radio focuses its input. The options view is
 * built on first use and hands the chosen options to StartConversions. The rendered file is copied
 * to a path from FilePathService, wrapped in a ConversionResult and shown on FileResultPage.
 */
using CommunityToolkit.Maui.Core;
using Microsoft.Extensions.DependencyInjection;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models.Conversions;
using PdfCreator.Models.Html;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Pages.ContentViews.Warnings;
using PdfCreator.Pages.Results;
using PdfCreator.Resources.Texts;
using Syncfusion.Maui.Core.Carousel;

namespace PdfCreator.Pages.Conversions;

public partial class HtmlToPdfPage : Base.BasePage, IConversionPage
{
  /// <summary>
  /// Created on the first OpenConvertionSettings call, then kept in pageGrid and reused.
  /// </summary>
  ToPdfConversionOptionsView conversionOptionsView;
  /// <summary>
  /// Set inside the main-thread callback in StartConversions and read afterwards to choose between
  /// an error message and navigation.
  /// </summary>
  ConversionResult result;

  /// <summary>
  /// Replaced on each conversion and checked after navigation and again before rendering.
  /// </summary>
  CancellationTokenSource cancellationToken;

  public HtmlToPdfPage()
  {
    InitializeComponent();
  }

  /// <summary>
  /// The selected source gets a border of thickness 2 in the secondary color; the other source goes
  /// back to light gray at thickness 1.
  /// </summary>
  void Entry_Focused(object sender, FocusEventArgs e)
  {
    fromWebsiteRadio.IsChecked = true;
    fromWebsiteBorder.Stroke = Color.FromArgb(App.SecondaryColor);
    fromHtmlBorder.Stroke = Colors.LightGray;
    fromWebsiteBorder.StrokeThickness = 2;
    fromHtmlBorder.StrokeThickness = 1;
  }

  void Editor_Focused(object sender, FocusEventArgs e)
  {
    fromHtmlRadio.IsChecked = true;
    fromHtmlBorder.Stroke = Color.FromArgb(App.SecondaryColor);
    fromWebsiteBorder.Stroke = Colors.LightGray;
    fromHtmlBorder.StrokeThickness = 2;
    fromWebsiteBorder.StrokeThickness = 1;
  }

  /// <summary>
  /// Moving focus to the matching input also fires Entry_Focused or Editor_Focused, which update
  /// the borders.
  /// </summary>
  void CheckedChanged(object sender, CheckedChangedEventArgs e)
  {
    if (fromWebsiteRadio.IsChecked)
    {
      fromWebsiteEntry.Focus();
    }
    else
    {
      fromHtmlEntry.Focus();
    }
  }

  void OpenConvertionSettings(object sender, EventArgs e)
  {
    if (conversionOptionsView == null)
    {
      conversionOptionsView = new ToPdfConversionOptionsView(this, Helpers.Enums.FileType.HTML);
      // Spanning 3 rows lets the options view overlay the page grid.
      Grid.SetRowSpan(conversionOptionsView, 3);
      pageGrid.Children.Add(conversionOptionsView);
    }

    fromWebsiteEntry.IsEnabled = false;
    fromWebsiteEntry.IsEnabled = true;

    fromHtmlEntry.IsEnabled = false;
    fromHtmlEntry.IsEnabled = true;

    conversionOptionsView.ConfigureView(false);
    conversionOptionsView.Open();
  }

  public async void StartConversions(ConversionOptions options)
  {
    // IsLoading blocks a second run while one is in progress; it is cleared on invalid input and
    // in the finally block.
    if (IsLoading) { return; }
    IsLoading = true;

    if (!CanContinue()) { IsLoading = false; return; }

    StartLoading("");

    cancellationToken = new CancellationTokenSource();

    try
    {
      // The handler is attached before Source is set so the Navigated event cannot be missed.
      var navigated = new TaskCompletionSource<bool>();
      EventHandler<WebNavigatedEventArgs> onNavigated = (s, e) => navigated.TrySetResult(true);
      webView.Navigated += onNavigated;

      webView.Source = fromWebsiteRadio.IsChecked
          ? webView.Source = fromWebsiteEntry.Text.ValidateAndFormatUrl()
          : new HtmlWebViewSource() { Html = fromHtmlEntry.Text };

      // Waits for the page to finish loading before running script; banners added later by the
      // page are not handled.
      await navigated.Task;
      webView.Navigated -= onNavigated;

      if (cancellationToken.IsCancellationRequested) { return; }

      // Clicks any button, div or span whose text contains accept, agree, accetta or continua,
      // then removes elements whose id or class contains cookie or consent.
      string js = @"
                let buttons = document.querySelectorAll('button, [role=button], div, span');
                buttons.forEach(btn => {
                    let text = btn.innerText.toLowerCase();
                    if (text.includes('accetta') || text.includes('accept') || text.includes('agree') || text.includes('continua')) {
                        btn.click();
                    }
                });

                let popups = document.querySelectorAll('[id*=cookie], [class*=cookie], [id*=consent], [class*=consent]');
                popups.forEach(popup => popup.remove());
            ";

      await webView.EvaluateJavaScriptAsync(js);

      if (AdMobHelper.IsEnabled)
        AdMobHelper.LoadInterstitial();

      // Rendering runs on the main thread because it reads the WebView; an exception thrown in the
      // callback reaches the catch below through the await.
      await MainThread.InvokeOnMainThreadAsync(async () =>
      {
        if (cancellationToken.IsCancellationRequested) { return; }

        var result = await ServicesHelpers.Current.GetService<IPdfService>().ToPdfAsync(webView, "pdfconverted", options.HTMLConversionOptions.PageSize, options.HTMLConversionOptions.PageMargin);
        // On error, Result holds the message that the catch block shows.
        if (result.IsError) { throw new Exception(result.Result); }

        var fileModel = Services.FilePathService.CreateSameName("HTMLtoPDF.pdf", Helpers.Enums.EditType.Converted, Helpers.Enums.FileExtension.Pdf);

        // File.Copy without an overwrite argument throws if the destination exists, and that error
        // is shown as a message.
        File.Copy(result.Result, fileModel.FilePath);

        var fileSizeInBytes = new FileInfo(fileModel.FilePath).Length;

        this.result = new ConversionResult(fileModel);
        this.result.SizeAmmount = fileSizeInBytes;
        this.result.ConversionType = Helpers.Enums.ConversionType.HtmlToPdf;
      });

      if (this.result == null)
      {
        ShowMessage("Error during conversion");
        return;
      }

      await Navigation.PushAsync(new FileResultPage(this.result));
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
  /// Only the input that belongs to the checked radio is validated; null and empty text both give
  /// the same message.
  /// </summary>
  public bool CanContinue()
  {
    if (fromWebsiteRadio.IsChecked && string.IsNullOrEmpty(fromWebsiteEntry.Text))
    {
      ShowMessage(DialogTexts.HtmlToPDF_FieldsEMpty); ;
      return false;
    }
    else if (fromHtmlRadio.IsChecked && string.IsNullOrEmpty(fromHtmlEntry.Text))
    {
      ShowMessage(DialogTexts.HtmlToPDF_FieldsEMpty);
      return false;
    }

    return true;
  }

  protected async override void OnAppearing()
  {
    base.OnAppearing();

    // isLoaded is set only once, so the warning is considered only on the first appearance; the
    // preference defaults to true when it has never been stored.
    if (!isLoaded)
    {
      isLoaded = true;

      if (Preferences.Get("need_show_allert_html", true))
      {
        // The popup is added to ContentGrid one second after the page appears.
        await Task.Delay(1000);

        var popup = new HtmlWarningPopup();
        this.ContentGrid.Add(popup);
        popup.Open();
      }
    }
  }

  protected override void OnDisappearing()
  {
    base.OnDisappearing();
  }
}
