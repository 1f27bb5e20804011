/*
 * Stored stroke line with its width, colour and granularity. Its points live in PointModel rows
 * that share its LineId.
 */
using Microsoft.Maui.Graphics;
using PdfCreator.Services;
using SQLite;
using System.Collections.ObjectModel;

namespace PdfCreator.Models.UI;
public class LineModel
{
	[PrimaryKey, Unique, AutoIncrement]
	public int Id { get; set; }
	public string LineId { get; set; }
	public int Granularity { get; set; }
	public float LineWidth { get; set; }
	public string LineColorHEX { get; set; }
	public List<PointModel> Points = new();

	/// <summary>
	/// Reloads Points from SQLite by LineId on each call, replacing the field, then copies them
	/// into PointF values in the order the query returns them.
	/// </summary>
	public async Task<ObservableCollection<PointF>> GetPoints()
	{
		Points = await SqliteService.GetListAsync<PointModel>(x => x.LineId == this.LineId);
		var array = new ObservableCollection<PointF>();
		foreach (PointModel item in Points)
		{
			array.Add(new PointF
			{
				X = (float)item.X,
				Y = (float)item.Y
			});
		}
		return array;
	}

	/// <summary>
	/// Empties both the line and point tables entirely, not just one line's rows.
	/// </summary>
	public static async Task DeleteLines()
	{
		await SqliteService.DeleteAllAsync<LineModel>();
		await SqliteService.DeleteAllAsync<PointModel>();
	}
}
