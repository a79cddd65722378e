/*
 * Two enums name the available lens and light effects, with values numbered in declaration order
 * from zero.
 */
namespace DrawnFilters;

public enum LensEffect
{
    None,
    Fisheye,
    Standard50,
    Portrait85,
    Tele200,
    Tele300,
    Macro,
    Mirror,
    Kaleidoscope,
    Prism,
    Twirl,
    Ripple,
    Zoom,
    Underwater,
    /// <summary>
    /// Setting 15 leaves 14 unused after Underwater (13), and later members count on from here, so
    /// Lake is 16 and Tele is 21.
    /// </summary>
    BigHead = 15,
    Lake,
    Funhouse,
    QuadMirror,
    Anamorphic,
    Miniature,
    Tele,
}

public enum LightEffect
{
    None,
    Sun,
    Flare,
    Shafts,
    Leak,
    Golden,
    Bokeh,
    Rose,
    Prism,
    Azure,
    Duo,
    Bloom,
    Stage,
    Beams,
    Spotlight,
    Club,
    Uplight,
    ClubCloseup,
    Stars,
    Lasers,
    Hero,
    Sunny,
    Silver,
    Blinds,
    Window,
}
