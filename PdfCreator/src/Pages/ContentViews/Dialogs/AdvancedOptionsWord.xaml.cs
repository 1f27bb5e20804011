/*
 * Turns the current picks of a hideable panel of pickers and switches into settings for rendering
 * Word documents to PDF. The constructor fills each picker from AdvancedOptionHelper lists whose
 * items are name-value pairs, and GetAdvancedOptions reads each pair's value. Hide also scrolls
 * the panel back to the top for the next Show.
 */
#pragma warning disable
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using PdfCreator.Helpers.Pdfs;
using Syncfusion.DocIO;
using Syncfusion.DocIORenderer;
using Syncfusion.OfficeChart;
using Syncfusion.Pdf;

namespace PdfCreator.Pages.ContentViews.Dialogs;
public partial class AdvancedOptionsWord : global::Microsoft.Maui.Controls.Grid
{
    public AdvancedOptionsWord()
    {
        InitializeComponent();
        conformancePdfPicker.ItemsSource = AdvancedOptionHelper.ConformanceLevel;
        chartImageFormat.ItemsSource = AdvancedOptionHelper.Word_ExportImageFormats;
        chartScalingMode.ItemsSource = AdvancedOptionHelper.Word_ScalingModes;
        exportBookmarks.ItemsSource = AdvancedOptionHelper.Word_ExportBookMarks;
        // Start each picker on its first entry so that GetAdvancedOptions has a selection to read
        // before the user picks anything.
        conformancePdfPicker.SelectedIndex = 0;
        chartImageFormat.SelectedIndex = 0;
        chartScalingMode.SelectedIndex = 0;
        exportBookmarks.SelectedIndex = 0;
    }

    public void Show()
    {
        IsVisible = true;
    }

    public void Hide()
    {
        IsVisible = false;
        // The scroll is started but not awaited, so Hide returns at once.
        _ = mainScroll.ScrollToAsync(0d, 0d, false);
    }

    public DocIORendererSettings GetAdvancedOptions()
    {
        try
        {
            // Each cast needs a KeyValuePair of string and the setting type; a null selection or
            // any other item type throws and lands in the catch.
            PdfConformanceLevel conformance = ((KeyValuePair<string, PdfConformanceLevel>)conformancePdfPicker.SelectedItem).Value;
            ExportImageFormat imageFormat = ((KeyValuePair<string, ExportImageFormat>)chartImageFormat.SelectedItem).Value;
            ScalingMode scalingMode = ((KeyValuePair<string, ScalingMode>)chartScalingMode.SelectedItem).Value;
            ExportBookmarkType bookmarkType = ((KeyValuePair<string, ExportBookmarkType>)exportBookmarks.SelectedItem).Value;
            return new DocIORendererSettings
            {
                PdfConformanceLevel = conformance,
                ExportBookmarks = bookmarkType,
                EmbedFonts = embedFonts.IsToggled,
                EmbedCompleteFonts = embedFullFontSet.IsToggled,
                AutoDetectComplexScript = detectComplexScripts.IsToggled,
                AutoTag = autoTag.IsToggled,
                OptimizeIdenticalImages = optimizeIdenticalImages.IsToggled,
                PreserveFormFields = preserveFormFields.IsToggled,
                UpdateDocumentFields = updateDocumentsFields.IsToggled,
                EnableAlternateChunks = enableAlternativeChuncks.IsToggled,
                ChartRenderingOptions = { ImageFormat = imageFormat, ScalingMode = scalingMode }
            };
        }
        catch
        {
            // Any failure gives the helper's default settings rather than partly filled ones.
            return AdvancedOptionHelper.Word_DefaultOptions;
        }
    }

    private void SwitchStack_Tapped(object sender, TappedEventArgs e)
    {
        try
        {
            // Tapping a row flips the Switch that is its first child; other senders either fail
            // the match or throw, and the empty catch makes that tap do nothing.
            if ((sender as HorizontalStackLayout).Children[0] is Switch toggle)
            {
                toggle.IsToggled = !toggle.IsToggled;
            }
        }
        catch
        {
        }
    }
}
