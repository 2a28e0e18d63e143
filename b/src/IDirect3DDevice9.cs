/*
 * Declares an 8-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IDirect3DDevice9
{
  private long _alignment;
}
