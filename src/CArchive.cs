/*
 * Opaque 112-byte native layout, 8-byte aligned by its one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 112)]
[NativeCppClass]
internal struct CArchive
{
	private long alignment;
}
