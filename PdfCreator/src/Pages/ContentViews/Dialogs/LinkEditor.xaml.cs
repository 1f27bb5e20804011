/*
 * Overlay for adding, editing or removing a web link on a CustomLabelView. Set binds the label and
 * fills in the entry when the label already has a link; Open then shows the overlay, or closes it
 * if it is already visible. Adding underlines the label, stores the URL on it and calls Update,
 * and removing clears those fields. Close fades out and resets the entry, the error text and the
 * remove button.
 */
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Pages.CustomViews;
using System;
using System.Threading.Tasks;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class LinkEditor : ContentView, IEditorView
{
    private CustomLabelView customlabel;
    public LinkEditor()
    {
        InitializeComponent();
    }

    private async void CloseButton(object sender, EventArgs e)
    {
        await Close();
    }

    private void IgnoreBackground(object sender, TappedEventArgs e)
    {
        //Evitamos que el de abajo recatce el Tap
    }

    private async void RemoveLinkButton(object sender, EventArgs e)
    {
        try
        {
            linkEntry.Text = string.Empty;
            customlabel.Label.TextDecorations = TextDecorations.None;
            customlabel.IsWebLink = false;
            customlabel.WebLinkText = string.Empty;
            customlabel.Update();
            await Close();
        }
        catch { }
    }

    private static readonly string[] ValidSchemes = { "http", "https", "ftp" };
    private async void AddLink_Clicked(object sender, EventArgs e)
    {
        try
        {
            // The formatted text is written back to the entry before validation, so on error the
            // user sees the formatted value.
            linkEntry.Text = linkEntry.Text.ValidateAndFormatUrl();
            if (!IsValidUrl(linkEntry.Text))
            {
                errorText.IsVisible = true;
                return;
            }
            customlabel.Label.TextDecorations = TextDecorations.Underline;
            customlabel.IsWebLink = true;
            customlabel.WebLinkText = linkEntry.Text;
            customlabel.Update();
            await Close();
        }
        catch { }
    }

    public async Task Open()
    {
        if (!IsVisible)
        {
            IsVisible = true;
            BackgroundColor = Color.FromArgb("#60000000");
            await this.FadeTo(1, 110);
        }
        else
        {
            await Close();
        }
    }

    public async Task Close()
    {
        await this.FadeTo(0, 90);
        IsVisible = false;
        BackgroundColor = Colors.Transparent;
        linkEntry.IsEnabled = false;
        linkEntry.IsEnabled = true;
        linkEntry.Text = string.Empty;
        errorText.IsVisible = false;
        removeLinkButton.IsVisible = false;
    }

    public void Set(IPdfView view)
    {
        if (view is not CustomLabelView cLabel)
        {
            // A view that is not a CustomLabelView closes the overlay without awaiting and keeps
            // the previously bound label.
            Close();
            return;
        }
        customlabel = cLabel;

        if (customlabel.IsWebLink)
        {
            linkEntry.Text = customlabel.WebLinkText;
            removeLinkButton.IsVisible = true;
        }
    }

    public static bool IsValidUrl(string url)
    {
        if (string.IsNullOrWhiteSpace(url))
        {
            return false;
        }

        if (!Uri.TryCreate(url, UriKind.Absolute, out Uri result))
        {
            return false;
        }

        if (Array.IndexOf(ValidSchemes, result.Scheme.ToLower()) == -1)
        {
            return false;
        }

        if (!System.Text.RegularExpressions.Regex.IsMatch(result.Host, @"^([a-zA-Z0-9-]+\.)+[a-zA-Z]{2,}$"))
        {
            return false;
        }

        return true;
    }
}
