/*
 * Opaque native layout declared as 34 bytes, holding one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 34)]
[NativeCppClass]
[UnsafeValueType]
internal struct NativeBlock34
{
	private long alignment;
}
