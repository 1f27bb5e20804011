/*
 * Dialog view that gathers Excel-to-PDF conversion options. The constructor fills two pickers from
 * helper lists and picks their starting entries. Show and Hide toggle visibility, and Hide also
 * resets the scroll position. GetAdvancedOptions turns the picker selections and switches into
 * renderer settings.
 */
using Syncfusion.XlsIORenderer;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class AdvancedOptionsExcel
{
	public AdvancedOptionsExcel()
	{
		InitializeComponent();
		layoutOptionsPicker.ItemsSource = Helpers.Pdfs.AdvancedOptionHelper.Excel_LayoutOptions;
		conformancePdfPicker.ItemsSource = Helpers.Pdfs.AdvancedOptionHelper.ConformanceLevel;

		conformancePdfPicker.SelectedIndex = 0;
		// Index 2 makes the third layout entry the initial choice.
		layoutOptionsPicker.SelectedIndex = 2;
	}

	public void Show() => IsVisible = true;

	public void Hide()
	{
		IsVisible = false;
		// The scroll reset is not awaited, so the next Show starts at the top.
		_ = mainScroll.ScrollToAsync(0, 0, false);
	}

	public XlsIORendererSettings GetAdvancedOptions()
	{
		try
		{
			// A null selection or another item type makes these casts throw, which leads to the
			// catch.
			var layoutOptions = (KeyValuePair<string, Syncfusion.XlsIORenderer.LayoutOptions>)layoutOptionsPicker.SelectedItem;
			var layoutOption = layoutOptions.Value;
			var conformatnceOptions = (KeyValuePair<string, Syncfusion.Pdf.PdfConformanceLevel>)conformancePdfPicker.SelectedItem;
			var conformatnceOption = conformatnceOptions.Value;

			return new XlsIORendererSettings
			{
				LayoutOptions = layoutOption,
				PdfConformanceLevel = conformatnceOption,
				DisplayGridLines = displayGridLines.IsToggled ? GridLinesDisplayStyle.Visible : GridLinesDisplayStyle.Invisible,
				AutoDetectComplexScript = detectComplexScripts.IsToggled,
				EmbedFonts = embedFonts.IsToggled,
				ExportQualityImage = exportQualityImage.IsToggled,
				ExportDocumentProperties = exportDocumentProperties.IsToggled,
				ExportBookmarks = exportBookmarks.IsToggled,
				EnableFormFields = enableFormFields.IsToggled,
				RenderBySheet = renderBySheet.IsToggled,
			};
		}
		catch
		{
			// Any failure returns the helper's default settings instead of partial ones.
			return Helpers.Pdfs.AdvancedOptionHelper.Excel_DefaultOption;
		}
	}

	void SwitchStack_Tapped(object sender, TappedEventArgs e)
	{
		try
		{
			// Tapping a row flips its first child when that child is a Switch, and a non-stack
			// sender or an empty row throws and is ignored.
			var switchStack = sender as HorizontalStackLayout;

			if (switchStack.Children[0] is Switch switchItem)
				switchItem.IsToggled = !switchItem.IsToggled;
		}
		catch
		{
		}
	}
}
