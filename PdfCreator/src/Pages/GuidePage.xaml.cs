/*
 * Hides the shell's first toolbar item while the guide page is shown and restores it when the page
 * disappears.
 */
namespace PdfCreator.Pages;

using PdfCreator.Pages;
using PdfCreator.Pages.Base;
using PdfCreator.Resources.Texts;
using System.Linq;
using System.Runtime.CompilerServices;

public partial class GuidePage : BasePage
{
    /// <summary>
    /// Keeps the removed item so OnDisappearing can put it back.
    /// </summary>
    ToolbarItem? optionButton = null;

    public GuidePage()
    {
        InitializeComponent();
        Title = ControlTexts.PageTitle_Guide;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        ToolbarItem? item = Shell.Current.ToolbarItems.FirstOrDefault();

        // With no toolbar items there is nothing to hide, and the stored item is left unchanged.
        if (item is null) { return; }

        optionButton = item;

        Shell.Current.ToolbarItems.Remove(item);
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        if (optionButton is not null)
        {
            // Skips the item if it is already present, so it is not added twice.
            if (!Shell.Current.ToolbarItems.Contains(optionButton))
            {
                Shell.Current.ToolbarItems.Add(optionButton);
            }
        }
    }
}
