/// <summary>
/// Anchor positions SetDirection passes as uint; values group by edge name in steps of 16 (0, 16,
/// 32, 48), with 0 to 2 along each edge.
/// </summary>
public enum EnumDirectionEx
{
	BD_TOPEDGE_LEFT = 0,
	BD_TOPEDGE_RIGHT = 1,
	BD_TOPEDGE_CENTER = 2,
	BD_BOTTOMEDGE_LEFT = 16,
	BD_BOTTOMEDGE_RIGH = 17,
	BD_BOTTOMEDGE_CENTER = 18,
	BD_LEFTEDGE_TOP = 32,
	BD_LEFTEDGE_BOTTOM = 33,
	BD_LEFTEDGE_VCENTER = 34,
	BD_RIGHTEDGE_TOP = 48,
	BD_RIGHTEDGE_BOTTOM = 49,
	BD_RIGHTEDGE_VCENTER = 50
}
