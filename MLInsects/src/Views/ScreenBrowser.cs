/*
 * Builds a white, full-size modal column for a title and an address: a ModalHeader showing the
 * title, then a label showing the address whose tap opens Url in the system-preferred browser. The
 * animated flag picks animated or non-animated modal presentation.
 */
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;
using MLInsects.Views.Controls;

namespace MLInsects.Views;

/// <summary>
/// Modal page for a web document (privacy policy, terms): its title, and the address, which a tap
/// opens in the browser.
/// </summary>
public class ScreenBrowser : SkiaLayout
{
    public ScreenBrowser(ProjectViewModel vm, string title, string url, bool animated)
    {
        // vm becomes the binding context, which the header's bindings for its height and
        // CommandCloseModal resolve against.
        BindingContext = vm;
        Shell.SetPresentationMode(this, animated ? PresentationMode.ModalAnimated : PresentationMode.ModalNotAnimated);
        BackgroundColor = Colors.White;
        HorizontalOptions = LayoutOptions.Fill;
        VerticalOptions = LayoutOptions.Fill;
        Type = LayoutType.Column;
        Url = url;

        Children.Add(new ModalHeader { Title = title });

        var link = new SkiaLabel
        {
            Tag = "Url",
            Margin = new Thickness(24),
            FontFamily = "FontText",
            FontSize = 15,
            Text = url,
            TextColor = Color.FromArgb("#2864FF")
        };
        link.SetValue(AddGestures.CommandTappedProperty, new Command(async () =>
        {
            await Browser.Default.OpenAsync(Url, BrowserLaunchMode.SystemPreferred);
        }));
        Children.Add(link);
    }

    public string Url { get; }
}
