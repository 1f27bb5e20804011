/*
 * Renders a list of page views into a PDF file and returns the saved path. SetPageSize must run
 * first: it measures a throwaway zero-margin page and stores the width, height and orientation in
 * static fields. PrintDocument then creates one PDF page per PageView with those settings, fills
 * its background, and dispatches each child view by type to a Draw method. Every Draw method wraps
 * its output in SetGraphic and graphics.Restore so that the view's rotation applies around its own
 * centre. Fonts and brushes are built from the MAUI views' properties.
 */
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Services;
using SkiaSharp;
using Syncfusion.Drawing; using PointF = Syncfusion.Drawing.PointF; using SizeF = Syncfusion.Drawing.SizeF; using Color = Syncfusion.Drawing.Color;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Barcode;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Grid;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Security;

namespace PdfCreator.Helpers;

public class PdfHelper
{
	/// <summary>
	/// Page size and orientation shared by every call. SetPageSize writes them and DrawPage reads
	/// them for each page it adds.
	/// </summary>
	public static float PageWidth;
	public static float PageHeight;
	public static bool IsLandscape;
	/// <summary>
	/// Set by DrawPage for the page being drawn. All Draw methods paint through these, so they only
	/// work during PrintDocument.
	/// </summary>
	private static PdfPage currentPage;
	private static PdfGraphics graphics;

	/// <summary>
	/// Measures the client size of a page with zero margins, using the model's size and orientation
	/// only when HasSetDimensions is true. The temporary document exists only to get that size.
	/// </summary>
	public static void SetPageSize(DocumentModel docModel)
	{
		using var document = new PdfDocument();
		document.PageSettings.Margins.All = 0;

		if (docModel.HasSetDimensions)
		{
			document.PageSettings.Size = new SizeF((float)docModel.DocumentWidth, (float)docModel.DocumentHeight);
			document.PageSettings.Orientation = docModel.IsLandscape ? PdfPageOrientation.Landscape : PdfPageOrientation.Portrait;
		}
		currentPage = document.Pages.Add();
		PageWidth = currentPage.GetClientSize().Width;
		PageHeight = currentPage.GetClientSize().Height;
		// IsLandscape follows the model even when no dimensions were set and the library's default
		// page size was used.
		IsLandscape = docModel.IsLandscape;
	}
	public static void SetPageSize(PdfLayout pdfLayout)
	{
		using var document = new PdfDocument();
		document.PageSettings.Margins.All = 0;

		document.PageSettings.Size = pdfLayout.Size;
		// Custom sizes take their orientation from their proportions. For example, 842x595 gives
		// Landscape and 500x500 gives Portrait, because a height equal to the width counts as
		// portrait.
		if (pdfLayout.IsCustom)
		{
			document.PageSettings.Orientation = pdfLayout.Size.Height >= pdfLayout.Size.Width
					? PdfPageOrientation.Portrait
					: PdfPageOrientation.Landscape;
		}
		else
		{
			document.PageSettings.Orientation = pdfLayout.IsLandscape ? PdfPageOrientation.Landscape : PdfPageOrientation.Portrait;
		}

		currentPage = document.Pages.Add();
		PageWidth = currentPage.GetClientSize().Width;
		PageHeight = currentPage.GetClientSize().Height;
		if (pdfLayout.IsCustom)
		{
			IsLandscape = pdfLayout.Size.Width > pdfLayout.Size.Height;
		}
		else
		{
			IsLandscape = pdfLayout.IsLandscape;
		}
	}

	#region Labels

	public static PdfFont GetFont(CustomLabelView label)
	{
		var fontStream = FontService.GetFontStream(label.Label.FontFamily);
		if (fontStream == null)
			fontStream = FontService.GetSafeStream();

		// Label text is scaled to 93% of its on-screen size, e.g. 20 becomes 18.6. A missing font
		// family falls back to the stream from GetSafeStream.
		var fontSize = ReduceFontSize((float)label.Label.FontSize);

		PdfFontStyle fontStyle = PdfFontStyle.Regular;
		if ((label.Label.FontAttributes & Microsoft.Maui.Controls.FontAttributes.Bold) == Microsoft.Maui.Controls.FontAttributes.Bold)
		{
			fontStyle |= PdfFontStyle.Bold;
		}
		if ((label.Label.FontAttributes & Microsoft.Maui.Controls.FontAttributes.Italic) == Microsoft.Maui.Controls.FontAttributes.Italic)
		{
			fontStyle |= PdfFontStyle.Italic;
		}
		// Underline is only applied when Underline is the sole decoration, because this is an
		// equality test rather than a flag test.
		if (label.Label.TextDecorations == Microsoft.Maui.TextDecorations.Underline)
		{
			fontStyle |= PdfFontStyle.Underline;
		}

		return new PdfTrueTypeFont(fontStream, fontSize, fontStyle);
	}

	public static PdfFont GetFont(Microsoft.Maui.Controls.Label label)
	{
		// Icon labels always use the embedded fa-solid-900.ttf resource in regular style, whatever
		// font family the label has.
		var fontStream = typeof(CreationPage).Assembly.GetManifestResourceStream($"{nameof(PdfCreator)}.Resources.Pdf.fa-solid-900.ttf");
		var fontStyle = PdfFontStyle.Regular;
		return new PdfTrueTypeFont(fontStream, (float)label.FontSize, fontStyle);
	}

	public static PdfFont GetFont(Microsoft.Maui.Controls.Entry entry)
	{
		var fontStream = FontService.GetFontStream(entry.FontFamily);
		if (fontStream == null)
			fontStream = FontService.GetSafeStream();

		PdfFontStyle fontStyle = PdfFontStyle.Regular;
		if ((entry.FontAttributes & Microsoft.Maui.Controls.FontAttributes.Bold) == Microsoft.Maui.Controls.FontAttributes.Bold)
		{
			fontStyle |= PdfFontStyle.Bold;
		}
		if ((entry.FontAttributes & Microsoft.Maui.Controls.FontAttributes.Italic) == Microsoft.Maui.Controls.FontAttributes.Italic)
		{
			fontStyle |= PdfFontStyle.Italic;
		}
		// Entry fonts in table cells are drawn one point smaller than on screen and are not scaled
		// by ReduceFontSize.
		return new PdfTrueTypeFont(fontStream, (float)entry.FontSize - 1, fontStyle);
	}

	/// <summary>
	/// Reducir el tamaño en ligeramente en porcionalidad
	/// </summary>
	private static float ReduceFontSize(float fontSize)
	{
		return fontSize * 0.93f;
	}

	/// <summary>
	/// Grows linearly from 10 at size 25 to 30 at size 100 and is clamped outside that range. For
	/// example, size 62.5 gives t = 0.5 and a margin of 20.
	/// </summary>
	private static float GetMarginForFontSize(float fontSize)
	{
		if (fontSize <= 25)
			return 10;
		if (fontSize >= 100)
			return 30;
		float t = (fontSize - 25) / 75f;
		return 10f + (t * 20f);
	}

	#endregion


	public static PointF GetPostion(Microsoft.Maui.Controls.View view)
	{
		// Adds the translation to the layout position. Rotation is not included here; SetGraphic
		// applies it.
		var x = view.X + view.TranslationX;
		var y = view.Y + view.TranslationY;

		return new PointF((float)x, (float)y);
	}

	public static PdfBrush GetPdfBrushColor(Microsoft.Maui.Graphics.Color color)
	{
		// Channels are truncated, not rounded. For example, Red 0.5 gives (int)127.5 = 127.
		int red = (int)(color.Red * 255);
		int green = (int)(color.Green * 255);
		int blue = (int)(color.Blue * 255);

		// Alpha is scaled to 0..255 like the other channels.
		return new PdfSolidBrush(Color.FromArgb((int)(color.Alpha * 255), red, green, blue));
	}

	public static PdfSolidBrush GetViewSolidColor(Microsoft.Maui.Graphics.Color color)
	{
		// A null colour is drawn as white rather than being passed on.
		if (color == null) color = Microsoft.Maui.Graphics.Colors.White;

		int red = (int)(color.Red * 255);
		int green = (int)(color.Green * 255);
		int blue = (int)(color.Blue * 255);

		return new PdfSolidBrush(Color.FromArgb((int)(color.Alpha * 255), red, green, blue));
	}

	/// <summary>
	/// Pages are added in list order, so the PDF page order matches the list.
	/// </summary>
	public static string PrintDocument(List<global::PdfCreator.Pages.CustomViews.PageView> pages, string docName)
	{
		using var document = new PdfDocument();

		foreach (var page in pages)
		{
			DrawPage(page, document);
		}

		return SaveDocument(docName, document);
	}

	private static void DrawPage(global::PdfCreator.Pages.CustomViews.PageView page, PdfDocument document)
	{
		// The settings are applied before each Pages.Add because they determine the size and
		// orientation of the page being added.
		document.PageSettings.Margins.All = 0;
		document.PageSettings.Size = new SizeF(PageWidth, PageHeight);
		document.PageSettings.Orientation = IsLandscape ? PdfPageOrientation.Landscape : PdfPageOrientation.Portrait;

		currentPage = document.Pages.Add();
		graphics = currentPage.Graphics;

		var backgroundColor = GetViewSolidColor(Microsoft.Maui.Graphics.Color.FromArgb(page.BackgroundColor.ToHex()));
		// The background is painted first so that every view drawn afterwards covers it.
		graphics.DrawRectangle(backgroundColor, 0, 0, currentPage.GetClientSize().Width, currentPage.GetClientSize().Height);

		Draw(page);
	}

	private static void Draw(PageView page)
	{
		// Views are drawn in GetViews order, so later views paint over earlier ones. View types
		// without a case are not drawn.
		foreach (var view in page.GetViews())
		{
			switch (view)
			{
				case CustomLabelView label:
					DrawLabel(label);
					break;

				case CustomBorderView border:
					DrawBorder(border);
					break;

				case CustomImageView customImage:
					DrawImage(customImage);
					break;

				case CustomTableView table:
					DrawTable(table);
					break;

				case CustomSignatureView signatureView:
					DrawSignature(signatureView);
					break;

				case CustomDrawView customDrawView:
					DrawDrawImage(customDrawView);
					break;

				case CustomIconView customIconView:
					DrawIcon(customIconView);
					break;

				case CustomQrView customQrView:
					DrawQr(customQrView);
					break;
			}
		}
	}

	private static void DrawLabel(CustomLabelView label)
	{
		var text = label.Label.Text;
		var font = GetFont(label);
		var position = GetPostion(label);
		var textColor = GetPdfBrushColor(label.Label.TextColor);

		PdfStringFormat format = new PdfStringFormat
		{
			LineSpacing = 0,
			CharacterSpacing = 0,
		};

		// Center maps to Center and End maps to Right. Start and any other value map to Left.
		if (label.Label.HorizontalTextAlignment == Microsoft.Maui.TextAlignment.Center)
		{
			format.Alignment = PdfTextAlignment.Center;
		}
		else if (label.Label.HorizontalTextAlignment == Microsoft.Maui.TextAlignment.End)
		{
			format.Alignment = PdfTextAlignment.Right;
		}
		else
		{
			format.Alignment = PdfTextAlignment.Left;
		}
		// The text box is the border size widened by a font-dependent margin. For example, a
		// 100x40 border with font size 62.5 becomes 120x60.
		float margin = GetMarginForFontSize((float)label.Label.FontSize);

		var labelViewWidth = label.Border.Width + margin;
		var labelViewHeight = label.Border.Height + margin;

		var bounds = new RectangleF(position.X, position.Y, (float)labelViewWidth, (float)labelViewHeight);

		if (label.Border.BackgroundColor != null)
		{
			// A resized label gets a background the widened width by the border height. Otherwise
			// the background matches the measured size of the text in the reduced font.
			if (label.IsHeightOrWidthChanged)
			{
				SetGraphic(label.Rotation, position, (float)labelViewWidth, (float)labelViewHeight);
				graphics.DrawRectangle(GetViewSolidColor(label.Border.BackgroundColor), new RectangleF(position.X, position.Y, (float)labelViewWidth, (float)label.Border.Height));
				graphics.Restore();
			}
			else
			{
				var originalTextSize = font.MeasureString(text); //consigue el tamaño original
				SetGraphic(label.Rotation, position, (float)labelViewWidth, (float)labelViewHeight);
				graphics.DrawRectangle(GetViewSolidColor(label.Border.BackgroundColor), new RectangleF(position.X, position.Y, originalTextSize.Width, originalTextSize.Height));
				graphics.Restore();
			}
		}

		// A web link is drawn at the position point, not inside bounds, so the alignment from
		// format does not apply to it.
		if (label.IsWebLink)
		{
			PdfTextWebLink url = new PdfTextWebLink();
			//Set the URL.
			url.Url = label.WebLinkText;
			//Set the text.
			url.Text = text;
			url.Font = font;
			url.Brush = textColor;
			SetGraphic(label.Rotation, position, (float)labelViewWidth, (float)labelViewHeight);
			url.DrawTextWebLink(currentPage, new PointF(position.X, position.Y));
			graphics.Restore();

		}
		else
		{
			SetGraphic(label.Rotation, position, (float)labelViewWidth, (float)labelViewHeight);
			graphics.DrawString(text, font, textColor, bounds, format);
			graphics.Restore();
		}
	}

	private static void DrawIcon(CustomIconView icon)
	{
		var text = icon.IconText;
		var font = GetFont(icon.Icon);
		var position = GetPostion(icon);
		var textColor = GetPdfBrushColor(icon.Icon.TextColor);

		// The measured size of the glyph text is the box that the icon rotates around.
		var meassure = font.MeasureString(text);
		var width = meassure.Width;
		var height = meassure.Height;

		PdfStringFormat format = new PdfStringFormat
		{
			LineSpacing = 0,
			CharacterSpacing = 0,
		};

		SetGraphic(icon.Rotation, position, width, height);
		graphics.DrawString(text, font, textColor, position, format);
		graphics.Restore();
	}

	private static void DrawBorder(CustomBorderView border)
	{
		var color = GetViewSolidColor(border.BorderColor);
		var position = GetPostion(border);

		// Nothing is drawn when BackgroundHexColor is null or empty. Otherwise the rectangle is
		// filled with the brush built from BorderColor.
		if (string.IsNullOrEmpty(border.BackgroundHexColor)) return;

		var width = (float)border.ViewWidth;
		var height = (float)border.ViewHeight;

		SetGraphic(border.Rotation, position, width, height);

		graphics.DrawRectangle(color, new RectangleF(position.X, position.Y, width, height));
		graphics.Restore();
	}

	private static void DrawImage(CustomImageView customImage)
	{
		// FileName is resolved under the app data directory, and the view is skipped when that
		// file does not exist.
		var fileImagePath = Path.Combine(FileSystem.AppDataDirectory, customImage.FileName);
		if (!File.Exists(fileImagePath)) return;

		using var stream = new FileStream(fileImagePath, FileMode.Open, FileAccess.Read);
		{
			using PdfBitmap image = new PdfBitmap(stream);
			var position = GetPostion(customImage);
			var width = (float)customImage.ViewWidth;
			var height = (float)customImage.ViewHeight;
			var size = new SizeF(width, height);

			SetGraphic(customImage.Rotation, position, width, height);
			graphics.DrawImage(image, position, size);
			graphics.Restore();
		}
	}

	#region Tables

	private static void DrawTable(CustomTableView table)
	{
		var pdfGrid = new PdfGrid();
		var position = GetPostion(table);

		foreach (var col in table.Table.ColumnDefinitions)
		{
			// Column widths and row heights come straight from the definitions' Value, so the PDF
			// grid has the same number of rows and columns as the view's grid.
			var colWidth = (float)col.Width.Value;
			pdfGrid.Columns.Add().Width = colWidth;

		}

		foreach (var row in table.Table.RowDefinitions)
		{
			var rowHeight = (float)row.Height.Value;
			pdfGrid.Rows.Add().Height = rowHeight;
		}

		// Disabled cells are left out. Each remaining cell is placed by its PdfRow and PdfCol and
		// must fall within the added rows and columns. Spans are only set when they are greater
		// than one.
		var cellViews = table.Table.Children.OfType<CustomCellView>().Where(x => !x.IsDisable).ToList();
		foreach (var cell in cellViews)
		{
			var gridStyle = new PdfGridCellStyle();
			var pdfGridCell = pdfGrid.Rows[cell.PdfRow].Cells[cell.PdfCol];

			if (cell.RowSpan > 1)
			{
				pdfGridCell.RowSpan = cell.RowSpan;
			}

			if (cell.ColSpan > 1)
			{
				pdfGridCell.ColumnSpan = cell.ColSpan;
			}

			if (cell.BackgroundColor is { })
			{
				var background = GetPdfBrushColor(cell.BackgroundColor);
				gridStyle.BackgroundBrush = background;
			}

			if (cell.Content is Microsoft.Maui.Controls.Entry entry)
			{
				pdfGridCell.Value = entry.Text;
				gridStyle.Font = GetFont(entry);

				if (entry.TextColor is { })
					gridStyle.TextBrush = GetPdfBrushColor(entry.TextColor);

				PdfStringFormat stringFormat = new PdfStringFormat();

				// Center maps to Center and Start maps to Left. End, Fill and any other option map
				// to Right.
				if (entry.HorizontalOptions == Microsoft.Maui.Controls.LayoutOptions.Center)
				{
					stringFormat.Alignment = PdfTextAlignment.Center;
				}
				else if (entry.HorizontalOptions == Microsoft.Maui.Controls.LayoutOptions.Start)
				{
					stringFormat.Alignment = PdfTextAlignment.Left;
				}
				else
				{
					stringFormat.Alignment = PdfTextAlignment.Right;
				}

				// Center maps to Middle and Start maps to Top. Any other option maps to Bottom.
				if (entry.VerticalOptions == Microsoft.Maui.Controls.LayoutOptions.Center)
				{
					stringFormat.LineAlignment = PdfVerticalAlignment.Middle;
				}
				else if (entry.VerticalOptions == Microsoft.Maui.Controls.LayoutOptions.Start)
				{
					stringFormat.LineAlignment = PdfVerticalAlignment.Top;
				}
				else
				{
					stringFormat.LineAlignment = PdfVerticalAlignment.Bottom;
				}

				gridStyle.StringFormat = stringFormat;
			}

			pdfGridCell.Style = gridStyle;
		}

		var width = (float)table.Width;
		var height = (float)table.Height;

		// Rotation uses the table view's own width and height as the box, while the grid draws
		// from its rows and columns.
		SetGraphic(table.Rotation, position, width, height);
		pdfGrid.Draw(currentPage, position);
		graphics.Restore();
	}
	#endregion

	#region Signature

	private static void DrawSignature(CustomSignatureView signature)
	{
		var position = GetPostion(signature);
		var size = new SizeF((float)signature.ViewWidth, (float)signature.ViewHeight);

		SetGraphic(signature.Rotation, position, size.Width, size.Height);

		// SignatureBase64 holds either a path to an existing file or base64 image data. The file
		// is tried first.
		if (File.Exists(signature.SignatureBase64))
		{
			using var fileStream = new FileStream(signature.SignatureBase64, FileMode.Open, FileAccess.Read);
			{
				using PdfBitmap image = new PdfBitmap(fileStream);
				graphics.DrawImage(image, position, size);
			}
		}
		else
		{
			// Text that is neither an existing path nor valid base64 makes
			// Convert.FromBase64String throw FormatException, which is not caught here.
			var imageSource = Convert.FromBase64String(signature.SignatureBase64);
			using var ms = new MemoryStream(imageSource);
			{
				using PdfBitmap image = new PdfBitmap(ms);
				graphics.DrawImage(image, position, size);
			}
		}

		graphics.Restore();
	}
	#endregion

	#region DrawingView

	private static void DrawDrawImage(CustomDrawView draw)
	{
		var position = GetPostion(draw);
		var size = new SizeF((float)draw.ViewWidth, (float)draw.ViewHeight);

		SetGraphic(draw.Rotation, position, size.Width, size.Height);

		// The same path-or-base64 rule as DrawSignature applies: an existing file is read, and
		// anything else is decoded as base64.
		if (File.Exists(draw.DrawBase64))
		{
			//existe-> c:/......imagen
			using var fileStream = File.OpenRead(draw.DrawBase64);
			{
				using PdfBitmap image = new PdfBitmap(fileStream);
				graphics.DrawImage(image, position, size);
			}
		}
		else
		{
			//es base 64
			var imageSource = Convert.FromBase64String(draw.DrawBase64);
			using var ms = new MemoryStream(imageSource);
			{
				using PdfBitmap image = new PdfBitmap(ms);
				graphics.DrawImage(image, position, size);
			}
		}

		graphics.Restore();
	}
	#endregion

	#region QR

	private static void DrawQr(CustomQrView qr)
	{
		var position = GetPostion(qr);
		// Any exception while building or drawing the barcode is caught and ignored, so the page
		// is saved without this QR code.
		try
		{
			int foreRed = (int)(qr.ForegroundColorQR.Red * 255);
			int foreGreen = (int)(qr.ForegroundColorQR.Green * 255);
			int foreBlue = (int)(qr.ForegroundColorQR.Blue * 255);
			var foreColor = Syncfusion.Drawing.Color.FromArgb((int)(qr.ForegroundColorQR.Alpha * 255), foreRed, foreGreen, foreBlue);

			int red = (int)(qr.BackgroundColorQR.Red * 255);
			int green = (int)(qr.BackgroundColorQR.Green * 255);
			int blue = (int)(qr.BackgroundColorQR.Blue * 255);
			var backColor = Syncfusion.Drawing.Color.FromArgb((int)(qr.BackgroundColorQR.Alpha * 255), red, green, blue);

			var barcode = new PdfQRBarcode
			{
				Text = qr.QrValue,
				ForeColor = foreColor,
				BackColor = backColor
			};
			// The code is drawn as a square with ViewWidth on both sides; ViewHeight is not used.
			var width = (float)qr.ViewWidth;

			SetGraphic(qr.Rotation, position, width, width);
			barcode.Draw(currentPage, position, new SizeF(width, width));
			graphics.Restore();
		}
		catch
		{
		}
	}
	#endregion

	//se usa para poder rotar global
	private static void SetGraphic(double rotationAngle, PointF position, float width, float height)
	{
		// Saves the graphics state, then translates to the box centre, rotates, and translates
		// back, so rotation is about the centre. For example, position (10,20) with a 100x50 box
		// rotates around (60,45). Each caller must call graphics.Restore afterwards.
		graphics.Save();

		graphics.TranslateTransform(position.X + (width / 2), position.Y + (height / 2));
		// The angle is truncated to whole degrees, e.g. 45.7 becomes 45.
		graphics.RotateTransform((float)(int)rotationAngle);
		graphics.TranslateTransform(-(position.X + (width / 2)), -(position.Y + (height / 2)));
	}

	private static string SaveDocument(string docName, PdfDocument document)
	{
		// Each save gets a new unique .pdf name in the cache directory, and the full path is
		// returned to the caller.
		var filePath = Path.Combine(FileSystem.CacheDirectory, FilePathService.GenerateUniqueName(".pdf"));

		using var stream = File.Create(filePath);
		document.Save(stream);

		return filePath;
	}

}
