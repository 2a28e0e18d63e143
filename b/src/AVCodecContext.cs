/*
 * Declares an 864-byte opaque value type with sequential layout, marked as holding an unmanaged
 * buffer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 864)]
[UnsafeValueType]
[NativeCppClass]
internal struct AVCodecContext
{
  private long _alignment;
}
