/*
 * Pops a scroll view in: it jumps to 0.7 scale, grows to 1.15 over 200 ms, then settles at 1 over
 * 150 ms.
 */
namespace PdfCreator.Helpers.Extensions
{
    public static class ScrollViewExtensions
    {

        public static async void StartAnimation(this ScrollView scrollView)
        {
            scrollView.Scale = 0.7;
            await scrollView.ScaleTo(1.15, 200, Easing.Linear);
            await scrollView.ScaleTo(1, 150, Easing.Linear);
        }

    }
}
