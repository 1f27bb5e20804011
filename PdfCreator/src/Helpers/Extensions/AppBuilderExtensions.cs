/*
 * Registers PdfService as the one shared IPdfService in the app's services and returns the same
 * builder so setup calls can chain.
 */
using HtmlToPdf.Maui;
using Microsoft.Extensions.DependencyInjection;
using PdfCreator.Helpers.Interfaces;

namespace PdfCreator.Helpers.Extensions
{
    public static class AppBuilderExtensions
    {
        public static MauiAppBuilder UseHtmlToPdf(this MauiAppBuilder builder)
        {
            builder.Services.AddSingleton<IPdfService, PdfService>();

            return builder;
        }
    }
}
