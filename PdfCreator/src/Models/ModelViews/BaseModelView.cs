/*
 * Holds the order number and lock flag shared by the page element models.
 */
using PdfCreator.Services;

namespace PdfCreator.Models.ModelViews;

public class BaseModelView
{
    public BaseModelView(int number = 0)
    {
        OrderNumber = number;
    }

    public int OrderNumber { get; set; }
    public bool IsLocked { get; set; }
}
