/*
 * Shares frames with another process through a named memory mapping that it opens but never
 * creates: a 64-byte header followed by 720 rows of 5120 bytes. The mapping is opened lazily and
 * accepted only when the header's magic, width and height match. BeginFrame and EndFrame then
 * bracket each write to the pixel area, bumping a sequence counter and stamping the writer's tick.
 * Consumer liveness comes from the ReaderTick field, read either through the open mapping or
 * through a short read-only probe that needs no writer instance.
 */
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;

namespace DrawnCamera.VirtualCamera;

/// <summary>
/// Publishes 1280x720 32-bit frames through a shared memory mapping.
/// </summary>
public sealed unsafe class SharedFrameWriter : IDisposable
{
    public const string MappingName = @"Global\DrawnCamera_Frames_v1";
    public const int Width = 1280;
    public const int Height = 720;
    public const int Stride = Width * 4;

    /// <summary>
    /// Must match the first header field, or the mapping is treated as absent.
    /// </summary>
    private const uint Magic = 0x43564B53;
    private const int HeaderSize = 64;
    private const long StaleMs = 1000;
    private const long OpenRetryMs = 250;

    /// <summary>
    /// With Pack = 1 the fields sit at offsets 0, 4, 8, 12, 16, 20, 24, 32 and 40, so the struct
    /// ends at 48 bytes and the rest of the 64-byte header goes unused. The probe reads ReaderTick
    /// directly at offset 40.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    private struct Header
    {
        public uint Magic;
        public uint Version;
        public uint Width;
        public uint Height;
        public uint Stride;
        public uint Reserved;
        public long Sequence;
        public long WriterTick;
        public long ReaderTick;
    }

    private MemoryMappedFile? _file;
    private MemoryMappedViewAccessor? _view;
    private Header* _header;
    private long _lastOpenAttempt;
    private bool _writing;

    /// <summary>
    /// Opens and discards a read-only view on every call and checks only the magic. A missing
    /// mapping or denied access reports false instead of throwing.
    /// </summary>
    public static bool ProbeConsumerActive()
    {
        try
        {
            using var file = MemoryMappedFile.OpenExisting(MappingName, MemoryMappedFileRights.Read);
            using var view = file.CreateViewAccessor(0, HeaderSize, MemoryMappedFileAccess.Read);
            if (view.ReadUInt32(0) != Magic) return false;
            long tick = view.ReadInt64(40);
            // A zero tick counts as inactive. Otherwise a tick of 5000 reads as active at 5800 and
            // as stale from 6000 on.
            return tick != 0 && Environment.TickCount64 - tick < StaleMs;
        }
        catch (Exception ex) when (ex is FileNotFoundException or UnauthorizedAccessException or IOException)
        {
            return false;
        }
    }

    public bool IsConsumerActive
    {
        get
        {
            if (!EnsureOpen()) return false;
            long tick = Volatile.Read(ref _header->ReaderTick);
            return tick != 0 && Environment.TickCount64 - tick < StaleMs;
        }
    }

    /// <summary>
    /// Returns true once the header pointer is held. A failure leaves the pointer null so later
    /// calls try again, but no more than once per 250 ms.
    /// </summary>
    private bool EnsureOpen()
    {
        if (_header is not null) return true;

        long now = Environment.TickCount64;
        if (_lastOpenAttempt != 0 && now - _lastOpenAttempt < OpenRetryMs) return false;
        _lastOpenAttempt = now;

        try
        {
            _file = MemoryMappedFile.OpenExisting(MappingName, MemoryMappedFileRights.ReadWrite);
            // 64 + 5120 × 720 = 3,686,464 bytes, which is the header plus one full frame.
            _view = _file.CreateViewAccessor(0, HeaderSize + (Stride * Height), MemoryMappedFileAccess.ReadWrite);
            byte* basePointer = null;
            _view.SafeMemoryMappedViewHandle.AcquirePointer(ref basePointer);
            var header = (Header*)(basePointer + _view.PointerOffset);
            if (header->Magic != Magic || header->Width != Width || header->Height != Height)
            {
                // Released here because _header is still null, so Close would skip releasing the
                // acquired pointer.
                _view.SafeMemoryMappedViewHandle.ReleasePointer();
                Close();
                return false;
            }
            _header = header;
            return true;
        }
        catch (Exception ex) when (ex is FileNotFoundException or UnauthorizedAccessException or IOException)
        {
            Close();
            return false;
        }
    }

    /// <summary>Begins a frame. Complete the write before calling <see cref="EndFrame"/>.</summary>
    public bool BeginFrame(out IntPtr pixels)
    {
        pixels = IntPtr.Zero;
        // A second BeginFrame before EndFrame is refused, so Sequence never rises twice for the
        // start of one frame.
        if (_writing || !EnsureOpen()) return false;
        Interlocked.Increment(ref _header->Sequence);
        _writing = true;
        // Pixels start right after HeaderSize, and the pointer is valid only until Close releases
        // the view.
        pixels = (IntPtr)((byte*)_header + HeaderSize);
        return true;
    }

    public void EndFrame()
    {
        if (!_writing) return;
        _writing = false;
        // The tick is written before the closing increment of Sequence.
        Volatile.Write(ref _header->WriterTick, Environment.TickCount64);
        // Sequence increments twice overall: odd while writing, even when complete.
        Interlocked.Increment(ref _header->Sequence);
    }

    private void Close()
    {
        if (_header is not null)
        {
            _view?.SafeMemoryMappedViewHandle.ReleasePointer();
            _header = null;
        }
        _view?.Dispose();
        _view = null;
        _file?.Dispose();
        _file = null;
    }

    public void Dispose()
    {
        // Finishes any open frame first, so Sequence is left even before the mapping is released.
        EndFrame();
        Close();
    }
}
