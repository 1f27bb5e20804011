/*
 * Static helpers that fetch a URL through one shared HttpClient with a 40-second timeout, each
 * passing the address through Route first. Get deserializes a JSON body into the requested type,
 * GetByteArray returns raw bytes and GetString returns text; on failure Get and GetByteArray show
 * the error and return default or null.
 */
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

    // When PDFCREATOR_WEB_SERVICES names a server (the stand-in stubs/WebServices), requests go there with their path and query.
    public static string Route(string url) => Environment.GetEnvironmentVariable("PDFCREATOR_WEB_SERVICES") is { Length: > 0 } server
        ? server.TrimEnd('/') + new Uri(url).PathAndQuery : url;


    public static async Task<ResultType> Get<ResultType>(string endpoint)
    {
        try
        {
            var response = await httpClient.GetAsync(Route(endpoint));
            // A non-success status gets one more attempt after 100 ms, and the second response's
            // body is deserialized whatever its status.
            if (!response.IsSuccessStatusCode)
            {
                await Task.Delay(100);
                response = await httpClient.GetAsync(Route(endpoint)); // Retry once
            }

            var responseAsString = await response.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<ResultType>(responseAsString);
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
            // GetByteArrayAsync throws on a non-success status, so an error code also ends in a
            // message and null.
            return await httpClient.GetByteArrayAsync(Route(endpoint));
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
            return await httpClient.GetStringAsync(Route(endpoint));
        }
        catch
        {
            // Unlike the other two helpers, this one returns null silently on any error.
            return null;
        }
    }
}
