/*
 * Turns an integer count into four on/off flags that feed the layout's item source, so up to four
 * dots show as enabled.
 */
using MLInsects.Services;
using System.Runtime.CompilerServices;

namespace MLInsects.Views.Controls;

public partial class DetectionDots : DrawnUi.Maui.Draw.SkiaLayout
{
	private List<bool> _valuesBools;

	public static readonly BindableProperty TotalEnabledProperty =
		BindableProperty.Create(nameof(TotalEnabled), typeof(int), typeof(DetectionDots), 0, BindingMode.OneWay, null, OnDotsChanged);

	public DetectionDots()
	{
		InitializeComponent();
		// Builds the first list from the default of 0, so all four dots start off.
		UpdateSource();
	}

	public void UpdateSource()
	{
		var list = new List<bool>();
		var max = TotalEnabled;
		// The count is fixed at four: TotalEnabled 2 gives true, true, false, false; negative
		// values give all false, and values above four give all true.
		for (int i = 0; i < 4; i++)
		{
			list.Add(i < max);
		}

		Values = list;
		ItemsSource = Values;
	}

	private static void OnDotsChanged(BindableObject bindable, object oldvalue, object newvalue)
	{
		if (bindable is DetectionDots control)
		{
			control.UpdateSource();
		}
	}

	public int TotalEnabled
	{
		get => (int)GetValue(TotalEnabledProperty);
		set => SetValue(TotalEnabledProperty, value);
	}

	public List<bool> Values
	{
		get => _valuesBools;
		set
		{
			if (_valuesBools != value)
			{
				_valuesBools = value;
				OnPropertyChanged(nameof(Values));
			}
		}
	}
}
