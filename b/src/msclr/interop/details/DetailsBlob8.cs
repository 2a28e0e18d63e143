/*
 * Declares an 8-byte opaque value type with sequential layout and no accessible fields.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#nullable disable
namespace msclr.interop.details
{
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [NativeCppClass]
  internal struct DetailsBlob8
  {
    private long _alignment;
  }
}
