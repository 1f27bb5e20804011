/*
 * Shows a QR code as a movable element on a PDF editor page and keeps a database row for it in
 * step with what is on screen. The constructors build it from raw data, copy an existing view onto
 * the same page or another page, or rebuild it from a stored QrModel. Only the stored-model
 * constructor skips Create, so the other three insert a new row straight away. Taps, pans and
 * pinches go to CreationPage.Instance and a DragHelper, and the static
 * GestureContainer.IsPagePinched flag blocks dragging while the page is being pinched. Editor
 * calls through IPdfView change the inner QrView and then save a fresh QrModel snapshot through
 * Update.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Gestures;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.CustomViews.Controls;
using PdfCreator.Services;
using ZXing.Net.Maui.Controls;

namespace PdfCreator.Pages.CustomViews;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CustomQrView : Grid, IPdfView
{
    #region Properties
    /// <summary>
    /// Stays in step with dimensions.IsVisible, because both SetSize overloads that toggle or show
    /// the control also set this flag.
    /// </summary>
    public bool IsDimensionsEnabled;
    public int ModelId { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public int OrderNumber { get; set; }
    public bool IsLocked { get; set; }
    /// <summary>
    /// Created on the first pan start and reused for every later drag.
    /// </summary>
    private DragHelper dragHelper;
    /// <summary>
    /// Created on first use and added to Children once, then only shown or hidden.
    /// </summary>
    private DimensionsControl dimensions;
    public string QrValue { get; set; }
    /// <summary>
    /// Size and colours come from the inner QrView, not the Grid, and the copy constructors read
    /// these values.
    /// </summary>
    public double ViewHeight => QrView.HeightRequest;
    public double ViewWidth => QrView.WidthRequest;
    public Color BackgroundColorQR => QrView.BackgroundColor;
    public Color ForegroundColorQR => QrView.ForegroundColor;
    public PageView CurrentPage;
    #endregion

    #region Constructors
    /// <summary>
    /// A new element starts at 150x150, and the colours are hex strings read by Color.FromArgb.
    /// </summary>
    public CustomQrView(string data, PageView page, string foregroundColor, string backgroundColor)
    {
        InitializeComponent();
        CurrentPage = page;
        ModelId = AppSettings.GetUniqueId();
        DocumentId = page.DocumentId;
        PageNumber = page.PageNumber;
        OrderNumber = page.TotalViews;
        QrView.HeightRequest = 150;
        QrView.WidthRequest = 150;
        QrValue = data;
        QrView.Value = data;
        QrView.ForegroundColor = Color.FromArgb(foregroundColor);
        QrView.BackgroundColor = Color.FromArgb(backgroundColor);
        Create();
    }
    /// <summary>
    /// Copies onto the same page, shifted 15 right and 15 down so the copy is visible beside the
    /// source, e.g. (100, 40) becomes (115, 55). The copy gets a new id and its own row.
    /// </summary>
    public CustomQrView(CustomQrView model)
    {
        InitializeComponent();
        CurrentPage = model.CurrentPage;
        ModelId = AppSettings.GetUniqueId();
        DocumentId = model.DocumentId;
        PageNumber = model.CurrentPage.PageNumber;
        OrderNumber = model.CurrentPage.TotalViews;

        Rotation = model.Rotation;
        QrView.HeightRequest = model.ViewHeight;
        QrView.WidthRequest = model.ViewWidth;
        TranslationX = model.TranslationX + 15;
        TranslationY = model.TranslationY + 15;
        QrValue = model.QrValue;
        QrView.Value = model.QrValue;
        QrView.ForegroundColor = model.ForegroundColorQR;
        QrView.BackgroundColor = model.BackgroundColorQR;
        Create();
    }
    /// <summary>
    /// Copies onto another page at the same position, taking the page number and order from the
    /// target page.
    /// </summary>
    public CustomQrView(CustomQrView model, PageView page)
    {
        InitializeComponent();
        CurrentPage = page;
        ModelId = AppSettings.GetUniqueId();
        DocumentId = model.DocumentId;
        PageNumber = page.PageNumber;
        OrderNumber = page.TotalViews;

        Rotation = model.Rotation;
        QrView.HeightRequest = model.ViewHeight;
        QrView.WidthRequest = model.ViewWidth;
        TranslationX = model.TranslationX;
        TranslationY = model.TranslationY;
        QrValue = model.QrValue;
        QrView.Value = model.QrValue;
        QrView.ForegroundColor = model.ForegroundColorQR;
        QrView.BackgroundColor = model.BackgroundColorQR;
        Create();
    }
    /// <summary>
    /// Keeps the stored id and does not call Create, so reloading does not add a second row. Empty
    /// colours fall back to black on white.
    /// </summary>
    public CustomQrView(QrModel model, PageView page)
    {
        InitializeComponent();
        CurrentPage = page;
        ModelId = model.Id;
        DocumentId = model.DocumentId;
        PageNumber = model.PageNumber;
        OrderNumber = model.OrderNumber;
        IsLocked = model.IsLocked;
        Rotation = model.Rotation;
        QrView.HeightRequest = model.HeightRequest;
        QrView.WidthRequest = model.WidthRequest;
        TranslationX = model.TranslationX;
        TranslationY = model.TranslationY;
        QrValue = model.QrValue;
        QrView.Value = model.QrValue;
        QrView.ForegroundColor = Color.FromArgb(string.IsNullOrEmpty(model.ForegroundColor) ? "#000000" : model.ForegroundColor);
        QrView.BackgroundColor = Color.FromArgb(string.IsNullOrEmpty(model.BackgroundColor) ? "#FFFFFF" : model.BackgroundColor);
    }
    #endregion


    #region Setup
    void Tapped(object sender, TappedEventArgs e)
    {
        // Makes this the selected view and shows the QR button set.
        CreationPage.Instance.SetView(this, ButtonsType.QrButtons);
    }
    void Panned(object sender, PanUpdatedEventArgs e)
    {
        // While a pinch is in progress, pans are ignored so the view does not move under the zoom.
        if (GestureContainer.IsPagePinched)
            return;

        // On a locked view the pan scrolls the page instead of moving the element.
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
                    dragHelper.DragRunning(e.TotalX, e.TotalY);
                    break;
                case GestureStatus.Completed:
                    dragHelper.DragEnding();
                    // The position is saved only when the drag ends, not on each running update.
                    Update();
                    break;
            }
        }
        catch { }
    }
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
            case GestureStatus.Completed:
            case GestureStatus.Canceled:
                // Clears the flag 100 ms after the pinch ends, and Panned keeps ignoring pans
                // until then.
                await Task.Delay(100);
                GestureContainer.IsPagePinched = false;
                break;
        }
    }
    #endregion
    #region Database
    /// <summary>
    /// This is async void and its errors are swallowed, so the constructors start the insert
    /// without waiting for it.
    /// </summary>
    public async void Create()
    {
        try
        {
            await SqliteService.InsertAsync(new QrModel(this));
        }
        catch { }
    }
    public async void Update()
    {
        try
        {
            await SqliteService.UpdateAsync(new QrModel(this));
        }
        catch { }
    }
    /// <summary>
    /// Unlike Create and Update, this returns a Task, so callers can wait for the row removal.
    /// </summary>
    public async Task Delete()
    {
        try
        {
            await SqliteService.DeleteAsync<QrModel>(ModelId);
        }
        catch { }
    }
    #endregion
    #region Implementations
    /// <summary>
    /// Bumps the page counter and uses the new value for both ZIndex and OrderNumber, e.g.
    /// TotalViews 4 becomes 5 and the view draws above views ordered 1 to 4.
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
        // The counter goes up after the copy is built, so the copy's OrderNumber is the count
        // before the increment.
        CreationPage.Instance?.AddView(new CustomQrView(this));
        CurrentPage.TotalViews++;
    }
    public void CloneInPage(PageView page)
    {
        page.Add(new CustomQrView(this, page));
        page.TotalViews++;
    }
    public void Select()
    {
        MainBorder.StrokeThickness = 2;
        SetSize(true);
    }
    public void Deselect()
    {
        // Toggles only when the dimensions are showing, so this hides them.
        if (IsDimensionsEnabled) SetSize();
        MainBorder.StrokeThickness = 0;
    }
    /// <summary>
    /// Flips the control's visibility and the flag together, and creates the control on first use.
    /// </summary>
    public void SetSize()
    {
        if (dimensions == null)
        {
            dimensions = new DimensionsControl(this);
            Children.Add(dimensions);
        }
        dimensions.IsVisible = !dimensions.IsVisible;
        IsDimensionsEnabled = !IsDimensionsEnabled;
    }
    public void SetSize(bool visible)
    {
        if (dimensions == null)
        {
            dimensions = new DimensionsControl(this);
            Children.Add(dimensions);
        }
        dimensions.IsVisible = visible;
        IsDimensionsEnabled = visible;
    }
    public void SetSize(double width, double height)
    {
        QrView.WidthRequest = width;
        QrView.HeightRequest = height;
        Update();
    }
    /// <summary>
    /// Every property asked for returns Rotation.
    /// </summary>
    public double Get(DoubleProperty property)
    {
        return property switch
        {
            DoubleProperty.ViewRotation => Rotation,
            _ => Rotation,
        };
    }
    public void Set(double value, EditorAction action)
    {
        // Width and height both set both sides, so the code stays square, e.g. width 200 gives
        // 200x200.
        if (action == EditorAction.Width || action == EditorAction.Height)
        {
            QrView.WidthRequest = value;
            QrView.HeightRequest = value;
        }
        else if (action == EditorAction.Rotate)
            Rotation = value;
        // Saves even when the action matched neither branch.
        Update();
    }
    public void Set(string value, EditorAction action)
    {
        // A string that is not a colour is ignored and nothing is saved.
        if (!Color.TryParse(value, out Color color)) return;
        switch (action)
        {
            case EditorAction.Qr_Foreground:
                QrView.ForegroundColor = color;
                break;
            case EditorAction.Qr_Background:
                QrView.BackgroundColor = color;
                break;
        }
        Update();
    }
    #region Undone
    /// <summary>
    /// These IPdfView members have no effect on a QR view, and the string Get returns an empty
    /// string.
    /// </summary>
    public string Get(StringProperty property) { return string.Empty; }
    public void Set(int value, EditorAction action) { }
    public void Expand(Expansion expansion) { }
    public void Align(LayoutOptions options) { }
    public void SetAttributes(Attributes attr) { }
    public void SetText() { }
    #endregion
    #endregion
}
