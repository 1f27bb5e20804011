/*
 * Loads a PDF file's bytes into a PdfViewer, strips selected items from its toolbars, and lets
 * annotation buttons switch the viewer's annotation mode, which marks the document as edited.
 * Leaving through GoBackCommand or the hardware back button takes one of two paths. The
 * one-argument constructor sets original-file mode, where a popup asks before overwriting. The
 * two-argument constructor asks whether to save and later refreshes the supplied page. Both paths
 * save through the parameterless EditPdf, which empties the file at its path and writes the
 * viewer's document into it; a cancellation source made for each save is cancelled when the page
 * disappears.
 */
namespace PdfCreator.Pages;

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews.Dialogs;
using Syncfusion.Maui.PdfViewer;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PdfEditPage : BasePage
{
    /// <summary>
    /// Были ли внесены изменения в PDF
    /// </summary>
    private bool isPdfEdited = false;

    /// <summary>
    /// Поп-апп с сохранениями изменений PDF
    /// </summary>
    private NeedSaveChangesPopup saveChangesPopup;

    /// <summary>
    /// Поп-апп с подтверждением перезаписи файла
    /// </summary>
    private NeedOverwriteOriginal needOverwriteOriginal;

    /// <summary>
    /// Файл Pdf
    /// </summary>
    private readonly FileModel fileModel;

    /// <summary>
    /// Страница для обновления
    /// </summary>
    private readonly IUpdatablePage page;

    /// <summary>
    /// Редактируется ли оригинальный файл
    /// </summary>
    private bool isEditingOriginalFile;

    /// <summary>
    /// Источник токена отмены
    /// </summary>
    private CancellationTokenSource cancellationToken;

    /// <summary>
    /// Команда возврата
    /// </summary>
    public ICommand GoBackCommand { get; set; }

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="pdf">Файл Pdf</param>
    public PdfEditPage(FileModel pdf)
    {
        this.InitializeComponent();
        this.Title = pdf.FileName;

        this.fileModel = pdf;

        this.buttons.Init(this);

        this.GoBackCommand = new Command(
            async () =>
            {
                // Passing a null sender and null args tells EditPdf(object, EventArgs) that the
                // call came from back navigation, so it pops the page after the overwrite prompt
                // whatever the answer.
                if (this.isEditingOriginalFile)
                {
                    this.EditPdf(null, null);
                }
                else
                {
                    this.CheckEdits();
                }
            });

        this.SetToolbars();

        // LoadPdf is async void and is not awaited, so the constructor goes on while the bytes are
        // still being read and loaded.
        this.LoadPdf();
        this.isEditingOriginalFile = true;

        this.BindingContext = this;
    }

    /// <summary>
    /// Конструктор
    /// </summary>
    /// <param name="pdf">Файл Pdf</param>
    /// <param name="page">Страница для обновления</param>
    public PdfEditPage(FileModel pdf, IUpdatablePage page)
    {
        this.InitializeComponent();
        this.Title = pdf.FileName;

        this.fileModel = pdf;

        this.page = page;

        this.buttons.Init(this);

        this.GoBackCommand = new Command(
            async () =>
            {
                this.CheckEdits();
            });

        this.SetToolbars();

        // This constructor leaves isEditingOriginalFile false, so back navigation goes through
        // CheckEdits and a save calls page.UpdateView.
        this.LoadPdf();

        this.BindingContext = this;
    }

    /// <summary>
    /// Перезаписать оригинальный файл
    /// </summary>
    /// <param name="sender">Отправитель</param>
    /// <param name="e">Ивент</param>
    private async void EditPdf(object sender, EventArgs e)
    {
        // isPdfEdited only turns true in EnableAnnotation, so a page where no tool was picked is
        // popped without any prompt.
        if (!this.isPdfEdited)
        {
            await this.Navigation.PopAsync();
            return;
        }

        if (this.isEditingOriginalFile)
        {
            // The popup is created once and reused on later calls; a row span of 3 lets it lie
            // over the grid rows.
            if (this.needOverwriteOriginal == null)
            {
                this.needOverwriteOriginal = new();

                Grid.SetRowSpan(this.needOverwriteOriginal, 3);

                this.mainGrid.Children.Add(this.needOverwriteOriginal);
            }

            this.needOverwriteOriginal.Show();

            var responce = await this.needOverwriteOriginal.GetResponce();
            
            if (responce)
            {
                await this.EditPdf();
            }

            // Only back-navigation calls pass two nulls; for them the page is popped here whether
            // or not the overwrite was confirmed.
            if (sender == null && e == null)
            {
                await this.Navigation.PopAsync();
            }
        }
        else
        {
            // Outside original-file mode this handler saves straight away, with no confirmation.
            await this.EditPdf();
        }
    }

    /// <summary>
    /// Загрузка PDF для изменения
    /// </summary>
    private async void LoadPdf()
    {
        try
        {
            // The whole file is read into memory before loading; a read or load failure is shown
            // as a message and the viewer stays empty.
            byte[] pdfBytes = await File.ReadAllBytesAsync(this.fileModel.FilePath);
            await this.pdfViewer.LoadDocumentAsync(pdfBytes);
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
    }

    /// <summary>
    /// Получить панели инструментов
    /// </summary>
    private void SetToolbars()
    {
        try
        {
            // If either named toolbar is missing, the null access below throws and the empty catch
            // swallows it, skipping every removal after that point.
            var bottomToolbar = this.pdfViewer.Toolbars.GetByName("BottomToolbar");
            var topToolbar = this.pdfViewer.Toolbars.GetByName("TopToolbar");

            var moreItem = topToolbar.Items.GetByName("MoreItem");
            if (moreItem != null)
            {
                topToolbar.Items.Remove(moreItem);
            }

            // Each name is looked up in the bottom toolbar; names that are not found are skipped.
            var itemsNames = new List<string>
            {
                "FreeText",
                "Eraser",
                "Shape",
                "Stamp",
                "Signature",
                "StickyNote",
                "TextMarkup",
                "Ink"
            };

            foreach (var itemName in itemsNames)
            {
                var item = bottomToolbar.Items.GetByName(itemName);
                if (item != null)
                {
                    bottomToolbar.Items.Remove(item);
                }
            }

            var toolbarNames = new List<string>
            {
                "RectangleAnnotationEditToolbar",
                "CircleAnnotationEditToolbar",
                "LineAnnotationEditToolbar",
                "ArrowAnnotationEditToolbar",
                "PolygonAnnotationEditToolbar",
                "PolylineAnnotationEditToolbar",
                "InkAnnotationEditToolbar",
                "EraserEditToolbar",
                "FreeTextAnnotationEditToolbar",
                "StickyNoteAnnotationEditToolbar",
                "HighlightAnnotationEditToolbar",
                "StrikeOutAnnotationEditToolbar",
                "UnderlineAnnotationEditToolbar",
                "SquigglyAnnotationEditToolbar",
                "StampAnnotationEditToolbar",
                "TextMarkupToolbar",
                "ShapeAnnotationsToolbar",
                "StickyNoteIconsToolbar"
            };

            // Existing toolbars are gathered first; each then loses its back icon and its
            // separator, where present.
            List<Toolbar> toolbars = new();

            foreach (var toolbarName in toolbarNames)
            {
                var toolbar = this.pdfViewer.Toolbars.GetByName(toolbarName);
                if (toolbar != null)
                {
                    toolbars.Add(toolbar);
                }
            }

            foreach (var toolbar in toolbars)
            {
                var secondaryAnnotationBackIcon = toolbar.Items.GetByName("SecondaryAnnotationBackIcon");
                var backIconSeparator = toolbar.Items.GetByName("BackIconSeparator");

                if (secondaryAnnotationBackIcon != null)
                {
                    toolbar.Items.Remove(secondaryAnnotationBackIcon);
                }

                if (backIconSeparator != null)
                {
                    toolbar.Items.Remove(backIconSeparator);
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Включить инструмент изменения
    /// </summary>
    /// <param name="mode">Режим редактирования</param>
    public void EnableAnnotation(AnnotationMode mode)
    {
        this.pdfViewer.AnnotationMode = mode;
        // The flag is set as soon as any mode is chosen, even if nothing is drawn afterwards, so
        // leaving will still prompt.
        this.isPdfEdited = true;
    }

    /// <summary>
    /// Проверка на наличие изменений
    /// </summary>
    private async void CheckEdits()
    {
        if (!this.isPdfEdited)
        {
            await this.Navigation.PopAsync();
            return;
        }

        // Same lazy, reused popup pattern as the overwrite prompt.
        if (this.saveChangesPopup == null)
        {
            this.saveChangesPopup = new();
            Grid.SetRowSpan(this.saveChangesPopup, 3);

            this.mainGrid.Children.Add(this.saveChangesPopup);
        }

        this.saveChangesPopup.Show();

        var responce = await this.saveChangesPopup.GetResponce();
        
        if (responce)
        {
            await this.EditPdf();
        }

        // The page is popped after the popup answers, whether the user chose to save or not.
        await this.Navigation.PopAsync();
    }

    /// <summary>
    /// Перезаписать оригинальный файл
    /// </summary>
    public async Task EditPdf()
    {
        // IsLoading blocks overlapping saves: a second call made while one is running returns at
        // once and does nothing.
        if (this.IsLoading)
        {
            return;
        }

        this.IsLoading = true;

        try
        {
            this.StartLoading(string.Empty);
            // A new source is created for each save, so OnDisappearing can cancel the save that is
            // currently running.
            this.cancellationToken = new CancellationTokenSource();

            // FileMode.Truncate requires the file to already exist at FilePath. If it is missing, the
            // general catch shows the error.
            using (var fileStream = new FileStream(this.fileModel.FilePath, FileMode.Truncate, FileAccess.Write))
            {
                // The viewer writes its document, annotations included, into the emptied file
                // stream.
                await this.pdfViewer.SaveDocumentAsync(fileStream, this.cancellationToken.Token);

                if (!this.isEditingOriginalFile)
                {
                    // isEditingOriginalFile is false only for the two-argument constructor, so
                    // page has been set whenever this line runs.
                    this.page.UpdateView(new ObservableFileModel(this.fileModel));
                }

                // The short delay shares the save's token; cancelling it raises
                // OperationCanceledException, and its message is shown.
                await Task.Delay(100, this.cancellationToken.Token);

                // The pop sits inside the using block, so the stream is disposed only after
                // PopAsync completes.
                await this.Navigation.PopAsync();
            }
        }
        catch (OperationCanceledException ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            // Runs on success and on failure alike, clearing the guard and the loading indicator
            // so a later save can run.
            this.IsLoading = false;
            this.StopLoading();
        }
    }

    /// <summary>
    /// Кнопка Back в мобильном устройстве
    /// </summary>
    /// <returns>Отменить дальнейшее распространение возбуждаемого события Backing</returns>
    protected override bool OnBackButtonPressed()
    {
        // Follows the same routing as GoBackCommand; returning true stops the default back
        // navigation, since the chosen path pops the page itself.
        if (this.isEditingOriginalFile)
        {
            this.EditPdf(null, null);
        }
        else
        {
            this.CheckEdits();
        }

        return true;
    }

    /// <summary>
    /// Метод вызываемый перед уходом со страницы
    /// </summary>
    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // The null check covers a page that never started a save; otherwise a save or delay still
        // running is cancelled once.
        if (this.cancellationToken != null && !this.cancellationToken.IsCancellationRequested)
        {
            this.cancellationToken.Cancel();
        }
    }
}
