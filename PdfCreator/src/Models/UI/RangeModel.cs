/*
 * A pair of integers, From and To, with an empty constructor for default values.
 */
namespace PdfCreator.Models.UI
{
    public class RangeModel
    {
        public int From { get; set; }
        public int To { get; set; }
        public RangeModel() { }
        public RangeModel(int from, int to)
        {
            From = from;
            To = to;
        }
    }
}
