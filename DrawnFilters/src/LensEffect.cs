namespace DrawnFilters;

/// <summary>
/// Lens type selector.
/// </summary>
public enum LensEffect
{
    /// <summary>
    /// No lens effect is applied. As the first member it has value zero, so a default or
    /// uninitialized LensEffect is None.
    /// </summary>
    None,

    /// <summary>Wide-angle fisheye lens.</summary>
    Fisheye,

    /// <summary>Standard 50 mm normal lens.</summary>
    Standard50,

    /// <summary>Portrait 85 mm lens.</summary>
    Portrait85,

    /// <summary>Tele 200 mm lens.</summary>
    Tele200,

    /// <summary>Tele 300 mm lens.</summary>
    Tele300,

    /// <summary>Macro lens.</summary>
    Macro,
}
