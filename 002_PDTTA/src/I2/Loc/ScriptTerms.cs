/*
 * Holds compile-time string keys for localized text, grouped by category into nested static
 * classes, so callers can name a piece of text by a checked identifier instead of retyping a
 * literal. Every constant inside a nested class has a value of the form "Category/Key", where
 * Category is exactly that nested class's name and Key is everything after the first slash. The
 * eight constants placed directly on the outer class have no slash and no category part. There is
 * no state, no method and no required call order: every member is a const, so its value is copied
 * into each call site when that code is compiled.
 */
namespace I2.Loc
{
    /// <summary>
    /// Static container for the key constants; it cannot be instantiated, and members are reached
    /// as ScriptTerms.Category.Member, for example ScriptTerms.PopupBtn.Ok evaluates to
    /// "PopupBtn/Ok". Because every member is const rather than static readonly, a changed value
    /// only reaches code in another assembly after that assembly is rebuilt. Being const also means
    /// these keys may be used where C# demands a constant, such as switch case labels, attribute
    /// arguments and default parameter values. Editing a value changes the exact string every
    /// caller passes, so a value here and the key it is meant to name have to change together.
    /// </summary>
    public static class ScriptTerms
    {
        /// <summary>
        /// Uncategorized keys: unlike every nested-class member, these values contain no slash, and
        /// each value is spelled exactly like its identifier, so CompRGBFont evaluates to
        /// "CompRGBFont". A new top-level constant written the same way keeps that one-to-one
        /// spelling.
        /// </summary>
        public const string CompRGBFont = "CompRGBFont";
        public const string BWFont = "BWFont";
        public const string NYCPoemFont = "NYCPoemFont";
        public const string FrontDeskFont = "FrontDeskFont";
        public const string WallInfoFont = "WallInfoFont";
        /// <summary>
        /// Paired with WallInfoFont: the two values differ only by the "Unreadable" suffix, so they
        /// are two separate keys and neither is derived from the other at run time.
        /// </summary>
        public const string WallInfoFontUnreadable = "WallInfoFontUnreadable";
        /// <summary>
        /// CompRGBFontReadable and BWFontReadable extend CompRGBFont and BWFont with a "Readable"
        /// suffix; each is an independent string, and nothing in this file switches between the
        /// base key and its variant.
        /// </summary>
        public const string CompRGBFontReadable = "CompRGBFontReadable";
        public const string BWFontReadable = "BWFontReadable";
        
        /// <summary>
        /// Keys under the "Demo" category; each value is "Demo/" followed by the identifier's
        /// spelling, for example Skip evaluates to "Demo/Skip".
        /// </summary>
        public static class Demo
        {
            public const string InTheFullGame = "Demo/InTheFullGame";
            public const string OnlyPlayableInFullGame = "Demo/OnlyPlayableInFullGame";
            public const string MoreInTheFullGame = "Demo/MoreInTheFullGame";
            public const string OnlyInFullGame = "Demo/OnlyInFullGame";
            public const string HopeYouEnjoyedTheDemo = "Demo/HopeYouEnjoyedTheDemo";
            /// <summary>
            /// A C# identifier cannot start with a digit, so this one carries a leading underscore
            /// that the value does not have: _3Galleries evaluates to "Demo/3Galleries", not
            /// "Demo/_3Galleries". Deriving a key from the identifier by prefixing "Demo/" would
            /// therefore give the wrong string here.
            /// </summary>
            public const string _3Galleries = "Demo/3Galleries";
            /// <summary>
            /// The same identifier also exists in Popup, but the category prefix makes the two
            /// distinct keys: this one is "Demo/DidYouTryThese" and the other is
            /// "Popup/DidYouTryThese". Importing both classes with using static and then writing
            /// DidYouTryThese unqualified is an ambiguity compile error, so callers have to qualify
            /// it.
            /// </summary>
            public const string DidYouTryThese = "Demo/DidYouTryThese";
            public const string BuyOrWishlistSwitch = "Demo/BuyOrWishlistSwitch";
            public const string PaintingNotAvailableInDemo = "Demo/PaintingNotAvailableInDemo";
            public const string Availability = "Demo/Availability";
            public const string Discount = "Demo/Discount";
            public const string ThankYouSoMuchForPlayingThePreview = "Demo/ThankYouSoMuchForPlayingThePreview";
            public const string ThankYouSoMuchForPlayingThisDemo = "Demo/ThankYouSoMuchForPlayingThisDemo";
            public const string ISincerlyHopeYouEnjoyedIt = "Demo/ISincerlyHopeYouEnjoyedIt";
            public const string PurchaseNow = "Demo/PurchaseNow";
            /// <summary>
            /// A separate key from DidYouTryThese just above: the "IAP" suffix makes the value
            /// "Demo/DidYouTryTheseIAP", so the two never collide.
            /// </summary>
            public const string DidYouTryTheseIAP = "Demo/DidYouTryTheseIAP";
            public const string OrTryTheOtherTwoGalleries = "Demo/OrTryTheOtherTwoGalleries";
            public const string TakeALookAtTheOtherTwoGalleries = "Demo/TakeALookAtTheOtherTwoGalleries";
            public const string OrVisitTheOtherTwoGalleries = "Demo/OrVisitTheOtherTwoGalleries";
            public const string ReadyForMore = "Demo/ReadyForMore";
            public const string ThanksForSupport = "Demo/ThanksForSupport";
            public const string Deferred = "Demo/Deferred";
            public const string GetFullGame = "Demo/GetFullGame";
            public const string SendFeedback = "Demo/SendFeedback";
            public const string InTheFullGameFeatures = "Demo/InTheFullGameFeatures";
            public const string GalleryLocked = "Demo/GalleryLocked";
            public const string GalleryUnderConstruction = "Demo/GalleryUnderConstruction";
            public const string Skip = "Demo/Skip";
            public const string OneHundredSixtyPuzzles = "Demo/OneHundredSixtyPuzzles";
            public const string GameplayDuration = "Demo/GameplayDuration";
            public const string ThreeUniqueGamesInOne = "Demo/ThreeUniqueGamesInOne";
            public const string ThreeUniqueGalleries = "Demo/ThreeUniqueGalleries";
            public const string IAlreadyPaidForThisGame = "Demo/IAlreadyPaidForThisGame";
            public const string SendMail = "Demo/SendMail";
            public const string PremiumToIAPExplanation = "Demo/PremiumToIAPExplanation";
            public const string OrSubscribeToMyNewsLetter = "Demo/OrSubscribeToMyNewsLetter";
            public const string SubcribeToNewsletterPostRelease = "Demo/SubcribeToNewsletterPostRelease";
        }

        /// <summary>
        /// Keys under the "GalleryNames" category; the five values are "GalleryNames/" plus the
        /// identifier, for example FrontDesk evaluates to "GalleryNames/FrontDesk".
        /// </summary>
        public static class GalleryNames
        {
            public const string BoogieWoogie = "GalleryNames/BoogieWoogie";
            public const string FrontDesk = "GalleryNames/FrontDesk";
            public const string NewYorkCity = "GalleryNames/NewYorkCity";
            public const string TheStyle = "GalleryNames/TheStyle";
            public const string UntitledTerm = "GalleryNames/UntitledTerm";
        }

        /// <summary>
        /// Keys under the "GalleryTheStyle" category. The prefix is the full class name, so code
        /// that builds such a key by hand has to use "GalleryTheStyle/" and not a shortened
        /// category.
        /// </summary>
        public static class GalleryTheStyle
        {
            /// <summary>
            /// The key text contains a space, which an identifier cannot, so the space became an
            /// underscore in the name only: This_Way evaluates to "GalleryTheStyle/This Way".
            /// Writing "GalleryTheStyle/This_Way" by hand would name a different key. It is the
            /// only member of this class whose key contains a space.
            /// </summary>
            public const string This_Way = "GalleryTheStyle/This Way";
            public const string Welcome = "GalleryTheStyle/Welcome";
            public const string CreativeProcess = "GalleryTheStyle/CreativeProcess";
            public const string SliceOfLive = "GalleryTheStyle/SliceOfLive";
            public const string Holland = "GalleryTheStyle/Holland";
            public const string Pronounciation = "GalleryTheStyle/Pronounciation";
            public const string WorldWar = "GalleryTheStyle/WorldWar";
            public const string Utopian = "GalleryTheStyle/Utopian";
            public const string TheEssentials = "GalleryTheStyle/TheEssentials";
            public const string Abstract = "GalleryTheStyle/Abstract";
            public const string PureAbstraction = "GalleryTheStyle/PureAbstraction";
            public const string StraightLines = "GalleryTheStyle/StraightLines";
            public const string InComparison = "GalleryTheStyle/InComparison";
            public const string MembersOfTheStyle = "GalleryTheStyle/MembersOfTheStyle";
            public const string Mondrian = "GalleryTheStyle/Mondrian";
            public const string NotFramed = "GalleryTheStyle/NotFramed";
            public const string VanDoesburg = "GalleryTheStyle/VanDoesburg";
            public const string Split = "GalleryTheStyle/Split";
            public const string DeathVanDoesburg = "GalleryTheStyle/DeathVanDoesburg";
            public const string ThanksForVisiting = "GalleryTheStyle/ThanksForVisiting";
        }

        /// <summary>
        /// Keys under the "Global" category. Several keys here are whole phrases containing spaces
        /// and punctuation; their identifiers turn each character that is not allowed in a name
        /// into an underscore, while the value keeps the original text.
        /// </summary>
        public static class Global
        {
            public const string ChooseYourPainting = "Global/ChooseYourPainting";
            public const string Composition = "Global/Composition";
            public const string Continue = "Global/Continue";
            public const string GameTitle = "Global/GameTitle";
            public const string GameTitleVR = "Global/GameTitleVR";
            public const string PleaseDontTouch = "Global/PleaseDontTouch";
            public const string PleaseTouch = "Global/PleaseTouch";
            /// <summary>
            /// Shares its identifier with StoryNYCity.You, but the values differ, "Global/You"
            /// against "StoryNYCity/You", so the enclosing class decides which key is used.
            /// </summary>
            public const string You = "Global/You";
            public const string Part = "Global/Part";
            public const string PixelsOnCanvas = "Global/PixelsOnCanvas";
            /// <summary>
            /// Worked example of the phrase naming: the key text "A game by" has two spaces, giving
            /// A_game_by, and the value keeps the spaces as "Global/A game by". The three constants
            /// that follow use the same rule.
            /// </summary>
            public const string A_game_by = "Global/A game by";
            public const string A_puzzle_by = "Global/A puzzle by";
            public const string An_experience_by = "Global/An experience by";
            public const string Music_And_Sound_design = "Global/Music And Sound design";
            public const string Translators = "Global/Translators";
            public const string Special_Thanks_to = "Global/Special Thanks to";
            public const string With_support_from = "Global/With support from";
            public const string Licenses = "Global/Licenses";
            /// <summary>
            /// The longest identifier here; every space in "All people who took the time to
            /// playtest the game" became an underscore, and the value keeps the spaces after the
            /// "Global/" prefix.
            /// </summary>
            public const string All_people_who_took_the_time_to_playtest_the_game = "Global/All people who took the time to playtest the game";
            /// <summary>
            /// Each of the three trailing dots became an underscore: "And many many more..." gives
            /// And_many_many_more___, with three underscores at the end. The value keeps the dots,
            /// so the identifier cannot be turned back into the key just by swapping underscores
            /// for spaces.
            /// </summary>
            public const string And_many_many_more___ = "Global/And many many more...";
            public const string No_babies_were_made_during_the_making_of_this_game = "Global/No babies were made during the making of this game";
            public const string By_Lorvolia_Waterzooi = "Global/By Sam Example";
            public const string Credits = "Global/Credits";
            public const string MoreFromSW = "Global/MoreFromSW";
            public const string PleaseTouchInstallation = "Global/PleaseTouchInstallation";
            /// <summary>
            /// Or and Par differ by one letter in both name and value, "Global/Or" and
            /// "Global/Par"; they are independent keys.
            /// </summary>
            public const string Or = "Global/Or";
            public const string Par = "Global/Par";
            public const string ThisGameNeedsAnInternetConnection = "Global/ThisGameNeedsAnInternetConnection";
            public const string PleaseConnectToTheInternet = "Global/PleaseConnectToTheInternet";
            public const string ComingSoon = "Global/ComingSoon";
            public const string AShortMessage = "Global/AShortMessage";
            public const string PleaseTouchSubscribeButton = "Global/PleaseTouchSubscribeButton";
            public const string NoSpam = "Global/NoSpam";
            public const string EnterEmail = "Global/EnterEmail";
        }

        /// <summary>
        /// Keys under the "OptionMenu" category; each value is "OptionMenu/" plus the identifier,
        /// for example Sound evaluates to "OptionMenu/Sound".
        /// </summary>
        public static class OptionMenu
        {
            public const string Colors = "OptionMenu/Colors";
            public const string Info = "OptionMenu/Info";
            public const string Language = "OptionMenu/Language";
            public const string LeftHanded = "OptionMenu/LeftHanded";
            public const string Music = "OptionMenu/Music";
            public const string PlayTimeDemo = "OptionMenu/PlayTimeDemo";
            public const string RUSTAppearTime = "OptionMenu/RUSTAppearTime";
            public const string ResetProgressAll = "OptionMenu/ResetProgressAll";
            public const string ResetProgressCurrent = "OptionMenu/ResetProgressCurrent";
            public const string RestartDemo = "OptionMenu/RestartDemo";
            public const string RestorePurchases = "OptionMenu/RestorePurchases";
            public const string RightHanded = "OptionMenu/RightHanded";
            /// <summary>
            /// A distinct key from RUSTAppearTime above even though both names begin with the same
            /// letters in different case: the values "OptionMenu/RUSTAppearTime" and
            /// "OptionMenu/RustShowTime" are unrelated strings.
            /// </summary>
            public const string RustShowTime = "OptionMenu/RustShowTime";
            public const string ShowHints = "OptionMenu/ShowHints";
            public const string Sound = "OptionMenu/Sound";
            public const string Exit = "OptionMenu/Exit";
            public const string ColorBlindMode = "OptionMenu/ColorBlindMode";
            /// <summary>
            /// On and Off sit under the OptionMenu category, so their keys are "OptionMenu/On" and
            /// "OptionMenu/Off", not global ones.
            /// </summary>
            public const string On = "OptionMenu/On";
            public const string Off = "OptionMenu/Off";
            public const string WindowMode = "OptionMenu/WindowMode";
            public const string Resolution = "OptionMenu/Resolution";
            /// <summary>
            /// Review and ReviewNoBrackets are two separate keys, "OptionMenu/Review" and
            /// "OptionMenu/ReviewNoBrackets"; nothing here derives one from the other.
            /// </summary>
            public const string Review = "OptionMenu/Review";
            public const string ReviewNoBrackets = "OptionMenu/ReviewNoBrackets";
            public const string Sensitivity = "OptionMenu/Sensitivity";
            public const string Hand = "OptionMenu/Hand";
            public const string ReadableFont = "OptionMenu/ReadableFont";
            public const string Darkmode = "OptionMenu/Darkmode";
        }
        
        /// <summary>
        /// Keys under the "Popup" category; each value is "Popup/" plus the identifier, for example
        /// AreYouSure evaluates to "Popup/AreYouSure".
        /// </summary>
        public static class Popup
        {
            public const string ActiveGalleryWarning = "Popup/ActiveGalleryWarning";
            public const string AreYouStillThere = "Popup/AreYouStillThere";
            public const string DidYouTryThemAll = "Popup/DidYouTryThemAll";
            /// <summary>
            /// Counterpart of Demo.DidYouTryThese with a different category prefix; this constant
            /// evaluates to "Popup/DidYouTryThese", so the enclosing class decides which key is
            /// used.
            /// </summary>
            public const string DidYouTryThese = "Popup/DidYouTryThese";
            public const string LoadingNewGalleryWarning = "Popup/LoadingNewGalleryWarning";
            public const string ResetProgressCurrentGameWarning = "Popup/ResetProgressCurrentGameWarning";
            public const string DeletingSaveDataAreYouSureSure = "Popup/DeletingSaveDataAreYouSureSure";
            public const string ResetProgressEverythingWarning = "Popup/ResetProgressEverythingWarning";
            /// <summary>
            /// The next constant is not just a longer form of this key; the two values
            /// "Popup/SubcribeToNewsletter" and "Popup/SubscribeToNewsletterContinuePlaying" are
            /// spelled independently, and each is matched as a whole string.
            /// </summary>
            public const string SubcribeToNewsletter = "Popup/SubcribeToNewsletter";
            public const string SubscribeToNewsletterContinuePlaying = "Popup/SubscribeToNewsletterContinuePlaying";
            public const string ThankYouForPlaying = "Popup/ThankYouForPlaying";
            public const string AreYouSure = "Popup/AreYouSure";
            public const string ThisWillCloseTheGame = "Popup/ThisWillCloseTheGame";
            public const string ReviewRequestTitle = "Popup/ReviewRequestTitle";
            public const string ReviewRequestMessage = "Popup/ReviewRequestMessage";
            public const string Rate = "Popup/Rate";
            public const string Later = "Popup/Later";
            /// <summary>
            /// Same identifier as StoryTheStyle.Thanks, but this one evaluates to "Popup/Thanks"
            /// and the other to "StoryTheStyle/Thanks".
            /// </summary>
            public const string Thanks = "Popup/Thanks";
            public const string ThanksItReallyHelps = "Popup/ThanksItReallyHelps";
            public const string ThisWillRestartTheGame = "Popup/ThisWillRestartTheGame";
            public const string PaintingNotAvailableYet = "Popup/PaintingNotAvailableYet";
        }
        
        /// <summary>
        /// Keys under the "PopupBtn" category, kept apart from Popup, so PopupBtn.Ok evaluates to
        /// "PopupBtn/Ok" and carries no "Popup/" prefix.
        /// </summary>
        public static class PopupBtn
        {
            public const string No = "PopupBtn/No";
            public const string NoThanks = "PopupBtn/NoThanks";
            public const string Restart = "PopupBtn/Restart";
            public const string Subscribe = "PopupBtn/Subscribe";
            public const string Yes = "PopupBtn/Yes";
            public const string Ok = "PopupBtn/Ok";
            public const string Cancel = "PopupBtn/Cancel";
        }
        
        /// <summary>
        /// Keys under the "QuotesTheStyle" category; the nine values are "QuotesTheStyle/" plus the
        /// identifier.
        /// </summary>
        public static class QuotesTheStyle
        {
            public const string ArtIsForEverybody = "QuotesTheStyle/ArtIsForEverybody";
            public const string CollectiveArt = "QuotesTheStyle/CollectiveArt";
            public const string Curves = "QuotesTheStyle/Curves";
            public const string Dogmatic = "QuotesTheStyle/Dogmatic";
            public const string Freedom = "QuotesTheStyle/Freedom";
            public const string IntellectIntuition = "QuotesTheStyle/IntellectIntuition";
            public const string PositionArtistHumble = "QuotesTheStyle/PositionArtistHumble";
            public const string Relationships = "QuotesTheStyle/Relationships";
            public const string SquareVsCross = "QuotesTheStyle/SquareVsCross";
        }
        
        /// <summary>
        /// Keys under the "StoryBW" category; each value is "StoryBW/" plus the identifier, for
        /// example Balance evaluates to "StoryBW/Balance". Declaration order carries no meaning to
        /// the compiler: moving a line leaves every value unchanged.
        /// </summary>
        public static class StoryBW
        {
            public const string SmallSquare = "StoryBW/SmallSquare";
            public const string NotAlone = "StoryBW/NotAlone";
            public const string Balance = "StoryBW/Balance";
            public const string Complemented = "StoryBW/Complemented";
            public const string YoungCouple = "StoryBW/YoungCouple";
            public const string SmallFrame = "StoryBW/SmallFrame";
            public const string Flaws = "StoryBW/Flaws";
            public const string Crossroads = "StoryBW/Crossroads";
            public const string PushingWithoutReason = "StoryBW/PushingWithoutReason";
            /// <summary>
            /// WhiteCrossroads2, WhiteCrossroads4 and RedCrossroads2 carry their digits both in the
            /// identifier and in the key, for example "StoryBW/WhiteCrossroads4"; they are plain
            /// text, not indexes computed by this code.
            /// </summary>
            public const string WhiteCrossroads2 = "StoryBW/WhiteCrossroads2";
            public const string WhiteCrossroads4 = "StoryBW/WhiteCrossroads4";
            public const string PushingLeftHint = "StoryBW/PushingLeftHint";
            public const string RedCrossroads2 = "StoryBW/RedCrossroads2";
            public const string Apart = "StoryBW/Apart";
            public const string FiguredOutCrossroads = "StoryBW/FiguredOutCrossroads";
            public const string BigFamily = "StoryBW/BigFamily";
            public const string DesignedToFit = "StoryBW/DesignedToFit";
            public const string Uncareful = "StoryBW/Uncareful";
            public const string Numerous = "StoryBW/Numerous";
            public const string TheyAllGotAlong = "StoryBW/TheyAllGotAlong";
            public const string BigPlazas = "StoryBW/BigPlazas";
            public const string NotUseful = "StoryBW/NotUseful";
            public const string EstheticallyPleasing = "StoryBW/EstheticallyPleasing";
            public const string GrowingVillage = "StoryBW/GrowingVillage";
            public const string TrafficIncreased = "StoryBW/TrafficIncreased";
            /// <summary>
            /// The identifier matches the value's casing exactly, so this evaluates to
            /// "StoryBW/TrafficTypesFullsentence" with a lower-case "s" in "sentence".
            /// </summary>
            public const string TrafficTypesFullsentence = "StoryBW/TrafficTypesFullsentence";
            public const string BlackTunnels2 = "StoryBW/BlackTunnels2";
            public const string ConnectionUnknown = "StoryBW/ConnectionUnknown";
            public const string NotAfraidOfTunnels = "StoryBW/NotAfraidOfTunnels";
            public const string TrafficKeptIncreasing = "StoryBW/TrafficKeptIncreasing";
            public const string WoogieWasStrong = "StoryBW/WoogieWasStrong";
            public const string ThingsWeigh = "StoryBW/ThingsWeigh";
            public const string LeaveUsAlone = "StoryBW/LeaveUsAlone";
            public const string LetThemBe = "StoryBW/LetThemBe";
            public const string LeaveThemAlone = "StoryBW/LeaveThemAlone";
            public const string TwoBlocksInLove = "StoryBW/TwoBlocksInLove";
            public const string StartedMeetingAtNight = "StoryBW/StartedMeetingAtNight";
            public const string HopingTheOtherWouldNotNotice = "StoryBW/HopingTheOtherWouldNotNotice";
            /// <summary>
            /// Same identifier as StoryTheStyle.AndForAWhileItWasGood, but the prefixes differ:
            /// this is "StoryBW/AndForAWhileItWasGood" and the other is
            /// "StoryTheStyle/AndForAWhileItWasGood".
            /// </summary>
            public const string AndForAWhileItWasGood = "StoryBW/AndForAWhileItWasGood";
            public const string EvenWhenRaining = "StoryBW/EvenWhenRaining";
            public const string ThereWasLessTraffic = "StoryBW/ThereWasLessTraffic";
            public const string TheRainAttractedBroadway = "StoryBW/TheRainAttractedBroadway";
            public const string NobodyCouldPassBroadway = "StoryBW/NobodyCouldPassBroadway";
            public const string BroadwayWasHandsome = "StoryBW/BroadwayWasHandsome";
            public const string BroadwayWasASnitch = "StoryBW/BroadwayWasASnitch";
            public const string AndToldOnWoogie = "StoryBW/AndToldOnWoogie";
            public const string NightsWereRuined = "StoryBW/NightsWereRuined";
            public const string WhatElse = "StoryBW/WhatElse";
            public const string VictoryWasADiamond = "StoryBW/VictoryWasADiamond";
            public const string VictoryBumpedIntoWoogie = "StoryBW/VictoryBumpedIntoWoogie";
            public const string TheyComplementedEachotherAlmostPerfectly = "StoryBW/TheyComplementedEachotherAlmostPerfectly";
            public const string VictoryWasConfusingWoogie = "StoryBW/VictoryWasConfusingWoogie";
            public const string ButWoogieLikedIt = "StoryBW/ButWoogieLikedIt";
            public const string WoogieLikedItALot = "StoryBW/WoogieLikedItALot";
            public const string VictoryWasPassionateAndRiverting = "StoryBW/VictoryWasPassionateAndRiverting";
            public const string VictoryWasHypnotic = "StoryBW/VictoryWasHypnotic";
            public const string EvenMoreSoAtNight = "StoryBW/EvenMoreSoAtNight";
            public const string LikeBroadwayVictoryLovedTheRain = "StoryBW/LikeBroadwayVictoryLovedTheRain";
            public const string TheyThoughtTheRainWouldHideTheirBetrayal = "StoryBW/TheyThoughtTheRainWouldHideTheirBetrayal";
            public const string BoogieNoticed = "StoryBW/BoogieNoticed";
            public const string InsideBoogieWasHurting = "StoryBW/InsideBoogieWasHurting";
            public const string WoogieWasTooDullForVictory = "StoryBW/WoogieWasTooDullForVictory";
            public const string AndEventuallyTheySplit = "StoryBW/AndEventuallyTheySplit";
            public const string OneNightWoogieWantedToApologize = "StoryBW/OneNightWoogieWantedToApologize";
            public const string VictoryWasJustAFling = "StoryBW/VictoryWasJustAFling";
            public const string EachTimeWoogieApproached = "StoryBW/EachTimeWoogieApproached";
            public const string AndAgain = "StoryBW/AndAgain";
            public const string WhyDoesntWoogieWantToSeeMe = "StoryBW/WhyDoesntWoogieWantToSeeMe";
            public const string ThisAnnoyingBlockAgain = "StoryBW/ThisAnnoyingBlockAgain";
            public const string StopPushingMe = "StoryBW/StopPushingMe";
            public const string CanSomebodyExplainMeWhatsHappening = "StoryBW/CanSomebodyExplainMeWhatsHappening";
            public const string WoogieWokeUp = "StoryBW/WoogieWokeUp";
            public const string BadDream = "StoryBW/BadDream";
            public const string TheirVillageWasStillTheirVillage = "StoryBW/TheirVillageWasStillTheirVillage";
            public const string AndBoogieStillLovedHim = "StoryBW/AndBoogieStillLovedHim";
            public const string WoogieWasAWhiteBlock = "StoryBW/WoogieWasAWhiteBlock";
            public const string ResetLevelSuggestion = "StoryBW/ResetLevelSuggestion";
        }

        /// <summary>
        /// Keys under the "StoryNYCity" category. Most keys here are short phrases; each space and
        /// each punctuation mark in the key became an underscore in the identifier, while the value
        /// keeps the original characters.
        /// </summary>
        public static class StoryNYCity
        {
            /// <summary>
            /// Named with one letter because its key text is the single word "I"; the value is
            /// "StoryNYCity/I".
            /// </summary>
            public const string I = "StoryNYCity/I";
            public const string You = "StoryNYCity/You";
            public const string Together = "StoryNYCity/Together";
            public const string Forever = "StoryNYCity/Forever";
            /// <summary>
            /// Worked example of the naming rule: the key "Then apart" has one space, giving
            /// Then_apart, and the value keeps the space as "StoryNYCity/Then apart".
            /// </summary>
            public const string Then_apart = "StoryNYCity/Then apart";
            public const string By_distance = "StoryNYCity/By distance";
            public const string By_false_purposes = "StoryNYCity/By false purposes";
            public const string Crossing_borders = "StoryNYCity/Crossing borders";
            public const string Broaden_horizons = "StoryNYCity/Broaden horizons";
            public const string Big_city_life = "StoryNYCity/Big city life";
            public const string Exciting_times = "StoryNYCity/Exciting times";
            public const string Work_work_work = "StoryNYCity/Work work work";
            public const string Home_no_longer = "StoryNYCity/Home no longer";
            /// <summary>
            /// Punctuation follows the same rule as spaces: "What a city!" gives What_a_city_,
            /// where the last underscore stands for the exclamation mark. The value keeps the "!".
            /// </summary>
            public const string What_a_city_ = "StoryNYCity/What a city!";
            public const string Everything_is_organized = "StoryNYCity/Everything is organized";
            public const string Things_running_smoothly = "StoryNYCity/Things running smoothly";
            public const string Fast_lanes = "StoryNYCity/Fast lanes";
            public const string Fast_fast_fast_fast = "StoryNYCity/Fast fast fast fast";
            /// <summary>
            /// A repeated phrase stays whole: each of the five spaces in "Eat sleep repeat eat
            /// sleep repeat" is one underscore in the name, and the value is that full phrase after
            /// "StoryNYCity/".
            /// </summary>
            public const string Eat_sleep_repeat_eat_sleep_repeat = "StoryNYCity/Eat sleep repeat eat sleep repeat";
            public const string Silence = "StoryNYCity/Silence";
            public const string You_fly_in = "StoryNYCity/You fly in";
            public const string All_is_better_now = "StoryNYCity/All is better now";
            public const string She_calms_me_down = "StoryNYCity/She calms me down";
            public const string Passionate_but_too_short = "StoryNYCity/Passionate but too short";
            public const string New_friends = "StoryNYCity/New friends";
            public const string But_not_too_many = "StoryNYCity/But not too many";
            public const string Probably_on_purpose = "StoryNYCity/Probably on purpose";
            public const string Closed_groups = "StoryNYCity/Closed groups";
            public const string I_love_the_rain = "StoryNYCity/I love the rain";
            public const string Tapping_on_my_window = "StoryNYCity/Tapping on my window";
            public const string It_slows_things_down = "StoryNYCity/It slows things down";
            public const string But_better_with_two = "StoryNYCity/But better with two";
            public const string Winter_is_coming = "StoryNYCity/Winter is coming";
            public const string Junk_food_and_chocolate = "StoryNYCity/Junk food and chocolate";
            public const string Forget_your_sorrows = "StoryNYCity/Forget your sorrows";
            public const string Stay_in_bed = "StoryNYCity/Stay in bed";
            public const string Changing_perspective = "StoryNYCity/Changing perspective";
            public const string You_trusted_me = "StoryNYCity/You trusted me";
            public const string But_I_left = "StoryNYCity/But I left";
            public const string Guilt_is_paralyzing = "StoryNYCity/Guilt is paralyzing";
            public const string Punishing_us_both = "StoryNYCity/Punishing us both";
            public const string Back_to_reality = "StoryNYCity/Back to reality";
            /// <summary>
            /// Case is carried over from the key, so It_is_Useless evaluates to "StoryNYCity/It is
            /// Useless" with a capital "U"; a lower-case variant would be another string.
            /// </summary>
            public const string It_is_Useless = "StoryNYCity/It is Useless";
            public const string I_miss_you = "StoryNYCity/I miss you";
            public const string All_Netflix_no_chill = "StoryNYCity/All Netflix no chill";
            public const string And_I_hate_flying = "StoryNYCity/And I hate flying";
            /// <summary>
            /// The trailing underscore stands for the question mark: Going_back_ evaluates to
            /// "StoryNYCity/Going back?".
            /// </summary>
            public const string Going_back_ = "StoryNYCity/Going back?";
            /// <summary>
            /// The key "The End" gives The_End here, while StoryTheStyle.TheEnd below evaluates to
            /// "StoryTheStyle/TheEnd" without a space; these are separate keys with different
            /// spellings after the slash.
            /// </summary>
            public const string The_End = "StoryNYCity/The End";
        }

        /// <summary>
        /// Keys under the "StoryTheStyle" category, the largest group of named keys. Every value is
        /// "StoryTheStyle/" plus the identifier spelled exactly the same, so no underscore
        /// rewriting applies in this class.
        /// </summary>
        public static class StoryTheStyle
        {
            public const string Prologue = "StoryTheStyle/Prologue";
            public const string TheCreation = "StoryTheStyle/TheCreation";
            public const string InTheBeginningWeCreatedTheCanvas = "StoryTheStyle/InTheBeginningWeCreatedTheCanvas"; 
            /// <summary>
            /// Chapter1 to Chapter10 carry their numbers as text in the key, for example
            /// "StoryTheStyle/Chapter10"; the file computes nothing from these numbers.
            /// </summary>
            public const string Chapter1 = "StoryTheStyle/Chapter1";
            public const string TheFirstDay = "StoryTheStyle/TheFirstDay";
            public const string AndWeSaidLetThereBeLight = "StoryTheStyle/AndWeSaidLetThereBeLight"; 
            public const string LetThereBeLight = "StoryTheStyle/LetThereBeLight"; 
            public const string AndWeCreated = "StoryTheStyle/AndWeCreated"; 
            public const string White = "StoryTheStyle/White"; 
            public const string AndWeSawItWasGood = "StoryTheStyle/AndWeSawItWasGood";
            public const string Chapter2 = "StoryTheStyle/Chapter2";
            public const string TheSecondDay = "StoryTheStyle/TheSecondDay";
            public const string AndWeSaid = "StoryTheStyle/AndWeSaid";
            /// <summary>
            /// The identifier and the key share the same spelling,
            /// "StoryTheStyle/AbdWeSaidLetThereBeOrder", and it is distinct from the plain
            /// AndWeSaid key two lines above.
            /// </summary>
            public const string AbdWeSaidLetThereBeOrder = "StoryTheStyle/AbdWeSaidLetThereBeOrder"; 
            public const string LetThereBeOrder = "StoryTheStyle/LetThereBeOrder"; 
            public const string TheLine = "StoryTheStyle/TheLine";
            public const string TheHorizontalLine = "StoryTheStyle/TheHorizontalLine"; 
            public const string LetThereBeDuality = "StoryTheStyle/LetThereBeDuality"; 
            public const string TheVerticalLine = "StoryTheStyle/TheVerticalLine";
            public const string LetThereBeBalance = "StoryTheStyle/LetThereBeBalance"; 
            public const string TheCross = "StoryTheStyle/TheCross";
            public const string TheHorizontalCross = "StoryTheStyle/TheHorizontalCross"; 
            public const string TheVerticalCross = "StoryTheStyle/TheVerticalCross"; 
            public const string AndThereWasEvening = "StoryTheStyle/AndThereWasEvening"; 
            public const string AndThereWasMorning = "StoryTheStyle/AndThereWasMorning"; 
            public const string Chapter3 = "StoryTheStyle/Chapter3";
            public const string TheThirdDay = "StoryTheStyle/TheThirdDay";
            public const string LetTheSquaresTeemWithVividColors = "StoryTheStyle/LetTheSquaresTeemWithVividColors"; 
            public const string PrimaryColors = "StoryTheStyle/PrimaryColors";
            public const string ToRepresentEnergyHopeAndHappiness = "StoryTheStyle/ToRepresentEnergyHopeAndHappiness"; 
            public const string WeCreated = "StoryTheStyle/WeCreated"; 
            public const string Yellow = "StoryTheStyle/Yellow";
            public const string ToSymbolizeTranquilityAndCalmnessButAlsoSadness = "StoryTheStyle/ToSymbolizeTranquilityAndCalmnessButAlsoSadness"; 
            public const string Blue = "StoryTheStyle/Blue";
            public const string ToInduceLovePassionAndPowerButAlsoAnger = "StoryTheStyle/ToInduceLovePassionAndPowerButAlsoAnger"; 
            public const string Red = "StoryTheStyle/Red";
            public const string AndYouSaid = "StoryTheStyle/AndYouSaid";
            public const string Canvas = "StoryTheStyle/Canvas"; 
            public const string LetThereBeGreen = "StoryTheStyle/LetThereBeGreen"; 
            public const string AndISaid = "StoryTheStyle/AndISaid"; 
            public const string ThatsNotAPrimaryColor = "StoryTheStyle/ThatsNotAPrimaryColor"; 
            public const string AndWeAddedMoreWhiteInstead = "StoryTheStyle/AndWeAddedMoreWhiteInstead"; 
            public const string Chapter4 = "StoryTheStyle/Chapter4";
            /// <summary>
            /// The key text is spelled as the identifier, "StoryTheStyle/TheFouthDay", and a caller
            /// must pass exactly this value.
            /// </summary>
            public const string TheFouthDay = "StoryTheStyle/TheFouthDay";
            public const string WeMissedDarkness = "StoryTheStyle/WeMissedDarkness";
            public const string LetThereBeDarknessAgain = "StoryTheStyle/LetThereBeDarknessAgain";
            public const string Black = "StoryTheStyle/Black"; 
            public const string LetsMixItAllUp = "StoryTheStyle/LetsMixItAllUp"; 
            public const string AndWeMixedItAllup = "StoryTheStyle/AndWeMixedItAllup"; 
            public const string ButNoMorning = "StoryTheStyle/ButNoMorning"; 
            public const string Chapter5 = "StoryTheStyle/Chapter5";
            public const string TheFifthDay = "StoryTheStyle/TheFifthDay";
            public const string WeNeedToThink = "StoryTheStyle/WeNeedToThink"; 
            public const string LetThereBeReflection = "StoryTheStyle/LetThereBeReflection"; 
            public const string Chapter6 = "StoryTheStyle/Chapter6";
            public const string TheSixthDay = "StoryTheStyle/TheSixthDay";
            public const string CompletedInTheirVastArray = "StoryTheStyle/CompletedInTheirVastArray"; 
            public const string Chapter7 = "StoryTheStyle/Chapter7";
            public const string TheSeventhDay = "StoryTheStyle/TheSeventhDay";
            public const string WeRestedFromAllOurWork = "StoryTheStyle/WeRestedFromAllOurWork"; 
            public const string AndWentToAMuseum = "StoryTheStyle/AndWentToAMuseum"; 
            public const string SeventhDayDiscount = "StoryTheStyle/SeventhDayDiscount"; 
            public const string Chapter8 = "StoryTheStyle/Chapter8";
            public const string CounterComposition = "StoryTheStyle/CounterComposition"; 
            public const string WeHadReachedPureAbstraction = "StoryTheStyle/WeHadReachedPureAbstraction"; 
            /// <summary>
            /// Counterpart of StoryBW.AndForAWhileItWasGood; the category prefix makes this key
            /// "StoryTheStyle/AndForAWhileItWasGood".
            /// </summary>
            public const string AndForAWhileItWasGood = "StoryTheStyle/AndForAWhileItWasGood"; 
            public const string ThenYouSaid = "StoryTheStyle/ThenYouSaid"; 
            public const string LetThereBeDynamism = "StoryTheStyle/LetThereBeDynamism";
            public const string AndYouCreated = "StoryTheStyle/AndYouCreated"; 
            public const string Diagonals = "StoryTheStyle/Diagonals";
            public const string AndYouCalledIt = "StoryTheStyle/AndYouCalledIt"; 
            public const string AndISawItWasNotGood = "StoryTheStyle/AndISawItWasNotGood"; 
            public const string Chapter9 = "StoryTheStyle/Chapter9";
            public const string TheDiamond = "StoryTheStyle/TheDiamond";
            public const string IHateIt = "StoryTheStyle/IHateIt"; 
            public const string NoDiagonals = "StoryTheStyle/NoDiagonals";
            /// <summary>
            /// The digits belong to the key text: the value is "StoryTheStyle/Rotated45degrees",
            /// and no angle is computed here.
            /// </summary>
            public const string Rotated45degrees = "StoryTheStyle/Rotated45degrees"; 
            public const string AndISawItWasGood = "StoryTheStyle/AndISawItWasGood"; 
            public const string AndICalledIt = "StoryTheStyle/AndICalledIt"; 
            public const string AlrightButThenIWant = "StoryTheStyle/AlrightButThenIWant"; 
            public const string Unpredictability = "StoryTheStyle/Unpredictability"; 
            public const string AndWeWereBothNaked = "StoryTheStyle/AndWeWereBothNaked"; 
            public const string AndWeFeltNoShame = "StoryTheStyle/AndWeFeltNoShame"; 
            public const string Chapter10 = "StoryTheStyle/Chapter10";
            public const string TheSplit = "StoryTheStyle/TheSplit";
            public const string YouRSoMundane = "StoryTheStyle/YouRSoMundane"; 
            public const string AndYouTiltedTheCanvas = "StoryTheStyle/AndYouTiltedTheCanvas"; 
            public const string AndRemoveAllTheLines = "StoryTheStyle/AndRemoveAllTheLines"; 
            public const string IThinkThisIsOver = "StoryTheStyle/IThinkThisIsOver"; 
            public const string WhatDoYouMean = "StoryTheStyle/WhatDoYouMean"; 
            public const string YouShouldGoYourOwnWay = "StoryTheStyle/YouShouldGoYourOwnWay"; 
            public const string What = "StoryTheStyle/What"; 
            public const string GoYourOwnWay = "StoryTheStyle/GoYourOwnWay"; 
            public const string Whatever = "StoryTheStyle/Whatever"; 
            public const string AndYouLeft = "StoryTheStyle/AndYouLeft"; 
            public const string WaitTakeHis = "StoryTheStyle/WaitTakeHis"; 
            /// <summary>
            /// Same identifier as Popup.Thanks, but this one evaluates to "StoryTheStyle/Thanks".
            /// </summary>
            public const string Thanks = "StoryTheStyle/Thanks";
            public const string Goodbye = "StoryTheStyle/Goodbye";
            public const string TheEnd = "StoryTheStyle/TheEnd";
            public const string CreateYourOwnPainting = "StoryTheStyle/CreateYourOwnPainting";
        } 
        /// <summary>
        /// Keys under the "Yarn_BoogieWoogieTutorial" category. Here the category itself contains
        /// an underscore, and every key after the slash has the form "line:" followed by seven
        /// characters. The identifier keeps those seven characters and only swaps the colon for an
        /// underscore, for example line_074173e evaluates to
        /// "Yarn_BoogieWoogieTutorial/line:074173e".
        /// </summary>
        public static class Yarn_BoogieWoogieTutorial
        {
            /// <summary>
            /// The suffix is the only thing that tells these members apart, and nothing in this
            /// file links a suffix to any text. Copy the full value when adding or matching a line;
            /// a single changed character gives a different key.
            /// </summary>
            public const string line_074173e = "Yarn_BoogieWoogieTutorial/line:074173e";
            public const string line_07b2b1e = "Yarn_BoogieWoogieTutorial/line:07b2b1e";
            public const string line_034229d = "Yarn_BoogieWoogieTutorial/line:034229d";
            public const string line_0cd2b2c = "Yarn_BoogieWoogieTutorial/line:0cd2b2c";
        }
        
        /// <summary>
        /// Keys under the "Yarn_Intro" category, built like the tutorial lines: "Yarn_Intro/line:"
        /// plus a seven-character suffix, with the colon turned into an underscore in the
        /// identifier. For example line_04601bf evaluates to "Yarn_Intro/line:04601bf". Each suffix
        /// here appears only once, so no two constants in this class share a value.
        /// </summary>
        public static class Yarn_Intro
        {
            /// <summary>
            /// Members are not sorted by suffix in this class; declaration order does not change
            /// any value, so the position of a line gives no hint about its key.
            /// </summary>
            public const string line_04601bf = "Yarn_Intro/line:04601bf";
            public const string line_038ceb5 = "Yarn_Intro/line:038ceb5";
            public const string line_0e12fec = "Yarn_Intro/line:0e12fec";
            public const string line_05f276d = "Yarn_Intro/line:05f276d";
            public const string line_05fa872 = "Yarn_Intro/line:05fa872";
            public const string line_00049aa = "Yarn_Intro/line:00049aa";
            public const string line_03b0058 = "Yarn_Intro/line:03b0058";
            public const string line_0483d4e = "Yarn_Intro/line:0483d4e";
            public const string line_0e68866 = "Yarn_Intro/line:0e68866";
            public const string line_0fbade0 = "Yarn_Intro/line:0fbade0";
            public const string line_0c88a8e = "Yarn_Intro/line:0c88a8e";
            public const string line_0608382 = "Yarn_Intro/line:0608382";
            public const string line_0f07a7a = "Yarn_Intro/line:0f07a7a";
            public const string line_0e88911 = "Yarn_Intro/line:0e88911";
            public const string line_01bf2d0 = "Yarn_Intro/line:01bf2d0";
            public const string line_0ed66bf = "Yarn_Intro/line:0ed66bf";
            public const string line_0348b55 = "Yarn_Intro/line:0348b55";
            public const string line_0f61401 = "Yarn_Intro/line:0f61401";
            public const string line_07105eb = "Yarn_Intro/line:07105eb";
            public const string line_09e8ab0 = "Yarn_Intro/line:09e8ab0";
            public const string line_0b3fa6f = "Yarn_Intro/line:0b3fa6f";
            public const string line_098cd6b = "Yarn_Intro/line:098cd6b";
            public const string line_09978a0 = "Yarn_Intro/line:09978a0";
            public const string line_08a606c = "Yarn_Intro/line:08a606c";
            public const string line_0bbbdae = "Yarn_Intro/line:0bbbdae";
            public const string line_0221a55 = "Yarn_Intro/line:0221a55";
            public const string line_0ed2520 = "Yarn_Intro/line:0ed2520";
            public const string line_03d8f18 = "Yarn_Intro/line:03d8f18";
            public const string line_083a86a = "Yarn_Intro/line:083a86a";
            public const string line_00de2bb = "Yarn_Intro/line:00de2bb";
            public const string line_0e7459d = "Yarn_Intro/line:0e7459d";
            public const string line_040481d = "Yarn_Intro/line:040481d";
            public const string line_0f72d68 = "Yarn_Intro/line:0f72d68";
            public const string line_02c1398 = "Yarn_Intro/line:02c1398";
            public const string line_0adee98 = "Yarn_Intro/line:0adee98";
            public const string line_05c9de0 = "Yarn_Intro/line:05c9de0";
            public const string line_08416c8 = "Yarn_Intro/line:08416c8";
            public const string line_00757c0 = "Yarn_Intro/line:00757c0";
            public const string line_0fa1e49 = "Yarn_Intro/line:0fa1e49";
            public const string line_0794b74 = "Yarn_Intro/line:0794b74";
            public const string line_0ede1a6 = "Yarn_Intro/line:0ede1a6";
            public const string line_0d351d8 = "Yarn_Intro/line:0d351d8";
            public const string line_05955bb = "Yarn_Intro/line:05955bb";
            public const string line_0e8bc52 = "Yarn_Intro/line:0e8bc52";
            public const string line_00b5534 = "Yarn_Intro/line:00b5534";
            public const string line_0416517 = "Yarn_Intro/line:0416517";
            public const string line_025ca8d = "Yarn_Intro/line:025ca8d";
            public const string line_0b6911c = "Yarn_Intro/line:0b6911c";
            public const string line_082b45d = "Yarn_Intro/line:082b45d";
            public const string line_04809a6 = "Yarn_Intro/line:04809a6";
            public const string line_0c9f41f = "Yarn_Intro/line:0c9f41f";
            public const string line_0d82251 = "Yarn_Intro/line:0d82251";
            public const string line_02ceb69 = "Yarn_Intro/line:02ceb69";
            public const string line_0f60384 = "Yarn_Intro/line:0f60384";
            public const string line_0f0f211 = "Yarn_Intro/line:0f0f211";
            public const string line_07bc4c2 = "Yarn_Intro/line:07bc4c2";
            public const string line_0aa2825 = "Yarn_Intro/line:0aa2825";
            public const string line_03394f1 = "Yarn_Intro/line:03394f1";
            public const string line_0bfb1ec = "Yarn_Intro/line:0bfb1ec";
            public const string line_0c010d4 = "Yarn_Intro/line:0c010d4";
            public const string line_0ab0863 = "Yarn_Intro/line:0ab0863";
            public const string line_05ae6a8 = "Yarn_Intro/line:05ae6a8";
            public const string line_077dbc2 = "Yarn_Intro/line:077dbc2";
            public const string line_0d88d2e = "Yarn_Intro/line:0d88d2e";
            public const string line_0a75ef9 = "Yarn_Intro/line:0a75ef9";
            /// <summary>
            /// The last Yarn_Intro key, "Yarn_Intro/line:086ccce"; a new line added here follows
            /// the same pattern, with its suffix copied unchanged into the identifier after
            /// "line_".
            /// </summary>
            public const string line_086ccce = "Yarn_Intro/line:086ccce";
        }
        
        /// <summary>
        /// Keys under the "Yarn_TheStyleTutorial" category, with the same "line:" plus
        /// seven-character pattern, for example line_003dace evaluates to
        /// "Yarn_TheStyleTutorial/line:003dace". The same suffix under another Yarn_ class would
        /// still be a different key, because the category prefix is part of the value.
        /// </summary>
        public static class Yarn_TheStyleTutorial
        {
            /// <summary>
            /// Unlike Yarn_Intro, these members appear in ascending order of suffix, from 003dace
            /// up to 0fab6b3. Keeping new entries in that order makes a suffix easy to find, but
            /// the compiler attaches no meaning to the order.
            /// </summary>
            public const string line_003dace = "Yarn_TheStyleTutorial/line:003dace";
            public const string line_01113b3 = "Yarn_TheStyleTutorial/line:01113b3";
            public const string line_021c2f9 = "Yarn_TheStyleTutorial/line:021c2f9";
            public const string line_02f8743 = "Yarn_TheStyleTutorial/line:02f8743";
            public const string line_03cfb7b = "Yarn_TheStyleTutorial/line:03cfb7b";
            public const string line_0426489 = "Yarn_TheStyleTutorial/line:0426489";
            public const string line_0436785 = "Yarn_TheStyleTutorial/line:0436785";
            public const string line_0452acd = "Yarn_TheStyleTutorial/line:0452acd";
            public const string line_0454ce4 = "Yarn_TheStyleTutorial/line:0454ce4";
            public const string line_04bec0c = "Yarn_TheStyleTutorial/line:04bec0c";
            public const string line_04fb72e = "Yarn_TheStyleTutorial/line:04fb72e";
            public const string line_0576f7e = "Yarn_TheStyleTutorial/line:0576f7e";
            public const string line_060cf9c = "Yarn_TheStyleTutorial/line:060cf9c";
            public const string line_062dcec = "Yarn_TheStyleTutorial/line:062dcec";
            public const string line_07289b3 = "Yarn_TheStyleTutorial/line:07289b3";
            public const string line_075b5d6 = "Yarn_TheStyleTutorial/line:075b5d6";
            public const string line_095eaee = "Yarn_TheStyleTutorial/line:095eaee";
            public const string line_0961f0c = "Yarn_TheStyleTutorial/line:0961f0c";
            public const string line_097570b = "Yarn_TheStyleTutorial/line:097570b";
            public const string line_09855cf = "Yarn_TheStyleTutorial/line:09855cf";
            public const string line_0b076c8 = "Yarn_TheStyleTutorial/line:0b076c8";
            public const string line_0be62d8 = "Yarn_TheStyleTutorial/line:0be62d8";
            public const string line_0d97843 = "Yarn_TheStyleTutorial/line:0d97843";
            public const string line_0db0754 = "Yarn_TheStyleTutorial/line:0db0754";
            public const string line_0dc42c3 = "Yarn_TheStyleTutorial/line:0dc42c3";
            public const string line_0ec9c16 = "Yarn_TheStyleTutorial/line:0ec9c16";
            /// <summary>
            /// The last Yarn_TheStyleTutorial key, "Yarn_TheStyleTutorial/line:0fab6b3".
            /// </summary>
            public const string line_0fab6b3 = "Yarn_TheStyleTutorial/line:0fab6b3";
        }
    }
}
