/*
 * Clears stored signatures. It first deletes each row's signature file that exists on disk, then
 * removes every SignModel row. Reading the rows first keeps the file paths available.
 */
using PdfCreator.Services;

namespace PdfCreator.Models.ModelViews;

public class SignModel
{
    public string id { get; set; }
    public string signature { get; set; }

    public static async Task Delete()
    {
        var signs = await SqliteService.GetListAsync<SignModel>();
        foreach (var sign in signs)
        {
            if(File.Exists(sign.signature))
                File.Delete(sign.signature);
           
        }

        await SqliteService.DeleteAllAsync<SignModel>();
    }
}
