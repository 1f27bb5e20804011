/*
 * Pages that start conversions from a given ConversionOptions set.
 */
using PdfCreator.Models.Conversions;

namespace PdfCreator.Helpers.Interfaces;

public interface IConversionPage
{
    void StartConversions(ConversionOptions options);
}
