/*
 * Pages that refresh their view for a given FileModel.
 */
using PdfCreator.Models;

namespace PdfCreator.Helpers.Interfaces;

public interface IUpdatablePage
{
    void UpdateView(FileModel file);
}
