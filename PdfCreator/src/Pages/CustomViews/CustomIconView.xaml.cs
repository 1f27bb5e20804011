/*
 * Shows one font icon on a PDF creation page as a bordered view and keeps a matching IconModel row
 * in SQLite. Each constructor fills in identity, order, colour, size, rotation and position. The
 * three that build a new icon call Create to insert a row; the one built from an IconModel does
 * not. Taps hand the view to the creation page's editor, pans move it through a DragHelper, and
 * pinches are forwarded to the page, with GestureContainer.IsPagePinched shared so that drags are
 * ignored during a pinch. Drag completion, OnTop and the Set methods call Update to rewrite the
 * row.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Gestures;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Services;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Pages.CustomViews.Controls;
using System.Diagnostics.CodeAnalysis;
using PdfCreator.Helpers;

namespace PdfCreator.Pages.CustomViews;

public partial class CustomIconView : Border, IPdfView
{
    #region Fields
    /// <summary>
    /// Created on the first pan start and reused for every later drag.
    /// </summary>
    private DragHelper dragHelper;
    public readonly PageView CurrentPage;
    #endregion

    #region Properties
    public Label Icon;
    public int ModelId { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public int OrderNumber { get; set; }
    public bool IsLocked { get; set; }
    public string Name { get; set; }
    public string HexTextColor { get; set; } = "#000000";
    public string IconText => MainIcon.Text;
    public double IconSize => MainIcon.FontSize;
    #endregion

    /// <summary>
    /// Places a newly picked icon on a page, taking the page's current view count as its order
    /// number and inserting a new row with a fresh id.
    /// </summary>
    public CustomIconView(LabelIconModel icon, PageView page)
    {
        InitializeComponent();
        CurrentPage = page;
        ModelId = AppSettings.GetUniqueId();
        DocumentId = page.DocumentId;
        PageNumber = page.PageNumber;
        OrderNumber = page.TotalViews;
        MainIcon.Text = icon.Icon;
        Name = icon.IconName;

        Icon = MainIcon;

        Create();
    }

    /// <summary>
    /// Copies onto the same page, shifted 15 units right and down from the source, with a fresh id
    /// and a new row.
    /// </summary>
    public CustomIconView(CustomIconView icon)
    {
        InitializeComponent();
        CurrentPage = icon.CurrentPage;
        ModelId = AppSettings.GetUniqueId();
        DocumentId = icon.DocumentId;
        PageNumber = icon.PageNumber;
        OrderNumber = icon.CurrentPage.TotalViews;
        Name = icon.Name;

        // The glyph is looked up again from the stored name rather than read from the source
        // label.
        MainIcon.Text = LabelIconModel.GetIcon(Name);
        MainIcon.FontFamily = "FABrands";
        MainIcon.TextColor = Color.FromArgb(icon.HexTextColor);
        HexTextColor = icon.HexTextColor;
        MainIcon.FontSize = icon.IconSize;

        Rotation = icon.Rotation;

        TranslationX = icon.TranslationX + 15;
        TranslationY = icon.TranslationY + 15;
        Icon = MainIcon;

        Create();
    }

    /// <summary>
    /// Copies onto another page at the same translation, taking the page number and order number
    /// from the target page.
    /// </summary>
    public CustomIconView(CustomIconView icon, PageView page)
    {
        InitializeComponent();
        CurrentPage = page;
        ModelId = AppSettings.GetUniqueId();
        DocumentId = icon.DocumentId;
        PageNumber = page.PageNumber;
        OrderNumber = page.TotalViews;
        Name = icon.Name;

        MainIcon.Text = LabelIconModel.GetIcon(Name);
        MainIcon.FontFamily = "FABrands";
        MainIcon.TextColor = Color.FromArgb(icon.HexTextColor);
        HexTextColor = icon.HexTextColor;
        MainIcon.FontSize = icon.IconSize;

        Rotation = icon.Rotation;

        TranslationX = icon.TranslationX;
        TranslationY = icon.TranslationY;
        Icon = MainIcon;

        Create();
    }

    /// <summary>
    /// Rebuilds a view from a stored row, keeping its id and lock state; Create is not called, so
    /// no new row is inserted.
    /// </summary>
    public CustomIconView(IconModel model, PageView page)
    {
        InitializeComponent();
        CurrentPage = page;
        ModelId = model.Id;
        DocumentId = model.DocumentId;
        PageNumber = model.PageNumber;
        OrderNumber = model.OrderNumber;
        IsLocked = model.IsLocked;
        Name = model.Name;

        MainIcon.Text = LabelIconModel.GetIcon(Name);
        MainIcon.FontFamily = "FABrands";

        MainIcon.TextColor = Color.FromArgb(model.TextColorHex);
        HexTextColor = model.TextColorHex;
        MainIcon.FontSize = model.FontSize;

        Rotation = model.Rotation;

        TranslationX = model.TranslationX;
        TranslationY = model.TranslationY;
        Icon = MainIcon;
    }

    private void Tapped(object sender, TappedEventArgs e)
        => CreationPage.Instance.SetView(this, ButtonsType.IconButtons);

    /// <summary>
    /// While a pinch is in progress the pan is ignored; a locked icon pans the whole page instead
    /// of moving.
    /// </summary>
    private void Panned(object sender, PanUpdatedEventArgs e)
    {
        if (GestureContainer.IsPagePinched) return;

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
                        dragHelper = new(this, CreationPage.Instance);

                    dragHelper.DragStarted();
                    break;

                case GestureStatus.Running:
                    dragHelper.DragRunning(e.TotalX, e.TotalY);
                    break;

                // Only completion writes the position, so running updates never reach the
                // database.
                case GestureStatus.Completed:
                    dragHelper.DragEnding();
                    Update();
                    break;
            }
        }
        catch { }
    }

    /// <summary>
    /// Pinches that start on the icon zoom the page rather than the icon.
    /// </summary>
    private async void Pinched(object sender, PinchGestureUpdatedEventArgs e)
    {
        switch (e.Status)
        {
            case GestureStatus.Started:
                GestureContainer.IsPagePinched = true;
                break;

            case GestureStatus.Running:
                CreationPage.Instance.PinchPage(e);
                break;

            case GestureStatus.Completed:
            case GestureStatus.Canceled:
                // The flag is cleared only after 100 ms, so pan events that arrive just after the
                // pinch ends are still ignored.
                await Task.Delay(100);
                GestureContainer.IsPagePinched = false;
                break;
        }
    }

    /// <summary>
    /// Fire-and-forget: callers cannot await the insert, and any exception is swallowed, so a
    /// failed write goes unnoticed.
    /// </summary>
    public async void Create()
    {
        try { await SqliteService.InsertAsync(new IconModel(this)); }
        catch { }
    }

    public async void Update()
    {
        try
        { await SqliteService.UpdateAsync(new IconModel(this)); }
        catch { }
    }

    /// <summary>
    /// Returns a Task, unlike Create and Update, so callers can await the removal.
    /// </summary>
    public async Task Delete()
    {
        try { await SqliteService.DeleteAsync<IconModel>(ModelId); }
        catch { }
    }

    /// <summary>
    /// Increments the page's view counter and uses the new value as both ZIndex and order number;
    /// for example, a counter of 4 gives the icon 5 for both.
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
    /// The clone's constructor reads TotalViews before the counter is incremented here, so the
    /// clone takes the current count as its order number.
    /// </summary>
    public void Clone()
    {
        CreationPage.Instance?.AddView(new CustomIconView(this));
        CurrentPage.TotalViews++;
    }

    public void CloneInPage(PageView page)
    {
        page.Add(new CustomIconView(this, page));
        page.TotalViews++;
    }

    public void Select()
    {
        StrokeThickness = 2;
    }

    public void Deselect()
    {
        StrokeThickness = 0;
    }

    /// <summary>
    /// Any property other than rotation returns the font size.
    /// </summary>
    public double Get(DoubleProperty property)
    {
        return property switch
        {
            DoubleProperty.ViewFontSize => MainIcon.FontSize,
            DoubleProperty.ViewRotation => Rotation,
            _ => MainIcon.FontSize
        };
    }

    /// <summary>
    /// Update runs even when the action matches neither case, rewriting the row with unchanged
    /// values.
    /// </summary>
    public void Set(double value, EditorAction action)
    {
        switch (action)
        {
            case EditorAction.FontSize:
                MainIcon.FontSize = value;
                break;

            case EditorAction.Rotate:
                Rotation = value;
                break;
        }

        Update();
    }

    /// <summary>
    /// The action is not checked. A colour string that fails to parse leaves the colour unchanged
    /// and skips the write. Otherwise the string is stored as given, and the copy constructors
    /// later parse it with Color.FromArgb.
    /// </summary>
    public void Set(string value, EditorAction action)
    {
        if (!Color.TryParse(value, out var result))
            return;

        MainIcon.TextColor = result;
        HexTextColor = value;

        Update();
    }

    /// <summary>
    /// The remaining interface members do nothing for an icon.
    /// </summary>
    public string Get(StringProperty property) => string.Empty;
    public void Set(int value, EditorAction action) { }
    public void SetText() { }
    public void SetSize() { }
    public void SetSize(double width, double height) { }
    public void Expand(Expansion expansion) { }
    public void Align(LayoutOptions options) { }
    public void SetAttributes(Attributes attr) { }
}
