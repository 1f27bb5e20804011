/*
 * Lets the user type text, preview it as a QR code, choose its foreground and background colors,
 * and return the result to whoever requested it. A caller gets a task from GetQrcode and awaits
 * it. CreateQrCode completes that task with a CustomQrView holding the text, the page and both
 * colors as hex, then pops the page. Leaving the page any other way completes the task with null.
 * The color picker is created on first use, placed in the bottom grid, and given this page so that
 * SetColor can receive the chosen colors.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Resources.Texts;

namespace PdfCreator.Pages;

public partial class QrCodePage : BasePage, IColorPage
{
    readonly PageView page;
    EditorAction CurrentAction = EditorAction.None;
    ColorPickerView colorPicker;
    TaskCompletionSource<CustomQrView> completionSource;
    public QrCodePage(PageView page)
    {
        InitializeComponent();

        this.page = page;
    }
    void BackgroundTapped(object sender, TappedEventArgs e)
    {
        // Turning the editor off and back on takes focus away from it when the background is
        // tapped.
        editorView.IsEnabled = false;
        editorView.IsEnabled = true;

        colorPicker?.Close();
    }
    async void OpenForegroundColor_Editor(object sender, EventArgs e) => await OpenColorPicker(EditorAction.Qr_Foreground);
    async void OpenBackgroundColor_Editor(object sender, EventArgs e) => await OpenColorPicker(EditorAction.Qr_Background);
    void TextChanged(object sender, TextChangedEventArgs e)
    {
        if (string.IsNullOrEmpty(e.NewTextValue))
        {
            // Empty text only dims the preview, so the last QR value stays visible underneath.
            qrContainer.Opacity = 0.5;
            return;
        }

        // Any exception thrown while setting the value is ignored, so the preview keeps its
        // previous code.
        try
        {
            qrContainer.Opacity = 1;
            qrView.Value = e.NewTextValue;
        }
        catch
        {
        }
    }
    async void CreateQrCode(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(this.editorView.Text))
        {
            ShowMessage(DrawTexts.QrView_Placeholder);
            this.editorView.Focus();
            return;
        }

        // The ?. skips completion if GetQrcode was never called, and TrySetResult avoids throwing
        // if the task is already done.
        this.completionSource?.TrySetResult(new CustomQrView(this.editorView.Text,
                                                          this.page,
                                                          this.qrView.ForegroundColor.ToHex(),
                                                          this.qrView.BackgroundColor.ToHex()));

        await this.Navigation.PopAsync();
    }

    public async Task OpenColorPicker(EditorAction action)
    {
        if (this.colorPicker == null)
        {
            this.colorPicker = new ColorPickerView(this);
            Grid.SetColumnSpan(this.colorPicker, 3);
            this.bottomGrid.Children.Add(this.colorPicker);
        }

        // Tapping a different color button closes the open picker before it reopens. Example: the
        // first tap on foreground sets Qr_Foreground, closes the picker and opens it. A second tap
        // on foreground resets the action to None and opens the picker without closing it first.
        if (CurrentAction != action)
        {
            CurrentAction = action;

            if (this.colorPicker != null)
                await this.colorPicker.Close();
        }
        else
        {
            CurrentAction = EditorAction.None;
        }

        this.colorPicker.Set(action);
        await this.colorPicker.Open();
    }

    public void SetColor(string hex, EditorAction action)
    {
        // Text that cannot be parsed as a color is ignored.
        if (!Color.TryParse(hex, out Color newColor))
            return;

        // Every action other than Qr_Background changes the foreground.
        if (action == EditorAction.Qr_Background)
            this.qrView.BackgroundColor = newColor;
        else
            this.qrView.ForegroundColor = newColor;
    }

    public Task<CustomQrView> GetQrcode()
    {
        // Each call replaces the previous source, so a task handed out earlier is never completed.
        this.completionSource = new TaskCompletionSource<CustomQrView>();
        return this.completionSource.Task;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // After CreateQrCode the task is already complete, so the pop it triggers does not
        // overwrite the result with null.
        if (this.completionSource != null && !this.completionSource.Task.IsCompleted)
            this.completionSource.SetResult(null);
    }
}
