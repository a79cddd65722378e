/*
 * Shows recognition results in a carousel bound to a RecognitionViewModel, sends gallery taps to
 * the view model's gallery command, and turns scroll movement into a clamped header offset exposed
 * as HeaderCamX and HeaderCamY for bindings.
 */
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;
using MLInsects.Views.Controls;
using System;
using System.Threading.Tasks;

namespace MLInsects.Views;

public partial class ScreenCarouselDetected : ItemVariantsCarouselLayout
{
    readonly RecognitionViewModel _vm;

    public ScreenCarouselDetected(RecognitionViewModel vm)
    {
        try
        {
            _vm = vm;
            InitializeComponent();
            BindingContext = _vm;
        }
        catch (Exception e)
        {
            // Construction errors are displayed through Super instead of being thrown to the
            // caller.
            Super.DisplayException(this, e);
        }

    }
    public ScreenCarouselDetected()
    {
        try
        {
            InitializeComponent();
        }
        catch (Exception e)
        {
            Super.DisplayException(this, e);
        }
    }

    /// <summary>
    /// A gallery picture opens the fullscreen gallery at that picture.
    /// </summary>
    void SkiaGallery_OnTapped(object sender, SkiaGesturesParameters e)
    {
        if (sender is SkiaControl control && BindingContext is RecognitionViewModel vm)
        {
            // Passes both the tapped control and its own binding context, so the command knows
            // which picture to open.
            vm.CommandOpenGallery.Execute(new SkiaTouchResultContext { Control = control, Context = control.BindingContext });
        }
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
    }

    double _HeaderCamX;
    public double HeaderCamX
    {
        get { return _HeaderCamX; }
        set
        {
            if (_HeaderCamX != value)
            {
                _HeaderCamX = value;
                OnPropertyChanged(nameof(HeaderCamX));
            }
        }
    }

    double _HeaderCamY;
    public double HeaderCamY
    {
        get { return _HeaderCamY; }
        set
        {
            if (_HeaderCamY != value)
            {
                _HeaderCamY = value;
                OnPropertyChanged(nameof(HeaderCamY));
            }
        }
    }

    double k = 0.12;
    int max = 25;
    double _clamped;

    void OnScrolled(object sender, ScaledPoint e)
    {
        var offsetX = e.Units.Y * k;
        // The offset is Y times 0.12, halved, then limited to ±25; Y of 100 gives 6, while Y of
        // 500 gives 30, clamped to 25.
        var clamped = Math.Max(-max, Math.Min(max, offsetX * 0.5));

        // Repeated values queue no update.
        if (_clamped  != clamped)
        {
            _clamped = clamped;
            _ = Task.Run(() =>
            {
                HeaderCamX = clamped;
                // Y moves by the same amount as X but in the opposite direction.
                HeaderCamY = -clamped;
                return;
            }).ConfigureAwait(false);
        }
    }
}
