/*
 * Checks, through a subclass that calls FFmpeg's protected raise and dispose members directly,
 * that a frame reaches exactly the handlers still attached and that only a disposing call clears
 * IsOpen.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

public class FFmpegTests
{
    /// <summary>
    /// Stands where the decoder would: it raises frames and disposes as the program's own source
    /// does.
    /// </summary>
    private class FrameSource : FFmpeg
    {
        public void Raise(IntPtr data, int width, int height, int stride, int size)
            => raise_OnFrameReceived(data, width, height, stride, size);

        public void DisposeFromFinalizer() => Dispose(false);
    }

    [Fact]
    public void FrameReachesEveryHandlerAddedAndNoneRemoved()
    {
        var source = new FrameSource();
        byte[] frame = new byte[16 * 4 * 3];
        // Pinning keeps the array from moving, so the data address the handlers receive matches
        // the one compared below; finally frees it even when an assert fails.
        GCHandle pinned = GCHandle.Alloc(frame, GCHandleType.Pinned);
        try
        {
            IntPtr data = pinned.AddrOfPinnedObject();
            // Raised with no handler attached: it must not throw, and since each list later holds
            // one entry, it reaches nobody.
            source.Raise(data, 16, 3, 64, frame.Length);

            var first = new List<(IntPtr, int, int, int, int)>();
            var second = new List<(IntPtr, int, int, int, int)>();
            var removed = new List<(IntPtr, int, int, int, int)>();
            FFmpeg.FrameReceivedDel gone = (d, w, h, s, n) => removed.Add((d, w, h, s, n));
            source.OnFrameReceived += (d, w, h, s, n) => first.Add((d, w, h, s, n));
            source.OnFrameReceived += gone;
            source.OnFrameReceived += (d, w, h, s, n) => second.Add((d, w, h, s, n));
            // Removing the middle handler must leave both others attached.
            source.OnFrameReceived -= gone;

            source.Raise(data, 16, 3, 64, frame.Length);

            var expected = (data, 16, 3, 64, frame.Length);
            Assert.Equal(new[] { expected }, first);
            Assert.Equal(new[] { expected }, second);
            Assert.Empty(removed);
        }
        finally
        {
            pinned.Free();
        }
    }

    [Fact]
    public void DisposeLeavesTheSourceNotOpenOnlyWhenDisposing()
    {
        var source = new FrameSource { IsOpen = true };

        // Dispose(false) must leave IsOpen as set.
        source.DisposeFromFinalizer();
        Assert.True(source.IsOpen);

        source.Dispose();
        Assert.False(source.IsOpen);
    }
}
