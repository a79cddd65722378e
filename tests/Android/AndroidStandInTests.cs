using Android.Runtime;
using Java.Interop;
using NorvoNia.Maui.Native.Droid.Buffers;
using NorvoNia.Maui.TensorFlow.Lite;
using SkiaSharp;
using Xunit;

namespace MLInsects.Tests.AndroidStandIn;

public class AndroidStandInTests
{
    [Fact]
    public void StringsAndArraysPassThroughJniWhole()
    {
        const string text = "Сrop \0 ünïcode 🐞";
        Assert.Equal(text, JNIEnv.GetString(JNIEnv.NewString(text), JniHandleOwnership.TransferLocalRef));

        var scores = new[] { new[] { 0.25f, 0.5f, 0.125f } };
        var wrapped = Java.Lang.Object.FromArray(scores);
        scores[0][1] = 9f; // the Java array is a copy
        Assert.Equal(new[] { 0.25f, 0.5f, 0.125f }, wrapped.ToArray<float[]>()[0]);
    }

    [Fact]
    public unsafe void CallOnJavaClassWithoutStandInReturnsDefault()
    {
        var members = new XAPeerMembers("com/example/Missing", typeof(Java.Lang.Object));
        var created = members.InstanceMethods.StartCreateInstance("()V", typeof(Java.Lang.Object), null);
        var peer = new Java.Lang.Object(created.Handle, JniHandleOwnership.TransferLocalRef);
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(7);

        Assert.NotEqual(IntPtr.Zero, peer.Handle);
        Assert.Equal(0, members.InstanceMethods.InvokeVirtualInt32Method("size.(I)I", peer, args));
        Assert.Equal(IntPtr.Zero, members.StaticMethods.InvokeObjectMethod("getInstance.()Ljava/lang/Object;", null).Handle);
    }

    [Fact]
    public void InterpreterPicksTheClassOfThePictureColour()
    {
        var model = Path.GetTempFileName();
        File.WriteAllText(model, """
            {"input":[1,8,8,3],"output":[1,3],"temperature":0.02,
             "classes":[{"leaf":0,"rgb":[0.9,0.1,0.1]},{"leaf":2,"rgb":[0.1,0.8,0.2]},{"leaf":1,"rgb":[0.1,0.2,0.9]}]}
            """);
        IInterpreterApi interpreter = new Interpreter(NativeBuffers.GetFileAsByteBuffer(model), new Interpreter.Options());
        var shape = interpreter.GetInputTensor(0).Shape();
        var output = Java.Lang.Object.FromArray(new[] { new float[interpreter.GetOutputTensor(0).Shape()[1]] });

        foreach (var (colour, leaf) in new[] { (new SKColor(30, 200, 50), 2), (new SKColor(220, 20, 30), 0) })
        {
            using var picture = new SKBitmap(40, 30);
            picture.Erase(colour);
            var png = picture.Encode(SKEncodedImageFormat.Png, 100).ToArray();
            var bitmap = NativeBuffers.СropAndResizeBitmap(png, shape[1], shape[2], 1f);
            interpreter.Run(NativeBuffers.GetRrbByteBuffer(bitmap), output);
            var scores = output.ToArray<float[]>()[0];

            Assert.Equal(leaf, Array.IndexOf(scores, scores.Max()));
            Assert.True(scores[leaf] > 0.5f);
        }
        Assert.Throws<Java.Lang.IllegalArgumentException>(() => interpreter.Run(Java.Nio.ByteBuffer.AllocateDirect(12), output));
    }

    [Fact]
    public void BytesThatAreNoPictureAreRefused() =>
        Assert.Throws<ArgumentException>(() => NativeBuffers.СropAndResizeBitmap("not a picture"u8.ToArray(), 8, 8, 1f));
}
