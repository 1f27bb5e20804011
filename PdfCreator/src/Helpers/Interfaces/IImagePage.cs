/*
 * Image-editing pages driven with Syncfusion image editor crop, flip and effect types.
 */
using Syncfusion.Maui.ImageEditor;

namespace PdfCreator.Helpers.Interfaces;

public interface IImagePage
{
    void Rotate();
    void Crop(ImageCropType cropType);
    void Flip(ImageFlipDirection direction);
    void Effect(ImageEffect effect, double value);
    void CancelEdit();
}
