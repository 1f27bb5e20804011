/*
 * Conversion-options dialog that collects single or multiple PDF output and, for each file type,
 * either default or user-chosen advanced settings, then passes them to the owning IConversionPage.
 * Open toggles the overlay. Confirm builds a ConversionOptions object through GetOptions, starts
 * the conversions and closes the dialog. Advanced panels are created the first time the checkbox
 * is checked, are added to mainGrid, and are then shown or hidden on later toggles. Close resets
 * the radio choices to single PDF and standard options.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models.Conversions;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class ToPdfConversionOptionsView : ContentView
{
	private readonly IConversionPage page;
	private bool isAdvancedOptions = false;
	private readonly FileType fileType;

	private AdvancedOptionsHtml? htmlAdvancedOptions;
	private AdvancedOptionsImage? imageAdvancedOptions;
	private AdvancedOptionsWord? wordAdvancedOptions;
	private AdvancedOptionsExcel? excelAdvancedOptions;
	private AdvancedOptionsPowerPoint? powerPointAdvancedOptions;

	public ToPdfConversionOptionsView(IConversionPage page, FileType fileType)
	{
		InitializeComponent();
		this.page = page;
		this.fileType = fileType;
		// Advanced settings are offered only for a single concrete file type; with FileType.All
		// the checkbox is disabled and GetOptions applies every default.
		adavancedOptions.IsEnabled = fileType != FileType.All;
	}

	private void CancelButton_Clicked(object sender, EventArgs e) => Close();

	private void ConfirmButton_Clicked(object sender, EventArgs e)
	{
		// Options are read before Close because Close resets the buttons that GetOptions inspects.
		page.StartConversions(GetOptions());
		Close();
	}

	private void AdvancedCheckedChanged(object sender, CheckedChangedEventArgs e)
	{
		isAdvancedOptions = e.Value;
		if (isAdvancedOptions)
		{
			// Removing the side margin widens the border for the panel. Only the panel for this
			// view's fileType is created or shown, and FileType.All matches no case.
			mainBorder.Margin = 0;
			switch (fileType)
			{
				case FileType.Word:
					if (wordAdvancedOptions == null)
					{
						wordAdvancedOptions = new AdvancedOptionsWord();
						mainGrid.Add(wordAdvancedOptions);
					}

					wordAdvancedOptions.Show();
					break;
				
				case FileType.Excel:
					if (excelAdvancedOptions == null)
					{
						excelAdvancedOptions = new AdvancedOptionsExcel();
						mainGrid.Add(excelAdvancedOptions);
					}

					excelAdvancedOptions.Show();
					break;
				
				case FileType.PowerPoint:
					if (powerPointAdvancedOptions == null)
					{
						powerPointAdvancedOptions = new AdvancedOptionsPowerPoint();
						mainGrid.Add(powerPointAdvancedOptions);
					}

					powerPointAdvancedOptions.Show();
					break;
				
				case FileType.Image:
					if (imageAdvancedOptions == null)
					{
						imageAdvancedOptions = new AdvancedOptionsImage();
						mainGrid.Add(imageAdvancedOptions);
					}

					imageAdvancedOptions.Show();
					break;
				
				case FileType.HTML:
					if (htmlAdvancedOptions == null)
					{
						htmlAdvancedOptions = new AdvancedOptionsHtml();
						mainGrid.Add(htmlAdvancedOptions);
					}

					htmlAdvancedOptions.Show();
					break;
			}
		}
		else
		{
			// Unchecking restores the 40-unit horizontal margin and hides every panel that exists;
			// the panels stay in mainGrid and are reused when the box is checked again.
			mainBorder.Margin = new Thickness(40,0);
			excelAdvancedOptions?.Hide();
			powerPointAdvancedOptions?.Hide();
			wordAdvancedOptions?.Hide();
			imageAdvancedOptions?.Hide();
			htmlAdvancedOptions?.Hide();
		}
	}

	public void Open()
	{
		if (IsVisible)
		{
			Close();
			return;
		}

		IsVisible = true;
		BackgroundColor = Color.FromArgb("#85000000");
		// The fade is started without being awaited, so Open returns before the animation ends.
		this.FadeTo(1, 300,Easing.Linear);
	}

	public void Close()
	{
		if (!IsVisible)
			return;

		singlePdfButton.IsChecked = true;
		standardOptions.IsChecked = true;
		IsVisible = false;
		BackgroundColor = Colors.Transparent;
		Opacity = 0;
	}

	/// <summary>
	/// Multiple-PDF output is only selectable when the caller reports multiple items.
	/// </summary>
	public void ConfigureView(bool isMultipleItems) => multiplePdfButton.IsEnabled = isMultipleItems;
	
	private ConversionOptions GetOptions()
	{
		ConversionOptions options = new()
		{
			IsSingleFile = !multiplePdfButton.IsChecked
		};
		
		switch (fileType)
		{
			case FileType.Word:
				// Each type uses its panel's settings only while advanced mode is on and the panel
				// exists. For example, with Word selected and advanced mode unchecked, the Word
				// defaults are used even if a panel was filled in earlier.
				options.WordSettings = isAdvancedOptions && wordAdvancedOptions != null ? wordAdvancedOptions.GetAdvancedOptions() : AdvancedOptionHelper.Word_DefaultOptions;
				break;
			case FileType.Excel:
				options.ExcelOptions = isAdvancedOptions && excelAdvancedOptions != null ? excelAdvancedOptions?.GetAdvancedOptions() : AdvancedOptionHelper.Excel_DefaultOption;
				break;
			case FileType.PowerPoint:
				options.PowerPointOptions = isAdvancedOptions && powerPointAdvancedOptions != null ? powerPointAdvancedOptions.GetAdvancedOptions() : AdvancedOptionHelper.PowerPoint_DefaultOption;
				break;
			case FileType.Image:
				options.ImageOptions = isAdvancedOptions && imageAdvancedOptions != null ? imageAdvancedOptions.GetAdvancedOptions() : AdvancedOptionHelper.Image_DefaultOptions;
				break;
			case FileType.HTML:
				options.HTMLConversionOptions = isAdvancedOptions && htmlAdvancedOptions != null ? htmlAdvancedOptions.GetAdvancedOptions() : AdvancedOptionHelper.HTML_DefaultOption;
				break;
			case FileType.All:
				// For mixed input no advanced panel can be opened, so every type-specific setting
				// is filled with its default.
				options.WordSettings = AdvancedOptionHelper.Word_DefaultOptions;
				options.ExcelOptions = AdvancedOptionHelper.Excel_DefaultOption;
				options.PowerPointOptions = AdvancedOptionHelper.PowerPoint_DefaultOption;
				options.ImageOptions = AdvancedOptionHelper.Image_DefaultOptions;
				options.HTMLConversionOptions = AdvancedOptionHelper.HTML_DefaultOption;
				break;
		}

		return options;
	}
}
