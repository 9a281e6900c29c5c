/*
 * Two ordered lists for the style gallery, each closed by Max as its count.
 */
namespace CompositionRedBlueYellow
{
	public enum StoryTheStyle
	{
		ThisWay = 0,
		Welcome,
		SliceOfLive,
		CreativeProcess,
		Holland,
		Pronounciation,
		WorldWar,
		Utopian,
		TheEssentials,
		Abstract,
		PureAbstraction,
		StraightLines,
		InComparison,
		MembersOfTheStyle,
		Mondrian,
		NotFramed,
		VanDoesburg,
		Split,
		DeathVanDoesburg,
		ThanksForVisiting,

		/// <summary>
		/// Max is 20, the number of entries before it.
		/// </summary>
		Max
	}

	public enum QuotesTheStyle
	{
		Curves = 0,
		SquareVsCross,
		ArtIsForEverybody,
		IntellectIntuition,
		PositionArtistHumble,
		Dogmatic,
		Relationships,
		CollectiveArt,
		Freedom,

		/// <summary>
		/// Here Max is 9.
		/// </summary>
		Max
	}
}
