using System.Text.RegularExpressions;

namespace DrawnFilters;

/// <summary>
/// A shader made of the user's own filter followed by a set of basic corrections. It can also add a
/// lens and a light: a vignette around the edge, a lens distortion, and a source of light with its
/// flare. The filter is an SkSL snippet that declares its own <c>half4 main(...)</c> entry point. That
/// entry point is renamed to <c>filter_main</c> before it is wrapped. The corrections, the vignette,
/// the lens and the light all run in a single pass.
/// </summary>
public partial class AdjustedShader : DrawnUi.Infrastructure.SkiaShader
{
    /// <summary>The filter used when there is none: the picture itself, unchanged.</summary>
    const string PassThrough = """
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

    /// <summary>The uniforms of the corrections, the lens and the light, after the ones the filter declares.</summary>
    const string Uniforms = """

uniform float uBrightness;
uniform float uContrast;
uniform float uSaturation;
uniform float uHueCos;
uniform float uHueSin;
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
    /// Sharpness is an unsharp mask: the picture has its own blur taken out of it. The blur is the
    /// average of four taps, each <c>uSharpStep</c> picture pixels away in one direction. The amount taken
    /// out is the difference between the sharp read and that average, scaled by 1.5 times
    /// <c>uSharpness</c>. It is taken from the PICTURE rather than from the filter's output, so a heavy
    /// filter is not evaluated five times over just to sharpen it.
    /// </summary>
    const string Adjust = """

half4 main(float2 fragCoord)
{
    half4 c = look(fragCoord);
    half3 rgb = (c.rgb * uBrightness - 0.5) * uContrast + 0.5;
    rgb = mix(half3(dot(rgb, half3(0.299, 0.587, 0.114))), rgb, uSaturation * lens_sat());

    // hue: rotate the chroma plane in YIQ, luma untouched
    half y = dot(rgb, half3(0.299, 0.587, 0.114));
    half i = dot(rgb, half3(0.596, -0.274, -0.322));
    half q = dot(rgb, half3(0.211, -0.523, 0.312));
    half i2 = i * uHueCos - q * uHueSin;
    half q2 = i * uHueSin + q * uHueCos;
    rgb = half3(y + 0.956 * i2 + 0.621 * q2, y - 0.272 * i2 - 0.647 * q2, y - 1.106 * i2 + 1.703 * q2);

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

    /// <summary>
    /// Always compiled in, whatever the lens, because the Standard50 and Macro lenses call
    /// subject_centre, subject_mask, lens_layers and picture_defocus from here. Its functions call
    /// filter_main, so this text has to come after the filter in the program.
    /// </summary>
    const string LensDefocus = """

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

    /// <summary>
    /// Always compiled in, next to the defocus helpers, because the Portrait85, Tele200 and Tele300
    /// lenses all call zoom_compress and zoom_lens. For zoomToFill, a strength of 0.075 gives 1 +
    /// 0.707 * 0.075 * 0.5 = 1.0265, so the corners are pushed back out by half of the 1.053 they
    /// were drawn in by.
    /// </summary>
    const string LensZoom = """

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

    /// <summary>
    /// The lens that does nothing still has to define all four functions, because Adjust calls
    /// look, lens_warp, lens_sat and lens_mask whatever the lens is. Here each of them hands back
    /// its input unchanged.
    /// </summary>
    const string LensNone = """

float2 lens_warp(float2 fc) { return fc; }
float lens_sat() { return 1.0; }
half3 lens_mask(half3 rgb, float2 fc) { return rgb; }
half4 look(float2 fc) { return filter_main(lens_warp(fc)); }
""";

    /// <summary>
    /// A pixel's distance from the centre is counted as a share of the half-diagonal, so the
    /// corners sit at 1 and always map to themselves. At full amount, a pixel halfway out reads
    /// from tan(0.525) / tan(1.05) ≈ 0.333 of the way out, which is what swells the middle of the
    /// frame.
    /// </summary>
    const string LensFisheye = """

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
    /// At full amount the warp strength is 0.02 and the background is magnified 1.3 times. On a
    /// frame whose short side is 1080, the blur radius is 0.0135 * 1080 ≈ 14.6 pixels.
    /// </summary>
    const string LensStandard50 = """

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
    /// The arguments are the blur onset at 0.52 of the distance from the centre, then the blur
    /// radius, the grading mix and the vignette depth, each scaled by the amount. At amount 0 the
    /// warp is the identity and every effect is off.
    /// </summary>
    const string LensPortrait85 = """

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
    /// A stronger warp than the 85 (0.05 against 0.025), with the blur starting closer to the
    /// centre at 0.45, and full grading and vignette at amount 1.
    /// </summary>
    const string LensTele200 = """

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
    /// The strongest of the three. The blur starts at 0.34 from the centre and the vignette depth
    /// reaches 1.3, which goes past the reference falloff that a depth of 1 gives.
    /// </summary>
    const string LensTele300 = """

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
    /// There is no warp. Blur fades in between 6% and 34% of the short side away from the focus
    /// point. Under 0.02 the filter output is returned untouched, which saves thirteen picture
    /// reads on every pixel near the subject.
    /// </summary>
    const string LensMacro = """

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
    /// The light that does nothing, so that Adjust can always call light_add.
    /// </summary>
    const string LightNone = """

half3 light_add(half3 rgb, float2 fc) { return rgb; }
""";

    /// <summary>
    /// The ghosts lie on the line from the sun to its mirror point through the centre, at 0.55,
    /// 0.85 and 1.0 of the way. Multiplying x by the aspect ratio keeps each glow round on a frame
    /// that is not square.
    /// </summary>
    const string LightSun = """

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
    /// Ghosts of the light. Four discs lie along the line from the light through the middle of the frame,
    /// each soft inside with a brighter rim. A ring circles the point opposite the light, and a small hot
    /// core sits at the light itself.
    /// </summary>
    const string LightFlare = """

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

    /// <summary>
    /// Light taken from the PICTURE rather than painted: only what is brighter than 0.6 in it contributes.
    /// The picture is read eight times along the line toward the light, with the reads nearest the pixel
    /// weighted most, and the results are averaged. Each pixel starts its reads a different fraction of a
    /// step along (the <c>jitter</c>), so that eight evenly spaced reads of one bright shape do not draw
    /// eight copies of it.
    /// </summary>
    const string LightShafts = """

float shafts_hash(float2 p) { return fract(sin(dot(p, float2(12.9898, 78.233))) * 43758.5453); }

half3 light_add(half3 rgb, float2 fc)
{
    float2 uv = (fc - iOffset) / iResolution;
    float amount = clamp(uLightAmount, 0.0, 1.0);
    float2 toLight = (uLightPos - uv) * 0.85;
    // where each pixel takes its samples is moved by a fraction of a step, differently for each pixel.
    // Eight evenly spaced samples of a bright shape draw eight copies of it; moving the start breaks those
    // copies into grain, which the eye reads as haze - which is what a beam of light in dusty air is.
    float jitter = shafts_hash(floor(fc));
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
    return rgb + half3(1.0, 0.93, 0.78) * dot(acc, half3(0.3333)) * 2.6 * fade * amount;
}
""";

    /// <summary>
    /// A leak of light stretched along the nearest edge. It brightens what is underneath and lifts the
    /// blacks toward the same colour, so the leak reads as light rather than as a glow painted on top.
    /// It is yellower where it is strongest and redder where it fades.
    /// </summary>
    const string LightLeak = """

half3 light_add(half3 rgb, float2 fc)
{
    float2 uv = (fc - iOffset) / iResolution;
    float aspect = iResolution.x / max(iResolution.y, 1.0);
    float amount = clamp(uLightAmount, 0.0, 1.0);
    float2 d = (uv - uLightPos) * float2(aspect, 1.0);

    // a gap is longer than it is wide, and it lies along the nearest edge
    float2 axis = abs(uLightPos.x - 0.5) > abs(uLightPos.y - 0.5) ? float2(1.0, 0.35) : float2(0.35, 1.0);
    float fall = exp(-length(d * axis) * 2.6);
    // and no gap is even: two slow waves along it, nothing that reads as a pattern
    fall *= 0.70 + 0.30 * sin(uv.y * 7.3 + uv.x * 2.1) * sin(uv.x * 4.7 + 1.3);
    fall = max(fall, 0.0) * amount;

    half3 tint = mix(half3(1.00, 0.30, 0.12), half3(1.00, 0.78, 0.42), smoothstep(0.25, 0.95, fall));
    // fog first - the blacks under a leak are never black again - then the leak's own light on top
    half3 fogged = rgb + (1.0 - rgb) * fall * 0.28 * tint;
    return fogged + tint * fall * fall * 0.55;
}
""";

    /// <summary>
    /// A warm glow around the light that falls off across the frame. The shadows near the light are
    /// lifted into the same warmth.
    /// </summary>
    const string LightGolden = """

half3 light_add(half3 rgb, float2 fc)
{
    float2 uv = (fc - iOffset) / iResolution;
    float aspect = iResolution.x / max(iResolution.y, 1.0);
    float amount = clamp(uLightAmount, 0.0, 1.0);
    float g = 1.0 - clamp(length((uv - uLightPos) * float2(aspect, 1.0)) / 1.25, 0.0, 1.0);
    g = g * g;

    half3 warm = half3(1.0, 0.76, 0.46);
    // the glow itself, and the shadows on that side of the frame lifting into it
    half3 lit = rgb + warm * g * 0.30 * amount;
    float dark = 1.0 - smoothstep(0.0, 0.45, dot(rgb, half3(0.2126, 0.7152, 0.0722)));
    return lit + warm * dark * g * 0.14 * amount;
}
""";

    /// <summary>
    /// Seven soft bright discs at fixed offsets around the light, each with a brighter rim. They show
    /// most where the picture is dark.
    /// </summary>
    const string LightBokeh = """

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

    /// <summary>
    /// Hue turn in degrees, around the luma axis. 0 turns nothing, 180 gives every colour its opposite
    /// hue, and the sign picks the direction. The sine and the cosine are computed once in
    /// <see cref="CreateUniforms"/> rather than per pixel.
    /// </summary>
    public float Hue { get; set; }

    /// <summary>
    /// Runs once for each frame. Every name set here has to match a declaration in Uniforms, or in
    /// the filter for the uniforms it declares itself.
    /// </summary>
    public override SkiaSharp.SKRuntimeEffectUniforms CreateUniforms(
        float viewportWidth, float viewportHeight, float imageWidth, float imageHeight)
    {
        // The frame and picture sizes from base come first. The corrections and effects are then
        // added into the same set.
        var u = base.CreateUniforms(viewportWidth, viewportHeight, imageWidth, imageHeight);
        u["uBrightness"] = Brightness;
        u["uContrast"] = Contrast;
        u["uSaturation"] = Saturation;
        // Converting to radians once here saves a sine and a cosine on every pixel. Hue 90 gives
        // cos 0 and sin 1. Hue 180 gives cos -1 and a sine of about 0, which negates the chroma.
        var radians = Hue * MathF.PI / 180f;
        u["uHueCos"] = MathF.Cos(radians);
        u["uHueSin"] = MathF.Sin(radians);
        // Sharpness reads the PICTURE, so the spacing of its taps is set by the picture: with a
        // SharpnessReference it is the picture's short side divided by it, otherwise one pixel
        u["uSharpness"] = Sharpness;
        // For a 3000 by 4000 picture with a reference of 1000, the step is 3 picture pixels. A
        // zero size or a zero reference falls back to 1, so the division never runs with zero.
        u["uSharpStep"] = SharpnessReference > 0 && imageWidth > 0 && imageHeight > 0
            ? MathF.Min(imageWidth, imageHeight) / SharpnessReference
            : 1f;
        // Vignette at zero skips the whole shading branch in the shader.
        u["uVignette"] = Vignette;
        u["uVignetteSize"] = VignetteSize;
        // SKColor channels are bytes from 0 to 255, and the shader wants them from 0 to 1, so 128
        // becomes about 0.502. Alpha is left out because the uniform is a float3.
        u["uVignetteColor"] = new[] { VignetteColor.Red / 255f, VignetteColor.Green / 255f, VignetteColor.Blue / 255f };
        // The shader clamps the amount to the range 0 to 1, so values outside it act like the
        // nearest end.
        u["uLensAmount"] = LensAmount;
        u["uLensFocus"] = LensFocus;
        u["uLensFocusX"] = LensFocusX;
        u["uLightAmount"] = LightAmount;
        // The tuple goes into the float2 in order, x first and then y, both in frame space.
        u["uLightPos"] = new[] { LightPosition.Item1, LightPosition.Item2 };
        return u;
    }

    /// <summary>
    /// Finds a filter's own <c>half4 main(</c> entry point so it can be renamed and wrapped. Other
    /// functions, like <c>processColor(half4 color)</c>, are untouched.
    /// </summary>
    [GeneratedRegex(@"\bhalf4\s+main\s*\(")]
    private static partial Regex MainSignature();

    /// <summary>
    /// The picture with its corrections only, with no lens and no light.
    /// </summary>
    public static string BuildCode(string filterCode) => BuildCode(filterCode, LensEffect.None, LightEffect.None);

    /// <summary>
    /// Returns null when the filter has no half4 main entry point. Callers must check for this
    /// before compiling the result.
    /// </summary>
    public static string BuildCode(string filterCode, LensEffect lens, LightEffect light)
    {
        // the lens and the light are part of the same program, so nothing needs to be passed in
        // separately: everything past the declarations is a function the adjustments can call
        var tail = Uniforms + LensCode(lens) + LightCode(light);
        // With no filter, the pass-through supplies filter_main and the standard uniforms that the
        // lens and light code read.
        if (filterCode == null)
            return PassThrough + tail + Adjust;

        // Line endings are made into single newlines, CRLF first so that it does not become two,
        // then any lone carriage return.
        var filter = filterCode.Replace("\r\n", "\n").Replace('\r', '\n');
        // Without an entry point there would be no filter_main, and the lens helpers that call it
        // would not compile.
        if (!MainSignature().IsMatch(filter))
            return null;

        // Only the first match is renamed. Adjust supplies the one main the program may have, and
        // it has to come last, after everything it calls has been declared.
        return MainSignature().Replace(filter, "half4 filter_main(", 1) + tail + Adjust;
    }

    /// <summary>
    /// The part of the source that is the lens, after the defocus and zoom helpers every lens can call.
    /// <c>look</c> is the frame after the lens has warped it.
    /// </summary>
    internal static string LensCode(LensEffect lens) => LensDefocus + LensZoom + (lens switch
    {
        LensEffect.Fisheye => LensFisheye,
        LensEffect.Standard50 => LensStandard50,
        LensEffect.Portrait85 => LensPortrait85,
        LensEffect.Tele200 => LensTele200,
        LensEffect.Tele300 => LensTele300,
        LensEffect.Macro => LensMacro,
        _ => LensNone,
    });

    /// <summary>The part of the source that is the light that enters the lens over the picture.</summary>
    internal static string LightCode(LightEffect light) => light switch
    {
        LightEffect.Sun => LightSun,
        LightEffect.Flare => LightFlare,
        LightEffect.Shafts => LightShafts,
        LightEffect.Leak => LightLeak,
        LightEffect.Golden => LightGolden,
        LightEffect.Bokeh => LightBokeh,
        _ => LightNone,
    };

    /// <summary>
    /// The defaults of 1 leave the picture as it is: brightness multiplies by 1, and contrast gives
    /// (x - 0.5) * 1 + 0.5 = x.
    /// </summary>
    public float Brightness { get; set; } = 1.0f;
    /// <summary>
    /// Contrast works around mid-grey 0.5. 0 flattens everything to grey and values above 1 spread
    /// the tones apart.
    /// </summary>
    public float Contrast { get; set; } = 1.0f;
    /// <summary>
    /// This is the mix factor from grey luma back to the colour. 0 gives greyscale and values above
    /// 1 push the colour past the original.
    /// </summary>
    public float Saturation { get; set; } = 1.0f;

    /// <summary>
    /// At 0 or below, the four-tap unsharp mask is skipped entirely.
    /// </summary>
    public float Sharpness { get; set; }

    /// <summary>
    /// The short side, in pixels, of the picture at which the sharpness taps are one pixel apart. At
    /// other sizes the step scales with the picture, so the sharpened band stays the same share of it.
    /// Zero keeps the step at one pixel.
    /// </summary>
    public float SharpnessReference { get; set; }

    /// <summary>
    /// The share of the way toward VignetteColor that the edge pixels are blended. 0 turns the
    /// shading off.
    /// </summary>
    public float Vignette { get; set; }

    /// <summary>How far the shading reaches, as a share of distance to the corners, for <see cref="Vignette"/> &gt; 0.</summary>
    public float VignetteSize { get; set; } = 0.5f;

    /// <summary>
    /// Black darkens the edges. White lifts them instead.
    /// </summary>
    public SkiaSharp.SKColor VignetteColor { get; set; } = SkiaSharp.SKColors.Black;

    /// <summary>
    /// Any value that is not one of the named lenses builds the lens that does nothing.
    /// </summary>
    public LensEffect Lens { get; set; }

    /// <summary>
    /// The shader clamps this to the range 0 to 1. On the 50, a value under 0.01 skips the layered
    /// defocus.
    /// </summary>
    public float LensAmount { get; set; } = 1.0f;

    /// <summary>
    /// The vertical position of the subject as a share of the frame height, clamped to the range 0
    /// to 1. The head is drawn slightly above this point.
    /// </summary>
    public float LensFocus { get; set; } = 0.5f;

    /// <summary>
    /// The horizontal position of the subject as a share of the frame width, clamped to the range 0
    /// to 1.
    /// </summary>
    public float LensFocusX { get; set; } = 0.5f;

    /// <summary>
    /// Any value that is not one of the named lights builds the light that does nothing.
    /// </summary>
    public LightEffect Light { get; set; }

    /// <summary>
    /// The shader clamps this to the range 0 to 1, and it scales everything the light adds.
    /// </summary>
    public float LightAmount { get; set; } = 1.0f;

    /// <summary>
    /// The light in frame space: (0.5, 0.5) is the middle of the frame regardless of the picture's own
    /// aspect. A point off the frame is allowed.
    /// </summary>
    public (float, float) LightPosition { get; set; } = (0.22f, 0.18f);
}
