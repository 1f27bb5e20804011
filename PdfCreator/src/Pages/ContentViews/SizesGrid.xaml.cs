/*
 * A slide-up size panel that keeps a slider and a text entry in step and hands each chosen size to
 * the page passed in at construction.
 */
using Microsoft.Maui.Controls.Shapes;
using PdfCreator.Helpers.Interfaces;

namespace PdfCreator.Pages.ContentViews;

public partial class SizesGrid : Grid, IEditorView
{
    private readonly ISizePage page;

    public SizesGrid(ISizePage page)
    {
        this.InitializeComponent();
        this.page = page;
    }

    void Slider_ValueChanged(object sender, ValueChangedEventArgs e)
    {
        try
        {
            // Rounding means a slider at 12.6 sends 13 to the page and shows "13" in the entry.
            double v = Math.Round(e.NewValue); 
            page.SetSize(v);
            FontSizeEntry.Text = v.ToString();
        }
        catch { }
    }

    void Entry_ValueChanged(object sender, TextChangedEventArgs e)
    {
        try
        {
            // Text that fails to parse, such as an empty entry, leaves the page and slider
            // unchanged.
            if (!double.TryParse(e.NewTextValue, out double v))
                return;

            page.SetSize(v);
            SliderFontSize.Value = v;
        }
        catch { }
    }

    public async Task Open()
    {
        if (!IsVisible)
        {
            IsVisible = true;
            // This slides up from the 200 offset that Close leaves behind.
            _ = await this.TranslateTo(0, 0, 110);
        }
        else
        {
            await Close();
        }
    }

    public async Task Close()
    {
        FontSizeEntry.IsEnabled = false;
        FontSizeEntry.IsEnabled = true;
        // The panel is hidden only after the 90 ms slide down completes.
        _ = await this.TranslateTo(0, 200, 90);
        this.IsVisible = false;
    }

    public void Set(double value)
    {
        try
        {
            SliderFontSize.Value = value;
            FontSizeEntry.Text = value.ToString();
        }
        catch { }
    }
}
