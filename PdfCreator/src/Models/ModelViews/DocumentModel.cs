/*
 * Stored document header plus in-memory lists of every element on its pages, linked by DocumentId.
 * Fill loads those lists from SQLite, and Delete calls Fill first so it knows which element rows
 * and files to remove. Create, Update and Delete catch and drop every exception, so a failure ends
 * the remaining steps without the caller being told.
 */
using PdfCreator.Services;
using System.Collections.Generic;
using SQLite;

namespace PdfCreator.Models.ModelViews;
public class DocumentModel
{
    [PrimaryKey, Unique]
    public string DocumentId { get; set; }
    public string DocumentName { get; set; }
    public string DocumentPath { get; set; }
    public DateTime LastModified { get; set; }
    public double DocumentHeight { get; set; }
    public double DocumentWidth { get; set; }
    public bool IsLandscape { get; set; }
    public bool HasSetDimensions { get; set; }
    public int TotalPages { get; set; }

    /// <summary>
    /// Marked Ignore so the formatted text is computed on read and not written as a column; it
    /// gives a two-digit day, month and year with 24-hour time.
    /// </summary>
    [Ignore]
    public string DateToString => LastModified.ToString("dd/MM/yy HH:mm");
    public bool IsSelected;


    /// <summary>
    /// The element lists are plain fields that Fill sets; they start empty so code can iterate them
    /// before Fill runs.
    /// </summary>
    public List<PageModel> PageList = [];
    public List<LabelModel> LabelList = [];
    public List<BorderModel> BorderList = [];
    public List<ImageModel> ImagesList = [];
    public List<TableModel> TablesList = [];
    public List<IconModel> IconsList = [];
    public List<SignatureModel> SignatureList = [];
    public List<DrawModel> DrawList = [];
    public List<QrModel> QrList = [];

    public DocumentModel() { }
    /// <summary>
    /// Returns void, so callers cannot await the insert or learn whether it finished.
    /// </summary>
    public async void Create()
    {
        try
        {
            await SqliteService.InsertAsync<DocumentModel>(this);
        }
        catch { }
    }

    public async Task Update()
    {
        try
        {
            // LastModified is set before the write so the stored row carries the time of this
            // update.
            LastModified = DateTime.Now;
            await SqliteService.UpdateAsync<DocumentModel>(this);
        }
        catch { }
    }

    public async Task Delete()
    {
        try
        {
            // Fill runs first because the child lists are empty or stale until loaded, and every
            // delete below relies on them.
            await Fill();
            // The row is fetched again by DocumentId, and that fetched copy is what gets deleted.
            await SqliteService.DeleteAsync<DocumentModel>(await SqliteService.GetFirstOrDefaultAsync<DocumentModel>(x => x.DocumentId == DocumentId));

            if (!string.IsNullOrEmpty(DocumentPath) && File.Exists(DocumentPath))
            {
                File.Delete(DocumentPath);
            }

            await SqliteService.DeleteAsync<PageModel>(PageList);
            await SqliteService.DeleteAsync<LabelModel>(LabelList);
            await SqliteService.DeleteAsync<BorderModel>(BorderList);
            await SqliteService.DeleteAsync<ImageModel>(ImagesList);
            await SqliteService.DeleteAsync<SignatureModel>(SignatureList);
            await SqliteService.DeleteAsync<IconModel>(IconsList);
            await SqliteService.DeleteAsync<DrawModel>(DrawList);
            await SqliteService.DeleteAsync<TableModel>(TablesList);
            await SqliteService.DeleteAsync<QrModel>(QrList);

            // Delete files with FileName of ImagesList
            foreach (var image in ImagesList)
            {
                // FilePath is used while that file exists; otherwise the file is looked up by
                // FileName in the app data folder.
                var path1 = File.Exists(image.FilePath) ? image.FilePath : Path.Combine(FileSystem.AppDataDirectory, image.FileName);
                if (File.Exists(path1))
                {
                    File.Delete(path1);
                }
            }

            foreach (var draw in DrawList)
            {
                // DrawBase64 is treated here as a path to a file on disk.
                if (File.Exists(draw.DrawBase64))
                {
                    File.Delete(draw.DrawBase64);
                }
            }
        }
        catch { }
    }

    public async Task Fill()
    {
        PageList = await SqliteService.GetListAsync<PageModel>(x => x.DocumentId == DocumentId);
        LabelList = await SqliteService.GetListAsync<LabelModel>(x => x.DocumentId == DocumentId);
        BorderList = await SqliteService.GetListAsync<BorderModel>(x => x.DocumentId == DocumentId);
        ImagesList = await SqliteService.GetListAsync<ImageModel>(x => x.DocumentId == DocumentId);
        SignatureList = await SqliteService.GetListAsync<SignatureModel>(x => x.DocumentId == DocumentId);
        IconsList = await SqliteService.GetListAsync<IconModel>(x => x.DocumentId == DocumentId);
        DrawList = await SqliteService.GetListAsync<DrawModel>(x => x.DocumentId == DocumentId);
        TablesList = await SqliteService.GetListAsync<TableModel>(x => x.DocumentId == DocumentId);
        QrList = await SqliteService.GetListAsync<QrModel>(x => x.DocumentId == DocumentId);
        // Tables also load their cells, so a filled document holds the cell rows of each of its
        // tables.
        foreach (var item in TablesList)
        {
            await item.GetCells();
        }
    }
}
