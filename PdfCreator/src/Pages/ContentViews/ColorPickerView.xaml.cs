/*
 * A color selection panel for an editor page that forwards each chosen hex string to the
 * IColorPage given in the constructor. Swatch taps, list selections and free-picker changes all go
 * out with the action most recently stored by Set, while the transparent button always sends its
 * own action. Open and Close slide the panel in and out, and Close also moves the last free-picker
 * color to the front of the swatch list so it can be reused.
 */
namespace PdfCreator.Pages.ContentViews;

using System.Collections.ObjectModel;
using Helpers.Enums;
using Helpers.Extensions;
using Helpers.Interfaces;
using Maui.ColorPicker;

public partial class ColorPickerView : Grid, IEditorView
{
    IColorPage? page;

    public ObservableCollection<string> Colors { get; set; } = null!;

    EditorAction action;

    string? hexColor;

    Border? oldColorBorder, newColorBorder;

    public ColorPickerView(IColorPage page)
    {
        InitializeComponent();
        // InitColors must run after InitializeComponent because it writes to the named colorPicker
        // element, and before BindingContext is set so that bindings first see a filled Colors
        // list.
        InitColors();
        this.page = page;

        BindingContext = this;
    }

    void ShowPicker(object? sender, TappedEventArgs e)
    {
        (sender as View)?.AnimateView(1.15);
        colorPicker.IsVisible = !colorPicker.IsVisible;
    }

    void Transparent(object? sender, TappedEventArgs e)
    {
        // White is sent with Draw_Transparent whatever action Set stored.
        page?.SetColor("#FFFFFF", EditorAction.Draw_Transparent);
    }

    void SelectionChangedPicker(object sender, PickedColorChangedEventArgs e)
    {
        try
        {
            // Only free-picker changes update hexColor, so swatch taps never add new entries to
            // Colors on Close.
            hexColor = e.NewPickedColorValue.ToHex();
            page?.SetColor(hexColor, action);
        }
        catch
        {
            // ignored
        }
    }

    void ColorSelected(object? sender, TappedEventArgs e)
    {
        if (sender is not Border border)
            return;

        if (border.BindingContext is not string color)
            return;

        page?.SetColor(color, action);

        // Only one swatch is outlined at a time: the previous border loses its stroke and the
        // tapped one gets a thickness of 2.
        oldColorBorder = newColorBorder;
        if (oldColorBorder is not null)
            oldColorBorder.StrokeThickness = 0;

        newColorBorder = border;
        newColorBorder.StrokeThickness = 2;
        newColorBorder.AnimateView(1.1);
    }

    void SelectionChangedCollection(object? sender, SelectionChangedEventArgs e)
    {
        if (colorsCollection.SelectedItem is not string color)
            return;

        page?.SetColor(color, action);
        // Clearing the selection lets the same item be picked again. It raises SelectionChanged
        // once more, which the null check above ignores.
        colorsCollection.SelectedItem = null;
    }

    public async Task Open()
    {
        if (!IsVisible)
        {
            IsVisible = true;
            await this.TranslateTo(0, 0, 110);
        }
        else
        {
            // Open acts as a toggle, so calling it while visible closes the panel.
            await Close();
        }
    }

    public async Task Close()
    {
        // The panel slides 200 units down before it is hidden, and Open slides it back to 0.
        await this.TranslateTo(0, 200, 90);
        await Task.Delay(5);
        IsVisible = false;
        colorPicker.IsVisible = false;
        if (newColorBorder is not null)
            newColorBorder.StrokeThickness = 0;

        UpdateColors();
    }

    public void Set(EditorAction action)
    {
        this.action = action;
        transparentButton.IsVisible = action == EditorAction.Draw_BackgroundColor;
    }

    void InitColors()
    {
        colorPicker.BaseColorList = new List<string>
        {
            "#FF0000",
            "#FFFF00",
            "#00FF00",
            "#00FFFF",
            "#FF00FF",
            "#FFFFFF",
        };

        var colors = new List<string>
        {
            "#FFFFFF",
            "#000000",
            "#FF0000",
            "#00FF00",
            "#0000FF",
            "#FFFF00",
            "#FF00FF",
            "#00FFFF",
            "#800000",
            "#008000",
            "#000080",
            "#808000",
            "#800080",
            "#008080",
            "#C0C0C0",
            "#808080",
            "#FFA500",
            "#A52A2A",
            "#483D8B",
            "#2F4F4F",
            "#00CED1",
            "#9400D3",
            "#FF1493",
            "#ADD8E6",
            "#F08080",
            "#E0FFFF",
            "#FAFAD2",
            "#90EE90",
            "#FFEFD5",
            "#FFDAB9",
            "#CD853F",
            "#FFC0CB",
            "#DDA0DD",
            "#B0E0E6",
            "#800080"
        };

        var colorCollection = new ObservableCollection<string>();
        foreach (var color in colors)
        {
            colorCollection.Add(color);
        }

        Colors = colorCollection;
    }

    void UpdateColors()
    {
        // The match is an exact, case-sensitive string comparison. For example, a picked color
        // already in the list, or no pick at all, adds nothing.
        if (string.IsNullOrEmpty(hexColor) || Colors.Any(c => c.Equals(hexColor)))
            return;

        Colors.Insert(0, hexColor);
    }
}
