/*
 * Declares a 24-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct AVBufferRef
{
  private long _alignment;
}
