/*
 * Declares a 424-byte opaque value type with sequential layout, marked as holding an unmanaged
 * buffer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 424)]
[UnsafeValueType]
[NativeCppClass]
internal struct AVFrame
{
  private long _alignment;
}
