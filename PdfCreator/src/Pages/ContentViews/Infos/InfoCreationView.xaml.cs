using System.Threading.Tasks;

namespace PdfCreator.Pages.ContentViews.Infos;

/// <summary>
/// Class of info view for creating.
/// </summary>
public partial class InfoCreationView : Grid
{
	int counter = new();
	bool isAnimation = new();

	public InfoCreationView()
	{
		InitializeComponent();
		StartAnimation();
	}

    /// <summary>
    /// Shows the view with a fade animation.
    /// </summary>
    public void Show() =>
		this.FadeTo(1, 250);

    /// <summary>
    /// Closes the view and stops the animation.
    /// </summary>
    public void Close()
	{
		// Hiding the view alone does not stop the loop.
		IsVisible = false;
		isAnimation = false; // The loop animation ends.
    }

	/// <summary>
	/// Starts the loop animation of the arrow icons.
	/// </summary>
	async void StartAnimation()
	{
		// The loop runs until Close clears the flag; each pass lasts 1300 ms (650 up, 650 back),
		// so the flag is seen only between passes.
		isAnimation = true;

		while (isAnimation)
		{
			// The elements arrow moves down by 10 while the others move up, matching its
			// downward-pointing arrow.
			await Task.WhenAll(
				ArrowIconName.TranslateTo(0, -10, 650, Easing.CubicOut),
				ArrowIconActions.TranslateTo(0, -10, 650, Easing.CubicOut),
				ArrowIconElements.TranslateTo(0, 10, 650, Easing.CubicOut)
            );

			await Task.WhenAll(
				ArrowIconName.TranslateTo(0, 0, 650, Easing.CubicIn),
				ArrowIconActions.TranslateTo(0, 0, 650, Easing.CubicIn),
				ArrowIconElements.TranslateTo(0, 0, 650, Easing.CubicIn)
			);
		}
	}

	/// <summary>
	/// Tap callback from view.
	/// </summary>
	void Tapped(object sender, TappedEventArgs e)
	{
		counter++;

		// Each tap advances one step: name, then actions, then elements; the third tap closes the
		// view.
		if (counter == 1)
		{
			NameStack.IsVisible = false;
			ActionStack.IsVisible = true;
        }
		else if (counter == 2)
		{
			ActionStack.IsVisible = false;
			AddElementsStack.IsVisible = true;
		}
		else
			Close(); // Closing the view.
    }
}
