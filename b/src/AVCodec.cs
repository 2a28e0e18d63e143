/*
 * Declares a 96-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 96)]
[NativeCppClass]
internal struct AVCodec
{
  private long _alignment;
}
