/*
 * Opaque 8-byte native layout, 4-byte aligned by its private int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct tagPOINT
{
	private int alignment;
}
