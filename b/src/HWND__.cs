/*
 * Declares a 4-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HWND__
{
  private int _alignment;
}
