using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.Https.Response;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using PdfCreator.Services.Creation;

namespace PdfCreator.Pages.ContentViews;

/// <summary>
/// The font editor: the saved fonts, to set on the element or delete, and the Google fonts by
/// subset, category and search text, whose files are previewed and saved.
/// </summary>
public partial class FontSelector : Border, IEditorView
{
    #region Fields

    readonly EditorService editorService;
    readonly System.Timers.Timer searchTimer;
    IPdfView? view;
    GoogleFontModel? family;
    #endregion

    public FontSelector(EditorService editorService)
    {
        InitializeComponent();

        this.editorService = editorService;

        subsetPicker.ItemsSource = FontService.AvailableSubsets.Select(x => x.DisplayName).ToList();
        categoryPicker.ItemsSource = FontService.AvailableCategories.Select(x => x.DisplayName).ToList();
        subsetPicker.SelectedIndex = 0;
        categoryPicker.SelectedIndex = 0;

        // Searching runs 500 ms after the last keystroke, like the icon editor.
        searchTimer = new System.Timers.Timer()
        {
            Interval = 500,
            AutoReset = false,
        };
        searchTimer.Elapsed += (s, e) => Dispatcher.Dispatch(LoadFonts);
    }

    /// <summary>
    /// The element the chosen font is set on.
    /// </summary>
    public void Set(IPdfView view)
    {
        this.view = view;
    }

    public async Task Open()
    {
        // Opening an already visible panel closes it instead.
        if (TranslationY != 0)
        {
            CustomLabelView.IsFontEditorOpen = true;
            await LoadSavedFonts();
            await this.TranslateTo(0, 0, 110);
        }
        else
        {
            await Close();
        }
    }

    public async Task Close()
    {
        CustomLabelView.IsFontEditorOpen = false;

        await this.TranslateTo(0, 1200, 90);

        // Drops focus from the search box, so the keyboard does not stay up.
        searchEntry.IsEnabled = false;
        searchEntry.IsEnabled = true;
    }

    async void Close_Tapped(object sender, TappedEventArgs e)
    {
        editorService.CurrentAction = EditorAction.None;
        await Close();
    }

    async Task LoadSavedFonts()
    {
        savedList.ItemsSource = await SqliteService.GetListAsync<FontSavedModel>();
    }

    void SavedFontSelected(object sender, SelectionChangedEventArgs e)
    {
        if (savedList.SelectedItem is not FontSavedModel font)
            return;

        savedList.SelectedItem = null;
        view?.Set(font.FontPath, EditorAction.FontFamily);
    }

    async void DeleteFont_Tapped(object sender, TappedEventArgs e)
    {
        if ((sender as BindableObject)?.BindingContext is not FontSavedModel font)
            return;

        if (!await Shell.Current.DisplayAlert(ControlTexts.DeleteFont, ControlTexts.DeleteFontDescription, ControlTexts.Delete, ControlTexts.Cancel))
            return;

        await FontService.DeleteSavedFont(font);
        await LoadSavedFonts();
    }

    void AddMoreFonts_Clicked(object sender, EventArgs e)
    {
        ShowCatalogue(true);
        LoadFonts();
    }

    /// <summary>
    /// From a family's files back to the families, from there back to the saved fonts.
    /// </summary>
    void Back_Tapped(object sender, TappedEventArgs e)
    {
        if (filesList.IsVisible)
        {
            filesList.IsVisible = false;
            fontsList.IsVisible = true;
        }
        else
        {
            ShowCatalogue(false);
        }
    }

    void ShowCatalogue(bool visible)
    {
        catalogueView.IsVisible = visible;
        backLabel.IsVisible = visible;
        savedView.IsVisible = !visible;
    }

    void FilterChanged(object sender, EventArgs e) => LoadFonts();

    void SearchTextChanged(object sender, TextChangedEventArgs e)
    {
        searchTimer.Stop();
        searchTimer.Start();
    }

    async void LoadFonts()
    {
        if (!catalogueView.IsVisible)
            return;

        filesList.IsVisible = false;
        fontsList.IsVisible = true;
        activityIndicator.IsRunning = true;

        fontsList.ItemsSource = await FontService.GetFontsAsync(
            FontService.AvailableSubsets[Math.Max(0, subsetPicker.SelectedIndex)].Name,
            FontService.AvailableCategories[Math.Max(0, categoryPicker.SelectedIndex)].Name,
            searchEntry.Text);

        activityIndicator.IsRunning = false;
    }

    /// <summary>
    /// Shows the family's files, each previewed in its own font.
    /// </summary>
    async void FontSelected(object sender, SelectionChangedEventArgs e)
    {
        if (fontsList.SelectedItem is not GoogleFontModel font)
            return;

        fontsList.SelectedItem = null;
        family = font;

        fontsList.IsVisible = false;
        filesList.ItemsSource = null;
        filesList.IsVisible = true;
        activityIndicator.IsRunning = true;

        var files = FontService.GetAvailableFontFiles(font);
        foreach (var file in files)
            file.FontPath = await FontService.PreviewFontAsync(font, file);

        filesList.ItemsSource = files.Where(x => x.FontPath != null).ToList();
        activityIndicator.IsRunning = false;
    }

    /// <summary>
    /// Saves the previewed file, sets it on the element and goes back to the saved fonts.
    /// </summary>
    async void FileSelected(object sender, SelectionChangedEventArgs e)
    {
        if (filesList.SelectedItem is not FontFileModel file || family == null)
            return;

        filesList.SelectedItem = null;

        var font = await FontService.DownloadFontAsync(family, file);
        view?.Set(font.FontPath, EditorAction.FontFamily);

        ShowCatalogue(false);
        await LoadSavedFonts();
    }
}
