/*
 * Shows an instruction overlay whose text depends on the file type, with an arrow icon that keeps
 * bobbing until a tap or a Close call hides it.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Resources.Texts;

namespace PdfCreator.Pages.ContentViews;
public partial class InfoEditView : Grid
{
    private bool isAnimation;

    public InfoEditView(FileType type)
    {
        InitializeComponent();
        // Not awaited, so the animation loop runs on in the background after the constructor
        // returns.
        StartAnimation();
        DescriptionLabel.Text = type == FileType.Image ? ControlTexts.EditImageInstruction : ControlTexts.EditPDFInstruction;
    }

    public void Show()
    {
        this.FadeTo(1, 250);
    }

    public void Close()
    {
        IsVisible = false;
        isAnimation = false;
    }

    private async void StartAnimation()
    {
        isAnimation = true;
        // The flag is checked only after each full up-and-down cycle, so the arrow finishes its
        // current cycle after Close.
        while (isAnimation)
        {
            await ArrowIcon.TranslateTo(0, -10, 650, Easing.CubicOut);
            await ArrowIcon.TranslateTo(0, 0, 650, Easing.CubicIn);
        }
    }

    private void Tapped(object sender, TappedEventArgs e)
    {
        Close();
    }
}
