/*
 * Maps a FileType value to an icon glyph for bindings: Pdf gets the PDF icon, every other FileType
 * gets the image icon, and any value that is not a FileType gets a fallback string.
 */
using System.Globalization;
using Microsoft.Maui.Controls;
using PdfCreator.Helpers.Enums;

namespace PdfCreator.Helpers.Converters;

internal class FileTypeIconConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if(value is FileType type)
            return type switch
            {
                FileType.Pdf => Icons.FilePdf,
                _ => Icons.FileImage
            };
        
        return "×";
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotImplementedException();
}
