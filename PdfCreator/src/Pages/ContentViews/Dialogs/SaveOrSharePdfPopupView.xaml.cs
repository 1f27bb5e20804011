
/*
 * Popup asking whether to leave the PDF editor, with a stored option to stop showing it. Show
 * returns early when that option is set, closes the popup if it is already visible, and otherwise
 * fades it in. Going back either closes the external activity or pops the navigation stack.
 */
namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class SaveOrSharePdfPopupView : ContentView
{
	public EditPdfPage EditPage;
	
	private bool notShowMore = false;

	public SaveOrSharePdfPopupView()
	{
		InitializeComponent();
	}

	private bool NotShowMore()
	{
		notShowMore = Preferences.Get("show_warning_editpdf", false);
		return notShowMore;
	}
	
	public async void Show()
	{
		if (NotShowMore())
		{
			return;
		}
		
		if (IsVisible)
		{
			Close();
			return;
		}

		IsVisible = true;
		BackgroundColor = Color.FromArgb("#90000000");
		await this.FadeTo(1, 250);
	}

	public void Close()
	{
		if (!IsVisible)
			return;
            
		this.BackgroundColor = Colors.Transparent;
		IsVisible = false;
		this.Opacity = 0;
	}

	private void NotShowMore_Tapped(object sender, TappedEventArgs e)
	{
		// The flag was last loaded by Show; flipping it, mirroring it on the checkbox and storing
		// it makes later Show calls return early.
		notShowMore = !notShowMore;
		NotShowCheck.IsChecked = notShowMore;
		Preferences.Set("show_warning_editpdf", notShowMore);
	}

	private async void GoBackTapped_Tapped(object sender, EventArgs e)
	{
		Close();

		if (EditPage.isOpenFromExternal)
		{
			EditPdfPage.CloseActivity();
			return;
		}

		await Shell.Current.Navigation.PopAsync();
	}

	private void Stay_Clicked(object sender, EventArgs e) => Close();
}
