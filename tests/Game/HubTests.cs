/*
 * Drives the hub and its menus in-process. A few tests feed whole scripted runs and search the
 * printed log; most boot a scene, click objects found by path, and then read the game manager, its
 * popup, the gallery menu and the global settings. Click fails unless its target is active and
 * then runs the frames the caller asks for, so these frame counts decide how far an animation or
 * load has got before the checks. Until polls frames against the wall clock for answers that come
 * over the network, which the nested HTTP listener supplies on a free local port. Static state
 * that outlives a test, such as the Steam flag, is put back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using BrilaNex.Core.Singleton;
using CompositionRedBlueYellow;
using GameStart;
using I2.Loc;
using MITEVEX;
using TMPro;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;

namespace Tests.Game
{
    /// <summary>The hub and the menus: intro, front desk, dialogue, gallery menu, options, language,
    /// popups, newsletter, end of demo, kiosk timers, achievements, tutorials, audio and input devices.</summary>
    public class HubTests : GameRun
    {
        /// <summary>
        /// Turns Unity logging on for each test, so messages the game logs reach the captured
        /// output that the assertions search.
        /// </summary>
        public HubTests() => Debug.unityLogger.logEnabled = true;

        static GlobalGameSettings Settings => SingletonScriptableObject<GlobalGameSettings>.Instance;
        static GameManager Game => GameManager.instance;
        static Popup Popup => Game.UIWrapper.Popup.GetComponent<Popup>();
        static GalleryMenuUI Menu => Game.UIWrapper.galleryMenuUI;
        /// <summary>
        /// FindObjectsOfTypeAll also returns inactive objects, so components on hidden objects are
        /// found. First throws when there are none.
        /// </summary>
        static T Live<T>() where T : Object => Resources.FindObjectsOfTypeAll<T>().First();

        static void Click(GameObject target, int frames = 1)
        {
            // A missing or hidden object fails the test here rather than being clicked.
            Assert.True(target != null && target.activeInHierarchy, "the object to click is on screen");
            Engine.Click(target);
            Engine.Frames(frames);
        }

        /// <summary>
        /// GameObject.Find sees only active objects, so a hidden path ends in the assertion above.
        /// </summary>
        static void Click(string path, int frames = 1) => Click(GameObject.Find(path), frames);

        /// <summary>Runs frames until the condition holds (network answers come in real time).</summary>
        static void Until(Func<bool> condition)
        {
            // Each pass runs one frame and sleeps a millisecond, so network callbacks get real
            // time. After five seconds the loop stops and the final check decides.
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.Elapsed < TimeSpan.FromSeconds(5))
            {
                Engine.Frame();
                Thread.Sleep(1);
            }
            Assert.True(condition(), "the game got there in time");
        }

        static void OpenMenu(string canvasButton = null)
        {
            // Twenty frames let the menu's opening animation finish before a button on it is
            // clicked.
            Click("ShowMenuButton", 20);
            if (canvasButton != null) Click(canvasButton, 2);
        }

        /// <summary>Through the dialogue: the answer that fits the gallery, then the spinning carousel.</summary>
        static Transform AnswerAndShowCarousel(string option)
        {
            // The frame counts follow the dialogue: 4 for the next line, 3 after the answer, and
            // 120 for the carousel to finish spinning.
            Click("DialogueContinue", 4);
            Click(option, 3);
            Click("DialogueContinue", 120);
            // Returns the carousel's content transform, whose position and children the tests
            // read.
            return MonoSingleton<GamePickerService>.instance.ScrollAdapter.Parameters.Content;
        }

        [Fact]
        public void EveryClickOutsideTheUiMovesToTheNextRoomAndTheLastLoadsTheFrontDesk()
        {
            // Four clicks, 30 frames apart: the first three move through the title rooms and the
            // fourth loads the front desk. The look before and the look after record both screens.
            string log = Play("Title", "wait 3\nlook\n" + string.Concat(Enumerable.Repeat("mouse 0\nwait 30\n", 4)) + "look\n");

            Assert.Contains("texts: v.1.0 | Lines, | Planes | And | Colours", log);
            Assert.Contains("scene: FrontDesk", log);
        }

        [Theory]
        [InlineData("English", new[] { "Lines,", "Planes", "And", "Colours" }, 1)]
        [InlineData("Hebrew", new[] { "קווים,", "משטחים", "וצבעים" }, -1)]
        public void TheIntroRoomsAreTheTitleWordsInReadingOrder(string language, string[] words, int direction)
        {
            // Booting the front desk first lets the language be set before the title scene loads
            // and builds its rooms.
            Program.Boot("FrontDesk");
            LocalizationManager.CurrentLanguage = language;
            SceneManager.LoadScene("Title");
            Engine.Frames(3);

            // Sorting by x times direction puts the rooms in reading order: left to right for 1,
            // right to left for -1.
            var rooms = Object.FindObjectsOfType<IntroRoom>().OrderBy(r => r.transform.position.x * direction).ToList();
            // Right-to-left texts are shown in their fixed form, so the expected words go through
            // the same fix.
            Assert.Equal(words.Select(LocalizationManager.IsRight2Left ? LocalizationManager.ApplyRTLfix : (Func<string, string>)(w => w)),
                rooms.Select(r => r.PaintingText.text));
            // Each click moves the camera to the next room, checked to three decimal places. The
            // click after the last room loads the front desk.
            for (int i = 1; i < words.Length; i++)
            {
                Engine.Mouse(0);
                Engine.Frames(30);
                Assert.Equal(rooms[i].transform.position.x, Camera.main.transform.position.x, 3);
            }
            Engine.Mouse(0);
            Engine.Frames(3);
            Assert.Equal("FrontDesk", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void TheDialogueSpinsTheCarouselToTheGalleryThatFitsAndAPaintingLoadsIt()
        {
            Program.Boot("FrontDesk");
            Transform carousel = AnswerAndShowCarousel("Option3");

            // The answer Option3 spins the carousel to -400 on x, checked to one decimal place.
            Assert.Equal(-400f, carousel.GetComponent<RectTransform>().anchoredPosition.x, 1);
            // After this answer the variable holds an empty string.
            Assert.Equal("", Live<Yarn.Unity.InMemoryVariableStorage>().GetValue("$enjoyTheMostQuestion").AsString);
            Assert.Equal("Choose a painting to step inside.", Live<DialogueUI>().lineText.text);
            Click("DialogueContinue", 4);
            Click("Option1", 4);
            // Option1 on the next question gives the line for a returning visitor.
            Assert.Equal("Back again? Let's find you another gallery.", Live<DialogueUI>().lineText.text);

            // Clicking a painting in the carousel loads its gallery, which the log reports.
            Program.Apply("click GalleryPainting(Clone)[3]");
            Assert.Contains("Gallery loaded: NewYorkCity", Log.ToString());
        }

        [Fact]
        public void LeavingTheFrontDeskThroughLoadLevelSavesTheDialogueVariables()
        {
            Program.Boot("FrontDesk");
            // the commands are there again after the desk is switched off and on
            Live<DialogueFunctions>().enabled = false;
            Live<DialogueFunctions>().enabled = true;
            Click("DialogueContinue", 4);
            // Option4 leaves for the title, and leaving saves the desk's dialogue variables under
            // a key of its own.
            Click("Option4", 3);

            Assert.Equal("Title", SceneManager.GetActiveScene().name);
            string save = SaveFile("SaveData/YarnVariables.es3");
            Assert.Contains("YarnVariables_FrontDesk", save);
            Assert.Contains("$suggestExperience", save);
        }

        [Fact]
        public void TheFrontDeskReadsBackTheDialogueVariablesOfTheLastRun()
        {
            // Both runs share this test's data folder, so the second reads the variables the first
            // saved. The first run's output is cut off by its length.
            string first = Play("FrontDesk", "look\nclick DialogueContinue\nwait 4\nclick Option1\nwait 4\n");
            string second = Play("FrontDesk", "look\n").Substring(first.Length);

            Assert.Contains("Welcome to the museum!", first);
            Assert.Contains("Back again?", second);
        }

        [Theory]
        [InlineData(true, "New York City is locked in this demo.")]
        [InlineData(false, null)]
        public void InTheDemoALockedGalleryShowsItsPopupInsteadOfLoading(bool demo, string message)
        {
            Program.Boot("FrontDesk");
            // Demo mode is switched on through the options and the expo options, then the menu is
            // hidden for 20 frames before the dialogue starts.
            if (demo)
            {
                OpenMenu("OptionsButton");
                Click("ExpoOptionsButton");
                Click("DemoMode");
                Click("HideMenuButton", 20);
            }
            Transform carousel = AnswerAndShowCarousel("Option3");
            // The carousel's third child is the gallery that is locked in the demo.
            Click(carousel.GetChild(2).gameObject);

            Assert.Equal(demo, Settings.IsHomeDemoMode);
            // The popup shows only in the demo, and then the gallery does not load; outside the
            // demo the gallery loads with no popup.
            Assert.Equal(message != null, Game.IsPopupVisible());
            if (demo) Assert.Equal(message, Popup.Message.text);
            Assert.Equal(!demo, Log.ToString().Contains("Gallery loaded: NewYorkCity"));
        }

        [Fact]
        public void TheGalleryMenuOpensClosesAndItsSwitcherSavesAndLoadsTheChosenGallery()
        {
            Program.Boot("FrontDesk");
            OpenMenu();
            Assert.True(Menu.IsOpen());
            // Escape closes the open menu within 20 frames.
            Engine.Key(KeyCode.Escape);
            Engine.Frames(20);
            Assert.True(Menu.IsClosed());
            // opened again while it is still closing, the menu stays open and shown
            OpenMenu();
            Menu.HideMenu();
            Menu.ShowMenu();
            Engine.Frames(20);
            Assert.True(Menu.IsOpen());
            Assert.NotNull(GameObject.Find("GameManager/UI/Menu"));
            // Hiding without the animation leaves the next OpenMenu to start from a closed menu.
            Menu.HideMenu(animated: false);
            Engine.Frames(2);

            OpenMenu();
            Transform icons = Live<GalleriesMenu>().GalleryContainer.transform;
            // The first icon is the gallery already in use, which only raises a notice.
            Click(icons.GetChild(0).Find("Painting").gameObject);
            Assert.Equal("You are already in this gallery.", Popup.Message.text);
            Click("YesBtn");
            // The third painting among the icons is another gallery, and confirming its popup
            // leaves for it.
            Program.Apply("click GameManager/UI/Menu/Galleries/GalleryIcon(Clone)/Painting[2]");
            Assert.Equal("Leave for The Style? Your progress is saved.", Popup.Message.text);
            Click("YesBtn");

            Assert.Contains("Gallery loaded: CompositionRedBlueYellow", Log.ToString());
            // the new scene's menu starts closed
            Engine.Frames(60);
            Assert.Equal("CompositionRedBlueYellow", SceneManager.GetActiveScene().name);
            Assert.True(Menu.IsClosed());
            Assert.Null(GameObject.Find("GameManager/UI/Menu"));
            // Leaving wrote the save version into the shared save file.
            Assert.Contains("SaveVersionNr", SaveFile("SaveData/SaveData.es3"));
        }

        [Fact]
        public void OptionsArePersistedAndLoadBackInTheNextRun()
        {
            Program.Boot("FrontDesk");
            OpenMenu("OptionsButton");
            // Each toggle is clicked once, flipping it from its starting value.
            foreach (string option in new[] { "Sound", "Music", "ColorBlindMode", "HandCursor", "ReadableFont", "Windowed" })
            {
                Click(option);
            }
            var resolution = Live<TMP_Dropdown>();
            // Choosing the first resolution entry sets the screen to 1280 wide.
            resolution.value = 0;
            Assert.Equal(1280, Screen.width);
            // Quitting and booting again checks that the choices come back from the save. The
            // screen is set to another size in between.
            Engine.Quit();
            Screen.SetResolution(1920, 1080, false);

            Program.Boot("FrontDesk");
            Assert.False(Settings.EnableSound);
            Assert.False(Settings.EnableMusic);
            Assert.True(Settings.ColorBlindModeEnabled.Value);
            Assert.False(Settings.HandCursorEnabled.Value);
            Assert.True(Settings.UseReadableFont.Value);
            OpenMenu("OptionsButton");
            Assert.True(GameObject.Find("Windowed").GetComponent<SWToggle>().IsOn);
            Assert.True(GameObject.Find("ColorBlindMode").GetComponent<SWToggle>().IsOn);
        }

        [Fact]
        public void ResettingAllProgressClearsTheSaveFolderAndRestartGoesToTheTitle()
        {
            Program.Boot("FrontDesk");
            // Saving first puts files in the folder for the reset to clear.
            Game.Save(true);
            Assert.NotEmpty(Directory.GetFiles(Path.Combine(DataPath, "SaveData")));
            OpenMenu("OptionsButton");
            Click("ResetAll");
            Assert.Equal("This deletes the progress of every gallery. Continue?", Popup.Message.text);
            Click("YesBtn");
            // The folder must be empty yet still there, since GetFileSystemEntries throws on a
            // missing folder.
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(DataPath, "SaveData")));

            // Restart is given 40 frames to reach the title.
            Live<OptionMenuLogic>().RestartGame();
            Engine.Frames(40);
            Assert.Equal("Title", SceneManager.GetActiveScene().name);
        }

        [Fact]
        public void ChoosingALanguageChangesTheTextsAndHebrewTakesTheRightToLeftPath()
        {
            Program.Boot("FrontDesk");
            OpenMenu("LanguageButton");
            Transform list = Live<LanguageMenu>().LanguageContainer.transform;
            // The third language option is Hebrew.
            Program.Apply("click LanguageOption(Clone)[2]");

            Assert.Equal("Hebrew", LocalizationManager.CurrentLanguage);
            Assert.True(LocalizationManager.IsRight2Left);
            Assert.Equal(LocalizationManager.ApplyRTLfix("כן"), ScriptLocalization.PopupBtn.Yes);
            Assert.Equal(LocalizationManager.ApplyRTLfix("אפשרויות"), GameObject.Find("GameManager/UI/Menu/OptionsButton/Label").GetComponent<TMP_Text>().text);
            // The chosen entry's text turns full red, and the first entry's text goes black.
            Assert.Equal(1f, list.GetChild(1).GetComponent<TMP_Text>().color.r);
            Assert.Equal(Color.black, list.GetChild(0).GetComponent<TMP_Text>().color);
            // A popup shown while the language reads right to left is set right-to-left and
            // aligned right.
            Game.ShowPopup(PopupType.OneButtonDoNothing, ScriptLocalization.Popup.AreYouStillThere, btn1txt: ScriptLocalization.PopupBtn.Ok);
            Assert.True(Popup.Message.isRightToLeftText);
            Assert.Equal(TextAlignmentOptions.Right, Popup.Message.alignment);
            Assert.Equal("אתם עדיין כאן?", Popup.Message.text);

            // Clicking the first entry goes back to English and the left-to-right path.
            Click(list.GetChild(0).gameObject);
            Assert.Equal("Options", GameObject.Find("GameManager/UI/Menu/OptionsButton/Label").GetComponent<TMP_Text>().text);
            Assert.False(LocalizationManager.IsRight2Left);
        }

        [Fact]
        public void ButtonPopupsShowTheirTextAndRunTheChosenAction()
        {
            Program.Boot("FrontDesk");
            var ran = new List<string>();
            // A one-button popup hides its No button and labels Yes with the text given.
            Game.ShowPopup(PopupType.OneButtonAction, "one", () => ran.Add("yes"), null, "OK");
            Assert.False(Popup.NoBtn.gameObject.activeSelf);
            Assert.Equal("OK", Popup.YesBtnTxt.text);
            Click("YesBtn");
            Assert.False(Game.IsPopupVisible());

            Game.ShowPopup(PopupType.TwoButtonActionAndDoNothing, "two", () => ran.Add("yes"), () => ran.Add("no"), "Yes", "No");
            // A popup asked for while another is open is dropped, so the message stays the first
            // one's.
            Game.ShowPopup(PopupType.OneButtonDoNothing, "dropped: one is open");
            Assert.Equal("two", Popup.Message.text);
            // No runs the second popup's no-action, so the list holds yes from the first popup and
            // then no.
            Click("NoBtn");

            Assert.Equal(new[] { "yes", "no" }, ran);
            Assert.False(Game.IsPopupVisible());
        }

        [Theory]
        [InlineData("", "Please fill in your e-mail.", true)]
        [InlineData("player@example.org", null, false)]
        public void TheInputPopupTakesTheTextOrShowsTheEmptyFieldMessage(string typed, string shown, bool stillOpen)
        {
            Program.Boot("FrontDesk");
            string got = null;
            Game.ShowPopup(PopupType.OneButtonActionInput, "Your e-mail?", inputSubmitTxt: "Send",
                inputfieldBtnAction: s => got = s, inputFieldEmptyMsg: "Please fill in your e-mail.");
            // The popup's submit is reached by setting the text and raising end-of-edit.
            Popup.InputFieldComp.text = typed;
            Popup.InputFieldComp.onEndEdit.Invoke(typed);

            // An empty field replaces the message with the empty-field text, runs no action and
            // keeps the popup open. Any other text goes to the action and closes the popup.
            Assert.Equal(shown ?? "Your e-mail?", Popup.Message.text);
            Assert.Equal(stillOpen ? null : typed, got);
            Assert.Equal(stillOpen, Game.IsPopupVisible());
        }

        [Fact]
        public void ASecondInputPopupRunsOnlyItsOwnAction()
        {
            Program.Boot("FrontDesk");
            var got = new List<string>();
            foreach (string typed in new[] { "first", "second" })
            {
                Game.ShowPopup(PopupType.OneButtonActionInput, "Your name?", inputSubmitTxt: "Done",
                    inputfieldBtnAction: s => got.Add(typed + ": " + s), inputFieldEmptyMsg: "Please fill in your name.");
                // Each script 'type' submits the field. Each popup must run only the action it was
                // shown with, so every captured entry pairs the loop's value with the same typed
                // text.
                Program.Apply("type InputField = " + typed);
            }

            Assert.Equal(new[] { "first: first", "second: second" }, got);
            Assert.False(Game.IsPopupVisible());
        }

        [Theory]
        [InlineData(200, "{\"message\":\"pending\"}", "Almost done: check inbox to confirm e-mail.")]
        [InlineData(400, "{\"message\":\"Invalid e-mail address\"}", "Error: Invalid e-mail address")]
        public void SubscribingPostsTheAddressToTheNewsletterService(int status, string answer, string shown)
        {
            // The listener starts before the boot, and using closes it at the end of the test.
            using var service = new NewsletterService(status, answer);
            Program.Boot("FrontDesk");
            // The subscribe URL and the connection probe both point at the local listener, whose
            // GET answer lets the connection check pass.
            Kit.Set(MonoSingleton<MailChimpManager>.instance, "_serviceUrl", service.Url);
            CheckInternet.ProbeUrl = service.Url;
            OpenMenu("SubscribeButton");
            var form = Live<SubscribeForm>();
            var email = Kit.Get<TMP_InputField>(form, "InputFieldComp");
            // The address is typed into the form's field and then sent.
            Program.Apply("type Email = player@example.org");
            Click("SubscribeSend");
            // The form writes the service's answer into the field, so the wait ends when the field
            // shows the expected text.
            Until(() => email.text == shown);
            // the form shows the answer in the field, and a glance at the screen reads it there
            Program.Apply("look");

            // The last look's texts carry the answer as one ' | '-separated item.
            Assert.Contains($"| {shown} |", Log.ToString().Split("texts: ").Last());
            // Exactly one POST reached the service, and its body carries the address and the tag
            // string.
            Assert.Contains("player@example.org", service.Posts.Single());
            Assert.Contains("DALRINIX_Full_Game_", service.Posts.Single());
            // The thanks object shows only after a 200 answer.
            Assert.Equal(status == 200, GameObject.Find("SubscribeThanks") != null);
        }

        [Fact]
        public void WithoutANetworkSubscribingShowsTheConnectPopup()
        {
            Program.Boot("FrontDesk");
            // Nothing listens on a port freed just before, so the connection probe fails.
            CheckInternet.ProbeUrl = $"http://127.0.0.1:{FreePort()}/";
            OpenMenu("SubscribeButton");
            Click("SubscribeSend");
            Until(Game.IsPopupVisible);

            Assert.Equal("Please connect to the internet.", Popup.Message.text);
        }

        [Fact]
        public void InTheDemoThePastTheLimitLevelRaisesTheEndOfDemoPopupAndBuyingStaysUnpaid()
        {
            Program.Boot("CompositionRedBlueYellow");
            Engine.Frames(5);
            var mondrian = MonoSingleton<MondrianManager>.instance;
            // Outside demo mode even level 99 raises no popup; with demo mode on, it does.
            mondrian.CheckIfShouldShowEndOfDemoPopup(99);
            Assert.Null(Object.FindObjectOfType<PopupEndOfDemoBuyFullGameIAP>());

            Live<OptionMenuLogic>().ToggleDemoMode(true);
            mondrian.CheckIfShouldShowEndOfDemoPopup(99);
            Engine.Frames(2);
            var popup = Object.FindObjectOfType<PopupEndOfDemoBuyFullGameIAP>();
            Assert.NotNull(popup);
            Assert.Contains("Thank you so much for playing this demo!", Kit.Get<TMP_Text>(popup, "_enjoyedTheDemoTxt").text);
            // The popup lists the two other galleries by name.
            Assert.Equal(new[] { "Boogie Woogie", "New York City" },
                Kit.Get<GameObject>(popup, "_galleryContainer").GetComponentsInChildren<TMP_Text>().Select(t => t.text));

            // A purchase in this run leaves the game unbought and in demo mode, with the popup
            // still open.
            MonoSingleton<MyIAPManager>.instance.BuyFullGame();
            Engine.Frames(2);
            Assert.False(Settings.BoughtTheGameAtLeastOnce);
            Assert.True(Settings.IsHomeDemoMode);
            Assert.NotNull(Object.FindObjectOfType<PopupEndOfDemoBuyFullGameIAP>());
        }

        [Fact]
        public void TheTimedDemoClockRunsDownOnlyInItsGalleryAndThenEndsTheDemo()
        {
            Program.Boot("FrontDesk");
            // Both flags make this a timed demo, and starting the timer gives each gallery's clock
            // 600 seconds.
            Settings.IsHomeDemoMode = Settings.IsTimedDemo = true;
            Game.StartTBYBDemoTimer();
            Engine.Frames(10);
            Assert.Equal(600f, Game.GetTBYBTimer(GalleryType.TheStyle).timer);

            SceneManager.LoadScene("CompositionRedBlueYellow");
            Engine.Frames(5);
            // Cutting the style gallery's clock to 0.05 lets five frames in that gallery run it
            // out, while the other gallery's clock stays untouched.
            Game.GetTBYBTimer(GalleryType.TheStyle).timer = 0.05f;
            Engine.Frames(5);
            Assert.True(Game.GetTBYBTimer(GalleryType.TheStyle).ended);
            Assert.Equal(600f, Game.GetTBYBTimer(GalleryType.BoogieWoogie).timer);

            var mondrian = MonoSingleton<MondrianManager>.instance;
            // With its timer ended, the style gallery raises the end-of-demo popup even at its own
            // unlocked level.
            mondrian.CheckIfShouldShowEndOfDemoPopup(mondrian.UnlockedLevelIndex);
            Engine.Frames(2);
            Assert.NotNull(Object.FindObjectOfType<PopupEndOfDemoBuyFullGameIAP>());
        }

        [Fact]
        public void AreYouStillThereAsksAfterTheIdleTimeAndRestartsTheGameWhenNobodyAnswers()
        {
            Program.Boot("FrontDesk");
            OpenMenu("OptionsButton");
            Click("ExpoOptionsButton");
            Click("RYSTMode");
            var options = Live<OptionMenuLogic>();
            // Both times are set to the value "1", and 55 frames with the menu hidden bring the
            // question up.
            options.SetAreYouStillThereShowTimeBeforeReset("1");
            options.SetAreYouStillThereAppearTime("1");
            Click("HideMenuButton", 55);

            Assert.Equal("Are you still there?", Popup.Message.text);
            // Yes closes the question and the scene stays. Twenty frames later it asks again, and
            // left unanswered for 100 frames it restarts to the title.
            Click("YesBtn", 40);
            Assert.False(Game.IsPopupVisible());
            Assert.Equal("FrontDesk", SceneManager.GetActiveScene().name);

            Engine.Frames(20);
            Assert.True(Game.IsPopupVisible());
            Engine.Frames(100);
            Assert.Equal("Title", SceneManager.GetActiveScene().name);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void TheAchievementCommandUnlocksOnSteamAndStoresTheStats(bool steamRuns)
        {
            try
            {
                // the start runs the client; a test may stop it
                Program.Boot("FrontDesk");
                // The flag is forced to the case under test. The finally block puts it back
                // because it is static and would carry into other tests.
                SteamManager.Initialized = steamRuns;
                // An unlock-achievement command for the visit achievement, added to the executer
                // and given three frames to run.
                var command = Kit.Asset<UnlockAchievementCommand>("Unlock",
                    ("_achievmentID", SteamStatsAndAchievementsDALRINIX.Achievement.ACH_BW_VISIT));
                MonoSingleton<CommandDataDrivenExecuter>.instance.AddCommand(command);
                Engine.Frames(3);

                // Both the unlock and the stat store are logged only when the client is flagged as
                // running.
                Assert.Equal(steamRuns, Log.ToString().Contains("Achievement 'ACH_BW_VISIT' unlocked!"));
                Assert.Equal(steamRuns, Log.ToString().Contains("StoreStats - success"));
            }
            finally
            {
                SteamManager.Initialized = false;
            }
        }

        [Fact]
        public void TapTutorialsPlayAndATapOutsideTheUiTakesTheTapToContinueOneAway()
        {
            Program.Boot("FrontDesk");
            // Two tutorials are shown: the tap-to-continue one and a tap-button one, whose object
            // is returned.
            Game.ShowTapToContinueTutorial(Vector3.one);
            GameObject button = Game.ShowTapBtnTutorial(Vector3.zero);
            var tapToContinue = Object.FindObjectsOfType<PlayableDirector>().Single(d => d.name == "TapToContinueTutorial(Clone)");
            Assert.Equal(PlayState.Playing, tapToContinue.state);
            Assert.Equal(PlayState.Playing, button.GetComponent<PlayableDirector>().state);

            // A click outside the UI destroys the tap-to-continue tutorial, which Unity's == null
            // reports, and leaves the button tutorial in place.
            Engine.Mouse(0);
            Engine.Frames(3);
            Assert.True(tapToContinue == null);
            Assert.True(button != null);
        }

        [Fact]
        public void TheMusicFollowsTheScenesAndTheInputDeviceSwitchesTheCursors()
        {
            Program.Boot("FrontDesk");
            Engine.Frames(2);
            // The front desk plays the gallery music, and loading a gallery's music pauses that
            // instance.
            Assert.True(FMODExtensions.IsPlaying(Fmod_MusicPlayer.GalleryMusicInst));
            Object.FindObjectOfType<Fmod_MusicPlayer>().LoadGallery("BoogieWoogie");
            Fmod_MusicPlayer.GalleryMusicInst.getPaused(out bool paused);
            Assert.True(paused);

            var clicks = 0;
            GameObject cursor = GameObject.Find("FrontDesk/HandCursor");
            // The cursor's click event counts the mouse press.
            cursor.GetComponent<SWCursor>().OnClickEvent.AddListener(() => clicks++);
            Engine.Mouse(0);
            Engine.Frame();
            Assert.Equal(1, clicks);

            // A gamepad button switches the input to gamepad and shows the virtual mouse; a key
            // press switches back and removes it.
            Engine.Key(KeyCode.JoystickButton0);
            Engine.Frame();
            Assert.True(InputSystemDeviceChangedListenerLegacy.instance.IsGamepad);
            Assert.True(GameObject.Find("GameManager/UI/VirtualMouse") != null);
            Engine.Key(KeyCode.Space);
            Engine.Frame();
            Assert.True(InputSystemDeviceChangedListenerLegacy.instance.IsMouseKeyboard);
            Assert.True(GameObject.Find("GameManager/UI/VirtualMouse") == null);
        }

        static int FreePort()
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once, so the
            // port number can be used by others.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>The newsletter service on this machine: the connection check's GET answers OK, a
        /// subscribe POST is kept and answered with the status and body given.</summary>
        sealed class NewsletterService : IDisposable
        {
            readonly HttpListener _listener = new HttpListener();
            public readonly List<string> Posts = new List<string>();
            public readonly string Url;

            public NewsletterService(int status, string answer)
            {
                int port = FreePort();
                Url = $"http://127.0.0.1:{port}/newsletter";
                // The prefix covers the whole port, so the probe's GET and the POST to /newsletter
                // both reach this listener.
                _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
                _listener.Start();
                // The serving loop runs on the thread pool until the listener is closed.
                Task.Run(async () =>
                {
                    while (_listener.IsListening)
                    {
                        HttpListenerContext context;
                        // Closing the listener makes the pending wait throw, which ends the loop.
                        try { context = await _listener.GetContextAsync(); }
                        catch (Exception) { return; }
                        bool subscribe = context.Request.HttpMethod == "POST";
                        if (subscribe)
                        {
                            using var body = new StreamReader(context.Request.InputStream);
                            string posted = await body.ReadToEndAsync();
                            // Adds happen on the pool thread, under a lock.
                            lock (Posts) Posts.Add(posted);
                        }
                        // Only a POST gets the status and body given to the constructor; any other
                        // request gets 200 and "ok".
                        context.Response.StatusCode = subscribe ? status : 200;
                        byte[] bytes = System.Text.Encoding.UTF8.GetBytes(subscribe ? answer : "ok");
                        await context.Response.OutputStream.WriteAsync(bytes);
                        context.Response.Close();
                    }
                });
            }

            /// <summary>
            /// Closing stops the listener and, with it, the serving loop.
            /// </summary>
            public void Dispose() => _listener.Close();
        }
    }
}
