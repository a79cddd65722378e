/*
 * Code-behind for a compiled-XAML tab bar item, whose constructor only loads its XAML.
 */
namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class TabBarItem : ContentView
{
    public TabBarItem()
	{
		InitializeComponent();
    }
}
