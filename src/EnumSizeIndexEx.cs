/// <summary>
/// Size slots 0 to 10 that SetSize and GetSize pass as int indices.
/// </summary>
public enum EnumSizeIndexEx
{
	ROUNDED_CX,
	ROUNDED_CY,
	MARGIN_CX,
	MARGIN_CY,
	CONTENT_CX,
	CONTENT_CY,
	ANCHOR_WIDTH,
	ANCHOR_HEIGHT,
	ANCHOR_MARGIN,
	CLOSEBUTTON_OFFSET,
	WINDOWED_OFFSET
}
