/*
 * Yes/no overlay asking whether to overwrite the original, with the answer returned through a
 * TaskCompletionSource. The caller must call GetResponce before Show or Close, because Close reads
 * completionSource.Task, and then await the task. Save resolves true and No Save resolves false. A
 * background tap or any other close resolves false if no answer was given.
 */
namespace PdfCreator.Pages.ContentViews.Dialogs;
/// <summary>
/// Resumen de NOTA:
/// - Este pop-up necesita responder obligatoriamente
/// </summary>

using System.Threading.Tasks;
public partial class NeedOverwriteOriginal : ContentView
{
    TaskCompletionSource<bool> completionSource;
    public NeedOverwriteOriginal()
    {
        InitializeComponent();
    }
    public void Show()
    {
        if (IsVisible)
        {
            Close();
            return;
        }

        IsVisible = true;
        BackgroundColor = Color.FromArgb("#80000000");
        this.FadeTo(1, 250);
    }

    public void Close()
    {
        if (!IsVisible)
        {
            return;
        }
        BackgroundColor = Colors.Transparent;
        IsVisible = false;
        Opacity = 0;
        // Resolver la Task con false si se cierra sin elección
        if (!completionSource.Task.IsCompleted)
            completionSource.SetResult(false);
    }

    public Task<bool> GetResponce()
    {
        completionSource = new TaskCompletionSource<bool>();
        return completionSource.Task; ;
    }

    private void Background_Tapped(object sender, TappedEventArgs e)
    {
        Close();
    }

    private void SaveChanges(object sender, System.EventArgs e)
    {
        // Setting the result before Close makes Close's IsCompleted check skip its fallback false.
        completionSource?.SetResult(true);
        Close();
    }

    private void NoSaveChanges(object sender, System.EventArgs e)
    {
        completionSource?.SetResult(false);
        Close();
    }
}
