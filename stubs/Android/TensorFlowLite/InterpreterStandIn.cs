// Stand-in for the TensorFlow Lite runtime (org/tensorflow/lite/Interpreter and its tensors), reached through JNI.
// The model file is the JSON stand-in model: {"input":[1,H,W,3],"output":[1,N],"temperature":T,"classes":[{"leaf":i,"rgb":[r,g,b]}]}.
using System.Buffers.Binary;
using System.Text.Json;
using Java.Interop;
using IllegalArgument = Java.Lang.IllegalArgumentException;

namespace TensorFlowLite
{
    internal sealed class InterpreterStandIn : JavaClassStandIn
    {
        /// <summary>new Interpreter(ByteBuffer|File[, Options]): reads the model.</summary>
        public override object Construct(string signature, JniArgs args)
        {
            byte[] model = JavaVM.Value(args[0].l) switch
            {
                Java.Nio.ByteBuffer buffer => buffer.Data,
                Java.IO.File file => File.ReadAllBytes(file.AbsolutePath),
                _ => throw new IllegalArgument("Model ByteBuffer should be either a MappedByteBuffer or a direct ByteBuffer."),
            };
            return new Model(model);
        }

        sealed class Tensor(int[] shape) : IJavaObjectStandIn
        {
            public object Invoke(string name, string signature, JniArgs args) => name switch
            {
                "shape" => (int[])shape.Clone(),
                "numDimensions" => shape.Length,
                _ => null,
            };
        }

        sealed class Model : IJavaObjectStandIn
        {
            readonly int[] input, output;
            readonly float temperature;
            readonly (int Leaf, float R, float G, float B)[] classes;

            /// <summary>
            /// This parses JSON where TensorFlow Lite parses a FlatBuffer model, so a .tflite file
            /// fails here with the error below.
            /// </summary>
            public Model(byte[] bytes)
            {
                try
                {
                    var root = JsonDocument.Parse(bytes).RootElement;
                    input = root.GetProperty("input").Deserialize<int[]>();
                    output = root.GetProperty("output").Deserialize<int[]>();
                    temperature = root.GetProperty("temperature").GetSingle();
                    classes = root.GetProperty("classes").EnumerateArray().Select(c =>
                    {
                        var rgb = c.GetProperty("rgb").Deserialize<float[]>();
                        return (c.GetProperty("leaf").GetInt32(), rgb[0], rgb[1], rgb[2]);
                    }).ToArray();
                }
                catch (Exception e) when (e is JsonException or KeyNotFoundException or InvalidOperationException or IndexOutOfRangeException)
                {
                    throw new IllegalArgument("The model is not a valid Flatbuffer buffer");
                }
                if (input.Length != 4 || input[3] != 3 || output.Length != 2 || temperature <= 0)
                    throw new IllegalArgument("Internal error: Unexpected failure when preparing tensor allocations.");
            }

            public object Invoke(string name, string signature, JniArgs args)
            {
                switch (name)
                {
                    // There is always one input and one output here; TensorFlow Lite reports the
                    // model's own tensor counts.
                    case "getInputTensorCount":
                    case "getOutputTensorCount":
                        return 1;
                    case "getInputTensor":
                    case "getOutputTensor":
                        if (args[0].i != 0)
                            throw new IllegalArgument($"Invalid {(name == "getInputTensor" ? "input" : "output")} Tensor index: {args[0].i}");
                        return new JavaInstance { ClassName = "org/tensorflow/lite/Tensor", Value = new Tensor(name == "getInputTensor" ? input : output) };
                    case "run":
                        Run(JavaVM.Value(args[0].l), JavaVM.Value(args[1].l));
                        return null;
                    default:
                        return null;
                }
            }

            /// <summary>Scores each class by how close the picture's mean colour is to the class colour: softmax(-d²/T).</summary>
            void Run(object source, object target)
            {
                int pixels = input[1] * input[2], bytes = pixels * 3 * sizeof(float);
                // Only a ByteBuffer input of exactly H×W×3 floats is accepted here; TensorFlow
                // Lite's run also takes multidimensional arrays.
                if (source is not Java.Nio.ByteBuffer buffer)
                    throw new IllegalArgument("Input error: Invalid input type, expected a ByteBuffer.");
                if (buffer.Capacity() != bytes)
                    throw new IllegalArgument($"Cannot copy to a TensorFlowLite tensor (input) with {bytes} bytes from a Java Buffer with {buffer.Capacity()} bytes.");
                // Only a float[][] output is accepted, where TensorFlow Lite can also write into a
                // ByteBuffer.
                if (target is not float[][] scores || scores.Length != output[0] || scores[0].Length != output[1])
                    throw new IllegalArgument($"Cannot copy from a TensorFlowLite tensor (output) with shape [{output[0]}, {output[1]}] to a Java object of another shape.");

                // No model graph runs: the scores depend only on the picture's mean colour.
                double r = 0, g = 0, b = 0;
                for (int p = 0; p < pixels; p++)
                {
                    r += Read(buffer, p * 12);
                    g += Read(buffer, p * 12 + 4);
                    b += Read(buffer, p * 12 + 8);
                }
                r /= pixels; g /= pixels; b /= pixels;

                var logits = classes.Where(c => c.Leaf >= 0 && c.Leaf < output[1])
                    .Select(c => (c.Leaf, Logit: -((r - c.R) * (r - c.R) + (g - c.G) * (g - c.G) + (b - c.B) * (b - c.B)) / temperature))
                    .ToArray();
                Array.Clear(scores[0]);
                if (logits.Length == 0)
                    return;
                double max = logits.Max(l => l.Logit), sum = logits.Sum(l => Math.Exp(l.Logit - max));
                foreach (var (leaf, logit) in logits)
                    scores[0][leaf] = (float)(Math.Exp(logit - max) / sum);
            }

            static float Read(Java.Nio.ByteBuffer buffer, int offset) => buffer.IsLittleEndian
                ? BinaryPrimitives.ReadSingleLittleEndian(buffer.Data.AsSpan(offset))
                : BinaryPrimitives.ReadSingleBigEndian(buffer.Data.AsSpan(offset));
        }
    }
}
