/*
 * Bottom editor panel with a rows entry and a columns entry, used for a whole table or for one of
 * its cells. A Set overload records the target and the EditorAction, then SetValues fills both
 * labels and entries to match that action. When the user types a positive whole number, the
 * handlers combine the current action with the entry's axis into a narrower EditorAction. They
 * pass it with the number to page.CurrentView.Set. Open and Close slide the panel in and out, and
 * Open works as a toggle.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Resources.Texts;

namespace PdfCreator.Pages.ContentViews;

public partial class TableEditor : Grid, IEditorView
{
    /// <summary>
    /// True while SetValues is writing entry text, so the TextChanged handlers ignore changes the
    /// code made itself and don't write them back to the view.
    /// </summary>
    bool isSettingValues = false;

    /// <summary>
    /// Chosen by the last Set call. It picks the label texts, the initial entry values and which
    /// row or column action the handlers forward.
    /// </summary>
    EditorAction action;
    /// <summary>
    /// Assigned only by the cell overload of Set, and read by SetValues only for Table_CellSize and
    /// Table_CellSpan.
    /// </summary>
    CustomCellView customCell;
    CustomTableView customTable;
    CreationPage page;

    public TableEditor(CreationPage page)
    {
        InitializeComponent();
        this.page = page;
    }

    #region Functions

    /// <summary>
    /// Forwards the row-side value: with Table_CellSpan, typing "2" calls page.CurrentView.Set(2,
    /// EditorAction.CellSpanRow).
    /// </summary>
    void RowsEntry_NumbeChanged(object sender, TextChangedEventArgs e)
    {
        if (isSettingValues)
        {
            return;
        }
        try
        {
            // Only positive integers go through; "0", "-3", empty or non-numeric text is ignored
            // and the view keeps its old value. Any exception thrown by Set is caught and
            // discarded.
            if (int.TryParse(e.NewTextValue, out int number) && number > 0)
            {
                switch (action)
                {
                    case EditorAction.Table_ColumnsAndRowsSize:
                        page.CurrentView.Set(number, EditorAction.RowsSize);
                        break;
                    case EditorAction.Table_ColumnsAndRowsNumber:
                        page.CurrentView.Set(number, EditorAction.RowsNumber);
                        break;
                    case EditorAction.Table_CellSize:
                        page.CurrentView.Set(number, EditorAction.CellSizeRow);
                        break;
                    case EditorAction.Table_CellSpan:
                        page.CurrentView.Set(number, EditorAction.CellSpanRow);
                        break;
                    default:
                        page.CurrentView.Set(number, EditorAction.None);
                        break;
                }
            }
        }
        catch { }
    }
    /// <summary>
    /// Mirrors the rows handler for the column axis, mapping each table action to its column
    /// counterpart, for example Table_ColumnsAndRowsSize to ColumnsSize.
    /// </summary>
    void ColumnsEntry_NumberChanged(object sender, TextChangedEventArgs e)
    {
        if (isSettingValues)
        {
            return;
        }
        try
        {
            if (int.TryParse(e.NewTextValue, out int number) && number > 0)
            {
                switch (action)
                {
                    case EditorAction.Table_ColumnsAndRowsSize:
                        page.CurrentView.Set(number, EditorAction.ColumnsSize);
                        break;
                    case EditorAction.Table_ColumnsAndRowsNumber:
                        page.CurrentView.Set(number, EditorAction.ColumnsNumber);
                        break;
                    case EditorAction.Table_CellSize:
                        page.CurrentView.Set(number, EditorAction.CellSizeColumn);
                        break;
                    case EditorAction.Table_CellSpan:
                        page.CurrentView.Set(number, EditorAction.CellSpanColumn);
                        break;
                    default:
                        page.CurrentView.Set(number, EditorAction.None);
                        break;
                }
            }
        }
        catch { }
    }
    #endregion
    #region IEditorViewInterface Methods
    /// <summary>
    /// Slides the panel to its resting offset in 110 ms; if it is already visible, the same call
    /// closes it.
    /// </summary>
    public async Task Open()
    {
        if (!IsVisible)
        {
            IsVisible = true;
            await this.TranslateTo(0, 0, 110);
        }
        else
        {
            await Close();
        }
    }
    public async Task Close()
    {
        // Both entries are disabled and then enabled again before the slide-out, so they end up
        // enabled.
        ColumnsEntry.IsEnabled = false;
        RowsEntry.IsEnabled = false;
        ColumnsEntry.IsEnabled = true;
        RowsEntry.IsEnabled = true;
        // Slides the panel 200 units down in 90 ms and hides it only after the animation finishes.
        // It does not check whether the panel was visible.
        await this.TranslateTo(0, 200, 90);
        IsVisible = false;
    }
    /// <summary>
    /// Keeps the previously stored customCell, so this overload suits only the whole-table actions.
    /// </summary>
    public void Set(CustomTableView currentView, EditorAction action)
    {
        customTable = currentView;
        this.action = action;
        SetValues();
    }
    public void Set(CustomCellView customCell, EditorAction action)
    {
        this.customCell = customCell;
        // The table is taken from the cell, so the cell-based branches in SetValues can index the
        // owning table's row and column definitions.
        customTable = customCell.Table;
        this.action = action;
        SetValues();
    }
    /// <summary>
    /// Async void, so callers of Set return before the guard flag is cleared.
    /// </summary>
    async void SetValues()
    {
        isSettingValues = true;
        RowsLabel.Text = action switch
        {
            EditorAction.Table_ColumnsAndRowsNumber => BottomMenuTexts.Editor_RowsNumber,
            EditorAction.Table_ColumnsAndRowsSize => BottomMenuTexts.Editor_RowsHeight,
            EditorAction.Table_CellSize => BottomMenuTexts.Editor_RowHeight,
            EditorAction.Table_CellSpan => BottomMenuTexts.Editor_RowSpan,
            _ => ""
        };
        ColumnsLabel.Text = action switch
        {
            EditorAction.Table_ColumnsAndRowsNumber => BottomMenuTexts.Editor_ColumnsNumber,
            EditorAction.Table_ColumnsAndRowsSize => BottomMenuTexts.Editor_ColumnsWidth,
            EditorAction.Table_CellSize => BottomMenuTexts.Editor_ColumnWidth,
            EditorAction.Table_CellSpan => BottomMenuTexts.Editor_ColumnSpan,
            _ => ""
        };
        RowsEntry.Text = action switch
        {
            EditorAction.Table_ColumnsAndRowsNumber => customTable.Table.RowDefinitions.Count.ToString(),
            EditorAction.Table_ColumnsAndRowsSize => customTable.RowHeight.ToString(),
            EditorAction.Table_CellSize => Math.Round(customTable.Table.RowDefinitions[Grid.GetRow(customCell)].Height.Value).ToString(),
            EditorAction.Table_CellSpan => Grid.GetRowSpan(customCell).ToString(),
            _ => ""
        };
        ColumnsEntry.Text = action switch
        {
            EditorAction.Table_ColumnsAndRowsNumber => customTable.Table.ColumnDefinitions.Count.ToString(),
            EditorAction.Table_ColumnsAndRowsSize => customTable.CollumnWidth.ToString(),
            EditorAction.Table_CellSize => Math.Round(customTable.Table.ColumnDefinitions[Grid.GetColumn(customCell)].Width.Value).ToString(),
            EditorAction.Table_CellSpan => Grid.GetColumnSpan(customCell).ToString(),
            _ => ""
        };
        // Keeps isSettingValues true for half a second, so TextChanged events raised by the
        // assignments above arrive while the handlers still ignore them.
        await Task.Delay(500);
        isSettingValues = false;
    }
    #endregion
}
