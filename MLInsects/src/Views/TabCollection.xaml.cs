/*
 * Code-behind for a compiled-XAML view built on DrawnUi's CollectionLayout.
 */
using DrawnUi.Maui.Draw;

namespace MLInsects.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TabCollection : CollectionLayout
{
	public TabCollection()
	{
		// Builds the elements declared in the paired XAML markup.
		InitializeComponent();
	}
}
