/*
 * A light-gray guide line for a page: a LineType.X line is placed at LinePosition along X with a
 * thin width, and any other type is placed along Y with a thin height.
 */
using PdfCreator.Models.ModelViews;

namespace PdfCreator.Pages.CustomViews;

public class CustomLine : BoxView
{
    public string LineId;

    public CustomLine(LineData data, double scaleFactor)
    {
        LineId = data.Id;
        TranslationX = (data.Type == LineType.X) ? data.LinePosition : this.TranslationX;
        TranslationY = (data.Type == LineType.Y) ? data.LinePosition : this.TranslationY;
        Color = Colors.LightGray;

        if (data.Type == LineType.X)
        {
            // At scaleFactor 2 the line requests 0.5 units; at 0.5 it requests 2.
            this.WidthRequest = 1 / scaleFactor;
            this.HorizontalOptions = LayoutOptions.Fill;
        }
        else
        {
            this.HeightRequest = 1 / scaleFactor;
            this.VerticalOptions = LayoutOptions.Fill;
        }
    }
}
