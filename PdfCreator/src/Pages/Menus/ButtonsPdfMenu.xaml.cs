/*
 * Builds a horizontally scrolling bottom menu for a PDF editing page. It keeps three lists of
 * button models (main tools, markups and shapes) and binds one of them at a time into the button
 * row. Annotation buttons toggle one shared currentAnnotation field between their mode and None,
 * then hand the result to the page. Group buttons only swap the visible list. Init must run before
 * any button is used, because it stores the page and builds the lists. The size and scroll
 * handlers show a scroll arrow and fade overlay only while the row is wider than the menu, fading
 * them out near the end.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Models.UI;
using System.Collections.Generic;
using Syncfusion.Maui.PdfViewer;
using Application = Microsoft.Maui.Controls.Application;
using Grid = Microsoft.Maui.Controls.Grid;
using ScrolledEventArgs = Microsoft.Maui.Controls.ScrolledEventArgs;

namespace PdfCreator.Pages.Menus;

public partial class ButtonsPdfMenu : Grid
{
    /// <summary>
    /// Set only by Init; every command reads this field when it runs, so it must not be null by the
    /// time a button is pressed.
    /// </summary>
    PdfEditPage page;
    /// <summary>
    /// Computed by OnSizeChanged. OnScrolled skips all fade work while it is false.
    /// </summary>
    bool isScroolContentHided;
    List<ButtonModel> PdfButtons;
    List<ButtonModel> MarkupsButtons;
    List<ButtonModel> ShapesButtons;

    /// <summary>
    /// The single active tool across all three lists, so choosing a new tool replaces the previous
    /// one rather than stacking. For example, with FreeText active, pressing Draw sets Ink
    /// directly.
    /// </summary>
    AnnotationMode currentAnnotation;

    /// <summary>
    /// Starts as None so that the first SetButtons call with a real type passes the equality guard
    /// and binds a list.
    /// </summary>
    private PdfButtonsType ButtonType = PdfButtonsType.None;

    public ButtonsPdfMenu()
	{
		InitializeComponent();
    }

    /// <summary>
    /// The page is stored before the lists are built and bound, so the commands never see a missing
    /// page.
    /// </summary>
    public void Init(PdfEditPage page)
    {
        this.page = page;
        InitLists();

        SetButtons(PdfButtonsType.PdfButtons);
    }

    /// <summary>
    /// Every lambda reads the fields page and currentAnnotation at invocation time, not at build
    /// time, so later changes to either are seen by all buttons.
    /// </summary>
    void InitLists()
    {
        PdfButtons = new List<ButtonModel>
        {
            new()
            {
                Icon = "T",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Text,
                Command = new Command(() =>
                {
                    // Pressing the same tool twice turns it off: FreeText becomes None, and None
                    // becomes FreeText again on the next press.
                    currentAnnotation = currentAnnotation == AnnotationMode.FreeText ? AnnotationMode.None : AnnotationMode.FreeText;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "\uF591",
                Text = "Markups",
                Command = new Command(() =>
                {
                    // Opening the markups group leaves currentAnnotation as it was, so a tool
                    // chosen on the main list stays active on the page.
                    SetButtons(PdfButtonsType.Markups);
                }),
            },
            new()
            {
                Icon = "\u270F",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Draw,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.Ink ? AnnotationMode.None : AnnotationMode.Ink;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "\uF61F",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Shapes,
                Command = new Command(() =>
                {
                    SetButtons(PdfButtonsType.ShapeButtons);
                }),
            },
            new()
            {
                Icon = "\uF249",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Notes,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.StickyNote ? AnnotationMode.None : AnnotationMode.StickyNote;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "\uF5B7",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Signature,
                Command = new Command(async () =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.Signature ? AnnotationMode.None : AnnotationMode.Signature;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "\uF12D",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Eraser,
                Command = new Command(async () =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.InkEraser ? AnnotationMode.None : AnnotationMode.InkEraser;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
        };

        MarkupsButtons = new List<ButtonModel>
        {
            new()
            {
                Icon = "‹",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Back,
                Command = new Command(() =>
                {
                    // Back clears the tool before rebinding the main list, so no markup or shape
                    // mode survives leaving the group.
                    currentAnnotation = AnnotationMode.None;
                    SetButtons(PdfButtonsType.PdfButtons);
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "\uF591",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Highlight,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.Highlight ? AnnotationMode.None : AnnotationMode.Highlight;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "\uF0CD",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Underline,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.Underline ? AnnotationMode.None : AnnotationMode.Underline;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "\uF0CC",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Strike,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.StrikeOut ? AnnotationMode.None : AnnotationMode.StrikeOut;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "\uF773",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Squiggly,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.Squiggly ? AnnotationMode.None : AnnotationMode.Squiggly;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
        };

        ShapesButtons = new List<ButtonModel>
        {
            new()
            {
                Icon = "‹",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Back,
                Command = new Command(() =>
                {
                    currentAnnotation = AnnotationMode.None;
                    SetButtons(PdfButtonsType.PdfButtons);
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "/",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Line,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.Line ? AnnotationMode.None : AnnotationMode.Line;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "\uF176",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Arrow,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.Arrow ? AnnotationMode.None : AnnotationMode.Arrow;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "⬛",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Square,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.Square ? AnnotationMode.None : AnnotationMode.Square;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "●",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Circle,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.Circle ? AnnotationMode.None : AnnotationMode.Circle;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
            new()
            {
                Icon = "\uF5EE",
                Text = PdfCreator.Resources.Texts.BottomImageMenuTexts.Polygon,
                Command = new Command(() =>
                {
                    currentAnnotation = currentAnnotation == AnnotationMode.Polygon ? AnnotationMode.None : AnnotationMode.Polygon;
                    page.EnableAnnotation(currentAnnotation);
                }),
            },
        };
    }

    public void SetButtons(PdfButtonsType type) 
    {
        // A repeated request for the same list returns early, without rebinding, replaying the
        // animation or hiding the scroll hints.
        if (ButtonType == type)
            return;

        ButtonType = type;

        // Any type without its own list, including None, falls back to the main list.
        List<ButtonModel> source = ButtonType switch
        {
            PdfButtonsType.PdfButtons => PdfButtons,
            PdfButtonsType.ShapeButtons => ShapesButtons,
            PdfButtonsType.Markups => MarkupsButtons,
            _ => PdfButtons
        };

        BindableLayout.SetItemsSource(ButtonsStackLayout, source);
        ButtonsScrollView.StartAnimation();
        // The hints are hidden after every swap and stay hidden until OnSizeChanged measures the
        // new content and decides again.
        ScrollArrow.IsVisible = false;
        ScroolFadeGrid.IsVisible = false;
    }

    /// <summary>
    /// Compares the width of the sending view, the button content, against this menu's own width to
    /// decide whether anything is cut off.
    /// </summary>
    void OnSizeChanged(object sender, System.EventArgs e)
    {
        var parentWidth = this.Width;
        var contentWidth = (sender as View).Width;

        // A zero width means the content has not been laid out yet, so the previous visibility is
        // kept rather than being set from a false comparison.
        if (contentWidth == 0)
            return;

        isScroolContentHided = contentWidth > parentWidth;

        ScrollArrow.IsVisible = isScroolContentHided;
        ScroolFadeGrid.IsVisible = isScroolContentHided;
    }

    void OnScrolled(object sender, ScrolledEventArgs e)
    {
        if (!isScroolContentHided)
            return;

        double scrollViewWidth = ButtonsScrollView.Width;
        double contentWidth = ButtonsScrollView.ContentSize.Width;
        double scrollX = e.ScrollX;

        // The furthest horizontal offset the scroll view can reach. For example, 1000 of content
        // in a 400-wide view gives 600.
        double maxScrollX = contentWidth - scrollViewWidth;

        // The fade covers the last 7 percent of the scroll range. With a maximum of 600 that is
        // 42, so fading starts at an offset of 558.
        double fadeThreshold = maxScrollX * 0.07;

        double initialOpacity = 1;
        double minOpacity = 0;
        if (scrollX >= maxScrollX - fadeThreshold)
        {
            // Linear progress through the fade zone. Tracing the example: an offset of 579 gives
            // (579 - 558) / 42 = 0.5, so the opacity is 0.5.
            double progress = (scrollX - (maxScrollX - fadeThreshold)) / fadeThreshold;
            // The clamp keeps opacity at 0 or above when the offset runs past the maximum and
            // progress goes over 1.
            double fade = Math.Max(minOpacity, initialOpacity - progress);
            ScroolFadeGrid.Opacity = fade;
            ScrollArrow.Opacity = fade;
        }
        else
        {
            // Scrolling back out of the fade zone restores full opacity, so the hints reappear
            // without a visible jump.
            ScroolFadeGrid.Opacity = initialOpacity;
            ScrollArrow.Opacity = initialOpacity;
        }

        // Once the scroll reaches the true end, the hints are hidden entirely, not just made
        // transparent. Any smaller offset makes them visible again.
        ScrollArrow.IsVisible = scrollX < maxScrollX;
        ScroolFadeGrid.IsVisible = scrollX < maxScrollX;
    }
}
