/*
 * Button control built on SkiaButton, with its content defined in companion XAML.
 */
using DrawnUi.Maui.Draw;

namespace MLInsects.Views.Partials;

public partial class NotificationLimitedOffer : SkiaButton
{
	public NotificationLimitedOffer()
	{
		// Builds the XAML-declared content; it is not there before this call.
		InitializeComponent();
	}
}
