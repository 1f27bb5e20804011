/*
 * Service rendering a MAUI WebView to a named PDF with page size and margins.
 */
using System.Threading.Tasks;
using PdfCreator.Models.Html;

namespace PdfCreator.Helpers.Interfaces;

public interface IPdfService
{
    bool IsAvailable { get; }
    Task<ToFileResult> ToPdfAsync(Microsoft.Maui.Controls.WebView webView, string fileName, PageSize pageSize, PageMargin margin);
}
