/*
 * Small view effects: a coordinate snapshot, scale pulses and a press highlight. Only ClickEffect
 * returns an awaitable task.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Graphics;
using PdfCreator.Models.UI;
using System.Threading.Tasks;

namespace PdfCreator.Helpers.Extensions
{
    public static class ViewExtensions
    {
        public static ViewCoordinates GetCoordinates(this View view)
        {
            return new(view);
        }
        /// <summary>
        /// Two pulses to 1.55 scale, each 250 ms out and 250 ms back, about one second in all.
        /// </summary>
        public static async void AnimationArrowSlow(this View view)
        {
            await view.ScaleTo(1.55, 250);
            await view.ScaleTo(1, 250);
            await view.ScaleTo(1.55, 250);
            await view.ScaleTo(1, 250);
        }
        public static async Task ClickEffect(this View view)
        {
            Microsoft.Maui.Graphics.Color oldBackgroundColor = view.BackgroundColor;
            // The dark theme flashes an opaque gray and the light theme a translucent one. The old
            // color returns after 100 ms, and the task completes 5 ms later.
            string colorStr = AppInfo.RequestedTheme == AppTheme.Dark ? "#FF606060" : "#30606060";
            view.BackgroundColor = Color.FromArgb(colorStr);
            await Task.Delay(100);
            view.BackgroundColor = oldBackgroundColor;
            await Task.Delay(5);
        }
        public static async void AnimateView(this View view, double value = 1.15)
        {
            await view.ScaleTo(value, 150, Easing.Linear);
            await view.ScaleTo(1, 110, Easing.Linear);
        }
    }
}
