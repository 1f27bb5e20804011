/*
 * Slide-in panel for rotating the current PDF view: Set binds a view and loads its rotation,
 * slider moves push rounded values back, and Open toggles visibility with an animation.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using System.Threading.Tasks;

namespace PdfCreator.Pages.ContentViews;

public partial class RotationEditorView : Grid, IEditorView
{
	IPdfView currentView;
	public RotationEditorView()
	{
		InitializeComponent();
	}

	private void Slider_ValueChanged(object sender, ValueChangedEventArgs e)
	{
		try
		{
			// Rounds to a whole value, e.g. 44.6 becomes 45.
			var newValue = Math.Round(e.NewValue);

			currentView.Set(newValue, EditorAction.Rotate);

			FontSizeEntry.Text = newValue.ToString();
		}
		catch {; }
	}

	/// <summary>
	/// Toggles: calling while visible closes the panel.
	/// </summary>
	public async Task Open()
	{
		if (!IsVisible)
		{
			IsVisible = true;
			await this.TranslateTo(0, 0, 110);
		}
		else
			await Close();
	}
	public async Task Close()
	{
		await this.TranslateTo(0, 200, 90);
		IsVisible = false;
	}
	public void Set(IPdfView currentView)
	{
		this.currentView = currentView;

		SliderFontSize.Value = currentView.Get(DoubleProperty.ViewRotation);

		FontSizeEntry.Text = SliderFontSize.Value.ToString();
	}
}
