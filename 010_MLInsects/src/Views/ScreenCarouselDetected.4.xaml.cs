using MLInsects.ViewModels;
using DrawnUi.Maui.Draw;
using MLInsects.Resources.Strings;
using MLInsects.Views.Controls;

namespace MLInsects.Views;

public partial class ScreenCarouselDetected : ItemVariantsCarouselLayout
{
}
