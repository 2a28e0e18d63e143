/*
 * Declares a 20-byte opaque value type with sequential layout and no accessible fields, marked as
 * a native C++ class.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
  private int _alignment;
}
