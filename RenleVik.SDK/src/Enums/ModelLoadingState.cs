/*
 * Names the model-loading states an IInsectDetector exposes and raises through
 * ModelLoadingChanged.
 */
namespace RenleVik.SDK.Enums
{
    public enum ModelLoadingState
    {
        NotLoaded,
        Loading,
        Loaded,
        Failed,
        LoadingFailed
    }
}
