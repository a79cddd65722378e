// Stand-in for the Android device: android.graphics bitmaps, handed on to SkiaSharp.
using Android.Runtime;
using SkiaSharp;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb) => this.argb = argb;

        public static Color Black => new(unchecked((int)0xFF000000));

        public static Color Rgb(int red, int green, int blue) =>
            new(unchecked((int)0xFF000000) | (red & 0xFF) << 16 | (green & 0xFF) << 8 | blue & 0xFF);

        public int ToArgb() => argb;

        public static implicit operator int(Color color) => color.argb;
    }

    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(SKBitmap bitmap) => SKBitmap = bitmap;

        /// <summary>The pixels (unpremultiplied BGRA/RGBA 8888).</summary>
        public SKBitmap SKBitmap { get; private set; }

        public int Width => SKBitmap.Width;

        public int Height => SKBitmap.Height;

        /// <summary>
        /// The config argument is ignored here: every bitmap is RGBA 8888 unpremultiplied, whereas
        /// Android creates a bitmap of the requested Bitmap.Config.
        /// </summary>
        public static Bitmap CreateBitmap(int width, int height, Config config) =>
            new(new SKBitmap(new SKImageInfo(width, height, SKColorType.Rgba8888, SKAlphaType.Unpremul)));

        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height)
        {
            if (x < 0 || y < 0 || width <= 0 || height <= 0 || x + width > source.Width || y + height > source.Height)
                throw new Java.Lang.IllegalArgumentException("x + width must be <= bitmap.width() and y + height must be <= bitmap.height()");
            var copy = new SKBitmap(new SKImageInfo(width, height, SKColorType.Rgba8888, SKAlphaType.Unpremul));
            using (var canvas = new SKCanvas(copy))
                canvas.DrawBitmap(source.SKBitmap, SKRect.Create(x, y, width, height), SKRect.Create(0, 0, width, height));
            return new Bitmap(copy);
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
        {
            var sampling = filter ? new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear) : new SKSamplingOptions(SKFilterMode.Nearest);
            var scaled = src.SKBitmap.Resize(new SKImageInfo(dstWidth, dstHeight, SKColorType.Rgba8888, SKAlphaType.Unpremul), sampling);
            return new Bitmap(scaled);
        }

        /// <summary>Copies ARGB ints of the rectangle into pixels, row by row.</summary>
        public void GetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            // Nothing is checked here; Android throws IllegalArgumentException when the rectangle
            // leaves the bitmap or the absolute stride is below width.
            for (int row = 0; row < height; row++)
                for (int col = 0; col < width; col++)
                    pixels[offset + row * stride + col] = unchecked((int)(uint)SKBitmap.GetPixel(x + col, y + row));
        }

        public void SetPixel(int x, int y, Color color) => SKBitmap.SetPixel(x, y, new SKColor(unchecked((uint)color.ToArgb())));

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            // Quality is not checked here; Android throws IllegalArgumentException for a quality
            // outside 0 to 100.
            using var data = SKBitmap.Encode(format.Format, quality);
            if (data == null)
                return false;
            data.SaveTo(stream);
            return true;
        }

        public void Recycle()
        {
            SKBitmap?.Dispose();
            SKBitmap = null;
        }

        [Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
        public sealed class Config : Java.Lang.Enum
        {
            Config() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

            public static Config Argb8888 { get; } = new();
        }

        [Register("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
        public sealed class CompressFormat : Java.Lang.Enum
        {
            CompressFormat(SKEncodedImageFormat format) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => Format = format;

            internal SKEncodedImageFormat Format { get; }

            public static CompressFormat Png { get; } = new(SKEncodedImageFormat.Png);
            public static CompressFormat Jpeg { get; } = new(SKEncodedImageFormat.Jpeg);
        }
    }

    public static class BitmapFactory
    {
        /// <summary>Decodes an encoded picture; null when the data is no picture.</summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            // A bad offset or length throws ArgumentOutOfRangeException from AsSpan here, where
            // Android throws ArrayIndexOutOfBoundsException.
            using var encoded = SKData.CreateCopy(data.AsSpan(offset, length));
            using var codec = SKCodec.Create(encoded);
            var decoded = codec == null ? null : SKBitmap.Decode(codec);
            return decoded == null ? null : new Bitmap(decoded);
        }
    }
}

namespace SkiaSharp.Views.Android
{
    public static class AndroidExtensions
    {
        public static SKImage ToSKImage(this global::Android.Graphics.Bitmap bitmap) => SKImage.FromBitmap(bitmap.SKBitmap);
    }
}
