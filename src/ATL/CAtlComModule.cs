/*
 * Opaque 72-byte native layout, 8-byte aligned by its one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 72)]
	[NativeCppClass]
	internal struct CAtlComModule
	{
		private long alignment;
	}
}
