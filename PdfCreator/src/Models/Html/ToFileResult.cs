/*
 * Pairs an error flag with a result string, set once by the internal constructor and read-only
 * afterwards.
 */
namespace PdfCreator.Models.Html;

public class ToFileResult
{
    public bool IsError { get; private set; }
    public string Result { get; private set; }

    internal ToFileResult(
        bool isError, 
        string result
        )
    {
        this.IsError = isError;
        this.Result = result;
    }
}
