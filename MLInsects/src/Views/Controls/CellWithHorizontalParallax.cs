/*
 * Moves a cell's banner sideways on scroll, opposite to the cell's offset from the screen center.
 */
using Microsoft.Maui.Layouts;

namespace MLInsects.Views.Controls
{
	public class CellWIthHorizontalParallax : FastCellWithBanner
	{
		public override void OnScrolled()
		{
			base.OnScrolled();
			// For example, a cell center 200 pt right of the screen center moves its banner 15 pt
			// left.
			var bannerShiftX = -CalculateHorizontalOffsetPts() * .075;

			if (this.ImageBanner != null)
				this.ImageBanner.TranslationX = bannerShiftX;
		}

		private double CalculateHorizontalOffsetPts()
		{
			var myCellCenterX = GetFuturePositionOnCanvasInPoints().X + Width / 2;
			var screenCenterX = App.Shell.RootLayout.MeasuredSize.Units.Width / 2;

			return myCellCenterX - screenCenterX;
		}

	}

}
