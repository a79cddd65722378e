/*
 * Builds a full-width header with a centered one-line title label and a close icon at the end
 * whose tap runs CommandCloseModal on the binding context. The height also binds to the context's
 * Presentation.NavBarHeightRequest. Title only copies each new value into the label.
 */
using DrawnUi.Maui.Draw;

namespace MLInsects.Views.Controls;

/// <summary>
/// Title bar of a modal screen with a close button bound to the screen's CommandCloseModal.
/// </summary>
public class ModalHeader : SkiaLayout
{
    private readonly SkiaLabel _title;

    public ModalHeader()
    {
        HorizontalOptions = LayoutOptions.Fill;
        SetBinding(HeightRequestProperty, new Binding("Presentation.NavBarHeightRequest"));

        _title = new SkiaLabel
        {
            Tag = "LabelTitle",
            FontFamily = "FontText",
            FontSize = 18,
            FontWeight = 600,
            MaxLines = 1,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        Children.Add(_title);

        // The icon's SVG comes from the application resource "SvgClose"; with no current
        // application or no such key, SvgString is null.
        var close = new SkiaSvg
        {
            Tag = "Close",
            Margin = new Thickness(0, 0, 24, 0),
            WidthRequest = 16,
            LockRatio = 1,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center,
            SvgString = Application.Current?.Resources.TryGetValue("SvgClose", out var svg) == true ? (string)svg : null
        };
        close.SetBinding(AddGestures.CommandTappedProperty, new Binding("CommandCloseModal"));
        Children.Add(close);
    }

    /// <summary>
    /// Setting Title to null clears the label text.
    /// </summary>
    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title),
        typeof(string), typeof(ModalHeader), null,
        propertyChanged: (b, o, n) => ((ModalHeader)b)._title.Text = (string)n);

    public string Title
    {
        get { return (string)GetValue(TitleProperty); }
        set { SetValue(TitleProperty, value); }
    }
}
