/*
 * Scroll offsets from the screen's scroll view become a pair of opposite header camera offsets,
 * published through property-change notifications, and show a go-up control once the scroll passes
 * a threshold; tapping that control scrolls back to the top.
 */
using NorvoNia.Maui.Gestures;
using NorvoNia.Specials;
using DrawnUi.Maui.Draw;
using MLInsects.Interfaces;
using MLInsects.Services;
using SkiaSharp;
using View = Microsoft.Maui.Controls.View;

namespace MLInsects.Views;

public partial class ScreenItemDetails : ScreenLayout
{
	readonly IItemDetailsViewModel _vm;

	private double _HeaderCamX = 0;

	public double HeaderCamX
	{
		get => _HeaderCamX;
		set
		{
			if (_HeaderCamX != value)
			{
				_HeaderCamX = value;
				OnPropertyChanged();
			}
		}
	}

	private double _HeaderCamY = 0;

	public double HeaderCamY
	{
		get => _HeaderCamY;
		set
		{
			if (_HeaderCamY != value)
			{
				_HeaderCamY = value;
				OnPropertyChanged();
			}
		}
	}

	private void OnScrolled(object sender, ScaledPoint e)
	{
		// Scaled by k and halved, then clamped to ±max: Y = 100 gives 6, so X = 6 and Y = -6; past
		// about ±417 it sticks at ±25.
		var diff = e.Units.Y * k;
		var clamped = Math.Max(-max, Math.Min(max, diff * 0.5));
		// Setters are skipped when the clamped value is unchanged.
		if (_clamped != clamped)
		{
			_clamped = clamped;

			_ =Task.Run(() =>
			{
				HeaderCamX = clamped;
				HeaderCamY = -clamped;
			});
		}

		// Shown once scrolled beyond 300 units either way.
		var show = (Math.Abs(e.Units.Y) > 300);
		ShapeHighlightUp.IsVisible = show;
		HotspotGoUp.IsVisible = show;
	}

	private double k = 0.12;
	private int max = 25;
	private double _clamped;
	
	public ScreenItemDetails(IItemDetailsViewModel vm)
	{
		try
		{
			_vm = vm;
			BindingContext = _vm;

			InitializeComponent();

		}
		catch (Exception e)
		{
			Super.DisplayException(this, e);
		}
	}

	private void TappedGoUp(object sender, SkiaGesturesParameters skiaGesturesParameters)
	{
		// The scroll to top starts 0.1 s after the tap.
		Tasks.StartDelayed(TimeSpan.FromSeconds(.1), () =>
		{
			MainScroll.ScrollToTop(0.5f);
		});
	}
}
