/*
 * Defines a table cell for the PDF editor: a Border around an entry named CellEntry, implementing
 * IPdfView so the creation page can edit it the way it edits other page views. A cell is built in
 * one of three ways: new at a row and column, copied from another cell, or rebuilt from a stored
 * CellModel. Each edit through Set, Align or SetAttributes changes the entry and the matching
 * property, then writes a fresh CellModel snapshot of the cell to SQLite. Focusing the entry makes
 * the cell the table's current cell and shows the cell buttons, while the needWrite and
 * isConstructor flags hold back the focus and text handlers at set moments.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Services;
using System;
using System.Threading;
using System.Threading.Tasks;
using Attributes = PdfCreator.Helpers.Enums.Attributes;

namespace PdfCreator.Pages.CustomViews;

public partial class CustomCellView : Border, IPdfView
{
    /// <summary>
    /// New and copied cells take a fresh id from AppSettings.GetUniqueId, while loaded cells keep
    /// model.Id.
    /// </summary>
    public int ModelId { get; set; }
    public string TableId { get; set; }
    public int OrderNumber { get; set; }
    public bool IsLocked { get; set; }
    public string CustomCellId { get; set; }
    /// <summary>
    /// Set only for disabled cells: a copy appends "1" to the source's value, and a loaded cell
    /// takes the stored value. ShouldAddToTable reads it.
    /// </summary>
    public string UnderSpanId { get; set; }

    /// <summary>
    /// The loading constructor turns this into BackgroundColor only when the stored string is not
    /// empty.
    /// </summary>
    public string BackgroundHexColor { get; set; } = "#FFFFFF";
    public string TextColorHex { get; set; }
    public int PdfCol { get; set; }
    public int PdfRow { get; set; }
    /// <summary>
    /// A new cell spans one row and one column, while copies and loaded cells take the source's
    /// spans.
    /// </summary>
    public int RowSpan { get; set; }
    public int ColSpan { get; set; }
    public double FontSize { get; set; }
    public string FontFamily { get; set; }
    /// <summary>
    /// A disabled cell is hidden along with its entry when it is copied or loaded.
    /// </summary>
    public bool IsDisable { get; set; }

    /// <summary>
    /// Shared by all cells and raised with Interlocked, so concurrent constructions never read the
    /// same number.
    /// </summary>
    private static int cellIdCounter;
    /// <summary>
    /// True only while the CellModel constructor runs, so TextChanged does not write back the text
    /// that is being loaded.
    /// </summary>
    private readonly bool isConstructor;
    public CustomTableView Table;
    /// <summary>
    /// Set by SetText just before it focuses the entry, so CellEntry_Focused skips its work, and
    /// cleared again on unfocus.
    /// </summary>
    private bool needWrite;

    /// <summary>
    /// Builds an empty cell with a ZIndex of 2, NotoSansRegular at size 14, and the default white
    /// hex. It writes nothing to SQLite; Create does that.
    /// </summary>
    public CustomCellView(int row, int column, CustomTableView table)
    {
        InitializeComponent();

        ModelId = AppSettings.GetUniqueId();
        Table = table;
        TableId = table.TableId;
        PdfRow = row;
        PdfCol = column;
        RowSpan = 1;
        ColSpan = 1;
        ZIndex = 2;
        // The id is a per-process sequence number followed by a timestamp to the millisecond,
        // e.g. 1234 then 20240101093015123. Cells built in the same millisecond get distinct
        // sequence numbers.
        CustomCellId = $"{Interlocked.Increment(ref cellIdCounter)}{DateTime.Now:yyyyMMddHHmmssfff}";
        FontFamily = "NotoSansRegular";
        FontSize = 14;
    }

    /// <summary>
    /// Copies the source's grid position, spans, style and text into a new cell for the given
    /// table. The new CustomCellId is the source's id with "1" appended, so every copy of a copy
    /// grows the id by one more digit.
    /// </summary>
    public CustomCellView(CustomCellView customCell, CustomTableView table)
    {
        InitializeComponent();

        ModelId = AppSettings.GetUniqueId();
        Table = table;
        TableId = table.TableId;
        CustomCellId = customCell.CustomCellId + "1";
        IsDisable = customCell.IsDisable;
        // The property takes the size shown on the source's entry rather than the source's
        // FontSize property.
        FontSize = customCell.CellEntry.FontSize;
        FontFamily = customCell.FontFamily;
        BackgroundHexColor = customCell.BackgroundHexColor;
        TextColorHex = customCell.TextColorHex;
        PdfCol = customCell.PdfCol;
        PdfRow = customCell.PdfRow;
        RowSpan = customCell.RowSpan;
        ColSpan = customCell.ColSpan;

        CellEntry.FontFamily = customCell.CellEntry.FontFamily;
        BackgroundColor = customCell.BackgroundColor;
        CellEntry.Text = customCell.CellEntry.Text;
        CellEntry.FontSize = customCell.CellEntry.FontSize;
        CellEntry.FontFamily = customCell.CellEntry.FontFamily;
        CellEntry.HorizontalOptions = customCell.CellEntry.HorizontalOptions;
        CellEntry.HorizontalTextAlignment = customCell.CellEntry.HorizontalTextAlignment;
        CellEntry.VerticalOptions = customCell.CellEntry.VerticalOptions;
        CellEntry.VerticalTextAlignment = customCell.CellEntry.VerticalTextAlignment;
        CellEntry.FontAttributes = customCell.CellEntry.FontAttributes;
        CellEntry.TextColor = customCell.CellEntry.TextColor;

        // A disabled source yields a hidden copy whose UnderSpanId is derived from the source's
        // own.
        if (customCell.IsDisable)
        {
            IsVisible = false;
            CellEntry.IsVisible = false;
            UnderSpanId = customCell.UnderSpanId + "1";
        }
    }

    /// <summary>
    /// Rebuilds a cell from its stored model, keeping the stored ids, so later updates refer to the
    /// same record.
    /// </summary>
    public CustomCellView(CellModel model, CustomTableView table)
    {
        InitializeComponent();
        isConstructor = true;

        ModelId = model.Id;
        Table = table;
        TableId = model.TableId;
        CustomCellId = model.CustomCellId;
        UnderSpanId = model.UnderSpanId;
        IsDisable = model.IsDisable;
        FontSize = model.FontSize;
        BackgroundHexColor = model.BackgroundHexColor;
        TextColorHex = model.TextColorHex;
        PdfCol = model.PdfCol;
        PdfRow = model.PdfRow;
        RowSpan = model.RowSpan;
        ColSpan = model.ColSpan;
        FontFamily = model.FontFamily;

        if (!string.IsNullOrEmpty(BackgroundHexColor))
        {
            BackgroundColor = Color.FromArgb(BackgroundHexColor);
        }

        CellEntry.Text = model.Text;
        CellEntry.FontSize = model.FontSize;
        CellEntry.FontFamily = model.FontFamily;
        // "Center" and "Start" map to those options, and any other string, null included, becomes
        // End. The same stored string sets both the layout option and the text alignment, and
        // VerticalOptions below works the same way.
        CellEntry.HorizontalOptions = model.HorizontalOptions switch
        {
            "Center" => LayoutOptions.Center,
            "Start" => LayoutOptions.Start,
            _ => LayoutOptions.End
        };
        CellEntry.HorizontalTextAlignment = model.HorizontalOptions switch
        {
            "Center" => TextAlignment.Center,
            "Start" => TextAlignment.Start,
            _ => TextAlignment.End
        };
        CellEntry.VerticalOptions = model.VerticalOptions switch
        {
            "Center" => LayoutOptions.Center,
            "Start" => LayoutOptions.Start,
            _ => LayoutOptions.End
        };
        CellEntry.VerticalTextAlignment = model.VerticalOptions switch
        {
            "Center" => TextAlignment.Center,
            "Start" => TextAlignment.Start,
            _ => TextAlignment.End
        };
        // Starts from None and adds flags, so a model that is both bold and italic gives Bold |
        // Italic.
        CellEntry.FontAttributes = FontAttributes.None;
        if (model.IsBold)
        {
            CellEntry.FontAttributes |= FontAttributes.Bold;
        }

        if (model.IsItalic)
        {
            CellEntry.FontAttributes |= FontAttributes.Italic;
        }

        // An empty or missing hex shows black text.
        CellEntry.TextColor = string.IsNullOrEmpty(model.TextColorHex) ? Colors.Black : Color.FromArgb(model.TextColorHex);

        if (IsDisable)
        {
            IsVisible = false;
            CellEntry.IsVisible = false;
        }

        // From here on, text edits made by the user are persisted.
        isConstructor = false;
    }

    #region Entry Event

    /// <summary>
    /// Does nothing when SetText caused the focus. Otherwise it shows the cell buttons and makes
    /// this the table's current cell. Exceptions are swallowed, so a failure leaves the selection
    /// unchanged.
    /// </summary>
    private void CellEntry_Focused(object sender, FocusEventArgs e)
    {
        if (needWrite) return;
        try
        {
            CreationPage.Instance.SetView(this, ButtonsType.CellButtons);
            Table.CurrentCell = this;
            IsEnabled = false;
            IsEnabled = true;
        }
        catch
        {
            // ignored
        }
    }


    /// <summary>
    /// Clearing the flag lets the next focus be handled normally.
    /// </summary>
    private void CellEntry_Unfocused(object sender, FocusEventArgs e)
    {
        needWrite = false;
    }

    /// <summary>
    /// Every text change writes the whole cell, except during loading.
    /// </summary>
    private void TextChanged(object sender, TextChangedEventArgs e)
    {
        if (isConstructor) return;
        Update();
    }

    #endregion

    #region SQLite Operations

    /// <summary>
    /// Inserts a snapshot of the cell. As async void, its callers cannot await it and never see
    /// errors.
    /// </summary>
    public async void Create()
    {
        try
        {
            await SqliteService.InsertAsync(new CellModel(this));
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// Callers do not wait for this, so several writes started in quick succession can be in flight
    /// at once.
    /// </summary>
    public async void Update()
    {
        try
        {
            await SqliteService.UpdateAsync(new CellModel(this));
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// An awaitable form of Update for callers that need the write finished before they go on.
    /// Errors are still swallowed.
    /// </summary>
    public async Task UpdateAsync()
    {
        try
        {
            await SqliteService.UpdateAsync(new CellModel(this));
        }
        catch
        {
        }
    }

    #endregion

    #region Set Properties....

    /// <summary>
    /// Marks the selected cell with a red border 2 units thick.
    /// </summary>
    public void Select()
    {
        StrokeThickness = 2;
        Stroke = new SolidColorBrush(Color.FromArgb("#E60000"));
    }

    /// <summary>
    /// Restores the plain 1-unit black border and leaves the entry enabled.
    /// </summary>
    public void Deselect()
    {
        StrokeThickness = 1;
        Stroke = Brush.Black;
        CellEntry.IsEnabled = false;
        CellEntry.IsEnabled = true;
    }

    /// <summary>
    /// The flag keeps the focus handler from re-registering the cell, and focusing the entry lets
    /// the user type.
    /// </summary>
    public void SetText()
    {
        needWrite = true;
        CellEntry.Focus();
    }

    /// <summary>
    /// Start and End are applied as given, and any other option, such as Fill, centers the text.
    /// Only the horizontal option changes.
    /// </summary>
    public void Align(LayoutOptions options)
    {
        if (options == LayoutOptions.Start)
        {
            CellEntry.HorizontalOptions = options = LayoutOptions.Start;
            CellEntry.HorizontalTextAlignment = TextAlignment.Start;
        }
        else if (options == LayoutOptions.End)
        {
            CellEntry.HorizontalOptions = options = LayoutOptions.End;
            CellEntry.HorizontalTextAlignment = TextAlignment.End;
        }
        else
        {
            CellEntry.HorizontalOptions = options = LayoutOptions.Center;
            CellEntry.HorizontalTextAlignment = TextAlignment.Center;
        }

        Update();
    }

    /// <summary>
    /// Toggles one flag: applying Bold to Bold | Italic leaves Italic. Other values change nothing
    /// but still save.
    /// </summary>
    public void SetAttributes(Attributes attributes)
    {
        switch (attributes)
        {
            case Attributes.Bold:
                if ((CellEntry.FontAttributes & FontAttributes.Bold) == FontAttributes.Bold)
                    CellEntry.FontAttributes &= ~FontAttributes.Bold;
                else
                    CellEntry.FontAttributes |= FontAttributes.Bold;
                break;
            case Attributes.Italic:
                if ((CellEntry.FontAttributes & FontAttributes.Italic) == FontAttributes.Italic)
                    CellEntry.FontAttributes &= ~FontAttributes.Italic;
                else
                    CellEntry.FontAttributes |= FontAttributes.Italic;
                break;
        }

        Update();
    }

    /// <summary>
    /// Any action other than FontFamily is treated as a color, with value read as a hex string.
    /// </summary>
    public void Set(string value, EditorAction action)
    {
        if (action == EditorAction.FontFamily)
        {
            FontFamily = value;
            CellEntry.FontFamily = value;
        }
        else SetColor(value, action);

        Update();
    }

    /// <summary>
    /// Returns without saving when the hex does not parse. The hex is stored exactly as given,
    /// since the loading constructor reads it back with Color.FromArgb.
    /// </summary>
    private void SetColor(string hex, EditorAction action)
    {
        if (!Color.TryParse(hex, out var color)) return;

        if (CellEntry == null) return;

        switch (action)
        {
            case EditorAction.Color_TextColor:
                CellEntry.TextColor = color;
                TextColorHex = hex;
                break;
            case EditorAction.Color_BackgroundColor:
                BackgroundColor = color;
                BackgroundHexColor = hex;
                break;
        }

        Update();
    }

    /// <summary>
    /// Returns the entry text or the FontFamily property, and an empty string for any other
    /// property.
    /// </summary>
    public string Get(StringProperty property)
    {
        return property switch
        {
            StringProperty.Text => CellEntry.Text,
            StringProperty.FontFamily => FontFamily,
            _ => string.Empty
        };
    }

    /// <summary>
    /// Yields the entry's font size for every property.
    /// </summary>
    public double Get(DoubleProperty property)
    {
        return property == DoubleProperty.ViewFontSize ? CellEntry.FontSize : CellEntry.FontSize;
    }

    /// <summary>
    /// Integer edits go to the whole table through Table.Set, and then this cell saves itself.
    /// </summary>
    public void Set(int value, EditorAction action)
    {
        Table.Set(value, action);
        Update();
    }

    /// <summary>
    /// Only FontSize changes the cell, but every action is saved.
    /// </summary>
    public void Set(double value, EditorAction action)
    {
        if (action == EditorAction.FontSize) SetFontSize(value);

        Update();
    }

    /// <summary>
    /// Keeps the property and the entry in step, since the copy constructor reads the entry's size.
    /// </summary>
    private void SetFontSize(double fontSize)
    {
        if (CellEntry == null) return;

        FontSize = fontSize;
        CellEntry.FontSize = fontSize;
        Update();
    }

    /// <summary>
    /// True for enabled cells, and for disabled cells that have an UnderSpanId. A disabled cell
    /// without one is left out.
    /// </summary>
    public bool ShouldAddToTable()
    {
        return !IsDisable || IsDisable && !string.IsNullOrEmpty(UnderSpanId);
    }

    public void OnTop()
    {
    }

    public void Clone()
    {
    }

    public void CloneInPage(PageView page)
    {
    }

    public async Task Delete()
    {
    }

    public void SetSize()
    {
    }

    public void Expand(Expansion expansion)
    {
    }

    public void SetSize(double width, double height)
    {
    }

    #endregion
}
