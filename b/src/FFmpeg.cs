/*
 * Holds native pointers to a codec context, packet, frame and scaling context, plus WPF image
 * targets and Direct3D 9 device and texture pointers, and publishes frames to subscribers through
 * four events. One event passes a raw buffer pointer with its dimensions, and the other three pass
 * a WriteableBitmap, a D3DImage or an InteropBitmap. Subscription goes through synchronized
 * accessors that rebuild the multicast delegate in its backing field. Each raise method reads that
 * field once and invokes it only when it is non-null. Dispose routes through Dispose(true), which
 * calls DisposeResources and then suppresses finalization.
 */
using msclr.interop;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

#nullable disable
public partial class FFmpeg : IDisposable
{
    /// <summary>
    /// These native pointers are typed with the opaque structs, so managed code can hold and pass
    /// them but cannot read any field through them.
    /// </summary>
    private unsafe AVCodecContext* _codecCtx;
    private unsafe AVPacket* _packet;
    private unsafe AVFrame* _frame;
    private unsafe SwsContext* _swsCtx;
    private int _width;
    private int _height;
    private int _videoIndex;
    private bool _hwAccelarator;
    /// <summary>
    /// There are three WPF image objects, one for each bitmap-based event; each raise method passes
    /// the caller's image straight through to its subscribers.
    /// </summary>
    private WriteableBitmap _WImg;
    private D3DImage _D3DImg;
    private unsafe void* _hSection;
    private unsafe void* _pBuffer;
    private InteropBitmap _InteImg;
    /// <summary>
    /// These Direct3D 9 pointers are raw interface pointers, so the managed runtime does not track
    /// their reference counts.
    /// </summary>
    private unsafe IDirect3DDevice9* _pDevice;
    private unsafe IDirect3DTexture9* _pTexture;
    private unsafe IDirect3DTexture9* _pTextureStaging;
    public int _Counter;
    private bool _isOpen;
    private bool _isVisible;
    private bool _beSave;
    private string _savePath;
    /// <summary>
    /// These are the backing fields for the four events; a null value means the event has no
    /// subscribers.
    /// </summary>
    private FFmpeg.FrameReceivedDel _frameReceived;
    private FFmpeg.FrameReceivedWritableDel _frameReceivedWritable;
    private FFmpeg.FrameReceivedD3DDel _frameReceivedD3D;
    private FFmpeg.FrameReceivedInteroptDel _frameReceivedInteropt;

    public bool IsOpen
    {
      // MarshalAs U1 makes the bool cross to native code as a single byte rather than the default
      // four-byte BOOL.
      [return: MarshalAs(UnmanagedType.U1)] get => this._isOpen;
      [param: MarshalAs(UnmanagedType.U1)] set => this._isOpen = value;
    }

    public bool IsVisible
    {
      [return: MarshalAs(UnmanagedType.U1)] get => this._isVisible;
      [param: MarshalAs(UnmanagedType.U1)] set => this._isVisible = value;
    }

    public bool BeSave
    {
      [return: MarshalAs(UnmanagedType.U1)] get => this._beSave;
      [param: MarshalAs(UnmanagedType.U1)] set => this._beSave = value;
    }

    public string SavePath
    {
      get => this._savePath;
      set => this._savePath = value;
    }

    public event FFmpeg.FrameReceivedDel OnFrameReceived
    {
      // Synchronized locks on this instance, so concurrent add and remove calls cannot lose a
      // handler while the field is read, combined and written back. Delegate.Combine returns a new
      // delegate, and adding null leaves the list as it was.
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this._frameReceived = (FFmpeg.FrameReceivedDel) Delegate.Combine(this._frameReceived, value);
        // GC.KeepAlive keeps the instance reachable until the field update has finished.
        GC.KeepAlive(this);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        // Delegate.Remove drops the last matching entry; removing a handler that was never added
        // leaves the field unchanged, and removing the only one sets it to null.
        this._frameReceived = (FFmpeg.FrameReceivedDel) Delegate.Remove(this._frameReceived, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    protected void raise_OnFrameReceived(IntPtr data, int width, int height, int stride, int size)
    {
      // Copying the field to a local first means a concurrent remove between the null check and
      // the call cannot turn it into a null invocation.
      FFmpeg.FrameReceivedDel frameReceivedDel = this._frameReceived;
      if (frameReceivedDel == null)
        return;
      // Subscribers run in subscription order on the caller's thread; if one throws, the ones
      // after it are not called.
      frameReceivedDel(data, width, height, stride, size);
    }

    /// <summary>
    /// Same synchronized add and remove pattern as above, for subscribers that take a
    /// WriteableBitmap.
    /// </summary>
    public event FFmpeg.FrameReceivedWritableDel OnFrameReceivedWritable
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this._frameReceivedWritable = (FFmpeg.FrameReceivedWritableDel) Delegate.Combine(this._frameReceivedWritable, value);
        GC.KeepAlive(this);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        this._frameReceivedWritable = (FFmpeg.FrameReceivedWritableDel) Delegate.Remove(this._frameReceivedWritable, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    protected void raise_OnFrameReceivedWritable(WriteableBitmap bmp)
    {
      FFmpeg.FrameReceivedWritableDel writableBitmapDel = this._frameReceivedWritable;
      if (writableBitmapDel == null)
        return;
      writableBitmapDel(bmp);
    }

    /// <summary>
    /// Same pattern, for subscribers that take a D3DImage.
    /// </summary>
    public event FFmpeg.FrameReceivedD3DDel OnFrameReceivedD3D
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this._frameReceivedD3D = (FFmpeg.FrameReceivedD3DDel) Delegate.Combine(this._frameReceivedD3D, value);
        GC.KeepAlive(this);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        this._frameReceivedD3D = (FFmpeg.FrameReceivedD3DDel) Delegate.Remove(this._frameReceivedD3D, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    protected void raise_OnFrameReceivedD3D(D3DImage bmp)
    {
      FFmpeg.FrameReceivedD3DDel frameReceivedD3Ddel = this._frameReceivedD3D;
      if (frameReceivedD3Ddel == null)
        return;
      frameReceivedD3Ddel(bmp);
    }

    /// <summary>
    /// Same pattern, for subscribers that take an InteropBitmap.
    /// </summary>
    public event FFmpeg.FrameReceivedInteroptDel OnFrameReceivedInteropt
    {
      [MethodImpl(MethodImplOptions.Synchronized)] add
      {
        this._frameReceivedInteropt = (FFmpeg.FrameReceivedInteroptDel) Delegate.Combine(this._frameReceivedInteropt, value);
        GC.KeepAlive(this);
      }
      [MethodImpl(MethodImplOptions.Synchronized)] remove
      {
        this._frameReceivedInteropt = (FFmpeg.FrameReceivedInteroptDel) Delegate.Remove(this._frameReceivedInteropt, value);
        GC.KeepAlive(this);
      }
    }

    [SpecialName]
    protected void raise_OnFrameReceivedInteropt(InteropBitmap bmp)
    {
      FFmpeg.FrameReceivedInteroptDel receivedInteroptDel = this._frameReceivedInteropt;
      if (receivedInteroptDel == null)
        return;
      receivedInteroptDel(bmp);
    }

    /// <summary>
    /// Only the explicit path (disposing true) releases anything; a call with false does nothing
    /// here.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        this.DisposeResources();
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Suppressing finalization after the release means the object is not queued for finalization
      // again.
      GC.SuppressFinalize(this);
      GC.KeepAlive(this);
    }

    public delegate void FrameReceivedD3DDel(D3DImage bmp);

    /// <summary>
    /// The callback receives an unmanaged buffer pointer along with width, height, stride and size
    /// values exactly as the caller passed them.
    /// </summary>
    public delegate void FrameReceivedDel(IntPtr data, int width, int height, int stride, int size);

    public delegate void FrameReceivedInteroptDel(InteropBitmap bmp);

    public delegate void FrameReceivedWritableDel(WriteableBitmap bmp);
}
