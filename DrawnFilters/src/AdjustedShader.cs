/*
 * Turns a photo filter's SkSL source into one runtime shader that runs the filter, then a fixed
 * chain of colour adjustments, one lens and one light, and supplies that shader with its uniform
 * values and its picture child. BuildCode renames the source's half4 main( to filter_main and
 * appends the uniform declarations, the lens code, the light code and Adjust, whose main calls
 * look, lens_warp, lens_sat, lens_mask and light_add. Each lens string therefore has to define the
 * first four of these, and each light string has to define light_add. The lens and the light are
 * fixed when the code is built; their amounts, focus and position go in as uniforms.
 * CreateUniforms copies the properties into those uniforms and records the image size.
 * CreateChildren then may replace the picture child iImage1 with a windowed or mirrored copy,
 * built from that recorded size and cached in the _windowed fields until one of its inputs
 * changes.
 */
using System;
using SkiaSharp;
using System.Text.RegularExpressions;
using DrawnUi.Infrastructure;

namespace DrawnFilters;

/// <summary>
/// Applies one photo's adjustments in a single pass over the filtered picture: brightness, exposure,
/// contrast, saturation, <see cref="Hue"/>, lightness, sharpness, the chosen light, a vignette and the
/// lens's own mask, in that order, each one an identity at its neutral value.
/// BuildCode renames the filter's own entry point to filter_main, adds the lens and light code after it,
/// and Adjust defines a fresh main.
/// </summary>
public partial class AdjustedShader : SkiaShader, IDisposable
{
    /// <summary>
    /// Picture width in pixels as last given to CreateUniforms; WindowedTexture builds its
    /// translation from it and from _imageHeight, so both stay 0 until CreateUniforms has run once.
    /// </summary>
    private float _imageWidth;
    /// <summary>
    /// Height counterpart of _imageWidth, used for the vertical translation of the window and as
    /// part of the cache key.
    /// </summary>
    private float _imageHeight;
    /// <summary>
    /// The cached windowed picture shader, owned by this object: WindowedTexture disposes it when
    /// it builds a replacement, and Dispose releases it.
    /// </summary>
    private SKShader _windowed;
    /// <summary>
    /// The texture _windowed was built from, compared with == on every call; Dispose clears it
    /// along with _windowed.
    /// </summary>
    private SKShader _windowedFrom;
    /// <summary>
    /// Window rectangle the cached shader was built for; a different Window rebuilds it.
    /// </summary>
    private SKRect _windowedRect;
    /// <summary>
    /// Mirror flag the cached shader was built with, so toggling MirrorX alone also forces a
    /// rebuild.
    /// </summary>
    private bool _windowedMirror;
    /// <summary>
    /// Image width and height the cached matrix was computed for: the translation is in picture
    /// pixels, so a new picture size with the same window and texture still rebuilds it.
    /// </summary>
    private float _windowedWidth;
    private float _windowedHeight;

    /// <summary>
    /// The exposure compensation in EV stops: the light is taken back through a tone curve, scaled by
    /// 2^Exposure and put through the curve again, so 0 is an identity.
    /// </summary>
    public float Exposure { get; set; }

    /// <summary>
    /// The overall multiplier, started at 1: a zero would be a valid value and not an identity.
    /// </summary>
    public float Brightness { get; set; } = 1f;

    /// <summary>
    /// The contrast factor, started at 1.
    /// </summary>
    public float Contrast { get; set; } = 1f;

    /// <summary>
    /// The saturation, started at 1: 0 is monochrome.
    /// </summary>
    public float Saturation { get; set; } = 1f;

    /// <summary>
    /// Hue shift in degrees: the chroma plane is rotated in YIQ, so the luma is untouched.
    /// </summary>
    public float Hue { get; set; }

    /// <summary>
    /// Lightness shift: positive turns every pixel toward white, negative toward black, zero is an identity.
    /// </summary>
    public float Lightness { get; set; }

    /// <summary>
    /// The strength of an unsharp mask taken off the camera picture; 0 or less leaves the picture alone.
    /// </summary>
    public float Sharpness { get; set; }

    /// <summary>
    /// The image size (in shorter picture pixels) the Sharpness taps were written for: the tap distance is the
    /// picture's shorter side divided by this. 0 leaves the taps at their fixed 1 px position.
    /// </summary>
    public float SharpnessReference { get; set; }

    /// <summary>
    /// The vignette strength, 0..1: the edges and corners take on <see cref="VignetteColor"/>, blended in by this
    /// much at most. Zero is an identity.
    /// </summary>
    public float Vignette { get; set; }

    /// <summary>
    /// How far in from the corners the border reaches, 0..1: 0 shades nothing, 1 shades from the very middle, 0.5
    /// from halfway out to the corner.
    /// </summary>
    public float VignetteSize { get; set; } = 0.5f;

    /// <summary>
    /// The colour the borders blend toward: black is the usual vignette, white lifts the edges.
    /// </summary>
    public SKColor VignetteColor { get; set; } = SKColors.Black;

    /// <summary>
    /// The lens effect compiled into the shader, or None for the straight shot.
    /// </summary>
    public LensEffect Lens { get; set; }

    /// <summary>
    /// How much of the chosen lens is applied, 0..1. Every lens keeps an identity at 0.
    /// </summary>
    public float LensAmount
    {
        // Every shader read of uLensAmount is clamped to 0..1, so a value outside that range acts
        // like the nearest end, e.g. 1.4 draws the same as 1 and -0.3 the same as 0.
        get;
        set;
    } = 1f;

    /// <summary>
    /// The vertical position of the subject the lenses work around, 0..1 down the frame; for the miniature lens
    /// it is the height of the sharp band.
    /// </summary>
    public float LensFocus
    {
        // Read by Miniature as the height of its sharp band and, through subject_centre, by Macro,
        // BigHead and Standard50; the shader clamps it to 0..1 and measures it in fragment y,
        // which grows downward, so 0 is the top of the frame.
        get;
        set;
    } = 0.5f;

    /// <summary>
    /// The horizontal position of the subject the lenses work around, 0..1 across the frame.
    /// </summary>
    public float LensFocusX
    {
        // Only subject_centre reads the uniform, clamped to 0..1, so it moves the subject for
        // Macro, BigHead and Standard50 and has no effect on the other lenses.
        get;
        set;
    } = 0.5f;

    /// <summary>
    /// The light drawn over the picture, or None for the straight shot.
    /// </summary>
    public LightEffect Light
    {
        // CreateUniforms and CreateChildren do not read this; which light_add the shader holds
        // depends only on the LightEffect passed to BuildCode, and only LightAmount and
        // LightPosition reach the shader at draw time.
        get;
        set;
    }

    /// <summary>How strong the Light is, 0..1: everything the light adds is scaled by it, so at 0 the pass changes nothing.</summary>
    public float LightAmount
    {
        // Every light clamps uLightAmount to 0..1 and scales both what it adds and what it darkens
        // by it, so at 0 each returns rgb unchanged: light_screen with a zero light gives 1 - (1 -
        // rgb) = rgb, and each darkening factor becomes 1.
        get;
        set;
    } = 1f;

    /// <summary>Where the Light is drawn, as shares of the frame with 0 at the top.</summary>
    public (float X, float Y) LightPosition
    {
        // Sent unclamped as uLightPos, x across and y down in shares of the frame; most lights
        // multiply it by frame (iResolution over the shorter side) to work in short-side units, so
        // the default (0.22, 0.18) on a 1080 x 1920 frame sits at (0.22, 0.32) short sides.
        get;
        set;
    } = (0.22f, 0.18f);

    /// <summary>
    /// Which share of the picture the output shows, 0..1 across and down: the full frame is the identity, a
    /// half-size square at the middle is 0.25..0.75. A width or height of 0 leaves the window out.
    /// </summary>
    public SKRect Window
    {
        // Read only by CreateChildren, which compares it with (0, 0, 1, 1) exactly, so a full
        // frame given with a rounding error, e.g. a Right of 0.9999, still goes through the
        // windowed path with a nearly identity matrix.
        get;
        set;
    } = new SKRect(0, 0, 1, 1);

    /// <summary>
    /// Reads the picture mirrored left to right inside the <see cref="Window"/>.
    /// </summary>
    public bool MirrorX
    {
        // With the full-frame Window, setting only this still makes CreateChildren build a
        // windowed shader, one that flips the picture about its vertical middle and leaves its
        // scale unchanged.
        get;
        set;
    }

    /// <summary>
    /// Lets the base class fill its uniforms, then adds the u-prefixed values that Uniforms
    /// declares and records the image size for WindowedTexture. The keys and element counts must
    /// match those declarations: three floats for the float3 vignette colour and two for the float2
    /// light position.
    /// </summary>
    public override SKRuntimeEffectUniforms CreateUniforms(float viewportWidth, float viewportHeight, float imageWidth, float imageHeight)
    {
        // The base uniforms come first; every value added below goes into this same set.
        var u = base.CreateUniforms(viewportWidth, viewportHeight, imageWidth, imageHeight);

        // Stored for WindowedTexture, which runs from CreateChildren and takes no size of its own;
        // the window is placed for the current picture only once this call has seen that picture's
        // size.
        _imageWidth = imageWidth;
        _imageHeight = imageHeight;

        // In Adjust this multiplies the look's colour before any other step, so it also scales
        // what the exposure curve receives, e.g. 1.2 turns 0.5 into 0.6 before exposure, contrast
        // and the rest.
        u["uBrightness"] = Brightness;

        // Contrast pivots on mid grey, rgb = (rgb - 0.5) * c + 0.5: with 1.2 a value of 0.7
        // becomes 0.74 and 0.3 becomes 0.26, and with 0 every channel becomes 0.5.
        u["uContrast"] = Contrast;

        // Sent as a linear gain, 2^EV, so the shader can skip its curve when the value is exactly
        // 1 (EV 0). At +1 EV (gain 2), 0.5 is linearised to 0.2176, taken back through the curve
        // to s = 0.257, doubled to 0.514, curved again to 0.383 and re-encoded to about 0.65. At
        // -1 EV the gain is 0.5. Input is clamped to 0..1 before the curve, and the curve's output
        // is capped at 1.
        u["uExposure"] = MathF.Pow(2f, Exposure);

        // Each pixel is mixed with its Rec. 601 luma grey by this factor times lens_sat();
        // lens_sat() is 1 except in Miniature, where at amount 1 it is 1.35, so Saturation 1 there
        // pushes colours 35% away from grey.
        u["uSaturation"] = Saturation;

        // Degrees are turned into radians here, so the shader needs only the cosine and the sine:
        // Hue 90 gives cos 0 and sin 1, turning the chroma pair (i, q) into (-q, i), and 180 gives
        // (-1, 0) and negates both; luma is the same in every case.
        float hueRadians = Hue * MathF.PI / 180f;
        u["uHueCos"] = MathF.Cos(hueRadians);
        u["uHueSin"] = MathF.Sin(hueRadians);
        // Above 0, each channel is mixed toward 1 by this share; below 0, it is scaled by 1 +
        // value. For a channel of 0.4, 0.25 gives 0.55 and -0.25 gives 0.3, and -1 gives black.
        // Values above 1 push colours past white, which only the final clamp stops.
        u["uLightness"] = Lightness;

        // Adjust adds (centre - mean of four neighbours) * Sharpness * 1.5, all read from the
        // picture child at the lens-warped position; a centre 0.10 brighter than its neighbours
        // gains 0.15 at Sharpness 1, and values of 0 or less skip the step.
        u["uSharpness"] = Sharpness;
        // Tap distance in picture pixels is the shorter picture side over SharpnessReference, so a
        // 3000 x 4000 picture with reference 1000 puts the taps 3 pixels out, the same share of
        // the picture at any resolution. A reference of 0 or less, or an empty image, keeps the
        // fixed 1 and never divides by that reference.
        u["uSharpStep"] = SharpnessReference > 0 && imageWidth > 0 && imageHeight > 0
            ? MathF.Min(imageWidth, imageHeight) / SharpnessReference
            : 1f;

        // With this and VignetteSize both above 0, the shader measures each pixel's distance from
        // the frame centre over the half-diagonal (r, 0 at the centre, 1 at a corner) and blends
        // toward the colour by smoothstep((r - (1 - size)) / size) times this strength.
        u["uVignette"] = Vignette;
        // With size 0.5 on a 1000 x 1000 frame, the ramp starts at r 0.5. A corner (r 1) takes the
        // full Vignette. The middle of an edge (r 0.707) takes t 0.414, so smoothstep gives 0.372
        // of it. The centre takes nothing. The shader clamps the size to 0..1, and a size of 1
        // starts the ramp at the centre.
        u["uVignetteSize"] = VignetteSize;
        // Only red, green and blue are sent, each byte divided by 255 into 0..1, to fill the
        // float3 uniform; the colour's alpha has no effect on the blend.
        u["uVignetteColor"] = new[]
        {
            VignetteColor.Red / 255f, VignetteColor.Green / 255f, VignetteColor.Blue / 255f
        };

        // Sent whichever lens was compiled in; each lens reads only the ones it uses, so the
        // others have no effect on it.
        u["uLensAmount"] = LensAmount;
        u["uLensFocus"] = LensFocus;
        u["uLensFocusX"] = LensFocusX;

        // The amount is clamped inside each light; the position tuple becomes a two-float array
        // for the float2 uniform, X first.
        u["uLightAmount"] = LightAmount;
        u["uLightPos"] = new[] { LightPosition.X, LightPosition.Y };

        return u;
    }

    /// <summary>
    /// Builds the shader's children, writing a windowed or mirrored copy of the picture under
    /// iImage1 when one is asked for; every read of iImage1 in the program, filter, sharpness, lens
    /// blurs and light shafts alike, then samples that copy.
    /// </summary>
    public override SKRuntimeEffectChildren CreateChildren(SKShader primaryTexture = null)
    {
        // Base children come first; the assignment below writes the iImage1 entry on top of them.
        var c = base.CreateChildren(primaryTexture);

        // Read once into a local, so the check and the matrix use the same rectangle.
        var w = Window;
        // Wraps only when there is a picture, when something differs from the plain frame (a
        // mirror, or a rectangle other than exactly 0, 0, 1, 1), and when the rectangle has
        // positive width and height, which also keeps 1 / Width and 1 / Height finite in
        // WindowedTexture. A reversed rectangle such as Left 0.8, Right 0.2 has negative width and
        // leaves the children as the base built them.
        if (primaryTexture != null && (MirrorX || w != new SKRect(0, 0, 1, 1)) && w.Width > 0 && w.Height > 0)
        {
            c["iImage1"] = WindowedTexture(primaryTexture, w, MirrorX);
        }

        return c;
    }

    /// <summary>
    /// The primary texture with the window (and, if asked, the mirror) applied as a local matrix, cached as long
    /// as the texture, the window, the mirror and the image size stay the same.
    /// </summary>
    private SKShader WindowedTexture(SKShader texture, SKRect w, bool mirror)
    {
        // A cache hit needs every input to match, including the image size recorded by
        // CreateUniforms, because the translation terms below are in picture pixels.
        if (_windowed != null && _windowedFrom == texture && _windowedRect == w && _windowedMirror == mirror
            && _windowedWidth == _imageWidth && _windowedHeight == _imageHeight)
        {
            return _windowed;
        }

        // Sampling point x reads picture x * Width + Left * imageWidth. With window 0.25..0.75 on
        // a 1000 px wide picture, x 0 reads 250 and x 1000 reads 750, so the middle is magnified
        // 2x. Mirrored, the x scale is negative and the shift uses Right, so x 0 reads 750 and x
        // 1000 reads 250. The y axis is never mirrored.
        var m = mirror
            ? SKMatrix.CreateScaleTranslation(-1f / w.Width, 1f / w.Height, w.Right * _imageWidth / w.Width, -w.Top * _imageHeight / w.Height)
            : SKMatrix.CreateScaleTranslation(1f / w.Width, 1f / w.Height, -w.Left * _imageWidth / w.Width, -w.Top * _imageHeight / w.Height);

        // The previous cached shader is released before its replacement is stored, so at most one
        // cached shader is alive at a time.
        _windowed?.Dispose();
        // WithLocalMatrix wraps the given texture in a new shader; this method never disposes the
        // texture itself.
        _windowed = texture.WithLocalMatrix(m);
        // The key is written after the build, so the next call with the same inputs returns this
        // shader without allocating.
        _windowedFrom = texture;
        _windowedRect = w;
        _windowedMirror = mirror;
        _windowedWidth = _imageWidth;
        _windowedHeight = _imageHeight;

        return _windowed;
    }

    /// <summary>
    /// Releases the cached windowed shader and clears the texture it was keyed on before the base
    /// class disposes its own resources.
    /// </summary>
    public void Dispose()
    {
        _windowed?.Dispose();
        _windowed = null;
        _windowedFrom = null;
        base.Dispose();
    }

    // The filter source defines `half4 main(float2 fragCoord)`; the wrapper below needs that name free.
    [GeneratedRegex(@"\bhalf4\s+main\s*\(")]
    private static partial Regex MainSignature();

    /// <summary>
    /// Builds the full shader code for a photo's filter by renaming the source's entry point to filter_main, and gluing an
    /// identity default filter_main to the front when there is no source.
    /// Returns null when the source declares no `half4 main(` it could rename.
    /// </summary>
    public static string? BuildCode(string? filterCode)
    {
        // Compiles neither lens nor light: None is not among the switch arms in LensCode and
        // LightCode, so each falls to its default, LensNone and LightNone, whose functions pass
        // the pixel through unchanged.
        return BuildCode(filterCode, LensEffect.None, LightEffect.None);
    }

    /// <summary>
    /// Returns the program in this order: the filter (or PassThrough), Uniforms, lens code, light
    /// code, Adjust. A function in SkSL has to be declared before it is called, and each block
    /// calls only what comes before it: the lens code calls filter_main and reads the uniforms, and
    /// Adjust calls look, lens_warp, lens_sat, lens_mask and light_add.
    /// </summary>
    public static string BuildCode(string? filterCode, LensEffect lens, LightEffect light)
    {
        // LensCode puts the shared defocus, telephoto and fold helpers ahead of the chosen lens,
        // which may call them, and LightCode does the same with the shared light helpers; any enum
        // value outside the switch arms gets the pass-through block.
        string appendedCode = Uniforms + LensCode(lens) + LightCode(light);

        // Without a source, PassThrough defines filter_main, which reads the picture at (fragCoord
        // - iOffset) * iImageResolution / iResolution. It also declares iResolution,
        // iImageResolution, iTime, iOffset, iMouse and iImage1, which the appended lens and light
        // code refers to.
        if (filterCode == null)
        {
            return PassThrough + appendedCode + Adjust;
        }

        // Each \r\n pair and then each remaining lone \r becomes \n, so the source part of the
        // result has only \n line breaks.
        string src = filterCode.Replace("\r\n", "\n").Replace('\r', '\n');
        // The pattern needs half4, white space, main, optional white space and an opening
        // parenthesis, with a word boundary before half4: half4 main (float2 p) matches, while
        // half4 mainImage( and float4 main( do not. Without a match, null is returned, since the
        // appended code calls filter_main and only this rename would define it.
        if (!MainSignature().IsMatch(src))
        {
            return null;
        }

        // Only the first match is renamed (count 1); the rest of the source is left as written,
        // and the appended blocks plus Adjust's new main follow it.
        return MainSignature().Replace(src, "half4 filter_main(", 1) + appendedCode + Adjust;
    }

    /// <summary>
    /// The lens code: the helpers every lens may use, followed by the chosen lens's lens_warp, lens_sat, lens_mask and look.
    /// </summary>
    internal static string LensCode(LensEffect lens) => LensDefocus + LensZoom + LensFold + (lens switch
    {
        LensEffect.Fisheye => LensFisheye,
        LensEffect.Standard50 => LensStandard50,
        LensEffect.Portrait85 => LensPortrait85,
        LensEffect.Tele200 => LensTele200,
        LensEffect.Tele300 => LensTele300,
        LensEffect.Macro => LensMacro,
        LensEffect.Mirror => LensMirror,
        LensEffect.Kaleidoscope => LensKaleidoscope,
        LensEffect.Prism => LensPrism,
        LensEffect.Twirl => LensTwirl,
        LensEffect.Ripple => LensRipple,
        LensEffect.Zoom => LensZoomOnly,
        LensEffect.Underwater => LensUnderwater,
        LensEffect.BigHead => LensBigHead,
        LensEffect.Lake => LensLake,
        LensEffect.Funhouse => LensFunhouse,
        LensEffect.QuadMirror => LensQuadMirror,
        LensEffect.Anamorphic => LensAnamorphic,
        LensEffect.Miniature => LensMiniature,
        LensEffect.Tele => LensTele,
        _ => LensNone
    });

    /// <summary>
    /// The light code: the shared light helpers, followed by the chosen light's light_add.
    /// </summary>
    internal static string LightCode(LightEffect light) => LightShared + (light switch
    {
        LightEffect.Sun => LightSun,
        LightEffect.Flare => LightFlare,
        LightEffect.Shafts => LightShafts,
        LightEffect.Leak => LightLeak,
        LightEffect.Golden => LightGolden,
        LightEffect.Bokeh => LightBokeh,
        LightEffect.Rose => LightRose,
        LightEffect.Prism => LightPrism,
        LightEffect.Azure => LightAzure,
        LightEffect.Duo => LightDuo,
        LightEffect.Bloom => LightBloom,
        LightEffect.Stage => LightStage,
        LightEffect.Beams => LightBeams,
        LightEffect.Spotlight => LightSpotlight,
        LightEffect.Club => LightClub,
        LightEffect.Uplight => LightUplight,
        LightEffect.ClubCloseup => LightClubCloseup,
        LightEffect.Stars => LightStars,
        LightEffect.Lasers => LightLasers,
        LightEffect.Hero => LightHero,
        LightEffect.Sunny => LightSunny,
        LightEffect.Silver => LightSilver,
        LightEffect.Blinds => LightBlinds,
        LightEffect.Window => LightWindow,
        _ => LightNone
    });

    // The identity filter used when there is no filter source.
    private const string PassThrough = """
        uniform float2 iResolution;
        uniform float2 iImageResolution;
        uniform float iTime;
        uniform float2 iOffset;
        uniform float4 iMouse;
        uniform shader iImage1;

        half4 filter_main(float2 fragCoord)
        {
            return iImage1.eval((fragCoord - iOffset) * iImageResolution / iResolution);
        }

        """;

    /// <summary>
    /// Declares every value CreateUniforms sets, with matching types: uVignetteColor is float3 for
    /// the three-element array and uLightPos is float2 for the pair. It sits after the filter and
    /// before the lens code, so any lens or light may read these.
    /// </summary>
    private const string Uniforms = """

        uniform float uBrightness;
        uniform float uExposure;
        uniform float uContrast;
        uniform float uSaturation;
        uniform float uHueCos;
        uniform float uHueSin;
        uniform float uLightness;
        uniform float uSharpness;
        uniform float uSharpStep;
        uniform float uVignette;
        uniform float uVignetteSize;
        uniform float3 uVignetteColor;
        uniform float uLensAmount;
        uniform float uLensFocus;
        uniform float uLensFocusX;
        uniform float uLightAmount;
        uniform float2 uLightPos;

        """;

    /// <summary>
    /// Defines the program's main, run once per output pixel. It gets the lens's look of the
    /// filter, applies brightness, exposure, contrast, saturation times lens_sat, hue, lightness,
    /// sharpness, light_add, the vignette and lens_mask in that order, and clamps to 0..1, keeping
    /// the look's alpha. The exposure inverse is solved in closed form: y = s(1 + s/4)/(1 + s)
    /// gives s = 2(sqrt(d*d + y) - d) with d = 1 - y, so y 1 maps to s 2 and back to 1. Exposure,
    /// sharpness and the vignette are skipped at their neutral values.
    /// </summary>
    private const string Adjust = """

        half4 main(float2 fragCoord)
        {
            half4 c = look(fragCoord);
            half3 rgb = c.rgb * uBrightness;

            // exposure: back to the scene light under an extended Reinhard curve y = s(1 + s/4)/(1 + s) (white at s = 2,
            // one stop of latitude), scaled by the stops, then the curve again; identity at 0 EV
            if (uExposure != 1.0)
            {
                half3 lin = pow(clamp(rgb, 0.0, 1.0), half3(2.2));
                half3 dark = 1.0 - lin;
                half3 s = 2.0 * (sqrt(dark * dark + lin) - dark) * uExposure;
                lin = s * (1.0 + 0.25 * s) / (1.0 + s);
                rgb = pow(min(lin, half3(1.0)), half3(1.0 / 2.2));
            }

            rgb = (rgb - 0.5) * uContrast + 0.5;
            rgb = mix(half3(dot(rgb, half3(0.299, 0.587, 0.114))), rgb, uSaturation * lens_sat());

            // hue: rotate the chroma plane in YIQ, luma untouched
            half y = dot(rgb, half3(0.299, 0.587, 0.114));
            half i = dot(rgb, half3(0.596, -0.274, -0.322));
            half q = dot(rgb, half3(0.211, -0.523, 0.312));
            half i2 = i * uHueCos - q * uHueSin;
            half q2 = i * uHueSin + q * uHueCos;
            rgb = half3(y + 0.956 * i2 + 0.621 * q2, y - 0.272 * i2 - 0.647 * q2, y - 1.106 * i2 + 1.703 * q2);

            // lightness: toward white above 0, toward black below
            rgb = uLightness >= 0.0 ? mix(rgb, half3(1.0), uLightness) : rgb * (1.0 + uLightness);

            // Sharpness: an unsharp mask off the camera picture, four taps around the pixel, uSharpStep picture
            // pixels out. Taken from the picture rather than from the filter's output, so a heavy filter is not
            // evaluated five times.
            if (uSharpness > 0.0)
            {
                float2 uv = (lens_warp(fragCoord) - iOffset) * iImageResolution / iResolution;
                half3 around = (iImage1.eval(uv + float2(uSharpStep, 0)).rgb
                                + iImage1.eval(uv - float2(uSharpStep, 0)).rgb
                                + iImage1.eval(uv + float2(0, uSharpStep)).rgb
                                + iImage1.eval(uv - float2(0, uSharpStep)).rgb) * 0.25;
                rgb += (iImage1.eval(uv).rgb - around) * uSharpness * 1.5;
            }

            // The flare sits over the picture and under the vignette: both happen in the lens, and the shading is
            // the lens's own falloff, so it is the last thing the light passes through.
            rgb = light_add(rgb, fragCoord);

            // Border shading: the edges blend toward uVignetteColor. Black is the usual darkening, white lifts them
            // and cancels a lens that shades its own borders. The shape is a CIRCLE around the middle of the frame,
            // because that is what a lens does - its falloff is radial, it knows nothing about the rectangle it is
            // projecting onto. The distance is measured in pixels, which are square, so this is a true circle on a
            // frame of any shape and never an ellipse; it is divided by the half-diagonal, which is the radius of
            // the circle a lens actually throws - drawn around the CORNERS of the frame, which is why a real lens
            // shades its corners first and its borders by less, and why on a tall frame the top and the bottom
            // darken well before the sides. uVignetteSize says how far in it reaches: 0 nothing, 0.5 from halfway
            // out to the corner, 1 from the centre. All of it is a share of the frame, so the preview and a
            // full-resolution still look the same.
            if (uVignette > 0.0 && uVignetteSize > 0.0)
            {
                float2 px = fragCoord - iOffset;
                float r = length(px - iResolution * 0.5) / (0.5 * length(iResolution));
                float start = 1.0 - clamp(uVignetteSize, 0.0, 1.0);
                float t = clamp((r - start) / max(1.0 - start, 0.0001), 0.0, 1.0);
                rgb = mix(rgb, uVignetteColor, smoothstep(0.0, 1.0, t) * uVignette);
            }

            // bars and barrel falloff last of all: they are the edge of the frame, nothing shows through them
            rgb = lens_mask(rgb, fragCoord);

            return half4(clamp(rgb, 0.0, 1.0), c.a);
        }
        """;

    // The straight shot: no warp, no saturation change, no mask.
    private const string LensNone = """

        float2 lens_warp(float2 fc) { return fc; }
        float lens_sat() { return 1.0; }
        half3 lens_mask(half3 rgb, float2 fc) { return rgb; }
        half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

        """;

    /// <summary>
    /// Barrel view: a pixel at rn of the half-diagonal from the centre reads the filter at tan(rn *
    /// fov) / tan(fov) of it, with fov running from 0.02 to 1.05 rad over the amount. At amount 1 a
    /// pixel halfway out reads at 0.332 rather than 0.5, so the middle is magnified, while a corner
    /// (rn 1) still reads the corner. At amount 0 the ratio is almost exactly rn. The exact centre
    /// returns early so rn is never 0 in the division.
    /// </summary>
    private const string LensFisheye = """

                                         float2 lens_warp(float2 fc)
                                         {
                                             float2 p = (fc - iOffset) - iResolution * 0.5;
                                             float halfDiag = 0.5 * length(iResolution);
                                             float rn = length(p) / halfDiag;
                                             if (rn < 0.0001) return fc;
                                             // at amount 0 the angle is so small that tan is its own argument and the mapping is the identity
                                             float fov = mix(0.02, 1.05, clamp(uLensAmount, 0.0, 1.0));
                                             float src = tan(min(rn, 1.0) * fov) / tan(fov);
                                             return iOffset + iResolution * 0.5 + p * (src / rn);
                                         }

                                         float lens_sat() { return 1.0; }
                                         half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                         half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                         """;

    /// <summary>
    /// lens_warp divides the centred position by 1 + d * 0.02 * amount and by a fill factor of
    /// 1.00707 at amount 1, so a corner (d 0.707) reads 1.0213 times further in. look hands off to
    /// lens_layers, which keeps the subject_mask region as the filter at the warped point and fills
    /// the rest from background_layer. That background is magnified 1.0 to 1.3 about the subject
    /// and blurred with a ring radius of 0.0135 short sides, 14.6 px on a 1080 px side. Below
    /// amount 0.01, look skips the layering.
    /// </summary>
    private const string LensStandard50 = """

                                          float2 lens_warp(float2 fc)
                                          {
                                              float amount = clamp(uLensAmount, 0.0, 1.0);
                                              float2 centered = (fc - iOffset) / iResolution - 0.5;
                                              float d = length(centered);
                                              float strength = 0.02 * amount;
                                              float factor = 1.0 + d * strength;
                                              float zoomToFill = 1.0 + ((1.0 + 0.707 * strength) - 1.0) * 0.5;
                                              return iOffset + (0.5 + centered / (factor * zoomToFill)) * iResolution;
                                          }

                                          float lens_sat() { return 1.0; }
                                          half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                          half4 look(float2 fc)
                                          {
                                              float amount = clamp(uLensAmount, 0.0, 1.0);
                                              float magnify = mix(1.0, 1.30, amount);
                                              // the blur is measured where it is READ - in the background, before the magnification stretches
                                              // it - so a longer lens is blurrier in the picture by exactly the factor it magnifies by
                                              float rad = 0.0135 * min(iResolution.x, iResolution.y) * amount;
                                              if (amount < 0.01) return filter_main(lens_warp(fc));
                                              return lens_layers(fc, lens_warp(fc), magnify, rad);
                                          }

                                          """;

    /// <summary>
    /// zoom_lens chain: zoom_compress draws the field in (here strength 0.025 * amount), and
    /// zoom_soften averages four filter reads at diagonal offsets once the uv distance from the
    /// centre passes the onset, ramping over the 0.06 before it. zoom_grade then blends in a fixed
    /// grade, zoom_grain adds about ±0.015 of noise, and zoom_vignette darkens by depth. Onset 0.52
    /// softens only beyond 0.52 from the centre, near the corners, which reach 0.707; radius 0.40,
    /// grade 0.50 and depth 0.60 all scale with the amount.
    /// </summary>
    private const string LensPortrait85 = """

                                          float2 lens_warp(float2 fc) { return zoom_compress(fc, 0.025 * clamp(uLensAmount, 0.0, 1.0)); }

                                          float lens_sat() { return 1.0; }
                                          half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                          half4 look(float2 fc)
                                          {
                                              float amount = clamp(uLensAmount, 0.0, 1.0);
                                              return zoom_lens(fc, lens_warp(fc), 0.52, 0.40 * amount, 0.50 * amount, 0.60 * amount);
                                          }

                                          """;
    /// <summary>
    /// The same chain as Portrait85, stronger: compression 0.05 * amount, softening ramping in from
    /// 0.39 to 0.45 from the centre with radius 0.50, and the full grade and vignette at amount 1.
    /// The four reads sit blur * 1.15 * iResolution.x / iImageResolution.x output pixels out, so a
    /// 1080 px preview of a 3000 px picture at full blur 0.5 offsets them by about 0.21 px.
    /// </summary>
    private const string LensTele200 = """

                                       float2 lens_warp(float2 fc) { return zoom_compress(fc, 0.05 * clamp(uLensAmount, 0.0, 1.0)); }

                                       float lens_sat() { return 1.0; }
                                       half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                       half4 look(float2 fc)
                                       {
                                           float amount = clamp(uLensAmount, 0.0, 1.0);
                                           return zoom_lens(fc, lens_warp(fc), 0.45, 0.50 * amount, 1.00 * amount, 1.00 * amount);
                                       }

                                       """;

    /// <summary>
    /// The strongest of the three: compression 0.075 * amount, so a corner reads 1.053 * 1.0265 =
    /// 1.081 times further in, with softening ramping in from 0.28 to 0.34 at radius 0.95 and the
    /// full grade. Vignette depth 1.3 makes mix extrapolate past the plain falloff before the
    /// clamp: where the falloff alone gives a factor of 0.9, depth 1.3 gives 1 + (0.9 - 1) * 1.3 =
    /// 0.87.
    /// </summary>
    private const string LensTele300 = """

                                       float2 lens_warp(float2 fc) { return zoom_compress(fc, 0.075 * clamp(uLensAmount, 0.0, 1.0)); }

                                       float lens_sat() { return 1.0; }
                                       half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                       half4 look(float2 fc)
                                       {
                                           float amount = clamp(uLensAmount, 0.0, 1.0);
                                           return zoom_lens(fc, lens_warp(fc), 0.34, 0.95 * amount, 1.00 * amount, 1.30 * amount);
                                       }

                                       """;
    /// <summary>
    /// In-place depth blur around the subject, with no warp. away ramps from 0 at 0.06 short sides
    /// from subject_centre to 1 at 0.34, times the amount, and below 0.02 the filter colour comes
    /// back as is. Otherwise picture_defocus averages the picture at 13 points with radius away *
    /// 0.07 short sides, converted to picture pixels. It then moves the filter colour by the
    /// blurred-over-sharp ratio, blended by min(away * 1.8, 1). On a 1080 px side, 0.2 short sides
    /// away gives away 0.5, radius 37.8 px, blend 0.9.
    /// </summary>
    private const string LensMacro = """

                                     float2 lens_warp(float2 fc) { return fc; }
                                     float lens_sat() { return 1.0; }
                                     half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                     half4 look(float2 fc)
                                     {
                                         half4 c = filter_main(fc);
                                         float amount = clamp(uLensAmount, 0.0, 1.0);
                                         float shortSide = min(iResolution.x, iResolution.y);
                                         float away = smoothstep(0.06, 0.34, length(fc - subject_centre()) / shortSide) * amount;
                                         if (away < 0.02) return c;
                                         float2 toImage = iImageResolution / iResolution;
                                         return picture_defocus(c, (fc - iOffset) * toImage,
                                                                away * 0.070 * shortSide * toImage.x, away * 1.8);
                                     }

                                     """;
    /// <summary>
    /// Pixels right of the vertical middle read from width - x, mixed by the amount; the left half
    /// is untouched. On a 1000 px frame, x 800 reads 200 at amount 1 and 500 at amount 0.5, so
    /// partial amounts stretch the right half instead of fading. Every result stays inside the
    /// frame, so this lens needs no fold.
    /// </summary>
    private const string LensMirror = """

                                      float2 lens_warp(float2 fc)
                                      {
                                          float2 p = fc - iOffset;
                                          float amount = clamp(uLensAmount, 0.0, 1.0);
                                          float x = p.x > iResolution.x * 0.5 ? mix(p.x, iResolution.x - p.x, amount) : p.x;
                                          return iOffset + float2(x, p.y);
                                      }

                                      float lens_sat() { return 1.0; }
                                      half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                      half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                      """;
    /// <summary>
    /// The angle about the centre is folded into a 30 degree wedge: seg is pi / 3, and abs(mod(a +
    /// seg / 2, seg) - seg / 2) maps, say, 100 degrees to 20, so every 60 degree sector repeats the
    /// same wedge mirrored. lens_fold then triangle-folds any point that lands outside the frame
    /// back in, e.g. 1100 on a 1000 px axis reads 900 and -50 reads 50. The centre returns early
    /// because atan is undefined there.
    /// </summary>
    private const string LensKaleidoscope = """

                                            float2 lens_warp(float2 fc)
                                            {
                                                float2 c = iResolution * 0.5;
                                                float2 p = (fc - iOffset) - c;
                                                float amount = clamp(uLensAmount, 0.0, 1.0);
                                                float r = length(p);
                                                if (r < 0.0001) return fc;
                                                float seg = 1.0471976;
                                                float a = atan(p.y, p.x);
                                                float folded = abs(mod(a + seg * 0.5, seg) - seg * 0.5);
                                                a = mix(a, folded, amount);
                                                return iOffset + lens_fold(c + float2(cos(a), sin(a)) * r, iResolution);
                                            }

                                            float lens_sat() { return 1.0; }
                                            half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                            half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                            """;
    /// <summary>
    /// Three vertical slices of a third of the width each. Each slice eases its position 90% of the
    /// way to smoothstep and maps it onto a 0.42-width window around the middle. That window shifts
    /// by 0.042 of the width per slice, and vertically by 3% of the height per slice. On a 1000 px
    /// frame, the left edge of a slice reads 290, and the middle of the right slice reads 542.
    /// lens_fold keeps the shifted reads inside the frame.
    /// </summary>
    private const string LensPrism = """

                                     float2 lens_warp(float2 fc)
                                     {
                                         float2 p = fc - iOffset;
                                         float amount = clamp(uLensAmount, 0.0, 1.0);
                                         float w = iResolution.x / 3.0;
                                         float idx = floor(p.x / w);
                                         float t = (p.x - idx * w) / w;
                                         float eased = mix(t, smoothstep(0.0, 1.0, t), 0.9);
                                         // each slice shows the same share of the frame whatever its shape, so on a tall phone frame
                                         // the three of them are not three narrow ribbons of a nose
                                         float window = iResolution.x * 0.42;
                                         float x = iResolution.x * 0.5 + (eased - 0.5) * window + (idx - 1.0) * window * 0.10;
                                         float y = p.y + (idx - 1.0) * iResolution.y * 0.03;
                                         return iOffset + lens_fold(mix(p, float2(x, y), amount), iResolution);
                                     }

                                     float lens_sat() { return 1.0; }
                                     half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                     half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                     """;
    /// <summary>
    /// Rotates each point about the centre by amount * 2.2 * fall squared, where fall runs from 1
    /// at the centre to 0 at half the shorter side. At amount 1 a point a quarter short side out
    /// turns 0.55 rad, one near the centre nearly 2.2 rad, and anything beyond half the short side
    /// not at all, so the corners are never moved.
    /// </summary>
    private const string LensTwirl = """

                                     float2 lens_warp(float2 fc)
                                     {
                                         float2 c = iResolution * 0.5;
                                         float2 p = (fc - iOffset) - c;
                                         float r = length(p);
                                         if (r < 0.0001) return fc;
                                         float reach = 0.5 * min(iResolution.x, iResolution.y);
                                         float fall = clamp(1.0 - r / reach, 0.0, 1.0);
                                         float a = atan(p.y, p.x) + clamp(uLensAmount, 0.0, 1.0) * 2.2 * fall * fall;
                                         return iOffset + c + float2(cos(a), sin(a)) * r;
                                     }

                                     float lens_sat() { return 1.0; }
                                     half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                     half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                     """;
    /// <summary>
    /// Moves each point along its radius by amount * 0.028 short sides * sin(r / (0.055 short
    /// sides)) * fade. fade is 1 out to a quarter of the half-diagonal and 0 at the corners. On a
    /// 1080 px short side the rings repeat about every 373 px and shift up to 30 px at amount 1.
    /// lens_fold keeps outward moves inside the frame, and the centre returns early to avoid
    /// dividing by r = 0.
    /// </summary>
    private const string LensRipple = """

                                      float2 lens_warp(float2 fc)
                                      {
                                          float2 c = iResolution * 0.5;
                                          float2 p = (fc - iOffset) - c;
                                          float r = length(p);
                                          if (r < 0.0001) return fc;
                                          float shortSide = min(iResolution.x, iResolution.y);
                                          float fade = 1.0 - smoothstep(0.25, 1.0, r / (0.5 * length(iResolution)));
                                          float wave = sin(r / (0.055 * shortSide));
                                          float moved = r + clamp(uLensAmount, 0.0, 1.0) * 0.028 * shortSide * wave * fade;
                                          return iOffset + lens_fold(c + (p / r) * moved, iResolution);
                                      }

                                      float lens_sat() { return 1.0; }
                                      half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                      half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                      """;
    // Zoom: a strong telephoto compression with a softening toward the edges, no grading, grain or vignette.
    private const string LensZoomOnly = """

                                        float2 lens_warp(float2 fc) { return zoom_compress(fc, 0.15 * clamp(uLensAmount, 0.0, 1.0)); }

                                        float lens_sat() { return 1.0; }
                                        half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                        half4 look(float2 fc)
                                        {
                                            float2 warped = lens_warp(fc);
                                            half4 c = filter_main(warped);

                                            // The middle stays sharp out to his radius; from there the softening grows towards the edge of the
                                            // frame the way depth of field does, instead of switching on at one circle.
                                            float2 uv = (warped - iOffset) / iResolution;
                                            float blur = smoothstep(0.17, 0.45, length(uv - 0.5)) * clamp(uLensAmount, 0.0, 1.0);
                                            if (blur < 0.01) return c;

                                            // The softening a lens three times the Zoom look's asks for: from a fifth of the frame
                                            // out, not only in the corners, and about twice the old radius. Five reads could not carry that radius
                                            // without showing each line twice (a disc's reads thin out as it grows, so the radius goes with the
                                            // square root of their number); twelve on a golden-angle spiral can. Only the camera picture is read
                                            // twelve times - the look still runs once.
                                            float2 img = (warped - iOffset) * iImageResolution / iResolution;
                                            float rad = blur * 0.0055 * min(iImageResolution.x, iImageResolution.y);
                                            half3 sharp = iImage1.eval(img).rgb;
                                            half3 sum = sharp;
                                            float wsum = 1.0;
                                            for (int i = 1; i < 12; i++)
                                            {
                                                float fi = float(i);
                                                float t = fi * 2.3999632;
                                                float r = sqrt(fi / 11.0);
                                                float w = 1.0 - 0.5 * r;
                                                sum += iImage1.eval(img + float2(cos(t), sin(t)) * r * rad).rgb * w;
                                                wsum += w;
                                            }
                                            half3 soft = sum / wsum;

                                            // What the softening TOOK AWAY from the picture, taken away from the look's color at the same
                                            // place, at the rate the look answers the picture there. A plain ratio cannot do this once the
                                            // radius is real: a black line is zero however bright its surroundings, and zero times any ratio
                                            // stays a black line. Carrying the difference lifts it, and the floor in the rate keeps a bright
                                            // edge beside black from asking for ten times the change and painting a halo along it.
                                            half3 rate = clamp((c.rgb + 0.12) / (sharp + 0.12), 0.4, 2.5);
                                            return half4(clamp(c.rgb + (soft - sharp) * rate, 0.0, 1.0), c.a);
                                        }

                                        """;
    /// <summary>
    /// Waterline at mid height, wobbling 0.006 short sides with a period of 2 pi * 0.09 short
    /// sides; above it nothing is warped. Below, the depth under the line is divided by 1.0..1.15,
    /// so at amount 1 a pixel 100 px under reads 87 px under, then shifted by waves scaled from
    /// 0.45 at the line to 1 at the bottom. lens_mask tints the underwater part by (0.40, 0.78,
    /// 0.92), darkens it up to 25% with depth, adds (0, 0.07, 0.11), and adds a 0.30 glint near the
    /// line.
    /// </summary>
    private const string LensUnderwater = """

                                          float water_line(float2 p, float s)
                                          {
                                              return iResolution.y * 0.5 + sin(p.x / (0.09 * s)) * 0.006 * s;
                                          }

                                          float2 lens_warp(float2 fc)
                                          {
                                              float2 p = fc - iOffset;
                                              float amount = clamp(uLensAmount, 0.0, 1.0);
                                              float s = min(iResolution.x, iResolution.y);
                                              float line = water_line(p, s);
                                              if (p.y < line) return fc;
                                              float depth = clamp((p.y - line) / max(1.0, iResolution.y - line), 0.0, 1.0);
                                              float k = (0.45 + 0.55 * depth) * amount;
                                              // water magnifies: what is under the surface comes up larger, so the picture breaks at the line
                                              float y = line + (p.y - line) / mix(1.0, 1.15, amount);
                                              float dx = sin(y / (0.045 * s) + sin(p.x / (0.10 * s)) * 1.6) * 0.022 * s * k;
                                              float dy = sin(p.x / (0.06 * s) + y / (0.07 * s)) * 0.009 * s * k;
                                              return iOffset + lens_fold(float2(p.x + dx, y + dy), iResolution);
                                          }

                                          float lens_sat() { return 1.0; }

                                          half3 lens_mask(half3 rgb, float2 fc)
                                          {
                                              float2 p = fc - iOffset;
                                              float amount = clamp(uLensAmount, 0.0, 1.0);
                                              float s = min(iResolution.x, iResolution.y);
                                              float line = water_line(p, s);
                                              float d = p.y - line;
                                              // the glint: a thin bright band right on the surface
                                              float glint = 1.0 - smoothstep(0.0, 0.005 * s, abs(d));
                                              if (d < 0.0) return rgb + half3(glint * 0.30 * amount);
                                              float depth = clamp(d / max(1.0, iResolution.y - line), 0.0, 1.0);
                                              // shallow water: red goes first, green-blue stays, a little darker the deeper it goes
                                              half3 water = rgb * half3(0.40, 0.78, 0.92) * (1.0 - 0.25 * depth) + half3(0.0, 0.07, 0.11);
                                              rgb = mix(rgb, water, amount);
                                              return rgb + half3(glint * 0.30 * amount);
                                          }

                                          half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                          """;
    // Big head: a bulge around the subject's head.
    private const string LensBigHead = """

                                       float2 lens_warp(float2 fc)
                                       {
                                           float s = min(iResolution.x, iResolution.y);
                                           float2 c = subject_centre() - float2(0.0, s * 0.06);
                                           float2 d = fc - c;
                                           float R = 0.48 * s;
                                           float t = length(d) / R;
                                           if (t >= 1.0) return fc;
                                           float k = 0.5 * clamp(uLensAmount, 0.0, 1.0);
                                           float f = 1.0 - k * (1.0 - t) * (1.0 - t);
                                           return c + d * f;
                                       }

                                       float lens_sat() { return 1.0; }
                                       half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                       half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                       """;
    // Still water: the picture above the waterline reflected into the lower third, foreshortened and moved by swells.
    private const string LensLake = """

                                    const float LAKE_LINE = 0.6667; // the waterline: two thirds of the frame over the water, one third under

                                    // The surface: four long, smooth swells crossing at different angles and speeds, laid out on the WATER
                                    // PLANE (x and depth), not on the screen - so they come out wide and slow close to the viewer and fine and
                                    // packed toward the shore, and the sum never repeats. Returns the slope of the surface (d/dx, d/dz); the
                                    // reflection is shifted by the slope, which is what a moving water surface does to what it reflects.
                                    float2 lake_slope(float2 w, float time)
                                    {
                                        float2 g = float2(0.0);
                                        float2 d; float k; float ph;
                                        d = float2(0.28, 0.96);  k = 9.0;  ph = dot(d, w) * k - time * 1.1;  g += d * k * cos(ph) * 0.010;
                                        d = float2(-0.55, 0.83); k = 14.0; ph = dot(d, w) * k - time * 1.6;  g += d * k * cos(ph) * 0.006;
                                        d = float2(0.82, 0.57);  k = 23.0; ph = dot(d, w) * k - time * 2.2;  g += d * k * cos(ph) * 0.0032;
                                        d = float2(-0.15, 0.99); k = 37.0; ph = dot(d, w) * k - time * 3.0;  g += d * k * cos(ph) * 0.0016;
                                        return g;
                                    }

                                    // where a pixel under the line lies on the water plane: depth grows as 1 / t, sideways position with depth
                                    float2 lake_plane(float2 p, float h, float s)
                                    {
                                        float t = clamp((p.y - h) / max(1.0, iResolution.y - h), 0.0, 1.0);
                                        float z = 1.0 / max(t, 0.035);
                                        return float2((p.x - iResolution.x * 0.5) / s * z * 0.45, z * 0.55);
                                    }

                                    float2 lens_warp(float2 fc)
                                    {
                                        float2 p = fc - iOffset;
                                        float s = min(iResolution.x, iResolution.y);
                                        float h = iResolution.y * LAKE_LINE;
                                        if (p.y <= h) return fc;
                                        float amount = clamp(uLensAmount, 0.0, 1.0);
                                        float H = iResolution.y - h;
                                        float t = clamp((p.y - h) / H, 0.0, 1.0);        // 0 at the shore (far), 1 at the frame's bottom (near)

                                        // the reflection foreshortened toward the bottom of the frame: the whole picture above
                                        // the line is laid into the water, near its own size at the shore and squeezed harder and harder toward
                                        // the viewer - the compression is what reads as a surface running away in depth. Vertical only: no
                                        // trapezoid, so a face stays a face, only flattened, as on real water.
                                        float back = h * mix(t, pow(t, 1.7), amount);

                                        float2 slope = lake_slope(lake_plane(p, h, s), iTime);

                                        // the slope moves the reflected point - sideways a little, along the depth (up and down the frame) more,
                                        // which stretches reflections into the soft vertical wobble real water gives; it grows toward the viewer
                                        float calm = smoothstep(0.0, 0.06, t);
                                        float reach = s * (0.012 + 0.13 * t * t) * calm;   // perspective: almost still far off, strong close up
                                        float dx = slope.x * reach * 2.2;                 // the ripples push the reflection sideways
                                        float dy = slope.y * reach * 1.6;

                                        // a trapezoid NARROWING toward the bottom: each row below reads a wider span of the
                                        // picture, so the reflection gets narrower as it gets closer - together with the vertical squeeze it
                                        // reads as the surface receding. About the frame's vertical centre line; lens_fold mirrors at the edges.
                                        float cx = iResolution.x * 0.5;
                                        float narrow = 1.0 + 0.7 * t * amount;
                                        float2 src = float2(cx + (p.x + dx - cx) * narrow, h - back + dy);
                                        return iOffset + lens_fold(mix(p, src, amount), iResolution);
                                    }

                                    float lens_sat() { return 1.0; }

                                    half3 lens_mask(half3 rgb, float2 fc)
                                    {
                                        float2 p = fc - iOffset;
                                        float s = min(iResolution.x, iResolution.y);
                                        float h = iResolution.y * LAKE_LINE;
                                        float amount = clamp(uLensAmount, 0.0, 1.0);
                                        float glint = 1.0 - smoothstep(0.0, 0.004 * s, abs(p.y - h));
                                        if (p.y <= h) return rgb + half3(glint * 0.2 * amount);
                                        float t = clamp((p.y - h) / max(1.0, iResolution.y - h), 0.0, 1.0);
                                        // a clean reflection: the picture itself, a little darker and cooler than what it reflects (water gives
                                        // back most light at a grazing angle, at the far shore, and less close up, where its own deep
                                        // blue-green shows through) - no grey wash, no flattening
                                        // water, not a mirror: the lake has its own deep colour, and what it gives back is
                                        // mostly LIGHT - bright things (sky, lamps, a lit face) come back strongly, dark and mid things sink into
                                        // the water. Less of the picture far off already, still less close up.
                                        half3 lake = half3(0.035, 0.085, 0.10);
                                        half3 cool = rgb * half3(0.85, 0.94, 1.0);
                                        half lum = dot(rgb, half3(0.299, 0.587, 0.114));
                                        float give = mix(0.55, 0.30, t) * (0.35 + 0.65 * smoothstep(0.25, 0.85, lum));
                                        half3 water = mix(lake, cool, give) + cool * 0.06;

                                        // the 3D: sky light caught on the backs of the swells, horizontal glints that are thin and packed toward
                                        // the shore and broad close up, and a soft darkening of the near water - the eye reads a surface
                                        // running away from it
                                        float2 slope = lake_slope(lake_plane(p, h, s), iTime);
                                        float tilt = clamp(-slope.y * 2.6, 0.0, 1.0);
                                        float glints = pow(tilt, 2.5) * smoothstep(0.0, 0.08, t) * (0.55 + 0.45 * (1.0 - t));
                                        water += half3(0.85, 0.92, 1.0) * glints * 0.45;
                                        water *= 1.0 - 0.18 * t * t;
                                        return mix(rgb, water, amount) + half3(glint * 0.2 * amount);
                                    }

                                    half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                    """;
    // Funhouse mirror: vertical stretch and squeeze in waves across the frame, with a slight sideways wobble.
    private const string LensFunhouse = """

                                        float2 lens_warp(float2 fc)
                                        {
                                            float2 p = fc - iOffset;
                                            float2 c = iResolution * 0.5;
                                            float s = min(iResolution.x, iResolution.y);
                                            float wave = sin(p.x / (0.16 * s) + 0.6);
                                            float stretch = 1.0 + 0.28 * clamp(uLensAmount, 0.0, 1.0) * wave;
                                            float y = c.y + (p.y - c.y) / stretch;
                                            float x = p.x + sin(p.y / (0.22 * s)) * 0.02 * s * clamp(uLensAmount, 0.0, 1.0);
                                            return iOffset + lens_fold(float2(x, y), iResolution);
                                        }

                                        float lens_sat() { return 1.0; }
                                        half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                        half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                        """;
    // four-way mirror: mirrored about the center
    private const string LensQuadMirror = """

                                          float2 lens_warp(float2 fc)
                                          {
                                              float2 p = fc - iOffset;
                                              float2 c = iResolution * 0.5;
                                              float2 src = c - abs(p - c);
                                              return iOffset + mix(p, src, clamp(uLensAmount, 0.0, 1.0));
                                          }

                                          float lens_sat() { return 1.0; }
                                          half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                          half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                          """;
    // anamorphic: a horizontal squeeze and letterbox bars, both identities at amount 0.
    private const string LensAnamorphic = """

                                          float2 lens_warp(float2 fc)
                                          {
                                              float2 p = fc - iOffset;
                                              float c = iResolution.x * 0.5;
                                              float x = c + (p.x - c) / mix(1.0, 1.33, clamp(uLensAmount, 0.0, 1.0));
                                              return iOffset + float2(x, p.y);
                                          }

                                          float lens_sat() { return 1.0; }

                                          half3 lens_mask(half3 rgb, float2 fc)
                                          {
                                              float2 p = fc - iOffset;
                                              float bar = 0.15 * iResolution.y * clamp(uLensAmount, 0.0, 1.0);
                                              float inside = step(bar, p.y) * step(p.y, iResolution.y - bar);
                                              return rgb * inside;
                                          }

                                          half4 look(float2 fc) { return filter_main(lens_warp(fc)); }

                                          """;
    // tilt-shift: strong blur above and below a horizontal band.
    private const string LensMiniature = """

                                         float2 lens_warp(float2 fc) { return fc; }

                                         float lens_sat() { return 1.0 + 0.35 * clamp(uLensAmount, 0.0, 1.0); }
                                         half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                         half4 look(float2 fc)
                                         {
                                             half4 c = filter_main(fc);
                                             float2 uv = (fc - iOffset) / iResolution;
                                             float blur = smoothstep(0.06, 0.34, abs(uv.y - clamp(uLensFocus, 0.0, 1.0))) * clamp(uLensAmount, 0.0, 1.0);
                                             if (blur < 0.01) return c;

                                             // A model's softness has to be seen, which five reads at the Close-up radius cannot carry: twelve reads
                                             // of the camera picture on a golden-angle spiral, at the radius twelve can fill without showing each
                                             // line twice (it grows with the square root of the number of reads).
                                             float2 img = (fc - iOffset) * iImageResolution / iResolution;
                                             float rad = blur * 0.0055 * min(iImageResolution.x, iImageResolution.y);
                                             half3 sharp = iImage1.eval(img).rgb;
                                             half3 sum = sharp;
                                             float wsum = 1.0;
                                             for (int i = 1; i < 12; i++)
                                             {
                                                 float fi = float(i);
                                                 float t = fi * 2.3999632;
                                                 float r = sqrt(fi / 11.0);
                                                 float w = 1.0 - 0.5 * r;
                                                 sum += iImage1.eval(img + float2(cos(t), sin(t)) * r * rad).rgb * w;
                                                 wsum += w;
                                             }
                                             half3 soft = sum / wsum;
                                             half3 rate = clamp((c.rgb + 0.12) / (sharp + 0.12), 0.4, 2.5);
                                             return half4(clamp(c.rgb + (soft - sharp) * rate, 0.0, 1.0), c.a);
                                         }

                                         """;
    // telephoto: compressed perspective and a softening toward the edges, radial from the center.
    private const string LensTele = """

                                    float2 lens_warp(float2 fc) { return zoom_compress(fc, 0.05 * clamp(uLensAmount, 0.0, 1.0)); }

                                    float lens_sat() { return 1.0; }
                                    half3 lens_mask(half3 rgb, float2 fc) { return rgb; }

                                    half4 look(float2 fc)
                                    {
                                        float2 warped = lens_warp(fc);
                                        half4 c = filter_main(warped);
                                        float2 uv = (warped - iOffset) / iResolution;
                                        float blur = smoothstep(0.15, 0.45, length(uv - 0.5)) * clamp(uLensAmount, 0.0, 1.0);
                                        if (blur < 0.01) return c;

                                        float2 img = (warped - iOffset) * iImageResolution / iResolution;
                                        float rad = blur * 0.0018 * min(iImageResolution.x, iImageResolution.y);
                                        half3 sharp = iImage1.eval(img).rgb;
                                        half3 soft = sharp * 0.33362
                                                   + iImage1.eval(img + float2(-0.3687, 0.3377) * rad).rgb * 0.24715
                                                   + iImage1.eval(img + float2(0.0618, -0.7044) * rad).rgb * 0.18310
                                                   + iImage1.eval(img + float2(0.5269, 0.6873) * rad).rgb * 0.13564
                                                   + iImage1.eval(img + float2(-0.9847, -0.1742) * rad).rgb * 0.10049;
                                        half3 rate = clamp((c.rgb + 0.12) / (sharp + 0.12), 0.4, 2.5);
                                        return half4(clamp(c.rgb + (soft - sharp) * rate, 0.0, 1.0), c.a);
                                    }

                                    """;

    // Shared by the lenses that work around a subject: the subject's shape, the magnified and blurred
    // background behind it, and the in-place defocus.
    private const string LensDefocus = """

        float defocus_hash(float2 p) { return fract(sin(dot(p, float2(12.9898, 78.233))) * 43758.5453); }

        float2 subject_centre()
        {
            return iOffset + float2(iResolution.x * clamp(uLensFocusX, 0.0, 1.0),
                                    iResolution.y * clamp(uLensFocus, 0.0, 1.0));
        }

        float2 subject_radii()
        {
            float shortSide = min(iResolution.x, iResolution.y);
            return float2(shortSide * 0.40, shortSide * 0.52);
        }

        // The subject is a person, not a blob: a head at the chosen point, and under it a body that widens to the
        // shoulders and runs off the bottom of the frame. Nothing of the person is ever treated as background, so
        // nothing of them is ever magnified or smeared - only what is genuinely behind them. 1 on the subject,
        // 0 in the background, soft in between so hair and a shoulder have no outline.
        float subject_mask(float2 q)
        {
            float s = min(iResolution.x, iResolution.y);
            float2 c = subject_centre();
            // the head sits a little above the point: a tap lands on the face, and the hair is above it
            float2 headAt = c - float2(0.0, s * 0.08);
            float head = 1.0 - smoothstep(0.80, 1.22, length((q - headAt) / subject_radii()));
            float below = smoothstep(c.y - s * 0.02, c.y + s * 0.22, q.y);
            float halfWidth = mix(s * 0.42, s * 0.70, smoothstep(c.y, c.y + s * 0.35, q.y));
            float body = (1.0 - smoothstep(0.65, 1.35, abs(q.x - c.x) / halfWidth)) * below;
            return clamp(max(head, body), 0.0, 1.0);
        }

        // What lies around the person, as a smooth field: eight fixed readings on a ring outside the shape,
        // blended by direction. It is used where the background would otherwise have to be read from BEHIND
        // them, which a photograph cannot do. Fixed readings and an angular blend, because the alternatives all
        // show: samples scattered per pixel over that much ground are noise, and a fixed pattern of them breaks
        // into facets as each one crosses the person. Eight numbers interpolated cannot do either.
        half3 around_subject(float2 dir)
        {
            float2 toImage = iImageResolution / iResolution;
            float2 r = subject_radii() * 1.45;
            half3 acc = half3(0.0);
            float total = 0.0;
            for (int i = 0; i < 8; i++)
            {
                float a = float(i) * 0.7854;
                float2 d = float2(cos(a), sin(a));
                float w = pow(max(dot(d, dir), 0.0), 6.0) + 0.03;
                acc += iImage1.eval((subject_centre() + d * r - iOffset) * toImage).rgb * w;
                total += w;
            }
            return acc / total;
        }

        half4 background_layer(float2 fc, float magnify, float rad)
        {
            float s = min(iResolution.x, iResolution.y);
            float2 c = subject_centre();
            float2 toImage = iImageResolution / iResolution;

            // The background is magnified about the subject, evenly in every direction - the same scale across as
            // down, which is what a lens does. Scaling only the distance from the subject and leaving the angle
            // alone stretches everything along arcs around them, and those swooshes are the one thing no lens has
            // ever drawn.
            float2 src = c + (fc - c) / magnify;
            float2 awayDir = src - c;
            awayDir = length(awayDir) > 0.0001 ? normalize(awayDir) : float2(1.0, 0.0);

            // the ring is turned by a different angle at every pixel: twelve samples of a hard edge would
            // otherwise show as twelve copies of it, and turning them breaks that into grain
            // The turn is taken from the SOURCE pixel, not from this one. Turning it per output pixel is a
            // different kernel for every neighbour, and once the background is magnified six times the
            // neighbours are reading almost the same place - so the only thing left between them is that
            // difference, which is exactly the dither seen at the far edge of a 300. Off the source pixel,
            // everything magnified out of one place shares one kernel and comes out smooth, while a hard
            // edge still meets a different one on the other side of it and does not print twelve copies.
            float ang = defocus_hash(floor((src - iOffset) * toImage)) * 6.2832;
            float cs = cos(ang);
            float sn = sin(ang);
            float2 ax = float2(cs, sn) * rad;
            float2 ay = float2(-sn, cs) * rad;

            // a sample that is even partly the person carries none of them outward: half a strand of hair in a
            // sample is enough to paint hair across the background behind it
            half3 sum = half3(0.0);
            float weight = 1.0 - smoothstep(0.02, 0.85, subject_mask(src));
            sum += iImage1.eval((src - iOffset) * toImage).rgb * weight;
            for (int i = 0; i < 12; i++)
            {
                float t = float(i) * 0.5236;
                float ring = i < 6 ? 1.0 : 0.55;
                float2 at = src + (ax * cos(t) + ay * sin(t)) * ring;
                float w = 1.0 - smoothstep(0.02, 0.85, subject_mask(at));
                sum += iImage1.eval((at - iOffset) * toImage).rgb * w;
                weight += w;
            }
            sum /= max(weight, 0.0001);

            // and where the person stands in the way of that reading - at six times they stand in the way of most
            // of it - what is around them takes over instead, smoothly, so nothing of them can appear behind them
            float hidden = smoothstep(0.04, 0.55, subject_mask(src));
            sum = mix(sum, around_subject(awayDir), hidden);

            // The look is read where the background is, never where the person is: a reading point standing on
            // them is slid out past them first, smoothly, so no shirt or skin colour is carried into the wash.
            // Only the colour MAP comes from there - the colour itself is the blurred background above - so
            // moving that point cannot smear any texture.
            float2 gradeAt = src + awayDir * (hidden * 0.55 * s);
            half4 graded = filter_main(gradeAt);
            half3 sharp = iImage1.eval((gradeAt - iOffset) * toImage).rgb;
            half3 ratio = clamp((sum + 0.06) / (sharp + 0.06), 0.25, 4.0);
            return half4(clamp(graded.rgb * ratio, 0.0, 1.0), graded.a);
        }

        // Macro does not magnify anything: it blurs in place, around the pixel itself, with the look carried
        // over it the same way
        half4 picture_defocus(half4 c, float2 uv, float rad, float amount)
        {
            float ang = defocus_hash(floor(uv)) * 6.2832;
            float2 ax = float2(cos(ang), sin(ang)) * rad;
            float2 ay = float2(-sin(ang), cos(ang)) * rad;
            half3 sharp = iImage1.eval(uv).rgb;
            half3 blurred = sharp;
            for (int i = 0; i < 12; i++)
            {
                float t = float(i) * 0.5236;
                float ring = i < 6 ? 1.0 : 0.55;
                blurred += iImage1.eval(uv + (ax * cos(t) + ay * sin(t)) * ring).rgb;
            }
            blurred *= 0.0769;
            half3 ratio = clamp((blurred + 0.06) / (sharp + 0.06), 0.25, 4.0);
            return half4(mix(c.rgb, clamp(c.rgb * ratio, 0.0, 1.0), min(amount, 1.0)), c.a);
        }

        // the subject sharp, the background magnified and blurred behind it
        half4 lens_layers(float2 fc, float2 warped, float magnify, float rad)
        {
            float mask = subject_mask(fc);
            if (mask > 0.995) return filter_main(warped);
            half4 back = background_layer(fc, magnify, rad);
            if (mask < 0.005) return back;
            half4 c = filter_main(warped);
            return half4(mix(back.rgb, c.rgb, mask), c.a);
        }

        """;

    // Shared by the telephoto lenses: compression, softening, grading, grain and vignette.
    private const string LensZoom = """

        // his telephotoCompression: the field drawn in on itself, then magnified back by half of what the
        // corners lost, so the frame stays full
        float2 zoom_compress(float2 fc, float strength)
        {
            float2 centered = (fc - iOffset) / iResolution - 0.5;
            float factor = 1.0 + length(centered) * strength;
            float zoomToFill = 1.0 + ((1.0 + 0.707 * strength) - 1.0) * 0.5;
            return iOffset + (0.5 + centered / (factor * zoomToFill)) * iResolution;
        }

        // his shallowDepthOfField: nothing in the middle, and outside it four reads that sit between pixels so
        // the hardware does the averaging. The switch is a ramp a few hundredths of the frame wide rather than a
        // step: at his radius that changes nothing, and it keeps a bigger one from drawing a circle.
        half4 zoom_soften(float2 fc, float onset, float radius)
        {
            float2 uv = (fc - iOffset) / iResolution;
            float blur = smoothstep(onset - 0.06, onset, length(uv - 0.5)) * radius;
            if (blur < 0.01) return filter_main(fc);
            float r = blur * 1.15 * (iResolution.x / max(iImageResolution.x, 1.0));
            return (filter_main(fc + float2(r, r)) + filter_main(fc + float2(-r, r))
                  + filter_main(fc + float2(-r, -r)) + filter_main(fc + float2(r, -r))) * 0.25;
        }

        // his portraitBeautyGrading, unchanged
        half3 zoom_grade(half3 color)
        {
            half3 enhanced = pow(color, half3(0.9, 0.9, 0.9));
            enhanced = (enhanced - 0.5) * 1.15 + 0.5;
            enhanced.r = enhanced.r * 1.02;
            enhanced.g = enhanced.g * 1.02;
            float luminance = dot(enhanced, half3(0.299, 0.587, 0.114));
            enhanced = mix(half3(luminance), enhanced, 1.2);
            float brightness = (enhanced.r + enhanced.g + enhanced.b) / 3.0;
            float highlight = smoothstep(0.6, 1.0, brightness) * 0.08;
            enhanced += half3(highlight * 0.8, highlight * 0.9, highlight);
            float whiteness = smoothstep(0.7, 0.95, brightness);
            enhanced = mix(enhanced, enhanced * 1.1, whiteness * 0.3);
            enhanced = max(enhanced + 0.02, 0.0) * 0.98 + 0.02;
            return clamp(enhanced, 0.0, 1.0);
        }

        // his subtleFilmGrain, counted on the picture's own pixels so preview, photo and thumbnail match
        float zoom_grain(float2 fc)
        {
            float2 coord = (fc - iOffset) * iImageResolution / iResolution * 0.8;
            float n1 = fract(sin(dot(coord, float2(127.1, 311.7))) * 43758.5453);
            float n2 = fract(sin(dot(coord * 1.3, float2(269.5, 183.3))) * 17951.3421);
            return (n1 + n2 - 1.0) * 0.015;
        }

        // his softPortraitVignette, with a depth per lens (1 = his)
        half3 zoom_vignette(half3 color, float2 fc, float depth)
        {
            float2 uv = (fc - iOffset) / iResolution;
            float v = 1.0 - smoothstep(0.5, 1.2, length(uv - 0.5) * 0.8);
            return color * clamp(mix(1.0, v * 0.9 + 0.1, depth), 0.0, 1.0);
        }

        // the warped coordinate is handed in: the lens that computes it is written after this
        half4 zoom_lens(float2 fc, float2 warped, float onset, float radius, float grading, float depth)
        {
            half4 c = zoom_soften(warped, onset, radius);
            half3 rgb = mix(c.rgb, zoom_grade(c.rgb), grading);
            rgb += half3(zoom_grain(warped));
            rgb = zoom_vignette(rgb, fc, depth);
            return half4(clamp(rgb, 0.0, 1.0), c.a);
        }

        """;

    // Mirrors a coordinate back into the frame at its edges.
    private const string LensFold = """

        float2 lens_fold(float2 q, float2 size)
        {
            float2 m = mod(q, 2.0 * size);
            return size - abs(m - size);
        }

        """;

    // Light drawn over the picture: light_add takes the adjusted pixel and returns it lit.
    private const string LightNone = """

                                     half3 light_add(half3 rgb, float2 fc) { return rgb; }

                                     """;

    // Sun: a warm bloom at the light with three ghosts mirrored through the middle of the frame.
    private const string LightSun = """

                                    half3 light_add(half3 rgb, float2 fc)
                                    {
                                        float2 uv = (fc - iOffset) / iResolution;
                                        float aspect = iResolution.x / max(iResolution.y, 1.0);
                                        float2 sun = uLightPos;
                                        float2 d = (uv - sun) * float2(aspect, 1.0);
                                        float amount = clamp(uLightAmount, 0.0, 1.0);

                                        float glow = exp(-length(d) * 3.4) * 0.85;
                                        float ghost1 = exp(-length((uv - mix(sun, float2(1.0) - sun, 0.55)) * float2(aspect, 1.0)) * 16.0) * 0.30;
                                        float ghost2 = exp(-length((uv - mix(sun, float2(1.0) - sun, 0.85)) * float2(aspect, 1.0)) * 26.0) * 0.22;
                                        float ghost3 = exp(-length((uv - (float2(1.0) - sun)) * float2(aspect, 1.0)) * 34.0) * 0.16;

                                        half3 warm = half3(1.0, 0.82, 0.55);
                                        half3 cool = half3(0.55, 0.78, 1.0);
                                        return rgb + (warm * glow + warm * ghost1 + cool * ghost2 + warm * ghost3) * amount;
                                    }

                                    """;

    /// <summary>
    /// Ghosts sit on the line from the light to its point reflected through the centre, at 0.35,
    /// 0.62, 0.80 and 1.18 of the way, the last past the reflected point. Their radii are 0.075 to
    /// 0.110 of the frame height, measured with x scaled by the aspect so they stay round, and each
    /// disc is dimmer inside than at its rim. From the default position (0.22, 0.18) the first
    /// ghost lands near (0.416, 0.404). Everything is added rather than screened, so bright areas
    /// can pass 1 until Adjust's final clamp.
    /// </summary>
    private const string LightFlare = """

                                      half3 light_add(half3 rgb, float2 fc)
                                      {
                                          float2 uv = (fc - iOffset) / iResolution;
                                          float aspect = iResolution.x / max(iResolution.y, 1.0);
                                          float2 ar = float2(aspect, 1.0);
                                          float2 src = uLightPos;
                                          float2 opposite = float2(1.0) - src;
                                          float amount = clamp(uLightAmount, 0.0, 1.0);

                                          // each ghost is an image of the iris: soft inside, with the brighter rim a real reflection has
                                          float d1 = length((uv - mix(src, opposite, 0.35)) * ar) / 0.075;
                                          float d2 = length((uv - mix(src, opposite, 0.62)) * ar) / 0.045;
                                          float d3 = length((uv - mix(src, opposite, 0.80)) * ar) / 0.110;
                                          float d4 = length((uv - mix(src, opposite, 1.18)) * ar) / 0.060;
                                          float i1 = (1.0 - smoothstep(0.80, 1.0, d1)) * (0.45 + 0.55 * smoothstep(0.45, 0.95, d1));
                                          float i2 = (1.0 - smoothstep(0.80, 1.0, d2)) * (0.45 + 0.55 * smoothstep(0.45, 0.95, d2));
                                          float i3 = (1.0 - smoothstep(0.80, 1.0, d3)) * (0.35 + 0.65 * smoothstep(0.55, 0.95, d3));
                                          float i4 = (1.0 - smoothstep(0.80, 1.0, d4)) * (0.45 + 0.55 * smoothstep(0.45, 0.95, d4));
                                          half3 add = half3(1.00, 0.76, 0.45) * i1 * 0.22
                                                    + half3(0.45, 0.85, 1.00) * i2 * 0.18
                                                    + half3(0.85, 0.55, 1.00) * i3 * 0.10
                                                    + half3(0.60, 1.00, 0.70) * i4 * 0.12;

                                          // and the ring the last reflection draws around the point opposite the light
                                          float ring = length((uv - opposite) * ar) / 0.34;
                                          add += half3(1.00, 0.62, 0.78) * exp(-pow(abs(ring - 1.0) * 7.0, 2.0)) * 0.30;

                                          // a small hot core where the light itself is, nothing like the sun's bloom
                                          add += half3(1.0, 0.88, 0.70) * exp(-length((uv - src) * ar) * 14.0) * 0.55;

                                          return rgb + add * amount;
                                      }

                                      """;

    // Shafts: the bright parts of the camera picture smeared toward the light.
    private const string LightShafts = """

                                       float shafts_hash(float2 p) { return fract(sin(dot(p, float2(12.9898, 78.233))) * 43758.5453); }

                                       half3 light_add(half3 rgb, float2 fc)
                                       {
                                           float2 uv = (fc - iOffset) / iResolution;
                                           float amount = clamp(uLightAmount, 0.0, 1.0);
                                           float2 toLight = (uLightPos - uv) * 0.85;
                                           // where each pixel takes its samples is moved by a fraction of a step, differently for each pixel.
                                           // Eight evenly spaced samples of a bright shape draw eight copies of it; moving the start breaks those
                                           // copies into grain, which the eye reads as haze - which is what a beam of light in dusty air is. The grain
                                           // is cut on a grid tied to the frame, not to pixels, so a 2x still has the same grain as the preview.
                                           float jitter = shafts_hash(floor((fc - iOffset) / min(iResolution.x, iResolution.y) * 640.0));
                                           half3 acc = half3(0.0);
                                           float total = 0.0;
                                           for (int i = 0; i < 8; i++)
                                           {
                                               float t = (float(i) + jitter) / 8.0;
                                               float w = 1.0 - t;
                                               acc += max(iImage1.eval((uv + toLight * t) * iImageResolution).rgb - 0.60, 0.0) * w;
                                               total += w;
                                           }
                                           acc /= max(total, 0.0001);

                                           // the beams fade out with the distance from the light, as the air they travel through eats them
                                           float aspect = iResolution.x / max(iResolution.y, 1.0);
                                           float fade = 1.0 - smoothstep(0.15, 1.15, length((uv - uLightPos) * float2(aspect, 1.0)));
                                           return light_screen(rgb, half3(dot(acc, half3(0.3333)) * 2.0 * fade * amount));
                                       }

                                       """;

    // Leak: a warm wash and streak from the light, with a lifted floor.
    private const string LightLeak = """

                                     half3 light_add(half3 rgb, float2 fc)
                                     {
                                         float amount = clamp(uLightAmount, 0.0, 1.0);
                                         float2 uv = (fc - iOffset) / iResolution;
                                         float s = min(iResolution.x, iResolution.y);
                                         float2 frame = iResolution / s;
                                         float2 at = uLightPos * frame;
                                         float2 q = (fc - iOffset) / s - at;
                                         float2 dir = light_inward(at, frame);
                                         float2 f = clamp(float2(uLightPos.x - 0.5, 0.5 - uLightPos.y) * 4.0, -1.0, 1.0);
                                         float2 side = float2(dir.y, -dir.x) * (f.x * f.y);

                                         float wash = 1.0 - smoothstep(0.15, 0.95, length(uv - uLightPos));
                                         float streak = (1.0 - smoothstep(0.0, 0.17, abs(dot(q, side) + 0.04))) * (1.0 - smoothstep(0.10, 0.85, dot(q, dir)));

                                         // fog first: light reaching the film raises the floor before it adds color
                                         half l = dot(rgb, half3(0.2126, 0.7152, 0.0722));
                                         rgb += 0.16 * wash * (1.0 - l) * amount;
                                         rgb += half3(1.0, 0.42, 0.14) * wash * 0.4675 * amount;
                                         rgb += half3(1.0, 0.72, 0.34) * streak * wash * 0.55 * amount;
                                         return rgb;
                                     }

                                     """;

    /// <summary>
    /// A warm glow stretched along light_inward, the direction from the light to the frame centre:
    /// 1.25 short sides along it and 0.62 across, its edge rippled by light_wave. light_screen
    /// computes 1 - (1 - rgb) * (1 - light) with light capped at 0.92, so no pixel is pushed fully
    /// to white. At the light's centre at amount 1, black becomes (0.6, 0.444, 0.24), and white
    /// becomes about (1, 0.983, 0.894) after the slight warm multiply.
    /// </summary>
    private const string LightGolden = """

                                       half3 light_add(half3 rgb, float2 fc)
                                       {
                                           float amount = clamp(uLightAmount, 0.0, 1.0);
                                           float s = min(iResolution.x, iResolution.y);
                                           float2 frame = iResolution / s;
                                           float2 p = (fc - iOffset) / s;
                                           float2 at = uLightPos * frame;
                                           float g = light_glow_dir(p, at, light_inward(at, frame), float2(1.25, 0.62), light_wave(p * 1.5));
                                           rgb *= mix(half3(1.0), half3(1.0, 0.97, 0.86), g * amount);
                                           return light_screen(rgb, half3(1.0, 0.74, 0.40) * g * 0.60 * amount);
                                       }

                                       """;

    // Bokeh: warm and cool discs around the light, showing more where the picture is dark.
    private const string LightBokeh = """

                                      // one light: a disc with its edge brighter than its middle, gone outside it
                                      half3 bokeh_light(float2 uv, float2 ar, float2 at, float radius, half3 tint, float gain)
                                      {
                                          float d = length((uv - at) * ar) / radius;
                                          float disc = (1.0 - smoothstep(0.82, 1.0, d)) * (0.42 + 0.58 * smoothstep(0.40, 0.96, d));
                                          return tint * disc * gain;
                                      }

                                      half3 light_add(half3 rgb, float2 fc)
                                      {
                                          float2 uv = (fc - iOffset) / iResolution;
                                          float2 ar = float2(iResolution.x / max(iResolution.y, 1.0), 1.0);
                                          float amount = clamp(uLightAmount, 0.0, 1.0);
                                          half3 warm = half3(1.0, 0.84, 0.58);
                                          half3 cool = half3(0.68, 0.84, 1.0);

                                          // seven of them, around the light, no two the same size or colour: written out rather than looped over
                                          // a hash, because a lens does not place its lights at random and the arithmetic is then free
                                          half3 add = bokeh_light(uv, ar, uLightPos + float2(-0.06, -0.04), 0.115, warm, 0.30)
                                                    + bokeh_light(uv, ar, uLightPos + float2( 0.21,  0.09), 0.072, cool, 0.24)
                                                    + bokeh_light(uv, ar, uLightPos + float2(-0.28,  0.14), 0.095, warm, 0.20)
                                                    + bokeh_light(uv, ar, uLightPos + float2( 0.09, -0.22), 0.055, warm, 0.32)
                                                    + bokeh_light(uv, ar, uLightPos + float2( 0.34, -0.11), 0.048, cool, 0.18)
                                                    + bokeh_light(uv, ar, uLightPos + float2(-0.17, -0.25), 0.065, cool, 0.22)
                                                    + bokeh_light(uv, ar, uLightPos + float2( 0.02,  0.26), 0.125, warm, 0.16);

                                          // lights sit behind the subject, so they show where the picture is dark and fade off a lit face
                                          float dark = 1.0 - smoothstep(0.25, 0.78, dot(rgb, half3(0.2126, 0.7152, 0.0722)));
                                          return rgb + add * (0.35 + 0.65 * dark) * amount;
                                      }

                                      """;

    // The helpers the light passes draw on: light_screen lifts a pixel toward a light without ever blowing it
    // past white, light_wave ripples a glow's edge, light_glow and light_glow_dir are a glow's falloff,
    // light_inward is the way into the picture from a point, and light_beam is a cone of light in haze.
    private const string LightShared = """

                                       half3 light_screen(half3 rgb, half3 light) { return 1.0 - (1.0 - rgb) * (1.0 - clamp(light, 0.0, 0.92)); }

                                       float light_wave(float2 p)
                                       {
                                           return sin(p.x * 3.1 + sin(p.y * 2.3 + 1.7) * 1.4) * 0.6 + sin(p.y * 4.3 - p.x * 1.9 + sin(p.x * 3.7) * 0.9) * 0.4;
                                       }

                                       // 1 at the glow's middle, falling off over its size (short sides, across and down), its edge pushed in and
                                       // out by the wave - one light_wave(p * 1.5) per pixel, shared by every glow of the light
                                       float light_glow(float2 p, float2 at, float2 size, float wave)
                                       {
                                           float2 r = (p - at) / size;
                                           return exp(-dot(r, r) * (1.0 + 0.22 * wave));
                                       }

                                       // the way into the picture from a light at `at`: toward the middle of the frame
                                       float2 light_inward(float2 at, float2 frame) { return normalize(frame * 0.5 - at + float2(0.0, 0.0001)); }

                                       // a glow stretched along dir: size.x along it, size.y across
                                       float light_glow_dir(float2 p, float2 at, float2 dir, float2 size, float wave)
                                       {
                                           float2 q = p - at;
                                           float2 r = float2(dot(q, dir), dot(q, float2(-dir.y, dir.x))) / size;
                                           return exp(-dot(r, r) * (1.0 + 0.22 * wave));
                                       }

                                       // a beam of light in haze, 0..1: a cone from src along dir, half `start` wide at the lamp and widening by
                                       // `spread` per unit of length, brightest at the lamp and fading over `reach`. Soft edges that wobble, and faint
                                       // streaks running along it - the dust and smoke the beam is seen in.
                                       float light_beam(float2 p, float2 src, float2 dir, float start, float spread, float reach, float wave)
                                       {
                                           float2 v = p - src;
                                           float along = dot(v, dir);
                                           float across = dot(v, float2(-dir.y, dir.x));
                                           float width = start + spread * max(along, 0.0);
                                           float cone = 1.0 - smoothstep(0.45, 1.0, abs(across) / width * (1.0 + 0.10 * wave));
                                           float fade = smoothstep(-0.02, 0.05, along) * exp(-max(along, 0.0) / reach);
                                           return cone * fade * (0.80 + 0.20 * sin(across / width * 6.0 + wave * 2.5));
                                       }

                                       """;

    /// <summary>
    /// One pink-to-peach fog along the inward direction, 1.05 by 0.45 short sides. Its tint moves
    /// from pink at the thin edge to peach where fog passes 0.35..1, so the glow's centre is
    /// warmer. The picture is multiplied by at most (1, 0.97, 0.96) under it and then screened with
    /// the tint at 0.85 strength, so a black pixel at the centre reaches about 0.85 in red.
    /// </summary>
    private const string LightRose = """

                                     half3 light_add(half3 rgb, float2 fc)
                                     {
                                         float amount = clamp(uLightAmount, 0.0, 1.0);
                                         float s = min(iResolution.x, iResolution.y);
                                         float2 frame = iResolution / s;
                                         float2 p = (fc - iOffset) / s;
                                         float2 at = uLightPos * frame;
                                         float fog = light_glow_dir(p, at, light_inward(at, frame), float2(1.05, 0.45), light_wave(p * 1.5));
                                         half3 tint = mix(half3(1.0, 0.56, 0.62), half3(1.0, 0.82, 0.70), smoothstep(0.35, 1.0, fog));
                                         rgb *= mix(half3(1.0), half3(1.0, 0.97, 0.96), fog * amount);
                                         return light_screen(rgb, tint * fog * 0.85 * amount);
                                     }

                                     """;

    // Prism: coloured glows from the light, further along its way in, and from the mirrored point.
    private const string LightPrism = """

                                      half3 light_add(half3 rgb, float2 fc)
                                      {
                                          float amount = clamp(uLightAmount, 0.0, 1.0);
                                          float s = min(iResolution.x, iResolution.y);
                                          float2 frame = iResolution / s;
                                          float2 p = (fc - iOffset) / s;
                                          float w = light_wave(p * 1.5);
                                          float2 at = uLightPos * frame;
                                          float2 dir = light_inward(at, frame);
                                          float2 far = float2(1.0 - uLightPos.x, uLightPos.y) * frame;
                                          half3 light = half3(1.0, 0.52, 0.72) * light_glow_dir(p, at, dir, float2(0.70, 0.32), w) * 0.75
                                                      + half3(1.0, 0.89, 0.55) * light_glow_dir(p, at + dir * 0.42, dir, float2(0.32, 0.24), w) * 0.55
                                                      + half3(0.45, 0.80, 1.0) * light_glow_dir(p, far, light_inward(far, frame), float2(0.80, 0.34), w) * 0.70;
                                          return light_screen(rgb, light * amount);
                                      }

                                      """;

    /// <summary>
    /// wash falls from 1 within 0.15 of the light, in frame shares, to 0 at 0.95. streak is a band
    /// 0.21 short sides wide across side, offset by 0.04, fading from 0.10 to 0.85 along dir. side
    /// is dir turned a quarter, times f.x * f.y, with f = clamp((x - 0.5, 0.5 - y) * 4). For the
    /// default (0.22, 0.18) f is (-1, 1), flipping side. Nearer than 0.25 to a centre line the
    /// product shrinks and the band widens, and on a centre line it has no sideways limit.
    /// </summary>
    private const string LightAzure = """

                                      half3 light_add(half3 rgb, float2 fc)
                                      {
                                          float amount = clamp(uLightAmount, 0.0, 1.0);
                                          float2 uv = (fc - iOffset) / iResolution;
                                          float s = min(iResolution.x, iResolution.y);
                                          float2 frame = iResolution / s;
                                          float2 at = uLightPos * frame;
                                          float2 q = (fc - iOffset) / s - at;
                                          float2 dir = light_inward(at, frame);
                                          float2 f = clamp(float2(uLightPos.x - 0.5, 0.5 - uLightPos.y) * 4.0, -1.0, 1.0);
                                          float2 side = float2(dir.y, -dir.x) * (f.x * f.y);
                                          float wash = 1.0 - smoothstep(0.15, 0.95, length(uv - uLightPos));
                                          float streak = (1.0 - smoothstep(0.0, 0.21, abs(dot(q, side) + 0.04))) * (1.0 - smoothstep(0.10, 0.85, dot(q, dir)));
                                          half3 light = half3(0.38, 0.72, 1.0) * wash * 0.55 + half3(0.82, 0.95, 1.0) * streak * wash * 0.30;
                                          return light_screen(rgb, light * amount);
                                      }

                                      """;

    /// <summary>
    /// Two glows of the same shape, 1.0 short side along and 0.36 across, each pointing from its
    /// own lamp toward the frame centre: a warm one at the light and a cool one at the light
    /// mirrored left to right, e.g. (0.22, 0.18) and (0.78, 0.18). Both are screened together, so
    /// where they overlap the result grows toward white without passing 0.92 of the way.
    /// </summary>
    private const string LightDuo = """

                                    half3 light_add(half3 rgb, float2 fc)
                                    {
                                        float amount = clamp(uLightAmount, 0.0, 1.0);
                                        float s = min(iResolution.x, iResolution.y);
                                        float2 frame = iResolution / s;
                                        float2 p = (fc - iOffset) / s;
                                        float w = light_wave(p * 1.5);
                                        float2 a = uLightPos * frame;
                                        float2 b = float2(1.0 - uLightPos.x, uLightPos.y) * frame;
                                        half3 light = half3(1.0, 0.62, 0.36) * light_glow_dir(p, a, light_inward(a, frame), float2(1.0, 0.36), w) * 0.80
                                                    + half3(0.42, 0.70, 1.0) * light_glow_dir(p, b, light_inward(b, frame), float2(1.0, 0.36), w) * 0.80;
                                        return light_screen(rgb, light * amount);
                                    }

                                    """;

    /// <summary>
    /// Haze grows from every frame edge: hx and hy are exp(-distance to the nearer side / k), with
    /// k 0.14 short sides varied 25% by light_wave, combined as hx + hy - hx * hy. On an edge the
    /// haze is at least 0.4, and 0.14 in, about 0.37 of that. It is weighted from 0.4 far from the
    /// light up to 1 near it. Bright pixels gain hi squared * 0.45, and a constant 0.05 lifts even
    /// black to 0.05 at amount 1.
    /// </summary>
    private const string LightBloom = """

                                      half3 light_add(half3 rgb, float2 fc)
                                      {
                                          float amount = clamp(uLightAmount, 0.0, 1.0);
                                          float s = min(iResolution.x, iResolution.y);
                                          float2 px = fc - iOffset;
                                          float2 p = px / s;
                                          float2 e = min(px, iResolution - px) / s;
                                          float k = 0.14 * (1.0 + 0.25 * light_wave(p * 1.7));
                                          float hx = exp(-e.x / k);
                                          float hy = exp(-e.y / k);
                                          float2 toLight = p - uLightPos * iResolution / s;
                                          float haze = (hx + hy - hx * hy) * (0.40 + 0.60 * exp(-dot(toLight, toLight) / 0.6));
                                          float hi = smoothstep(0.40, 1.0, dot(rgb, half3(0.2126, 0.7152, 0.0722)));
                                          return light_screen(rgb, half3(1.0, 0.94, 0.86) * (haze * 0.75 + hi * hi * 0.45 + 0.05) * amount);
                                      }

                                      """;

    // Stage: three coloured lamps on the frame's edge - at the light, a quarter turn on, and opposite.
    private const string LightStage = """

                                      // the point where a lamp in direction d from the middle meets the frame's edge, in shares of the frame
                                      float2 stage_lamp(float2 d) { return 0.5 + d * (0.52 / max(max(abs(d.x), abs(d.y)), 0.0001)); }

                                      half3 light_add(half3 rgb, float2 fc)
                                      {
                                          float amount = clamp(uLightAmount, 0.0, 1.0);
                                          float s = min(iResolution.x, iResolution.y);
                                          float2 frame = iResolution / s;
                                          float2 mid = frame * 0.5;
                                          float2 p = (fc - iOffset) / s;
                                          float w = light_wave(p * 1.5);
                                          float2 d0 = normalize(uLightPos - 0.5 + float2(0.0001, 0.0));
                                          float2 a0 = stage_lamp(d0) * frame;
                                          float2 a1 = stage_lamp(float2(-d0.y, d0.x)) * frame;              // a quarter turn on
                                          float2 a2 = stage_lamp(-d0) * frame;                              // the opposite corner
                                          float g0 = light_glow(p, a0, float2(length(a0 - mid) * 0.55), w);
                                          float g1 = light_glow(p, a1, float2(length(a1 - mid) * 0.55), w);
                                          float g2 = light_glow(p, a2, float2(length(a2 - mid) * 0.55), w);
                                          float total = g0 + g1 + g2;
                                          half3 tint = (half3(1.0, 0.25, 0.65) * g0 + half3(0.35, 0.58, 1.0) * g1 + half3(1.0, 0.62, 0.18) * g2)
                                                     / max(total, 0.0001);
                                          half3 gel = tint / max(max(tint.r, tint.g), max(tint.b, 0.0001));
                                          float reach = 1.0 - exp(-total * 2.2);
                                          rgb *= mix(half3(1.0), gel, reach * 0.75 * amount);
                                          return light_screen(rgb, tint * reach * 0.55 * amount);
                                      }

                                      """;

    /// <summary>
    /// Four haze beams from light_beam, a cone along dir that is start wide at the lamp, widens by
    /// spread per unit along, fades over reach and cuts off just behind the lamp. Two start at the
    /// light and two at its left-right mirror, angled about 23 and 31 degrees from vertical. toward
    /// flips them by quadrant, so a top-left light points them down-right. Light weakens as 1 /
    /// sqrt(1 + 0.7 * below), and outside the beams the picture darkens 12%. The green cap stops
    /// green rising more than it already exceeded red and blue.
    /// </summary>
    private const string LightBeams = """

                                      half3 light_add(half3 rgb, float2 fc)
                                      {
                                          float amount = clamp(uLightAmount, 0.0, 1.0);
                                          float s = min(iResolution.x, iResolution.y);
                                          float2 frame = iResolution / s;
                                          float2 p = (fc - iOffset) / s;
                                          float w = light_wave(p * 1.5);
                                          // toward the other side and toward the far edge, whichever corner the light is in
                                          float2 toward = float2(uLightPos.x <= 0.5 ? 1.0 : -1.0, uLightPos.y <= 0.5 ? 1.0 : -1.0);
                                          float2 s0 = uLightPos * frame;
                                          float2 s1 = float2(1.0 - uLightPos.x, uLightPos.y) * frame;
                                          float2 beside = float2(0.06 * toward.x, 0.0);
                                          float below = abs(p.y - s0.y);
                                          float spread = 0.14 + 0.14 * below;
                                          float b0 = light_beam(p, s0, float2(0.391, 0.921) * toward, 0.03, spread, 1.5, w);
                                          float b1 = light_beam(p, s0 + beside, float2(0.515, 0.857) * toward, 0.03, spread, 1.5, -w);
                                          float b2 = light_beam(p, s1, float2(-0.391, 0.921) * toward, 0.03, spread, 1.5, -w);
                                          float b3 = light_beam(p, s1 - beside, float2(-0.515, 0.857) * toward, 0.03, spread, 1.5, w);
                                          half3 light = (half3(1.0, 0.32, 0.78) * b0 + half3(0.66, 0.40, 1.0) * b1
                                                       + half3(0.32, 0.68, 1.0) * b2 + half3(0.40, 0.55, 1.0) * b3) * 0.55 * inversesqrt(1.0 + 0.7 * below);
                                          half green0 = max(rgb.g - max(rgb.r, rgb.b), 0.0);
                                          rgb *= 1.0 - 0.12 * amount * (1.0 - clamp(b0 + b1 + b2 + b3, 0.0, 1.0));
                                          rgb = light_screen(rgb, light * amount);
                                          rgb.g = min(rgb.g, max(rgb.r, rgb.b) + green0);
                                          return rgb;
                                      }

                                      """;

    /// <summary>
    /// A single cone from the light toward a fixed aim point a little above the frame centre (0.5,
    /// 0.42 of the frame). Its width is 0.04 short sides at the lamp plus 0.26 times along over the
    /// lamp-to-aim distance, so it is 0.30 wide when it reaches the aim point. Outside the cone the
    /// picture is halved at amount 1. Inside, haze fading as exp(-along / 1.4) plus a 0.10 fill is
    /// screened on in warm white.
    /// </summary>
    private const string LightSpotlight = """

                                          half3 light_add(half3 rgb, float2 fc)
                                          {
                                              float amount = clamp(uLightAmount, 0.0, 1.0);
                                              float s = min(iResolution.x, iResolution.y);
                                              float2 frame = iResolution / s;
                                              float2 p = (fc - iOffset) / s;
                                              float w = light_wave(p * 1.5);
                                              float2 src = uLightPos * frame;
                                              float2 aim = float2(0.5, 0.42) * frame;
                                              float2 d = normalize(aim - src);
                                              float2 v = p - src;
                                              float along = dot(v, d);
                                              float across = dot(v, float2(-d.y, d.x));
                                              float width = 0.04 + 0.26 / max(length(aim - src), 0.1) * max(along, 0.0);
                                              float cone = (1.0 - smoothstep(0.55, 1.0, abs(across) / width * (1.0 + 0.08 * w))) * smoothstep(-0.02, 0.05, along);
                                              float haze = cone * exp(-max(along, 0.0) / 1.4) * (0.82 + 0.18 * sin(across / width * 5.0 + w * 2.5));
                                              rgb *= mix(1.0, mix(0.50, 1.0, cone), amount);
                                              return light_screen(rgb, half3(1.0, 0.90, 0.74) * (haze * 0.50 + cone * 0.10) * amount);
                                          }

                                          """;

    /// <summary>
    /// Four narrow beams fanned around light_inward from lamps set 0.07 and 0.20 short sides to
    /// either side of the light. The inner pair tilts about 25 degrees outward, the outer pair
    /// about 42. Each starts 0.014 wide and widens 0.10 per short side. Outside the beams the
    /// picture darkens by 15%. The beams, in alternating magenta, blue, amber and violet, are
    /// screened at 0.85.
    /// </summary>
    private const string LightClub = """

                                     half3 light_add(half3 rgb, float2 fc)
                                     {
                                         float amount = clamp(uLightAmount, 0.0, 1.0);
                                         float s = min(iResolution.x, iResolution.y);
                                         float2 frame = iResolution / s;
                                         float2 p = (fc - iOffset) / s;
                                         float w = light_wave(p * 1.5);
                                         float2 src = uLightPos * frame;
                                         float2 down = light_inward(src, frame);
                                         float2 side = float2(down.y, -down.x);
                                         float b0 = light_beam(p, src - side * 0.20, down * 0.743 - side * 0.669, 0.014, 0.10, 1.5, w);
                                         float b1 = light_beam(p, src - side * 0.07, down * 0.906 - side * 0.423, 0.014, 0.10, 1.5, -w);
                                         float b2 = light_beam(p, src + side * 0.07, down * 0.906 + side * 0.423, 0.014, 0.10, 1.5, w);
                                         float b3 = light_beam(p, src + side * 0.20, down * 0.743 + side * 0.669, 0.014, 0.10, 1.5, -w);
                                         half3 light = half3(1.0, 0.32, 0.78) * b0 + half3(0.32, 0.68, 1.0) * b1 + half3(1.0, 0.68, 0.25) * b2
                                                     + half3(0.62, 0.42, 1.0) * b3;
                                         rgb *= 1.0 - 0.15 * amount * (1.0 - clamp(b0 + b1 + b2 + b3, 0.0, 1.0));
                                         return light_screen(rgb, light * 0.85 * amount);
                                     }

                                     """;

    /// <summary>
    /// One violet beam aimed at the light's position reflected toward the opposite part of the
    /// frame: the target is 0.12 + 0.76 * (1 - position) in shares, so from (0.22, 0.18) it heads
    /// toward about (0.713, 0.743). The position is clamped to 0..1 only for that target. The beam
    /// starts 0.04 wide, widens 0.19 per short side and fades over 1.6. The picture outside it
    /// darkens 12%, and the beam is screened at 0.95.
    /// </summary>
    private const string LightUplight = """

                                       half3 light_add(half3 rgb, float2 fc)
                                       {
                                           float amount = clamp(uLightAmount, 0.0, 1.0);
                                           float s = min(iResolution.x, iResolution.y);
                                           float2 frame = iResolution / s;
                                           float2 p = (fc - iOffset) / s;
                                           float w = light_wave(p * 1.5);
                                           float2 src = uLightPos * frame;
                                           float2 d = normalize((0.12 + 0.76 * (1.0 - clamp(uLightPos, 0.0, 1.0))) * frame - src);
                                           float b = light_beam(p, src, d, 0.04, 0.19, 1.6, w);
                                           rgb *= 1.0 - 0.12 * amount * (1.0 - clamp(b, 0.0, 1.0));
                                           return light_screen(rgb, half3(0.58, 0.50, 1.0) * b * 0.95 * amount);
                                       }

                                       """;

    // Club close up: the same four beams as Club, wider and a little weaker.
    private const string LightClubCloseup = """

                                            half3 light_add(half3 rgb, float2 fc)
                                            {
                                                float amount = clamp(uLightAmount, 0.0, 1.0);
                                                float s = min(iResolution.x, iResolution.y);
                                                float2 frame = iResolution / s;
                                                float2 p = (fc - iOffset) / s;
                                                float w = light_wave(p * 1.5);
                                                float2 src = uLightPos * frame;
                                                float2 down = light_inward(src, frame);
                                                float2 side = float2(down.y, -down.x);
                                                float b0 = light_beam(p, src - side * 0.20, down * 0.743 - side * 0.669, 0.035, 0.25, 1.5, w);
                                                float b1 = light_beam(p, src - side * 0.07, down * 0.906 - side * 0.423, 0.035, 0.25, 1.5, -w);
                                                float b2 = light_beam(p, src + side * 0.07, down * 0.906 + side * 0.423, 0.035, 0.25, 1.5, w);
                                                float b3 = light_beam(p, src + side * 0.20, down * 0.743 + side * 0.669, 0.035, 0.25, 1.5, -w);
                                                half3 light = half3(1.0, 0.32, 0.78) * b0 + half3(0.32, 0.68, 1.0) * b1 + half3(1.0, 0.68, 0.25) * b2
                                                            + half3(0.62, 0.42, 1.0) * b3;
                                                rgb *= 1.0 - 0.15 * amount * (1.0 - clamp(b0 + b1 + b2 + b3, 0.0, 1.0));
                                                return light_screen(rgb, light * 0.62 * amount);
                                            }

                                            """;

    // Stars: eight-point stars on a grid of cells shifted by the light's position; about half the cells hold one.
    private const string LightStars = """

                                      float stars_hash(float2 c) { return fract(sin(dot(c, float2(127.1, 311.7))) * 43758.5453); }

                                      half3 light_add(half3 rgb, float2 fc)
                                      {
                                          float amount = clamp(uLightAmount, 0.0, 1.0);
                                          float s = min(iResolution.x, iResolution.y);
                                          float2 frame = iResolution / s;
                                          float2 p = (fc - iOffset) / s;
                                          float2 u = light_inward(uLightPos * frame, frame);
                                          float2 v = float2(-u.y, u.x);
                                          const float CELL = 0.13;
                                          float2 g = p / CELL + uLightPos * 3.7;
                                          float2 base = floor(g - 0.5);
                                          half3 light = half3(0.0);
                                          for (int j = 0; j <= 1; j++)
                                          {
                                              for (int i = 0; i <= 1; i++)
                                              {
                                                  float2 c = base + float2(float(i), float(j));
                                                  float h = stars_hash(c);
                                                  float h2 = fract(h * 13.73);
                                                  float h3 = fract(h * 71.31);
                                                  float h4 = fract(h * 357.9);
                                                  float2 at = (c + 0.5 + (float2(h2, h3) - 0.5) * 0.5 - uLightPos * 3.7) * CELL;
                                                  float keep = smoothstep(0.30, 0.62, length((at - frame * 0.5) / float2(0.85, 1.0)));
                                                  float present = step(0.45, h) * (0.2 + 0.8 * keep);
                                                  float size = (0.0035 + 0.0055 * h4) * (0.6 + 0.4 * keep);
                                                  float2 d = p - at;
                                                  float du = dot(d, u);
                                                  float dv = dot(d, v);
                                                  float len = size * 5.0;
                                                  float width = max(size * 0.22, 0.0018);
                                                  float r2 = dot(d, d);
                                                  float star = exp(-r2 / (size * size)) + 0.22 * exp(-r2 / (9.0 * size * size))
                                                             + 0.55 * exp(-du * du / (len * len) - dv * dv / (width * width))
                                                             + 0.55 * exp(-dv * dv / (len * len) - du * du / (width * width));
                                                  half3 tint = h4 < 0.2 ? half3(1.0, 0.35, 0.80) : h4 < 0.4 ? half3(0.35, 0.78, 1.0)
                                                             : h4 < 0.6 ? half3(1.0, 0.72, 0.30) : h4 < 0.8 ? half3(0.68, 0.48, 1.0) : half3(1.0, 0.97, 0.92);
                                                  light += tint * star * present;
                                              }
                                          }
                                          return light_screen(rgb, light * 0.95 * amount);
                                      }

                                      """;

    // Lasers: a fan of thin coloured lines from the light into the picture, over a faint haze.
    private const string LightLasers = """

                                       half3 light_add(half3 rgb, float2 fc)
                                       {
                                           float amount = clamp(uLightAmount, 0.0, 1.0);
                                           float s = min(iResolution.x, iResolution.y);
                                           float2 frame = iResolution / s;
                                           float2 p = (fc - iOffset) / s;
                                           float2 src = uLightPos * frame;
                                           float2 d0 = light_inward(src, frame);
                                           d0 = normalize(d0 + float2(clamp(d0.x * 4.0, -1.0, 1.0) * 0.34, 0.0));
                                           float2 v = p - src;
                                           float r = length(v);
                                           // the pixel's angle off the middle of the fan, and the two lines either side of it
                                           float a = atan(d0.x * v.y - d0.y * v.x, dot(d0, v));
                                           const float STEP = 0.068;
                                           float k = clamp(floor(a / STEP), -6.0, 5.0);
                                           float x0 = r * sin(a - k * STEP);
                                           float x1 = r * sin(a - (k + 1.0) * STEP);
                                           const float CORE = 0.0018;
                                           const float GLOW = 0.010;
                                           float l0 = exp(-x0 * x0 / (CORE * CORE)) + 0.35 * exp(-x0 * x0 / (GLOW * GLOW));
                                           float l1 = exp(-x1 * x1 / (CORE * CORE)) + 0.35 * exp(-x1 * x1 / (GLOW * GLOW));
                                           l0 *= 0.65 + 0.35 * fract(sin(k * 12.9898) * 43758.5453);
                                           l1 *= 0.65 + 0.35 * fract(sin((k + 1.0) * 12.9898) * 43758.5453);
                                           half3 c0 = mod(k, 2.0) < 0.5 ? half3(0.25, 0.66, 1.0) : half3(1.0, 0.25, 0.85);
                                           half3 c1 = mod(k, 2.0) < 0.5 ? half3(1.0, 0.25, 0.85) : half3(0.25, 0.66, 1.0);
                                           float reach = length(frame * 0.5 - src);
                                           float fade = smoothstep(0.0, 0.03, r) * (1.0 - smoothstep(0.32 * reach, 0.76 * reach, r));
                                           float fan = 1.0 - smoothstep(6.0 * STEP, 7.0 * STEP, abs(a));
                                           float haze = fan * exp(-r / 0.40) * 0.12;
                                           half3 light = (c0 * l0 + c1 * l1) * fade * 0.95 + half3(0.62, 0.45, 1.0) * haze;
                                           rgb *= 1.0 - 0.08 * amount;
                                           return light_screen(rgb, light * amount);
                                       }

                                       """;

    // Hero: Stage's three lamps as a warm key light and teal fill.
    private const string LightHero = """

                                     // the point where a lamp in direction d from the middle meets the frame's edge, in shares of the frame
                                     float2 stage_lamp(float2 d) { return 0.5 + d * (0.52 / max(max(abs(d.x), abs(d.y)), 0.0001)); }

                                     half3 light_add(half3 rgb, float2 fc)
                                     {
                                         float amount = clamp(uLightAmount, 0.0, 1.0);
                                         float s = min(iResolution.x, iResolution.y);
                                         float2 frame = iResolution / s;
                                         float2 mid = frame * 0.5;
                                         float2 p = (fc - iOffset) / s;
                                         float w = light_wave(p * 1.5);
                                         float2 d0 = normalize(uLightPos - 0.5 + float2(0.0001, 0.0));
                                         float2 a0 = stage_lamp(d0) * frame;
                                         float2 a1 = stage_lamp(float2(-d0.y, d0.x)) * frame;              // a quarter turn on
                                         float2 a2 = stage_lamp(-d0) * frame;                              // the opposite corner
                                         float g0 = light_glow(p, a0, float2(length(a0 - mid) * 0.55), w);
                                         float g1 = light_glow(p, a1, float2(length(a1 - mid) * 0.62), w);
                                         float g2 = light_glow(p, a2, float2(length(a2 - mid) * 0.62), w);
                                         half warm = clamp((rgb.r - rgb.b) * 3.0, 0.0, 1.0);
                                         half l = dot(rgb, half3(0.2126, 0.7152, 0.0722));
                                         float teal = (g1 + g2) * (1.0 - 0.80 * warm) * (1.25 - 0.5 * l);
                                         float total = g0 + teal;
                                         half3 tint = (half3(1.0, 0.64, 0.32) * g0 + half3(0.10, 0.55, 0.75) * teal) / max(total, 0.0001);
                                         half3 gel = tint / max(max(tint.r, tint.g), max(tint.b, 0.0001));
                                         float reach = 1.0 - exp(-total * 2.2);
                                         half green0 = max(rgb.g - max(rgb.r, rgb.b), 0.0);
                                         rgb *= mix(half3(1.0), gel, reach * 0.75 * amount);
                                         rgb = light_screen(rgb, tint * reach * 0.45 * amount);
                                         rgb.g = min(rgb.g, max(rgb.r, rgb.b) + green0);
                                         return rgb;
                                     }

                                     """;

    // Sunny: a gold-to-yellow wash and streak from the light, screened over the picture.
    private const string LightSunny = """

                                      half3 light_add(half3 rgb, float2 fc)
                                      {
                                          float amount = clamp(uLightAmount, 0.0, 1.0);
                                          float2 uv = (fc - iOffset) / iResolution;
                                          float s = min(iResolution.x, iResolution.y);
                                          float2 frame = iResolution / s;
                                          float2 at = uLightPos * frame;
                                          float2 q = (fc - iOffset) / s - at;
                                          float2 dir = light_inward(at, frame);
                                          float2 f = clamp(float2(uLightPos.x - 0.5, 0.5 - uLightPos.y) * 4.0, -1.0, 1.0);
                                          float2 side = float2(dir.y, -dir.x) * (f.x * f.y);
                                          float wash = 1.0 - smoothstep(0.15, 0.95, length(uv - uLightPos));
                                          float streak = (1.0 - smoothstep(0.0, 0.21, abs(dot(q, side) + 0.04))) * (1.0 - smoothstep(0.10, 0.85, dot(q, dir)));
                                          // dim yellow reads olive, so the thin edge of the wash leans gold and only the thick of it is sunny yellow
                                          half3 sun = mix(half3(1.0, 0.76, 0.32), half3(1.0, 0.90, 0.50), smoothstep(0.2, 0.9, wash));
                                          half3 light = sun * wash * 0.55 + half3(1.0, 0.97, 0.82) * streak * wash * 0.30;
                                          half green0 = max(rgb.g - max(rgb.r, rgb.b), 0.0);
                                          rgb = light_screen(rgb, light * amount);
                                          rgb.g = min(rgb.g, max(rgb.r, rgb.b) + green0);
                                          return rgb;
                                      }

                                      """;

    // Silver: the same wash and streak as Sunny, neutral instead of yellow.
    private const string LightSilver = """

                                       half3 light_add(half3 rgb, float2 fc)
                                       {
                                           float amount = clamp(uLightAmount, 0.0, 1.0);
                                           float2 uv = (fc - iOffset) / iResolution;
                                           float s = min(iResolution.x, iResolution.y);
                                           float2 frame = iResolution / s;
                                           float2 at = uLightPos * frame;
                                           float2 q = (fc - iOffset) / s - at;
                                           float2 dir = light_inward(at, frame);
                                           float2 f = clamp(float2(uLightPos.x - 0.5, 0.5 - uLightPos.y) * 4.0, -1.0, 1.0);
                                           float2 side = float2(dir.y, -dir.x) * (f.x * f.y);
                                           float wash = 1.0 - smoothstep(0.15, 0.95, length(uv - uLightPos));
                                           float streak = (1.0 - smoothstep(0.0, 0.17, abs(dot(q, side) + 0.04))) * (1.0 - smoothstep(0.10, 0.85, dot(q, dir)));
                                           half light = wash * 0.44 + streak * wash * 0.40;
                                           return light_screen(rgb, half3(light * amount));
                                       }

                                       """;

    // Blinds: neutral light in slats, tilted by the light's position, darkening the picture between them.
    private const string LightBlinds = """

                                       half3 light_add(half3 rgb, float2 fc)
                                       {
                                           float amount = clamp(uLightAmount, 0.0, 1.0);
                                           float s = min(iResolution.x, iResolution.y);
                                           float2 frame = iResolution / s;
                                           float2 p = (fc - iOffset) / s;
                                           float2 at = uLightPos * frame;
                                           float2 q = p - at;
                                           float2 dir = light_inward(at, frame);
                                           float2 f = clamp(float2(uLightPos.x - 0.5, 0.5 - uLightPos.y) * 4.0, -1.0, 1.0);
                                           float t = 0.61 * f.x * f.y;
                                           float2 n = float2(sin(t), cos(t));
                                           float along = max(dot(q, dir), 0.0);
                                           float x = dot(q, n) / (0.21 * (1.0 + 0.35 * along)) + light_wave(p * 1.6) * 0.05;
                                           float lit = smoothstep(0.11, 0.29, abs(fract(x) - 0.5));
                                           float cover = 1.0 - smoothstep(0.5, 2.0, length(q)) * 0.6;
                                           rgb *= mix(1.0, 0.55, (1.0 - lit) * cover * amount);
                                           return light_screen(rgb, half3(lit * cover * 0.30 * amount));
                                       }

                                       """;

    // Window: a bright pane with crossing bars, skewed by the light's position, darkening the picture around it.
    private const string LightWindow = """

                                       half3 light_add(half3 rgb, float2 fc)
                                       {
                                           float amount = clamp(uLightAmount, 0.0, 1.0);
                                           float s = min(iResolution.x, iResolution.y);
                                           float2 frame = iResolution / s;
                                           float2 p = (fc - iOffset) / s;
                                           float2 f = clamp(float2(uLightPos.x - 0.5, 0.5 - uLightPos.y) * 4.0, -1.0, 1.0);
                                           float k = f.x * f.y;
                                           float2 e1 = float2(cos(0.52 * k), -sin(0.52 * k));
                                           float2 e2 = float2(sin(0.17 * k), cos(0.17 * k));
                                           float2 q = p - frame * float2(0.5, 0.32) + e1 * (0.30 * f.x) - e2 * (0.30 * f.y);
                                           float det = e1.x * e2.y - e1.y * e2.x;
                                           float a = (q.x * e2.y - q.y * e2.x) / det;
                                           float b = (e1.x * q.y - e1.y * q.x) / det;
                                           float w = light_wave(p * 1.7);
                                           float pane = (1.0 - smoothstep(0.40, 0.58, abs(a) * (1.0 + 0.05 * w))) * (1.0 - smoothstep(0.44, 0.64, abs(b) * (1.0 + 0.05 * w)));
                                           float bars = min(smoothstep(0.010, 0.045, abs(a)), smoothstep(0.010, 0.045, abs(b)));
                                           float lit = pane * bars;
                                           rgb *= mix(1.0, 0.64, (1.0 - lit) * amount);
                                           return light_screen(rgb, half3(lit * 0.34 * amount));
                                       }

                                       """;
}
