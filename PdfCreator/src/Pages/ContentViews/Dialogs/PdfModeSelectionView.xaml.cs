/*
 * Two-option picker overlay. Tapping either bordered option highlights it and checks its box while
 * clearing the other. The button raises UserVisualChoiseConfirmed with "Edit" or "See", then
 * closes. The two flags are always set as a pair, so at most one is true; before any tap both are
 * false and the button does nothing. The selection is not cleared on Close, so a reopened picker
 * keeps the last choice.
 */
namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class PdfModeSelectionView : Grid
{

    bool isSeePdfSelected;
    bool isEditPdfSelected;  
    public PdfModeSelectionView()
    {
        InitializeComponent();
    }
        
    void SeePdf_Selected(object sender, TappedEventArgs e)
    {
        try
        {
            SeePdfBorder.Stroke     = Color.FromArgb(App.PrimaryColor);
            EditPdfBorder.Stroke    = Colors.LightGray;

            SeePdfCheckBox.IsChecked    = true;
            EditPdfCheckbox.IsChecked   = false;

            isEditPdfSelected    = false;
            isSeePdfSelected     = true;
        }
        catch
        {
            
        }
    }
    void EditPdfSelected(object sender, TappedEventArgs e)
    {
        try
        {
            SeePdfBorder.Stroke     = Colors.LightGray;
            EditPdfBorder.Stroke    = Color.FromArgb(App.PrimaryColor);

            SeePdfCheckBox.IsChecked    = false;
            EditPdfCheckbox.IsChecked   = true;

            isEditPdfSelected    = true;
            isSeePdfSelected     = false;
        }
        catch
        {
            
        }
    }

    public event EventHandler<string> UserVisualChoiseConfirmed;
    void Button_Clicked(object sender, EventArgs e)
    {
        if(!isEditPdfSelected && !isSeePdfSelected)
            return;

        // "Edit" is checked first, though the selection handlers never leave both flags true.
        string choise = isEditPdfSelected ? "Edit" : "See";

        UserVisualChoiseConfirmed?.Invoke(this, choise);
        Close();
    }

    /// <summary>
    /// Calling Open while the overlay is visible closes it instead of reopening it.
    /// </summary>
    public void Open()
    {
        if(IsVisible){
            Close();
            return;
        }

        IsVisible = true;
        BackgroundColor = Color.FromArgb("#60000000");

        // Not awaited, so Open returns while the 300 ms fade is still running.
        this.FadeTo(1, 300, Easing.Linear);
    }
    public void Close()
    {
        if (!IsVisible)
            return;

        IsVisible = false;

        BackgroundColor = Colors.Transparent;
        // Resetting Opacity to 0 makes the next Open's FadeTo start from fully transparent.
        Opacity = 0;

    }
}
