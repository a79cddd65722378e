/*
 * Paints a solid picture through the filter's shader onto an offscreen raster bitmap, then reads
 * pixels back to check brightness and vignette.
 */
using DrawnFilters;
using SkiaSharp;
using Xunit;

namespace MLInsects.Tests.Filters;

/// <summary>DrawnFilters' filter painted over a picture on SkiaSharp's raster, as the README's example does.</summary>
public class AdjustedShaderTests
{
    static SKBitmap Paint(AdjustedShader filter)
    {
        // The source is one solid colour, so any change in a pixel comes from the shader alone;
        // source, shader and result share the 64×48 size, giving one source pixel per result
        // pixel.
        using var source = new SKBitmap(64, 48);
        source.Erase(new SKColor(200, 100, 50));
        using var image = SKImage.FromBitmap(source);
        // Left undisposed here because the caller owns the returned bitmap.
        var result = new SKBitmap(64, 48);
        using var canvas = new SKCanvas(result);
        using var paint = new SKPaint { Shader = filter.CreateShader(64, 48, image) };
        canvas.DrawRect(0, 0, 64, 48, paint);
        return result;
    }

    [Fact]
    public void Brightness_halves_the_colour_and_the_vignette_darkens_a_corner_but_not_the_centre()
    {
        using var darker = Paint(new AdjustedShader { ShaderCode = AdjustedShader.BuildCode(null, LensEffect.None, LightEffect.None), Brightness = 0.5f });
        // Brightness 0.5 halves each channel everywhere: 200,100,50 becomes 100,50,25 at both
        // corners and at the centre.
        Assert.All(new[] { darker.GetPixel(0, 0), darker.GetPixel(32, 24), darker.GetPixel(63, 47) },
            c => Assert.Equal((100, 50, 25), (c.Red, c.Green, c.Blue)));

        using var vignetted = Paint(new AdjustedShader { ShaderCode = AdjustedShader.BuildCode(null, LensEffect.Fisheye, LightEffect.None), Lens = LensEffect.Fisheye, Vignette = 1 });
        var centre = vignetted.GetPixel(32, 24);
        Assert.Equal((200, 100, 50), (centre.Red, centre.Green, centre.Blue));
        var corner = vignetted.GetPixel(0, 0);
        Assert.True(corner.Red + corner.Green + corner.Blue < 30, $"corner {corner}");
    }
}
