// Stand-in for MPowerKit.VirtualizeListView: the list as PdfLayoutPage uses it (ItemsSource, ItemTemplate, a GridLayout of Span columns).
// Built on MAUI's BindableLayout over a Grid inside a ScrollView, so its item views exist without a screen (no virtualisation).
using System.Collections;

namespace MPowerKit.VirtualizeListView
{
    public class GridLayout
    {
        public int Span { get; set; } = 1;
        /// <summary>
        /// InitialCachePoolSize is kept but never read in this stub, since every item gets its own
        /// view and none are recycled.
        /// </summary>
        public int InitialCachePoolSize { get; set; }
        public double VerticalItemSpacing { get; set; }
    }

    public class VirtualizeListView : ScrollView
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(VirtualizeListView),
            propertyChanged: (b, o, n) => BindableLayout.SetItemsSource(((VirtualizeListView)b).grid, (IEnumerable?)n));
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(VirtualizeListView),
            propertyChanged: (b, o, n) => BindableLayout.SetItemTemplate(((VirtualizeListView)b).grid, (DataTemplate?)n));
        public static readonly BindableProperty ItemsLayoutProperty = BindableProperty.Create(nameof(ItemsLayout), typeof(GridLayout), typeof(VirtualizeListView),
            propertyChanged: (b, o, n) => ((VirtualizeListView)b).Arrange());

        readonly Grid grid = new();

        public VirtualizeListView()
        {
            Content = grid;
            grid.ChildAdded += (s, e) => Arrange();
        }

        public IEnumerable? ItemsSource { get => (IEnumerable?)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate? ItemTemplate { get => (DataTemplate?)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public GridLayout? ItemsLayout { get => (GridLayout?)GetValue(ItemsLayoutProperty); set => SetValue(ItemsLayoutProperty, value); }

        /// <summary>Puts item i in row i / Span, column i % Span.</summary>
        void Arrange()
        {
            int span = Math.Max(1, ItemsLayout?.Span ?? 1);
            grid.RowSpacing = ItemsLayout?.VerticalItemSpacing ?? 0;
            while (grid.ColumnDefinitions.Count < span) grid.ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
            while (grid.RowDefinitions.Count < (grid.Count + span - 1) / span) grid.RowDefinitions.Add(new RowDefinition(GridLength.Auto));
            for (int i = 0; i < grid.Count; i++)
            {
                Grid.SetRow((BindableObject)grid[i], i / span);
                Grid.SetColumn((BindableObject)grid[i], i % span);
            }
        }
    }

    public static class AppBuilderExtensions
    {
        /// <summary>
        /// Registers nothing in this stub and hands the builder back unchanged, unlike MPowerKit,
        /// whose version registers the list's handlers with the app.
        /// </summary>
        public static MauiAppBuilder UseMPowerKitListView(this MauiAppBuilder builder) => builder;
    }
}
