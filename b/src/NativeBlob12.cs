/*
 * Declares a 12-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct NativeBlob12
{
  private int _alignment;
}
