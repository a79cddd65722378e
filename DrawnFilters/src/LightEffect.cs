namespace DrawnFilters;

/// <summary>
/// Scene light effect selector.
/// </summary>
public enum LightEffect
{
    /// <summary>
    /// No light effect is applied. Being first, it is value zero, so a default LightEffect turns
    /// the effect off.
    /// </summary>
    None,

    /// <summary>Sun highlight.</summary>
    Sun,

    /// <summary>Flare highlight.</summary>
    Flare,

    /// <summary>Light shafts highlight.</summary>
    Shafts,

    /// <summary>Light leak highlight.</summary>
    Leak,

    /// <summary>Golden-hour highlight.</summary>
    Golden,

    /// <summary>Bokeh highlight.</summary>
    Bokeh
}
