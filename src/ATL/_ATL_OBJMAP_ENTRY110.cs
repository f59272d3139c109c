/*
 * Opaque 64-byte native layout, 8-byte aligned by its single private long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ATL
{
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[NativeCppClass]
	internal struct _ATL_OBJMAP_ENTRY110
	{
		private long alignment;
	}
}
