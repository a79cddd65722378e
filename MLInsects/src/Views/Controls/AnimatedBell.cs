/*
 * Swings an SVG icon back and forth without end by feeding a pendulum animator's values into its
 * rotation.
 */
using DrawnUi.Maui.Draw;

namespace MLInsects.Views.Controls
{
	public class AnimatedBell : SkiaSvg
	{
		PendulumAnimator _anumatorJump;

		protected override void OnLayoutReady()
		{
			base.OnLayoutReady();

			// The null check stops later layout passes from starting a second animator.
			if (_anumatorJump == null)
			{
				_anumatorJump = new PerpetualPendulumAnimator(this, (value) =>
				{
					Rotation = value;
				})
				{
					Speed = 9,
					Amplitude = 33
				};
				_anumatorJump.Start();
			}
		}
	}
}
