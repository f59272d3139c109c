/*
 * Opaque 36-byte native layout, 4-byte aligned by its private int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct NativeBlock36B
{
	private int alignment;
}
