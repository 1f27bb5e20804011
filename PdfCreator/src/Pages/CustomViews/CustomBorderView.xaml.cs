/*
 * Places a movable, resizable coloured rectangle on a PDF creation page and keeps its state in
 * SQLite as a BorderModel. The three constructors that build a new or copied view take a fresh id
 * and insert a row through Create; the constructor that takes a BorderModel restores a stored row
 * and inserts nothing. Taps, pans and pinches are forwarded to CreationPage.Instance and a
 * DragHelper. Finishing a drag, resizing, recolouring or rotating calls Update to rewrite the row.
 * A DimensionsControlRatio child is created on first selection and shown or hidden with the
 * selection state.
 */
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Gestures;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models.ModelViews;
using PdfCreator.Services;
using PdfCreator.Pages.CustomViews.Controls;
using PdfCreator.Helpers.Extensions;

namespace PdfCreator.Pages.CustomViews;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CustomBorderView : Grid, IPdfView
{
    /// <summary>
    /// Kept in step with MainBorder.BackgroundColor by Set(string) and saved with the model;
    /// restoring a view parses it back with Color.FromArgb.
    /// </summary>
    public string BackgroundHexColor = "#696969";
    /// <summary>
    /// Together with StartingWidth, this is the size that Expand(Minimize) returns the view to.
    /// </summary>
    public double StartingHeight = 150;
    public double StartingWidth = 150;
    /// <summary>
    /// SetSize() flips this flag, SetSize(bool) forces it to true, and Deselect relies on it to
    /// hide the dimensions control only when it is showing.
    /// </summary>
    public bool IsDimensionsEnabled = false;

    /// <summary>
    /// Created on the first pan start and reused for every later drag.
    /// </summary>
    DragHelper dragHelper = null;
    /// <summary>
    /// Stays null until Select or SetSize() runs, yet SetSize(double, double) and Set(double) for
    /// Height and Width use it directly, so those calls depend on the view having been selected
    /// first.
    /// </summary>
    DimensionsControlRatio? dimensions;

    /// <summary>
    /// This page's TotalViews counter supplies OrderNumber and ZIndex.
    /// </summary>
    public readonly PageView CurrentPage;

    public int ModelId { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public int OrderNumber { get; set; }
    public bool IsLocked { get; set; } = false;

    /// <summary>
    /// A border has no text, so it reports a font size of zero.
    /// </summary>
    public double ViewFontSize => 0;
    public double ViewHeight => MainBorder.HeightRequest;
    public double ViewWidth => MainBorder.WidthRequest;
    public Color BorderColor => MainBorder.BackgroundColor;

    /// <summary>
    /// A new view takes the page's current TotalViews as its order number and is saved at once
    /// through Create.
    /// </summary>
    public CustomBorderView(PageView currentPage)
    {
        InitializeComponent();

        CurrentPage = currentPage;
        ModelId = AppSettings.GetUniqueId();
        DocumentId = currentPage.DocumentId;
        PageNumber = currentPage.PageNumber;
        OrderNumber = currentPage.TotalViews;

        Create();
    }
    /// <summary>
    /// The copy stays on the same page and is shifted 15 units right and down from the original.
    /// For example, an original at (40, 60) gives a copy at (55, 75).
    /// </summary>
    public CustomBorderView(CustomBorderView borderToClone)
    {
        InitializeComponent();

        CurrentPage = borderToClone.CurrentPage;
        
        ModelId = AppSettings.GetUniqueId();
        DocumentId = borderToClone.DocumentId;
        PageNumber = borderToClone.PageNumber;
        OrderNumber = borderToClone.CurrentPage.TotalViews;

        Rotation = borderToClone.Rotation;
        TranslationX = borderToClone.TranslationX + 15;
        TranslationY = borderToClone.TranslationY + 15;
        MainBorder.HeightRequest = borderToClone.ViewHeight;
        MainBorder.WidthRequest = borderToClone.ViewWidth;
        MainBorder.BackgroundColor = borderToClone.BorderColor;
        BackgroundHexColor = borderToClone.BackgroundHexColor;
        StartingHeight = borderToClone.StartingHeight;
        StartingWidth = borderToClone.StartingWidth;

        Create();
    }
    /// <summary>
    /// A copy placed on another page keeps the original's position but takes its page number and
    /// order number from the target page.
    /// </summary>
    public CustomBorderView(CustomBorderView borderToClone, PageView page)
    {
        InitializeComponent();

        CurrentPage = page;

        ModelId = AppSettings.GetUniqueId();
        DocumentId = borderToClone.DocumentId;
        PageNumber = page.PageNumber;
        OrderNumber = page.TotalViews;

        Rotation = borderToClone.Rotation;
        TranslationX = borderToClone.TranslationX;
        TranslationY = borderToClone.TranslationY;
        MainBorder.HeightRequest = borderToClone.ViewHeight;
        MainBorder.WidthRequest = borderToClone.ViewWidth;
        MainBorder.BackgroundColor = borderToClone.BorderColor;
        BackgroundHexColor = borderToClone.BackgroundHexColor;
        StartingHeight = borderToClone.StartingHeight;
        StartingWidth = borderToClone.StartingWidth;

        Create();
    }
    /// <summary>
    /// This constructor rebuilds the view from a stored row, so it does not call Create. It is the
    /// only constructor that restores IsLocked.
    /// </summary>
    public CustomBorderView(BorderModel model, PageView page)
    {
        InitializeComponent();
        
        CurrentPage = page;
        
        ModelId = model.Id;
        DocumentId = model.DocumentId;
        PageNumber = model.PageNumber;
        OrderNumber = model.OrderNumber;
        IsLocked = model.IsLocked;

        Rotation = model.Rotation;
        
        TranslationX = model.TranslationX;
        TranslationY = model.TranslationY;
        MainBorder.HeightRequest = model.HeightRequest;
        MainBorder.WidthRequest = model.WidthRequest;

        BackgroundHexColor = model.BackgroundHexColor;
        MainBorder.BackgroundColor = Color.FromArgb(BackgroundHexColor);

        StartingHeight = model.StartingHeight;
        StartingWidth = model.StartingWidth;
    }

    void Tapped(object sender, TappedEventArgs e)
    {
        CreationPage.Instance.SetView(this, ButtonsType.BorderButtons);
    }
    void Panned(object sender, PanUpdatedEventArgs e)
    {
        // While a pinch is in progress, pans on this view are ignored.
        if (GestureContainer.IsPagePinched)
        {
            return;
        }

        // A locked view does not move; the gesture pans the whole page instead.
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
                    dragHelper ??= new DragHelper(this, CreationPage.Instance);
                    dragHelper.DragStarted();
                    break;
                case GestureStatus.Running:
                    // TotalX and TotalY are measured from the start of the gesture, not from the
                    // last update.
                    dragHelper.DragRunning(e.TotalX, e.TotalY);
                    break;
                case GestureStatus.Completed:
                    dragHelper.DragEnding();
                    // The row is written only when the drag ends, not on every movement.
                    Update();
                    break;
            }
        }
        catch
        { }
    }
    /// <summary>
    /// Pinching zooms the page rather than this view. Because the flag is cleared 100 ms after the
    /// pinch ends or is cancelled, pans arriving in that window are still ignored.
    /// </summary>
    async void Pinched(object sender, PinchGestureUpdatedEventArgs e)
    {
        switch (e.Status)
        {
            case GestureStatus.Started:
                GestureContainer.IsPagePinched = true;
                break;
            case GestureStatus.Running:
                CreationPage.Instance.PinchPage(e);
                break;
            case GestureStatus.Canceled:
            case GestureStatus.Completed:
                await Task.Delay(100);
                GestureContainer.IsPagePinched = false;
                break;
        }
    }

    /// <summary>
    /// Builds the model from the view's current state and inserts it. Create and Update are async
    /// void, so callers cannot await them, and any exception is caught and discarded.
    /// </summary>
    public async void Create()
    {
        try
        {
            BorderModel model = new(this);
            await SqliteService.InsertAsync(model);
        }
        catch
        { }
    }
    public async void Update()
    {
        try
        {
            BorderModel model = new(this);
            await SqliteService.UpdateAsync(model);
        }
        catch
        { }
    }
    /// <summary>
    /// Unlike Create and Update, this returns a Task, so callers can wait for the row to be
    /// removed.
    /// </summary>
    public async Task Delete()
    {
        try
        {
            await SqliteService.DeleteAsync<BorderModel>(ModelId);
        }
        catch
        { }
    }

    /// <summary>
    /// Raises the page counter and uses the new value for both ZIndex and OrderNumber. For example,
    /// TotalViews 4 becomes 5, so the view is drawn above views 1 to 4, and this order is saved.
    /// </summary>
    public void OnTop()
    {
        CurrentPage.TotalViews++;
        ZIndex = CurrentPage.TotalViews;
        OrderNumber = CurrentPage.TotalViews;

        this.AnimateView(1.15);

        Update();
    }
    public void Clone()
    {
        // The copy reads TotalViews before the increment that follows, so it takes the current
        // count as its order number.
        CreationPage.Instance.AddView(new CustomBorderView(this));
        CurrentPage.TotalViews++;
    }
    public void CloneInPage(PageView page)
    {
        page.Add(new CustomBorderView(this, page));
        page.TotalViews++;
    }

    public void Select()
    {
        // Selecting shows a stroke and always makes the dimensions control visible, whatever its
        // previous state.
        MainBorder.StrokeThickness = 2;
        SetSize(true);
    }
    public void Deselect()
    {
        // SetSize() toggles the control, so calling it only when it is enabled hides it and clears
        // the flag.
        if (IsDimensionsEnabled)
        {
            SetSize();
        }

        MainBorder.StrokeThickness = 0;
    }
    public void SetSize()
    {
        if (dimensions is null)
        {
            dimensions = new DimensionsControlRatio(this);
            Children.Add(dimensions);
        }

        // The ratio uses the Grid's laid-out Height and Width, while SetSize(bool) uses
        // MainBorder's laid-out size.
        dimensions.Ratio = Height/Width;
        dimensions.IsVisible = !dimensions.IsVisible;

        IsDimensionsEnabled = !IsDimensionsEnabled;
    }
    public void SetSize(bool visible)
    {
        if (dimensions is null)
        {
            dimensions = new DimensionsControlRatio(this);
            Children.Add(dimensions);
        }

        dimensions.Ratio = MainBorder.Height/MainBorder.Width;
        dimensions.IsVisible = true;

        IsDimensionsEnabled = true;
    }
    public void SetSize(double width, double height)
    {
        MainBorder.WidthRequest = width;
        MainBorder.HeightRequest = height;
        // The ratio comes from the requested sizes. For example, width 200 and height 100 give
        // 0.5.
        dimensions.Ratio = MainBorder.HeightRequest / MainBorder.WidthRequest;
        Update();
    }
    public void Expand(Expansion expansion)
    {
        switch (expansion)
        {
            // Maximize moves the view to the origin and sizes it to the page currently shown by
            // CreationPage.
            case Expansion.Maximize:
                TranslationX = 0;
                TranslationY = 0;
                SetSize(CreationPage.Instance.CurrentPage.Width, CreationPage.Instance.CurrentPage.Height);
                break;
            case Expansion.Minimize:
                TranslationX = 0;
                TranslationY = 0;
                SetSize(StartingWidth,StartingHeight);
                break;
            // Horizontal keeps the current height and resets only the X offset; Vertical below
            // does the reverse.
            case Expansion.Horizontal:
                TranslationX = 0;
                SetSize(CreationPage.Instance.CurrentPage.Width, ViewHeight);
                break;
            case Expansion.Vertical:
                TranslationY = 0;
                SetSize(ViewWidth, CreationPage.Instance.CurrentPage.Height);
                break;
        }
    }
    /// <summary>
    /// Every property, known or not, returns the rotation.
    /// </summary>
    public double Get(DoubleProperty property)
    {
        return property switch
        {
            DoubleProperty.ViewRotation => Rotation,
            _ => Rotation,
        };
    }

    public void Set(string value, EditorAction action)
    {
        // A string that does not parse as a colour leaves the colour and the stored hex unchanged.
        if (!Color.TryParse(value, out Color color))
        {
            return;
        }

        MainBorder.BackgroundColor = color;
        BackgroundHexColor = value;

        Update();
    }
    public void Set(double value, EditorAction action)
    {
        switch (action)
        {
            case EditorAction.Height:
                MainBorder.HeightRequest = value;
                // The new requested height is divided by the current laid-out width, because the
                // width may not match its request yet.
                dimensions.Ratio = MainBorder.HeightRequest / MainBorder.Width;

                Update();
                break;
            case EditorAction.Width:
                MainBorder.WidthRequest = value;
                dimensions.Ratio = MainBorder.Height / MainBorder.WidthRequest;

                Update();
                break;
            case EditorAction.Rotate:
                Rotation = value;
                Update();
                break;
            // The four move actions change only the on-screen offset and do not call Update, so
            // they are saved only when a later change writes the row.
            case EditorAction.TranslationXLeft:
                TranslationX -= value;
                break;
            case EditorAction.TranslationXRight:
                TranslationX += value;
                break;
            case EditorAction.TranslationYUp:
                TranslationY -= value;
                break;
            case EditorAction.TranslationYDown:
                TranslationY += value;
                break;
        }
    }
    /// <summary>
    /// A border has no string properties, so this always returns an empty string.
    /// </summary>
    public string Get(StringProperty property)
    {
        return string.Empty;
    }
    public void Set(int value, EditorAction action)
    {
        
    }
    public void Align(LayoutOptions options)
    {
        
    }
    public void SetAttributes(Attributes attr)
    {
        
    }
    public void SetText()
    {
        
    }
}
