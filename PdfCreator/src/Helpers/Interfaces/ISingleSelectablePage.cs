/*
 * Pages that take a single chosen FileModel file.
 */
using PdfCreator.Models;

namespace PdfCreator.Helpers.Interfaces;

public interface ISingleSelectablePage
{
    void SelectFile(FileModel file);
}
