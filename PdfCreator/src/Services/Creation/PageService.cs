/*
 * Keeps the ordered list of pages for a document being edited and tracks which page is shown,
 * handling adding, removing, cloning and navigating between pages. Each PageView is added both to
 * the pages list and as a child of mainVisual. Navigation updates CurrentIndex and CurrentPage,
 * then asks CreationPage.MoveToPage to display the change. A one-slot semaphore taken with a zero
 * timeout makes add, remove and move drop a request while another is running, while cloning uses a
 * separate isLoading flag. The layout constructor defers creating the first page until mainVisual
 * first reports a size.
 */
using CommunityToolkit.Maui.Core;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Resources.Texts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PdfCreator.Services.Creation
{
    public class PageService
    {
        #region Fields

        #region Content

        private readonly Grid mainVisual;
        /// <summary>
        /// Each PageView is built with pages.Count as its number, i.e. its position when appended.
        /// CurrentPage is set to pages[CurrentIndex] on every move.
        /// </summary>
        public List<PageView> pages = new();
        public int CurrentIndex = 0;
        public PageView CurrentPage;

        #endregion

        #region Creation

        private readonly CreationPage creationPage;

        #endregion

        #region Control

        /// <summary>
        /// Capacity one: WaitAsync(0) returns false at once if another operation holds it, so
        /// callers return instead of waiting.
        /// </summary>
        private readonly SemaphoreSlim semathore;

        /// <summary>
        /// Guards ClonePage only; it is independent of the semaphore.
        /// </summary>
        private bool isLoading;

        /// <summary>
        /// True only from the layout constructor, meaning the first page has not been created yet.
        /// </summary>
        private bool firstPageLoaded = false;

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Creates no page and does not listen for size changes.
        /// </summary>
        public PageService(CreationPage page, DocumentModel doc, Grid mainVisual)
        {
            PdfHelper.SetPageSize(doc);

            creationPage = page;
            this.mainVisual = mainVisual;
            semathore = new(1, 1);
        }

        /// <summary>
        /// The first page needs mainVisual's real width and height, so it is created in the first
        /// SizeChanged callback rather than here.
        /// </summary>
        public PageService(CreationPage page, PdfLayout pdfLayout, Grid mainVisual)
        {
            firstPageLoaded = true;
            PdfHelper.SetPageSize(pdfLayout);

            creationPage = page;
            this.mainVisual = mainVisual;
            this.mainVisual.SizeChanged += AddFirstPage;
            semathore = new(1, 1);
        }

        #endregion

        #region Functions

        /// <summary>
        /// The flag makes this one-shot, and the handler also unsubscribes itself. The page gets
        /// number pages.Count, which is 0 when the list is empty.
        /// </summary>
        public void AddFirstPage(object sender, EventArgs e)
        {
            if (!firstPageLoaded)
                return;

            firstPageLoaded = false;
            CurrentPage = new(creationPage.DocumentModel.DocumentId, pages.Count, mainVisual.Width, mainVisual.Height);
            pages.Add(CurrentPage);
            creationPage.CurrentPage = CurrentPage;
            mainVisual.Children.Add(CurrentPage);
            mainVisual.SizeChanged -= AddFirstPage;
        }

        public async Task SetPage(PageAction action)
        {
            switch (action)
            {
                case PageAction.Add:
                    await AddPage();
                    break;

                case PageAction.Remove:
                    await RemovePage();
                    break;

                case PageAction.Clone:
                    await AskClonePage();
                    break;
            }
        }

        /// <summary>
        /// Add a new Page to the end od the doc
        /// </summary>
        public async Task AddPage()
        {
            // Zero timeout: an add requested while another page operation runs returns
            // immediately.
            if (!await semathore.WaitAsync(0))
                return;

            try
            {
                PageView newPage = new(creationPage.DocumentModel.DocumentId, pages.Count, mainVisual.Width, mainVisual.Height);
                pages.Add(newPage);
                mainVisual.Children.Add(newPage);
                // Passes locked false because this method already holds the semaphore; with true,
                // WaitAsync(0) would fail and the move would be skipped.
                await MoveToPage(pages.Count - 1, false);
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message);
            }
            finally
            {
                semathore.Release();
            }
        }

        /// <summary>
        /// Remove the current page
        /// </summary>
        public async Task RemovePage()
        {
            if (!await semathore.WaitAsync(0))
                return;

            try
            {
                // The last remaining page cannot be removed; the early return still releases the
                // semaphore in finally.
                if (pages.Count == 1)
                    return;

                bool accept = await creationPage.DisplayAlert(CreationTexts.DeletePage_Title, CreationTexts.DeletePage_Description, "Ok", "Cancel");
                if (!accept)
                    return;

                // Example with 3 pages: removing index 2 moves by -1 to index 1, the new last
                // page. Removing index 0 moves by 0, so index 0 now shows the former second page.
                // The old index passed on to the display is the removed one.
                pages.RemoveAt(CurrentIndex);
                await CurrentPage.Delete();

                await Move(CurrentIndex == 0 ? 0 : -1, false);
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message);
            }
            finally
            {
                semathore.Release();
            }
        }

        public async Task AskClonePage()
        {
            // With ads enabled, the rewarded dialog is shown instead of cloning here.
            if (AdMobHelper.IsEnabled)
                creationPage.ShowRewardedDialog(RewardType.ClonePage);
            else
                await ClonePage();
        }

        /// <summary>
        /// Clone the current page to the end of the doc
        /// </summary>
        public async Task ClonePage()
        {
            // Called before the isLoading check, so it runs even when a clone is already in
            // progress.
            creationPage.StopLoading();

            if (isLoading)
                return;
            isLoading = true;

            try
            {
                // The clone gets number pages.Count and is appended at the end. Items are copied
                // in ascending OrderNumber, so they are added in their existing order.
                PageView clonedPage = new(CurrentPage, pages.Count);
                foreach (IPdfView item in CurrentPage.ContentGrid.Children.OfType<IPdfView>().OrderBy(x => x.OrderNumber))
                    item.CloneInPage(clonedPage);

                pages.Add(clonedPage);
                mainVisual.Children.Add(clonedPage);

                // Short fixed delays separate adding the page, moving to it, building it with
                // Create and updating each copied item.
                await Task.Delay(50);
                await MoveToPage(pages.Count - 1, false);

                clonedPage.Create();
                await Task.Delay(20);
                foreach (var item in clonedPage.ContentGrid.Children.OfType<IPdfView>())
                    item.Update();
            }
            catch (Exception e)
            {
                BasePage.ShowMessage(e.Message);
            }
            finally
            {
                // Keeping isLoading set for 500 ms after the clone ends means further clone
                // requests in that window are ignored.
                await Task.Delay(500);
                isLoading = false;
            }
        }

        /// <summary>
        /// Move in a value the current doc index
        /// </summary>
        public async Task Move(int movement, bool locked = true)
        {
            // Callers that already hold the semaphore pass locked false. The movement is relative
            // and unchecked, so an index outside pages makes the indexer throw, which ends in
            // ShowMessage.
            if (locked && !await semathore.WaitAsync(0))
                return;

            try
            {
                int oldIndex = CurrentIndex;

                CurrentIndex += movement;
                CurrentPage = pages[CurrentIndex];

                // Hands the new index, previous index, last index and new page to the creation
                // page for display.
                await creationPage.MoveToPage(CurrentIndex, oldIndex, pages.Count - 1, CurrentPage);
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message);
            }
            finally
            {
                if (locked)
                    semathore.Release();
            }
        }

        /// <summary>
        /// Move to the given doc index
        /// </summary>
        public async Task MoveToPage(int index, bool locked = true)
        {
            // Absolute counterpart of Move, with the same locking rule and the same error path for
            // an index outside pages.
            if (locked && !await semathore.WaitAsync(0))
                return;

            try
            {
                int oldIndex = CurrentIndex;

                CurrentIndex = index;
                CurrentPage = pages[CurrentIndex];

                await creationPage.MoveToPage(CurrentIndex, oldIndex, pages.Count - 1, CurrentPage);
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message);
            }
            finally
            {
                if (locked)
                    semathore.Release();
            }
        }

        #endregion
    }
}
