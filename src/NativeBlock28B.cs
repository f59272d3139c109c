/*
 * Opaque 28-byte native layout, 4-byte aligned by its private int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct NativeBlock28B
{
	private int alignment;
}
