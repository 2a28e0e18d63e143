/*
 * Declares a 64-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 64)]
[NativeCppClass]
internal struct _D3DPRESENT_PARAMETERS_
{
  private long _alignment;
}
