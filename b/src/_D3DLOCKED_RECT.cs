/*
 * Declares a 16-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _D3DLOCKED_RECT
{
  private long _alignment;
}
