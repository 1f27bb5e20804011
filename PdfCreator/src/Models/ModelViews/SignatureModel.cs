/*
 * Persistable snapshot of a signature placed on a document page, stored through SqliteService. One
 * constructor copies position, size, rotation, lock state and image data from a
 * CustomSignatureView. The parameterless one lets rows be read back. UpdatePath rewrites one field
 * on every stored row.
 */
using System.ComponentModel.DataAnnotations;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Services;
using SQLite;

namespace PdfCreator.Models.ModelViews;

public class SignatureModel : BaseModelView
{
    /// <summary>
    /// Id comes from the view's ModelId rather than being generated here.
    /// </summary>
    [PrimaryKey, Unique]
    public int Id { get; set; }
    
    public string DocumentId { get; set; }
    
    public int PageNumber { get; set; }
    public double Rotation { get; set; }
    public double HeightRequest { get; set; }
    public double WidthRequest { get; set; }
    public double StartingHeight { get; set; }
    public double StartingWidth { get; set; }
    public double TranslationX { get; set; }
    public double TranslationY { get; set; }

    public string HorizontalOptions { get; set; }
    public string VerticalOptions { get; set; }
    public string SignatureBase64 { get; set; }
    public double StartingRatio { get; set; }
    
    public SignatureModel() : base(0)
    {
    }

    /// <summary>
    /// The view's OrderNumber goes to BaseModelView. ViewHeight and ViewWidth become HeightRequest
    /// and WidthRequest.
    /// </summary>
    public SignatureModel(CustomSignatureView signature) : base(signature.OrderNumber)
    {
        Id = signature.ModelId;
        DocumentId = signature.DocumentId;
        PageNumber = signature.PageNumber;
        IsLocked = signature.IsLocked;
        SignatureBase64 = signature.SignatureBase64;
        Rotation = signature.Rotation;
        HeightRequest = signature.ViewHeight;
        WidthRequest = signature.ViewWidth;
        StartingHeight = signature.StartingHeight;
        StartingRatio = signature.StartingRatio;
        TranslationX = signature.TranslationX;
        TranslationY = signature.TranslationY;
    }

    /// <summary>
    /// Loads every SignatureModel row, assigns newPath to its SignatureBase64 and saves each row
    /// with its own update call.
    /// </summary>
    public static async Task UpdatePath(string newPath)
    {
        var signatures = await SqliteService.GetListAsync<SignatureModel>();
        
        foreach (var signature in signatures)
        {
            signature.SignatureBase64 = newPath;
            await SqliteService.UpdateAsync(signature);
        }
    }
}
