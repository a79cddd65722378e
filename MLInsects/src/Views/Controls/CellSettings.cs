/*
 * Shows an ActionOption in a settings cell by setting its title label and an SVG icon whose markup
 * is taken from application resources using the option's resource key.
 */
using DrawnUi.Maui.Extensions;
using Microsoft.Maui.Controls;
using MLInsects.Models;
using SkiaSharp;

namespace MLInsects.Views.Controls;

public class CellSettings : FastCellWithBanner
{
    protected DrawnUi.Maui.Draw.SkiaSvg SvgIcon;

    protected override bool ApplyContext()
    {
        // A null or non-ActionOption context returns false and leaves the views unchanged.
        if (BindingContext is ActionOption data)
        {
            if (LabelTitle != null)
                LabelTitle.Text = data.Title;

            if (SvgIcon != null)
                SvgIcon.SvgString = Application.Current.Resources.Get<string>(data.SvgResource);

            return true;
        }

        return false;
    }

    protected override void FindViews()
    {
        base.FindViews();
        // Searches by name only while the icon is unset, so a view that was already found is kept.
        if (SvgIcon == null)
            SvgIcon = FindView<DrawnUi.Maui.Draw.SkiaSvg>(nameof(SvgIcon));
    }
}
