/*
 * Confirmation grid whose Show toggles it: when hidden it fades in, and when visible it hides at
 * once, so the OK button reuses Show to dismiss it.
 */
using PdfCreator.Resources.Texts;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class SubscriptionDoneView : Grid
{
	public SubscriptionDoneView()
	{
		InitializeComponent();
	}

	private async void Ok_Clicked(object sender, EventArgs e)
	{
		await Show();
	}

	private void IgnoringBackground(object sender, TappedEventArgs e)
	{
	}

	public async Task Show()
	{
		if (IsVisible)
		{
			Opacity = 0;
			IsVisible = false;
			return;
		}

		IsVisible = true;
		await this.FadeTo(1, 300);
	}
}
