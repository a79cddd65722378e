/*
 * Names the detection states an IInsectDetector exposes and raises through ModelDetectingChanged.
 */
namespace RenleVik.SDK.Enums
{
    public enum ModelDetectingState
    {
        Idle,
        Processing,
        Failed,
        Success,
        Detecting,
        Loaded,
        LoadedWithError
    }
}
