/*
 * Awaits a task under a static busy flag and turns any exception into a short toast message.
 */
using CommunityToolkit.Maui.Core;
using PdfCreator.Pages.Base;
using System;
using System.Threading.Tasks;

namespace PdfCreator.Helpers.Extensions
{
    public static class TaskAppExtensions
    {
        private static bool isLoading = false;
        
        public static async Task RunSafelyWithLoading(this Task action) 
        {
            // The flag is app-wide: while one call is pending, any other call returns at once
            // without awaiting its task.
            if (isLoading) return;
            isLoading = true;
            try
            {
                await action;
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message, ToastDuration.Short);
            }
            finally
            {
                isLoading = false;
            }
        }
    }
}
