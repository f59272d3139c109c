/*
 * Opaque 8-byte native layout holding nothing but a private long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct IAtlStringMgr
	{
		private long alignment;
	}
}
