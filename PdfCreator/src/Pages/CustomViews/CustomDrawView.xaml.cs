/*
 * Places an image-based drawing on a PDF page as a movable, resizable view and keeps it in step
 * with a DrawModel row through SqliteService. Every constructor fills the identity, page and image
 * fields and then calls LoadImage. All of them except the database one also call Create, which
 * inserts a new row. Pan gestures move the view through a DragHelper and save the position on
 * completion, while pinches go to the page and set GestureContainer.IsPagePinched so pans are
 * skipped meanwhile. Size, rotation and stacking changes mostly end in Update, and OrderNumber and
 * ZIndex are taken from the page's shared TotalViews counter.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.CustomViews.Controls;
using PdfCreator.Services;
using System.Threading.Tasks;
using Microsoft.Maui.Layouts;
using PdfCreator.Helpers.Gestures;
using PdfCreator.Helpers.Interfaces;

namespace PdfCreator.Pages.CustomViews;

public partial class CustomDrawView : Grid, IPdfView
{
    //*************ATTRIBUTES***************//
    DragHelper dragHelper;
    /// <summary>
    /// Created lazily by SetSize, so it stays null until the view is first selected or toggled;
    /// SetSize(width, height) and the Height and Width cases of Set expect it to exist already.
    /// </summary>
    public DimensionsControlRatio dimension;
    public int ModelId { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public int OrderNumber { get; set; }

    public string DrawId { get; set; }
    public bool IsLocked { get; set; }
    /// <summary>
    /// Holds either a path to an image file or base64 image data; LoadImage and Delete use
    /// File.Exists to tell which one it is.
    /// </summary>
    public string DrawBase64 { get; set; }
    /// <summary>
    /// Flipped together with dimension.IsVisible by SetSize(), so the two stay equal.
    /// </summary>
    public bool IsDimensionsEnabled;
    public double ViewHeight => MainImage.Height;
    public double ViewWidth => MainImage.Width;

    public double ViewHeightRequest => MainImage.HeightRequest;
    public double ViewWidthRequest => MainImage.WidthRequest;
    readonly PageView CurrentPage;

    /// <summary>
    /// Expand uses this value as both sides when minimizing, giving a square.
    /// </summary>
    public double StartingHeight { get; set; }
    public double StartingRatio { get; set; }
    public string BackgroundDrawHEX { get; set; }

    /// <summary>
    /// A new drawing from a picked file gets a default height of 250, and its width is left to
    /// layout. OrderNumber takes the page's current TotalViews, and Create inserts the row at once.
    /// </summary>
    public CustomDrawView(FileModel file, PageView page, string backgroundColor)
    {
        InitializeComponent();
        CurrentPage = page;

        ModelId = AppSettings.GetUniqueId();
        DocumentId = page.DocumentId;
        PageNumber = page.PageNumber;
        OrderNumber = page.TotalViews;

        DrawId = file.FileName;
        DrawBase64 = file.FilePath;

        BackgroundDrawHEX = backgroundColor;

        MainImage.HeightRequest = 250;

        StartingHeight = 250;
        LoadImage();
        Create();
    }
    ///Clone Drawing
    public CustomDrawView(CustomDrawView drawView)
    {
        InitializeComponent();
        CurrentPage = drawView.CurrentPage;

        ModelId = AppSettings.GetUniqueId();
        DocumentId = drawView.DocumentId;
        PageNumber = drawView.PageNumber;
        OrderNumber = drawView.CurrentPage.TotalViews;

        DrawId = drawView.DrawId;
        DrawBase64 = FileService.CloneFile(drawView.DrawBase64);
        BackgroundDrawHEX = drawView.BackgroundDrawHEX;

        Rotation = drawView.Rotation;
        MainImage.HeightRequest = drawView.ViewHeight;
        MainImage.WidthRequest = drawView.ViewWidth;
        StartingHeight = drawView.StartingHeight;
        TranslationX = drawView.TranslationX+15;
        TranslationY = drawView.TranslationY+15;
        StartingRatio = drawView.StartingRatio;

        LoadImage();
        Create();
    }
    ///Clone Drawing in other Pages
    public CustomDrawView(CustomDrawView drawView, PageView page)
    {
        InitializeComponent();
        CurrentPage = page;

        ModelId = AppSettings.GetUniqueId();
        DocumentId = drawView.DocumentId;
        PageNumber = page.PageNumber;
        OrderNumber = page.TotalViews;

        DrawId = drawView.DrawId;
        DrawBase64 = FileService.CloneFile(drawView.DrawBase64);
        BackgroundDrawHEX = drawView.BackgroundDrawHEX;

        Rotation = drawView.Rotation;
        MainImage.HeightRequest = drawView.ViewHeight;
        MainImage.WidthRequest = drawView.ViewWidth;
        StartingHeight = drawView.StartingHeight;
        TranslationX = drawView.TranslationX;
        TranslationY = drawView.TranslationY;
        StartingRatio = drawView.StartingRatio;

        LoadImage();
        Create();
    }
    ///Selected from database
    public CustomDrawView(DrawModel model, PageView page)
    {
        InitializeComponent();
        CurrentPage = page;
        ModelId = model.Id;
        DocumentId = model.DocumentId;
        PageNumber = model.PageNumber;
        OrderNumber = model.OrderNumber;
        IsLocked = model.IsLocked;

        DrawId = model.DrawId;
        DrawBase64 = model.DrawBase64;
        BackgroundDrawHEX = model.BackgroundDrawHEX;

        Rotation = model.Rotation;
        TranslationX = model.TranslationX;
        TranslationY = model.TranslationY;
        StartingRatio = model.StartingRatio;
        StartingHeight = model.StartingHeight;

        if (model.HeightRequest > 0)
        {
            MainImage.HeightRequest = model.HeightRequest;
            MainImage.WidthRequest = model.WidthRequest;
        }
        else
        {
            MainImage.HeightRequest = model.StartingHeight;
        }
        LoadImage();
    }

    //*********************EVENT HANDLERS*********************//

    #region EVENT HANDLERS

    void Tapped(object sender, TappedEventArgs e)
    {
        // Tapping makes this the active view on CreationPage, with the drawing button set.
        CreationPage.Instance.SetView(this, ButtonsType.DrawButtons);
    }

    void Panned(object sender, PanUpdatedEventArgs e)
    {
        // Pans are ignored while a pinch is in progress, and a locked view passes the pan on to
        // the page instead of moving itself.
        if (GestureContainer.IsPagePinched)
            return;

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
                    // The helper is built on the first drag and reused for later ones.
                    dragHelper ??= new DragHelper(this, CreationPage.Instance);
                    dragHelper.DragStarted();
                    break;

                case GestureStatus.Running:
                    dragHelper.DragRunning(e.TotalX, e.TotalY);
                    break;

                case GestureStatus.Completed:
                    dragHelper.DragEnding();
                    // Saves the final translation once the drag ends; positions during Running are
                    // not stored.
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
                // Waiting 100 ms before clearing the flag lets pan updates that arrive just after
                // the pinch ends still be skipped by Panned.
                await Task.Delay(100);
                GestureContainer.IsPagePinched = false;
                break;
        }
    }
    #endregion
    //*****************CRUD METHODS*****************
    #region CRUD METHODS
    public async void Create()
    {
        // Create and Update are async void, so callers do not wait for them and errors are
        // discarded. The model is built from the view's state at the time of the call.
        try { await SqliteService.InsertAsync(new DrawModel(this)); } catch { }
    }

    public async void Update()
    {
        try { await SqliteService.UpdateAsync(new DrawModel(this)); } catch { }
    }

    /// <summary>
    /// Removes the row, then removes the image file only when DrawBase64 is an existing path,
    /// because base64 data has no file.
    /// </summary>
    public async Task Delete()
    {
        try
        {
            await SqliteService.DeleteAsync<DrawModel>(ModelId);
            if (File.Exists(DrawBase64))
            {
                File.Delete(DrawBase64);
            }
        }
        catch { }
    }

    #endregion

    //***********VIEW METHODS*************//
    #region VIEW METHODS

    public void OnTop(){
        // Raises the shared counter and gives this view the new top value. For example, with
        // TotalViews at 4, ZIndex and OrderNumber both become 5.
        CurrentPage.TotalViews++;
        ZIndex = CurrentPage.TotalViews;
        OrderNumber = CurrentPage.TotalViews;
        this.AnimateView(1.15);
        Update();

    }
    public void Clone()
    {
        // The clone reads TotalViews before the increment, so its OrderNumber is the count before
        // it was added.
        CreationPage.Instance?.AddView(new CustomDrawView(this));
        CurrentPage.TotalViews++;
    }

    public void CloneInPage(PageView page){ 
        page.Add(new CustomDrawView(this,page));
        page.TotalViews++;
    }

    /// <summary>
    /// A path is used directly as the source. Otherwise the string is decoded inside the stream
    /// factory, which runs when the image asks for the stream.
    /// </summary>
    public void LoadImage()
    {
        try{    
            if (File.Exists(DrawBase64))
                MainImage.Source = DrawBase64;
            else
                MainImage.Source = ImageSource.FromStream(() => new MemoryStream(Convert.FromBase64String(DrawBase64)));
        }catch{};
    }

    public void Select()
    {
        MainBorder.StrokeThickness = 2.0;
        // Unlike SetSize(), this always shows the overlay instead of toggling it.
        SetSize(true);
    }

    public void Deselect()
    {
        if (IsDimensionsEnabled)
            SetSize();
        MainBorder.StrokeThickness = 0.0;
    }

    public void SetSize()
    {
        if (dimension == null) {
            dimension = new DimensionsControlRatio(this);
            Children.Add(dimension);
        }
        // The ratio is height divided by width, using the rendered size; for example, 250 high and
        // 125 wide gives 2.0.
        dimension.Ratio = MainImage.Height / MainImage.Width;
        dimension.IsVisible = !dimension.IsVisible;
        IsDimensionsEnabled = !IsDimensionsEnabled;
    }

    public void SetSize(bool visible)
    {
        if (dimension == null) {
            dimension = new DimensionsControlRatio(this);
            Children.Add(dimension);
        }
        dimension.Ratio = MainImage.Height / MainImage.Width;
        dimension.IsVisible = true;
        IsDimensionsEnabled = true;
    }
    public void SetSize(double width, double height){
        MainImage.HeightRequest = height;
        MainImage.WidthRequest = width;
        MainBorder.WidthRequest = width;
        MainBorder.HeightRequest = height;
        // Uses the requests just set, because the measured size has not been updated yet.
        dimension.Ratio = MainImage.HeightRequest / MainImage.WidthRequest;
        Update();
    }
    /// <summary>
    /// Maximize fills the current page and moves the view to 0,0, and Minimize makes a
    /// StartingHeight square at 0,0. Horizontal and Vertical stretch one side to the page size and
    /// reset only that axis.
    /// </summary>
    public void Expand(Expansion expansion)
    {
        switch (expansion)
        {
            case Expansion.Maximize:
                TranslationX = 0;
                TranslationY = 0;
                SetSize(CreationPage.Instance.CurrentPage.Width, CreationPage.Instance.CurrentPage.Height);
                break;
            case Expansion.Minimize:
                TranslationX = 0;
                TranslationY = 0;
                SetSize(StartingHeight, StartingHeight);
                break;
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
    /// Both branches return Rotation, so every property gives the rotation.
    /// </summary>
    public double Get(DoubleProperty property)
    {
        double value = 0;
        if (property == DoubleProperty.ViewRotation)
            value = Rotation;
        else
            value = Rotation;
        return value;
    }
    #endregion

    /// <summary>
    /// Height and Width mix the new request with the other side's rendered size for the ratio; for
    /// example, height 300 with a rendered width of 150 gives 2.0. The translation cases do not
    /// call Update, so a nudge is stored only with a later save.
    /// </summary>
    public void Set(double value, EditorAction action)
    {
        switch (action)
        {
            case EditorAction.Height:
                MainImage.HeightRequest = value;
                MainBorder.HeightRequest = value;
                dimension.Ratio = MainImage.HeightRequest / MainImage.Width;
                Update();
                break;
            case EditorAction.Width:
                MainImage.WidthRequest = value;
                MainBorder.WidthRequest = value;
                dimension.Ratio = MainImage.Height / MainImage.WidthRequest;
                Update();
                break;
            case EditorAction.Rotate:
                Rotation = value;
                Update();
                break;
            case EditorAction.TranslationXLeft:
                TranslationX -= value;
                break;
            case EditorAction.TranslationXRight:
                TranslationX += value;
                break;
            case EditorAction.TranslationYUp:
                TranslationY += value;
                break;
            case EditorAction.TranslationYDown:
                TranslationY -= value;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// A drawing has no text, so this returns an empty string, and the members after it do nothing.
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


    public void Set(string value, EditorAction action)
    {
    }

}
