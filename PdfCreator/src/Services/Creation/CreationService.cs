/*
 * Turns a requested element kind into a new view on the current page of a CreationPage, which
 * every method reaches through the page field. Create checks whether a rewarded ad is due, then
 * that a current page exists, then calls one builder. Each builder either hides the editors or
 * opens one, gathers input from a picker, a pushed page or an editor, and hands the finished view
 * to page.AddView. Builders that push a page await that page's result method after PushAsync, so
 * they resume only once it returns a view, a file or null. The builders that await input catch
 * their own errors: most show the message, and CreateSign discards it.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Pages.Images;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;

namespace PdfCreator.Services.Creation
{
    public class CreationService
    {
        /// <summary>
        /// The creation page whose current page, selected view, editors, navigation and loading
        /// indicator every method below uses; it is set once in the constructor.
        /// </summary>
        PdfCreator.Pages.CreationPage page;

        public CreationService(PdfCreator.Pages.CreationPage page)
        {
            this.page = page;
        }

        #region Create View

        public async Task Create(CustomViewType type)
        {
            // When a rewarded ad is due, the dialog receives the reward kind and the requested
            // type, and this call creates nothing.
            if (AdMobHelper.NeedShowViewRewarded())
            {
                page.ShowRewardedDialog(RewardType.CreateView, type);
                return;
            }

            // Every builder binds its view to page.CurrentPage, so without one the call stops with
            // a message before any editor or picker opens.
            if (page.CurrentPage == null)
            {
                BasePage.ShowMessage(DialogTexts.Error_CurrentPageIsNull);
                return;
            }

            page.StopLoading();

            switch (type)
            {
                case CustomViewType.Text:
                    CreateText();
                    break;
                case CustomViewType.Shape:
                    CreateBorder();
                    break;
                case CustomViewType.Table:
                    CreateTable();
                    break;
                case CustomViewType.Image:
                    await CreateImage();
                    break;
                case CustomViewType.OnlineImage:
                    await CreateOnlineImage();
                    break;
                case CustomViewType.Sign:
                    await CreateSign();
                    break;
                case CustomViewType.QrCode:
                    await CreateQrCode();
                    break;
                case CustomViewType.Draw:
                    await CreateDraw();
                    break;
                case CustomViewType.Icons:
                    await CreateIcon();
                    break;
            }

            // Runs once for each call that passes both guards, whichever branch ran and whether or
            // not it added a view; Update then refreshes the current page.
            page.CurrentPage.TotalViews++;

            page.CurrentPage.Update();
        }

        public void Clone()
        {
            // Uses the same rewarded-ad gate as Create, with CloneView as the reward kind and no
            // type attached; past the gate, the selected view duplicates itself.
            if (AdMobHelper.NeedShowViewRewarded())
            {
                page.ShowRewardedDialog(RewardType.CloneView);
                return;
            }
            page.StopLoading();
            page.CurrentView.Clone();
        }

        /// <summary>
        /// Text, shape and table views need no input, so these three builders only close the open
        /// editors and add a fresh view bound to the current page.
        /// </summary>
        void CreateText()
        {
            page.EditorService.HideEditors();

            page.AddView(new CustomLabelView(page.CurrentPage));
        }

        void CreateBorder()
        {
            page.EditorService.HideEditors();

            page.AddView(new CustomBorderView(page.CurrentPage));
        }

        void CreateTable()
        {
            page.EditorService.HideEditors();

            page.AddView(new CustomTableView(page.CurrentPage));
        }

        async Task CreateImage()
        {
            try
            {
                page.EditorService.HideEditors();

                // Shows the loading indicator with an empty message while the picker and crop page
                // are open; the finally block clears it on every exit, including a cancel or an
                // error.
                page.StartLoading("");

                FileModel file = await FileService.PickPhoto();

                // A null file means nothing was picked, so no crop page is pushed.
                if (file is null)
                    return;

                CreateImagePage createImagePage = new CreateImagePage(file);
                await page.Navigation.PushAsync(createImagePage);

                FileModel croppedFile = await createImagePage.GetImage();

                if (croppedFile == null)
                    return;

                // The aspect ratio is read from the cropped file's path, not from the originally
                // picked photo.
                page.AddView(new CustomImageView(croppedFile, page.CurrentPage, ImageHelper.GetRatio(croppedFile.FilePath)));
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message);
            }
            finally
            {
                page.StopLoading();
            }
        }

        public async Task CreateOnlineImage()
        {
            try
            {
                // The online image and icon builders reuse the editor panel instead of pushing a
                // page: they open the editor, then await its selector, and a null result adds
                // nothing.
                await page.EditorService.OpenEditor(EditorAction.OnlineImage);

                FileModel file = await page.EditorService.ElementSelector.GetImage();

                if (file == null)
                    return;

                page.AddView(new CustomImageView(file, page.CurrentPage, ImageHelper.GetRatio(file.FilePath)));
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message);
            }
        }


        public async Task CreateIcon()
        {
            try
            {
                await page.EditorService.OpenEditor(EditorAction.AddIcon);

                LabelIconModel icon = await page.EditorService.IconEditor.GetIcon();

                if (icon == null)
                    return;

                page.AddView(new CustomIconView(icon, page.CurrentPage));
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message);
            }
        }

        async Task CreateDraw()
        {
            try
            {
                page.EditorService.HideEditors();

                // The draw page builds the CustomDrawView itself, so a non-null result is added as
                // returned.
                DrawPage drawPage = new DrawPage(page.CurrentPage);
                await page.Navigation.PushAsync(drawPage);

                CustomDrawView drawView = await drawPage.GetDraw();

                if (drawView == null)
                    return;

                page.AddView(drawView);
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message);
            }
            finally
            {
                page.StopLoading();
            }
        }

        async Task CreateSign()
        {
            try
            {
                page.EditorService.HideEditors();

                var signature = await SqliteService.GetFirstOrDefaultAsync<SignModel>();

                if (signature == null)
                {
                    // With no saved signature, the user is sent to the signature page and this
                    // call adds nothing; placing a signature then takes another request.
                    await page.Navigation.PushAsync(new SignaturePage());
                    return;
                }

                // AddView is marshalled onto the main thread, and any exception in this method is
                // discarded without a message.
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    page.AddView(new CustomSignatureView(signature.signature, page.CurrentPage));
                });
            }
            catch { }
        }

        async Task CreateQrCode()
        {
            try
            {
                page.EditorService.HideEditors();

                // Like the draw page, the QR page returns a ready view bound to the current page,
                // or null, which adds nothing.
                QrCodePage qrPage = new QrCodePage(page.CurrentPage);
                await page.Navigation.PushAsync(qrPage);

                CustomQrView qrView = await qrPage.GetQrcode();

                if (qrView == null)
                    return;

                page.AddView(qrView);
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message);
            }
            finally
            {
                page.StopLoading();
            }
        }


        #endregion
    }
}
