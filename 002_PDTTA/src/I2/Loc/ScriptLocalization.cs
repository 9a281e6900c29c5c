/*
 * Gives code named, compile-checked access to localized text. Each read-only static property
 * passes one fixed term key to LocalizationManager.GetTranslation and returns whatever string
 * comes back. Keys are grouped into nested static classes named after the text before the slash in
 * the key, so ScriptLocalization.Popup.AreYouSure fetches "Popup/AreYouSure"; keys without a slash
 * sit directly on the outer class. No property stores a value, so every read does a fresh lookup
 * and the class holds no state. Every call passes the same trailing arguments, true, 0, true,
 * false, null, null, so all terms are fetched with the same options.
 */
using I2.Loc;

namespace I2.Loc {
    /// <summary>
    /// Being static, the class cannot be instantiated and needs no setup call. The only
    /// precondition is that LocalizationManager can answer GetTranslation when a property is read.
    /// Its members are properties, not const fields, so their values cannot appear in switch case
    /// labels, attribute arguments or default parameter values. Those places need a compile-time
    /// constant, and these values are computed on each read.
    /// </summary>
    public static class ScriptLocalization {
        /// <summary>
        /// Keys on the outer class carry no category prefix, so this one is the bare term
        /// "CompRGBFont". Moving such a property into a nested class leaves its key unchanged
        /// unless the string is edited too, because the enclosing class adds nothing to the lookup.
        /// </summary>
        public static string CompRGBFont {
            get {
                // The getter body is the whole implementation: no backing field, no null or empty
                // check and no fallback text. Whatever GetTranslation returns for this term,
                // including its answer for a term it does not know, reaches the caller unchanged.
                return LocalizationManager.GetTranslation ( "CompRGBFont", true, 0, true, false, null, null );
            }
        }
        
        /// <summary>
        /// Like every member here, it yields a string and loads no asset. Any step that turns this
        /// text into a font or a style happens in the code that reads it.
        /// </summary>
        public static string BWFont {
            get {
                // A caller that keeps the returned string keeps that text even if a later read
                // would return something else. Reading the property again is the only way this
                // class offers to get the current answer.
                return LocalizationManager.GetTranslation ( "BWFont", true, 0, true, false, null, null );
            }
        }
        
        /// <summary>
        /// The key literal is matched against terms only at run time. A mistyped literal still
        /// compiles, so a wrong key shows up only when the returned text is seen.
        /// </summary>
        public static string NYCPoemFont {
            get {
                // If one term ever needs different options, only its own call changes. That term
                // is then fetched differently from every other term here, and nothing else in the
                // class adjusts to match.
                return LocalizationManager.GetTranslation ( "NYCPoemFont", true, 0, true, false, null, null );
            }
        }
        
        /// <summary>
        /// FrontDeskFont and GalleryNames.FrontDesk are separate terms with separate keys. Reading
        /// one never affects the other, and the shared word in their names creates no link in code.
        /// </summary>
        public static string FrontDeskFont {
            get {
                return LocalizationManager.GetTranslation ( "FrontDeskFont", true, 0, true, false, null, null );
            }
        }
        
        /// <summary>
        /// WallInfoFont and WallInfoFontUnreadable below are two independent terms. This class does
        /// not choose between them, so any rule for when each applies lives in the callers.
        /// </summary>
        public static string WallInfoFont {
            get {
                return LocalizationManager.GetTranslation ( "WallInfoFont", true, 0, true, false, null, null );
            }
        }
        
        /// <summary>
        /// The suffix is part of the term name itself, not a flag passed to GetTranslation. The
        /// option arguments stay identical to those of WallInfoFont.
        /// </summary>
        public static string WallInfoFontUnreadable {
            get {
                return LocalizationManager.GetTranslation ( "WallInfoFontUnreadable", true, 0, true, false, null, null );
            }
        }
        
        /// <summary>
        /// CompRGBFont and CompRGBFontReadable, like BWFont and BWFontReadable below, are fetched
        /// the same way and differ only in the key. OptionMenu.ReadableFont is a further separate
        /// term, and nothing in this class ties that menu entry to either variant.
        /// </summary>
        public static string CompRGBFontReadable {
            get {
                return LocalizationManager.GetTranslation ( "CompRGBFontReadable", true, 0, true, false, null, null );
            }
        }
        
        /// <summary>
        /// Reading BWFontReadable does not read BWFont first or compare the two. Each property
        /// makes exactly one call with its own key.
        /// </summary>
        public static string BWFontReadable {
            get {
                return LocalizationManager.GetTranslation ( "BWFontReadable", true, 0, true, false, null, null );
            }
        }
        
        
        /// <summary>
        /// Every key in this nested class begins with "Demo/". The class name only groups the
        /// properties for callers and is not added to the lookup, so each getter writes out the
        /// full prefixed key. A property whose string lacked the prefix would fetch a different
        /// term than its place suggests.
        /// </summary>
        public static class Demo {
            
            /// <summary>
            /// InTheFullGame and InTheFullGameFeatures further down are distinct terms.
            /// GetTranslation always receives the whole key, so one is never looked up as part of
            /// the other.
            /// </summary>
            public static string InTheFullGame {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/InTheFullGame", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// OnlyPlayableInFullGame, OnlyInFullGame and MoreInTheFullGame are three separate
            /// entries even though their names overlap. A caller must pick the exact one whose text
            /// it wants.
            /// </summary>
            public static string OnlyPlayableInFullGame {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/OnlyPlayableInFullGame", true, 0, true, false, null, null );
                }
            }
            
            public static string MoreInTheFullGame {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/MoreInTheFullGame", true, 0, true, false, null, null );
                }
            }
            
            public static string OnlyInFullGame {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/OnlyInFullGame", true, 0, true, false, null, null );
                }
            }
            
            public static string HopeYouEnjoyedTheDemo {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/HopeYouEnjoyedTheDemo", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// A C# identifier cannot begin with a digit, so the term "3Galleries" becomes the
            /// property _3Galleries. The leading underscore is added only to the name; the key
            /// string keeps the term without it.
            /// </summary>
            public static string _3Galleries {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/3Galleries", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// The same property name appears in Popup, where it reads "Popup/DidYouTryThese". The
            /// two use different keys and may hold different text, so callers must qualify with the
            /// nested class. If both classes are imported through using static, the bare name is
            /// ambiguous and does not compile.
            /// </summary>
            public static string DidYouTryThese {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/DidYouTryThese", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// BuyOrWishlistSwitch is a single term. Nothing here chooses between a buy message and
            /// a wishlist message, so any branching on store state happens before this property is
            /// read.
            /// </summary>
            public static string BuyOrWishlistSwitch {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/BuyOrWishlistSwitch", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// PaintingNotAvailableInDemo and Popup.PaintingNotAvailableYet are separate keys under
            /// different prefixes. Changing the text of one in the translation data leaves the
            /// other untouched.
            /// </summary>
            public static string PaintingNotAvailableInDemo {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/PaintingNotAvailableInDemo", true, 0, true, false, null, null );
                }
            }
            
            public static string Availability {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/Availability", true, 0, true, false, null, null );
                }
            }
            
            public static string Discount {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/Discount", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// ThankYouSoMuchForPlayingThePreview and ThankYouSoMuchForPlayingThisDemo differ only
            /// in their last words and are two independent terms. Whichever one the caller reads is
            /// the one it gets.
            /// </summary>
            public static string ThankYouSoMuchForPlayingThePreview {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/ThankYouSoMuchForPlayingThePreview", true, 0, true, false, null, null );
                }
            }
            
            public static string ThankYouSoMuchForPlayingThisDemo {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/ThankYouSoMuchForPlayingThisDemo", true, 0, true, false, null, null );
                }
            }
            
            public static string ISincerlyHopeYouEnjoyedIt {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/ISincerlyHopeYouEnjoyedIt", true, 0, true, false, null, null );
                }
            }
            
            public static string PurchaseNow {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/PurchaseNow", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// DidYouTryTheseIAP is its own key, not DidYouTryThese with a suffix option. Its
            /// argument list matches every other getter.
            /// </summary>
            public static string DidYouTryTheseIAP {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/DidYouTryTheseIAP", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// OrTryTheOtherTwoGalleries, TakeALookAtTheOtherTwoGalleries and
            /// OrVisitTheOtherTwoGalleries are three alternative terms for callers to choose from.
            /// This class returns each on request and keeps no record of which one was shown.
            /// </summary>
            public static string OrTryTheOtherTwoGalleries {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/OrTryTheOtherTwoGalleries", true, 0, true, false, null, null );
                }
            }
            
            public static string TakeALookAtTheOtherTwoGalleries {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/TakeALookAtTheOtherTwoGalleries", true, 0, true, false, null, null );
                }
            }
            
            public static string OrVisitTheOtherTwoGalleries {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/OrVisitTheOtherTwoGalleries", true, 0, true, false, null, null );
                }
            }
            
            public static string ReadyForMore {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/ReadyForMore", true, 0, true, false, null, null );
                }
            }
            
            public static string ThanksForSupport {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/ThanksForSupport", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Deferred is a term key like the others. The class tracks no purchase state, and the
            /// lookup is the same whatever state the caller is in.
            /// </summary>
            public static string Deferred {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/Deferred", true, 0, true, false, null, null );
                }
            }
            
            public static string GetFullGame {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/GetFullGame", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Reading SendFeedback, or SendMail further down, returns text and sends nothing. Any
            /// action tied to these labels is carried out by the caller.
            /// </summary>
            public static string SendFeedback {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/SendFeedback", true, 0, true, false, null, null );
                }
            }
            
            public static string InTheFullGameFeatures {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/InTheFullGameFeatures", true, 0, true, false, null, null );
                }
            }
            
            public static string GalleryLocked {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/GalleryLocked", true, 0, true, false, null, null );
                }
            }
            
            public static string GalleryUnderConstruction {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/GalleryUnderConstruction", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Demo.Skip is the only Skip property in the class, so it resolves without ambiguity
            /// even when imported through using static.
            /// </summary>
            public static string Skip {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/Skip", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// OneHundredSixtyPuzzles, like GameplayDuration below, returns whatever text its term
            /// holds. This class computes no number and inserts none into the text.
            /// </summary>
            public static string OneHundredSixtyPuzzles {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/OneHundredSixtyPuzzles", true, 0, true, false, null, null );
                }
            }
            
            public static string GameplayDuration {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/GameplayDuration", true, 0, true, false, null, null );
                }
            }
            
            public static string ThreeUniqueGamesInOne {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/ThreeUniqueGamesInOne", true, 0, true, false, null, null );
                }
            }
            
            public static string ThreeUniqueGalleries {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/ThreeUniqueGalleries", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// IAlreadyPaidForThisGame and PremiumToIAPExplanation are looked up independently.
            /// Reading one never triggers the other, so a screen that needs both reads both.
            /// </summary>
            public static string IAlreadyPaidForThisGame {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/IAlreadyPaidForThisGame", true, 0, true, false, null, null );
                }
            }
            
            public static string SendMail {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/SendMail", true, 0, true, false, null, null );
                }
            }
            
            public static string PremiumToIAPExplanation {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/PremiumToIAPExplanation", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Every key must be copied from its term exactly, casing included, because the getter
            /// passes the literal as is without normalising it. The Popup class holds further
            /// newsletter terms under its own prefix.
            /// </summary>
            public static string OrSubscribeToMyNewsLetter {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/OrSubscribeToMyNewsLetter", true, 0, true, false, null, null );
                }
            }
            
            public static string SubcribeToNewsletterPostRelease {
                get {
                    return LocalizationManager.GetTranslation ( "Demo/SubcribeToNewsletterPostRelease", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// GalleryNames groups the terms with the "GalleryNames/" prefix. Its property names repeat
        /// words used in other classes, such as FrontDesk or TheStyle, without sharing any keys
        /// with them.
        /// </summary>
        public static class GalleryNames {
            
            public static string BoogieWoogie {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryNames/BoogieWoogie", true, 0, true, false, null, null );
                }
            }
            
            public static string FrontDesk {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryNames/FrontDesk", true, 0, true, false, null, null );
                }
            }
            
            public static string NewYorkCity {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryNames/NewYorkCity", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// GalleryNames.TheStyle is a single term. The nested classes GalleryTheStyle,
            /// QuotesTheStyle and StoryTheStyle are separate groupings that only share the word in
            /// their names.
            /// </summary>
            public static string TheStyle {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryNames/TheStyle", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// UntitledTerm is an ordinary key. The class gives no term name any special handling.
            /// </summary>
            public static string UntitledTerm {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryNames/UntitledTerm", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// Terms in this class use the "GalleryTheStyle/" prefix. Where a term contains a character
        /// that C# identifiers cannot hold, the property name replaces it and the key keeps it, as
        /// This_Way shows next.
        /// </summary>
        public static class GalleryTheStyle {
            
            /// <summary>
            /// Example of the naming rule: the term "This Way" contains a space, so the identifier
            /// is This_Way with one underscore, while the key passed to GetTranslation keeps the
            /// space. Editing the property name alone never changes which term is fetched.
            /// </summary>
            public static string This_Way {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/This Way", true, 0, true, false, null, null );
                }
            }
            
            public static string Welcome {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/Welcome", true, 0, true, false, null, null );
                }
            }
            
            public static string CreativeProcess {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/CreativeProcess", true, 0, true, false, null, null );
                }
            }
            
            public static string SliceOfLive {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/SliceOfLive", true, 0, true, false, null, null );
                }
            }
            
            public static string Holland {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/Holland", true, 0, true, false, null, null );
                }
            }
            
            public static string Pronounciation {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/Pronounciation", true, 0, true, false, null, null );
                }
            }
            
            public static string WorldWar {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/WorldWar", true, 0, true, false, null, null );
                }
            }
            
            public static string Utopian {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/Utopian", true, 0, true, false, null, null );
                }
            }
            
            public static string TheEssentials {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/TheEssentials", true, 0, true, false, null, null );
                }
            }
            
            public static string Abstract {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/Abstract", true, 0, true, false, null, null );
                }
            }
            
            public static string PureAbstraction {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/PureAbstraction", true, 0, true, false, null, null );
                }
            }
            
            public static string StraightLines {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/StraightLines", true, 0, true, false, null, null );
                }
            }
            
            public static string InComparison {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/InComparison", true, 0, true, false, null, null );
                }
            }
            
            public static string MembersOfTheStyle {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/MembersOfTheStyle", true, 0, true, false, null, null );
                }
            }
            
            public static string Mondrian {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/Mondrian", true, 0, true, false, null, null );
                }
            }
            
            public static string NotFramed {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/NotFramed", true, 0, true, false, null, null );
                }
            }
            
            public static string VanDoesburg {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/VanDoesburg", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// GalleryTheStyle.Split and StoryTheStyle.TheSplit are separate keys. The shared word
            /// in their names creates no link between them.
            /// </summary>
            public static string Split {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/Split", true, 0, true, false, null, null );
                }
            }
            
            public static string DeathVanDoesburg {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/DeathVanDoesburg", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// ThanksForVisiting is the last term in this group. A new term needs a new property
            /// with the full "GalleryTheStyle/" key, because nothing builds the members from data.
            /// </summary>
            public static string ThanksForVisiting {
                get {
                    return LocalizationManager.GetTranslation ( "GalleryTheStyle/ThanksForVisiting", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// Global holds the terms with the "Global/" prefix. Many of its multi-word keys contain
        /// spaces, so many property names here show underscores where the key has spaces.
        /// </summary>
        public static class Global {
            
            public static string ChooseYourPainting {
                get {
                    return LocalizationManager.GetTranslation ( "Global/ChooseYourPainting", true, 0, true, false, null, null );
                }
            }
            
            public static string Composition {
                get {
                    return LocalizationManager.GetTranslation ( "Global/Composition", true, 0, true, false, null, null );
                }
            }
            
            public static string Continue {
                get {
                    return LocalizationManager.GetTranslation ( "Global/Continue", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// GameTitle and GameTitleVR are two separate terms. This class does not check the
            /// platform, so choosing the VR title is up to the caller.
            /// </summary>
            public static string GameTitle {
                get {
                    return LocalizationManager.GetTranslation ( "Global/GameTitle", true, 0, true, false, null, null );
                }
            }
            
            public static string GameTitleVR {
                get {
                    return LocalizationManager.GetTranslation ( "Global/GameTitleVR", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// PleaseDontTouch, PleaseTouch, PleaseTouchInstallation and PleaseTouchSubscribeButton
            /// are four distinct keys. No code here derives one from another.
            /// </summary>
            public static string PleaseDontTouch {
                get {
                    return LocalizationManager.GetTranslation ( "Global/PleaseDontTouch", true, 0, true, false, null, null );
                }
            }
            
            public static string PleaseTouch {
                get {
                    return LocalizationManager.GetTranslation ( "Global/PleaseTouch", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Global.You reads "Global/You" and StoryNYCity.You reads "StoryNYCity/You". The two
            /// can carry different text, so callers must keep the enclosing class name.
            /// </summary>
            public static string You {
                get {
                    return LocalizationManager.GetTranslation ( "Global/You", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Part returns one fragment on its own. The class joins no strings, so any sentence
            /// built from Part and other text is put together by the caller.
            /// </summary>
            public static string Part {
                get {
                    return LocalizationManager.GetTranslation ( "Global/Part", true, 0, true, false, null, null );
                }
            }
            
            public static string PixelsOnCanvas {
                get {
                    return LocalizationManager.GetTranslation ( "Global/PixelsOnCanvas", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// The two spaces in the term "A game by" become two underscores in A_game_by. Each
            /// replaced character becomes exactly one underscore, so the name is as long as the
            /// key's final part: nine characters in both.
            /// </summary>
            public static string A_game_by {
                get {
                    return LocalizationManager.GetTranslation ( "Global/A game by", true, 0, true, false, null, null );
                }
            }
            
            public static string A_puzzle_by {
                get {
                    return LocalizationManager.GetTranslation ( "Global/A puzzle by", true, 0, true, false, null, null );
                }
            }
            
            public static string An_experience_by {
                get {
                    return LocalizationManager.GetTranslation ( "Global/An experience by", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// The key "Music And Sound design" keeps its mixed casing in both forms. The
            /// identifier Music_And_Sound_design changes only the spaces, never the letters.
            /// </summary>
            public static string Music_And_Sound_design {
                get {
                    return LocalizationManager.GetTranslation ( "Global/Music And Sound design", true, 0, true, false, null, null );
                }
            }
            
            public static string Translators {
                get {
                    return LocalizationManager.GetTranslation ( "Global/Translators", true, 0, true, false, null, null );
                }
            }
            
            public static string Special_Thanks_to {
                get {
                    return LocalizationManager.GetTranslation ( "Global/Special Thanks to", true, 0, true, false, null, null );
                }
            }
            
            public static string With_support_from {
                get {
                    return LocalizationManager.GetTranslation ( "Global/With support from", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// The whole sentence is the term name, so both the key and the identifier are long.
            /// Shortening either one breaks something: the string must equal the term, and callers
            /// refer to the identifier.
            /// </summary>
            public static string All_people_who_took_the_time_to_playtest_the_game {
                get {
                    return LocalizationManager.GetTranslation ( "Global/All people who took the time to playtest the game", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Example with punctuation: "And many many more..." has three spaces and three dots.
            /// Each of those six characters becomes an underscore, which gives
            /// And_many_many_more___ with three underscores at the end.
            /// </summary>
            public static string And_many_many_more___ {
                get {
                    return LocalizationManager.GetTranslation ( "Global/And many many more...", true, 0, true, false, null, null );
                }
            }
            
            public static string No_babies_were_made_during_the_making_of_this_game {
                get {
                    return LocalizationManager.GetTranslation ( "Global/No babies were made during the making of this game", true, 0, true, false, null, null );
                }
            }
            
            public static string By_Lorvolia_Elrevio {
                get {
                    return LocalizationManager.GetTranslation ( "Global/By Lorvolia Elrevio", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Credits and Licenses further down are independent keys. A screen that shows both
            /// makes two calls.
            /// </summary>
            public static string Credits {
                get {
                    return LocalizationManager.GetTranslation ( "Global/Credits", true, 0, true, false, null, null );
                }
            }
            
            public static string MoreFromSW {
                get {
                    return LocalizationManager.GetTranslation ( "Global/MoreFromSW", true, 0, true, false, null, null );
                }
            }
            
            public static string PleaseTouchInstallation {
                get {
                    return LocalizationManager.GetTranslation ( "Global/PleaseTouchInstallation", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Or and Par return single fragments. Any code that places them between other strings
            /// does so outside this class.
            /// </summary>
            public static string Or {
                get {
                    return LocalizationManager.GetTranslation ( "Global/Or", true, 0, true, false, null, null );
                }
            }
            
            public static string Par {
                get {
                    return LocalizationManager.GetTranslation ( "Global/Par", true, 0, true, false, null, null );
                }
            }
            
            public static string Licenses {
                get {
                    return LocalizationManager.GetTranslation ( "Global/Licenses", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// ThisGameNeedsAnInternetConnection and PleaseConnectToTheInternet are plain text
            /// terms. No connectivity check happens here, and reading them does nothing beyond the
            /// lookup.
            /// </summary>
            public static string ThisGameNeedsAnInternetConnection {
                get {
                    return LocalizationManager.GetTranslation ( "Global/ThisGameNeedsAnInternetConnection", true, 0, true, false, null, null );
                }
            }
            
            public static string PleaseConnectToTheInternet {
                get {
                    return LocalizationManager.GetTranslation ( "Global/PleaseConnectToTheInternet", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// ComingSoon is a single term used as is. The class has no notion of release state.
            /// </summary>
            public static string ComingSoon {
                get {
                    return LocalizationManager.GetTranslation ( "Global/ComingSoon", true, 0, true, false, null, null );
                }
            }
            
            public static string AShortMessage {
                get {
                    return LocalizationManager.GetTranslation ( "Global/AShortMessage", true, 0, true, false, null, null );
                }
            }
            
            public static string PleaseTouchSubscribeButton {
                get {
                    return LocalizationManager.GetTranslation ( "Global/PleaseTouchSubscribeButton", true, 0, true, false, null, null );
                }
            }
            
            public static string NoSpam {
                get {
                    return LocalizationManager.GetTranslation ( "Global/NoSpam", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// EnterEmail is the last Global term. The class neither checks nor holds any address;
            /// it only returns the prompt text.
            /// </summary>
            public static string EnterEmail {
                get {
                    return LocalizationManager.GetTranslation ( "Global/EnterEmail", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// OptionMenu uses the "OptionMenu/" prefix. Its entries are labels only, and reading one
        /// neither reads nor changes any setting.
        /// </summary>
        public static class OptionMenu {
            
            public static string Colors {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Colors", true, 0, true, false, null, null );
                }
            }
            
            public static string Info {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Info", true, 0, true, false, null, null );
                }
            }
            
            public static string Language {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Language", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// LeftHanded, RightHanded and Hand are three independent terms. The class does not map
            /// a handedness value to a label, so the caller makes that choice.
            /// </summary>
            public static string LeftHanded {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/LeftHanded", true, 0, true, false, null, null );
                }
            }
            
            public static string Music {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Music", true, 0, true, false, null, null );
                }
            }
            
            public static string PlayTimeDemo {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/PlayTimeDemo", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// RUSTAppearTime and RustShowTime further down are separate literals with different
            /// letter casing. Each key must match its term exactly as written here.
            /// </summary>
            public static string RUSTAppearTime {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/RUSTAppearTime", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// ResetProgressAll and ResetProgressCurrent are menu labels. The related warnings live
            /// in Popup under other keys, and nothing here links a label to its warning.
            /// </summary>
            public static string ResetProgressAll {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/ResetProgressAll", true, 0, true, false, null, null );
                }
            }
            
            public static string ResetProgressCurrent {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/ResetProgressCurrent", true, 0, true, false, null, null );
                }
            }
            
            public static string RestartDemo {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/RestartDemo", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// RestorePurchases only returns the label text. Reading it makes no store call.
            /// </summary>
            public static string RestorePurchases {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/RestorePurchases", true, 0, true, false, null, null );
                }
            }
            
            public static string RightHanded {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/RightHanded", true, 0, true, false, null, null );
                }
            }
            
            public static string RustShowTime {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/RustShowTime", true, 0, true, false, null, null );
                }
            }
            
            public static string ShowHints {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/ShowHints", true, 0, true, false, null, null );
                }
            }
            
            public static string Sound {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Sound", true, 0, true, false, null, null );
                }
            }
            
            public static string Exit {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Exit", true, 0, true, false, null, null );
                }
            }
            
            public static string ColorBlindMode {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/ColorBlindMode", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// On and Off are two generic terms. The class takes no boolean argument, so a toggle
            /// that shows one or the other must pick the property itself.
            /// </summary>
            public static string On {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/On", true, 0, true, false, null, null );
                }
            }
            
            public static string Off {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Off", true, 0, true, false, null, null );
                }
            }
            
            public static string WindowMode {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/WindowMode", true, 0, true, false, null, null );
                }
            }
            
            public static string Resolution {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Resolution", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Review and ReviewNoBrackets are two separate terms. The second is not made by
            /// removing characters from the first, because no getter edits the string
            /// GetTranslation returns.
            /// </summary>
            public static string Review {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Review", true, 0, true, false, null, null );
                }
            }
            
            public static string ReviewNoBrackets {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/ReviewNoBrackets", true, 0, true, false, null, null );
                }
            }
            
            public static string Sensitivity {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Sensitivity", true, 0, true, false, null, null );
                }
            }
            
            public static string Hand {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Hand", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// ReadableFont is only a menu label. It does not return one of the font terms on the
            /// outer class, and reading it changes nothing.
            /// </summary>
            public static string ReadableFont {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/ReadableFont", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Darkmode ends OptionMenu. New option labels go here with the full "OptionMenu/" key
            /// written out.
            /// </summary>
            public static string Darkmode {
                get {
                    return LocalizationManager.GetTranslation ( "OptionMenu/Darkmode", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// Popup uses the "Popup/" prefix. Dialog titles and messages here and the button captions
        /// in PopupBtn are fetched separately, so a dialog that shows several of them makes one
        /// call for each.
        /// </summary>
        public static class Popup {
            
            public static string ActiveGalleryWarning {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/ActiveGalleryWarning", true, 0, true, false, null, null );
                }
            }
            
            public static string AreYouStillThere {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/AreYouStillThere", true, 0, true, false, null, null );
                }
            }
            
            public static string DidYouTryThemAll {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/DidYouTryThemAll", true, 0, true, false, null, null );
                }
            }
            
            public static string DidYouTryThese {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/DidYouTryThese", true, 0, true, false, null, null );
                }
            }
            
            public static string LoadingNewGalleryWarning {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/LoadingNewGalleryWarning", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// ResetProgressCurrentGameWarning, DeletingSaveDataAreYouSureSure and
            /// ResetProgressEverythingWarning are separate messages. The class does not chain them,
            /// so any sequence of confirmation steps is driven by callers.
            /// </summary>
            public static string ResetProgressCurrentGameWarning {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/ResetProgressCurrentGameWarning", true, 0, true, false, null, null );
                }
            }
            
            public static string DeletingSaveDataAreYouSureSure {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/DeletingSaveDataAreYouSureSure", true, 0, true, false, null, null );
                }
            }
            
            public static string ResetProgressEverythingWarning {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/ResetProgressEverythingWarning", true, 0, true, false, null, null );
                }
            }
            
            public static string SubcribeToNewsletter {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/SubcribeToNewsletter", true, 0, true, false, null, null );
                }
            }
            
            public static string SubscribeToNewsletterContinuePlaying {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/SubscribeToNewsletterContinuePlaying", true, 0, true, false, null, null );
                }
            }
            
            public static string ThankYouForPlaying {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/ThankYouForPlaying", true, 0, true, false, null, null );
                }
            }
            
            public static string AreYouSure {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/AreYouSure", true, 0, true, false, null, null );
                }
            }
            
            public static string ThisWillCloseTheGame {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/ThisWillCloseTheGame", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// ReviewRequestTitle and ReviewRequestMessage are two keys for the parts of one
            /// prompt. Rate and Later below return separate texts, with no link between them in
            /// code.
            /// </summary>
            public static string ReviewRequestTitle {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/ReviewRequestTitle", true, 0, true, false, null, null );
                }
            }
            
            public static string ReviewRequestMessage {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/ReviewRequestMessage", true, 0, true, false, null, null );
                }
            }
            
            public static string Rate {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/Rate", true, 0, true, false, null, null );
                }
            }
            
            public static string Later {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/Later", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Popup.Thanks reads "Popup/Thanks", while StoryTheStyle.Thanks reads
            /// "StoryTheStyle/Thanks". Qualify with the class name to get the intended one.
            /// </summary>
            public static string Thanks {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/Thanks", true, 0, true, false, null, null );
                }
            }
            
            public static string ThanksItReallyHelps {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/ThanksItReallyHelps", true, 0, true, false, null, null );
                }
            }
            
            public static string ThisWillRestartTheGame {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/ThisWillRestartTheGame", true, 0, true, false, null, null );
                }
            }
            
            public static string PaintingNotAvailableYet {
                get {
                    return LocalizationManager.GetTranslation ( "Popup/PaintingNotAvailableYet", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// PopupBtn keeps button captions under "PopupBtn/". Each caption is one call, so a dialog
        /// with a Yes and a No button makes two lookups.
        /// </summary>
        public static class PopupBtn {
            
            public static string No {
                get {
                    return LocalizationManager.GetTranslation ( "PopupBtn/No", true, 0, true, false, null, null );
                }
            }
            
            public static string NoThanks {
                get {
                    return LocalizationManager.GetTranslation ( "PopupBtn/NoThanks", true, 0, true, false, null, null );
                }
            }
            
            public static string Restart {
                get {
                    return LocalizationManager.GetTranslation ( "PopupBtn/Restart", true, 0, true, false, null, null );
                }
            }
            
            public static string Subscribe {
                get {
                    return LocalizationManager.GetTranslation ( "PopupBtn/Subscribe", true, 0, true, false, null, null );
                }
            }
            
            public static string Yes {
                get {
                    return LocalizationManager.GetTranslation ( "PopupBtn/Yes", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Ok keeps its casing in both the key and the identifier. The naming rule in this
            /// class changes only characters C# cannot hold, never letter case.
            /// </summary>
            public static string Ok {
                get {
                    return LocalizationManager.GetTranslation ( "PopupBtn/Ok", true, 0, true, false, null, null );
                }
            }
            
            public static string Cancel {
                get {
                    return LocalizationManager.GetTranslation ( "PopupBtn/Cancel", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// QuotesTheStyle uses the "QuotesTheStyle/" prefix. It shares no keys with GalleryTheStyle
        /// or StoryTheStyle, despite the overlap in their names.
        /// </summary>
        public static class QuotesTheStyle {
            
            public static string ArtIsForEverybody {
                get {
                    return LocalizationManager.GetTranslation ( "QuotesTheStyle/ArtIsForEverybody", true, 0, true, false, null, null );
                }
            }
            
            public static string CollectiveArt {
                get {
                    return LocalizationManager.GetTranslation ( "QuotesTheStyle/CollectiveArt", true, 0, true, false, null, null );
                }
            }
            
            public static string Curves {
                get {
                    return LocalizationManager.GetTranslation ( "QuotesTheStyle/Curves", true, 0, true, false, null, null );
                }
            }
            
            public static string Dogmatic {
                get {
                    return LocalizationManager.GetTranslation ( "QuotesTheStyle/Dogmatic", true, 0, true, false, null, null );
                }
            }
            
            public static string Freedom {
                get {
                    return LocalizationManager.GetTranslation ( "QuotesTheStyle/Freedom", true, 0, true, false, null, null );
                }
            }
            
            public static string IntellectIntuition {
                get {
                    return LocalizationManager.GetTranslation ( "QuotesTheStyle/IntellectIntuition", true, 0, true, false, null, null );
                }
            }
            
            public static string PositionArtistHumble {
                get {
                    return LocalizationManager.GetTranslation ( "QuotesTheStyle/PositionArtistHumble", true, 0, true, false, null, null );
                }
            }
            
            public static string Relationships {
                get {
                    return LocalizationManager.GetTranslation ( "QuotesTheStyle/Relationships", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// SquareVsCross is the last quote term. The class keeps no list of quotes, so code
            /// that picks quotes at random or in order must name the properties itself.
            /// </summary>
            public static string SquareVsCross {
                get {
                    return LocalizationManager.GetTranslation ( "QuotesTheStyle/SquareVsCross", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// StoryBW uses the "StoryBW/" prefix and declares its story terms one by one. There is no
        /// index or collection, so code that steps through the story refers to each property by
        /// name.
        /// </summary>
        public static class StoryBW {
            
            public static string SmallSquare {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/SmallSquare", true, 0, true, false, null, null );
                }
            }
            
            public static string NotAlone {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/NotAlone", true, 0, true, false, null, null );
                }
            }
            
            public static string Balance {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/Balance", true, 0, true, false, null, null );
                }
            }
            
            public static string Complemented {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/Complemented", true, 0, true, false, null, null );
                }
            }
            
            public static string YoungCouple {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/YoungCouple", true, 0, true, false, null, null );
                }
            }
            
            public static string SmallFrame {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/SmallFrame", true, 0, true, false, null, null );
                }
            }
            
            public static string Flaws {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/Flaws", true, 0, true, false, null, null );
                }
            }
            
            public static string Crossroads {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/Crossroads", true, 0, true, false, null, null );
                }
            }
            
            public static string PushingWithoutReason {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/PushingWithoutReason", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Digits may follow letters in a C# identifier, so WhiteCrossroads2 keeps its term
            /// name unchanged. Only WhiteCrossroads2 and WhiteCrossroads4 exist; the digit is part
            /// of the name, not an index, and there is no 1 or 3 variant to loop over.
            /// </summary>
            public static string WhiteCrossroads2 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/WhiteCrossroads2", true, 0, true, false, null, null );
                }
            }
            
            public static string WhiteCrossroads4 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/WhiteCrossroads4", true, 0, true, false, null, null );
                }
            }
            
            public static string PushingLeftHint {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/PushingLeftHint", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// RedCrossroads2, like BlackTunnels2 further down, has no siblings with other numbers.
            /// The digit belongs to the term name.
            /// </summary>
            public static string RedCrossroads2 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/RedCrossroads2", true, 0, true, false, null, null );
                }
            }
            
            public static string Apart {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/Apart", true, 0, true, false, null, null );
                }
            }
            
            public static string FiguredOutCrossroads {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/FiguredOutCrossroads", true, 0, true, false, null, null );
                }
            }
            
            public static string BigFamily {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/BigFamily", true, 0, true, false, null, null );
                }
            }
            
            public static string DesignedToFit {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/DesignedToFit", true, 0, true, false, null, null );
                }
            }
            
            public static string Uncareful {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/Uncareful", true, 0, true, false, null, null );
                }
            }
            
            public static string Numerous {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/Numerous", true, 0, true, false, null, null );
                }
            }
            
            public static string TheyAllGotAlong {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/TheyAllGotAlong", true, 0, true, false, null, null );
                }
            }
            
            public static string BigPlazas {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/BigPlazas", true, 0, true, false, null, null );
                }
            }
            
            public static string NotUseful {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/NotUseful", true, 0, true, false, null, null );
                }
            }
            
            public static string EstheticallyPleasing {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/EstheticallyPleasing", true, 0, true, false, null, null );
                }
            }
            
            public static string GrowingVillage {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/GrowingVillage", true, 0, true, false, null, null );
                }
            }
            
            public static string TrafficIncreased {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/TrafficIncreased", true, 0, true, false, null, null );
                }
            }
            
            public static string TrafficTypesFullsentence {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/TrafficTypesFullsentence", true, 0, true, false, null, null );
                }
            }
            
            public static string BlackTunnels2 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/BlackTunnels2", true, 0, true, false, null, null );
                }
            }
            
            public static string ConnectionUnknown {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/ConnectionUnknown", true, 0, true, false, null, null );
                }
            }
            
            public static string NotAfraidOfTunnels {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/NotAfraidOfTunnels", true, 0, true, false, null, null );
                }
            }
            
            public static string TrafficKeptIncreasing {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/TrafficKeptIncreasing", true, 0, true, false, null, null );
                }
            }
            
            public static string WoogieWasStrong {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/WoogieWasStrong", true, 0, true, false, null, null );
                }
            }
            
            public static string ThingsWeigh {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/ThingsWeigh", true, 0, true, false, null, null );
                }
            }
            
            public static string LeaveUsAlone {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/LeaveUsAlone", true, 0, true, false, null, null );
                }
            }
            
            public static string LetThemBe {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/LetThemBe", true, 0, true, false, null, null );
                }
            }
            
            public static string LeaveThemAlone {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/LeaveThemAlone", true, 0, true, false, null, null );
                }
            }
            
            public static string TwoBlocksInLove {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/TwoBlocksInLove", true, 0, true, false, null, null );
                }
            }
            
            public static string StartedMeetingAtNight {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/StartedMeetingAtNight", true, 0, true, false, null, null );
                }
            }
            
            public static string HopingTheOtherWouldNotNotice {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/HopingTheOtherWouldNotNotice", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// StoryBW.AndForAWhileItWasGood and StoryTheStyle.AndForAWhileItWasGood share a name
            /// but read keys under different prefixes. The enclosing class decides which text is
            /// returned.
            /// </summary>
            public static string AndForAWhileItWasGood {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/AndForAWhileItWasGood", true, 0, true, false, null, null );
                }
            }
            
            public static string EvenWhenRaining {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/EvenWhenRaining", true, 0, true, false, null, null );
                }
            }
            
            public static string ThereWasLessTraffic {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/ThereWasLessTraffic", true, 0, true, false, null, null );
                }
            }
            
            public static string TheRainAttractedBroadway {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/TheRainAttractedBroadway", true, 0, true, false, null, null );
                }
            }
            
            public static string NobodyCouldPassBroadway {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/NobodyCouldPassBroadway", true, 0, true, false, null, null );
                }
            }
            
            public static string BroadwayWasHandsome {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/BroadwayWasHandsome", true, 0, true, false, null, null );
                }
            }
            
            public static string BroadwayWasASnitch {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/BroadwayWasASnitch", true, 0, true, false, null, null );
                }
            }
            
            public static string AndToldOnWoogie {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/AndToldOnWoogie", true, 0, true, false, null, null );
                }
            }
            
            public static string NightsWereRuined {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/NightsWereRuined", true, 0, true, false, null, null );
                }
            }
            
            public static string WhatElse {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/WhatElse", true, 0, true, false, null, null );
                }
            }
            
            public static string VictoryWasADiamond {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/VictoryWasADiamond", true, 0, true, false, null, null );
                }
            }
            
            public static string VictoryBumpedIntoWoogie {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/VictoryBumpedIntoWoogie", true, 0, true, false, null, null );
                }
            }
            
            public static string TheyComplementedEachotherAlmostPerfectly {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/TheyComplementedEachotherAlmostPerfectly", true, 0, true, false, null, null );
                }
            }
            
            public static string VictoryWasConfusingWoogie {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/VictoryWasConfusingWoogie", true, 0, true, false, null, null );
                }
            }
            
            public static string ButWoogieLikedIt {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/ButWoogieLikedIt", true, 0, true, false, null, null );
                }
            }
            
            public static string WoogieLikedItALot {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/WoogieLikedItALot", true, 0, true, false, null, null );
                }
            }
            
            public static string VictoryWasPassionateAndRiverting {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/VictoryWasPassionateAndRiverting", true, 0, true, false, null, null );
                }
            }
            
            public static string VictoryWasHypnotic {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/VictoryWasHypnotic", true, 0, true, false, null, null );
                }
            }
            
            public static string EvenMoreSoAtNight {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/EvenMoreSoAtNight", true, 0, true, false, null, null );
                }
            }
            
            public static string LikeBroadwayVictoryLovedTheRain {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/LikeBroadwayVictoryLovedTheRain", true, 0, true, false, null, null );
                }
            }
            
            public static string TheyThoughtTheRainWouldHideTheirBetrayal {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/TheyThoughtTheRainWouldHideTheirBetrayal", true, 0, true, false, null, null );
                }
            }
            
            public static string BoogieNoticed {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/BoogieNoticed", true, 0, true, false, null, null );
                }
            }
            
            public static string InsideBoogieWasHurting {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/InsideBoogieWasHurting", true, 0, true, false, null, null );
                }
            }
            
            public static string WoogieWasTooDullForVictory {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/WoogieWasTooDullForVictory", true, 0, true, false, null, null );
                }
            }
            
            public static string AndEventuallyTheySplit {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/AndEventuallyTheySplit", true, 0, true, false, null, null );
                }
            }
            
            public static string OneNightWoogieWantedToApologize {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/OneNightWoogieWantedToApologize", true, 0, true, false, null, null );
                }
            }
            
            public static string VictoryWasJustAFling {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/VictoryWasJustAFling", true, 0, true, false, null, null );
                }
            }
            
            public static string EachTimeWoogieApproached {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/EachTimeWoogieApproached", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// AndAgain is a standalone term. The class holds no counter, so showing the text again
            /// means reading the property again.
            /// </summary>
            public static string AndAgain {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/AndAgain", true, 0, true, false, null, null );
                }
            }
            
            public static string WhyDoesntWoogieWantToSeeMe {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/WhyDoesntWoogieWantToSeeMe", true, 0, true, false, null, null );
                }
            }
            
            public static string ThisAnnoyingBlockAgain {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/ThisAnnoyingBlockAgain", true, 0, true, false, null, null );
                }
            }
            
            public static string StopPushingMe {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/StopPushingMe", true, 0, true, false, null, null );
                }
            }
            
            public static string CanSomebodyExplainMeWhatsHappening {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/CanSomebodyExplainMeWhatsHappening", true, 0, true, false, null, null );
                }
            }
            
            public static string WoogieWokeUp {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/WoogieWokeUp", true, 0, true, false, null, null );
                }
            }
            
            public static string BadDream {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/BadDream", true, 0, true, false, null, null );
                }
            }
            
            public static string TheirVillageWasStillTheirVillage {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/TheirVillageWasStillTheirVillage", true, 0, true, false, null, null );
                }
            }
            
            public static string AndBoogieStillLovedHim {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/AndBoogieStillLovedHim", true, 0, true, false, null, null );
                }
            }
            
            public static string WoogieWasAWhiteBlock {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/WoogieWasAWhiteBlock", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// ResetLevelSuggestion ends StoryBW. The class keeps no state about level resets; it
            /// only supplies the text.
            /// </summary>
            public static string ResetLevelSuggestion {
                get {
                    return LocalizationManager.GetTranslation ( "StoryBW/ResetLevelSuggestion", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// StoryNYCity keys are short phrases with spaces and punctuation. Each identifier replaces
        /// those characters with underscores while the key keeps them, so the strings, not the
        /// names, show the exact terms.
        /// </summary>
        public static class StoryNYCity {
            
            public static string I {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/I", true, 0, true, false, null, null );
                }
            }
            
            public static string You {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/You", true, 0, true, false, null, null );
                }
            }
            
            public static string Together {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Together", true, 0, true, false, null, null );
                }
            }
            
            public static string Forever {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Forever", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Then_apart shows that letter case is kept: only the space is replaced, and "apart"
            /// stays lowercase in both forms.
            /// </summary>
            public static string Then_apart {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Then apart", true, 0, true, false, null, null );
                }
            }
            
            public static string By_distance {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/By distance", true, 0, true, false, null, null );
                }
            }
            
            public static string By_false_purposes {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/By false purposes", true, 0, true, false, null, null );
                }
            }
            
            public static string Crossing_borders {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Crossing borders", true, 0, true, false, null, null );
                }
            }
            
            public static string Broaden_horizons {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Broaden horizons", true, 0, true, false, null, null );
                }
            }
            
            public static string Big_city_life {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Big city life", true, 0, true, false, null, null );
                }
            }
            
            public static string Exciting_times {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Exciting times", true, 0, true, false, null, null );
                }
            }
            
            public static string Work_work_work {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Work work work", true, 0, true, false, null, null );
                }
            }
            
            public static string Home_no_longer {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Home no longer", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Example: in "What a city!" the two spaces and the exclamation mark each become an
            /// underscore, which gives What_a_city_ with a trailing underscore.
            /// </summary>
            public static string What_a_city_ {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/What a city!", true, 0, true, false, null, null );
                }
            }
            
            public static string Everything_is_organized {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Everything is organized", true, 0, true, false, null, null );
                }
            }
            
            public static string Things_running_smoothly {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Things running smoothly", true, 0, true, false, null, null );
                }
            }
            
            public static string Fast_lanes {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Fast lanes", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// The key for Fast_fast_fast_fast contains three spaces. The repeated words are part
            /// of one term and are not made by repeating a shorter lookup.
            /// </summary>
            public static string Fast_fast_fast_fast {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Fast fast fast fast", true, 0, true, false, null, null );
                }
            }
            
            public static string Eat_sleep_repeat_eat_sleep_repeat {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Eat sleep repeat eat sleep repeat", true, 0, true, false, null, null );
                }
            }
            
            public static string Silence {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Silence", true, 0, true, false, null, null );
                }
            }
            
            public static string You_fly_in {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/You fly in", true, 0, true, false, null, null );
                }
            }
            
            public static string All_is_better_now {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/All is better now", true, 0, true, false, null, null );
                }
            }
            
            public static string She_calms_me_down {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/She calms me down", true, 0, true, false, null, null );
                }
            }
            
            public static string Passionate_but_too_short {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Passionate but too short", true, 0, true, false, null, null );
                }
            }
            
            public static string New_friends {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/New friends", true, 0, true, false, null, null );
                }
            }
            
            public static string But_not_too_many {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/But not too many", true, 0, true, false, null, null );
                }
            }
            
            public static string Probably_on_purpose {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Probably on purpose", true, 0, true, false, null, null );
                }
            }
            
            public static string Closed_groups {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Closed groups", true, 0, true, false, null, null );
                }
            }
            
            public static string I_love_the_rain {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/I love the rain", true, 0, true, false, null, null );
                }
            }
            
            public static string Tapping_on_my_window {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Tapping on my window", true, 0, true, false, null, null );
                }
            }
            
            public static string It_slows_things_down {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/It slows things down", true, 0, true, false, null, null );
                }
            }
            
            public static string But_better_with_two {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/But better with two", true, 0, true, false, null, null );
                }
            }
            
            public static string Winter_is_coming {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Winter is coming", true, 0, true, false, null, null );
                }
            }
            
            public static string Junk_food_and_chocolate {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Junk food and chocolate", true, 0, true, false, null, null );
                }
            }
            
            public static string Forget_your_sorrows {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Forget your sorrows", true, 0, true, false, null, null );
                }
            }
            
            public static string Stay_in_bed {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Stay in bed", true, 0, true, false, null, null );
                }
            }
            
            public static string Changing_perspective {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Changing perspective", true, 0, true, false, null, null );
                }
            }
            
            public static string You_trusted_me {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/You trusted me", true, 0, true, false, null, null );
                }
            }
            
            public static string But_I_left {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/But I left", true, 0, true, false, null, null );
                }
            }
            
            public static string Guilt_is_paralyzing {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Guilt is paralyzing", true, 0, true, false, null, null );
                }
            }
            
            public static string Punishing_us_both {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Punishing us both", true, 0, true, false, null, null );
                }
            }
            
            public static string Back_to_reality {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Back to reality", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// It_is_Useless keeps the capital U from its key. The naming rule never alters
            /// letters.
            /// </summary>
            public static string It_is_Useless {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/It is Useless", true, 0, true, false, null, null );
                }
            }
            
            public static string I_miss_you {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/I miss you", true, 0, true, false, null, null );
                }
            }
            
            public static string All_Netflix_no_chill {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/All Netflix no chill", true, 0, true, false, null, null );
                }
            }
            
            public static string And_I_hate_flying {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/And I hate flying", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// The question mark in "Going back?" becomes the trailing underscore of Going_back_.
            /// The rule loses information: a term "Going back!" would map to the same identifier
            /// and would need a different name to sit beside this one.
            /// </summary>
            public static string Going_back_ {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/Going back?", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// The_End reads "StoryNYCity/The End" with a space, while StoryTheStyle.TheEnd reads
            /// "StoryTheStyle/TheEnd" without one. They are different keys in different groups.
            /// </summary>
            public static string The_End {
                get {
                    return LocalizationManager.GetTranslation ( "StoryNYCity/The End", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// StoryTheStyle uses the "StoryTheStyle/" prefix and declares its terms in one long flat
        /// run, including chapter headings and colour words. Nothing in code groups them by
        /// chapter.
        /// </summary>
        public static class StoryTheStyle {
            
            public static string Prologue {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Prologue", true, 0, true, false, null, null );
                }
            }
            
            public static string TheCreation {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheCreation", true, 0, true, false, null, null );
                }
            }
            
            public static string InTheBeginningWeCreatedTheCanvas {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/InTheBeginningWeCreatedTheCanvas", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Chapter1 through Chapter10 each exist as a separate property. No method takes a
            /// chapter number, so code that holds a number must map it to the matching property
            /// itself.
            /// </summary>
            public static string Chapter1 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Chapter1", true, 0, true, false, null, null );
                }
            }
            
            public static string TheFirstDay {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheFirstDay", true, 0, true, false, null, null );
                }
            }
            
            public static string AndWeSaidLetThereBeLight {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndWeSaidLetThereBeLight", true, 0, true, false, null, null );
                }
            }
            
            public static string LetThereBeLight {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/LetThereBeLight", true, 0, true, false, null, null );
                }
            }
            
            public static string AndWeCreated {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndWeCreated", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// White, and later Yellow, Blue, Red and Black, are text terms only. This class
            /// produces no colour values.
            /// </summary>
            public static string White {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/White", true, 0, true, false, null, null );
                }
            }
            
            public static string AndWeSawItWasGood {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndWeSawItWasGood", true, 0, true, false, null, null );
                }
            }
            
            public static string Chapter2 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Chapter2", true, 0, true, false, null, null );
                }
            }
            
            public static string TheSecondDay {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheSecondDay", true, 0, true, false, null, null );
                }
            }
            
            public static string AndWeSaid {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndWeSaid", true, 0, true, false, null, null );
                }
            }
            
            public static string AbdWeSaidLetThereBeOrder {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AbdWeSaidLetThereBeOrder", true, 0, true, false, null, null );
                }
            }
            
            public static string LetThereBeOrder {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/LetThereBeOrder", true, 0, true, false, null, null );
                }
            }
            
            public static string TheLine {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheLine", true, 0, true, false, null, null );
                }
            }
            
            public static string TheHorizontalLine {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheHorizontalLine", true, 0, true, false, null, null );
                }
            }
            
            public static string LetThereBeDuality {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/LetThereBeDuality", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// TheHorizontalLine, TheVerticalLine, TheHorizontalCross and TheVerticalCross are four
            /// separate keys. The class does not build them from a direction and a shape.
            /// </summary>
            public static string TheVerticalLine {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheVerticalLine", true, 0, true, false, null, null );
                }
            }
            
            public static string LetThereBeBalance {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/LetThereBeBalance", true, 0, true, false, null, null );
                }
            }
            
            public static string TheCross {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheCross", true, 0, true, false, null, null );
                }
            }
            
            public static string TheHorizontalCross {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheHorizontalCross", true, 0, true, false, null, null );
                }
            }
            
            public static string TheVerticalCross {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheVerticalCross", true, 0, true, false, null, null );
                }
            }
            
            public static string AndThereWasEvening {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndThereWasEvening", true, 0, true, false, null, null );
                }
            }
            
            public static string AndThereWasMorning {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndThereWasMorning", true, 0, true, false, null, null );
                }
            }
            
            public static string Chapter3 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Chapter3", true, 0, true, false, null, null );
                }
            }
            
            public static string TheThirdDay {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheThirdDay", true, 0, true, false, null, null );
                }
            }
            
            public static string LetTheSquaresTeemWithVividColors {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/LetTheSquaresTeemWithVividColors", true, 0, true, false, null, null );
                }
            }
            
            public static string PrimaryColors {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/PrimaryColors", true, 0, true, false, null, null );
                }
            }
            
            public static string ToRepresentEnergyHopeAndHappiness {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/ToRepresentEnergyHopeAndHappiness", true, 0, true, false, null, null );
                }
            }
            
            public static string WeCreated {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/WeCreated", true, 0, true, false, null, null );
                }
            }
            
            public static string Yellow {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Yellow", true, 0, true, false, null, null );
                }
            }
            
            public static string ToSymbolizeTranquilityAndCalmnessButAlsoSadness {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/ToSymbolizeTranquilityAndCalmnessButAlsoSadness", true, 0, true, false, null, null );
                }
            }
            
            public static string Blue {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Blue", true, 0, true, false, null, null );
                }
            }
            
            public static string ToInduceLovePassionAndPowerButAlsoAnger {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/ToInduceLovePassionAndPowerButAlsoAnger", true, 0, true, false, null, null );
                }
            }
            
            public static string Red {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Red", true, 0, true, false, null, null );
                }
            }
            
            public static string AndYouSaid {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndYouSaid", true, 0, true, false, null, null );
                }
            }
            
            public static string Canvas {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Canvas", true, 0, true, false, null, null );
                }
            }
            
            public static string LetThereBeGreen {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/LetThereBeGreen", true, 0, true, false, null, null );
                }
            }
            
            public static string AndISaid {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndISaid", true, 0, true, false, null, null );
                }
            }
            
            public static string ThatsNotAPrimaryColor {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/ThatsNotAPrimaryColor", true, 0, true, false, null, null );
                }
            }
            
            public static string AndWeAddedMoreWhiteInstead {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndWeAddedMoreWhiteInstead", true, 0, true, false, null, null );
                }
            }
            
            public static string Chapter4 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Chapter4", true, 0, true, false, null, null );
                }
            }
            
            public static string TheFouthDay {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheFouthDay", true, 0, true, false, null, null );
                }
            }
            
            public static string WeMissedDarkness {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/WeMissedDarkness", true, 0, true, false, null, null );
                }
            }
            
            public static string LetThereBeDarknessAgain {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/LetThereBeDarknessAgain", true, 0, true, false, null, null );
                }
            }
            
            public static string Black {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Black", true, 0, true, false, null, null );
                }
            }
            
            public static string LetsMixItAllUp {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/LetsMixItAllUp", true, 0, true, false, null, null );
                }
            }
            
            public static string AndWeMixedItAllup {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndWeMixedItAllup", true, 0, true, false, null, null );
                }
            }
            
            public static string ButNoMorning {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/ButNoMorning", true, 0, true, false, null, null );
                }
            }
            
            public static string Chapter5 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Chapter5", true, 0, true, false, null, null );
                }
            }
            
            public static string TheFifthDay {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheFifthDay", true, 0, true, false, null, null );
                }
            }
            
            public static string WeNeedToThink {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/WeNeedToThink", true, 0, true, false, null, null );
                }
            }
            
            public static string LetThereBeReflection {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/LetThereBeReflection", true, 0, true, false, null, null );
                }
            }
            
            public static string Chapter6 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Chapter6", true, 0, true, false, null, null );
                }
            }
            
            public static string TheSixthDay {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheSixthDay", true, 0, true, false, null, null );
                }
            }
            
            public static string CompletedInTheirVastArray {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/CompletedInTheirVastArray", true, 0, true, false, null, null );
                }
            }
            
            public static string Chapter7 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Chapter7", true, 0, true, false, null, null );
                }
            }
            
            public static string TheSeventhDay {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheSeventhDay", true, 0, true, false, null, null );
                }
            }
            
            public static string WeRestedFromAllOurWork {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/WeRestedFromAllOurWork", true, 0, true, false, null, null );
                }
            }
            
            public static string AndWentToAMuseum {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndWentToAMuseum", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// SeventhDayDiscount returns text only. No price or percentage is computed here.
            /// </summary>
            public static string SeventhDayDiscount {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/SeventhDayDiscount", true, 0, true, false, null, null );
                }
            }
            
            public static string Chapter8 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Chapter8", true, 0, true, false, null, null );
                }
            }
            
            public static string CounterComposition {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/CounterComposition", true, 0, true, false, null, null );
                }
            }
            
            public static string WeHadReachedPureAbstraction {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/WeHadReachedPureAbstraction", true, 0, true, false, null, null );
                }
            }
            
            public static string AndForAWhileItWasGood {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndForAWhileItWasGood", true, 0, true, false, null, null );
                }
            }
            
            public static string ThenYouSaid {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/ThenYouSaid", true, 0, true, false, null, null );
                }
            }
            
            public static string LetThereBeDynamism {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/LetThereBeDynamism", true, 0, true, false, null, null );
                }
            }
            
            public static string AndYouCreated {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndYouCreated", true, 0, true, false, null, null );
                }
            }
            
            public static string Diagonals {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Diagonals", true, 0, true, false, null, null );
                }
            }
            
            public static string AndYouCalledIt {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndYouCalledIt", true, 0, true, false, null, null );
                }
            }
            
            public static string AndISawItWasNotGood {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndISawItWasNotGood", true, 0, true, false, null, null );
                }
            }
            
            public static string Chapter9 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Chapter9", true, 0, true, false, null, null );
                }
            }
            
            public static string TheDiamond {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheDiamond", true, 0, true, false, null, null );
                }
            }
            
            public static string IHateIt {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/IHateIt", true, 0, true, false, null, null );
                }
            }
            
            public static string NoDiagonals {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/NoDiagonals", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Rotated45degrees keeps its digits in the middle of the name, since digits are
            /// allowed after the first character. The code gives the digits no meaning.
            /// </summary>
            public static string Rotated45degrees {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Rotated45degrees", true, 0, true, false, null, null );
                }
            }
            
            public static string AndISawItWasGood {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndISawItWasGood", true, 0, true, false, null, null );
                }
            }
            
            public static string AndICalledIt {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndICalledIt", true, 0, true, false, null, null );
                }
            }
            
            public static string AlrightButThenIWant {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AlrightButThenIWant", true, 0, true, false, null, null );
                }
            }
            
            public static string Unpredictability {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Unpredictability", true, 0, true, false, null, null );
                }
            }
            
            public static string AndWeWereBothNaked {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndWeWereBothNaked", true, 0, true, false, null, null );
                }
            }
            
            public static string AndWeFeltNoShame {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndWeFeltNoShame", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// Chapter10 is the last chapter heading declared. A further chapter term would need
            /// its own property.
            /// </summary>
            public static string Chapter10 {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Chapter10", true, 0, true, false, null, null );
                }
            }
            
            public static string TheSplit {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheSplit", true, 0, true, false, null, null );
                }
            }
            
            public static string YouRSoMundane {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/YouRSoMundane", true, 0, true, false, null, null );
                }
            }
            
            public static string AndYouTiltedTheCanvas {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndYouTiltedTheCanvas", true, 0, true, false, null, null );
                }
            }
            
            public static string AndRemoveAllTheLines {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndRemoveAllTheLines", true, 0, true, false, null, null );
                }
            }
            
            public static string IThinkThisIsOver {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/IThinkThisIsOver", true, 0, true, false, null, null );
                }
            }
            
            public static string WhatDoYouMean {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/WhatDoYouMean", true, 0, true, false, null, null );
                }
            }
            
            public static string YouShouldGoYourOwnWay {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/YouShouldGoYourOwnWay", true, 0, true, false, null, null );
                }
            }
            
            public static string What {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/What", true, 0, true, false, null, null );
                }
            }
            
            public static string GoYourOwnWay {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/GoYourOwnWay", true, 0, true, false, null, null );
                }
            }
            
            public static string Whatever {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Whatever", true, 0, true, false, null, null );
                }
            }
            
            public static string AndYouLeft {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/AndYouLeft", true, 0, true, false, null, null );
                }
            }
            
            public static string WaitTakeHis {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/WaitTakeHis", true, 0, true, false, null, null );
                }
            }
            
            public static string Thanks {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Thanks", true, 0, true, false, null, null );
                }
            }
            
            public static string Goodbye {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/Goodbye", true, 0, true, false, null, null );
                }
            }
            
            public static string TheEnd {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/TheEnd", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// CreateYourOwnPainting ends StoryTheStyle. Like the rest of the class, it returns
            /// text and starts no action.
            /// </summary>
            public static string CreateYourOwnPainting {
                get {
                    return LocalizationManager.GetTranslation ( "StoryTheStyle/CreateYourOwnPainting", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// The key prefix "Yarn_BoogieWoogieTutorial" already contains an underscore, so the class
        /// name matches it exactly. Each term name is "line:" followed by a string used as is, and
        /// the colon is the only character replaced. For example, "line:074173e" becomes
        /// line_074173e.
        /// </summary>
        public static class Yarn_BoogieWoogieTutorial {
            
            /// <summary>
            /// These identifiers say nothing about the text they return. To learn what a property
            /// shows, look up its full key in the translation data rather than reading its name.
            /// </summary>
            public static string line_074173e {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_BoogieWoogieTutorial/line:074173e", true, 0, true, false, null, null );
                }
            }
            
            public static string line_07b2b1e {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_BoogieWoogieTutorial/line:07b2b1e", true, 0, true, false, null, null );
                }
            }
            
            public static string line_034229d {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_BoogieWoogieTutorial/line:034229d", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0cd2b2c {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_BoogieWoogieTutorial/line:0cd2b2c", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// Yarn_Intro follows the same pattern under the "Yarn_Intro/" prefix. Its properties are
        /// not sorted, and order has no effect because each getter names its own key.
        /// </summary>
        public static class Yarn_Intro {
            
            /// <summary>
            /// Each line_ property must keep its suffix identical to the key's suffix. The
            /// identifiers are unique only because the suffixes are, so two terms with the same
            /// suffix in this group could not both be declared.
            /// </summary>
            public static string line_04601bf {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:04601bf", true, 0, true, false, null, null );
                }
            }
            
            public static string line_038ceb5 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:038ceb5", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0e12fec {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0e12fec", true, 0, true, false, null, null );
                }
            }
            
            public static string line_05f276d {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:05f276d", true, 0, true, false, null, null );
                }
            }
            
            public static string line_05fa872 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:05fa872", true, 0, true, false, null, null );
                }
            }
            
            public static string line_00049aa {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:00049aa", true, 0, true, false, null, null );
                }
            }
            
            public static string line_03b0058 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:03b0058", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0483d4e {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0483d4e", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0e68866 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0e68866", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0fbade0 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0fbade0", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0c88a8e {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0c88a8e", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0608382 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0608382", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0f07a7a {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0f07a7a", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0e88911 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0e88911", true, 0, true, false, null, null );
                }
            }
            
            public static string line_01bf2d0 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:01bf2d0", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0ed66bf {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0ed66bf", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0348b55 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0348b55", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0f61401 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0f61401", true, 0, true, false, null, null );
                }
            }
            
            public static string line_07105eb {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:07105eb", true, 0, true, false, null, null );
                }
            }
            
            public static string line_09e8ab0 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:09e8ab0", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0b3fa6f {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0b3fa6f", true, 0, true, false, null, null );
                }
            }
            
            public static string line_098cd6b {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:098cd6b", true, 0, true, false, null, null );
                }
            }
            
            public static string line_09978a0 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:09978a0", true, 0, true, false, null, null );
                }
            }
            
            public static string line_08a606c {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:08a606c", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0bbbdae {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0bbbdae", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0221a55 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0221a55", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0ed2520 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0ed2520", true, 0, true, false, null, null );
                }
            }
            
            public static string line_03d8f18 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:03d8f18", true, 0, true, false, null, null );
                }
            }
            
            public static string line_083a86a {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:083a86a", true, 0, true, false, null, null );
                }
            }
            
            public static string line_00de2bb {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:00de2bb", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0e7459d {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0e7459d", true, 0, true, false, null, null );
                }
            }
            
            public static string line_040481d {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:040481d", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// A property can be removed only once no caller names it, and the compiler reports any
            /// reference that remains. A key removed from the translation data while its property
            /// stays still compiles.
            /// </summary>
            public static string line_0f72d68 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0f72d68", true, 0, true, false, null, null );
                }
            }
            
            public static string line_02c1398 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:02c1398", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0adee98 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0adee98", true, 0, true, false, null, null );
                }
            }
            
            public static string line_05c9de0 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:05c9de0", true, 0, true, false, null, null );
                }
            }
            
            public static string line_08416c8 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:08416c8", true, 0, true, false, null, null );
                }
            }
            
            public static string line_00757c0 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:00757c0", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0fa1e49 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0fa1e49", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0794b74 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0794b74", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0ede1a6 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0ede1a6", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0d351d8 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0d351d8", true, 0, true, false, null, null );
                }
            }
            
            public static string line_05955bb {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:05955bb", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0e8bc52 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0e8bc52", true, 0, true, false, null, null );
                }
            }
            
            public static string line_00b5534 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:00b5534", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0416517 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0416517", true, 0, true, false, null, null );
                }
            }
            
            public static string line_025ca8d {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:025ca8d", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0b6911c {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0b6911c", true, 0, true, false, null, null );
                }
            }
            
            public static string line_082b45d {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:082b45d", true, 0, true, false, null, null );
                }
            }
            
            public static string line_04809a6 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:04809a6", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0c9f41f {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0c9f41f", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0d82251 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0d82251", true, 0, true, false, null, null );
                }
            }
            
            public static string line_02ceb69 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:02ceb69", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0f60384 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0f60384", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0f0f211 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0f0f211", true, 0, true, false, null, null );
                }
            }
            
            public static string line_07bc4c2 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:07bc4c2", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0aa2825 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0aa2825", true, 0, true, false, null, null );
                }
            }
            
            public static string line_03394f1 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:03394f1", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0bfb1ec {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0bfb1ec", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0c010d4 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0c010d4", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0ab0863 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0ab0863", true, 0, true, false, null, null );
                }
            }
            
            public static string line_05ae6a8 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:05ae6a8", true, 0, true, false, null, null );
                }
            }
            
            public static string line_077dbc2 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:077dbc2", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0d88d2e {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0d88d2e", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0a75ef9 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:0a75ef9", true, 0, true, false, null, null );
                }
            }
            
            public static string line_086ccce {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_Intro/line:086ccce", true, 0, true, false, null, null );
                }
            }
        }
        
        
        /// <summary>
        /// Yarn_TheStyleTutorial uses the "Yarn_TheStyleTutorial/" prefix. The same line_ suffix
        /// appearing under Yarn_Intro would still be a different key, because the prefix differs.
        /// </summary>
        public static class Yarn_TheStyleTutorial {
            
            public static string line_003dace {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:003dace", true, 0, true, false, null, null );
                }
            }
            
            public static string line_01113b3 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:01113b3", true, 0, true, false, null, null );
                }
            }
            
            public static string line_021c2f9 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:021c2f9", true, 0, true, false, null, null );
                }
            }
            
            public static string line_02f8743 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:02f8743", true, 0, true, false, null, null );
                }
            }
            
            public static string line_03cfb7b {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:03cfb7b", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0426489 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0426489", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0436785 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0436785", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0452acd {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0452acd", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0454ce4 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0454ce4", true, 0, true, false, null, null );
                }
            }
            
            public static string line_04bec0c {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:04bec0c", true, 0, true, false, null, null );
                }
            }
            
            public static string line_04fb72e {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:04fb72e", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0576f7e {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0576f7e", true, 0, true, false, null, null );
                }
            }
            
            public static string line_060cf9c {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:060cf9c", true, 0, true, false, null, null );
                }
            }
            
            public static string line_062dcec {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:062dcec", true, 0, true, false, null, null );
                }
            }
            
            public static string line_07289b3 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:07289b3", true, 0, true, false, null, null );
                }
            }
            
            public static string line_075b5d6 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:075b5d6", true, 0, true, false, null, null );
                }
            }
            
            public static string line_095eaee {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:095eaee", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0961f0c {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0961f0c", true, 0, true, false, null, null );
                }
            }
            
            public static string line_097570b {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:097570b", true, 0, true, false, null, null );
                }
            }
            
            public static string line_09855cf {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:09855cf", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0b076c8 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0b076c8", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0be62d8 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0be62d8", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0d97843 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0d97843", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0db0754 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0db0754", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0dc42c3 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0dc42c3", true, 0, true, false, null, null );
                }
            }
            
            public static string line_0ec9c16 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0ec9c16", true, 0, true, false, null, null );
                }
            }
            
            /// <summary>
            /// line_0fab6b3 is the last property in the file. A new term for this group is added as
            /// another property with the full prefixed key and the same argument list, so it is
            /// fetched with the same options as its neighbours.
            /// </summary>
            public static string line_0fab6b3 {
                get {
                    return LocalizationManager.GetTranslation ( "Yarn_TheStyleTutorial/line:0fab6b3", true, 0, true, false, null, null );
                }
            }
        }
    }
}
