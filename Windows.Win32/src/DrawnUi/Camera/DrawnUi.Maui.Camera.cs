namespace DrawnUi.Camera;

/// <summary>
/// Metering modes for autoexposure
/// </summary>
public enum MeteringMode
{
    /// <summary>
    /// Spot metering - Meter the cell around the focus point and use that to determine exposure
    /// </summary>
    Spot,

    /// <summary>
    /// Center weighted - Meter the entire scene and give extra weighting to the area around the focus point
    /// </summary>
    CenterWeighted,
}

/// <summary>
/// Output rotation mode for captured photos/videos
/// </summary>
public enum OutputOrientation
{
    /// <summary>
    /// Use display orientation (what you see in the preview)
    /// </summary>
    Display,

    /// <summary>
    /// Always output in portrait orientation (device rotated to portrait if needed)
    /// </summary>
    Portrait
}

/// <summary>
/// Each member's value equals its angle in degrees, so casting to int gives the rotation directly.
/// Only quarter turns can be expressed.
/// </summary>
public enum Rotation
{
    /// <summary>
    /// Zero is also the value of an unassigned Rotation field, so an unset rotation means no
    /// rotation.
    /// </summary>
    rotate0Degrees = 0,
    rotate90Degrees = 90,
    rotate180Degrees = 180,
    rotate270Degrees = 270
}

/// <summary>
/// Default is the first member and has the value zero, so an unassigned StretchModes selects
/// automatic ratio matching.
/// </summary>
public enum StretchModes
{
    /// <summary>
    /// This is the recommended one, it will automatically try to match camera ratio
    /// </summary>
    Default,

    Fit,
    Fill
}

/// <summary>
/// Recording quality for video capture
/// </summary>
public enum VideoQuality
{
    /// <summary>
    /// Recording size will be 480x320
    /// </summary>
    Low,

    /// <summary>
    /// Recording size will be 640x480
    /// </summary>
    Standard,

    /// <summary>
    /// Recording size will be 1280x720
    /// </summary>
    High,

    /// <summary>
    /// Recording size will be 1920x1080
    /// </summary>
    Ultra,

    /// <summary>
    /// Recording size will be based on existing preview size
    /// </summary>
    Manual
}
