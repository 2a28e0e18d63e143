/*
 * Declares a 32-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct SwsFilter
{
  private long _alignment;
}
