/*
 * An abstract base for tab items that a parent tab layout can bind to and read. It exposes
 * bindable properties for selection, the selected colour, width, index, alignment, an extra index,
 * an action flag and a touch view. Update asks for a new measure and then a new layout of the
 * children. ReportTap raises Tapped with the item's TabIndex on a thread-pool thread. The parent
 * can subscribe to Tapped to learn which tab was tapped.
 */
#nullable enable

using System.ComponentModel;

namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

/// <summary>
/// Provides a way for child items to tell the parent they were tapped.
/// </summary>
public abstract class TabItem : ContentView
{
    #region PROPERTIES

    /// <summary>
    /// One-way and false by default. Setting it through the bindable property raises the usual
    /// property change notifications, so bindings and styles can react.
    /// </summary>
    public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
        nameof(IsSelected),
        typeof(bool),
        typeof(TabItem),
        default(bool),
        BindingMode.OneWay);

    public static readonly BindableProperty SelectedTabColorProperty = BindableProperty.Create(
        nameof(SelectedTabColor),
        typeof(Color),
        typeof(TabItem),
        defaultValue: Colors.White,
        BindingMode.OneWay);

    /// <summary>
    /// Defaults to one star, GridLength.Star. The type converter attribute lets XAML write values
    /// such as "Auto", "2*" or a number.
    /// </summary>
    public static readonly BindableProperty TabWidthProperty = BindableProperty.Create(
        nameof(TabWidth),
        typeof(GridLength),
        typeof(TabItem),
        GridLength.Star,
        BindingMode.OneWay);

    /// <summary>
    /// This is the value passed to Tapped handlers. It defaults to 0, so an item that never sets it
    /// reports index 0.
    /// </summary>
    public static readonly BindableProperty TabIndexProperty = BindableProperty.Create(
        nameof(TabIndex),
        typeof(int),
        typeof(TabItem),
        0,
        BindingMode.OneWay);

    public static readonly BindableProperty TabAlignProperty = BindableProperty.Create(
        nameof(TabAlign),
        typeof(LayoutOptions),
        typeof(TabItem),
        LayoutOptions.Fill,
        BindingMode.OneWay);

    /// <summary>
    /// Defaults to -1, unlike TabIndex, which starts at 0.
    /// </summary>
    public static readonly BindableProperty UseIndexProperty = BindableProperty.Create(
        nameof(UseIndex),
        typeof(int),
        typeof(TabItem),
        -1,
        BindingMode.OneWay);

    public static readonly BindableProperty IsActionProperty = BindableProperty.Create(
        nameof(IsAction),
        typeof(bool),
        typeof(TabItem),
        default(bool),
        BindingMode.OneWay);

    public static readonly BindableProperty TouchViewProperty = BindableProperty.Create(
        nameof(TouchView),
        typeof(View),
        typeof(TabItem),
        default(View),
        BindingMode.OneWay);

    public bool IsSelected
    {
        get { return (bool)GetValue(TabItem.IsSelectedProperty); }
        set { SetValue(TabItem.IsSelectedProperty, value); }
    }

    /// <summary>
    /// Selected tab color, if applicable for this type of control
    /// </summary>
    public Color SelectedTabColor
    {
        get { return (Color)GetValue(TabItem.SelectedTabColorProperty); }
        set { SetValue(TabItem.SelectedTabColorProperty, value); }
    }

    /// <summary>
    /// If TabsLayout has Width column defined as GridLength.Auto, this value received from tab will expand it here
    /// </summary>
    [TypeConverter(typeof(GridLengthTypeConverter))]
    public GridLength TabWidth
    {
        get { return (GridLength)GetValue(TabItem.TabWidthProperty); }
        set { SetValue(TabItem.TabWidthProperty, value); }
    }

    public int TabIndex
    {
        get { return (int)GetValue(TabItem.TabIndexProperty); }
        set { SetValue(TabItem.TabIndexProperty, value); }
    }

    /// <summary>
    /// Indicates how the Tab should be positioned in the grid
    /// </summary>
    public LayoutOptions TabAlign
    {
        get { return (LayoutOptions)GetValue(TabItem.TabAlignProperty); }
        set { SetValue(TabItem.TabAlignProperty, value); }
    }

    public int UseIndex
    {
        get { return (int)GetValue(TabItem.UseIndexProperty); }
        set { SetValue(TabItem.UseIndexProperty, value); }
    }

    public bool IsAction
    {
        get { return (bool)GetValue(TabItem.IsActionProperty); }
        set { SetValue(TabItem.IsActionProperty, value); }
    }

    public View TouchView
    {
        get { return (View)GetValue(TabItem.TouchViewProperty); }
        set { SetValue(TabItem.TouchViewProperty, value); }
    }

    /// <summary>
    /// A plain auto-property, not a bindable one. It raises no change notification and cannot be a
    /// binding target, and it starts as true.
    /// </summary>
    public bool IsSelectable { get; set; } = true;

    #endregion

    #region CONSTANTS

    /// <summary>
    /// Property names kept as compile-time strings. They always match the bindable property names
    /// because nameof is used.
    /// </summary>
    private const string nameTabWidth = nameof(TabWidth);
    private const string nameTabIndex = nameof(TabIndex);
    private const string nameTabAlign = nameof(TabAlign);
    private const string nameUseIndex = nameof(UseIndex);
    private const string nameIsAction = nameof(IsAction);
    private const string nameTouchView = nameof(TouchView);

    #endregion

    #region VARIABLES & PROPERTIES

    /// <summary>
    /// Invalidates the measure before updating the child layout, so the layout pass works from a
    /// new size request.
    /// </summary>
    public void Update()
    {
        InvalidateMeasure();
        UpdateChildrenLayout();
    }

	public event EventHandler<int>? Tapped;

	/// <summary>
	/// The Tapped handlers run inside Task.Run, so they execute on a thread-pool thread, not the
	/// caller's thread. The call returns without waiting for them, so UI changes in a handler must
	/// be dispatched to the main thread.
	/// </summary>
	public void ReportTap()
	{
		Task.Run(() =>
		{
			// The null-conditional invoke skips the call when no handler is subscribed. The
			// current TabIndex is read when the task runs, not when ReportTap is called.
			Tapped?.Invoke(this, TabIndex);
            
		}).ConfigureAwait(false);
	}
	#endregion
}
