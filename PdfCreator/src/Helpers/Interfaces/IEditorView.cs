/*
 * Editor views with asynchronous Open and Close operations.
 */
using System.Threading.Tasks;

namespace PdfCreator.Helpers.Interfaces;

public interface IEditorView
{
    Task Open();
    Task Close();
}
