using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;

namespace MLInsects.Views;

public partial class TabHome : SkiaLayout
{
	public TabHome()
	{
		InitializeComponent();
	}

	public override void OnAppeared()
	{
		base.OnAppeared();

		// Popular insects come with the required content; it is loaded when the tab is first
		// shown without it, or again once it has expired.
		if (BindingContext is MainPageViewModel vm && (!vm.HasLoadedData || vm.DataExpired))
		{
			vm.CommandRefreshData.Execute(null);
		}
	}
}
