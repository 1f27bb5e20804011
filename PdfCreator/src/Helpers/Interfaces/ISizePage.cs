/*
 * Pages that accept a new numeric size value.
 */
namespace PdfCreator.Helpers.Interfaces;

public interface ISizePage
{
    void SetSize(double newValue);
}
