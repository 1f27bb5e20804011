/*
 * Manages the floating controls laid over a creation page: previous/next arrows, a delete button,
 * a minimize button, and the icon, element, font and link editor panels. OpenEditor takes an
 * EditorAction and either opens one of these panels or hands the action to the buttons menu. It
 * also tracks the active action, so repeating the same request resets it to None. Buttons and
 * panels are created on first use, placed in grid row 1, added through page.AddEditor and then
 * reused by changing their visibility or reopening them. Button click handlers stay attached until
 * RemoveEvents detaches them, and page navigation is delegated to the page's PageService.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Pages;
using PdfCreator.Pages.ContentViews;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Pages.ContentViews.Selectors;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Pages.Menus;
using PdfCreator.Resources.Texts;
using System.Threading.Tasks;

namespace PdfCreator.Services.Creation
{
    public class EditorService
    {
        #region Fields

        private readonly CreationPage page;
        private readonly ButtonsCreationMenu menu;

        #endregion

        #region Editors

        /// <summary>
        /// The panel most recently opened by one of the Open methods below; OpenEditor closes it
        /// when a different action is requested, and HideEditors closes it as well.
        /// </summary>
        public IEditorView CurrentEditor;

        /// <summary>
        /// The action last requested through OpenEditor; reset to None by a repeated request for
        /// the same action or by HideEditors.
        /// </summary>
        public EditorAction CurrentAction;

        #endregion

        #region Buttons

        /// <summary>
        /// Created lazily by the matching Show method and null until then, which is why HideEditors
        /// and RemoveEvents check each one for null.
        /// </summary>
        private Button moveNext;
        private Button movePrevious;
        private Button delete;
        private Button minimize;

        #endregion

        #region Editors

        /// <summary>
        /// Panels are built on first open and kept for reuse, so later opens only rebind and show
        /// them.
        /// </summary>
        private FontSelector fontEditor;

        public IconEditor IconEditor;

        public ElementSelector ElementSelector;

        public LinkEditor LinkEditor;

        #endregion

        #region Constructors

        public EditorService(CreationPage page, ButtonsCreationMenu menu)
        {
            this.page = page;
            this.menu = menu;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Arrow-button handlers that step one page forward or back through PageService.Move. Move
        /// drops the call if another page operation holds its lock, so fast repeated taps are
        /// ignored rather than queued.
        /// </summary>
        public async void GoNextPage(object sender, System.EventArgs e) => await page.PageService.Move(1);

        public async void GoPreviusPage(object sender, System.EventArgs e) => await page.PageService.Move(-1);

        /// <summary>
        /// Asks for confirmation, then removes the selected view from the page, refreshes the page
        /// buttons and lets the view delete itself. Any exception is swallowed, so a failure shows
        /// no message.
        /// </summary>
        private async void DeleteClicked(object sender, System.EventArgs e)
        {
            try
            {
                bool accept = await Shell.Current.DisplayAlert(BottomMenuTexts.Editor_RemoveElement_Title, BottomMenuTexts.Editor_RemoveElement_Description, BottomMenuTexts.Editor_RemoveElement_Ok, "Cancel");
                if (!accept)
                    return;

                // The view leaves the page and the buttons are refreshed before the view's own
                // Delete is awaited.
                page.RemoveView((View)page.CurrentView);
                page.SetPageButtons();
                await page.CurrentView.Delete();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Resets the page and hides the minimize button; it only reappears through ShowMinimize.
        /// </summary>
        private void MinimizeDesk(object sender, System.EventArgs e)
        {
            page.ResetPage();
            minimize.IsVisible = false;
        }

        /// <summary>
        /// Example: if CurrentAction is AddLink, OpenEditor(FontEditor) records FontEditor, closes
        /// the current panel and opens the font editor. OpenEditor(AddLink) instead sets
        /// CurrentAction to None without closing anything here. The switch below runs in both
        /// cases.
        /// </summary>
        public async Task OpenEditor(EditorAction action)
        {
            if (CurrentAction != action)
            {
                CurrentAction = action;

                if (CurrentEditor != null)
                    await CurrentEditor.Close();
            }
            else
            {
                CurrentAction = EditorAction.None;
            }

            // Panel actions go to the local Open methods, and every other listed action goes to
            // the menu. Color and table actions pass the action itself through. Any action not
            // listed only updates CurrentAction above.
            switch (action)
            {
                case EditorAction.AddIcon:
                    await OpenIconEditor();
                    break;
                case EditorAction.OnlineImage:
                    await OpenElementEditor();
                    break;
                case EditorAction.FontEditor:
                    await OpenFontEditor();
                    break;
                case EditorAction.AddLink:
                    await OpenLinkEditor();
                    break;

                case EditorAction.Rotate:
                    await menu.ShowRotateEditor();
                    break;
                case EditorAction.FontSize:
                    await menu.ShowSizeGrid();
                    break;
                case EditorAction.Color_PageBackground:
                case EditorAction.Color_TextColor:
                case EditorAction.Color_BackgroundColor:
                case EditorAction.Qr_Foreground:
                case EditorAction.Qr_Background:
                    await menu.ShowColorGrid(action);
                    break;
                case EditorAction.Table_ColumnsAndRowsNumber:
                case EditorAction.Table_ColumnsAndRowsSize:
                case EditorAction.Table_CellSize:
                case EditorAction.Table_CellSpan:
                    await menu.ShowTableGrid(action);
                    break;
            }
        }

        /// <summary>
        /// Close is not awaited, so this returns before the panel has finished closing. The method
        /// also clears the label font-size flag, ends text entry on a selected label and hides the
        /// delete button.
        /// </summary>
        public void HideEditors()
        {
            if (CurrentEditor != null)
                CurrentEditor.Close();

            CurrentAction = EditorAction.None;
            CustomLabelView.IsFontSizeEditorOpen = false;
            if (page.CurrentView is CustomLabelView label)
                label.DisableWrite();

            if (delete != null)
                delete.IsVisible = false;
        }

        /// <summary>
        /// Same as HideEditors, and then also deselects the current view if one exists.
        /// </summary>
        public void HideEditorsAndDeselectView()
        {
            HideEditors();
            page.CurrentView?.Deselect();
        }

        /// <summary>
        /// Every Show method follows one pattern: on the first call it builds the button hidden,
        /// places it in grid row 1, hooks its Clicked handler and adds it through page.AddEditor.
        /// Each call, including the first, then just sets IsVisible.
        /// </summary>
        public void ShowDelete(bool visible)
        {
            if (delete == null)
            {
                delete = new Button
                {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.End,

                    BackgroundColor = Color.FromArgb(App.SecondaryColor),
                    Margin = 10,
                    ZIndex = 10,
                    CornerRadius = 100,

                    Text = "\uf1f8",
                    TextColor = Colors.White,
                    FontFamily = "FABrands",
                    FontSize = 16,
                    IsVisible = false
                };

                Grid.SetRow(delete, 1);
                delete.Clicked += DeleteClicked;
                page.AddEditor(delete);
            }

            delete.IsVisible = visible;
        }

        /// <summary>
        /// Right-aligned arrow that moves to the next page; built once and then only shown or
        /// hidden.
        /// </summary>
        public void ShowNext(bool visible)
        {
            if (moveNext == null)
            {
                moveNext = new Button
                {
                    Padding = 10,
                    BackgroundColor = Colors.Transparent,
                    BorderWidth = 1,
                    BorderColor = Color.FromArgb("#B4B4B4"),
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Center,

                    Text = "›",
                    TextColor = Color.FromArgb("#B4B4B4"),
                    FontFamily = "FABrands",
                    FontSize = 40,
                    IsVisible = false
                };

                Grid.SetRow(moveNext, 1);
                moveNext.Clicked += GoNextPage;
                page.AddEditor(moveNext);
            }

            moveNext.IsVisible = visible;
        }

        /// <summary>
        /// Left-aligned counterpart of the next arrow, wired to the previous-page handler.
        /// </summary>
        public void ShowPrevious(bool visible)
        {
            if (movePrevious == null)
            {
                movePrevious = new Button
                {
                    Padding = 10,
                    BackgroundColor = Colors.Transparent,
                    BorderWidth = 1,
                    BorderColor = Color.FromArgb("#B4B4B4"),
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Center,

                    Text = "‹",
                    TextColor = Color.FromArgb("#B4B4B4"),
                    FontFamily = "FABrands",
                    FontSize = 40,
                    IsVisible = false
                };

                Grid.SetRow(movePrevious, 1);
                movePrevious.Clicked += GoPreviusPage;
                page.AddEditor(movePrevious);
            }

            movePrevious.IsVisible = visible;
        }

        /// <summary>
        /// Top-right round button that resets the page through MinimizeDesk, which also hides it
        /// again.
        /// </summary>
        public void ShowMinimize(bool visible)
        {
            if (minimize == null)
            {
                minimize = new Button
                {
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.Start,

                    BackgroundColor = Color.FromArgb(App.PrimaryColor),
                    Margin = 10,
                    ZIndex = 10,
                    CornerRadius = 100,

                    Text = "\uf78c",
                    FontFamily = "FABrands",
                    TextColor = Colors.White,
                    FontSize = 16,
                    IsVisible = false
                };

                Grid.SetRow(minimize, 1);
                minimize.Clicked += MinimizeDesk;
                page.AddEditor(minimize);
            }

            minimize.IsVisible = visible;
        }

        #endregion

        #region Private Methods

        #region Opens

        /// <summary>
        /// The Open methods share one pattern: create the panel on first use in grid row 1, record
        /// it as CurrentEditor, then await its Open.
        /// </summary>
        private async Task OpenIconEditor()
        {
            if (IconEditor == null)
            {
                IconEditor = new IconEditor();

                Grid.SetRow(IconEditor, 1);
                page.AddEditor(IconEditor);
            }

            CurrentEditor = IconEditor;
            await IconEditor.Open();
        }

        private async Task OpenElementEditor()
        {
            if (ElementSelector == null)
            {
                // Unlike the icon panel, the element selector is constructed with the page.
                ElementSelector = new ElementSelector(page);

                Grid.SetRow(ElementSelector, 1);
                page.AddEditor(ElementSelector);
            }

            CurrentEditor = ElementSelector;
            await ElementSelector.Open();
        }

        private async Task OpenFontEditor()
        {
            if (fontEditor == null)
            {
                // The font selector receives this service rather than the page.
                fontEditor = new FontSelector(this);

                Grid.SetRow(fontEditor, 1);
                page.AddEditor(fontEditor);
            }

            // Set runs on every open, not only on creation, so the panel is bound to whichever
            // view is selected at that moment.
            fontEditor.Set(page.CurrentView);

            CurrentEditor = fontEditor;
            await fontEditor.Open();
        }

        private async Task OpenLinkEditor()
        {
            if (LinkEditor == null)
            {
                LinkEditor = new LinkEditor();

                Grid.SetRow(LinkEditor, 1);
                page.AddEditor(LinkEditor);
            }

            // As with the font panel, the link panel is rebound to the current view before each
            // open.
            LinkEditor.Set(page.CurrentView);

            CurrentEditor = LinkEditor;
            await LinkEditor.Open();
        }

        #endregion

        /// <summary>
        /// Detaches the click handlers from whichever buttons were created; the buttons and panels
        /// themselves stay on the page.
        /// </summary>
        public void RemoveEvents()
        {
            if (moveNext != null)
                moveNext.Clicked -= GoNextPage;
            if (movePrevious != null)
                movePrevious.Clicked -= GoPreviusPage;
            if (delete != null)
                delete.Clicked -= DeleteClicked;
            if (minimize != null)
                minimize.Clicked -= MinimizeDesk;
        }
        #endregion
    }
}
