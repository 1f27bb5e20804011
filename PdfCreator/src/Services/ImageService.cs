/*
 * Searches Pixabay for images matching free text and returns the hits, or an empty list when the
 * request fails.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PdfCreator.Models.Https.Response;

namespace PdfCreator.Services
{
    public class ImageService
    {
        private const string API_KEY = "YOUR_PIXABAY_API_KEY";
        private const string BASE_URL = "https://pixabay.com/api/";

        public async Task<List<PixabayImage>> SearchImagesAsync(string query)
        {
            try
            {
                // The query is escaped, so "red car" is sent as red%20car; a null query throws
                // here and the catch returns an empty list.
                string url =
                    $"{BASE_URL}?key={API_KEY}&per_page=60&q={Uri.EscapeDataString(query)}";

                var response = await HttpClientService.Get<PixabayResponse>(url);

                return response == null ? new List<PixabayImage>() : response.Hits;
            }
            catch
            {
                return new List<PixabayImage>();
            }
        }
    }
}
