/*
 * Places a signature image on a PDF page that the user can drag, resize, rotate, clone and stack,
 * and saves each change as a SignatureModel row through SqliteService. The constructors build the
 * view from a base64 string or file path, from another view on the same page (offset by 15) or on
 * another page, or from a stored model. The first three constructors insert a new row through
 * Create; the stored-model constructor only loads the image, because its row already exists.
 * Gestures go through CreationPage.Instance: a tap selects the view, a pan drags it with
 * DragHelper and saves when the drag ends, and a pinch zooms the page while
 * GestureContainer.IsPagePinched blocks panning. Size changes go through SetSize and Set, which
 * keep the DimensionsControlRatio's Ratio in step with the image.
 */
using CommunityToolkit.Maui.Extensions;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Gestures;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.CustomViews.Controls;
using PdfCreator.Services;
namespace PdfCreator.Pages.CustomViews;

public partial class CustomSignatureView : Grid, Helpers.Interfaces.IPdfView
{
    /// <summary>
    /// Created on the first pan start and reused for every later drag.
    /// </summary>
    private DragHelper? dragHelper = null!;
    /// <summary>
    /// Created only by SetSize() or SetSize(bool), so Select must run before SetSize(width, height)
    /// or Set with Height or Width, which read it without a null check.
    /// </summary>
    private DimensionsControlRatio? dimensions;
    public bool IsDimensionsEnabled = false;
    /// <summary>
    /// Page that owns this view; its TotalViews count supplies the order number and z-index.
    /// </summary>
    public readonly PageView CurrentPage;

    public int ModelId { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public int OrderNumber { get; set; }
    public bool IsLocked { get; set; }
    public double ViewHeight => MainImage.HeightRequest;
    public double ViewWidth => MainImage.Width;
    public string SignatureBase64 { get; set; }
    public double StartingHeight { get; set; }
    public double StartingRatio { get; set; }
    /// <summary>
    /// Width over height of the rendered image: 200 wide by 100 high gives 2. dimensions.Ratio uses
    /// the inverse, height over width.
    /// </summary>
    public double Ratio => MainImage.Width / MainImage.Height;

    public CustomSignatureView(string signatureStringBase, PageView page)
    {
        InitializeComponent();

        CurrentPage = page;

        // A fresh id is needed because a new row is inserted for this view.
        ModelId = AppSettings.GetUniqueId();
        DocumentId = page.DocumentId;
        PageNumber = page.PageNumber;
        // Takes the page's current count without raising it; Clone and CloneInPage raise it after
        // adding the copy.
        OrderNumber = page.TotalViews;
        SignatureBase64 = signatureStringBase;

        // Only the height is fixed at 100; the width follows the image's own aspect.
        MainImage.HeightRequest = 100;
        StartingHeight = 100;

        LoadImage();
        // Reads the ratio one second later, once layout has given the image a real size.
        GetStartingRatio();
        Create();
    }

    public CustomSignatureView(CustomSignatureView signature)
    {
        InitializeComponent();

        CurrentPage = signature.CurrentPage;

        ModelId = AppSettings.GetUniqueId();
        DocumentId = signature.DocumentId;
        // The page number comes from the source's page, not from its stored value.
        PageNumber = signature.CurrentPage.PageNumber;
        OrderNumber = signature.CurrentPage.TotalViews;
        SignatureBase64 = signature.SignatureBase64;

        Rotation = signature.Rotation;
        // The 15-unit offset keeps the copy from covering the original exactly.
        TranslationX = signature.TranslationX + 15;
        TranslationY = signature.TranslationY + 15;
        MainImage.HeightRequest = signature.ViewHeight;
        MainImage.WidthRequest = signature.ViewWidth;
        HorizontalOptions = signature.HorizontalOptions;
        VerticalOptions = signature.VerticalOptions;
        StartingRatio = signature.StartingRatio;
        StartingHeight = signature.StartingHeight;

        LoadImage();
        Create();
    }

    public CustomSignatureView(CustomSignatureView signature, PageView page)
    {
        InitializeComponent();

        CurrentPage = page;

        ModelId = AppSettings.GetUniqueId();
        DocumentId = signature.DocumentId;
        PageNumber = page.PageNumber;
        OrderNumber = page.TotalViews;
        SignatureBase64 = signature.SignatureBase64;

        Rotation = signature.Rotation;
        TranslationX = signature.TranslationX;
        TranslationY = signature.TranslationY;
        MainImage.HeightRequest = signature.ViewHeight;
        MainImage.WidthRequest = signature.ViewWidth;
        HorizontalOptions = signature.HorizontalOptions;
        VerticalOptions = signature.VerticalOptions;
        StartingRatio = signature.StartingRatio;
        StartingHeight = signature.StartingHeight;

        LoadImage();
        Create();
    }

    public CustomSignatureView(SignatureModel signature, PageView page)
    {
        InitializeComponent();

        CurrentPage = page;

        ModelId = signature.Id;
        DocumentId = signature.DocumentId;
        PageNumber = signature.PageNumber;
        OrderNumber = signature.OrderNumber;
        IsLocked = signature.IsLocked;
        SignatureBase64 = signature.SignatureBase64;
        Rotation = signature.Rotation;
        TranslationX = signature.TranslationX;
        TranslationY = signature.TranslationY;
        StartingRatio = signature.StartingRatio;
        StartingHeight = signature.StartingHeight;

        // A height of 0 or less means no explicit size was stored, so the image falls back to
        // StartingHeight and its natural width.
        if (signature.HeightRequest > 0)
        {
            MainImage.HeightRequest = signature.HeightRequest;
            MainImage.WidthRequest = signature.WidthRequest;
        }
        else
        {
            MainImage.HeightRequest = signature.StartingHeight;
        }

        LoadImage();
    }

    private void Tapped(Object sender, TappedEventArgs e)
    {
        CreationPage.Instance.SetView(this, Helpers.Enums.ButtonsType.SignButtons);
    }

    private void Panned(Object sender, PanUpdatedEventArgs e)
    {
        // Pans are ignored while a pinch is in progress, so zooming does not drag the signature.
        if (GestureContainer.IsPagePinched)
            return;

        // A locked signature hands the pan to the page, so the page scrolls instead.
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
                    // Running and Completed rely on Started having created dragHelper; any
                    // exception is swallowed by the empty catch.
                    dragHelper ??= new(this, CreationPage.Instance);
                    dragHelper.DragStarted();
                    break;
                case GestureStatus.Running:
                    dragHelper.DragRunning(e.TotalX, e.TotalY);
                    break;
                case GestureStatus.Completed:
                    dragHelper.DragEnding();
                    // The position is saved once, when the drag ends, not on every Running update.
                    Update();
                    break;
            }
        }
        catch { }
    }

    private async void Pinched(Object sender, PinchGestureUpdatedEventArgs e)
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
                // Waiting 100 ms before clearing the flag keeps the pan events that arrive just
                // after a pinch from moving the view.
                await Task.Delay(100);
                GestureContainer.IsPagePinched = false;
                break;
        }
    }

    /// <summary>
    /// Because the method is async void, callers cannot await the insert, and failures are
    /// swallowed.
    /// </summary>
    public async void Create()
    {
        try
        {
            // The model is built from the view's current state at the moment of the call.
            await SqliteService.InsertAsync(new SignatureModel(this));
        }
        catch { }
    }

    public async void Update()
    {
        try
        {
            await SqliteService.UpdateAsync(new SignatureModel(this));
        }
        catch { }
    }

    /// <summary>
    /// Returns a Task so callers can wait for the row to be removed.
    /// </summary>
    public async Task Delete()
    {
        try
        {
            await SqliteService.DeleteAsync<SignatureModel>(ModelId);
        }
        catch { }
    }

    public void OnTop()
    {
        // Raising the count before using it places this view above every view numbered earlier:
        // with TotalViews at 4, both ZIndex and OrderNumber become 5.
        CurrentPage.TotalViews++;
        ZIndex = CurrentPage.TotalViews;
        OrderNumber = CurrentPage.TotalViews;
        this.AnimateView(1.15);
        Update();
    }

    public void Clone()
    {
        // The copy takes the current TotalViews as its order before the count is raised here.
        CreationPage.Instance?.AddView(new CustomSignatureView(this));
        CurrentPage.TotalViews++;
    }

    public void CloneInPage(PageView page)
    {
        // Unlike Clone, no offset is applied, so the copy keeps the same position on the other
        // page.
        page.Add(new CustomSignatureView(this, page));
        page.TotalViews++;
    }

    public void Select()
    {
        MainBorder.StrokeThickness = 2;
        // Selecting always shows the dimensions control, whatever its previous state.
        SetSize(true);
    }

    public void Deselect()
    {
        // Because the control is enabled, the toggling overload hides it and clears the flag.
        if (IsDimensionsEnabled)
            SetSize();

        MainBorder.StrokeThickness = 0;
    }

    public void SetSize()
    {
        if (dimensions is null)
        {
            dimensions = new DimensionsControlRatio(this);
            Children.Add(dimensions);
        }

        // Height over width: an image 100 high and 200 wide gives 0.5.
        dimensions.Ratio = MainImage.Height / MainImage.Width;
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

        dimensions.Ratio = MainImage.Height / MainImage.Width;
        dimensions.IsVisible = visible;
        IsDimensionsEnabled = visible;
    }

    public void SetSize(double width, double height)
    {
        // The border gets the same size as the image, so its outline matches the image.
        MainImage.HeightRequest = height;
        MainImage.WidthRequest = width;
        MainBorder.HeightRequest = height;
        MainBorder.WidthRequest = width;

        dimensions.Ratio = MainImage.HeightRequest / MainImage.WidthRequest;
        Update();
    }

    public void Expand(Helpers.Enums.Expansion expansion)
    {
        switch (expansion)
        {
            case Helpers.Enums.Expansion.Maximize:
                TranslationX = 0;
                TranslationY = 0;
                // Fills the page currently shown by CreationPage, starting from the origin.
                SetSize(CreationPage.Instance.CurrentPage.Width, CreationPage.Instance.CurrentPage.Height);
                break;
            case Helpers.Enums.Expansion.Minimize:
                TranslationX = 0;
                TranslationY = 0;
                // Restores the starting size: a StartingHeight of 100 with a StartingRatio of 2
                // gives 200 by 100.
                SetSize(StartingHeight * StartingRatio, StartingHeight);
                break;
            case Helpers.Enums.Expansion.Horizontal:
                TranslationX = 0;
                // Horizontal keeps the current height and moves only X to 0; Vertical does the
                // same for the width and Y.
                SetSize(CreationPage.Instance.CurrentPage.Width, ViewHeight);
                break;
            case Helpers.Enums.Expansion.Vertical:
                TranslationY = 0;
                SetSize(ViewWidth, CreationPage.Instance.CurrentPage.Height);
                break;
            default:
                break;
        }
    }

    public void GetStartingRatio()
    {
        Dispatcher.StartTimer(TimeSpan.FromSeconds(1),
            () =>
            {
                // Returning false stops the timer after a single run.
                StartingRatio = Ratio;
                return false;
            });
    }

    public void LoadImage()
    {
        try
        {
            // SignatureBase64 may hold a file path; the text is decoded as base64 only when no
            // such file exists.
            if (File.Exists(SignatureBase64))
            {
                MainImage.Source = SignatureBase64;
            }
            else
            {
                MainImage.Source = ImageSource.FromStream(() =>
                {
                    // The factory runs whenever the image opens its stream, and it decodes the
                    // string again each time.
                    return new MemoryStream(Convert.FromBase64String(SignatureBase64));
                });
            }
        }
        catch { }
    }

    public double Get(Helpers.Enums.DoubleProperty property)
    {
        // Every property value returns the rotation.
        return property switch
        {
            Helpers.Enums.DoubleProperty.ViewRotation => Rotation,
            _ => Rotation
        };
    }

    public void Set(double value, Helpers.Enums.EditorAction action)
    {
        switch (action)
        {
            case Helpers.Enums.EditorAction.Height:
                MainImage.HeightRequest = value;
                MainBorder.HeightRequest = value;
                // Uses the new requested height over the rendered width, because the width may not
                // have been requested.
                dimensions.Ratio = MainImage.HeightRequest / MainImage.Width;
                Update();
                break;
            case Helpers.Enums.EditorAction.Width:
                MainImage.WidthRequest = value;
                MainBorder.WidthRequest = value;
                dimensions.Ratio = MainImage.Height / MainImage.WidthRequest;
                Update();
                break;
            case Helpers.Enums.EditorAction.Rotate:
                Rotation = value;
                Update();
                break;
            // Moves made through these four cases do not call Update, so they are saved only by a
            // later Update.
            case Helpers.Enums.EditorAction.TranslationXLeft:
                TranslationX -= value;
                break;
            case Helpers.Enums.EditorAction.TranslationXRight:
                TranslationX += value;
                break;
            case Helpers.Enums.EditorAction.TranslationYUp:
                TranslationY += value;
                break;
            case Helpers.Enums.EditorAction.TranslationYDown:
                TranslationY -= value;
                break;
            default:
                break;
        }
    }

    #region Unused
    /// <summary>
    /// Text, alignment, attribute and string or int setters from the interface do nothing for a
    /// signature.
    /// </summary>
    public string Get(Helpers.Enums.StringProperty property)
    {
        return string.Empty;
    }

    public void Align(LayoutOptions options) { }

    public void SetAttributes(Helpers.Enums.Attributes attr) { }

    public void Set(string value, Helpers.Enums.EditorAction action) { }

    public void Set(int value, Helpers.Enums.EditorAction action) { }

    public void SetText() { }
    #endregion
}
