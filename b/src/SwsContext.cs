/*
 * Declares a 112-byte opaque value type with sequential layout, marked as holding an unmanaged
 * buffer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 112)]
[UnsafeValueType]
[NativeCppClass]
internal struct SwsContext
{
  private long _alignment;
}
