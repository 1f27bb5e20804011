/*
 * Pages that take a list of chosen FileModel files at once.
 */
using System.Collections.Generic;
using PdfCreator.Models;

namespace PdfCreator.Helpers.Interfaces;

public interface IMultiSelectablePage
{
    void SelectFiles(List<FileModel> files);
}
