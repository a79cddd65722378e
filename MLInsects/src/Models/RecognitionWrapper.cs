/*
 * Pairs a detection result with a SkiaSharp image in one record.
 */
using RenleVik.SDK.Models;
using SkiaSharp;

namespace MLInsects.Models;

public record RecognitionWrapper
{
    public DetectionResult Result { get; set; }
    
    public SKImage Image { get; set; }
}
