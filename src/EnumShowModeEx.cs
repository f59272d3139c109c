/// <summary>
/// Three show modes, BALLOON, BALLOONEX and EXPLORER, numbered 0 to 2.
/// </summary>
public enum EnumShowModeEx
{
	BALLOON,
	BALLOONEX,
	EXPLORER
}
