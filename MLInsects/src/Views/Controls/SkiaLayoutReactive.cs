/*
 * A layout that calls Update after the base handling each time its viewport changes.
 */
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Infrastructure;

namespace MLInsects.Views.Controls;

public class SkiaLayoutReactive : SkiaLayout
{
    public override void OnViewportWasChanged(ScaledRect viewport)
    {
        base.OnViewportWasChanged(viewport);
        Update();
    }
}
