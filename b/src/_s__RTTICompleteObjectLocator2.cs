/*
 * Declares a 36-byte opaque value type with sequential layout and no accessible fields, marked as
 * a native C++ class.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
  private int _alignment;
}
