/*
 * Declares a 24-byte opaque value type in the std namespace with no accessible fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
namespace std
{
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [NativeCppClass]
  internal struct bad_alloc
  {
    private long _alignment;
  }
}
