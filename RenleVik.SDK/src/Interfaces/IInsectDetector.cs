/*
 * Defines a disposable detector contract in which the loading and detection states are read as
 * properties and announced by matching change events. Detect returns nothing, so
 * ModelDetectingSuccess and ModelDetectingFailed are the interface's only way to deliver its
 * outcome. Recognize instead returns scores directly.
 */
namespace RenleVik.SDK.Interfaces
{
    public interface IInsectDetector : IDisposable
    {
        Enums.ModelLoadingState ModelLoading { get; }
        Enums.ModelDetectingState ModelDetecting { get; }
        string TimeCheck { get; }
        event EventHandler<Enums.ModelLoadingState> ModelLoadingChanged;
        event EventHandler<Enums.ModelDetectingState> ModelDetectingChanged;
        event EventHandler<Models.DetectionResult> ModelDetectingSuccess;
        event EventHandler<Exception> ModelDetectingFailed;
        void LoadModel();
        Task<bool> LoadModelAsync();
        void Detect(byte[] imageBytes, float cropRatio);
        RecognitionResult Recognize(byte[] imageBytes, float cropRatio);
    }

    /// <summary>
    /// Pairs the raw score array with the image actually used, typed as object.
    /// </summary>
    public class RecognitionResult
    {
        public float[] Scores { get; set; }
        public object UsedImage { get; set; }
    }
}
