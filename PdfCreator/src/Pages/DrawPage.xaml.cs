/*
 * Lets the user draw on the `draw` view, undo and redo strokes, and change line width, line color
 * and background. It saves the drawing as a PNG and hands the result to whoever awaited `GetDraw`.
 * The size and color editors share one bottom area, so opening one closes the other.
 * `CurrentEditor` always points to the last editor opened. `GetDraw` must be called before the
 * page disappears, because `OnDisappearing` reads `completionSource`.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Views;
using CommunityToolkit.Maui.Views;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using System.Linq;

namespace PdfCreator.Pages;

public partial class DrawPage : BasePage, ISizePage, IColorPage
{
	/// <summary>
	/// Static, so it is shared by every `DrawPage`; it blocks a second save while one is still
	/// running.
	/// </summary>
	public static bool IsSavingDraw = false;

	private readonly PageView currentPage;

	/// <summary>
	/// Holds lines taken off by `RotateLeft`, in order, so `RotateRight` can put the most recent
	/// one back.
	/// </summary>
	private readonly List<IDrawingLine> deletedLines = [];

	private EditorAction CurrentAction = EditorAction.None;
	private IEditorView? CurrentEditor = null;
	private SizesGrid? sizeGrid;
	private ColorPickerView? colorPicker;

	private TaskCompletionSource<CustomDrawView> completionSource;
	/// <summary>
	/// The color written into the PNG and returned as hex. It can differ from the view's own
	/// background when transparency is chosen.
	/// </summary>
	private Color backgroundColor = Colors.Transparent;

	public DrawPage(PageView pageView)
	{
		InitializeComponent();
		currentPage = pageView;
	}

	private async void SaveDraw(object sender, EventArgs e)
	{
		if (IsSavingDraw) return;

		IsSavingDraw = true;

		try
		{
			StartLoading();

			if (!CanContinue())
			{
				IsSavingDraw = false;
				return;
			}

			// Only the lines are rendered, at the view's current size, over `backgroundColor`.
			ImageLineOptions options = ImageLineOptions.JustLines(draw.Lines, new Size(draw.Width, draw.Height), new SolidColorBrush(backgroundColor));

			Stream imageStream = await DrawingViewService.GetImageStream(options);

			using (imageStream)
			{
				FileModel drawFile = FilePathService.CreateUniqueFile(FileDirectory.Files, FileExtension.Png);

				using (var fileStream = File.OpenWrite(drawFile.FilePath))
				{
					await imageStream.CopyToAsync(fileStream);
					// The result is set before the pop so that `OnDisappearing` finds the task
					// completed and does not replace it with null.
					completionSource?.SetResult(new(drawFile, currentPage, backgroundColor.ToHex()));

					await Navigation.PopAsync(false);
				}
			}
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message);
		}
		finally
		{
			StopLoading();
			IsSavingDraw = false;
		}
	}
	private async void OpenSize_Editor(object sender, EventArgs e) => await OpenEditor(EditorAction.Resize);
	private async void OpenLineColor_Editor(object sender, EventArgs e) => await OpenEditor(EditorAction.Draw_LineColor);
	private async void OpenDrawBackgroundColor_Editor(object sender, EventArgs e) => await OpenEditor(EditorAction.Draw_BackgroundColor);
	private void CleanDraw(object sender, EventArgs e) => this.draw.Lines = [];
	private void RotateLeft(object sender, EventArgs e)
	{
		// Undo: moves the newest line onto `deletedLines`.
		if (this.draw.Lines.Count <= 0) return;

		var line = this.draw.Lines.Last();

		if (line is null) return;

		this.deletedLines.Add(line);
		this.draw.Lines.Remove(line);
	}
	private void RotateRight(object sender, EventArgs e)
	{
		if (this.deletedLines.Count <= 0) return;

		var line = this.deletedLines.Last();

		if (line is null) return;

		// Redo: puts the most recently removed line back at the end.
		this.deletedLines.Remove(line);
		this.draw.Lines.Add(line);
	}
	public async Task OpenEditor(EditorAction action)
	{
		// Asking for the same action twice in a row resets `CurrentAction` to `None`.
		if (CurrentAction != action)
		{
			CurrentAction = action;

			if (CurrentEditor is not null)
			{
				await CurrentEditor.Close();
			}

		}
		else CurrentAction = EditorAction.None;

		switch (action)
		{
			case EditorAction.Resize:
				await OpenSizeEditor();
				break;

			case EditorAction.Draw_LineColor:
			case EditorAction.Draw_BackgroundColor:
				await OpenColorPicker(action);
				break;
		}
	}

	public void SetSize(double newValue) => draw.LineWidth = (float)newValue;
	public void SetColor(string color, EditorAction action)
	{
		switch (action)
		{
			case EditorAction.Draw_Transparent:
				// The screen shows white while the saved image keeps a transparent background.
				draw.BackgroundColor = Colors.White;
				backgroundColor = Colors.Transparent;
				break;
			case EditorAction.Draw_BackgroundColor:
				backgroundColor = Color.FromArgb(color);
				this.draw.BackgroundColor = backgroundColor;
				break;

			case EditorAction.Draw_LineColor:
				this.draw.LineColor = Color.FromArgb(color);
				break;
		}
	}
	public async Task OpenSizeEditor()
	{
		// Only one bottom panel is visible at a time.
		colorPicker?.Close();

		// Created once, spanning three columns of `bottomGrid`; later calls reuse the same
		// instance.
		if (sizeGrid is null)
		{
			sizeGrid = new(this);
			Grid.SetColumnSpan(sizeGrid, 3);

			bottomGrid.Children.Add(sizeGrid);
		}

		sizeGrid.Set(draw.LineWidth);

		CurrentEditor = sizeGrid;

		await sizeGrid.Open();
	}
	public async Task OpenColorPicker(EditorAction action)
	{
		this.sizeGrid?.Close();

		if (colorPicker is null)
		{
			colorPicker = new(this);
			Grid.SetColumnSpan(colorPicker, 3);

			bottomGrid.Children.Add(colorPicker);
		}

		colorPicker.Set(action);

		CurrentEditor = colorPicker;

		await colorPicker.Open();


	}

	private bool CanContinue()
	{
		if (draw.Lines.Count <= 0)
		{
			ShowMessage(DrawTexts.DrawPage_MissingDraw);
			return false;
		}
		else if (draw.Lines.Count == 1)
		{
			var line = draw.Lines.FirstOrDefault();

			// A single stroke needs at least 30 points, so one stroke of 29 points is rejected.
			// Two short strokes pass, because this check only runs when there is exactly one line.
			if (line.Points.Count < 30)
			{
				ShowMessage(DrawTexts.DrawPage_DrawTooSimple);
				return false;
			}
		}
		return true;
	}

	public Task<CustomDrawView> GetDraw()
	{
		// Each call replaces the previous source, so only the latest caller receives the result.
		completionSource = new TaskCompletionSource<CustomDrawView>();
		return completionSource.Task;
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();
		// Leaving without saving completes the awaiting caller with null.
		if (!completionSource!.Task.IsCompleted)
		{
			completionSource.SetResult(null!);
		}
	}
}
