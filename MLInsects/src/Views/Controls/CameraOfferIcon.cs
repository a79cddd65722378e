/*
 * Keeps an SVG icon tilting from an initial angle of 45 once it is laid out, and stops and
 * disposes that animator when the control is disposed.
 */
using DrawnUi.Maui.Draw;
using SkiaSharp;

namespace MLInsects.Views.Controls
{
	public class CameraOfferIcon : SkiaSvg
	{
		PendulumAnimator _anumator;

		public override void Render(SkiaDrawingContext context, SKRect destination, float scale)
		{
			base.Render(context, destination, scale);
		}

		protected override void OnLayoutReady()
		{
			base.OnLayoutReady();

			if (_anumator == null)
			{
				_anumator = new PerpetualPendulumAnimator(this, (value) =>
				{
					// While the control is disabled, the animator keeps running but the rotation
					// stays where it was.
					if (IsEnabled)
						Rotation = value;
				})
				{
					Speed = 25,
					Amplitude = 10,
					InitialAngle = 45
				};
				_anumator.Start();
			}
		}

		public override void OnDisposing()
		{
			_anumator?.Stop();
			_anumator?.Dispose();

			base.OnDisposing();
		}
	}

}
