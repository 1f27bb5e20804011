/*
 * A draggable, editable text box placed on a PDF page view and kept in step with a LabelModel row
 * in SQLite. Four constructors build it: new on a page, as an offset copy on the same page, as a
 * copy on another page, or from a stored LabelModel; all but the last insert a new row through
 * Create. Gestures route to CreationPage.Instance for selection, page panning and pinching, while
 * a DragHelper created on first use moves the view and Update saves it afterwards. Text editing
 * covers the Label with an Editor whose TextChanged feeds back into the Label and the database.
 * Styling, size and rotation changes arrive through the Set overloads, and most of them save at
 * once.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Gestures;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.CustomViews.Controls;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;

namespace PdfCreator.Pages.CustomViews;

public partial class CustomLabelView : IPdfView
{
    /// <summary>
    /// Row key for SqliteService; new views get AppSettings.GetUniqueId(), while views loaded from
    /// a LabelModel keep its Id, so Update and Delete reach the same row.
    /// </summary>
    public int ModelId { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    /// <summary>
    /// Stacking position; set from the page's TotalViews counter and raised by OnTop.
    /// </summary>
    public int OrderNumber { get; set; }
    
    /// <summary>
    /// When true, pans move the whole page instead of the view.
    /// </summary>
    public bool IsLocked { get; set; }
    /// <summary>
    /// Set once Height or Width is edited through Set; copies then carry the Border size over, and
    /// Select shows the dimensions control.
    /// </summary>
    public bool IsHeightOrWidthChanged { get; set; }

    private Editor entryText;
    private DragHelper dragHelper;
    private DimensionsLabelControl dimensions;
    
    /// <summary>
    /// Width snapshot taken in TextChanged; while it is 0, Label_SizeChanged leaves the position
    /// alone.
    /// </summary>
    public double CurrentWidth { get; set; }
    /// <summary>
    /// Shared by every instance: while either editor is open, Label_SizeChanged skips its position
    /// correction.
    /// </summary>
    public static bool IsFontEditorOpen, IsFontSizeEditorOpen;

    /// <summary>
    /// Tracks whether the Editor is showing, so a second EnableWrite call turns editing off
    /// instead.
    /// </summary>
    private bool isWriteEnable;

    public bool IsWebLink { get; set; }
    public string WebLinkText { get; set; }

    public Label Label => LabelText;
    public Border Border => MainBorder;

    /// <summary>
    /// Starts false like the dimensions control's visibility, and both SetSize overloads change the
    /// two together.
    /// </summary>
    public bool IsDimensionsEnabled;
    
    public PageView CurrentPage;

    public CustomLabelView(PageView page)
    {
        InitializeComponent();

        CurrentPage = page;
        ModelId = AppSettings.GetUniqueId();
        DocumentId = page.DocumentId;
        PageNumber = page.PageNumber;
        // The new view's order is the page's current TotalViews; this constructor does not raise
        // that counter.
        OrderNumber = page.TotalViews;
        
        // The default font comes from the user's preferred language; see GetFontFamily.
        LabelText.FontFamily = GetFontFamily();
        Create();
    }

    public CustomLabelView(CustomLabelView model)
    {
        InitializeComponent();

        CurrentPage = model.CurrentPage;
        ModelId = AppSettings.GetUniqueId();
        DocumentId = model.DocumentId;
        PageNumber = model.PageNumber;
        // Order comes from the source's page counter; Clone raises that counter only after this
        // constructor returns.
        OrderNumber = model.CurrentPage.TotalViews;
        IsHeightOrWidthChanged = model.IsHeightOrWidthChanged;

        Label.Text = model.Label.Text;
        
        IsWebLink = model.IsWebLink;
        WebLinkText = model.WebLinkText;
        
        Label.TextColor = model.Label.TextColor;
        Border.BackgroundColor = model.Border.BackgroundColor;
        
        Label.FontFamily = model.Label.FontFamily;
        Rotation = model.Rotation;
        
        Label.FontSize = model.Label.FontSize;
        Label.HorizontalTextAlignment = model.Label.HorizontalTextAlignment;
        Label.FontAttributes = model.Label.FontAttributes;
        Label.TextDecorations = model.Label.TextDecorations;
        
        // Offsets the copy 15 units right and down from the source, so a source at (100, 40) gives
        // a copy at (115, 55).
        TranslationX = model.TranslationX + 15;
        TranslationY = model.TranslationY + 15;

        // Border size is copied only after an explicit size edit, and only for positive measured
        // dimensions, so a source not yet measured (Height or Width of -1) leaves the copy
        // auto-sized.
        if (model.IsHeightOrWidthChanged)
        {
            if (model.Border.Height > 0)
            {
                Border.HeightRequest = model.Border.Height;
            }

            if (model.Border.Width > 0)
            {
                Border.WidthRequest = model.Border.Width;
            }
        }

        Create();
    }

    // When User Clone View In other Page
    // keep properties without changes
    public CustomLabelView(CustomLabelView model, PageView page)
    {
        InitializeComponent();

        CurrentPage = page;
        ModelId = AppSettings.GetUniqueId();
        DocumentId = model.DocumentId;
        PageNumber = page.PageNumber;
        OrderNumber = page.TotalViews;
        IsHeightOrWidthChanged = model.IsHeightOrWidthChanged;

        Label.Text = model.Label.Text;
        
        IsWebLink = model.IsWebLink;
        WebLinkText = model.WebLinkText;
        
        Label.TextColor = model.Label.TextColor;
        Border.BackgroundColor = model.Border.BackgroundColor;
        
        Label.FontFamily = model.Label.FontFamily;
        Rotation = model.Rotation;
        
        Label.FontSize = model.Label.FontSize;
        Label.HorizontalTextAlignment = model.Label.HorizontalTextAlignment;
        Label.FontAttributes = model.Label.FontAttributes;
        Label.TextDecorations = model.Label.TextDecorations;
        
        // Same position as the source, since the copy lands on a different page.
        TranslationX = model.TranslationX;
        TranslationY = model.TranslationY;

        if (model.IsHeightOrWidthChanged)
        {
            if (model.Border.Height > 0)
            {
                Border.HeightRequest = model.Border.Height;
            }

            if (model.Border.Width > 0)
            {
                Border.WidthRequest = model.Border.Width;
            }
        }
        
        Create();
    }

    /// <summary>
    /// Restores a stored label without calling Create, because the row already exists under
    /// model.Id.
    /// </summary>
    public CustomLabelView(LabelModel model, PageView page)
    {
        InitializeComponent();

        CurrentPage = page;
        ModelId = model.Id;
        DocumentId = model.DocumentId;
        PageNumber = model.PageNumber;
        OrderNumber = model.OrderNumber;
        IsLocked = model.IsLocked;
        IsHeightOrWidthChanged = model.IsHeightOrWidthChanged;
        
        Label.Text = model.Text;

        Label.TextColor = Color.FromArgb(model.TextColorHex);
        if (!string.IsNullOrEmpty(model.BackgroundColorHex))
        {
            Border.BackgroundColor = Color.FromArgb(model.BackgroundColorHex);
        }

        Label.FontFamily = model.FontFamily;
        Label.FontSize = model.FontSize;
        
        IsWebLink = model.IsWebLink;
        WebLinkText = model.WebLinkText;
        
        // Unknown or missing strings fall back to Center.
        VerticalOptions = model.VerticalOptions switch
        {
            "Start" => LayoutOptions.Start,
            "End" => LayoutOptions.End,
            _ => LayoutOptions.Center
        };

        // Vertical text alignment follows the stored horizontal value, so "End" puts text at the
        // bottom right and anything unrecognised centres it both ways.
        switch (model.HorizontalTextAlignment)
        {
            case "Start":
                Label.HorizontalTextAlignment = TextAlignment.Start;
                Label.VerticalTextAlignment = TextAlignment.Start;
                break;
            case "End":
                Label.HorizontalTextAlignment = TextAlignment.End;
                Label.VerticalTextAlignment = TextAlignment.End;
                break;
            default:
                Label.HorizontalTextAlignment = TextAlignment.Center;
                Label.VerticalTextAlignment = TextAlignment.Center;
                break;
        }
        
        // Attributes are rebuilt from the flags; IsBold and IsItalic both true give Bold | Italic.
        Label.FontAttributes = FontAttributes.None;
        if (model.IsBold)
        {
            Label.FontAttributes |= FontAttributes.Bold;
        }
        if (model.IsItalic)
        {
            Label.FontAttributes |= FontAttributes.Italic;
        }
        if (model.IsUnderLine)
        {
            Label.TextDecorations = TextDecorations.Underline;
        }
        
        Rotation = model.Rotation;
        TranslationX = model.TranslationX;
        TranslationY = model.TranslationY;

        // Only the width is restored here, and only when a size edit was recorded and the stored
        // width is positive.
        if (model.IsHeightOrWidthChanged && model.BordertWidth > 0)
        {
            Border.WidthRequest = model.BordertWidth;
        }
    }

    private void Tapped(object sender, TappedEventArgs e)
    {
        CreationPage.Instance.SetView(this, ButtonsType.LabelButtons);
    }
    
    private void DoubleTapped(object sender, TappedEventArgs e)
    {
        CreationPage.Instance.SetView(this, ButtonsType.LabelButtons);
        EnableWrite();
    }
    
    private void Panned(object sender, PanUpdatedEventArgs e)
    {
        // Pan updates are ignored while a pinch runs and briefly after it ends; see Pinched.
        if (GestureContainer.IsPagePinched)
            return;
        
        // View is Locked and not Movable
        if (IsLocked)
        {
            // PanPage receives the gesture instead of the view.
            CreationPage.Instance.PanPage(e);
            return;
        }
        try
        {
            switch (e.StatusType)
            {
                case GestureStatus.Started:
                    // The helper is created on the first drag and reused; any exception from the
                    // drag calls is swallowed by the catch below.
                    dragHelper ??= new DragHelper(this, CreationPage.Instance);
                    dragHelper.DragStarted();
                    break;
                case GestureStatus.Running:
                    dragHelper.DragRunning(e.TotalX, e.TotalY);
                    break;
                case GestureStatus.Completed:
                    dragHelper.DragEnding();
                    // Position is saved only once the drag completes, not on each Running update.
                    this.Update();
                    break;
            }
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// After a text edit has set CurrentWidth, shifts the view by half the width change and records
    /// the new baseline: CurrentWidth 100 and Width 140 move it 20 units right and store 140.
    /// </summary>
    private void Label_SizeChanged(object sender, EventArgs e)
    {
        if (IsFontSizeEditorOpen || IsFontEditorOpen)
            return;
        
        // A null dimensions control does not block the correction; only a running gesture on it
        // does.
        if (dimensions is { IsGestureRunning: true }) 
            return;

        if (CurrentWidth != 0)
        {
            double dif = Width - CurrentWidth;
            TranslationX += (dif / 2);
            CurrentWidth = Width;
        }
    }

    /// <summary>
    /// Sizes the Editor to the Label's unconstrained text size, at least 20 by 20 (a label
    /// measuring 12 x 15 gives 20 x 20), then after 5 ms resets both requests to -1 so the Editor
    /// sizes itself from there.
    /// </summary>
    private async void ResizeElements()
    {
        var labelSize = Label.Measure(double.PositiveInfinity, double.PositiveInfinity);
        // Then Set new Size based on Label Text
        double width = Math.Max(labelSize.Width, 20);
        double height = Math.Max(labelSize.Height, 20);

        if (entryText == null)
            return;
        
        entryText.WidthRequest = width;
        entryText.HeightRequest = height;
        await Task.Delay(5);
        entryText.HeightRequest = -1;
        entryText.WidthRequest = -1;
    }

    private void TextChanged(object sender, TextChangedEventArgs e)
    {
        // Width is captured before the Label gets the new text, so Label_SizeChanged can compare
        // old and new widths.
        CurrentWidth = Width;
        Label.Text = e.NewTextValue;
        // Each keystroke saves the label.
        this.Update();
    }
    
    /// <summary>
    /// Pinches on the label zoom the page; the flag set here makes Panned ignore pans meanwhile.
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
            case GestureStatus.Completed or GestureStatus.Canceled:
                // Keeps the flag set for 100 ms after the end, so pan updates that arrive late are
                // still ignored.
                await Task.Delay(100);
                GestureContainer.IsPagePinched = false;
                break;
            default:
                break;
        }
    }
    
    public async void Create()
    {
        // Inserts a row built from the current view state; database errors are swallowed, and
        // async void means callers cannot await it.
        try { await SqliteService.InsertAsync(new LabelModel(this)); } catch { }
    }

    public async void Update()
    {
        // Replaces the stored row with the current state; like Create, it cannot be awaited and
        // ignores errors.
        try { await SqliteService.UpdateAsync(new LabelModel(this)); } catch { }
    }

    public async Task Delete()
    {
        try { await SqliteService.DeleteAsync<LabelModel>(ModelId); } catch {}
    }

    /// <summary>
    /// Raises the page counter and uses it as ZIndex and OrderNumber: with TotalViews 5, the view
    /// gets 6 and sits above views with a lower ZIndex.
    /// </summary>
    public void OnTop()
    {
        // Bring to Top
        CurrentPage.TotalViews++;
        ZIndex = CurrentPage.TotalViews;
        OrderNumber =  CurrentPage.TotalViews;
        
        this.AnimateView(1.15);
        this.Update();
    }

    public void Clone()
    {
        // The copy takes the current TotalViews as its order, then the counter is raised; if
        // CreationPage.Instance is null, the copy is not added but the counter still rises.
        var clone = new CustomLabelView(this);
        
        CreationPage.Instance?.AddView(clone);
        CurrentPage.TotalViews++;
    }

    public void CloneInPage(PageView page)
    {
        // Adds the copy straight to the target page rather than through CreationPage, then raises
        // that page's counter.
        var clone = new CustomLabelView(this, page);
        page.Add(clone);
        page.TotalViews++;
    }
    
    public void Select()
    {
        MainBorder.StrokeThickness = 2;

        // The dimensions control reappears on selection only for labels whose size was edited.
        if (IsHeightOrWidthChanged)
        {
            SetSize(true);
        }
    }
    
    public void Deselect()
    {
        // The parameterless SetSize toggles, so this hides a dimensions control that is showing.
        if (IsDimensionsEnabled)
        {
            this.SetSize();
        }
        
        if (string.IsNullOrEmpty(Label.Text))
        {
            // Text Empty
            // then clear the object
            CreationPage.Instance.RemoveView(this);
        }
        
        // Leaving selection also closes any open Editor.
        DisableWrite();
        MainBorder.StrokeThickness = 0;
    }

    /// <summary>
    /// Creates the dimensions control on first use, then flips its visibility and
    /// IsDimensionsEnabled together.
    /// </summary>
    public void SetSize()
    {
        if (dimensions == null)
        {
            dimensions = new DimensionsLabelControl(this);
            Children.Add(dimensions);
        }
        dimensions.IsVisible = !dimensions.IsVisible;

        IsDimensionsEnabled = !IsDimensionsEnabled;
    }

    /// <summary>
    /// Like SetSize(), but sets an explicit visibility instead of toggling.
    /// </summary>
    public void SetSize(bool visible)
    {
        if (dimensions == null)
        {
            dimensions = new DimensionsLabelControl(this);
            Children.Add(dimensions);
        }
        dimensions.IsVisible = visible;
        IsDimensionsEnabled = visible;
    }
    
    /// <summary>
    /// Center and Start map directly; every other LayoutOptions value, including Fill, aligns to
    /// End.
    /// </summary>
    public void Align(LayoutOptions options)
    {
        if (options == LayoutOptions.Center)
        {
            this.Label.HorizontalTextAlignment = TextAlignment.Center;
        } 
        else if (options == LayoutOptions.Start)
        {
            this.Label.HorizontalTextAlignment = TextAlignment.Start;
        }
        else
        {
            this.Label.HorizontalTextAlignment = TextAlignment.End;
        }
        
        // A space is appended and removed again, so the Label receives two new Text values while
        // the final text is unchanged; an empty label ends empty.
        this.Label.Text += " ";
        string currentText = this.Label.Text;
        if (!string.IsNullOrEmpty(currentText))
        {
            this.Label.Text = currentText.Remove(currentText.Length - 1);
        }
        this.Update();
    }

    /// <summary>
    /// Bold and Italic flip their own flag without touching the other; Underline toggles between
    /// None and Underline, so any other decoration value becomes Underline.
    /// </summary>
    public void SetAttributes(Attributes attributes)
    {
        switch (attributes)
        {
            case Attributes.Bold:
                if ((Label.FontAttributes & FontAttributes.Bold) ==
                    FontAttributes.Bold)
                {
                    Label.FontAttributes &= ~FontAttributes.Bold;
                }
                else
                {
                    Label.FontAttributes |= FontAttributes.Bold;    
                }
                break;
            case Attributes.Italic:
                if ((Label.FontAttributes & FontAttributes.Italic) ==
                    FontAttributes.Italic)
                {
                    Label.FontAttributes &= ~FontAttributes.Italic; 
                }
                else
                {
                    Label.FontAttributes |= FontAttributes.Italic;   
                }
                break;
            case Attributes.Underline:
                Label.TextDecorations =
                    (Label.TextDecorations == TextDecorations.Underline) ? TextDecorations.None : TextDecorations.Underline;
                break;
        }
        this.Update();
    }

    /// <summary>
    /// Unknown properties give an empty string.
    /// </summary>
    public string Get(StringProperty property)
    {
        return property switch
        {
            StringProperty.Text => this.LabelText.Text,
            StringProperty.FontFamily => this.Label.FontFamily,
            _ => string.Empty
        };
    }
    
    /// <summary>
    /// Any other property falls back to the font size.
    /// </summary>
    public double Get(DoubleProperty property)
    {
        return property switch
        {
            DoubleProperty.ViewFontSize => this.LabelText.FontSize,
            DoubleProperty.ViewRotation => this.Rotation,
            _ => this.LabelText.FontSize,
        };
    }

    /// <summary>
    /// Every action other than FontFamily treats value as a color string.
    /// </summary>
    public void Set(string value,EditorAction action)
    {
        if (action == EditorAction.FontFamily)
        {
            Label.FontFamily = value;
        }
        else
        {
            SetColor(value, action);
        }
        
        this.Update();    
    }

    /// <summary>
    /// An unparseable hex string changes nothing and saves nothing; a parsed color for an action
    /// other than text or background is dropped, though the row is still saved.
    /// </summary>
    private void SetColor(string hex, EditorAction action)
    {
        if (!Color.TryParse(hex, out var color))
            return;

        switch (action)
        {
            case EditorAction.Color_TextColor:
                Label.TextColor = color;
                break;
            case EditorAction.Color_BackgroundColor:
                Border.BackgroundColor = color;
                break;
        }
        
        this.Update();
    }

    /// <summary>
    /// Translation nudges move the view without calling Update; the other cases save at once, and
    /// Height and Width also set IsHeightOrWidthChanged.
    /// </summary>
    public void Set(double value, EditorAction action)
    {
        switch (action)
        {
            case EditorAction.FontSize:
                Label.FontSize = value;
                this.Update();
                break;
            case EditorAction.Height:
                MainBorder.HeightRequest = value;
                IsHeightOrWidthChanged = true;
                this.Update();
                break;
            case EditorAction.Width:
                MainBorder.WidthRequest = value;
                IsHeightOrWidthChanged = true;
                this.Update();
                break;
            case EditorAction.Rotate:
                Rotation = value;
                this.Update();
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
            case EditorAction.FontFamily:
                break;
        }
    }

    public void SetText()
    {
        EnableWrite();
    }

    /// <summary>
    /// Toggles editing, so a second call closes the Editor. The Editor is created once, hidden, and
    /// added to mainGrid, then styled from the Label each time it opens.
    /// </summary>
    private void EnableWrite()
    {
        if (isWriteEnable)
        {
            this.DisableWrite();
            return;
        }
        isWriteEnable = true;
        if (entryText == null)
        {
            entryText = new Editor { IsVisible = false };
            mainGrid.Children.Add(entryText);
        }

        // Subscribed on each opening and removed in DisableWrite, so one handler is attached at a
        // time; it is attached before Text is set, so loading text that differs from the Editor's
        // previous text fires TextChanged and an Update.
        entryText.TextChanged += TextChanged;
        entryText.Text = Label.Text;
        // The Editor's font is 80% of the Label's size, so 20 becomes 16.
        entryText.FontSize = this.Label.FontSize * 0.8;
        entryText.FontFamily = Label.FontFamily;
        entryText.FontAttributes = Label.FontAttributes;
        entryText.BackgroundColor = Label.BackgroundColor;
        entryText.TextColor = Label.TextColor;
        entryText.HorizontalTextAlignment = Label.HorizontalTextAlignment;
        entryText.VerticalTextAlignment = Label.VerticalTextAlignment;

        entryText.BackgroundColor = Label.BackgroundColor;
        
        entryText.HeightRequest = -1;
        entryText.WidthRequest = -1;
        
        ResizeElements();
        
        // The Label is made transparent rather than hidden, so it stays in layout and keeps
        // following the text through TextChanged.
        Label.Opacity = 0;
        entryText.IsVisible = true;
        entryText.Focus();
    }

    /// <summary>
    /// Returns early if editing was never opened; otherwise restores the Label and detaches
    /// TextChanged so edits stop flowing back.
    /// </summary>
    public void DisableWrite()
    {
        if (entryText == null)
            return;
        isWriteEnable = false;
        
        Label.Opacity = 1;
        entryText.IsVisible = false;
        entryText.IsEnabled = false;
        entryText.IsEnabled = true;
        entryText.TextChanged -= TextChanged;
    }
    
    /// <summary>
    /// Builds a font file name from the Noto font chosen for the preferred language, turning '+'
    /// into spaces and adding " Normal", so "A+B" looks for "A B Normal.ttf" under
    /// FontService.FontsPath; returns that full path if the file exists, and otherwise, or on any
    /// exception, "NotoSansRegular".
    /// </summary>
    private static string GetFontFamily()
    {
        try
        {
            var fontName = LanguageHelper
                .GetNotoFontForLanguage(LanguageHelper.GetPreferredLanguage()).Replace("+", " ") + " Normal";
            string fontPath = Path.Combine(FontService.FontsPath, fontName + ".ttf");

            return File.Exists(fontPath) ? fontPath : "NotoSansRegular";
        }
        catch
        {
            return "NotoSansRegular";
        }
    }

    public void Set(int value, EditorAction action)
    {
        
    }

    public void SetSize(double width, double height)
    {
        
    }

    public void Expand(Expansion expansion)
    {
        
    }
}
