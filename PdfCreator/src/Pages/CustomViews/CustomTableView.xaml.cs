/*
 * Shows an editable table on a PDF page as a MAUI Border that wraps a Grid of CustomCellView
 * cells, and keeps a TableModel row for it in SQLite in step with the view. The table is built one
 * of four ways: fresh on a page, copied on the same page, copied onto another page, or restored
 * from a stored model with its saved cells. Taps, pans and pinches select it, drag it or pass the
 * gesture on to the page, and most edits end with Update() writing a new snapshot. Cells are
 * hidden rather than removed when they fall outside the row and column counts or under another
 * cell's span, so they come back with their content if the table grows again.
 */
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.CustomViews.Controls;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Gestures;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Services;
using Microsoft.Maui.Controls;

namespace PdfCreator.Pages.CustomViews
{
    public partial class CustomTableView : Border, IPdfView
    {
        /// <summary>
        /// Database key for the TableModel row; every constructor except the restore one takes a
        /// fresh value from AppSettings.GetUniqueId().
        /// </summary>
        public int ModelId { get; set; }
        /// <summary>
        /// Links cells to this table: Delete removes every CellModel whose TableId matches. The "N"
        /// GUID format is 32 hex digits without hyphens.
        /// </summary>
        public string TableId { get; set; }
        public string DocumentId { get; set; }
        /// <summary>
        /// OrderNumber starts at the page's TotalViews count, and OnTop raises it together with
        /// ZIndex.
        /// </summary>
        public int PageNumber { get; set; }
        public int OrderNumber { get; set; }
        public bool IsLocked { get; set; }

        /// <summary>
        /// Same object as MainGrid; every constructor assigns it, and copies read the source's
        /// sizes through it.
        /// </summary>
        public Grid Table;
        /// <summary>
        /// Target of the per-cell actions in Set(int, ...); it must point at a cell of this grid
        /// before one of the CellSize or CellSpan actions runs.
        /// </summary>
        public CustomCellView CurrentCell;
        /// <summary>
        /// Created on the first pan start and reused by later drags.
        /// </summary>
        private DragHelper dragHelper;
        private readonly PageView CurrentPage;

        /// <summary>
        /// Defaults for a new table. SetRows and SetColumns cap the counts at 100, and RowHeight
        /// and CollumnWidth set the uniform sizes that UpdateDimensions applies.
        /// </summary>
        public int Rows = 3;
        public int RowHeight = 50;
        public int Collumns = 2;
        public int CollumnWidth = 120;

        #region Constructors
        /// <summary>
        /// New table on a page: builds the default 3 × 2 grid of 50 × 120 cells, each stored as it
        /// is created, then inserts the table row.
        /// </summary>
        public CustomTableView(PageView page)
        {
            InitializeComponent();

            CurrentPage = page;

            ModelId = AppSettings.GetUniqueId();
            TableId = Guid.NewGuid().ToString("N");
            DocumentId = page.DocumentId;
            PageNumber = page.PageNumber;
            // The constructor does not increment TotalViews.
            OrderNumber = page.TotalViews;

            Table = MainGrid;

            CreateBaseStyle();
            Create();
        }
        /// <summary>
        /// Copy on the same page: sizes, rotation and position come from the source, and the copy
        /// sits 15 units right and down so it does not cover the original. No cells are built here;
        /// Clone copies them in afterwards.
        /// </summary>
        public CustomTableView(CustomTableView customTable)
        {
            InitializeComponent();

            CurrentPage = customTable.CurrentPage;
            ModelId = AppSettings.GetUniqueId();
            TableId = Guid.NewGuid().ToString("N");
            DocumentId = customTable.DocumentId;
            PageNumber = customTable.PageNumber;
            // The copy gets its order from the shared page's current view count.
            OrderNumber = customTable.CurrentPage.TotalViews;

            Collumns = customTable.Collumns;
            Rows = customTable.Rows;
            CollumnWidth = customTable.CollumnWidth;
            RowHeight = customTable.RowHeight;

            // The copy is given new definition collections with the source's sizes, so the two
            // tables can be resized independently.
            MainGrid.ColumnDefinitions = new ColumnDefinitionCollection(customTable.Table.ColumnDefinitions.Select(d => new ColumnDefinition { Width = d.Width }).ToArray());
            MainGrid.RowDefinitions = new RowDefinitionCollection(customTable.Table.RowDefinitions.Select(d => new RowDefinition { Height = d.Height }).ToArray());

            Rotation = customTable.Rotation;
            TranslationX = customTable.TranslationX + 15;
            TranslationY = customTable.TranslationY + 15;
            Table = MainGrid;

            Create();
        }
        /// <summary>
        /// Copy onto another page: page number and order come from the target page, position is
        /// kept unchanged, and cells are again added by the caller (CloneInPage).
        /// </summary>
        public CustomTableView(CustomTableView customTable, PageView page)
        {
            InitializeComponent();

            CurrentPage = page;
            ModelId = AppSettings.GetUniqueId();
            TableId = Guid.NewGuid().ToString("N");
            DocumentId = customTable.DocumentId;
            PageNumber = page.PageNumber;
            OrderNumber = page.TotalViews;

            Collumns = customTable.Collumns;
            Rows = customTable.Rows;
            CollumnWidth = customTable.CollumnWidth;
            RowHeight = customTable.RowHeight;

            MainGrid.ColumnDefinitions = new ColumnDefinitionCollection(customTable.Table.ColumnDefinitions.Select(d => new ColumnDefinition { Width = d.Width }).ToArray());
            MainGrid.RowDefinitions = new RowDefinitionCollection(customTable.Table.RowDefinitions.Select(d => new RowDefinition { Height = d.Height }).ToArray());

            Rotation = customTable.Rotation;
            TranslationX = customTable.TranslationX;
            TranslationY = customTable.TranslationY;

            Table = MainGrid;

            Create();
        }
        /// <summary>
        /// Restores a stored table. Its ids are kept so that saved cells still match by TableId,
        /// and Create is not called because the row already exists.
        /// </summary>
        public CustomTableView(TableModel model, PageView page)
        {
            InitializeComponent();

            CurrentPage = page;
            ModelId = model.Id;
            TableId = model.TableId;
            DocumentId = model.DocumentId;
            PageNumber = model.PageNumber;
            OrderNumber = model.OrderNumber;
            IsLocked = model.IsLocked;

            Collumns = model.Collumns;
            Rows = model.Rows;
            CollumnWidth = model.CollumnWidth;
            RowHeight = model.RowHeight;

            Rotation = model.Rotation;
            TranslationX = model.TranslationX;
            TranslationY = model.TranslationY;

            // Sizes are stored as one string whose entries are separated by '-' or spaces, e.g.
            // "50-50-80" becomes ["50","50","80"], giving three rows of 50, 50 and 80.
            var rowHeights = model.RowDefinitions.Replace('-', ' ').Split(' ');
            var columnWidths = model.ColumnDefinitions.Replace('-', ' ').Split(' ');
            Table = MainGrid;

            // Definitions are rebuilt from the parsed sizes, not from Rows and RowHeight, so
            // per-row sizes survive a reload.
            CreateTable(model.Cells, rowHeights, columnWidths);
        }
        #endregion

        #region Gestures
        private void Tapped(object sender, TappedEventArgs e)
        {
            // Makes this the active view in the editor and shows the table toolbar.
            CreationPage.Instance.SetView(this, ButtonsType.TableButtons);
        }
        /// <summary>
        /// Moves the table by drag and saves its position when the drag ends.
        /// </summary>
        private void Panned(object sender, PanUpdatedEventArgs e)
        {
            // A pinch on any view sets this shared flag, and while it is set pans are ignored so
            // that a two-finger gesture does not also drag the table.
            if (GestureContainer.IsPagePinched)
                return;

            // A locked table does not move; the pan scrolls the page instead.
            if (IsLocked)
            {
                CreationPage.Instance.PanPage(e);
                return;
            }

            try
            {
                switch (e.StatusType)
                {
                    case GestureStatus.Started:
                        if (dragHelper == null)
                            dragHelper = new DragHelper(this, CreationPage.Instance);

                        dragHelper.DragStarted();
                        break;
                    case GestureStatus.Running:
                        // TotalX and TotalY are offsets from where the gesture started, not from
                        // the previous update.
                        dragHelper.DragRunning(e.TotalX, e.TotalY);
                        break;
                    case GestureStatus.Completed:
                        dragHelper.DragEnding();
                        // The new translation is saved only once, at the end of the drag; Canceled
                        // has no case, so a cancelled drag is not saved here.
                        Update();
                        break;
                }
            }
            catch { }
        }
        /// <summary>
        /// Pinches scale the page rather than the table.
        /// </summary>
        private async void Pinched(object sender, PinchGestureUpdatedEventArgs e)
        {
            switch (e.Status)
            {
                case GestureStatus.Started:
                    GestureContainer.IsPagePinched = true;
                    break;
                case GestureStatus.Completed:
                case GestureStatus.Canceled:
                    // The flag stays set for 100 ms after the pinch ends, so pan updates arriving
                    // just after a pinch are still ignored.
                    await Task.Delay(100);
                    GestureContainer.IsPagePinched = false;
                    break;
                default:
                    CreationPage.Instance.PinchPage(e);
                    break;
            }
        }
        #endregion

        #region Sqlite operations
        /// <summary>
        /// Fire-and-forget insert of a snapshot taken at call time; failures are swallowed, so the
        /// view can exist without its row.
        /// </summary>
        public async void Create()
        {
            try
            {
                await SqliteService.InsertAsync(new TableModel(this));
            }
            catch { }
        }
        /// <summary>
        /// Snapshots the current state into a new TableModel and overwrites the row; like Create,
        /// it is not awaited by callers and errors are swallowed.
        /// </summary>
        public async void Update()
        {
            try
            {
                await SqliteService.UpdateAsync(new TableModel(this));
            }
            catch { }
        }
        /// <summary>
        /// Removes the table row, then every cell row with this TableId. If the first delete
        /// throws, the cell rows are left.
        /// </summary>
        public async Task Delete()
        {
            try
            {
                await SqliteService.DeleteAsync<TableModel>(ModelId);

                var toDelete = await SqliteService.GetListAsync<CellModel>(x => x.TableId == TableId);
                await SqliteService.DeleteAsync(toDelete);
            }
            catch { }
        }
        #endregion

        #region Logic
        /// <summary>
        /// Raising the page counter first gives this view the highest ZIndex on the page;
        /// OrderNumber takes the same value so the stacking order survives a reload.
        /// </summary>
        public void OnTop()
        {
            CurrentPage.TotalViews++;
            ZIndex = CurrentPage.TotalViews;
            OrderNumber = CurrentPage.TotalViews;
            this.AnimateView(1.15);
            Update();
        }
        /// <summary>
        /// Duplicates the table and its cells on the same page. The copy constructor has already
        /// started its insert, so only cells are created here.
        /// </summary>
        public void Clone()
        {
            var newTableView = new CustomTableView(this);
            // Only CustomCellView children are copied; each copy keeps its source's row, column
            // and spans and is stored before it joins the new grid.
            foreach (var child in Table.Children.OfType<CustomCellView>())
            {
                var newCellView = new CustomCellView(child, newTableView);

                Grid.SetRow(newCellView, Grid.GetRow(child));
                Grid.SetColumn(newCellView, Grid.GetColumn(child));
                Grid.SetRowSpan(newCellView, Grid.GetRowSpan(child));
                Grid.SetColumnSpan(newCellView, Grid.GetColumnSpan(child));

                newCellView.Create();
                newTableView.Table.Children.Add(newCellView);
            }

            CreationPage.Instance?.AddView(newTableView);
            // Incremented after the copy took TotalViews as its order, so the next view gets a
            // higher number.
            CurrentPage.TotalViews++;
        }
        /// <summary>
        /// Same as Clone but onto the given page, which receives the view and has its counter
        /// raised.
        /// </summary>
        public void CloneInPage(PageView page)
        {
            var newTableView = new CustomTableView(this, page);
            foreach (var child in Table.Children.OfType<CustomCellView>())
            {
                var newCellView = new CustomCellView(child, newTableView);

                Grid.SetRow(newCellView, Grid.GetRow(child));
                Grid.SetColumn(newCellView, Grid.GetColumn(child));
                Grid.SetRowSpan(newCellView, Grid.GetRowSpan(child));
                Grid.SetColumnSpan(newCellView, Grid.GetColumnSpan(child));

                newCellView.Create();
                newTableView.Table.Children.Add(newCellView);
            }

            page.Add(newTableView);
            page.TotalViews++;
        }

        /// <summary>
        /// A border of thickness 2 marks the selected table; Deselect removes it and clears
        /// selection on every cell.
        /// </summary>
        public void Select() => StrokeThickness = 2;
        public void Deselect()
        {
            StrokeThickness = 0;
            foreach (var child in MainGrid.Children)
            {
                if (child is CustomCellView cell)
                    cell.Deselect();
            }
        }

        /// <summary>
        /// Uniform definitions from Rows and Collumns first, then one stored cell for each empty
        /// slot; AddGrids relies on the definitions already being in place.
        /// </summary>
        public void CreateBaseStyle()
        {
            UpdateDimensions();
            AddGrids();
        }
        /// <summary>
        /// Restore path: definitions from the stored size strings, then one view per saved cell.
        /// </summary>
        public void CreateTable(List<CellModel> cells, string[] rows, string[] columns)
        {
            UpdateDimensionsParticular(rows, columns);
            DrawCells(cells);
        }
        #endregion

        #region Methods to draw Cells
        /// <summary>
        /// Replaces all definitions with uniform sizes, discarding sizes set one row or column at a
        /// time; cells are neither added nor hidden.
        /// </summary>
        public void UpdateDimensions()
        {
            MainGrid.RowDefinitions = GetRows(Rows, RowHeight);
            MainGrid.ColumnDefinitions = GetCollumns(Collumns, CollumnWidth);
        }
        public void UpdateDimensionsParticular(string[] rows, string[] columns)
        {
            MainGrid.RowDefinitions = GetRowsDefinitions(rows);
            MainGrid.ColumnDefinitions = GetCollumnsDefinitions(columns);
        }

        /// <summary>
        /// Changes the row count. Shrinking from 3 to 2 hides the row-2 cells, and growing back to
        /// 3 shows those same cells again, because AddGrids skips slots that already hold a cell.
        /// </summary>
        public void SetRows(int newRowNumber)
        {
            if (newRowNumber == Rows)
                return;

            // No lower bound is applied here; only the upper cap of 100.
            if (newRowNumber > 100)
                newRowNumber = 100;

            Rows = newRowNumber;
            // Rebuilding the definitions also resets every row to RowHeight.
            MainGrid.RowDefinitions = GetRows(Rows, RowHeight);
            RemoveViewsOutOfRange();
            AddGrids();
        }
        public void SetColumns(int newColumnNumber)
        {
            if (newColumnNumber == Collumns)
                return;

            if (newColumnNumber > 100)
                newColumnNumber = 100;

            Collumns = newColumnNumber;
            MainGrid.ColumnDefinitions = GetCollumns(Collumns, CollumnWidth);
            RemoveViewsOutOfRange();
            AddGrids();
        }
        #endregion

        #region Methods to setup item
        /// <summary>
        /// Only rotation is readable as a double; any other property also returns Rotation.
        /// </summary>
        public double Get(DoubleProperty property)
        {
            return property switch
            {
                DoubleProperty.ViewRotation => Rotation,
                _ => Rotation,
            };
        }
        /// <summary>
        /// Applies a numeric editor action, then saves the table once for whichever case ran,
        /// including none.
        /// </summary>
        public void Set(int value, EditorAction action)
        {
            switch (action)
            {
                case EditorAction.RowsNumber:
                    SetRows(value);
                    break;
                case EditorAction.RowsSize:
                    RowHeight = value;
                    // A new uniform height is applied to every row, replacing individual row
                    // heights.
                    UpdateDimensions();
                    break;
                case EditorAction.ColumnsNumber:
                    SetColumns(value);
                    break;
                case EditorAction.ColumnsSize:
                    CollumnWidth = value;
                    UpdateDimensions();
                    break;
                case EditorAction.CellSizeRow:
                    // Resizes only the grid row or column that holds the current cell, which
                    // affects every cell in that line.
                    Table.RowDefinitions[Grid.GetRow(CurrentCell)].Height = value;
                    break;
                case EditorAction.CellSizeColumn:
                    Table.ColumnDefinitions[Grid.GetColumn(CurrentCell)].Width = value;
                    break;
                case EditorAction.CellSpanRow:
                    var row = Grid.GetRow(CurrentCell);
                    // The span is clamped to end at the last row: with Rows = 5, a cell in row 3
                    // and value 4, the span becomes 5 − 3 = 2, covering rows 3 and 4.
                    if (value + row > Rows)
                        value = Rows - row;
                    CurrentCell.RowSpan = value;
                    Grid.SetRowSpan(CurrentCell, value);
                    // Hides cells now under the span and releases cells that an earlier, larger
                    // span covered.
                    DisableCellsOutOfSpan(CurrentCell);
                    break;
                case EditorAction.CellSpanColumn:
                    var column = Grid.GetColumn(CurrentCell);
                    if (value + column > Collumns)
                        value = Collumns - column;
                    CurrentCell.ColSpan = value;
                    Grid.SetColumnSpan(CurrentCell, value);
                    DisableCellsOutOfSpan(CurrentCell);
                    break;
            }
            Update();
        }
        /// <summary>
        /// Only Rotate changes anything, but the table is saved for every action passed in.
        /// </summary>
        public void Set(double value, EditorAction action)
        {
            if (action == EditorAction.Rotate)
                Rotation = value;

            Update();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Creates a cell for every row/column slot that has none, storing each before adding it;
        /// existing cells, hidden ones included, are left as they are.
        /// </summary>
        private void AddGrids()
        {
            for (int r = 0; r < Rows; r++)
            {
                for (int c = 0; c < Collumns; c++)
                {
                    if (ExistElement(r, c))
                        continue;

                    var view = new CustomCellView(r, c, this);
                    Grid.SetRow(view, r);
                    Grid.SetColumn(view, c);

                    view.Create();
                    MainGrid.Children.Add(view);
                }
            }
        }

        /// <summary>
        /// Builds views for stored cells. When no cell sits in column 0, every stored row, column
        /// and span is treated as doubled and halved; e.g. column 4 with span 3 becomes column 2
        /// with span max(1, 4 / 2) = 2.
        /// </summary>
        private async void DrawCells(List<CellModel> cells)
        {
            var isOldSystem = !cells.Any(c => c.Column == 0);
            // The CellModel objects are changed in place, so the caller's list holds the converted
            // values afterwards.
            foreach (var cell in cells)
            {
                cell.Column = isOldSystem ? cell.Column / 2 : cell.Column;
                cell.Row = isOldSystem ? cell.Row / 2 : cell.Row;
                cell.ColSpan = isOldSystem ? Math.Max(1, (cell.ColSpan + 1) / 2) : cell.ColSpan;
                cell.RowSpan = isOldSystem ? Math.Max(1, (cell.RowSpan + 1) / 2) : cell.RowSpan;

                var view = new CustomCellView(cell, this)
                {
                    ZIndex = 2,
                };
                Grid.SetColumn(view, cell.Column);
                Grid.SetRow(view, cell.Row);
                Grid.SetColumnSpan(view, cell.ColSpan);
                Grid.SetRowSpan(view, cell.RowSpan);

                MainGrid.Children.Add(view);
                // Converted cells are written back so that the next load reads the halved values.
                if (isOldSystem)
                    view.Update();
            }
        }

        /// <summary>
        /// True when a cell is anchored at exactly this slot; cells that only cover it through a
        /// span do not count. It scans all children on each call.
        /// </summary>
        private bool ExistElement(int row, int column)
        {
            foreach (var child in MainGrid.Children.Where(x => x is CustomCellView))
            {
                if (MainGrid.GetRow(child) == row && MainGrid.GetColumn(child) == column)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Applies the current row and column counts without removing any view, and saves every
        /// cell.
        /// </summary>
        private void RemoveViewsOutOfRange()
        {
            foreach (var child in MainGrid.Children)
            {
                if (child is CustomCellView view)
                {
                    var row = MainGrid.GetRow(view);
                    var column = MainGrid.GetColumn(view);
                    if (row >= Rows || column >= Collumns)
                    {
                        view.IsDisable = true;
                        view.IsVisible = false;
                    }
                    else if (string.IsNullOrEmpty(view.UnderSpanId))
                    {
                        view.IsDisable = false;
                        view.IsVisible = true;
                    }
                    view.Update();
                }
            }
        }
        /// <summary>
        /// Hides cells inside the span's rectangle and shows cells that this span used to cover but
        /// no longer does. Every grid child must be a CustomCellView, since the loop casts each
        /// one.
        /// </summary>
        private void DisableCellsOutOfSpan(CustomCellView spanView)
        {
            int row = MainGrid.GetRow(spanView);
            int rowSpan = MainGrid.GetRowSpan(spanView);
            int column = MainGrid.GetColumn(spanView);
            int colSpan = MainGrid.GetColumnSpan(spanView);

            // Inclusive end indices: row 1 with span 2 covers rows 1 and 2, so rowEnd is 2.
            int rowEnd = row + rowSpan - 1;
            int colEnd = column + colSpan - 1;

            foreach (CustomCellView child in MainGrid.Children.Cast<CustomCellView>())
            {
                if (child == spanView)
                    continue;

                int childRow = MainGrid.GetRow(child);
                int childColumn = MainGrid.GetColumn(child);

                // Cells above or to the left of the anchor cannot lie under its span.
                if (childRow < row || childColumn < column)
                    continue;

                if (childColumn > colEnd || childRow > rowEnd)
                {
                    // Outside the span: only a cell this span had hidden, found by matching
                    // UnderSpanId, is shown again; cells hidden by other spans are left alone.
                    if (child.UnderSpanId != spanView.CustomCellId)
                        continue;

                    child.UnderSpanId = string.Empty;
                    child.IsDisable = false;
                    child.IsVisible = true;

                    if (child.Content is Entry entry)
                        entry.IsVisible = true;

                    child.Update();
                    continue;
                }


                // Inside the span: the cell is hidden and tagged with the spanning cell's id so
                // that a later, smaller span can release it.
                child.IsDisable = true;
                child.IsVisible = false;
                child.UnderSpanId = spanView.CustomCellId;

                if (child.Content is Entry childEntry)
                    childEntry.IsVisible = false;

                child.Update();
            }
        }
        #endregion

        #region Static
        /// <summary>
        /// count rows, each of the same height; 3 and 50 give three rows of height 50.
        /// </summary>
        private static RowDefinitionCollection GetRows(int rows, int height)
        {
            var newDefinitions = new RowDefinitionCollection();
            for (int i = 0; i < rows; i++)
                newDefinitions.Add(new RowDefinition() { Height = height });

            return newDefinitions;
        }
        private static ColumnDefinitionCollection GetCollumns(int collumns, int width)
        {
            var newDefinitions = new ColumnDefinitionCollection();
            for (int i = 0; i < collumns; i++)
                newDefinitions.Add(new ColumnDefinition() { Width = width });

            return newDefinitions;
        }

        /// <summary>
        /// Parses each stored height, and entries of 1 or less add no row: "50 1 80" gives two
        /// rows, 50 and 80, so the count can be smaller than the stored Rows value. A non-numeric
        /// entry makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        private static RowDefinitionCollection GetRowsDefinitions(string[] rows)
        {
            var newDefinitions = new RowDefinitionCollection();
            foreach (var r in rows)
            {
                var num = Convert.ToInt32(r);
                if (num > 1)
                    newDefinitions.Add(new RowDefinition { Height = num });
            }

            return newDefinitions;
        }
        /// <summary>
        /// Same parsing for widths: entries of 1 or less add no column.
        /// </summary>
        private static ColumnDefinitionCollection GetCollumnsDefinitions(string[] columns)
        {
            var newDefinitions = new ColumnDefinitionCollection();
            foreach (var c in columns)
            {
                var num = Convert.ToInt32(c);
                if (num > 1)
                    newDefinitions.Add(new ColumnDefinition { Width = num });
            }

            return newDefinitions;
        }
        #endregion


        /// <summary>
        /// IPdfView members that have no effect on a table; the string getter returns an empty
        /// string.
        /// </summary>
        public string Get(StringProperty property) => string.Empty;
        public void Set(string value, EditorAction action) { }
        public void Expand(Expansion expansion) { }
        public void SetSize() { }
        public void SetSize(double width, double height) { }
        public void Align(LayoutOptions options) { }
        public void SetAttributes(Attributes attr) { }
        public void SetFontFamily(string fontFamily) { }
        public void SetText() { }
    }
}
