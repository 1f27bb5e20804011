/*
 * Stored form of a QR code placed on a page, copied from a CustomQrView: the encoded value, its
 * two colours as hex, size, rotation and placement.
 */
using PdfCreator.Pages.CustomViews;
using SQLite;

namespace PdfCreator.Models.ModelViews;
public class QrModel : BaseModelView
{
    [PrimaryKey, Unique]
    public int Id { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public double Rotation { get; set; }
    public double HeightRequest { get; set; }
    public double WidthRequest { get; set; }
    public double TranslationX { get; set; }
    public double TranslationY { get; set; }
    public string QrValue { get; set; }
    public string ForegroundColor { get; set; }
    public string BackgroundColor { get; set; }
    public QrModel() : base() { }
    public QrModel(CustomQrView qrView) : base(qrView.OrderNumber)
    {
        Id = qrView.ModelId;
        DocumentId = qrView.DocumentId;
        PageNumber = qrView.PageNumber;
        IsLocked = qrView.IsLocked;
        Rotation = qrView.Rotation;
        // The size is taken from the view's ViewHeight and ViewWidth.
        HeightRequest = qrView.ViewHeight;
        WidthRequest = qrView.ViewWidth;
        TranslationX = qrView.TranslationX;
        TranslationY = qrView.TranslationY;
        // The QR colours come from ForegroundColorQR and BackgroundColorQR, not from the view's
        // own background.
        ForegroundColor = qrView.ForegroundColorQR.ToHex();
        BackgroundColor = qrView.BackgroundColorQR.ToHex();
        QrValue = qrView.QrValue;
    }
}
