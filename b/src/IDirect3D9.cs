/*
 * Declares an 8-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IDirect3D9
{
  private long _alignment;
}
