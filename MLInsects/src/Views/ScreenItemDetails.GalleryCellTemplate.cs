/*
 * Builds the item template for the gallery on the details screen. Each item becomes a tappable
 * cell of fixed height whose taps go to the open-gallery command. The cell holds a rounded
 * background shape, and the shape wraps an image bound to the item itself.
 */
using Android.Media;
using NorvoNia.Maui.Gestures;
using DrawnUi.Maui.Draw;
using MLInsects.Models;
using MLInsects.Views;
using MLInsects.Views.Controls;
using Newtonsoft.Json;

namespace MLInsects.Views;

public partial class ScreenItemDetails : ScreenLayout
{
    protected DataTemplate CreateGalleryCellTemplate()
    {
        // The factory runs for each cell that gets created, so no two items share a cell tree.
        return new DataTemplate(() =>
        {
            var cell = new CellInsect
            {
                HeightRequest = 104,
                HorizontalOptions = LayoutOptions.Fill,
                Tag = "CellInsect",
                UseCache = SkiaCacheType.Image
            };
            cell.SetValue(AddGestures.AnimationTappedProperty, SkiaTouchAnimation.Ripple);
            // The binding's source is MainScroll because the cell's own BindingContext is the
            // gallery item, not the screen's context.
            cell.SetBinding(CellInsect.CommandTappedProperty,
                new Binding("BindingContext.CommandOpenGallery", source: MainScroll));

            var wrap = new SkiaShape
            {
                BackgroundColor = (Color)Application.Current.Resources["ColorField"],
                CornerRadius = new CornerRadius(6),
                HorizontalOptions = LayoutOptions.Fill,
                Tag = "WrapGalleryPic",
                VerticalOptions = LayoutOptions.Fill,
                ZIndex = -1
            };

            var preview = new SkiaImage
            {
                Aspect = TransformAspect.AspectCover,
                HorizontalOptions = LayoutOptions.Fill,
                LoadSourceOnFirstDraw = true,
                Tag = "GalleryPreview",
                VerticalOptions = LayoutOptions.Fill
            };
            // The "." path binds the whole item as the image source.
            preview.SetBinding(SkiaImage.SourceProperty, ".");

            wrap.Content = preview;
            cell.Children.Add(wrap);

            return cell;
        });
    }
}
