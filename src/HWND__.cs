/*
 * Opaque 4-byte type; GSOBalloonEx casts its window handle to a pointer to it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HWND__
{
	private int alignment;
}
