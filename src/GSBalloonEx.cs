/*
 * Opaque 992-byte layout that GSOBalloonEx allocates and reaches only by pointer; it also nests an
 * opaque 48-byte, int-aligned struct.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 992)]
[UnsafeValueType]
[NativeCppClass]
internal struct GSBalloonEx
{
	private long alignment;

	[StructLayout(LayoutKind.Sequential, Size = 48)]
	[CLSCompliant(false)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct tagBALLOON_INFO
	{
		private int alignment;
	}
}
