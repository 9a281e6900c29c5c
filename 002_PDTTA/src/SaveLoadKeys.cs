/// <summary>
/// String keys for saved values, split into general keys and one group per gallery. Each gallery
/// group builds its keys by putting the gallery's name in front of a shared suffix, so the same
/// setting for different galleries gets a distinct key.
/// </summary>
public static class SaveLoadKeys
{
	/// <summary>
	/// Unprefixed keys shared across galleries; the first demo Ended/Timer pair names no gallery,
	/// the later pairs name one gallery each.
	/// </summary>
	public static class General
	{
		public static string LastActiveGame = "LastActiveGame";
		public static string ArtistName = "ArtistName";
		public static string SaveVersionNumber = "SaveVersionNr";

		// Demo keys
		public static string TBYBDemoEnded = "TBYBDemoEnded";
		public static string TBYBDemoTimer = "TBYBDemoTimer";

		public static string TBYBDemoEndedTheStyle = "TBYBDemoEndedTheStyle";
		public static string TBYBDemoTimerTheStyle = "TBYBDemoTimerTheStyle";

		public static string TBYBDemoEndedBoogieWoogie = "TBYBDemoEndedBoogieWoogie";
		public static string TBYBDemoTimerBoogieWoogie = "TBYBDemoTimerBoogieWoogie";

		public static string TBYBDemoEndedNewYorkCity = "TBYBDemoEndedNewYorkCity";
		public static string TBYBDemoTimerNewYorkCity = "TBYBDemoTimerNewYorkCity";

		public static string IsDemo = "IsDemo";
		public static string BoughtGameAtLeastOnce = "BoughtGameAtLeastOnce";
		public static string IsPremiumUser = "IsPremiumUser";

		public static string IncreasedDemoTimeCount = "IncreasedDemoTimeCount";

	}

	public static class TheStyle
	{ 
		/// <summary>
		/// Prefix sits above the keys that use it because static initialisers run in declaration
		/// order; moved below, it would still be null and GameSeed would become just "GameSeed"
		/// instead of "TheStyleGameSeed".
		/// </summary>
		private static string Prefix = "TheStyle";
		public static string GalleryObjectIds  = Prefix + "GalleryObjectIds";
		public static string UnlockedLevelIndex = Prefix + "UnlockedLevelIndex";
		public static string UnlockedQuoteIndex = Prefix + "UnlockedQuoteIndex";
		public static string GameSeed      = Prefix + "GameSeed";
		public static string CurrentLevelIndex = Prefix + "CurrentLevelIndex";
		public static string CurrentQuoteIndex = Prefix + "CurrentQuoteIndex";
		public static string IsQuote = Prefix + "IsQuote";
		public static string PaintingData = Prefix + "PaintingData";

	}

	/// <summary>
	/// Same suffixes as NewYorkCity; only the prefix keeps the keys apart, e.g.
	/// "BoogieWoogieGameSeed" versus "NewYorkCityGameSeed".
	/// </summary>
	public static class BoogieWoogie
	{
		private static string Prefix = "BoogieWoogie";
		public static string UnlockedLevelIndex = Prefix + "UnlockedLevelIndex";
		public static string GameSeed      = Prefix + "GameSeed";
		public static string CurrentLevelIndex = Prefix + "CurrentLevelIndex";
		public static string PaintingData = Prefix + "PaintingData";
	}

	public static class NewYorkCity
	{
		private static string Prefix = "NewYorkCity";
		public static string UnlockedLevelIndex = Prefix + "UnlockedLevelIndex";
		public static string GameSeed      = Prefix + "GameSeed";
		public static string CurrentLevelIndex = Prefix + "CurrentLevelIndex";
		public static string PaintingData = Prefix + "PaintingData";
	}

	/// <summary>
	/// Holds currency, auction and state keys rather than level indices, but follows the same
	/// prefix pattern.
	/// </summary>
	public static class ArtAuction
	{
		private static string Prefix = "ArtAuction";
		public static string PaintingsCompleted     = Prefix + "PaintingsCompleted";
		public static string UnlockedAuctionIndex = Prefix + "UnlockedAuctionIndex";
		public static string GameSeed             = Prefix + "GameSeed";
		public static string Currency             = Prefix + "Currency";
		public static string PictionaryTerms      = Prefix + "PictionaryTerms";
		public static string AuctionData          = Prefix + "AuctionData";
		public static string GalleryState = Prefix + "GalleryState";
		public static string GameState    = Prefix + "GameState";
	}
}
