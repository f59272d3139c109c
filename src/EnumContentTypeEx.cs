/// <summary>
/// Two content kinds: TEXT is 0 and LINK is 1.
/// </summary>
public enum EnumContentTypeEx
{
	TEXT,
	LINK
}
