/*
 * Opaque native layout declared as 33 bytes, holding one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 33)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock33
{
	private long alignment;
}
