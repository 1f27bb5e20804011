/*
 * Persistable snapshot of a table view placed on a document page. The view constructor copies
 * position, size, lock state and grid layout, and flattens row heights and column widths into
 * dash-separated strings. Cells are stored as separate CellModel rows linked by TableId; GetCells
 * loads them and DeleteCells removes them.
 */
using System.ComponentModel.DataAnnotations;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Services;
using SQLite;

namespace PdfCreator.Models.ModelViews;

public class TableModel : BaseModelView
{
    [PrimaryKey, Unique]
    public int Id { get; set; }

    public string TableId { get; set; }
    
    public string DocumentId { get; set; }
    
    public int PageNumber { get; set; }
    public int Collumns { get; set; }
    public int Rows { get; set; }
    public int RowHeight { get; set; }
    public int CollumnWidth { get; set; }
    public string RowDefinitions { get; set; }
    public string ColumnDefinitions { get; set; }

    public string HorizontalOptions { get; set; }
    public string VerticalOptions { get; set; }

    public double Rotation { get; set; }
    public double TranslationX { get; set; }
    public double TranslationY { get; set; }

    /// <summary>
    /// Marked Ignore so SQLite does not map the list to a column. Only GetCells fills it.
    /// </summary>
    [Ignore]
    public List<CellModel> Cells { get; set; } = new List<CellModel>();
    
    public TableModel() : base(0)
    {
    }

    public TableModel(CustomTableView table): base(table.OrderNumber)
    {
        Id = table.ModelId;
        DocumentId = table.DocumentId;
        TableId = table.TableId;
        PageNumber = table.PageNumber;
        IsLocked = table.IsLocked;
        Collumns = table.Collumns;
        CollumnWidth = table.CollumnWidth;
        Rows = table.Rows;
        RowHeight = table.RowHeight;
        Rotation = table.Rotation;

        // Joins row heights with "-" and no leading dash, so heights 40 and 60 give "40-60". With
        // no row definitions the string stays null.
        var first = true;
        foreach (var x in table.Table.RowDefinitions)
        {
            if (first)
            {
                RowDefinitions += $"{x.Height.Value}";
                first = false;
            }
            else RowDefinitions += $"-{x.Height.Value}";
        }
        
        first = true;
        foreach (var x in table.Table.ColumnDefinitions)
        {
            if (first)
            {
                first = false;
                ColumnDefinitions += $"{x.Width.Value}";
            }
            else ColumnDefinitions += $"-{x.Width.Value}";
        }
        
        TranslationX = table.TranslationX;
        TranslationY = table.TranslationY;
    }

    /// <summary>
    /// Appends the matching cells to the existing list rather than replacing it.
    /// </summary>
    public async Task GetCells()
    {
        var cells = await SqliteService.GetListAsync<CellModel>(x => x.TableId == TableId);
        Cells.AddRange(cells);
    }
    
    public async Task DeleteCells()
    {
        // Fetches all CellModel rows with this TableId and deletes them in one call.
        await SqliteService.DeleteAsync(await SqliteService.GetListAsync<CellModel>(x=>x.TableId == TableId));
    }

}
