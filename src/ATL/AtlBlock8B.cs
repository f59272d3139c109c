/*
 * Opaque 8-byte native layout; its only field is a private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct AtlBlock8B
	{
		private long alignment;
	}
}
