/*
 * Builds the view for one gallery carousel item: the bound item's banner is shown twice, once
 * blurred, darkened and slightly zoomed to fill the background, and once inside a centered
 * circular white-outlined frame that tilts with the screen's header camera angles and runs the
 * screen's open-gallery command on tap.
 */
using DrawnUi.Maui.Draw;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MLInsects.Models;
using MLInsects.Views.Controls;

namespace MLInsects.Views;

public partial class ScreenCarouselDetected : ItemVariantsCarouselLayout
{
    private SkiaLayout CreateGalleryItemView()
    {
        var layout = new SkiaLayout();

        var backdrop = new SkiaImage
        {
            Margin = new Thickness(0, 0, 0, 0),
            Aspect = TransformAspect.AspectCover,
            Blur = 20d,
            Darken = 0.5d,
            AddEffect = SkiaImageEffect.Blur,
            HorizontalOptions = LayoutOptions.Fill,
            UseCache = SkiaCacheType.Image,
            VerticalOptions = LayoutOptions.Fill,
            ZoomX = 1.1,
            ZoomY = 1.1
        };
        // This binding has no source, so it follows whatever CollectionItem becomes the view's
        // BindingContext.
        backdrop.SetBinding(SkiaImage.SourceProperty, nameof(CollectionItem.Banner));
        layout.Children.Add(backdrop);

        var frame = new SkiaShape();
        frame.SetValue(AddGestures.AnimationTappedProperty, SkiaTouchAnimation.Ripple);
        // The command is resolved on MainScroll's BindingContext rather than the item's, so every
        // item triggers the same command.
        frame.SetBinding(AddGestures.CommandTappedProperty, new Binding("BindingContext.CommandOpenGallery", source: MainScroll));
        frame.BackgroundColor = (Color)Application.Current.Resources["ColorPaper"];
        // The camera angles come from this screen's HeaderCamX and HeaderCamY, so every item built
        // here tilts together.
        frame.SetBinding(SkiaControl.CameraAngleXProperty, new Binding("HeaderCamX", source: this));
        frame.SetBinding(SkiaControl.CameraAngleYProperty, new Binding("HeaderCamY", source: this));
        frame.HeightRequest = 206d;
        frame.HorizontalOptions = LayoutOptions.Center;
        frame.InputTransparent = false;
        frame.IsClippedToBounds = true;
        // With a lock ratio of 1 the circle's width follows its 206 height, so it is not
        // stretched.
        frame.LockRatio = 1d;
        frame.StrokeColor = Colors.White;
        frame.StrokeWidth = 2d;
        frame.TranslationY = -30d;
        frame.Type = ShapeType.Circle;
        frame.UseCache = SkiaCacheType.Image;
        frame.VerticalOptions = LayoutOptions.Center;

        // The dark background shows wherever the banner draws no pixels.
        var picture = new SkiaImage
        {
            Aspect = TransformAspect.AspectCover,
            BackgroundColor = Color.FromArgb("#222222"),
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill
        };
        picture.SetBinding(SkiaImage.SourceProperty, nameof(CollectionItem.Banner));
        frame.Content = picture;

        layout.Children.Add(frame);

        return layout;
    }
}
