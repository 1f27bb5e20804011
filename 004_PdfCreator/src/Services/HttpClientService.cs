using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Maui.Networking;
using Newtonsoft.Json;
using PdfCreator.Pages.Base;

namespace PdfCreator.Services;

public static class HttpClientService
{
    private static readonly HttpClient httpClient = new()
    {
        Timeout = TimeSpan.FromSeconds(40)
    };



    public static async Task<ResultType> Get<ResultType>(string endpoint)
    {
        try
        {
            var response = await httpClient.GetAsync(endpoint);
            if (!response.IsSuccessStatusCode)
            {
                await Task.Delay(100);
                response = await httpClient.GetAsync(endpoint); // Retry once
            }

            var responseAsString = await response.Content.ReadAsStringAsync();
            var result = JsonConvert.DeserializeObject<ResultType>(responseAsString);

            return result;
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
            return default;
        }
    }

    public static async Task<byte[]> GetByteArray(string endpoint)
    {
        try
        {
            var response = await httpClient.GetByteArrayAsync(endpoint);

            return response;
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
            return null;
        }
    }

    public static async Task<string> GetString(string endpoint)
    {
        try
        {
            var response = await httpClient.GetStringAsync(endpoint);

            return response;
        }
        catch
        {
            return null;
        }
    }
}
