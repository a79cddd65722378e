/*
 * Stub IInsectDetector that does no work: the load, detect and dispose methods have empty bodies,
 * LoadModelAsync reports success, Recognize returns an empty RecognitionResult, and none of the
 * events is ever raised.
 */
using RenleVik.SDK.Enums;
using RenleVik.SDK.Interfaces;
using RenleVik.SDK.Models;

namespace RenleVik.SDK.Services
{
    public class MockDetector : IInsectDetector
    {
        public Dictionary<int, Node> Nodes { get; }

        /// <summary>
        /// Get-only with no initializer, so this stays at its default, NotLoaded, just as
        /// ModelDetecting stays Idle.
        /// </summary>
        public ModelLoadingState ModelLoading { get; }

        public ModelDetectingState ModelDetecting { get; }

        public string TimeCheck { get; }

        public event EventHandler<ModelLoadingState>? ModelLoadingChanged;
        public event EventHandler<ModelDetectingState>? ModelDetectingChanged;
        public event EventHandler<DetectionResult>? ModelDetectingSuccess;
        public event EventHandler<Exception>? ModelDetectingFailed;

        public void LoadModel()
        {
           
        }

        public async Task<bool> LoadModelAsync()
        {
           
            return true;

        }

        public RecognitionResult Recognize(byte[] imageBytes, float cropRatio)
        {
            return new RecognitionResult();
        }

        public List<Prediction> GetPredictions(float[] scores)
        {
            // The default for a List is null, so callers receive null rather than an empty list.
            return default;
        }

        /// <summary>
        /// Explicit implementation, reached only through an IInsectDetector reference; the public
        /// Detect below takes just the bytes and returns a Task.
        /// </summary>
        void IInsectDetector.Detect(byte[] imageBytes, float cropRatio)
        {
            
        }

        public async Task Detect(byte[] imageBytes)
        {
            
        }

        public void Dispose()
        {
           
        }
    }
}
