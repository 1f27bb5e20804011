/*
 * Lets the user draw a signature, undo and redo strokes, change stroke width and colour, and save
 * the result. Undo, redo and clear all work by moving lines between DrawingContext.Lines and the
 * deletedLines stack. Saving checks the drawing, writes the strokes as a transparent PNG to a new
 * unique file and records that path. It then stores every line and its points, which LoadSign
 * reads back into DrawingContext each time the page appears.
 */
using PdfCreator.Models.ModelViews;
using PdfCreator.Models.UI;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews;
using PdfCreator.Services;
using PdfCreator.Resources.Texts;
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Core.Views;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Helpers.Enums;

namespace PdfCreator.Pages;

public partial class SignaturePage : BasePage,ISizePage, IColorPage
{
    /// <summary>
    /// Redo stack of removed lines; its last element is the next line AddLastLine restores.
    /// </summary>
    private readonly List<IDrawingLine> deletedLines = new List<IDrawingLine>();
    private SizesGrid sizeGrid = null!;
    private ColorPickerView colorPicker = null!;

    public SignaturePage()
    {
        InitializeComponent();
    }
    #region Events
    private async void OpenLizeSize_Editor(object sender, EventArgs e)
    {
        // Closes the colour editor first so the two editors are never open together.
        colorPicker?.Close();

        // The editor is created on first use, added to ButtonGrid once and reused afterwards.
        if (sizeGrid is null)
        {
            sizeGrid = new SizesGrid(this);
            ButtonGrid.Children.Add(sizeGrid);
        }

        // Loads the current width into the editor before it opens.
        sizeGrid.Set(DrawingContext.LineWidth);
        await sizeGrid.Open();
    }

    private async void OpenLineColor_Editor(object sender, EventArgs e)
    {
        sizeGrid?.Close();

        if(colorPicker is null)
        {
            colorPicker = new(this);
            ButtonGrid.Children.Add(colorPicker);
        }

        colorPicker.Set(EditorAction.Draw_LineColor);
        await colorPicker.Open();
    }

    private async void Save(object sender, EventArgs e)
    {
        // Stops a second tap from starting an overlapping save. The finally block resets the flag,
        // even when CanContinue returns early.
        if (IsLoading) return;
        IsLoading = true; 
        
        try
        {
            if (!CanContinue()) return;

            StartLoading();

            var signFile = FilePathService.CreateUniqueFile(Helpers.Enums.FileDirectory.Files, Helpers.Enums.FileExtension.Png);
            // Renders only the drawn lines, at the drawing area's size, on a transparent
            // background.
            using var imageStream = await DrawingViewService.GetImageStream(ImageLineOptions.JustLines(DrawingContext.Lines, new(DrawingContext.Width, DrawingContext.Height), Brush.Transparent));
            using var fileStream = File.OpenWrite(signFile.FilePath);

            await imageStream.CopyToAsync(fileStream);
            // The old sign record is deleted before the new file path is stored and inserted.
            await SignModel.Delete();
            await SignatureModel.UpdatePath(signFile.FilePath);
            await SqliteService.InsertAsync(new SignModel() { signature = signFile.FilePath });

            // The strokes are kept as well as the image, so the signature can be reloaded and
            // edited later.
            await SaveLines();

            await Navigation.PopAsync();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            IsLoading = false;
            StopLoading();
        }
    }

    private void Clean(object sender, EventArgs e)
    {
        // Pushes lines in drawing order, so redo brings them back from the most recent stroke
        // first.
        foreach (var l in DrawingContext.Lines)
        {
            deletedLines.Add(l);
        }

        // Assigns a new collection instead of clearing the old one, which keeps the pushed lines
        // intact.
        DrawingContext.Lines = new ObservableCollection<IDrawingLine>();
    }

    private void AddLastLine(object sender, EventArgs e)
    {
        if (deletedLines.Count <= 0) return;

        // With deletedLines [A, B], B is restored first and [A] remains.
        var last = deletedLines[^1];
        deletedLines.Remove(last);

        var newList = DrawingContext.Lines.ToList();
        newList.Add(last);
        DrawingContext.Lines = newList.ToObservableCollection();
    }

    private void RemoveLastLine(object sender, EventArgs e)
    {
        if (DrawingContext.Lines.Count <= 0) return;

        var lines = DrawingContext.Lines.ToList();

        deletedLines.Add(lines[^1]);
        lines.RemoveAt(lines.Count - 1);

        // The whole collection is replaced rather than edited in place.
        DrawingContext.Lines = lines.ToObservableCollection();
    }

    public void SetSize(double newValue)
    {
        DrawingContext.LineWidth = (float)newValue;
    }

    public void SetColor(string color, EditorAction action)
    {
        // The string is parsed as a hex colour. The action argument is not used here.
        DrawingContext.LineColor = Color.FromArgb(color);
    }
    #endregion

    #region Methods
    private bool CanContinue()
    {
        try
        {
            var count = DrawingContext.Lines.Count;

            if (count <= 0)
            {
                ShowMessage(SignatureTexts.SignPage_MissingSign);
                return false;
            }


            // A single stroke with fewer than 30 points, such as a dot or a short tick, is
            // rejected. Two short strokes pass this check.
            if (count == 1 && DrawingContext.Lines.FirstOrDefault()!.Points.Count < 30)
            {
                ShowMessage(SignatureTexts.SignPage_SignTooSimple);
                return false;
            }

            return true;
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
            return false;
        }
    }

    public async Task LoadSign()
    {
        try
        {
            // Any failure shows a message and leaves the current lines unchanged.
            var linesRes = await SqliteService.GetListAsync<LineModel>();
            var drawLines = new List<IDrawingLine>();

            foreach (var line in linesRes)
            {
                var points = await line.GetPoints();

                var drawLine = new DrawingLine()
                {
                    Granularity = line.Granularity,
                    LineColor = Color.FromArgb(line.LineColorHEX),
                    LineWidth = line.LineWidth,
                    Points = points
                };

                drawLines.Add(drawLine);
            }

            DrawingContext.Lines = drawLines.ToObservableCollection();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
    }

    public async Task SaveLines()
    {
        var r = new Random();
        var diagramsLines = new List<LineModel>();
        var diagramsPoints = new List<PointModel>();

        foreach (var l in DrawingContext.Lines)
        {
            var diagramLine = new LineModel()
            {
                LineId = $"{r.Next(0, 500000)}{DateTime.Now:yyyyMMddHHmmssfffffff}",
                LineColorHEX = l.LineColor.ToHex(),
                LineWidth = l.LineWidth,
                Granularity = l.Granularity
            };

            // OrderNumber restarts at 0 for every line and keeps the points in their drawn order.
            var idx = 0;
            foreach (var p in l.Points)
            {
                diagramsPoints.Add(new PointModel()
                {
                    LineId = diagramLine.LineId,
                    IsEmpty = p.IsEmpty,
                    X = p.X,
                    Y = p.Y,
                    OrderNumber = idx++
                });
            }

            diagramsLines.Add(diagramLine);
        }

        // Stored lines are deleted before the new set is inserted, so the table holds only the
        // current drawing.
        await LineModel.DeleteLines();
        await SqliteService.InsertAsync(diagramsLines);
        await SqliteService.InsertAsync(diagramsPoints);
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();
        // The saved strokes are reloaded every time the page appears.
        await LoadSign();
    }
    #endregion
}
