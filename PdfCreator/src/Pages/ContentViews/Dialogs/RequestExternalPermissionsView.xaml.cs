/*
 * Dialog offering a button to request access to all files, plus a fallback button that opens a
 * file picker on the hosting page. The constructor that was used decides whether the fallback asks
 * for one file or several.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Pages.Selection;
using PdfCreator.Resources.Texts;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class RequestExternalPermissionsView : VerticalStackLayout
{
	private readonly bool isSingleSelection = false;
	private readonly FilePickerPage? filePickerPage;
	private readonly FilesPickerPage? filesPickerPage;

	public RequestExternalPermissionsView(FilePickerPage filePickerPage)
	{
		InitializeComponent();
		isSingleSelection = true;
		this.filePickerPage = filePickerPage;
	}

	public RequestExternalPermissionsView(FilesPickerPage filesPickerPage)
	{
		InitializeComponent();
		this.filesPickerPage = filesPickerPage;
	}

	private void RequestPermissions(object sender, EventArgs e)
	{
		PermissionHelper.RequestAccessAllFiles();
	}

	/// <summary>
	/// Only the page passed to the constructor is non-null, so only the matching null-conditional
	/// call does anything.
	/// </summary>
	private void FilePickerClicked(object sender, EventArgs e)
	{
		if (isSingleSelection)
			filePickerPage?.GetFile();
		else
			filesPickerPage?.GetFiles();
	}

	public void Hide()
	{
		IsVisible = false;
	}
}
