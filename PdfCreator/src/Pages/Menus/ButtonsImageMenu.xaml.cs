/*
 * Runs the bottom button menu of an image editing page. After Init stores the page, a
 * BindableLayout shows one of four button lists: main, crop, flip or effects. Each button either
 * switches to another list or calls an edit method on the page. Effect buttons open or close a
 * slider panel whose value is kept per effect and sent to the page once the slider has been idle
 * for 150 ms. The scroll handlers show an arrow and a fade overlay while the button row is wider
 * than the menu, and fade them out near its right end.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models.UI;
using PdfCreator.Resources.Texts;
using Syncfusion.Maui.ImageEditor;
using System.Timers;

namespace PdfCreator.Pages.Menus;

public partial class ButtonsImageMenu
{
    /// <summary>
    /// Set by Init. Every button command and the effect timer call into it, so Init must run before
    /// any button is used.
    /// </summary>
    private IImagePage page;
    /// <summary>
    /// True only while the button row is wider than the menu. OnScrolled does nothing while it is
    /// false.
    /// </summary>
    private bool isScroolContentHided = false;

    /// <summary>
    /// Starts as None so that the first SetButtons(ImageButtons) call from Init passes the
    /// same-type check.
    /// </summary>
    private ButtonsImageType ButtonType = ButtonsImageType.None;
    private List<ButtonModel> ImageButtons;
    private List<ButtonModel> CropButtons;
    private List<ButtonModel> FlipButtons;
    private List<ButtonModel> EffectButtons;

    /// <summary>
    /// The effect whose slider panel is open. None means the panel is closed.
    /// </summary>
    private ImageEffect currentEffect = ImageEffect.None;
    /// <summary>
    /// Slider values are kept per effect, starting at 0, so reopening an effect's panel restores
    /// its last value.
    /// </summary>
    private double brightness = 0;
    private double contrast = 0;
    private double hue = 0;
    private double saturation = 0;
    private double blur = 0;
    private System.Timers.Timer effectTimer;
    private double lastEffectValue;

    public ButtonsImageMenu()
    {
        InitializeComponent();

        // AutoReset is false, so each Start gives one Elapsed event after 150 ms.
        effectTimer = new System.Timers.Timer(150);
        effectTimer.Elapsed += EffectTimer_Elapsed;
        effectTimer.AutoReset = false;
    }

    public void Init(IImagePage page)
    {
        this.page = page;

        InitLists();
        SetButtons(ButtonsImageType.ImageButtons);
    }

    /// <summary>
    /// The lambdas read the page field when they run, not when they are built, so they always see
    /// the page stored by Init.
    /// </summary>
    private void InitLists()
    {
        ImageButtons =
        [
            new ButtonModel { Icon = "\uF125", Text = BottomImageMenuTexts.Crop, Command = new Command(() =>
                {
                    SetButtons(ButtonsImageType.CropButtons);
                })
            },
            new ButtonModel { Icon = "\uE4BA", Text = BottomImageMenuTexts.Flip, Command = new Command(() =>
                {
                    SetButtons(ButtonsImageType.FlipButtons);
                })
            },
            new ButtonModel { Icon = "\uF2F1", Text = BottomImageMenuTexts.Rotate, Command = new Command(() => page.Rotate()) },
            new ButtonModel { Icon = "\uF1DE", Text = BottomImageMenuTexts.Effects, Command = new Command(() =>
                {
                    SetButtons(ButtonsImageType.EffectButtons);
                })
            },
        ];

        CropButtons =
        [
            new ButtonModel { Icon = "‹", Text = BottomImageMenuTexts.Back, Command = new Command(() =>
                {
                    SetButtons(ButtonsImageType.ImageButtons);
                    // Back from the crop list also calls CancelEdit. The flip list's Back below
                    // only switches lists.
                    page.CancelEdit();
                })
            },
            new ButtonModel { Icon = "\uF5EE", Text = BottomImageMenuTexts.Custom, Command = new Command(() => page.Crop(ImageCropType.Custom)) },
            new ButtonModel { Icon = "\uF03E", Text = BottomImageMenuTexts.Original, Command = new Command(() => page.Crop(ImageCropType.Original)) },
            new ButtonModel { Icon = "■", Text = BottomImageMenuTexts.Square, Command = new Command(() => page.Crop(ImageCropType.Square)) },
        ];

        FlipButtons =
        [
            new ButtonModel { Icon = "‹", Text = BottomImageMenuTexts.Back, Command = new Command(() =>
                {
                    SetButtons(ButtonsImageType.ImageButtons);
                })
            },
            new ButtonModel { Icon = "↕", Text = BottomImageMenuTexts.FlipVertical, Command = new Command(() => page.Flip(ImageFlipDirection.Vertical)) },
            new ButtonModel { Icon = "\uF362", Text = BottomImageMenuTexts.FlipHorizontal, Command = new Command(() => page.Flip(ImageFlipDirection.Horizontal)) },
        ];

        EffectButtons =
        [
            new ButtonModel { Icon = "‹", Text = BottomImageMenuTexts.Back, Command = new Command(() =>
                {
                    SetButtons(ButtonsImageType.ImageButtons);
                    // The slider panel is hidden and currentEffect reset before CancelEdit, so the
                    // effect list opens next time with no panel showing.
                    HideSideGrid();
                    page.CancelEdit();
                })
            },
            new ButtonModel { Icon = "☀", Text = BottomImageMenuTexts.Brightness, Command = new Command(() => ShowSizeGrid(ImageEffect.Brightness)) },
            new ButtonModel { Icon = "◐", Text = BottomImageMenuTexts.Contrast, Command = new Command(() => ShowSizeGrid(ImageEffect.Contrast)) },
            new ButtonModel { Icon = "\uF1CE", Text = BottomImageMenuTexts.Hue, Command = new Command(() => ShowSizeGrid(ImageEffect.Hue)) },
            new ButtonModel { Icon = "\uF0E4", Text = BottomImageMenuTexts.Saturation, Command = new Command(() => ShowSizeGrid(ImageEffect.Saturation)) },
            new ButtonModel { Icon = "\uF043", Text = BottomImageMenuTexts.Blur, Command = new Command(() => ShowSizeGrid(ImageEffect.Blur)) },
        ];
    }

    /// <summary>
    /// Set correct buttons for privede type.
    /// </summary>
    /// <param name="type"></param>
    public void SetButtons(ButtonsImageType type)
    {
        // Picking the current list again returns early, with no rebinding and no animation.
        if (ButtonType == type)
            return;

        ButtonType = type;

        // Any other type, None included, shows ImageButtons, yet ButtonType keeps the given value.
        BindableLayout.SetItemsSource(ButtonsStackLayout, ButtonType switch
        {
            ButtonsImageType.ImageButtons => ImageButtons,
            ButtonsImageType.CropButtons => CropButtons,
            ButtonsImageType.FlipButtons => FlipButtons,
            ButtonsImageType.EffectButtons => EffectButtons,
            _ => ImageButtons,
        });

        //movement animation of scrolling input of buttons
        ButtonsScrollView.StartAnimation();

        //hide scroll arrows
        ScrollArrow.IsVisible = false;
        // Both are hidden on every switch. Only OnSizeChanged shows them again, once it measures
        // the new row.
        ScroolFadeGrid.IsVisible = false;
    }

    /// <summary>
    /// Show size grid with correct values.
    /// </summary>
    /// <param name="effect"></param>
    public void ShowSizeGrid(ImageEffect effect)
    {
        // Tapping the open effect again closes the panel. For example, Brightness then Brightness
        // closes it, while Brightness then Contrast switches the slider to the contrast value.
        if (currentEffect == effect)
        {
            sizeGrid.IsVisible = false;
            currentEffect = ImageEffect.None;
            return;
        }
        currentEffect = effect;

        var currentValue = currentEffect switch
        {
            ImageEffect.Brightness => brightness,
            ImageEffect.Contrast => contrast,
            ImageEffect.Hue => hue,
            ImageEffect.Saturation => saturation,
            ImageEffect.Blur => blur,
            _ => 0,
        };

        SliderFontSize.Value = currentValue;
        FontSizeEntry.Text = currentValue.ToString();

        sizeGrid.IsVisible = true;
    }

    /// <summary>
    /// Resetting currentEffect means the next effect tap always opens the panel instead of closing
    /// it.
    /// </summary>
    public void HideSideGrid()
    {
        sizeGrid.IsVisible = false;
        currentEffect = ImageEffect.None;
    }

    #region Effect Size

    private void Slider_ValueChanged(object sender, ValueChangedEventArgs e)
    {
        try
        {
            // Values are rounded to two decimals, so 0.456 becomes 0.46. With currentEffect None,
            // no field is updated, but the timer still restarts.
            lastEffectValue = Math.Round(e.NewValue, 2);
            FontSizeEntry.Text = lastEffectValue.ToString();

            switch (currentEffect)
            {
                case ImageEffect.Brightness: brightness = lastEffectValue; break;
                case ImageEffect.Contrast: contrast = lastEffectValue; break;
                case ImageEffect.Hue: hue = lastEffectValue; break;
                case ImageEffect.Saturation: saturation = lastEffectValue; break;
                case ImageEffect.Blur: blur = lastEffectValue; break;
            }

            //prevent loose performance during sliding
            effectTimer.Stop();
            // Stop followed by Start restarts the 150 ms countdown. page.Effect therefore runs
            // only after the slider rests for 150 ms, not on every step.
            effectTimer.Start();
        }
        catch
        {
        }
    }

    private void EffectTimer_Elapsed(object? sender, ElapsedEventArgs e)
    {
        // The timer raises Elapsed off the UI thread, so the page call is marshalled to the main
        // thread. currentEffect is read when the timer fires, so closing the panel within the 150
        // ms sends None.
        MainThread.BeginInvokeOnMainThread(() => page.Effect(currentEffect, lastEffectValue));
    }

    #endregion

    #region Scroll Buttons

    private void OnSizeChanged(object sender, EventArgs e)
    {
        // The menu's own width is compared with the width of the resized content view that sent
        // the event.
        double scrollViewWidth = Width;

        var contentWidth = (sender as View).Width;

        // A zero width means the content has not been laid out yet, so the arrow state is left as
        // it is.
        if (contentWidth == 0)
            return;

        isScroolContentHided = contentWidth > scrollViewWidth;
        ScrollArrow.IsVisible = isScroolContentHided;
        ScroolFadeGrid.IsVisible = isScroolContentHided;
    }

    private void OnScrolled(object sender, ScrolledEventArgs e)
    {
        if (!isScroolContentHided)
            return;

        double visibleWidth = ButtonsScrollView.Width;
        double contentWidth = ButtonsScrollView.ContentSize.Width;
        double scrollX = e.ScrollX;
        double scrollableWidth = contentWidth - visibleWidth;

        // The overlay fades over the last 7% of the scroll range. For example, with content 500
        // and visible width 300, the scrollable width is 200 and the fade width is 14. At scrollX
        // 193, normalized is (193 − 186) / 14 = 0.5, giving opacity 0.5.
        double fadeWidth = scrollableWidth * 0.07;
        double fullOpacity = 1.0;
        double zeroOpacity = 0.0;

        if (scrollX >= scrollableWidth - fadeWidth)
        {
            double normalizedScroll = (scrollX - (scrollableWidth - fadeWidth)) / fadeWidth;
            double newOpacity = Math.Max(zeroOpacity, fullOpacity - normalizedScroll);

            ScroolFadeGrid.Opacity = newOpacity;
            ScrollArrow.Opacity = newOpacity;
        }
        else
        {
            ScroolFadeGrid.Opacity = fullOpacity;
            ScrollArrow.Opacity = fullOpacity;
        }

        // At the right end both are hidden completely, not just faded.
        var isAtEnd = scrollX >= scrollableWidth;
        ScrollArrow.IsVisible = !isAtEnd;
        ScroolFadeGrid.IsVisible = !isAtEnd;
    }

    #endregion
}
