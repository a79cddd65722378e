/*
 * Each time the view appears it asks its MainPageViewModel to update settings, and a debug tap
 * queues a red 100×20 shape to be added to StackContainer.
 */
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;

namespace MLInsects.Views;

public partial class TabSettings : SkiaLayout
{
	public TabSettings()
	{
		InitializeComponent();
	}

    public override void OnAppearing()
    {
        base.OnAppearing();

        // Nothing is updated when the binding context is null or another type.
        if (BindingContext is MainPageViewModel vm)
        {
            vm.UpdateSettings();
        }
    }

    private void OnTappedDebug(object sender, SkiaGesturesParameters skiaGesturesParameters)
    {
        // The shape is added after the superview's current draw, not inside the gesture handler.
        this.Superview.PostponeExecutionAfterDraw(() =>
        {
            var shape = new SkiaShape()
            {
                BackgroundColor = Colors.Red,
                WidthRequest = 100,
                HeightRequest = 20
            };
            StackContainer.AddSubView(shape);

        });
    }
}
