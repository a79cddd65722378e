/*
 * Code-behind for a SkiaLayout whose content is declared in XAML.
 */
using DrawnUi.Maui.Draw;

namespace MLInsects.Views.Paywalls
{
    public partial class ScreenPremiumCenter : SkiaLayout
    {
        public ScreenPremiumCenter()
        {
            // Builds the children declared in XAML; without this call the layout stays empty.
            InitializeComponent();
        }
    }
}
