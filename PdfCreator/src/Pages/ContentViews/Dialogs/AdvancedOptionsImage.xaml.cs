/*
 * A dialog panel that fills four pickers with page sizes, orientations, image positions and
 * conformance levels and sets their defaults. GetAdvancedOptions later turns the user's picks and
 * the two slider values into an ImageConversionOptions. Hide also scrolls back to the top, so the
 * next Show starts there.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Resources.Texts;
using Syncfusion.Pdf;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class AdvancedOptionsImage : Grid
{
	public AdvancedOptionsImage()
	{
		InitializeComponent();

		//Page Types
		pageTypePicker.ItemsSource = new List<PdfLayout>
		{
			new()
			{
				Name = "A2",
				Size = PdfPageSize.A2
			},
			new()
			{
				Name = "A3",
				Size = PdfPageSize.A3
			},
			new()
			{
				Name = "A4",
				Size = PdfPageSize.A4
			},
			new()
			{
				Name = "A5",
				Size = PdfPageSize.A5
			},
			new()
			{
				Name = "A6",
				Size = PdfPageSize.A6
			},
			new()
			{
				Name = "B2",
				Size = PdfPageSize.B2
			},
			new()
			{
				Name = "B3",
				Size = PdfPageSize.B3
			},
			new()
			{
				Name = "B4",
				Size = PdfPageSize.B4
			},
			new()
			{
				Name = "B5",
				Size = PdfPageSize.B5
			},
			new()
			{
				Name = "ArchA",
				Size = PdfPageSize.ArchA
			},
			new()
			{
				Name = "ArchB",
				Size = PdfPageSize.ArchB
			},
			new()
			{
				Name = "ArchC",
				Size = PdfPageSize.ArchC
			},
			new()
			{
				Name = "ArchD",
				Size = PdfPageSize.ArchD
			},
			new()
			{
				Name = "Flsa",
				Size = PdfPageSize.Flsa
			},
			new()
			{
				Name = "Legal",
				Size = PdfPageSize.Legal
			},
			new()
			{
				Name = "Letter",
				Size = PdfPageSize.Letter
			},
			new()
			{
				Name = "Note",
				Size = PdfPageSize.Note
			},
		};

		// Page Orientations
		pageOrientationPicker.ItemsSource = AdvancedOptionHelper.Image_PageOrientation;

		// Image Positions
		imagePositionPicker.ItemsSource = AdvancedOptionHelper.Image_Positions;

		// Conformance Levels
		conformancePdfPicker.ItemsSource = AdvancedOptionHelper.ConformanceLevel;

		// Defaults
		pageTypePicker.SelectedIndex = 2;
		// With the line above, index 2 selects A4 from the list built here; the other pickers
		// start at their first item.
		pageOrientationPicker.SelectedIndex = 0;
		imagePositionPicker.SelectedIndex = 0;
		conformancePdfPicker.SelectedIndex = 0;
	}

	public void Show()
	{
		IsVisible = true;
	}
	public void Hide()
	{
		IsVisible = false;
		mainScroll.ScrollToAsync(0, 0, false);
	}

	public ImageConversionOptions GetAdvancedOptions()
	{
		var options = new ImageConversionOptions();

		try
		{
			// A null selection or an item of another type throws on these casts and falls through
			// to the catch.
			var conformanceSelected = (KeyValuePair<string, PdfConformanceLevel>)conformancePdfPicker.SelectedItem;
			var conformance = conformanceSelected.Value;

			var imagePosSelected = (KeyValuePair<string, ImagePosition>)imagePositionPicker.SelectedItem;
			var imagePosition = imagePosSelected.Value;

			var pageOrientationSelected = (KeyValuePair<string, PdfPageOrientation>)pageOrientationPicker.SelectedItem;
			var pageOrientation = pageOrientationSelected.Value;

			var pageType = (PdfLayout)pageTypePicker.SelectedItem;

			// Scale turns the slider percent into a fraction, so 75 becomes 0.75. Quality
			// truncates, so 87.6 becomes 87.
			options = new()
			{
				PageLayout = pageType,
				PageOrientation = pageOrientation,
				ConformanceLevel = conformance,
				ImagePosition = imagePosition,
				Scale = ((float)imageScaleSlider.Value / 100),
				Quality = (int)imageQualitySlider.Value,
				IsCustom = true,
			};
		}
		catch
		{
			// Any failure returns AdvancedOptionHelper's default options rather than a partly
			// filled object.
			options = AdvancedOptionHelper.Image_DefaultOptions;
		}

		return options;
	}

	private void SwitchStack_Tapped(object sender, TappedEventArgs e)
	{
		try
		{
			// A tap on the row flips its first child if that child is a Switch; any exception,
			// such as an empty row, is swallowed.
			var sender_hstack = sender as HorizontalStackLayout;
			var switchChild = sender_hstack.Children[0] as Switch;
			if (switchChild != null)
				switchChild.IsToggled = !switchChild.IsToggled;
		}
		catch
		{
		}
	}

	private void QualityImageChanged(object sender, ValueChangedEventArgs e)
	{
		// Math.Round rounds halves to even, so 42.5 shows as 42%.
		imageQualityLabel.Text = $"{Math.Round(e.NewValue)}%";
	}
	private void ScaleImageSchanged(object sender, ValueChangedEventArgs e)
	{
		imageScaleLabel.Text = $"{Math.Round(e.NewValue)}%";
	}
}
