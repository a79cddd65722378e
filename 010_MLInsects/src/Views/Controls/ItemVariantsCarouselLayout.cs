using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Infrastructure.Xaml;
using MLInsects.ViewModels;
using Newtonsoft.Json;

namespace MLInsects.Views.Controls
{
    public class ItemVariantsCarouselLayout : SkiaLayout
    {
        /// <summary>
        /// Base runs first. The BindingContext cast gives null when the context is not a
        /// MainPageViewModel.
        /// </summary>
        public override void OnAppeared()
        {
            base.OnAppeared();
            if (!once)
            {
                var main = this.BindingContext as MainPageViewModel;
            }

        }

        bool once;
    }
}
