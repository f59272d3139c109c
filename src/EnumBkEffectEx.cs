/// <summary>
/// Background effects SetEffectBk passes as uint; OUTRANGE is 16, above METAL at 15.
/// </summary>
public enum EnumBkEffectEx
{
	SOLID = 0,
	OUTRANGE = 16,
	HGRADIENT = 1,
	VGRADIENT = 2,
	HCGRADIENT = 3,
	VCGRADIENT = 4,
	THREEHGRADIENT = 5,
	THREEVGRADIENT = 6,
	NOISE = 7,
	DIAGSHADE = 8,
	HSHADE = 9,
	VSHADE = 10,
	HBUMP = 11,
	VBUMP = 12,
	SOFTBUMP = 13,
	HARDBUMP = 14,
	METAL = 15
}
