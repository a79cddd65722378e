// Stand-in for the Android runtime: java.nio byte buffers (a managed byte array with position and byte order).
using System.Buffers.Binary;
using Android.Runtime;

namespace Java.Nio
{
    [Register("java/nio/ByteOrder", DoNotGenerateAcw = true)]
    public sealed class ByteOrder : Java.Lang.Object
    {
        public static readonly ByteOrder BigEndian = new(false), LittleEndian = new(true);

        ByteOrder(bool little) => IsLittleEndian = little;

        internal bool IsLittleEndian { get; }

        public static ByteOrder NativeOrder() => BitConverter.IsLittleEndian ? LittleEndian : BigEndian;
    }

    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public class ByteBuffer : Java.Lang.Object
    {
        /// <summary>
        /// No limit is kept: Position, Put and PutFloat check against the capacity, which java.nio
        /// uses only as the initial limit.
        /// </summary>
        int position;
        ByteOrder order = ByteOrder.BigEndian;

        ByteBuffer(int capacity) => Data = new byte[capacity];

        /// <summary>The buffer's bytes (the memory a direct buffer's address points at).</summary>
        internal byte[] Data { get; }

        internal bool IsLittleEndian => order.IsLittleEndian;

        public static ByteBuffer AllocateDirect(int capacity) => new(capacity);

        public int Capacity() => Data.Length;

        public int Position() => position;

        public ByteBuffer Position(int newPosition)
        {
            if (newPosition < 0 || newPosition > Data.Length)
                throw new Java.Lang.IllegalArgumentException("newPosition > limit: (" + newPosition + " > " + Data.Length + ")");
            position = newPosition;
            return this;
        }

        public ByteBuffer Rewind()
        {
            position = 0;
            return this;
        }

        public ByteBuffer Order(ByteOrder bo)
        {
            order = bo;
            return this;
        }

        Span<byte> Take(int count)
        {
            if (position + count > Data.Length)
                throw new BufferOverflowException();
            var span = Data.AsSpan(position, count);
            position += count;
            return span;
        }

        public ByteBuffer Put(byte[] src)
        {
            src.CopyTo(Take(src.Length));
            return this;
        }

        public ByteBuffer PutFloat(float value)
        {
            var span = Take(4);
            if (IsLittleEndian) BinaryPrimitives.WriteSingleLittleEndian(span, value);
            else BinaryPrimitives.WriteSingleBigEndian(span, value);
            return this;
        }

        public float GetFloat(int index)
        {
            // This stub throws .NET's IndexOutOfRangeException here, where Java throws
            // IndexOutOfBoundsException.
            if (index < 0 || index + 4 > Data.Length)
                throw new IndexOutOfRangeException();
            var span = Data.AsSpan(index, 4);
            return IsLittleEndian ? BinaryPrimitives.ReadSingleLittleEndian(span) : BinaryPrimitives.ReadSingleBigEndian(span);
        }
    }

    [Register("java/nio/BufferOverflowException", DoNotGenerateAcw = true)]
    public class BufferOverflowException : Java.Lang.RuntimeException
    {
    }
}
