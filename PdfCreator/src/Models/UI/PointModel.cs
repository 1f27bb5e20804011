/*
 * One stored point of a stroke, tied to a LineModel by LineId, with an order number.
 */
using SQLite;

namespace PdfCreator.Models.UI;
public class PointModel
{
	[PrimaryKey, Unique, AutoIncrement]
	public int Id { get; set; }
    public string LineId { get; set; }
    public int OrderNumber { get; set; }
    public bool IsEmpty { get; set; }
    public double X { get; set; }
    public double Y { get; set; }
}
