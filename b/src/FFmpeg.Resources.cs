using System.Runtime.InteropServices;

#nullable disable
public partial class FFmpeg
{
    /// <summary>
    /// Frees each native handle that is set through what made it, and leaves the instance not
    /// open. Handles that are not set are skipped, so no native library is loaded for them.
    /// FFmpeg's free calls clear the field they are given; the others are cleared here. Textures
    /// are released before the device that made them.
    /// </summary>
    private unsafe void DisposeResources()
    {
      if (this._frame != null)
      {
        fixed (AVFrame** frame = &this._frame)
          av_frame_free(frame);
      }
      if (this._packet != null)
      {
        fixed (AVPacket** packet = &this._packet)
          av_packet_free(packet);
      }
      if (this._codecCtx != null)
      {
        fixed (AVCodecContext** codecCtx = &this._codecCtx)
          avcodec_free_context(codecCtx);
      }
      if (this._swsCtx != null)
      {
        sws_freeContext(this._swsCtx);
        this._swsCtx = null;
      }
      if (this._pTextureStaging != null)
      {
        FFmpeg.Release(this._pTextureStaging);
        this._pTextureStaging = null;
      }
      if (this._pTexture != null)
      {
        FFmpeg.Release(this._pTexture);
        this._pTexture = null;
      }
      if (this._pDevice != null)
      {
        FFmpeg.Release(this._pDevice);
        this._pDevice = null;
      }
      if (this._pBuffer != null)
      {
        UnmapViewOfFile(this._pBuffer);
        this._pBuffer = null;
      }
      if (this._hSection != null)
      {
        CloseHandle(this._hSection);
        this._hSection = null;
      }
      this._isOpen = false;
    }

    /// <summary>
    /// IUnknown::Release, the third slot of every COM interface's vtable.
    /// </summary>
    private static unsafe void Release(void* unknown)
    {
      ((delegate* unmanaged[Stdcall]<void*, uint>) (*(void***) unknown)[2])(unknown);
    }

    // The FFmpeg shared libraries are loaded by their base names: avutil, avcodec and swscale.
    [DllImport("avutil")]
    private static extern unsafe void av_frame_free(AVFrame** frame);

    [DllImport("avcodec")]
    private static extern unsafe void av_packet_free(AVPacket** pkt);

    [DllImport("avcodec")]
    private static extern unsafe void avcodec_free_context(AVCodecContext** avctx);

    [DllImport("swscale")]
    private static extern unsafe void sws_freeContext(SwsContext* swsContext);

    [DllImport("kernel32")]
    private static extern unsafe int UnmapViewOfFile(void* lpBaseAddress);

    [DllImport("kernel32")]
    private static extern unsafe int CloseHandle(void* hObject);
}
