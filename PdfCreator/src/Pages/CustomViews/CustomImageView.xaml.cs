/*
 * Builds a movable, resizable image element for a PDF editor page and stores its state as an
 * ImageModel row in SQLite. The constructors build it from a picked file, from another image (a
 * duplicate on the same page or a copy onto another page), or from a stored model. Every
 * constructor except the stored-model one inserts a new row through Create. Gestures, resizing,
 * rotation and layering call Update to write the current state back. Pans go through a lazily
 * created DragHelper unless the view is locked or a page pinch is running. Selection shows a
 * border and a lazily added dimensions control whose Ratio follows height over width.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Gestures;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.CustomViews.Controls;
using PdfCreator.Services;

namespace PdfCreator.Pages.CustomViews;

public partial class CustomImageView : Grid, IPdfView
{
	/// <summary>
	/// Kept in step with dimensions.IsVisible by the SetSize overloads. Deselect reads it to decide
	/// whether to toggle the control off.
	/// </summary>
	public bool IsDimensionsEnabled = false;

	DragHelper dragHelper;
	/// <summary>
	/// Created on the first SetSize() or SetSize(bool) call. SetSize(double, double) and the
	/// Height/Width branches of Set dereference it with !, so they rely on a selection having
	/// happened first.
	/// </summary>
	public DimensionsControlRatio? dimensions;

	public readonly PageView CurrentPage;

	public int ModelId { get; set; } = 0;
	public string DocumentId { get; set; } = string.Empty;
	public int PageNumber { get; set; }
	public int OrderNumber { get; set; } = 0;

	public string FileName { get; set; } = string.Empty;
	public string FilePath  { get; set; } = string.Empty;

	public bool IsLocked { get; set; }

	public double ViewHeight => MainImage.HeightRequest;
	public double ViewWidth => MainImage.WidthRequest;
	public double ViewFontSize => 0;

	public float Ratio { get; set; }

	public double StartingHeight { get; set; }
	public double StartingWidth  { get; set; }
	public double CurrentRatio => MainImage.HeightRequest / MainImage.WidthRequest;

	public CustomImageView(FileModel file, PageView page, float ratio)
	{
		InitializeComponent();
		CurrentPage = page;
		ModelId = AppSettings.GetUniqueId();

		DocumentId = page.DocumentId;
		PageNumber = page.PageNumber;
		OrderNumber = page.TotalViews;

		this.FileName = file.FileName;
		this.FilePath = file.FilePath;

		this.Ratio = ratio;
		
		// Ratio is height over width, and the longer side is fixed at 300. For example, ratio 1.5
		// gives 300 tall by 200 wide, and ratio 0.5 gives 300 wide by 150 tall. A ratio of exactly
		// 1 takes the else branch and gives 300 by 300.
		if (ratio > 1)
		{
			this.MainImage.HeightRequest = 300;
			this.MainImage.WidthRequest = 300 / ratio;
			this.StartingHeight = 300;
			this.StartingWidth = 300/ratio;
		}
		else 
		{
			this.MainImage.WidthRequest = 300;
			this.MainImage.HeightRequest = 300 * ratio;
			this.StartingWidth = 300;
			this.StartingHeight = 300 * ratio;
		}

		this.MainImage.Source = this.FilePath;
		Create();
	}

	/// <summary>
	/// Duplicates an image on its own page with a new id and its own cloned file, so deleting one
	/// copy does not remove the other's file. The +15 offset keeps the copy from covering the
	/// source exactly. OrderNumber is read before Clone increments TotalViews.
	/// </summary>
	public CustomImageView(CustomImageView image)
	{
		InitializeComponent();
		CurrentPage = image.CurrentPage;
		ModelId = AppSettings.GetUniqueId();

		DocumentId = image.DocumentId;
		PageNumber = image.CurrentPage.PageNumber;
		OrderNumber = image.CurrentPage.TotalViews;

		FileName = image.FileName;
		FilePath = FileService.CloneImage(image.FilePath, image.FileName);

		this.Rotation = image.Rotation;
		this.MainImage.HeightRequest = image.ViewHeight;
		this.MainImage.WidthRequest  = image.ViewWidth;
		StartingHeight = image.StartingHeight;
		StartingWidth  = image.StartingWidth;
		Ratio = image.Ratio;
		this.TranslationX = image.TranslationX + 15;
		this.TranslationY = image.TranslationY + 15;
		this.HorizontalOptions = image.HorizontalOptions;
		this.VerticalOptions   = image.VerticalOptions;

		MainImage.Source = this.FilePath;
		Create();
	}

	/// <summary>
	/// Copies an image onto another page at the same position, taking order and page number from
	/// the target page rather than the source.
	/// </summary>
	public CustomImageView(CustomImageView image, PageView page)
	{
		InitializeComponent();
		CurrentPage   = page;
		ModelId       = AppSettings.GetUniqueId();

		DocumentId    = image.DocumentId;
		PageNumber    = page.PageNumber;
		OrderNumber   = page.TotalViews;

		FileName = image.FileName;
		FilePath = FileService.CloneImage(image.FilePath, image.FileName);

		this.Rotation          = image.Rotation;
		this.MainImage.HeightRequest = image.ViewHeight;
		this.MainImage.WidthRequest  = image.ViewWidth;
		StartingHeight = image.StartingHeight;
		StartingWidth  = image.StartingWidth;
		Ratio = image.Ratio;
		this.TranslationX      = image.TranslationX;
		this.TranslationY      = image.TranslationY;
		this.HorizontalOptions = image.HorizontalOptions;
		this.VerticalOptions   = image.VerticalOptions;

		MainImage.Source = this.FilePath;
		Create();
	}

	/// <summary>
	/// Restores a saved image. It keeps the stored Id and skips Create because the row already
	/// exists. If the stored path no longer exists, it falls back to the file name under
	/// AppDataDirectory.
	/// </summary>
	public CustomImageView(ImageModel model, PageView page)
	{
		InitializeComponent();
		CurrentPage = page;
        
		ModelId = model.Id;
		DocumentId  = model.DocumentId;
		PageNumber  = model.PageNumber;
		OrderNumber = model.OrderNumber;
        IsLocked = model.IsLocked;
		this.FileName = model.FileName;
		this.FilePath = File.Exists(model.FilePath) ? model.FilePath : Path.Combine(FileSystem.AppDataDirectory, FileName);

		this.Rotation = model.Rotation;
		this.MainImage.HeightRequest = model.HeightRequest;
		this.MainImage.WidthRequest = model.WidthRequest;
		StartingHeight = model.StartingHeight;
		StartingWidth = model.StartingWidth;
		Ratio = model.Ratio;
		this.TranslationX = model.TranslationX;
		this.TranslationY = model.TranslationY;
		
		MainImage.Source = this.FilePath;
	}


	#region Events
	private void Tapped(object sender, TappedEventArgs e)
	{
		CreationPage.Instance.SetView(this, ButtonsType.ImageButtons);
	}
	
	void Panned(System.Object sender, Microsoft.Maui.Controls.PanUpdatedEventArgs e)
	{
		// While a pinch is active, pan updates are ignored so the two gestures do not fight.
		if (GestureContainer.IsPagePinched) return;

		// A locked image passes the pan through to the page, so dragging it scrolls the page
		// instead.
		if (IsLocked)
		{
			CreationPage.Instance.PanPage(e);
			return;
		}

		try
		{
			switch ( e.StatusType )
			{
				case GestureStatus.Started:
					// Created on the first drag and reused for later drags.
					dragHelper = dragHelper ?? new(this, CreationPage.Instance);
					dragHelper.DragStarted();
					break;
				
				case GestureStatus.Running:
					dragHelper.DragRunning(e.TotalX, e.TotalY);
					break;

				// The position is saved only once the drag completes, not on every Running update.
				case GestureStatus.Completed:
					dragHelper.DragEnding();
					this.Update();
					break;
			}
		}
		catch {}
	}
	
	/// <summary>
	/// The page-pinch flag is set on Started and cleared 100 ms after the gesture ends. This means
	/// pan updates arriving just after the pinch are still ignored.
	/// </summary>
	private async void Pinched(object sender, PinchGestureUpdatedEventArgs e)
	{
		switch ( e.Status )
		{
			case GestureStatus.Started:
				GestureContainer.IsPagePinched = true;
				break;
			case GestureStatus.Running:
				CreationPage.Instance.PinchPage( e );
				break;
			case GestureStatus.Completed:
			case GestureStatus.Canceled:
				await Task.Delay( 100 );
				GestureContainer.IsPagePinched = false;
				break;
		}
	}
	#endregion

	#region Database
	/// <summary>
	/// Async void, so callers cannot await the insert, and a failed insert is silently dropped.
	/// </summary>
	public async void Create()
	{
		try
		{
			await SqliteService.InsertAsync(new ImageModel(this));
		}
		catch {};
	}

	public async void Update()
	{
		try
		{
			await SqliteService.UpdateAsync(new ImageModel(this));
		}
		catch {};
	}

	public async Task Delete()
	{
		try
		{
			// Uses the same path fallback as the stored-model constructor, so the file is found
			// even if the stored path is stale.
			string path = File.Exists(this.FilePath) ? this.FilePath : Path.Combine(FileSystem.AppDataDirectory, FileName);
			if (File.Exists(path))
				File.Delete(path);

			await SqliteService.DeleteAsync<ImageModel>(ModelId);
		}
		catch {};
	}
	#endregion

	/// <summary>
	/// Raises the page counter and uses it as both ZIndex and OrderNumber. For example, TotalViews
	/// 4 becomes 5, placing this view above views numbered 4 or less. The new order is then
	/// persisted.
	/// </summary>
	public void OnTop()
	{
		this.CurrentPage.TotalViews++;
		this.ZIndex = this.CurrentPage.TotalViews;
		this.OrderNumber = this.CurrentPage.TotalViews;

		this.AnimateView(1.15);
		this.Update();
	}


	/// <summary>
	/// The new view reads TotalViews in its constructor before the increment here, so it takes the
	/// current count as its order.
	/// </summary>
	public void Clone()
	{
		CreationPage.Instance?.AddView(new CustomImageView(this));
		CurrentPage.TotalViews++;
	}

	public void CloneInPage(PageView page)
	{
		page.Add(new CustomImageView(this, page));
		page.TotalViews++;
	}

	/// <summary>
	/// Always makes the dimensions control visible, unlike the toggling SetSize().
	/// </summary>
	public void Select()
	{
		MainBorder.StrokeThickness = 2;
		SetSize(true);
	}

	public void Deselect()
	{
		if (IsDimensionsEnabled)
			SetSize();

		MainBorder.StrokeThickness = 0;
	}

	/// <summary>
	/// Toggles the control and the flag together. The ratio here uses the rendered Height and
	/// Width, not the requested sizes.
	/// </summary>
	public void SetSize()
	{
		if (dimensions == null)
		{
			dimensions = new(this);
			this.Children.Add(dimensions);
		}
		
		dimensions.Ratio = MainImage.Height / MainImage.Width;
		dimensions.IsVisible = !dimensions.IsVisible;
		IsDimensionsEnabled = !IsDimensionsEnabled;
	}

	public void SetSize(bool visible)
	{
		if (dimensions == null)
		{
			dimensions = new(this);
			this.Children.Add(dimensions);
		}

		dimensions.Ratio = MainImage.Height / MainImage.Width;
		dimensions.IsVisible = true;
		IsDimensionsEnabled = true;
	}

	/// <summary>
	/// Resizes the image and border together, recomputes the ratio from the requested sizes, and
	/// saves.
	/// </summary>
	public void SetSize(double width, double height)
	{
		this.MainImage.WidthRequest = width;
		this.MainImage.HeightRequest = height;
		this.MainBorder.WidthRequest = width;
		this.MainBorder.HeightRequest = height;
		dimensions!.Ratio = (MainImage.HeightRequest) / (MainImage.WidthRequest);
		this.Update();
	}

	/// <summary>
	/// Maximize and Minimize also reset the position to the origin. Horizontal and Vertical stretch
	/// one axis to the page size, reset only that axis's translation, and keep the other size.
	/// </summary>
	public void Expand(Expansion expansion)
	{
		switch (expansion)
		{
			case Expansion.None:
				break;
			case Expansion.Maximize:
				this.TranslationX = 0;
				this.TranslationY = 0;
				SetSize(CreationPage.Instance.CurrentPage.Width, CreationPage.Instance.CurrentPage.Height);
				break;
			case Expansion.Minimize:
				this.TranslationX = 0;
				this.TranslationY = 0;
				SetSize(StartingWidth, StartingHeight);
				break;
			case Expansion.Horizontal:
				this.TranslationX = 0;
				SetSize(CreationPage.Instance.CurrentPage.Width, ViewHeight);
				break;
			case Expansion.Vertical:
				this.TranslationY = 0;
				SetSize(ViewWidth, CreationPage.Instance.CurrentPage.Height);
				break;
			default: break;
		}
	}

	/// <summary>
	/// Returns Rotation whatever property is asked for.
	/// </summary>
	public double Get(DoubleProperty property)
	{
		return property == DoubleProperty.ViewRotation ? this.Rotation : this.Rotation;
	}

	/// <summary>
	/// Height, Width and Rotate persist through Update, but translation nudges change only the
	/// on-screen position. The Height ratio divides the requested height by the rendered width, and
	/// the Width ratio the reverse.
	/// </summary>
	public void Set(double value, EditorAction action)
	{
		switch (action)
		{
			case EditorAction.Height:
				this.MainImage.HeightRequest = value;
				this.MainBorder.HeightRequest = value;
				dimensions!.Ratio = (MainImage.HeightRequest) / (MainImage.Width);
				this.Update();
				break;
			
			case EditorAction.Width:
				this.MainImage.WidthRequest = value;
				this.MainBorder.WidthRequest = value;
				dimensions!.Ratio = (MainImage.Height) / (MainImage.WidthRequest);
				this.Update();
				break;

			case EditorAction.Rotate:
				this.Rotation = value;
				this.Update();
				break;
		
			case EditorAction.TranslationXLeft:
				this.TranslationX -= value;
				break;
			case EditorAction.TranslationXRight:
				this.TranslationX += value;
				break;
			case EditorAction.TranslationYUp:
				this.TranslationY += value;
				break;

			case EditorAction.TranslationYDown:
				this.TranslationY -= value;
				break;
		}
	}

	/// <summary>
	/// Text-related members of IPdfView have no effect on an image. Get returns an empty string.
	/// </summary>
	public string Get(StringProperty property) => string.Empty;

	public void Set(int value, EditorAction action)
	{
	}

	public void Align(LayoutOptions options)
	{
	}

	public void SetAttributes(Attributes attr)
	{
	}

	public void Set(string value, EditorAction action)
	{
		
	}

	public void SetText()
	{
	}
}
