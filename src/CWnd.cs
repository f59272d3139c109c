/*
 * Opaque 232-byte native layout, 8-byte aligned by its one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 232)]
[NativeCppClass]
internal struct CWnd
{
	private long alignment;
}
