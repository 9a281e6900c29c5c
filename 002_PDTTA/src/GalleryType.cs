/// <summary>
/// Gallery kinds numbered from None = 0; Max, last at 8, bounds them.
/// </summary>
public enum GalleryType
{
	None,
	Title,
	FrontDesk,
	TheStyle,
	BoogieWoogie,
	Suprematism,
	RedTree,
	NewYorkCity,
	Max
}
