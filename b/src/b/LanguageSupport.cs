/*
 * Declares an 8-byte opaque value type with sequential layout, marked as a native C++ class.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
namespace b
{
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [NativeCppClass]
  internal struct LanguageSupport
  {
    private long _alignment;
  }
}
