/*
 * A plain SkiaLayout subtype that adds no behavior of its own.
 */
using DrawnUi.Maui.Draw;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace MLInsects.Views.Controls
{
	public class GalleryPopupLayout : SkiaLayout
	{
		public GalleryPopupLayout() : base()
		{

		}
	}
}
