// Stand-in for Syncfusion.OfficeChart: the chart image options the Word dialog and the Syncfusion/src files set; no chart is drawn here.
namespace Syncfusion.OfficeChart
{
    public enum ExportImageFormat
    {
        Jpeg,
        Png,
    }

    public enum ScalingMode
    {
        Normal,
        Best,
    }

    public interface IOfficeChart
    {
    }

    public class ChartRenderingOptions
    {
        public ExportImageFormat ImageFormat { get; set; }
        public ScalingMode ScalingMode { get; set; }
    }
}
