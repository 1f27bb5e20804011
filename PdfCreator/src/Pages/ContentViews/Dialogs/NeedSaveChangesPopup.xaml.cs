using System.Threading.Tasks;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;

namespace PdfCreator.Pages.ContentViews.Dialogs;
/// <summary>
/// Resumen de NOTA:
/// - Este pop-up debe ser controlado desde la ruta superior
/// Se necesito usar el setResult y una TaskCompletionSource<bool>
/// porque sabia que el metodo Show del popup se ejecutaba despues
/// de darle click en el boton de guardar, asi que dejaba de esperar la
/// respuesta y al final ir a la pagina de home sin guardar
///
/// para arreglarlo use el TaskCompletionSource que funciona de forma asincrona
/// y se le pasala instancia de la clase para que el popup la pudiera
/// modificar, asi que al darle a guardar se queda detenida en la llamada
/// en la pagina principal del archivo pdf, esto hace la espera de la respuesta
/// y el popup le avisa cuando el usuario indico (true) o (false)
/// </summary>
public partial class NeedSaveChangesPopup : ContentView
{
    /// <summary>
    /// Set by GetResponce, which the caller must call and await before or around Show; Close reads
    /// it without a null check.
    /// </summary>
    TaskCompletionSource<bool> completionSource;
    public NeedSaveChangesPopup()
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
        // Not awaited; the caller waits on the task from GetResponce, not on Show.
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
        // Closing without a choice, such as a background tap, resolves the pending task with false
        // so the caller never waits forever.
        Opacity = 0;
        // Resolver la Task con false si se cierra sin elección
        if (!completionSource.Task.IsCompleted)
            completionSource.SetResult(false);
    }

    public Task<bool> GetResponce()
    {
        // A new source for each request, so every call gets a fresh, unanswered task.
        completionSource = new TaskCompletionSource<bool>();
        return completionSource.Task; ;
    }

    private void Background_Tapped(object sender, TappedEventArgs e)
    {
        Close();
    }

    private void SaveChanges(object sender, System.EventArgs e)
    {
        // SetResult throws if the task is already completed; it is completed only by this handler,
        // NoSaveChanges or Close, each of which hides the popup, so a second answer cannot arrive
        // first.
        completionSource?.SetResult(true);
        Close();
    }

    private void NoSaveChanges(object sender, System.EventArgs e)
    {
        completionSource?.SetResult(false);
        Close();
    }
}
