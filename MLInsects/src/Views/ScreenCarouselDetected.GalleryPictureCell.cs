/*
 * Builds one tappable gallery cell of fixed height: a CellInsect that bounces on tap and holds a
 * rounded shape, filled with the app's ColorField colour, around an image of the bound item.
 */
using DrawnUi.Maui.Draw;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using MLInsects.Views.Controls;

namespace MLInsects.Views;

public partial class ScreenCarouselDetected
{
	private object CreateGalleryPictureCell()
	{
		var cell = new CellInsect
		{
			HeightRequest = 104,
			HorizontalOptions = LayoutOptions.Fill,
			Tag = "CellInsect",
			UseCache = SkiaCacheType.Operations
		};
		cell.SetValue(AddGestures.AnimationTappedProperty, SkiaTouchAnimation.Bounce);
		// Sourcing MainScroll makes the command resolve on the scroll's BindingContext instead of
		// the cell's own item.
		cell.SetBinding(CellInsect.CommandTappedProperty,
			new Binding("BindingContext.CommandOpenGallery", source: MainScroll));

		// Stays null when there is no running application, the key is missing, or the resource is
		// not a Color.
		Color fieldColor = null;
		if (Application.Current != null
			&& Application.Current.Resources.TryGetValue("ColorField", out var resource))
		{
			fieldColor = resource as Color;
		}

		var preview = new SkiaImage
		{
			Aspect = TransformAspect.AspectCover,
			HorizontalOptions = LayoutOptions.Fill,
			LoadSourceOnFirstDraw = true,
			Tag = "GalleryPreview",
			VerticalOptions = LayoutOptions.Fill
		};
		// The "." path uses the whole bound item as the image source.
		preview.SetBinding(SkiaImage.SourceProperty, new Binding("."));

		var wrapGalleryPic = new SkiaShape
		{
			BackgroundColor = fieldColor,
			CornerRadius = new CornerRadius(6),
			HorizontalOptions = LayoutOptions.Fill,
			Tag = "WrapGalleryPic",
			VerticalOptions = LayoutOptions.Fill,
			ZIndex = -1,
			Content = preview
		};

		cell.Children.Add(wrapGalleryPic);

		return cell;
	}
}
