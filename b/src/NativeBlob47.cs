/*
 * Declares a 47-byte opaque value type with sequential layout, marked as holding an unmanaged
 * buffer.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 47)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlob47
{
  private long _alignment;
}
