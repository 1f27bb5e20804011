/*
 * Deserialization target for a Pixabay image search: a list of hits, each with its page link,
 * tags, preview link, web-format and full-size image links, and their pixel sizes.
 */
namespace PdfCreator.Models.Https.Response;

public class PixabayResponse
{
    public List<PixabayImage> Hits { get; set; }
}

public class PixabayImage
{
    public int Id { get; set; }
    public string PageURL { get; set; }
    public string Type { get; set; }
    public string Tags { get; set; }
    public string PreviewURL { get; set; }
    public int PreviewWidth { get; set; }
    public int PreviewHeight { get; set; }
    public string WebformatURL { get; set; }
    public int WebformatWidth { get; set; }
    public int WebformatHeight { get; set; }
    public string LargeImageURL { get; set; }
    public string FullHDURL { get; set; }
    public string ImageURL { get; set; }
    public int ImageWidth { get; set; }
    public int ImageHeight { get; set; }
    public int ImageSize { get; set; }
    public string UserImageURL { get; set; }
    
    // Helper method to get the best quality URL for download
    public string GetBestDownloadUrl()
    {
        // Returns ImageURL if it is not null, otherwise LargeImageURL, otherwise WebformatURL. If
        // all three are null it returns null.
        return ImageURL ?? LargeImageURL ?? WebformatURL;
    }
}
