/*
 * Builds the carousel layout from a template that holds a carousel, indicators and a content slot,
 * each found by its tag. It checks that an added child moves into that slot and that the child's
 * binding context follows the selected variant.
 */
using DrawnUi.Maui.Controls;
using DrawnUi.Maui.Draw;
using MLInsects.Views.Controls;
using Xunit;

namespace MLInsects.Tests.Views;

/// <summary>
/// The detection results page shows its content for the variant the carousel has selected.
/// </summary>
public class ItemVariantTests
{
    [Fact]
    public void ContentFollowsTheSelectedVariant()
    {
        var variants = new List<string> { "ladybird", "bee" };
        var page = new ItemVariantsCarouselLayout { UpdateBindingContext = true };
        page.ControlTemplate = new ControlTemplate(() => new SkiaLayout
        {
            Children =
            {
                new SkiaCarousel { Tag = "ItemVariants", ItemsSource = variants },
                new CarouselIndicators { Tag = "Indicators", TotalEnabled = variants.Count },
                new SkiaLayout { Tag = "ItemVariantContent" }
            }
        });
        var content = new SkiaLabel();
        page.Children.Add(content);

        // The child added to the page is expected in the ItemVariantContent slot, and with
        // UpdateBindingContext it starts bound to the first variant.
        Assert.Same(page.FindViewByTag("ItemVariantContent"), content.Parent);
        Assert.Equal("ladybird", content.BindingContext);

        var indicators = page.FindView<CarouselIndicators>("Indicators");
        // Running the command with the second indicator's value should select carousel index 1 and
        // rebind the content from "ladybird" to "bee".
        page.CommandSelectVariant.Execute(indicators.Values[1]);

        Assert.Equal(1, page.FindView<SkiaCarousel>("ItemVariants").SelectedIndex);
        Assert.Equal("bee", content.BindingContext);
    }
}
