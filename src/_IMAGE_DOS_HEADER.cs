/*
 * Opaque 64-byte native layout, 2-byte aligned by its private short.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 64)]
[UnsafeValueType]
[NativeCppClass]
internal struct _IMAGE_DOS_HEADER
{
	private short alignment;
}
