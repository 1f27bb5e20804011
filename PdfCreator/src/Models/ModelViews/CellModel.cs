/*
 * Stored form of one table cell, copied from a CustomCellView inside a table grid. Unlike the page
 * element models, it has no order number or lock flag. It is linked to its table through TableId
 * and to its view through CustomCellId. Text, alignment and font style come only from an Entry
 * hosted in the cell.
 */
using PdfCreator.Pages.CustomViews;
using SQLite;

namespace PdfCreator.Models.ModelViews;
public class CellModel
{
    [PrimaryKey, Unique]
    public int Id { get; set; }
    public string CustomCellId { get; set; }
    public string UnderSpanId { get; set; }
    public bool IsDisable { get; set; }
    public int Column { get; set; }
    public int Row { get; set; }
    public int RowSpan { get; set; }
    public int ColSpan { get; set; }
    public string TableId { get; set; }
    public string Text { get; set; }
    public string BackgroundHexColor { get; set; }
    public string TextColorHex { get; set; }
    public int PdfCol { get; set; }
    public int PdfRow { get; set; }
    public string HorizontalOptions { get; set; }
    public string VerticalOptions { get; set; }
    public double FontSize { get; set; }
    public bool IsBold { get; set; }
    public bool IsItalic { get; set; }
    public string FontFamily { get; set; }
    public CellModel() { }
    public CellModel(CustomCellView cell)
    {
        Id = cell.ModelId;
        TableId = cell.TableId;
        CustomCellId = cell.CustomCellId;
        UnderSpanId = cell.UnderSpanId;
        IsDisable = cell.IsDisable;
        BackgroundHexColor = cell.BackgroundHexColor;
        TextColorHex = cell.TextColorHex;
        // Row and Column are read from the Grid attached properties of the view, not from the view
        // itself, so they reflect where the cell sits in its grid when it is saved. PdfRow and
        // PdfCol are copied separately.
        Row = Grid.GetRow(cell);
        Column = Grid.GetColumn(cell);
        FontSize = cell.FontSize;
        RowSpan = cell.RowSpan;
        ColSpan = cell.ColSpan;
        PdfCol = cell.PdfCol;
        PdfRow = cell.PdfRow;
        FontFamily = cell.FontFamily;
        // When the cell's content is not an Entry, Text and the alignment strings stay null and
        // IsBold and IsItalic stay false.
        if (cell.Content is Entry entry)
        {
            if (entry.VerticalOptions == Microsoft.Maui.Controls.LayoutOptions.Start)
                VerticalOptions = "Start";
            else if (entry.VerticalOptions == Microsoft.Maui.Controls.LayoutOptions.End)
                VerticalOptions = "End";
            else
                VerticalOptions = "Center";

            if (entry.HorizontalOptions == Microsoft.Maui.Controls.LayoutOptions.Start)
                HorizontalOptions = "Start";
            else if (entry.HorizontalOptions == Microsoft.Maui.Controls.LayoutOptions.End)
                HorizontalOptions = "End";
            else
                HorizontalOptions = "Center";

            IsBold = entry.FontAttributes.HasFlag(Microsoft.Maui.Controls.FontAttributes.Bold);
            IsItalic = entry.FontAttributes.HasFlag(Microsoft.Maui.Controls.FontAttributes.Italic);
            Text = entry.Text;
        }
    }
}
