/*
 * Opaque 72-byte layout matching the blocks GSOBalloonParam allocates and frees by pointer.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 72)]
[UnsafeValueType]
[NativeCppClass]
internal struct GSBalloonParam
{
	private long alignment;
}
