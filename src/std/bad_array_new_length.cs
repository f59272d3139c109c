/*
 * Opaque 24-byte native layout in this namespace, aligned by one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	internal struct bad_array_new_length
	{
		private long alignment;
	}
}
