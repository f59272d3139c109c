/*
 * Opaque 16-byte native layout, 8-byte aligned by its one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __std_exception_data
{
	private long alignment;
}
