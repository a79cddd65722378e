/*
 * Runs an on-device image classifier on a photo and turns its per-leaf scores into predictions
 * over a taxonomy tree. LoadModelAsync must run first: it reads the tree into Nodes from a bundled
 * BSON file, copies the model into app data once, builds the interpreter, records the input shape
 * and starts a background handler thread. Detect then crops and resizes the image through
 * Recognize, runs the interpreter into a reused output buffer, and sums leaf scores up the tree in
 * AggregateScores. InflateTopPredictions picks rank-aligned nodes by repeated greedy walks in
 * BuildBestBranch, and Detect looks each pick up in the database before raising a success or
 * failure event. Loading and detecting progress is published through two state properties that
 * raise their events only when the value changes.
 */
using Android.Content;
using Android.Graphics;
using RenleVik.SDK;
using RenleVik.SDK.Models;
using RenleVik.SDK.Enums;
using RenleVik.Storage;
using Microsoft.EntityFrameworkCore;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using System.Diagnostics;
using System.Numerics;
using Color = Android.Graphics.Color;
using IO = System.IO;
using NorvoNia.Maui.Native.Droid.Buffers;
using Android.OS;
using Debugger = System.Diagnostics.Debugger;
using SkiaSharp.Views.Android;
using RenleVik.SDK.Interfaces;
using Newtonsoft.Json.Bson;
using Microsoft.Maui.ApplicationModel;
using System.Linq;
using Newtonsoft.Json.Linq;
using NorvoNia.Maui.Infrastructure.Interfaces;
using Debug = System.Diagnostics.Debug;
using NorvoNia.Maui.TensorFlow.Lite;
using Android.Media;
using Java.Nio;

namespace MLInsects.Models
{
    /// <summary>
    /// Holds the interpreter, the taxonomy tree and a background handler thread, and disposes the
    /// database it is given along with itself.
    /// </summary>
    public class InsectDetector : IInsectDetector, IDisposable
    {

        /// <summary>
        /// Queried for node records while building results, and disposed by Dispose, so the
        /// instance takes over its lifetime.
        /// </summary>
        readonly LocalDatabase _db;

        /// <summary>
        /// Starting point for score aggregation and every branch walk, and must exist as a key in
        /// Nodes.
        /// </summary>
        public const int rootNodeId = 47120;
        /// <summary>
        /// An aggregated score must be strictly above this to be taken as the first pick in
        /// InflateTopPredictions.
        /// </summary>
        public   const float confidence = 0.5f;
        public  const string nodesPath = "ML/new/taxons.json";
        /// <summary>
        /// Package-relative asset that LoadModelAsync copies to app data when no copy exists there
        /// yet.
        /// </summary>
        public  const string modelPath = "ML/new/model.tflite";

        public const string modelCachedFilename = "model.tflite";

        /// <summary>
        /// Each pixel takes FloatSize * PixelSize = 12 bytes in the input buffer, so a 224 by 224
        /// image needs 4 * 224 * 224 * 3 = 602,112 bytes.
        /// </summary>
        public const int FloatSize = sizeof(float);
        public const int PixelSize = 3;


        /// <summary>
        /// Backing fields of ModelLoading and ModelDetecting; set them through the properties so
        /// the change events fire.
        /// </summary>
        ModelLoadingState _modelLoaded;
        ModelDetectingState _modelDetecting;

        IInterpreterApi _interpreter;
        /// <summary>
        /// Read once from input tensor 0 after loading; Recognize takes the target width from index
        /// 1 and the height from index 2.
        /// </summary>
        int[] _inputShape;
        int _inputSize;

        //model json
        public Dictionary<int, ImportedNode> ImportedNodes;
        /// <summary>
        /// Filled by LoadTaxonomyFromCacheAsync and keyed by node id; every child id in a node's
        /// Children is looked up here with the indexer, which throws for an unknown id.
        /// </summary>
        public Dictionary<int, Node> Nodes;

        /// <summary>
        /// Created on the first Recognize call and reused, so every later run writes into the same
        /// output array.
        /// </summary>
        Java.Lang.Object _output;
        HandlerThread mBackgroundThread;
        public Handler mBackgroundHandler;

        public event EventHandler<ModelDetectingState> ModelDetectingChanged;
        public event EventHandler<DetectionResult> ModelDetectingSuccess;
        public event EventHandler<Exception> ModelDetectingFailed;
        public event EventHandler<ModelLoadingState> ModelLoadingChanged;

        /// <summary>
        /// Filled by BuildCache or LoadCache; these are separate from the lazily built
        /// ParentTreeCache that the prediction code reads.
        /// </summary>
        Dictionary<int, List<int>> childTreeCache;
        Dictionary<int, List<int>> parentTreeCache;
        readonly IAppPreferences _preferences;

        public InsectDetector(LocalDatabase db, IAppPreferences prefs)
        {
            _db = db;
            _preferences = prefs;
        }
        /// <summary>
        /// The thread is stopped before the database is disposed.
        /// </summary>
        public void Dispose()
        {
            StopBackgroundThread();
            _db?.Dispose();
        }


        /// <summary>
        /// Reads the whole asset into a direct buffer; a Java IOException is logged and turned into
        /// a null return rather than thrown.
        /// </summary>
        public static Java.Nio.ByteBuffer GetAssetsFileAsByteBuffer(Android.Content.Context context,
            string modelPath)
        {
            try
            {
                using var fileDescriptor = context.Assets.Open(modelPath);
                    var l = fileDescriptor.Length;

                    var bytes = new byte[l];
                    fileDescriptor.Read(bytes, 0, (int)l);

                    var b = Java.Nio.ByteBuffer.AllocateDirect((int)l);
                    b.Put(bytes);
                    // Put leaves the position at the end, so rewinding to zero lets a reader see
                    // the whole contents.
                    b.Rewind();
                    return b;
            }
            catch (Java.IO.IOException e)
            {
                Android.Util.Log.Debug("GetFileAsByteBuffer", e.ToString());
                return null;
            }
        }

        /// <summary>
        /// A call made while a load is running returns false at once instead of waiting; a loaded
        /// model returns true. After a failure the state is LoadingFailed and the exception is
        /// rethrown, so a later call starts a fresh load.
        /// </summary>
        public async Task<bool> LoadModelAsync()
        {
            if (ModelLoading == ModelLoadingState.Loading)
            {
                return false;
            }
        
            if (ModelLoading == ModelLoadingState.Loaded)
            {
                return true;
            }
        
            ModelLoading = ModelLoadingState.Loading;
            try
            {
                // The tree is read before the interpreter is built, so Nodes is ready by the time
                // the state turns Loaded.
                await LoadTaxonomyFromCacheAsync();
        
                var options = new Interpreter.Options();
                var filenameModel = IO.Path.Combine(FileSystem.AppDataDirectory, modelCachedFilename);
        
                // The model is copied only when the file is absent; later loads reuse the copy in
                // app data.
                if (!IO.File.Exists(filenameModel))
                {
                    using var stream = await FileSystem.OpenAppPackageFileAsync(modelPath);
                    using var fileStream = IO.File.Create(filenameModel);
                    await stream.CopyToAsync(fileStream);
                }
        
                var buf = NativeBuffers.GetFileAsByteBuffer(filenameModel);
        
                _interpreter = new Interpreter(buf, options);
        
                _inputShape = _interpreter.GetInputTensor(0).Shape();
                _inputSize = _inputShape[0];
        
                ModelLoading = ModelLoadingState.Loaded;
        
                // Stopping first means a repeated load leaves no older handler thread running
                // beside the new one.
                StopBackgroundThread();
                StartBackgroundThread();
        
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                ModelLoading = ModelLoadingState.LoadingFailed;
                throw;
            }
        }


        /// <summary>
        /// Copies five scalar fields into a database record; children are not carried over.
        /// </summary>
        public NodeRecord ConvertNodeToNodeRecord(ImportedNode node)
        {
            return new NodeRecord
            {
                Id = node.Id,
                LeafClassId = node.LeafClassId,
                Name = node.Name,
                RankLevel = node.RankLevel,
                ParentId = node.ParentId,
            };
        }


        /// <summary>
        /// Assigning the current value again raises no event, so listeners see each transition
        /// once.
        /// </summary>
        public  ModelLoadingState ModelLoading
        {
            get => _modelLoaded;
            set
            {
                if (_modelLoaded != value)
                {
                    _modelLoaded = value;
                    ModelLoadingChanged?.Invoke(this, value);
                }
            }
        }

        public  ModelDetectingState ModelDetecting
        {
            get => _modelDetecting;
            set
            {
                if (_modelDetecting != value)
                {
                    _modelDetecting = value;
                    ModelDetectingChanged?.Invoke(this, value);
                }
            }
        }

        /// <summary>
        /// Blocks the caller until the async load ends; going through Task.Run keeps the awaited
        /// continuations off the caller's synchronization context, and GetResult rethrows the
        /// load's own exception.
        /// </summary>
        public void LoadModel()
        {
            Task.Run(async () => await LoadModelAsync()).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Copies the asset into memory and deserializes a dictionary of nodes keyed by id from
        /// BSON.
        /// </summary>
        public async Task LoadTaxonomyFromCacheAsync()
        {
            using var stream = await FileSystem.OpenAppPackageFileAsync("ML/nodes.bson");
            using var memStream = new MemoryStream();

            await stream.CopyToAsync(memStream);
            // The copy leaves the position at the end; without the reset the reader would start
            // with nothing left to read.
            memStream.Position = 0;

            using (var reader = new BsonReader(memStream))
            {
                var serializer = new JsonSerializer();
                Nodes = serializer.Deserialize<Dictionary<int, Node>>(reader);
            }
        }

        /// <summary>
        /// Writes Nodes as BSON into the app's external Documents folder and also stores them in
        /// the database under the key jsonNodes.
        /// </summary>
        async Task SaveCacheAsync()
        {
            var downloads =  Android.App.Application.Context.GetExternalFilesDir(Android.OS.Environment.DirectoryDocuments).AbsolutePath;

            var filename = IO.Path.Combine(downloads, "nodes.bson");
            using (var memStream = new IO.MemoryStream())
            {
                using (var writer = new BsonWriter(memStream))
                {
                    var serializer = new JsonSerializer();                    
                    serializer.Serialize(writer, Nodes);
                    byte[] contentBytes = memStream.ToArray();

                    IO.File.WriteAllBytes(filename, contentBytes);
                }
            }



            await _db.AddOrUpdateFileValueAsync("jsonNodes", Nodes);
        }


        /// <summary>
        /// Runs the same aggregation and selection as Detect on a raw score vector and returns
        /// InflateTopPredictions' picks.
        /// </summary>
        public List<Prediction> GetPredictions(float[] scores)
        {
            Node rootNode = Nodes[rootNodeId];

            var topIndices = scores
                .Select((score, index) => new { Index = index, Score = score })
                .OrderByDescending(item => item.Score)
                .Take(10)
                .ToList();

            foreach (var item in topIndices)
            {
                var leaf = _db.Nodes.First(x => x.LeafClassId == item.Index);
            }

            var aggregatedScores = AggregateScores(scores, rootNode);


            foreach (var pair in aggregatedScores
                         .OrderByDescending(pair => pair.Value)
                         .Where(pair => pair.Value > confidence).ToArray())
            {
                var match = _db.Nodes.Find(pair.Key);
            }

            return InflateTopPredictions(aggregatedScores, confidence, rootNode);
        }


        /// <summary>
        /// Crops and resizes the photo to the model's input size, packs it into the input buffer
        /// and returns the score vector together with the image actually used.
        /// </summary>
        public RecognitionResult Recognize(byte[] imageBytes, float cropRatio)
        {
            var width = _inputShape[1];
            var height = _inputShape[2];
            var bitmap = NativeBuffers.СropAndResizeBitmap(imageBytes, width, height, cropRatio);

            // Kept as UsedImage so callers can show exactly what the model saw.
            var resized = bitmap.ToSKImage();

            var buf = NativeBuffers.GetRrbByteBuffer(bitmap);

            if (_output == null)
            {
                // Sized from the second dimension of output tensor 0, giving a one-row array with
                // one float per class.
                var outputTensor = _interpreter.GetOutputTensor(0);
                var outputShape = outputTensor.Shape();
                int outputSize = outputShape[1];
                float[][] outputArray = new float[1][] { new float[outputSize] };

                _output = Java.Lang.Object.FromArray(outputArray);
            }

            var result = new RenleVik.SDK.Interfaces.RecognitionResult();

            _interpreter.Run(buf, _output);
            var outputs = _output.ToArray<float[]>();

            // Row 0 holds one score per leaf class; AggregateScores indexes it by each leaf's
            // LeafClassId.
            result.Scores = outputs[0];
            result.UsedImage = resized;

            return result;
        }

        /// <summary>
        /// Crops the largest centred square and scales it; a 4000 by 3000 photo gives dimension
        /// 3000, x = 500 and y = 0, and the square is then scaled to width by height.
        /// </summary>
        public Bitmap GetResizedBitmap(byte[] bytes, int width, int height)
        {
            var bitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);


            var dimension = System.Math.Min(bitmap.Width, bitmap.Height);
            var x = (bitmap.Width - dimension) / 2;
            var y = (bitmap.Height - dimension) / 2;
            var cropedBitmap = Bitmap.CreateBitmap(bitmap, x, y, dimension, dimension);

            return Bitmap.CreateScaledBitmap(cropedBitmap, width, height, true);
        }

        /// <summary>
        /// Packs the image as row-major RGB floats in the range 0 to 1, dropping alpha; a pixel
        /// 0xFF336699 becomes 0.2, 0.4 and 0.6.
        /// </summary>
        public ByteBuffer GetPhotoAsByteBuffer(byte[] bytes, int width, int height)
        {
            var bitmap = GetResizedBitmap(bytes, width, height);

            // Native byte order makes each PutFloat store floats in the platform's own layout.
            var byteBuffer = ByteBuffer.AllocateDirect(FloatSize * height * width * PixelSize);
            byteBuffer.Order(ByteOrder.NativeOrder());

            int[] pixels = new int[width * height];
            // The scaled bitmap is exactly width pixels wide, so bitmap.Width serves as the row
            // stride and the array fills completely.
            bitmap.GetPixels(pixels, 0, bitmap.Width, 0, 0, bitmap.Width, bitmap.Height);

            int pixel = 0;
            for (var y = 0; y < height; y++)
            {
                for (var x = 0; x < width; x++)
                {
                    var pixelValue = pixels[pixel++];

                    byteBuffer.PutFloat(((pixelValue >> 16) & 0xFF) / 255f);
                    byteBuffer.PutFloat(((pixelValue >> 8) & 0xFF) / 255f);
                    byteBuffer.PutFloat((pixelValue & 0xFF) / 255f);
                }
            }

            // Pixel values are already copied into the array, so the bitmap's memory can be
            // released before returning.
            bitmap.Recycle();

            return byteBuffer;
        }


        /// <summary>
        /// Reverses GetPhotoAsByteBuffer: reads three floats per pixel in row order, scales them by
        /// 255 and truncates them to channel values.
        /// </summary>
        public Bitmap GetRestoredBitmap(ByteBuffer byteBuffer, int width, int height)
        {
            // Reading starts at the first red float wherever the last write or read left the
            // position.
            byteBuffer.Rewind();

            Bitmap bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);

            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int red = (int)(byteBuffer.GetFloat(byteBuffer.Position()) * 255);
                    // GetFloat with an index does not move the position, so each read is followed
                    // by a manual step of FloatSize bytes.
                    byteBuffer.Position(byteBuffer.Position() + FloatSize);
                    int green = (int)(byteBuffer.GetFloat(byteBuffer.Position()) * 255);
                    byteBuffer.Position(byteBuffer.Position() + FloatSize);
                    int blue = (int)(byteBuffer.GetFloat(byteBuffer.Position()) * 255);
                    byteBuffer.Position(byteBuffer.Position() + FloatSize);

                    bitmap.SetPixel(x, y, Color.Rgb(red, green, blue));
                }
            }

            return bitmap;
        }

        /// <summary>
        /// Restores the bitmap from the buffer and writes it as a PNG, replacing any file at
        /// outputPath.
        /// </summary>
        void SaveImageFromByteBuffer(ByteBuffer byteBuffer, int width, int height, string outputPath)
        {
            Bitmap bitmap = GetRestoredBitmap(byteBuffer, width, height);

            using (var fileStream = new IO.FileStream(outputPath, IO.FileMode.Create))
            {
                bitmap.Compress(Bitmap.CompressFormat.Png, 100, fileStream);
            }
        }

        /// <summary>
        /// The thread must be started before its Looper is read for the handler.
        /// </summary>
        void StartBackgroundThread()
        {
            mBackgroundThread = new HandlerThread("Detector");
            mBackgroundThread.Start();
            mBackgroundHandler = new Handler(mBackgroundThread.Looper);
        }

        /// <summary>
        /// QuitSafely lets messages already queued run, and Join waits for the thread to end. Any
        /// exception is swallowed so Dispose and reloading carry on, and both fields are cleared so
        /// the next start creates new ones.
        /// </summary>
        void StopBackgroundThread()
        {
            try
            {
                mBackgroundThread?.QuitSafely();
                mBackgroundThread?.Join();
                mBackgroundThread = null;
                mBackgroundHandler = null;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copied into the Log of every result that Detect raises.
        /// </summary>
        public string TimeCheck { get; set; }

        /// <summary>
        /// Runs synchronously on the calling thread. Failures are reported through LoadedWithError
        /// and ModelDetectingFailed and are not rethrown.
        /// </summary>
        public void Detect(byte[] imageBytes, float cropRatio)
        {
            ModelDetecting = ModelDetectingState.Detecting;

            try
            {
                var recognition = Recognize(imageBytes, cropRatio);

                var scores = recognition.Scores;

                Node rootNode = Nodes[rootNodeId];
                var aggregatedScores = AggregateScores(scores, rootNode);

                var top = aggregatedScores
                    .OrderByDescending(pair => pair.Value)
                    .Where(x => x.Value > confidence)
                    .Select(pair => (pair.Key, pair.Value))
                    .ToArray();

                var predictions = InflateTopPredictions(aggregatedScores, confidence, rootNode);

                // The state turns Loaded before the result list is built, so a later failure moves
                // it on to LoadedWithError.
                ModelDetecting = ModelDetectingState.Loaded;

                List<ResultInfo> list = new ();

                int index = 0;
                // At most five predictions are turned into results; if the database has no record
                // for a node, reading match throws and the detection is reported as failed.
                foreach (var prediction in predictions.Take(5))
                {
                    var node = prediction.Node;

                    var match = _db.Nodes.Find(node.Id);

                    // index moves in step with the loop, so this is the current prediction's own
                    // score.
                    var probability = predictions[index].Score;
                    var info = new ResultInfo()
                    {
                        Id = match.Id,
                        RankLevel = match.RankLevel,
                        Probability = probability,
                        Dots = CalculateDots((int)match.RankLevel)
                    };




                    list.Add(info);



                    index++;

                }

                if (list.Count > 0)
                {
                    // Best is the result with the most dots; among equal counts the earliest in
                    // prediction order is taken.
                    var bigPrediction = list.MaxBy(m => m.Dots);

                    // Results are reordered by probability, highest first, while Best keeps its
                    // own choice.
                    ModelDetectingSuccess?.Invoke(this, new DetectionResult()
                    {
                        Log = TimeCheck,
                        UsedImage = recognition.UsedImage,
                        Results = list.OrderByDescending(o => o.Probability).ToList(),
                        Best = bigPrediction,
                        Time = DateTime.UtcNow,
                    });
                }
                else
                {
                    // With no picks the result still carries the image and time but no Results or
                    // Best.
                    ModelDetectingSuccess?.Invoke(this, new DetectionResult()
                    {
                        UsedImage = recognition.UsedImage,
                        Log = TimeCheck,
                        Time = DateTime.UtcNow,

                    });
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                ModelDetecting = ModelDetectingState.LoadedWithError;
                ModelDetectingFailed?.Invoke(this, ex);
            }
        }

        /// <summary>
        /// Maps rank bands of ten to a dot count: rank 5 gives 4, rank 20 gives 3, rank 35 gives 1,
        /// and 0, negatives or anything above 40 give 0.
        /// </summary>
        int CalculateDots(int rank)
        {
            var result = 0;
            if (rank > 0 && rank <= 10)
            {
                result = 4;
            }
            else if (rank > 10 && rank <= 20)
            {
                result = 3;
            }
            else if (rank > 20 && rank <= 30)
            {
                result = 2;
            }
            else if (rank > 30 && rank <= 40)
            {
                result = 1;
            }

            return result;
        }

        /// <summary>
        /// Post-order sum without recursion: an inner node's score is the sum of its children's, a
        /// leaf's is its raw score. Only nodes reachable from the given node get an entry.
        /// </summary>
        Dictionary<int, float> AggregateScores(
                float[] scores, 
      Node node)
        {
            var results = new Dictionary<int, float>();
            var stack = new Stack<Node>();

            stack.Push(node);

            while (stack.Count > 0)
            {
                var currentNode = stack.Pop();
                var children = currentNode.Children;

                // A NaN from the model counts as zero, so it cannot spread into every ancestor's
                // sum.
                if (children.Length == 0)
                {
                    // It's a leaf node
                    results[currentNode.Id] = float.IsNaN(scores[currentNode.LeafClassId])
                        ? 0f
                        : scores[currentNode.LeafClassId];
                }
                else
                {
                    // Children sit above the re-queued parent on the stack, so they are all scored
                    // before its second visit. For a parent with leaves scoring 0.3 and 0.5, the
                    // first visit writes 0 and the second writes 0.8.
                    var nodeScore = 0f;

                    // The node is re-queued beneath its children, only while it has no entry yet.
                    // The placeholder sum written just below stops it from being queued again.
                    if (!results.ContainsKey(currentNode.Id))
                    {
                        stack.Push(currentNode);
                    }

                    foreach (var childId in children)
                    {
                        var child = Nodes[childId];
                        if (!results.ContainsKey(child.Id))
                        {
                            stack.Push(child);
                        }
                        else
                        {
                            nodeScore += results[child.Id];
                        }
                    }

                    results[currentNode.Id] = nodeScore;
                }
            }

            return results;
        }

        /// <summary>
        /// Returns ancestor ids nearest first, stopping at a parent id of zero or below; for a leaf
        /// with parent G whose parent F has parent 0 the list is G, F. Lists are cached per node
        /// id.
        /// </summary>
        List<int> BuildParentTree(Node node)
        {
            if (ParentTreeCache.ContainsKey(node.Id))
            {
                return ParentTreeCache[node.Id];
            }

            List<int> parentTree = new List<int>();
            Node currentNode = node;
            while (currentNode.ParentId > 0)
            {
                parentTree.Add(currentNode.ParentId);
                currentNode = Nodes[currentNode.ParentId];
                if (currentNode == null)
                {
                    break;
                }
            }

            ParentTreeCache[node.Id] = parentTree;
            return parentTree;
        }

        /// <summary>
        /// Filled lazily and never cleared, so each list reflects Nodes as it was on that node's
        /// first call.
        /// </summary>
        Dictionary<int, List<int>> ParentTreeCache = new Dictionary<int, List<int>>();

        /// <summary>
        /// Greedy descent from node, or from the root when node is null: at each level the
        /// highest-scoring eligible child is taken. Returns the whole path with its starting node
        /// first, and stops at a leaf or when no child qualifies.
        /// </summary>
        List<Prediction> BuildBestBranch(
            Dictionary<int, float> scores,
            Node node,
            List<int> exclude = null,
            List<int> strictlyExclude = null,
            int minRankLevel = -1)
        {
            var predictions = new List<Prediction>();

            Node currentNode = node ?? Nodes[rootNodeId];
            float rootScore = scores.TryGetValue(currentNode.Id, out var value) ? value : 0f;
            Prediction item = new Prediction()
            {
                Node = currentNode,
                Score = rootScore
            };
            predictions.Add(item);

            int[] childrenIds = currentNode.Children;

            while (childrenIds.Length != 0)
            {
                Node bestChild = null;
                // Starting below zero lets a child scoring exactly 0 still be chosen; the strict
                // comparison keeps the first child among equal scores.
                float bestScore = -1f;
                for (int i = 0; i < childrenIds.Length; i++)
                {
                    int childId = childrenIds[i];
                    float childScore = scores.TryGetValue(childId, out var value2) ? value2 : 0f;
                    Node child = Nodes[childId];
                    // An excluded id is skipped only when it is a leaf. An excluded inner node
                    // stays walkable. Ids in strictlyExclude and ranks below minRankLevel are always
                    // skipped.
                    if (childScore > bestScore && (exclude == null || !exclude.Contains(childId) || child.Children.Length != 0) && (int)child.RankLevel >= minRankLevel && (strictlyExclude == null || !strictlyExclude.Contains(child.Id)))
                    {
                        bestChild = child;
                        bestScore = childScore;
                    }
                }

                if (bestChild == null)
                {
                    break;
                }

                Prediction prediction = new Prediction()
                {
                    Node = bestChild,
                    Score = bestScore
                };
                predictions.Add(prediction);
                currentNode = bestChild;
                childrenIds = currentNode.Children;
            }            


            return predictions;
        }

        /// <summary>
        /// Makes up to ten rounds, each taking at most one node with a rank divisible by ten from a
        /// fresh branch walk, then drops any pick that is an ancestor of another pick.
        /// </summary>
        List<Prediction> InflateTopPredictions(Dictionary<int, float> scores,
            float confidence,  Node rootNode = null)
        {
            if (rootNode == null)
            {
                rootNode = Nodes[rootNodeId];
            }

            List<Prediction> picked = new List<Prediction>();
            List<int> exclude = new List<int>();
            List<int> strictlyExclude = new List<int>();

            for (int i = 0; i < 10; i++)
            {
                // Later walks may only enter children ranked at least as high as the highest rank
                // picked so far; with picks at 10 and 20 the minimum is 20.
                int minRankLevel = (picked.Any() ? ((int)picked.Max(b => b.Node.RankLevel)) : (-1));
                List<Prediction> branch = BuildBestBranch(scores, rootNode, exclude, strictlyExclude, minRankLevel);
                Prediction prediction = null;
                // Scanning from the deepest node picks the most specific multiple-of-ten rank on
                // the branch. Only the first pick must beat the confidence; if none does, every
                // round sees the same inputs and the result stays empty.
                for (int m = branch.Count - 1; m >= 0; m--)
                {
                    if ((int)branch[m].Node.RankLevel % 10 == 0)
                    {
                        if (picked.Count == 0 && branch[m].Score > confidence)
                        {
                            prediction = branch[m];
                            break;
                        }

                        if (picked.Count > 0)
                        {
                            prediction = branch[m];
                            break;
                        }
                    }

                    
                }

                if (prediction != null)
                {
                    picked.Add(prediction);
                    // Ancestors join exclude, which only blocks leaves, so the walk can pass
                    // through them again; the pick itself joins strictlyExclude, which blocks it
                    // at any depth.
                    exclude.AddRange(BuildParentTree(prediction.Node));
                    exclude.Add(prediction.Node.Id);
                    strictlyExclude.Add(prediction.Node.Id);
                }
            }

            // A pick whose id appears among another pick's ancestors is dropped, so a species pick
            // removes its own genus pick and only the more specific node remains.
            List<Prediction> localInflated = new List<Prediction>();
            foreach (var candidate in picked)
            {
                bool found = false;
                foreach (var other in picked)
                {
                    if (other != candidate)
                    {
                        if (BuildParentTree(other.Node).Contains(candidate.Node.Id))
                        {
                            found = true;
                            break;
                        }
                    }
                }

                if (!found)
                {
                    localInflated.Add(candidate);
                }
            }


            picked = localInflated;

            return picked;
        }




        /// <summary>
        /// Same greedy walk as BuildBestBranch, also recording each node's rank, with maxRank used
        /// as the lowest allowed rank; only the first five nodes of the path from the root are
        /// returned.
        /// </summary>
        List<Prediction> BuildPredictions(
          Dictionary<int, float> scores,
          Node rootNode, List<int> exclude, List<int> strictlyExclude, int maxRank)
        {
            var predictions = new List<Prediction>();

            Node node = rootNode;

            float rootScore = (scores.TryGetValue(rootNode.Id, out var value) ? value : 0);

            Prediction item = new Prediction()
            {
                Node = rootNode,
                Score = rootScore,
                Rank = (int)rootNode.RankLevel
            };
            predictions.Add(item);

            int[] childrenIds = node.Children;

            while (childrenIds.Length != 0)
            {
                Node childNode = null;
                float childScore = -1f;

                foreach (int childId in childrenIds)
                {
                    float score = (scores.TryGetValue(childId, out var value2) ? value2 : 0);
                    Node testnode = Nodes[childId];

                    if (score > childScore
                        && (exclude == null || !exclude.Contains(childId) || testnode.Children.Length != 0)
                        && (int)testnode.RankLevel >= maxRank
                        && (strictlyExclude == null || !strictlyExclude.Contains(childId)))
                    {
                        childNode = testnode;
                        childScore = score;
                    }
                }

                if (childNode == null)
                {
                    break;
                }

                //add top match
                Prediction prediction = new Prediction()
                {
                    Node = childNode,
                    Score = childScore,
                    Rank = (int)childNode.RankLevel
                };
                predictions.Add(prediction);

                node = childNode;
                childrenIds = node.Children;
            }

            return predictions
                .Take(5)
                .ToList();
        }

        /// <summary>
        /// Each round rebuilds the exclusion lists from the current list, replaces the list with a
        /// fresh path from BuildPredictions, and appends the deepest item on it whose rank is
        /// divisible by ten.
        /// </summary>
        List<Prediction> SwiftInflateTopPredictions(Dictionary<int, float> scores, float confidence, Node rootNode)
        {
            List<Prediction> list = new List<Prediction>();

            for (int i = 0; i < 10; i++)
            {
                List<int> exclude = (from prediction in list
                    from id in BuildParentTree(prediction.Node)
                    select id).ToList();
                List<int> strictlyExclude = (from prediction in list
                    select prediction.Node.Id).ToList();

                int minRank = ((list.Count > 0) ? list.Max(prediction => prediction.Rank) : (-1));

                list = BuildPredictions(scores, rootNode, exclude, strictlyExclude, minRank);

                Prediction pick = null;

                foreach (Prediction item in list.AsEnumerable().Reverse())
                {
                    if (item.Rank % 10 != 0)
                    {
                        continue;
                    }

                    if (list.Count == 0)
                    {
                        if (item.Score <= confidence)
                        {
                            continue;
                        }

                        pick = item;
                        break;
                    }

                    pick = item;
                    break;
                }

                if (pick != null)
                {
                    list.Add(pick);
                }
            }

            // Walks back from the end and removes each item that is an ancestor of an item before
            // it; going backwards keeps the indexes still to visit valid after RemoveAt.
            if (list.Count > 0)
            {
                for (int index = list.Count - 1; index >= 1; index--)
                {
                    bool isAncestorOfEarlier = false;

                    Prediction currentPrediction = list[index];

                    for (int i = 0; i < index; i++)
                    {
                        if (BuildParentTree(list[i].Node).Contains(currentPrediction.Node.Id))
                        {
                            isAncestorOfEarlier = true;
                            break;
                        }
                    }

                    if (isAncestorOfEarlier)
                    {
                        list.RemoveAt(index);
                    }
                }
            }

            return list;
        }


        /// <summary>
        /// Builds child and parent id lists for every database node record, loading each record's
        /// Children collection first so the child lists are filled.
        /// </summary>
        void BuildCache()
        {
            childTreeCache = new Dictionary<int, List<int>>();
            parentTreeCache = new Dictionary<int, List<int>>();

            var records = _db.Nodes.ToList();

            foreach (var node in records)
            {
                _db.Entry(node)
                    .Collection(c => c.Children)
                    .Load();
            }

            foreach (var node in records)
            {
                if (node.Children != null && node.Children.Count > 0)
                {
                    // Only nodes with children get an entry, so a missing key means a leaf or an
                    // unknown id.
                    childTreeCache[node.Id] = node.Children.Select(child => child.Id).ToList();
                }

                if (node.ParentId.HasValue)
                {
                    if (!parentTreeCache.ContainsKey(node.Id))
                    {
                        parentTreeCache[node.Id] = new List<int>();
                    }

                    parentTreeCache[node.Id].Add(node.ParentId.Value);
                }
            }

            foreach (var node in records)
            {
                if (parentTreeCache.ContainsKey(node.Id))
                {
                    // Iterating over a copy is needed because AddRange grows the very list being
                    // walked, which would otherwise throw during enumeration. Each parent's list
                    // is added as it stands when this node is reached.
                    foreach (var parentId in new List<int>(parentTreeCache[node.Id]))
                    {
                        if (parentTreeCache.ContainsKey(parentId))
                        {
                            parentTreeCache[node.Id].AddRange(parentTreeCache[parentId]);
                        }
                    }

                    // Removes repeated ids and the node's own id from its ancestor list.
                    parentTreeCache[node.Id] = parentTreeCache[node.Id].Distinct().Where(id => id != node.Id).ToList();
                }
            }
        }

        /// <summary>
        /// Restores both id caches by deserializing JSON stored under the childTreeCache and
        /// parentTreeCache keys in preferences, or in the database table.
        /// </summary>
        void LoadCache()
        {
            var childTreeCacheValue = _preferences.Get("childTreeCache", string.Empty);
            if (childTreeCacheValue == null)
            {
                childTreeCacheValue = _db.PreValues.FirstOrDefault(x => x.Key == "childTreeCache").Value;
            }

            childTreeCache = JsonConvert.DeserializeObject<Dictionary<int, List<int>>>(childTreeCacheValue);

            var parentTreeCacheValue = _preferences.Get("parentTreeCache", string.Empty);
            if (parentTreeCacheValue == null)
            {
                parentTreeCacheValue = _db.PreValues.FirstOrDefault(x => x.Key == "parentTreeCache").Value;
            }

            parentTreeCache = JsonConvert.DeserializeObject<Dictionary<int, List<int>>>(parentTreeCacheValue);
        }

        /// <summary>
        /// Adds or updates a keyed value in the tracked context only; nothing is written until the
        /// caller saves. Marking the entry Modified makes the update go out even if change tracking
        /// saw no difference.
        /// </summary>
        void AddOrUpdatePresetValueNoSave(string key, string value)
        {
            var presetValue = _db.PreValues.FirstOrDefault(x => x.Key == key);
            if (presetValue == null)
            {
                presetValue = new PresetValue(key, value);
                _db.PreValues.Add(presetValue);
            }
            else
            {
                presetValue.Value = value;
                _db.Entry(presetValue).State = EntityState.Modified;
            }
        }
    }
}
