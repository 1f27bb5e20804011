/*
 * Shows a document's name and date in labels and, on tap, flips the document's selection flag,
 * copying it to a checkbox and to IsSelected.
 */
using PdfCreator.Models.ModelViews;
using PdfCreator.Resources.Texts;

namespace PdfCreator.Pages.ContentViews.Descriptors;

public partial class PdfDescriptorSelectable : Grid
{
    public static readonly BindableProperty PdfProperty = BindableProperty.Create(
      nameof(Pdf),
      typeof(DocumentModel),
      typeof(PdfDescriptorSelectable),
      defaultBindingMode: BindingMode.OneTime,
      propertyChanged: OnPdfChanged);

    public DocumentModel Pdf
    {
        get => (DocumentModel)GetValue(PdfProperty);
        set => SetValue(PdfProperty, value);
    }

    private static void OnPdfChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Only a non-null DocumentModel fills the labels, so setting Pdf to null keeps the
        // previous text.
        if (bindable is PdfDescriptorSelectable view && newValue is DocumentModel pdf)
        {
            view.DocumentNameLabel.Text = pdf.DocumentName;
            view.DocumentDateLabel.Text = pdf.DateToString;
        }
    }

    public bool IsSelected
    {
        get;
        set;
    }

    public PdfDescriptorSelectable()
    {
        InitializeComponent();
    }

    void DocumentSelected(object sender, TappedEventArgs e)
    {
        // The model's flag is flipped first, then copied, so the checkbox and IsSelected always
        // match it.
        Pdf.IsSelected = !Pdf.IsSelected;
        DocumentSelectedCheckbox.IsChecked = Pdf.IsSelected;
        IsSelected = Pdf.IsSelected;
    }
}
