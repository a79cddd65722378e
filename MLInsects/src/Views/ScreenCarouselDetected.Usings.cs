using MLInsects.Services;
using MLInsects.ViewModels.Detection;
using MLInsects.ViewModels.Insect;
using MLInsects.Views.Controls;

namespace MLInsects.Views;

public partial class ScreenCarouselDetected : ItemVariantsCarouselLayout
{
}
