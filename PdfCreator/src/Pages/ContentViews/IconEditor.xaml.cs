/*
 * Shows a slide-in panel where the user picks an icon from LabelIconModel.AllIcons, with a
 * debounced name search. A caller first calls GetIcon to get a pending task, then Open to slide
 * the panel in. Picking an icon completes that task with the icon, and closing completes it with
 * null. Open closes the panel instead when it is already in view, and fills the list only on the
 * first open.
 */
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;

namespace PdfCreator.Pages.ContentViews;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class IconEditor : Border, IEditorView
{
    #region Fields

    bool isLoaded;
    string? searchText;
    readonly System.Timers.Timer searchTimer;
    List<LabelIconModel>? icons;
    /// <summary>
    /// GetIcon replaces this with a new source on each call, and Close sets null only while the
    /// task is still pending, so it never sets a second result after a pick.
    /// </summary>
    TaskCompletionSource<LabelIconModel?>? completionSource;
    #endregion

    #region Properties

    public List<LabelIconModel>? Icons
    {
        get => icons;
        set
        {
            icons = value;
            OnPropertyChanged();
        }
    }
    #endregion

    public IconEditor()
    {
        InitializeComponent();

        // The timer runs once and does not repeat; FilterTextChanged restarts it on each
        // keystroke, so filtering runs only after typing has paused for 500 ms.
        searchTimer = new System.Timers.Timer()
        {
            Interval = 500,
            AutoReset = false,
        };

        searchTimer.Elapsed += FilterTimerElapsed;
        BindingContext = this;
    }

    private async void IconSelected(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            if (listView.SelectedItem is LabelIconModel label)
            {
                completionSource?.SetResult(label);
            }

            // Clearing the selection lets the same icon raise SelectionChanged when it is picked
            // again later.
            listView.SelectedItem = null;

            await Close();
        }
        catch { }
    }

    private async void Close_Tapped(object sender, EventArgs e)
    {
        await Close();
    }

    private void FilterTextChanged(object sender, TextChangedEventArgs e)
    {
        searchText = e.NewTextValue;

        searchTimer.Stop();
        searchTimer.Start();
    }

    void FilterTimerElapsed(object? sender, System.Timers.ElapsedEventArgs e)
    {
        var filtered = LabelIconModel.AllIcons.Where(x => x.IconName.Contains(searchText, StringComparison.OrdinalIgnoreCase)).ToList();
        // Elapsed runs on a thread-pool thread, so the change to Icons is sent to the UI
        // dispatcher.
        Dispatcher.Dispatch(() => Icons = filtered);
    }

    public async Task Open()
    {
        if (TranslationY != 0)
        {
            await this.TranslateTo(0, 0, 110);

            await Task.Delay(5);

            if (!isLoaded)
            {
                isLoaded = true;
                Icons = LabelIconModel.AllIcons;

                activityIndicator.IsRunning = false;
                activityIndicator.IsVisible = false;
                activityIndicator.IsEnabled = false;
                emptyView.IsVisible = true;
            }
        }
        else
        {
            await Close();
        }
    }

    public async Task Close()
    {
        if (completionSource != null && !completionSource.Task.IsCompleted)
        {
            completionSource?.SetResult(null);
        }

        // Moving the panel down 1200 units hides it; Open then sees a nonzero TranslationY and
        // slides it back in.
        await this.TranslateTo(0, 1200, 90);

        searchEntry.IsEnabled = false;
        searchEntry.IsEnabled = true;
    }

    public Task<LabelIconModel?> GetIcon()
    {
        completionSource = new TaskCompletionSource<LabelIconModel?>();
        return completionSource.Task;
    }
}
