/*
 * BoxView with an added bindable ShadowType property. This class only stores the value and draws
 * nothing with it itself.
 */
namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

public class ShadowBoxView : BoxView
{
    public ShadowType ShadowType
    {
        get => (ShadowType)GetValue(ShadowTypeProperty);
        set => SetValue(ShadowTypeProperty, value);
    }

    public static readonly BindableProperty ShadowTypeProperty =
        BindableProperty.Create(nameof(ShadowType), typeof(ShadowType), typeof(ShadowBoxView),null);
}
