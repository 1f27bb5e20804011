using System.Linq.Expressions;
using System.Text.RegularExpressions;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages;
using PdfCreator.Pages.ContentViews;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Pages.CustomViews.Controls;
using PdfCreator.Services;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Actions;
using Xunit;

namespace PdfCreator.Tests;

// The layout editor: elements added through the page's menu, saved as rows, printed into the PDF.
[MainThread]
public class LayoutEditorTests : AppTest
{
    [Fact]
    public void EveryElementKindIsSavedAndPrinted()
    {
        OnNewDocument(page =>
        {
            var id = page.DocumentModel.DocumentId;

            Add("Text");
            // Two taps: one selects the text and the second opens its edit box.
            Device.Tap("[tap] Write your text", 2);
            Device.Type("[entry] \"Write your text\"", "Hello layout");
            Back();
            Add("Shapes");
            // The picked file is queued before the button, so the image picker finds it.
            Device.Answers.Enqueue(Device.File("blue.png", Png(40, 20)));
            Add("Image");
            Assert.IsType<PdfCreator.Pages.Images.CreateImagePage>(Device.Page);
            Device.Phone.Back();
            Add("Table");
            // A new table's cells are empty, so this box is its first cell.
            Device.Type("[entry] \"\"", "Cell text");
            Add("QR code");
            Device.Type("Write the text or link", "https://example.org");
            Device.Tap("Create QR code");
            Add("Draw");
            Draw();
            Device.Tap("[button] Save");
            Add("Signature");
            // The first time the pad opens instead. Once a signature is drawn and added, the
            // button places it.
            if (Device.Page is SignaturePage)
            {
                Draw();
                Device.Tap("[button] Add");
                Add("Signature");
            }
            Add("Icons");
            // The icon is chosen by setting the list's selection directly.
            page.EditorService.IconEditor.FindByName<CollectionView>("listView").SelectedItem = LabelIconModel.AllIcons.First(i => i.IconName == "Star");
            Device.Phone.Pump();

            Assert.Same(page, Device.Page);
            Assert.Equal("Hello layout", Rows<LabelModel>(x => x.DocumentId == id).Single().Text);
            Assert.Single(Rows<BorderModel>(x => x.DocumentId == id));
            Assert.True(File.Exists(Rows<ImageModel>(x => x.DocumentId == id).Single().FilePath));
            var table = Rows<TableModel>(x => x.DocumentId == id).Single();
            // A new table has 2 columns and 3 rows.
            Assert.Equal((2, 3), (table.Collumns, table.Rows));
            Assert.Contains(Rows<CellModel>(x => x.TableId == table.TableId), c => c.Text == "Cell text");
            Assert.Equal("https://example.org", Rows<QrModel>(x => x.DocumentId == id).Single().QrValue);
            Assert.Single(Rows<DrawModel>(x => x.DocumentId == id));
            Assert.Single(Rows<SignatureModel>(x => x.DocumentId == id));
            Assert.Equal("Star", Rows<IconModel>(x => x.DocumentId == id).Single().Name);

            using var pdf = PdfDocument.Open(Share(page));
            var sheet = Assert.Single(pdf.GetPages());
            // A4 in points.
            Assert.Equal((595, 842), ((int)sheet.Width, (int)sheet.Height));
            Assert.Contains("Hello layout", sheet.Text);
            Assert.Contains("Cell text", sheet.Text);
            // The icon is printed in the Font Awesome font.
            Assert.Contains(sheet.Letters, l => l.FontName.Contains("Awesome"));
            // The picked image, the drawing and the signature; the QR code is drawn as squares.
            Assert.Equal(3, sheet.GetImages().Count());
            Assert.True(sheet.Paths.Count > 100, $"{sheet.Paths.Count} paths");
        });
    }

    [Fact]
    public void TextEditsAreSavedAndPrinted()
    {
        OnNewDocument(page =>
        {
            Add("Text");
            // One tap selects the text; two open its edit box.
            Device.Tap("[tap] Write your text");
            Assert.DoesNotContain("[entry] \"Write your text\"", Device.Screen);
            Device.Tap("[tap] Write your text", 2);
            Device.Type("[entry] \"Write your text\"", "Styled");
            Device.Tap("[button] Font size");
            Device.Type("[slider]", "30");
            Device.Tap("[button] Text color");
            Swatch("#FF0000");
            Device.Tap("[button] Background");
            Swatch("#FFFF00");
            Device.Tap("[button] Alignment");
            Device.Tap("[button] Center");
            Back();
            Device.Tap("[button] Font style");
            Device.Tap("[button] Bold");
            Device.Tap("[button] Italic");
            Back();
            Device.Tap("[button] Rotation");
            Device.Type("[slider]", "90");
            Device.Tap("[button] Link");
            // An address that is no web address is refused; a bare host name is completed.
            Device.Type("(https://)", "not a link");
            // The dialog's confirm button comes after the toolbar button with the same text, so
            // the last one is tapped.
            TapLast("[button] Link");
            Assert.Contains("The link is not valid.", Device.Screen);
            Assert.False(Rows<LabelModel>(x => x.DocumentId == page.DocumentModel.DocumentId).Single().IsWebLink);
            Device.Type("(https://)", "example.org");
            TapLast("[button] Link");

            var row = Rows<LabelModel>(x => x.DocumentId == page.DocumentModel.DocumentId).Single();
            Assert.Equal(("Styled", 30d, "#FF0000", "#FFFF00", "Center"), (row.Text, row.FontSize, row.TextColorHex, row.BackgroundColorHex, row.HorizontalTextAlignment));
            Assert.Equal((true, true, true, 90d), (row.IsBold, row.IsItalic, row.IsUnderLine, row.Rotation));
            Assert.Equal((true, "https://www.example.org/"), (row.IsWebLink, row.WebLinkText));

            using var pdf = PdfDocument.Open(Share(page));
            var sheet = pdf.GetPage(1);
            Assert.Equal("Styled", string.Concat(sheet.Letters.Select(l => l.Value)));
            // Size 30 on screen prints at 27.9 points.
            Assert.All(sheet.Letters, l => Assert.Equal((27.9, "RGB: (1, 0, 0)"), (Math.Round(l.PointSize, 1), l.Color.ToString())));
            // Turned a quarter: the letters stand one under the other.
            Assert.Single(sheet.Letters.Select(l => Math.Round(l.Location.X)).Distinct());
            var link = Assert.Single(sheet.ExperimentalAccess.GetAnnotations());
            Assert.Equal("https://www.example.org/", Assert.IsType<UriAction>(link.Action).Uri);
        });
    }

    [Fact]
    public void ATextIsDraggedResizedByItsHandleAndPinchZoomsThePage()
    {
        OnNewDocument(page =>
        {
            Add("Text");
            Device.Tap("[tap] Write your text");
            Device.Tap("[button] Background");
            Swatch("#FFFF00");
            // The position and width before the drag and resize.
            var (x, y, width) = Printed(page);

            // A drag 60 right and 80 down. PDF y counts up from the bottom of the page, so Y has
            // to fall.
            Device.Drag("[tap] Write your text", 60, 80);
            Device.Tap("[button] Size");
            // The right one of the two handles.
            Device.Phone.Drag(Number(Device.Screen.Split('\n').Last(l => l.Contains("[drag]"))), 40, 0);
            var moved = Printed(page);
            Assert.True(moved.X > x + 50 && moved.Y < y - 80, $"{(x, y)} -> {(moved.X, moved.Y)}");
            Assert.True(moved.Width > width + 40, $"{width} -> {moved.Width}");

            // Two fingers on an element zoom the page, not the element.
            Device.Pinch("{double tap, drag, pinch}", 2);
            Assert.True(GestureContainer.CurrentScale > 1);
            // The zoom changes neither the text's place nor its size in the PDF.
            Assert.Equal(moved, Printed(page));
        });
    }

    // Where the shared PDF puts the text (its first letter) and how wide its background is.
    static (double X, double Y, double Width) Printed(CreationPage page)
    {
        using var pdf = PdfDocument.Open(Share(page));
        var sheet = pdf.GetPage(1);
        // Single throws if more than one yellow fill is found: only the text's background may be
        // yellow.
        var background = sheet.Paths.Single(p => p.IsFilled && p.FillColor?.ToString() == "RGB: (1, 1, 0)").GetBoundingRectangle()!.Value;
        return (Math.Round(sheet.Letters[0].Location.X), Math.Round(sheet.Letters[0].Location.Y), Math.Round(background.Width));
    }

    [Fact]
    public void ShapesAreExpandedClonedRaisedLockedAndDeleted()
    {
        OnNewDocument(page =>
        {
            var id = page.DocumentModel.DocumentId;
            Add("Shapes");
            Add("Text");
            // Taken before the clone, while the page holds a single shape.
            var shape = page.CurrentPage.GetViews().OfType<CustomBorderView>().Single();
            Select(shape);
            Device.Tap("[button] Color");
            Swatch("#0000FF");
            Device.Tap("[button] Expanding");
            Device.Tap("[button] Maximum");
            Back();
            Device.Tap("[button] Clone");
            Device.Tap("[button] On top");
            Device.Tap("[button] Lock");
            // Ordered by id: rows[0] is the original and rows[1] the clone.
            var rows = Rows<BorderModel>(x => x.DocumentId == id).OrderBy(x => x.Id).ToList();
            Assert.Equal(2, rows.Count);
            // Maximum fills the A4 page, 595 × 842, and the clone keeps the colour and size.
            Assert.All(rows, r => Assert.Equal(("#0000FF", 595d, 842d), (r.BackgroundHexColor, r.WidthRequest, r.HeightRequest)));
            // The clone is placed 15 right and 15 down of the original.
            Assert.Equal((15d, 15d), (rows[1].TranslationX, rows[1].TranslationY));
            // On top: drawn after the text, and locked.
            Assert.True(rows[0].OrderNumber > Rows<LabelModel>(x => x.DocumentId == id).Single().OrderNumber);
            Assert.True(rows[0].IsLocked);
            // The shape on top is the last view, so it is drawn after the text.
            Assert.Same(shape, page.CurrentPage.GetViews().Last());

            // Deleting asks first: refused, the shape stays; accepted, its row goes.
            Device.Answers.Enqueue("2");
            // The delete button is found by its glyph text and clicked without a finger on screen.
            Delete(page);
            Assert.Equal(2, Rows<BorderModel>(x => x.DocumentId == id).Count);
            Device.Answers.Enqueue("1");
            Delete(page);
            // The selected original goes, and the clone is the row left.
            Assert.Equal(rows[1].Id, Rows<BorderModel>(x => x.DocumentId == id).Single().Id);

            using var pdf = PdfDocument.Open(Share(page));
            // Only the clone's blue fill is left, and it still covers the whole page.
            var fill = pdf.GetPage(1).Paths.Where(p => p.IsFilled && p.FillColor?.ToString() == "RGB: (0, 0, 1)").Select(p => p.GetBoundingRectangle()!.Value).Single();
            Assert.Equal((595, 842), ((int)fill.Width, (int)fill.Height));
        });
    }

    [Fact]
    public void PagesAreAddedClonedColouredAndRemoved()
    {
        OnNewDocument(page =>
        {
            var id = page.DocumentModel.DocumentId;
            Add("Text");
            Device.Tap("[button] Pages");
            // The only page is never removed.
            var asked = Device.Asked.Count;
            Device.Tap("[button] Remove page");
            Assert.Equal(asked, Device.Asked.Count);
            Device.Tap("[button] Page color");
            Swatch("#00FF00");
            Device.Tap("[button] Clone page");
            if (Device.Screen.Contains("[button] Watch video"))
                Device.Tap("[button] Watch video");
            // Moving to another page brings the element menu back.
            Device.Tap("[button] Pages");
            Device.Tap("[button] Add page");
            // Two pages from the clone plus the added one. The index counts from 0, so the new
            // last page is current.
            Assert.Equal(3, page.PageService.pages.Count);
            Assert.Equal(2, page.PageService.CurrentIndex);
            // "1" confirms removing the added page. The two green pages with their text remain.
            Device.Answers.Enqueue("1");
            Device.Tap("[button] Pages");
            Device.Tap("[button] Remove page");

            Assert.Equal(2, page.PageService.pages.Count);
            var pages = Rows<PageModel>(x => x.DocumentId == id).OrderBy(x => x.PageNumber).ToList();
            Assert.Equal(new[] { "#00FF00", "#00FF00" }, pages.Select(p => p.BackGroundHexColor));
            // The clone copied the text, so there is one label row per page.
            Assert.Equal(2, Rows<LabelModel>(x => x.DocumentId == id).Count);

            using var pdf = PdfDocument.Open(Share(page));
            Assert.Equal(2, pdf.NumberOfPages);
            Assert.All(pdf.GetPages(), p =>
            {
                Assert.Equal("Write your text", p.Text);
                Assert.Contains(p.Paths, path => path.IsFilled && path.FillColor?.ToString() == "RGB: (0, 1, 0)");
            });
        });
    }

    [Fact]
    public void TheProjectIsRenamedSavedReopenedAndDownloaded()
    {
        OnNewDocument(page =>
        {
            Add("Text");
            // Tapping the name opens its rename box.
            Device.Tap(page.DocumentModel.DocumentName);
            Device.Type("[entry]", "Quarterly report");
            Device.Tap("[button] ✓");
            // ".pdf" is added to the typed name.
            Assert.Equal("Quarterly report.pdf", Rows<DocumentModel>(x => x.DocumentId == page.DocumentModel.DocumentId).Single().DocumentName);

            // The download is named after the renamed project.
            var download = Path.Combine(Device.Storage, "Download", "Quarterly report.pdf");
            Upper(page, 3);
            // Until can return without the file existing, so the assertion follows.
            Device.Until(() => File.Exists(download));
            Assert.True(File.Exists(download));
            Upper(page, 1);
            Device.Until(() => Device.Page is PdfViewPage);
            Assert.IsType<PdfViewPage>(Device.Page);
            Device.Phone.Back();
            Assert.Same(page, Device.Page);

            // Back saves the project; the home page lists it and opens it again with its element.
            Device.Phone.Back();
            Assert.IsType<HomePage>(Device.Page);
            Device.Tap("Quarterly report.pdf");
            var reopened = Assert.IsType<CreationPage>(Device.Page);
            Assert.NotSame(page, reopened);
            Assert.Equal("Write your text", reopened.CurrentPage.GetViews().OfType<CustomLabelView>().Single().Label.Text);
            using var pdf = PdfDocument.Open(Share(reopened));
            Assert.Equal("Write your text", pdf.GetPage(1).Text);
        });
    }

    [Fact]
    public void ALoweredTableIsSavedReopenedAndPrinted()
    {
        OnNewDocument(page =>
        {
            Add("Table");
            Device.Type("[entry] \"\"", "Kept");
            TapLast("[tap] (around)");
            Device.Tap("[button] Rows and columns");
            // The editor ignores typing for half a second after it fills its boxes.
            Device.Phone.Pump(600);
            // The box showing the row count, 3, is set to 1.
            Device.Type("[entry] \"3\"", "1");
            Assert.Equal(1, Rows<TableModel>(x => x.DocumentId == page.DocumentModel.DocumentId).Single().Rows);

            // Back saves the project; reopened from home, the cut cells stay out of the printed table.
            Device.Phone.Back();
            // The project's name on the home page reopens it.
            Device.Tap(page.DocumentModel.DocumentName);
            using var pdf = PdfDocument.Open(Share(Assert.IsType<CreationPage>(Device.Page)));
            // Only the kept first cell is printed.
            Assert.Equal("Kept", pdf.GetPage(1).Text);
        });
    }

    [Fact]
    public void AClonedTableKeepsItsOwnSizes()
    {
        OnNewDocument(page =>
        {
            Add("Table");
            TapLast("[tap] (around)");
            Device.Tap("[button] Clone");
            // A cell of the first table made wider: the clone's column stays as it was.
            Device.Tap("[entry] \"\"");
            Device.Tap("[button] Cell size");
            Device.Phone.Pump(600);
            // The first table's column goes from 120 to 200. The clone, listed second, keeps 120.
            Device.Type("[entry] \"120\"", "200");
            Assert.Equal([200d, 120d], page.CurrentPage.GetViews().OfType<CustomTableView>().Select(t => t.Table.ColumnDefinitions[0].Width.Value));
        });
    }

    [Fact]
    public void CellAndQrCodeEditsAreSavedAndPrinted()
    {
        OnNewDocument(page =>
        {
            Add("Table");
            Device.Type("[entry] \"\"", "Total");
            // The finger on the cell focuses its entry, which brings the cell's buttons.
            Device.Tap("[entry] \"Total\"");
            // The cell is found by its entry's text, because its id is needed for the row.
            var cell = page.CurrentPage.GetViews().OfType<CustomTableView>().Single().Table.Children.OfType<CustomCellView>().Single(c => ((Entry)c.Content).Text == "Total");
            Device.Tap("[button] Font size");
            Device.Type("[slider]", "20");
            Device.Tap("[button] Cell color");
            Swatch("#FF0000");
            Back();
            Add("QR code");
            Device.Type("Write the text or link", "QR");
            Device.Tap("Create QR code");
            Select(page.CurrentPage.GetViews().OfType<CustomQrView>().Single());
            Device.Tap("[button] QR color");
            Swatch("#0000FF");

            var row = Rows<CellModel>(x => x.CustomCellId == cell.CustomCellId).Single();
            Assert.Equal(("Total", 20d, "#FF0000"), (row.Text, row.FontSize, row.BackgroundHexColor));
            Assert.Equal("#0000FF", Rows<QrModel>(x => x.DocumentId == page.DocumentModel.DocumentId).Single().ForegroundColor);

            using var pdf = PdfDocument.Open(Share(page));
            var sheet = pdf.GetPage(1);
            // Cell text one point smaller than on screen.
            Assert.All(sheet.Letters, l => Assert.Equal(19, Math.Round(l.PointSize)));
            Assert.Equal("Total", sheet.Text);
            Assert.Contains(sheet.Paths, p => p.IsFilled && p.FillColor?.ToString() == "RGB: (1, 0, 0)");
            // The QR code is printed as many blue squares.
            Assert.True(sheet.Paths.Count(p => p.IsFilled && p.FillColor?.ToString() == "RGB: (0, 0, 1)") > 50);
        });
    }

    // A new document through the home page; the project is deleted after the steps, as free users may keep only five.
    static void OnNewDocument(Action<CreationPage> steps)
    {
        var page = NewDocument();
        try
        {
            steps(page);
        }
        finally
        {
            // The document is deleted only after the page is left. Until waits for the delete to
            // finish, so the next test doesn't count it.
            Device.Home();
            var deleted = page.DocumentModel.Delete();
            Device.Until(() => deleted.IsCompleted);
        }
    }

    static CreationPage NewDocument()
    {
        Device.Home();
        Device.Tap("Create PDF");
        Device.WaitFor("Standard (A4)");
        TapArea("Standard (A4)");
        if (Device.Screen.Contains("Watch video"))
            Device.Tap("Watch video");
        var page = Assert.IsType<CreationPage>(Device.Page);
        // The rename hint can show up to three times.
        for (var i = 0; i < 3 && Device.Screen.Contains("Tap to rename the document"); i++)
            Device.Tap("Tap to rename the document");
        return page;
    }

    // An element from the page's menu; every fifth one is unlocked by a rewarded video.
    static void Add(string button)
    {
        Device.Tap($"[button] {button}");
        if (Device.Screen.Contains("[button] Watch video"))
            Device.Tap("[button] Watch video");
        if (Device.Screen.Contains("For non-Latin texts"))
            Device.Tap("[button] OK");
    }

    // A tap on the element selects it.
    static void Select(IPdfView view)
    {
        // Borders and QR codes have their own button sets. Any other view gets the label's.
        CreationPage.Instance.SetView(view, view switch { CustomBorderView => ButtonsType.BorderButtons, CustomQrView => ButtonsType.QrButtons, _ => ButtonsType.LabelButtons });
        Device.Phone.Pump();
    }

    static void Delete(CreationPage page)
    {
        ((IButton)page.GetVisualTreeDescendants().OfType<Button>().Single(b => b.Text == "\uf1f8")).Clicked();
        Device.Phone.Pump();
    }

    static void Back() => Device.Tap("[button] Back");

    // A tappable area shows as its own line just before the text it holds.
    static void TapArea(string text) => Device.Phone.Tap(Number(Device.Screen.Split('\n').FirstOrDefault(l => l.Contains(text))) - 1);

    static void TapLast(string text) => Device.Phone.Tap(Number(Device.Screen.Split('\n').LastOrDefault(l => l.Contains(text))));

    /// <summary>
    /// A missing line fails with the whole screen in the message.
    /// </summary>
    static int Number(string? line) => int.Parse(Regex.Match(line ?? throw new Xunit.Sdk.XunitException(Device.Screen), @"^\s*(\d+)").Groups[1].Value);

    // The user's finger on the page's drawing pad: one stroke of 40 points.
    static void Draw() => Device.Draw(Enumerable.Range(0, 40).Select(i => new Point(10 + i * 4, 10 + i % 2 * 30)));

    // A colour chosen in the open palette.
    static void Swatch(string hex)
    {
        // Only the visible palette is the open one.
        var palette = Device.Page.GetVisualTreeDescendants().OfType<ColorPickerView>().Single(v => v.IsVisible);
        palette.FindByName<CollectionView>("colorsCollection").SelectedItem = hex;
        Device.Phone.Pump();
    }

    // The app's database answers on its main thread.
    static List<T> Rows<T>(Expression<Func<T, bool>> where) where T : new()
    {
        // The query completes only while the main thread is pumped.
        var rows = SqliteService.GetListAsync(where);
        Device.Until(() => rows.IsCompleted);
        return rows.Result;
    }

    static byte[] Png(int width, int height)
    {
        // A solid blue 40 × 20 image for the image picker.
        using var bitmap = new SkiaSharp.SKBitmap(width, height);
        bitmap.Erase(SkiaSharp.SKColors.Blue);
        return bitmap.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100).ToArray();
    }
}
