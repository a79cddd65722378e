/*
 * Builds a small drawn tag in code: a rounded 20-unit-high shape whose background and vertical
 * gradient come from bindings, with a one-line label bound to a name and a foreground color. All
 * bindings are path-only, so they resolve against whatever BindingContext the returned shape
 * receives, and each call builds a new, independent tag.
 */
using System.Reflection.Metadata;
using Microsoft.EntityFrameworkCore;
using NorvoNia.Specials;
using DrawnUi.Maui.Draw;
using MLInsects.Models;
using MLInsects.Services;
using MLInsects.ViewModels;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace MLInsects.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScreenItemDetails : ScreenLayout
    {
        /// <summary>
        /// Builds the template for a single color set tag
        /// </summary>
        private object LoadDataTemplate()
        {
            // Template root: SkiaShape named ColorShape
            var colorShape = new DrawnUi.Maui.Draw.SkiaShape();
            colorShape.StyleId = "ColorShape";
            // Binding for SkiaShape.BackgroundColor
            colorShape.SetBinding(Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, 
                new Microsoft.Maui.Controls.Binding("BackgroundColor"));
            // Corner radius and height are fixed here rather than bound, so every tag has the same
            // size and rounding whatever item it shows.
            colorShape.SetValue(DrawnUi.Maui.Draw.SkiaShape.CornerRadiusProperty, new Microsoft.Maui.CornerRadius(3d));
            colorShape.SetValue(Microsoft.Maui.Controls.VisualElement.HeightRequestProperty, 20d);
            var fillGradient = new DrawnUi.Maui.Draw.SkiaGradient();
            // Binding for SkiaShape.FillGradient.Colors
            fillGradient.SetBinding(DrawnUi.Maui.Draw.SkiaGradient.ColorsProperty, 
                new Microsoft.Maui.Controls.Binding("Gradient"));
            // Start (0,0) and end (0,1) make the gradient run straight down, from the top edge to
            // the bottom edge, with no horizontal change.
            fillGradient.SetValue(DrawnUi.Maui.Draw.SkiaGradient.EndXRatioProperty, 0f);
            fillGradient.SetValue(DrawnUi.Maui.Draw.SkiaGradient.EndYRatioProperty, 1f);
            fillGradient.SetValue(DrawnUi.Maui.Draw.SkiaGradient.StartXRatioProperty, 0f);
            fillGradient.SetValue(DrawnUi.Maui.Draw.SkiaGradient.StartYRatioProperty, 0f);
            fillGradient.SetValue(DrawnUi.Maui.Draw.SkiaGradient.TypeProperty, DrawnUi.Maui.Draw.GradientType.Linear);
            ((System.Collections.Generic.ICollection<double>)fillGradient.GetValue(DrawnUi.Maui.Draw.SkiaGradient.ColorPositionsProperty)).Add(0d);
            ((System.Collections.Generic.ICollection<double>)fillGradient.GetValue(DrawnUi.Maui.Draw.SkiaGradient.ColorPositionsProperty)).Add(1d);
            // The positions 0 and 1 added above go into the collection read back from the
            // gradient, so the first bound color sits at the top and the second at the bottom.
            colorShape.SetValue(DrawnUi.Maui.Draw.SkiaControl.FillGradientProperty, fillGradient);
            // Binding for SkiaLabel.Text
            var labelText = new DrawnUi.Maui.Draw.SkiaLabel();
            labelText.SetBinding(DrawnUi.Maui.Draw.SkiaLabel.TextProperty, 
                new Microsoft.Maui.Controls.Binding("NameLocalized"));
            // Binding for SkiaLabel.TextColor
            labelText.SetBinding(DrawnUi.Maui.Draw.SkiaLabel.TextColorProperty, 
                new Microsoft.Maui.Controls.Binding("ForegroundColor"));
            // The margin is 8 on the left and right and 0 on the top and bottom, which keeps the
            // text away from the rounded corners.
            labelText.SetValue(DrawnUi.Maui.Draw.SkiaControl.MarginProperty, new Microsoft.Maui.Thickness(8d, 0d));
            labelText.SetValue(DrawnUi.Maui.Draw.SkiaLabel.FontSizeProperty, 10d);
            // With font size 10 and one line, the text fits inside the 20-unit height.
            labelText.SetValue(DrawnUi.Maui.Draw.SkiaLabel.MaxLinesProperty, 1);
            labelText.SetValue(DrawnUi.Maui.Draw.SkiaControl.VerticalOptionsProperty, Microsoft.Maui.Controls.LayoutOptions.Center);
            // The label becomes the shape's single child through the content property.
            colorShape.SetValue(DrawnUi.Maui.Draw.ContentLayout.ContentProperty, labelText);
            return colorShape;
        }
    }
}
