/*
 * Pages that receive a picked colour string and the EditorAction naming its target.
 */
using PdfCreator.Helpers.Enums;

namespace PdfCreator.Helpers.Interfaces;

public interface IColorPage
{
    void SetColor(string color, EditorAction action);
}
