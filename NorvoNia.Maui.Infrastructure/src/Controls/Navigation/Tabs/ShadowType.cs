/*
 * Three shadow placements: None, Top or Bottom.
 */
namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;


public enum ShadowType
{
    None,
    Top,
    Bottom
}
