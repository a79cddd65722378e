// Stand-in for the maker's NorvoNia.Maui.Native.Droid.Buffers: picture and file buffers for the TensorFlow Lite interpreter.
using Android.Graphics;
using Java.Nio;

namespace NorvoNia.Maui.Native.Droid.Buffers
{
    public static class NativeBuffers
    {
        const int FloatSize = sizeof(float);

        /// <summary>The whole file in a direct buffer, rewound.</summary>
        public static ByteBuffer GetFileAsByteBuffer(string path)
        {
            var bytes = System.IO.File.ReadAllBytes(path);
            var buffer = ByteBuffer.AllocateDirect(bytes.Length);
            buffer.Order(ByteOrder.NativeOrder());
            buffer.Put(bytes);
            buffer.Rewind();
            return buffer;
        }

        /// <summary>
        /// Decodes the picture, crops the centred square whose side is cropRatio (0..1] of the shorter side,
        /// and scales it to width x height. Throws when the bytes are no picture.
        /// </summary>
        public static Bitmap СropAndResizeBitmap(byte[] bytes, int width, int height, float cropRatio)
        {
            var bitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length)
                ?? throw new ArgumentException("The data is not a picture that can be decoded.", nameof(bytes));
            if (!(cropRatio > 0 && cropRatio <= 1))
                cropRatio = 1;
            var side = Math.Max(1, (int)(Math.Min(bitmap.Width, bitmap.Height) * cropRatio));
            var cropped = Bitmap.CreateBitmap(bitmap, (bitmap.Width - side) / 2, (bitmap.Height - side) / 2, side, side);
            bitmap.Recycle();
            var resized = Bitmap.CreateScaledBitmap(cropped, width, height, true);
            cropped.Recycle();
            return resized;
        }

        /// <summary>R, G, B of each pixel as float32 / 255, row by row, in a direct native-order buffer (NHWC), rewound.</summary>
        public static ByteBuffer GetRrbByteBuffer(Bitmap bitmap)
        {
            int width = bitmap.Width, height = bitmap.Height;
            var buffer = ByteBuffer.AllocateDirect(FloatSize * width * height * 3);
            buffer.Order(ByteOrder.NativeOrder());

            var pixels = new int[width * height];
            bitmap.GetPixels(pixels, 0, width, 0, 0, width, height);
            foreach (var pixel in pixels)
            {
                buffer.PutFloat(((pixel >> 16) & 0xFF) / 255f);
                buffer.PutFloat(((pixel >> 8) & 0xFF) / 255f);
                buffer.PutFloat((pixel & 0xFF) / 255f);
            }
            buffer.Rewind();
            return buffer;
        }
    }
}
