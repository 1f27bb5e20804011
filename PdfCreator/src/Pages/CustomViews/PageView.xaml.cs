/*
 * Represents one white PDF page on screen, which holds its element views in an inner grid and
 * mirrors its own record in SQLite. One constructor builds a new page, scales it to the available
 * area and inserts its record. Another copies size, colour and scale from an existing page without
 * copying its elements. The third rebuilds a page from a stored PageModel and recreates its
 * element views from the document's lists.
 */
#region

using PdfCreator.Helpers;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models.ModelViews;
using PdfCreator.Services;

#endregion

namespace PdfCreator.Pages.CustomViews;

public partial class PageView : Border
{
    /// <summary>
    /// For a new page, this comes from AppSettings.GetUniqueId; for a loaded page, it is the stored
    /// model's Id. Delete uses it as the record key.
    /// </summary>
    public int ModelId { get; set; }
    public string DocumentId { get; set; }
    /// <summary>
    /// Set by LoadViews to one past the highest OrderNumber on the page, or 0 when the page is
    /// empty.
    /// </summary>
    public int TotalViews { get; set; }

    public int PageNumber { get; set; }
    public Grid ContentGrid => mainGrid;

    public PageView(string docId, int pageNumber, double gridWidth, double gridHeight)
    {
        InitializeComponent();
        ModelId = AppSettings.GetUniqueId();
        DocumentId = docId;
        PageNumber = pageNumber;

        HeightRequest = PdfHelper.PageHeight;
        WidthRequest = PdfHelper.PageWidth;

        BackgroundColor = Colors.White;

        GetScaleRatio(gridWidth, gridHeight);

        // Create is async void, so the constructor returns before the insert finishes.
        Create();
    }

    public PageView(PageView page, int pageNumber)
    {
        InitializeComponent();
        ModelId = AppSettings.GetUniqueId();
        DocumentId = page.DocumentId;
        PageNumber = pageNumber;


        HeightRequest = page.HeightRequest;
        WidthRequest = page.WidthRequest;

        BackgroundColor = page.BackgroundColor;

        Scale = page.Scale;

        // Only the Scale property is copied here, and the insert that Create performs is not run
        // for the copy.
        TranslationX = 1200;
    }

    public PageView(PageModel pageModel, DocumentModel doc)
    {
        InitializeComponent();
        ModelId = pageModel.Id;
        DocumentId = pageModel.DocumentId;
        PageNumber = pageModel.PageNumber;
        
        Scale = pageModel.Scale;
        
        HeightRequest = pageModel.HeightRequest;
        WidthRequest = pageModel.WidthRequest;

        BackgroundColor = Color.FromRgba(pageModel.BackGroundHexColor);

        TranslationX = 1200;
        LoadViews(doc);
    }

    /// <summary>
    /// The caller cannot await this method, and any exception from the insert is discarded.
    /// </summary>
    public async void Create()
    {
        try
        {
            await SqliteService.InsertAsync(new PageModel(this));
        }
        catch
        {
            // ignored
        }
    }

    public async void Update()
    {
        try
        {
            await SqliteService.UpdateAsync(new PageModel(this));
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// The page record is deleted first, then each element in turn. An exception stops the loop and
    /// is swallowed.
    /// </summary>
    public async Task Delete()
    {
        try
        {
            await SqliteService.DeleteAsync<PageModel>(ModelId);
            // The loop works on a list copy, so changes to Children during the awaits do not
            // affect it.
            var list = mainGrid.Children.OfType<IPdfView>().ToList();
            foreach (var item in list) await item.Delete();
        }
        catch
        {
            // ignored
        }
    }

    public void LoadViews(DocumentModel document)
    {
        var list = document.LabelList.Where(x => x.PageNumber == PageNumber).Cast<BaseModelView>()
            .Concat(document.BorderList.Where(x => x.PageNumber == PageNumber))
            .Concat(document.ImagesList.Where(x => x.PageNumber == PageNumber))
            .Concat(document.TablesList.Where(x => x.PageNumber == PageNumber))
            .Concat(document.SignatureList.Where(x => x.PageNumber == PageNumber))
            .Concat(document.IconsList.Where(x => x.PageNumber == PageNumber))
            .Concat(document.DrawList.Where(x => x.PageNumber == PageNumber))
            .Concat(document.QrList.Where(x => x.PageNumber == PageNumber))
            .OrderBy(x => x.OrderNumber).ToList();

        // For example, OrderNumbers 0, 3 and 5 give TotalViews 6. Gaps are not filled.
        TotalViews = list.Any() ? list.Max(x => x.OrderNumber) + 1 : 0;

        foreach (var model in list)
            mainGrid.Children.Add(model switch
            {
                LabelModel labelModel => new CustomLabelView(labelModel, this),
                BorderModel borderModel => new CustomBorderView(borderModel, this),
                TableModel tableModel => new CustomTableView(tableModel, this),
                IconModel iconModel => new CustomIconView(iconModel, this),
                QrModel qrModel => new CustomQrView(qrModel, this),
                ImageModel imageModel => new CustomImageView(imageModel, this),
                SignatureModel signatureModel => new CustomSignatureView(signatureModel, this),
                DrawModel drawModel => new CustomDrawView(drawModel, this),
                _ => new ContentView()
            });
    }

    public List<IPdfView> GetViews()
    {
        return mainGrid.Children.OfType<IPdfView>().OrderBy(x => x.OrderNumber).ToList();
    }

    public void SetColor(string hex)
    {
        BackgroundColor = Color.FromArgb(hex);
        // The new colour is saved through Update without being awaited.
        Update();
    }

    public void Add(View view)
    {
        mainGrid.Children.Add(view);
    }

    public void Remove(View view)
    {
        mainGrid.Remove(view);
    }

    private void GetScaleRatio(double gridWidth, double gridHeight)
    {
        var scale = 1.0;

        // If either side is smaller than the page, the page shrinks. If both sides are strictly
        // larger, it grows. Otherwise, such as when one side is equal, the scale stays 1.0.
        if (gridHeight < PdfHelper.PageHeight || gridWidth < PdfHelper.PageWidth)
            scale = ReduceScale(gridWidth, gridHeight);
        else if (gridHeight > PdfHelper.PageHeight && gridWidth > PdfHelper.PageWidth)
            scale = IncreaseScale(gridWidth, gridHeight);

        Scale = scale;
    }

    private static double IncreaseScale(double gridWidth, double gridHeight)
    {
        var ratioH = PdfHelper.PageHeight / gridHeight;
        var ratioW = PdfHelper.PageWidth / gridWidth;

        // This picks the larger ratio, so cropPercent is the smaller grid-to-page factor. For a
        // grid twice the page in both sides, that is 2, and 2 minus 25% gives 1.5.
        var ration = ratioH < ratioW ? ratioW : ratioH;
        var cropPercent = 1 / ration;

        var minus = cropPercent * 25 / 100;
        return cropPercent - minus;
    }

    private static double ReduceScale(double gridWidth, double gridHeight)
    {
        var ratioH = gridHeight / PdfHelper.PageHeight;
        var ratioW = gridWidth / PdfHelper.PageWidth;

        // This picks the smaller ratio so both sides fit, then takes away 10%. For a grid half the
        // page's height and its full width, 0.5 becomes 0.45.
        var ration = ratioH > ratioW ? ratioW : ratioH;

        var extraHeight = ration * 10 / 100;

        return ration - extraHeight;
    }
}
