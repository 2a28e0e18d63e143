/*
 * Declares a 104-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 104)]
[NativeCppClass]
internal struct AVPacket
{
  private long _alignment;
}
