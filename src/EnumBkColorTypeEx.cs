/// <summary>
/// Eleven background color schemes numbered 0 to 10, which SetColorBkType passes as an int.
/// </summary>
public enum EnumBkColorTypeEx
{
	STANDARD,
	SILVER,
	BUTTON,
	EXOTIC,
	AQUA,
	CHROME,
	GOLD,
	SUNNY,
	JUNGLE,
	SKY,
	FIRE
}
