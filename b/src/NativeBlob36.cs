/*
 * Declares a 36-byte opaque value type with sequential layout, marked as holding an unmanaged
 * buffer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 36)]
[UnsafeValueType]
[NativeCppClass]
internal struct NativeBlob36
{
  private long _alignment;
}
