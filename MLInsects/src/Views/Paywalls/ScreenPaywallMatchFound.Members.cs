using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;
using MLInsects.Views.Controls;

namespace MLInsects.Views.Paywalls;

/// <summary>
/// The constructor, named views and link handler the code-built page (ScreenPaywallMatchFound.xaml.cs)
/// refers to, in the way of the other paywall screens.
/// </summary>
public partial class ScreenPaywallMatchFound
{
    private readonly PaywallBaseMatchFoundViewModel _vm;

    private SkiaScroll MainScroll;
    private SkiaImage ImagePreview;
    private MediumButton BtnSubscribe;
    private SkiaShape ShapeHighlightClose;

    public ScreenPaywallMatchFound(PaywallBaseMatchFoundViewModel vm)
    {
        _vm = vm;
        InitializeComponent();
        _vm.Initialize();
        BindingContext = _vm;
    }

    private void OnLinkTapped(object sender, string e)
    {
        _vm.ProcessTapLink(e);
    }
}
