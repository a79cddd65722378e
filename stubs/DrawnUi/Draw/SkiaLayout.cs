// Stand-in for the drawn-UI framework's layouts: children, grid definitions and cells made from ItemTemplate over ItemsSource.
using System.Collections;
using System.Collections.Specialized;

namespace DrawnUi.Maui.Draw;

public class SkiaLayout : SkiaControl
{
    public static readonly BindableProperty TypeProperty = Bp.Create<SkiaLayout, LayoutType>(nameof(Type), LayoutType.Absolute);
    public LayoutType Type { get => (LayoutType)GetValue(TypeProperty); set => SetValue(TypeProperty, value); }

    public static readonly BindableProperty SpacingProperty = Bp.Create<SkiaLayout, double>(nameof(Spacing));
    public double Spacing { get => (double)GetValue(SpacingProperty); set => SetValue(SpacingProperty, value); }

    public static readonly BindableProperty SplitProperty = Bp.Create<SkiaLayout, int>(nameof(Split));
    public int Split { get => (int)GetValue(SplitProperty); set => SetValue(SplitProperty, value); }

    public static readonly BindableProperty ColumnSpacingProperty = Bp.Create<SkiaLayout, double>(nameof(ColumnSpacing));
    public double ColumnSpacing { get => (double)GetValue(ColumnSpacingProperty); set => SetValue(ColumnSpacingProperty, value); }

    public static readonly BindableProperty RowSpacingProperty = Bp.Create<SkiaLayout, double>(nameof(RowSpacing));
    public double RowSpacing { get => (double)GetValue(RowSpacingProperty); set => SetValue(RowSpacingProperty, value); }

    public static readonly BindableProperty ColumnDefinitionsProperty = Bp.List<SkiaLayout, ColumnDefinitionCollection>(
        nameof(ColumnDefinitions), () => new ColumnDefinitionCollection());
    [System.ComponentModel.TypeConverter(typeof(ColumnDefinitionCollectionTypeConverter))]
    public ColumnDefinitionCollection ColumnDefinitions { get => (ColumnDefinitionCollection)GetValue(ColumnDefinitionsProperty); set => SetValue(ColumnDefinitionsProperty, value); }

    public static readonly BindableProperty RowDefinitionsProperty = Bp.List<SkiaLayout, RowDefinitionCollection>(
        nameof(RowDefinitions), () => new RowDefinitionCollection());
    [System.ComponentModel.TypeConverter(typeof(RowDefinitionCollectionTypeConverter))]
    public RowDefinitionCollection RowDefinitions { get => (RowDefinitionCollection)GetValue(RowDefinitionsProperty); set => SetValue(RowDefinitionsProperty, value); }

    public bool DynamicColumns { get; set; }
    /// <summary>
    /// The stub never reads this and the properties beside it; it creates every cell at once and
    /// keeps none for reuse.
    /// </summary>
    public int HiddenAmountToRender { get; set; }
    public int InitializeTemplatesInBackgroundDelay { get; set; }
    public ItemSizingStrategy ItemSizingStrategy { get; set; }
    public RecyclingTemplate RecyclingTemplate { get; set; }
    public VirtualisationType Virtualisation { get; set; }

    /// <summary>Factory for children made in code instead of a template; the stand-in makes them through ItemTemplate only.</summary>
    public Func<SkiaControl> CreateChildren { get; set; }

    public static readonly BindableProperty ItemsSourceProperty = Bp.Create<SkiaLayout, IList>(nameof(ItemsSource),
        changed: l => l.OnItemsSourceChanged());
    public IList ItemsSource { get => (IList)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }

    public static readonly BindableProperty ItemTemplateProperty = Bp.Create<SkiaLayout, DataTemplate>(nameof(ItemTemplate),
        changed: l => l.CreateCells());
    public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }

    public static readonly BindableProperty ItemTemplateTypeProperty = Bp.Create<SkiaLayout, Type>(nameof(ItemTemplateType),
        changed: l => l.CreateCells());
    public Type ItemTemplateType { get => (Type)GetValue(ItemTemplateTypeProperty); set => SetValue(ItemTemplateTypeProperty, value); }

    INotifyCollectionChanged _observed;

    void OnItemsSourceChanged()
    {
        if (_observed != null)
            _observed.CollectionChanged -= OnItemsCollectionChanged;
        _observed = ItemsSource as INotifyCollectionChanged;
        if (_observed != null)
            _observed.CollectionChanged += OnItemsCollectionChanged;
        OnItemSourceChanged();
    }

    void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => CreateCells();

    /// <summary>Runs when ItemsSource is replaced; rebuilds the cells.</summary>
    public virtual void OnItemSourceChanged() => CreateCells();

    /// <summary>The cells made from the template, in item order.</summary>
    public IReadOnlyList<SkiaControl> Cells => Views.Where(v => v.IsTemplated).ToList();

    /// <summary>Makes one cell per item of ItemsSource, the item being its BindingContext; old cells are disposed.</summary>
    protected void CreateCells()
    {
        // Any change to the items collection, however small, disposes every templated cell and
        // builds all of them again, where the real layout can reuse cells.
        foreach (var cell in Cells)
        {
            RemoveSubView(cell);
            cell.Dispose();
        }
        var items = ItemsSource;
        if (items == null || (ItemTemplate == null && ItemTemplateType == null))
            return;
        foreach (var item in items.Cast<object>().ToList())
        {
            var cell = CreateCell(item);
            if (cell == null)
                continue;
            cell.IsTemplated = true;
            cell.BindingContext = item;
            AddSubView(cell);
        }
    }

    SkiaControl CreateCell(object item)
    {
        if (ItemTemplate != null)
        {
            var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
            return template.CreateContent() as SkiaControl;
        }
        return Activator.CreateInstance(ItemTemplateType) as SkiaControl;
    }
}

/// <summary>Page indicators of a carousel: one entry per page.</summary>
public class CarouselIndicators : SkiaLayout
{
    public static readonly BindableProperty SelectedIndexProperty = Bp.Create<CarouselIndicators, int>(nameof(SelectedIndex),
        changed: c => c.UpdateSource());
    public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }

    public static readonly BindableProperty TotalEnabledProperty = Bp.Create<CarouselIndicators, int>(nameof(TotalEnabled),
        changed: c => c.UpdateSource());
    public int TotalEnabled { get => (int)GetValue(TotalEnabledProperty); set => SetValue(TotalEnabledProperty, value); }

    /// <summary>The entries shown (set by UpdateSource).</summary>
    public IList Values { get; set; }

    public bool BindingContextWasSet { get; set; }

    public virtual void UpdateSource()
    {
        Values = Enumerable.Range(0, TotalEnabled).Select(i => (object)(i == SelectedIndex)).ToList();
        ItemsSource = Values;
    }
}
