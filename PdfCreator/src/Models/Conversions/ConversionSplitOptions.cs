/*
 * Describes how to split a document: a split type (None by default), a page number and a list of
 * page ranges.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Models.UI;

namespace PdfCreator.Models.Conversions;

public class ConversionSplitOptions
{
    public SplitType SplitType { get; set; } = SplitType.None;

    public int SplitPageNumber { get; set; }

    public List<RangeModel> RangesList { get; set; }
}
