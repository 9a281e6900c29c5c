// The objects that persist from the first scene: the GameManager with its global and demo settings
// and the UI wrapper under it (the popup, the gallery menu with its option, language, info, credits
// and subscribe canvases, the end-of-demo popup), the level loader with its scene references and
// loading screen, the music player, the event system, the command queue, the input-device listener,
// the newsletter service client and the Steam achievements. The singletons sit on root objects, so
// they are kept across scene loads; the rest ride along under the GameManager. The texts the game
// shows come from Data/Localization.tsv (a term, then one column per language).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DevLocker.Utils;
using I2.Loc;
using BrilaNex.Core;
using TMPro;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Playables;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace GameStart
{
    /// <summary>
    /// Builds in code the object tree that the first scene keeps for the whole run, and registers
    /// the translated texts before the UI that shows them is made. Build works in a fixed order:
    /// texts, then the settings assets, then the GameManager with its UI canvas. The popup, menu
    /// and end-of-demo templates hang under that canvas, and the level loader, input listener,
    /// newsletter client and achievements each get a separate root object. The helpers create
    /// objects through Kit and fill serialized fields by name; Add also gives every still-null
    /// serialized UnityEvent an instance, so Kit.Wire has something to attach to. Two pieces of
    /// state outlive Build: the static translation source, and closures that hold the scene-load
    /// and end-of-demo-request listeners.
    /// </summary>
    static class Persistent
    {
        /// <summary>Where the newsletter service and the connection check go: this machine.</summary>
        public const string NewsletterServiceUrl = "http://localhost:8080/newsletter";

        /// <summary>
        /// The one translation source for the process. Being static, it outlives scene loads and
        /// lets LoadTexts skip rereading the resource when Build runs again.
        /// </summary>
        static LanguageSourceData _texts;

        /// <summary>
        /// Each call makes a fresh tree and fresh listeners; only the text loading is guarded
        /// against repeats.
        /// </summary>
        public static void Build()
        {
            // Runs first, so the languages and terms are registered before any Label attaches a
            // Localize component to a term.
            LoadTexts();
            // The connection check gets the same constant that the newsletter client receives
            // below, so both use one address.
            CheckInternet.ProbeUrl = NewsletterServiceUrl;

            // Kit.Asset is given an asset name and (field, value) pairs. The four BoolVariables
            // made here are the same objects that Options later reads off settings and hands to
            // OptionMenuLogic.
            var settings = Kit.Asset<GlobalGameSettings>("GlobalGameSettings",
                ("ColorBlindModeEnabled", Kit.Asset<BoolVariable>("ColorBlindModeEnabled")),
                ("HandCursorEnabled", Kit.Asset<BoolVariable>("HandCursorEnabled")),
                ("UseReadableFont", Kit.Asset<BoolVariable>("UseReadableFont")),
                ("CompRGBTutorialEnabled", Kit.Asset<BoolVariable>("CompRGBTutorialEnabled")));
            // The demo limits, read when demo mode is switched on: NewYorkCity is not in the demo.
            Kit.Asset<GlobalDemoSettings>("GlobalDemoSettings",
                ("CompRYBDemoSettings", Kit.Asset<CompRGBDemoSettings>("CompRGBDemoSettings", ("MinLevel", 0), ("MaxLevel", 5))),
                ("BWDemoSettings", Kit.Asset<BWDemoSettings>("BWDemoSettings", ("MinLevel", 0), ("MaxLevel", 3))),
                ("NYCDemogSettings", Kit.Asset<NYCDemoSettings>("NYCDemoSettings", ("MinLevel", 0), ("MaxLevel", 3))),
                ("GallerysNotAvailableInDemo", new List<GalleryType> { GalleryType.NewYorkCity }));
            // This single request event is shared by the requester asset on the next line and by
            // the listener that EndOfDemo registers. That shared event is how a gallery's demo
            // limit reaches the end-of-demo popup.
            var requestEndOfDemo = Kit.Asset<BoolEvent>("RequestEndOfDemoPopup");
            Kit.Asset<AtomEventRequesterSingleton>("AtomEventRequester", ("_requestEndOfDemoPopup", requestEndOfDemo));

            // The root of the tree. EventSystem, Music, the command executer and the UI are
            // parented here so they travel with it across scene loads.
            GameObject root = Kit.Go("GameManager");
            // Created inactive, so the templates kept under it (tutorials, gallery icon, language
            // option, end-of-demo sequence and tile) stay dormant. The end-of-demo sequence, for
            // one, is copied out from here under the UI on request.
            Transform prefabs = Kit.Go("Prefabs", root.transform, false).transform;
            Transform ui = Kit.Canvas("UI", root.transform).transform;
            // Starts inactive under the UI canvas; only the GameManager gets a reference to it.
            GameObject virtualMouse = Kit.Go("VirtualMouse", ui, false);
            // The three timings are passed as plain numbers (600, 120 and 30). The two tutorial
            // prefabs are PlayableDirector-only objects from Tutorial, parked under the inactive
            // Prefabs holder.
            var gameManager = Add<GameManager>(root,
                ("_globalGameSettings", settings),
                ("_versionNr", Kit.Text("Version", ui)),
                ("_virtualMouse", virtualMouse),
                ("PlayTimeBeforeDemoEnds", 600f),
                ("AreYouStillThere_AppearTime", 120f),
                ("AreYouStillThere_ShowTimeBeforeReset", 30f),
                ("TapToContinuePlayablePrefab", Tutorial("TapToContinueTutorial", prefabs)),
                ("TapBtnPlayablePrefab", Tutorial("TapBtnTutorial", prefabs)));
            // Built before the menu because the menu's scene-load listener hides this popup on
            // every load.
            GameObject popup = Popup(ui);
            // Menu hands back the progression strip and the credits canvas through out parameters,
            // so UIWrapper can be given both alongside the popup and menu.
            GalleryMenuUI menu = Menu(ui, prefabs, popup, settings, out MyScroll strip, out Transform credits);
            Add<UIWrapper>(ui.gameObject, ("Popup", popup), ("galleryMenuUI", menu), ("MyScrollRect", strip),
                ("CreditsMenu", credits));
            EndOfDemo(ui, prefabs, requestEndOfDemo);

            // Parented to the root so one EventSystem and its input module persist rather than one
            // per scene.
            GameObject eventSystem = Kit.Go("EventSystem", root.transform);
            eventSystem.AddComponent<UnityEngine.EventSystems.EventSystem>();
            eventSystem.AddComponent<StandaloneInputModuleV2>();

            // One FMOD event path for the gallery hub and one for each gallery.
            Add<Fmod_MusicPlayer>(Kit.Go("Music", root.transform),
                ("GalleryMusic", "event:/Music/Gallery"),
                ("DeStijlMusic", "event:/Music/DeStijl"),
                ("BoogieWoogieMusic", "event:/Music/BoogieWoogie"),
                ("NewYorkCityMusic", "event:/Music/NewYorkCity"));

            // A root object of its own, not under GameManager. Its loading-screen canvas starts
            // inactive, with a progress bar Image on it.
            GameObject levelLoader = Kit.Go("LevelLoadManager");
            Canvas loadingScreen = Kit.Canvas("LoadingScreen", levelLoader.transform, false);
            // Scenes are referenced by scene name. The field names differ from the scene names for
            // CompRGB ("CompositionRedBlueYellow") and NYC ("NewYorkCity").
            Kit.Add<LevelLoadManager>(levelLoader,
                ("_loadingScreen", loadingScreen.gameObject),
                ("_progressBar", Kit.Add<Image>("ProgressBar", loadingScreen.transform)),
                ("_progressBarLerpSpeed", 4f),
                ("Title", new SceneReference("Title")),
                ("FrontDesk", new SceneReference("FrontDesk")),
                ("CompRGB", new SceneReference("CompositionRedBlueYellow")),
                ("BoogieWoogie", new SceneReference("BoogieWoogie")),
                ("NYC", new SceneReference("NewYorkCity")));

            // Its own Awake replaces the singleton's, so it is kept across scene loads by riding along.
            Kit.Go("CommandDataDrivenExecuter", root.transform).AddComponent<CommandDataDrivenExecuter>();
            // Its own root object. Device-type changes are forwarded straight to the GameManager
            // by the wiring on the next line.
            var devices = Add<InputSystemDeviceChangedListenerLegacy>(Kit.Go("InputDevices"));
            Kit.Wire(devices.OnInputTypeChanged, gameManager.OnInputDeviceChanged);
            // Receives the same service constant that the connection check got at the start of
            // Build.
            Add<MailChimpManager>(Kit.Go("MailChimpManager"), ("_serviceUrl", NewsletterServiceUrl));
            // The scene's SteamManager: it starts the player's Steam client before the achievements enable.
            Steamworks.SteamAPI.Init();
            Add<SteamStatsAndAchievementsDALRINIX>(Kit.Go("SteamStatsAndAchievements"));
        }

        // ---- helpers, shared with the Title and FrontDesk builders ---------------------------

        /// <summary>Kit.Add, then every serialized UnityEvent field left empty gets an event, as
        /// Unity's serializer gives it one.</summary>
        internal static T Add<T>(GameObject go, params (string field, object value)[] fields) where T : Component
        {
            // Kit fills the named fields first. The walk below then only touches events still left
            // null after that step and after the component's own field initializers.
            T component = Kit.Add<T>(go, fields);
            // DeclaredOnly makes each class in the chain list only its own fields. This is also
            // what reaches a base class's private fields, which a lookup on the derived type would
            // not return.
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            // Stops at MonoBehaviour, so Unity's own base classes are not scanned; for a T that
            // does not derive from MonoBehaviour, it walks up until BaseType is null.
            for (Type t = typeof(T); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(flags))
                {
                    // Only concrete event types qualify, because Activator cannot create an
                    // abstract one. Only fields Unity would serialize count, that is public or
                    // marked [SerializeField], and only when null. For example, a private
                    // [SerializeField] UnityEvent _onSubscribedSuccessfull left null gets a new
                    // UnityEvent, which Subscribe then fetches with Kit.Get and wires.
                    if (typeof(UnityEventBase).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract &&
                        (f.IsPublic || f.IsDefined(typeof(SerializeField))) && f.GetValue(component) == null)
                    {
                        f.SetValue(component, Activator.CreateInstance(f.FieldType));
                    }
                }
            }
            return component;
        }

        /// <summary>
        /// Shorthand that creates the named child under parent and then runs the event-filling Add
        /// on it.
        /// </summary>
        internal static T Add<T>(string name, Transform parent, params (string field, object value)[] fields) where T : Component =>
            Add<T>(Kit.Go(name, parent), fields);

        /// <summary>A UI object: it has a RectTransform.</summary>
        internal static GameObject Panel(string name, Transform parent, bool active = true)
        {
            GameObject go = Kit.Go(name, parent, active);
            // Adding a RectTransform replaces the plain Transform, which is what makes the
            // RectTransform casts in Menu valid.
            go.AddComponent<RectTransform>();
            return go;
        }

        /// <summary>A text that shows a term's translation.</summary>
        internal static TextMeshProUGUI Label(string name, Transform parent, string term)
        {
            TextMeshProUGUI text = Kit.Text(name, parent);
            // The shown text is set through the term, not directly, so it follows the current
            // language from the registered source.
            Kit.Add<Localize>(text.gameObject, ("mTerm", term));
            return text;
        }

        /// <summary>A button with a label showing the term.</summary>
        internal static Button Button(string name, Transform parent, string term, UnityAction onClick)
        {
            Button button = Kit.Button(name, parent, onClick);
            // A null term adds no label child. Handedness uses this and adds its own label
            // separately.
            if (term != null) Label("Label", button.transform, term);
            return button;
        }

        static SWToggle Toggle(string name, Transform parent, string term, UnityAction<bool> onValueChanged)
        {
            GameObject go = Panel(name, parent);
            // The "On" child starts inactive and is handed to the toggle as the object for its on
            // state.
            var toggle = Add<SWToggle>(go, ("ToggleOnGameObject", Kit.Go("On", go.transform, false)));
            if (term != null) Label("Label", go.transform, term);
            // Works even if SWToggle leaves its event unset, because Add gave any null serialized
            // UnityEvent an instance.
            Kit.Wire(toggle.onValueChanged, onValueChanged);
            return toggle;
        }

        // ---- the texts ---------------------------------------------------------------------

        /// <summary>Registers the texts once; each boot starts in the first language.</summary>
        static void LoadTexts()
        {
            // Only the first call reads the resource and adds the source; later calls skip
            // straight to setting the language.
            if (_texts == null)
            {
                _texts = new LanguageSourceData();
                using Stream stream = typeof(Persistent).Assembly.GetManifestResourceStream("Localization.tsv");
                using var reader = new StreamReader(stream);
                // "Term", then "Language [code]" per column
                var languages = reader.ReadLine().Split('\t').Skip(1).Select(h =>
                {
                    // Every language header must contain '['; without one, LastIndexOf gives -1
                    // and Substring throws.
                    int open = h.LastIndexOf('[');
                    // For the header "English [en]": open is 8, the name is "English", and
                    // Substring(9) gives "en]", which TrimEnd turns into "en".
                    return (name: h.Substring(0, open).Trim(), code: h.Substring(open + 1).TrimEnd(']'));
                }).ToList();
                // Languages are added in header order, and a cell's position maps to this order.
                foreach (var (name, code) in languages) _texts.AddLanguage(name, code);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] cells = line.Split('\t');
                    // Index 0 is the term, so cell i belongs to languages[i - 1]. Cells beyond the
                    // header's count are ignored, and short rows just set fewer languages. For the
                    // row "T\tA\t\tB", the first language gets "A", the second is skipped and the
                    // third gets "B".
                    for (int i = 1; i < cells.Length && i <= languages.Count; i++)
                    {
                        // An empty cell sets nothing rather than an empty translation. The two
                        // characters backslash and n become a real line break, since a TSV row
                        // cannot hold one.
                        if (cells[i].Length > 0) _texts.SetTranslation(cells[0], languages[i - 1].name, cells[i].Replace("\\n", "\n"));
                    }
                }
                LocalizationManager.AddSource(_texts);
            }
            // Sits outside the guard, so every call resets the language. It throws if no language
            // at all has been registered.
            LocalizationManager.CurrentLanguage = LocalizationManager.GetAllLanguages()[0];
        }

        // ---- the UI ------------------------------------------------------------------------

        /// <summary>The popup: a message, yes and no buttons, and an input row; hidden until shown.</summary>
        static GameObject Popup(Transform ui)
        {
            // Starts inactive; the show and hide events wired at the end of this method switch it
            // on and off.
            GameObject go = Panel("Popup", ui, false);
            GameObject inputParent = Kit.Go("Input", go.transform);
            Button yes = Kit.Button("YesBtn", go.transform);
            Button no = Kit.Button("NoBtn", go.transform);
            Button submit = Kit.Button("SubmitInput", inputParent.transform);
            // The input row uses a legacy uGUI InputField with a plain Text placeholder, unlike
            // the TMP input fields elsewhere.
            var popup = Add<Popup>(go,
                ("Message", Kit.Text("Message", go.transform)),
                ("InputParent", inputParent),
                ("InputFieldComp", Kit.Add<InputField>("InputField", inputParent.transform,
                    ("m_Placeholder", Kit.Add<Text>("Placeholder", inputParent.transform)))),
                ("SubmitInput", submit),
                ("SubmitTxt", Kit.Text("SubmitTxt", submit.transform)),
                ("YesBtn", yes),
                ("YesBtnTxt", Kit.Text("YesBtnTxt", yes.transform)),
                ("NoBtn", no),
                ("NoBtnText", Kit.Text("NoBtnText", no.transform)));
            // The Popup component sits on this same object, so its own show and hide events are
            // what activate and deactivate it.
            Kit.Wire(popup.OnPopupShow, () => go.SetActive(true));
            Kit.Wire(popup.OnPopupHide, () => go.SetActive(false));
            return go;
        }

        /// <summary>A painting that takes a click (the game's own 2D button).</summary>
        static GameObject ClickablePainting(string name, Transform parent)
        {
            GameObject go = Panel(name, parent);
            // The Image gives the object a graphic that the UI raycaster can hit.
            go.AddComponent<Image>();
            Add<MITEVEX.ButtonSWBetter2D>(go);
            return go;
        }

        static GameObject Tutorial(string name, Transform prefabs)
        {
            GameObject go = Kit.Go(name, prefabs);
            // Only a PlayableDirector is added; no playable asset is assigned here.
            go.AddComponent<PlayableDirector>();
            return go;
        }

        /// <summary>The slide-in gallery menu: the show button stays on screen; the panel holds the
        /// gallery switcher, the progression strip and the buttons to the option, language, info,
        /// credits and subscribe canvases.</summary>
        static GalleryMenuUI Menu(Transform ui, Transform prefabs, GameObject popup, GlobalGameSettings settings,
            out MyScroll strip, out Transform creditsCanvas)
        {
            // The show button sits directly on the canvas, outside the inactive panel, so it is
            // visible while the menu is closed.
            Button show = Kit.Button("ShowMenuButton", ui);
            RectTransform panel = (RectTransform)Panel("Menu", ui, false).transform;
            Button hide = Kit.Button("HideMenuButton", panel);

            // The per-gallery icon template lives under the inactive Prefabs holder and carries
            // one clickable painting.
            GameObject icon = Panel("GalleryIcon", prefabs);
            ClickablePainting("Painting", icon.transform);
            GameObject icons = Panel("Galleries", panel);
            // The container is the same object that GalleriesMenu sits on.
            var galleries = Add<GalleriesMenu>(icons, ("GalleryContainer", icons), ("GalleryPrefab", icon));

            RectTransform paintings = (RectTransform)Panel("Paintings", panel).transform;
            // What a scene's own UI would take with it when the next scene loads: the strip of the
            // last gallery's paintings (the new gallery then loads its own), an open popup and the open menu.
            GalleryMenuUI menu = null;
            // Declared before it is assigned so that the lambda can refer to itself when
            // unsubscribing.
            UnityAction<UnityEngine.SceneManagement.Scene, UnityEngine.SceneManagement.LoadSceneMode> leaveScene = null;
            // Captures menu by reference. menu is assigned further down within this same
            // synchronous Build, before any sceneLoaded callback can run.
            leaveScene = (scene, mode) =>
            {
                // Unity's overloaded null check is true once the strip's content object has been
                // destroyed, so the listener removes itself instead of touching destroyed objects.
                if (paintings == null)
                {
                    UnityEngine.SceneManagement.SceneManager.sceneLoaded -= leaveScene;
                    return;
                }
                paintings.DestroyAllChildren();
                popup.SetActive(false);
                // Not animated, so the panel is already hidden when the new scene starts.
                menu.HideMenu(animated: false);
            };
            UnityEngine.SceneManagement.SceneManager.sceneLoaded += leaveScene;
            // The strip scrolls the paintings container and has vertical scrolling off, so it
            // moves horizontally only.
            strip = Add<MyScroll>(Panel("Progression", panel), ("m_Content", paintings), ("m_Vertical", false));
            Button prev = Kit.Button("PrevPaintingButton", panel);
            Button next = Kit.Button("NextPaintingButton", panel);

            // The five sub-canvases start inactive inside the panel and are opened by the buttons
            // made below.
            GameObject options = Panel("Options", panel, false);
            GameObject languages = Panel("Languages", panel, false);
            GameObject info = Panel("Info", panel, false);
            GameObject credits = Panel("Credits", panel, false);
            GameObject subscribe = Panel("Subscribe", panel, false);
            creditsCanvas = credits.transform;

            // The panel slides between HidePos x = -600 and ShowPos 0 over an OpenCloseDuration of
            // 0.3.
            menu = Add<GalleryMenuUI>(Kit.Go("GalleryMenu", ui),
                ("_showMenuButton", show), ("_hideMenuButton", hide),
                ("_nextPaintingBtn", next), ("_prevPaintingBtn", prev),
                ("_paintingContainer", paintings), ("_scrollView", strip),
                ("ShowMenuSFX", "event:/UI/ShowMenu"), ("HideMenuSFX", "event:/UI/HideMenu"),
                ("ButtonYes", "event:/UI/Yes"), ("ButtonNo", "event:/UI/No"),
                ("ObjectsToOpenCloseAnimate", new List<RectTransform> { panel }),
                ("HidePos", new Vector3(-600, 0, 0)), ("ShowPos", Vector3.zero), ("OpenCloseDuration", 0.3f),
                ("SmoothScrollDurationOnLoad", 0.5f), ("NormalSmoothScrollDuration", 0.3f),
                ("_optionMenuCanvas", options), ("_languageMenuCanvas", languages), ("_infoMenuCanvas", info),
                ("_creditsMenuCanvas", credits), ("_subscribeMenuCanvas", subscribe),
                ("_galleriesMenu", galleries));
            // Set after creation because the button's action needs menu to exist. Only the options
            // button is stored on the menu; the other four buttons are not.
            Kit.Set(menu, "_optionsNavButton", Button("OptionsButton", panel, "OptionMenu/Options", () => menu.ShowOptionMenu(true)));
            // Language and info open by plain SetActive rather than through menu; each closes
            // itself with its own Ok button.
            Button("LanguageButton", panel, "OptionMenu/Language", () => languages.SetActive(true));
            Button("InfoButton", panel, "OptionMenu/Info", () => info.SetActive(true));
            Button("CreditsButton", panel, "Global/Credits", () => menu.ShowCredits(true));
            Button("SubscribeButton", panel, "PopupBtn/Subscribe", () => menu.ShowSubscribe(true));

            // Options gets the menu so that its Ok button closes through ShowOptionMenu(false).
            Options(options.transform, settings, menu);
            Languages(languages.transform, prefabs);
            Info(info.transform);
            Button("CloseCredits", credits.transform, "PopupBtn/Ok", () => menu.ShowCredits(false));
            Label("Title", credits.transform, "Global/GameTitle");
            Label("ByLine", credits.transform, "Global/A game by");
            Subscribe(subscribe.transform, menu);
            return menu;
        }

        static void Options(Transform canvas, GlobalGameSettings settings, GalleryMenuUI menu)
        {
            // The three BoolVariables are the same objects held by the settings asset built in
            // Build, so both refer to one value each.
            var o = Add<OptionMenuLogic>(canvas.gameObject,
                ("_colorBlindMode", settings.ColorBlindModeEnabled),
                ("_handCursorEnabled", settings.HandCursorEnabled),
                ("_useReadableFont", settings.UseReadableFont),
                ("LocLeftHandedTerm", "OptionMenu/LeftHanded"), ("LocRightHandedTerm", "OptionMenu/RightHanded"));
            // Each icon is the Image on the button's own object.
            o.SoundIcon = Button("Sound", canvas, "OptionMenu/Sound", o.ToggleSound).GetComponent<Image>();
            o.MusicIcon = Button("Music", canvas, "OptionMenu/Music", o.ToggleMusic).GetComponent<Image>();
            // The SFX slider runs from 0 to 10. The music slider keeps Slider's default 0 to 1
            // range and starts full at 1; only the SFX slider is stored on the menu logic.
            Slider sfx = Kit.Add<Slider>("SfxVolume", canvas, ("m_MaxValue", 10f));
            Kit.Wire(sfx.onValueChanged, o.SetSoundVolume);
            Kit.Set(o, "_sfxSlider", sfx);
            Slider music = Kit.Add<Slider>("MusicVolume", canvas, ("m_Value", 1f));
            Kit.Wire(music.onValueChanged, o.SetMusicVolume);
            // The toggles drop the bool they receive, so each flip goes through the menu logic's
            // own toggle method.
            Kit.Set(o, "_colorBlindModeToggle", Toggle("ColorBlindMode", canvas, "OptionMenu/ColorBlindMode", _ => o.ToggleColorBlindMode()));
            Kit.Set(o, "_handCursorToggle", Toggle("HandCursor", canvas, "OptionMenu/Hand", _ => o.ToggleHand()));
            Kit.Set(o, "_useReadableFontToggle", Toggle("ReadableFont", canvas, "OptionMenu/ReadableFont", _ => o.ToggleUseReadableFont()));
            Kit.Set(o, "_windowToggle", Toggle("Windowed", canvas, "OptionMenu/WindowMode", _ => o.ToggleWindowedMode_UE()));
            Kit.Set(o, "_resolutionDropdown", Kit.Add<TMPro.TMP_Dropdown>("Resolution", canvas));
            // Made with no term. Its label is added on its own below and starts on the
            // right-handed term; the left and right terms were handed over above.
            Button handedness = Button("Handedness", canvas, null, o.ToggleHandedNess);
            o.HandedNessIcon = handedness.GetComponent<Image>();
            o.HandedNessText = Label("HandednessText", handedness.transform, "OptionMenu/RightHanded");
            Button("ResetAll", canvas, "OptionMenu/ResetProgressAll", o.ResetAllGamesProgress);
            o.ResetActiveGameProgressBtn = Button("ResetGallery", canvas, "OptionMenu/ResetProgressCurrent", o.ResetActiveGameProgress).gameObject;
            o.RestartGameBtn = Button("Restart", canvas, "OptionMenu/RestartDemo", o.RestartGame).gameObject;
            Button("Exit", canvas, "OptionMenu/Exit", o.ExitPressed_UE);
            // The purchase button: the store answers unpaid, so nothing is bought.
            o.BuyFullGameBtn = Button("BuyFullGame", canvas, null, () => MonoSingleton<MyIAPManager>.instance.BuyFullGame()).gameObject;
            o.BuyFullGameMsg = Kit.Text("BuyFullGameMsg", canvas);
            // The hidden expo options and the button that reveals them.
            Button("ExpoOptionsButton", canvas, null, o.ToggleShowExpoOptions);
            o.DemoMode = Toggle("DemoMode", canvas, null, o.ToggleDemoMode).gameObject;
            o.RYSTMode = Toggle("RYSTMode", canvas, null, o.ToggleAreYouStillThere).gameObject;
            o.SaveLoad = Toggle("SaveLoad", canvas, null, o.ToggleSaveLoad).gameObject;
            o.KeyboardDebugToggle = Toggle("KeyboardDebug", canvas, null, o.ToggleKeyboardDebug).gameObject;
            // Each expo field is the whole label-plus-input panel GameObject that Field returns.
            o.Demo_PlayTime = Field("DemoPlayTime", canvas, "OptionMenu/PlayTimeDemo");
            o.RYST_AppearTime = Field("RYSTAppearTime", canvas, "OptionMenu/RUSTAppearTime");
            o.RYST_ShowPopupTimeBeforeRestart = Field("RYSTShowTime", canvas, "OptionMenu/RustShowTime");
            Kit.Set(o, "_resetTBYBTimedDemo", Kit.Button("ResetTimedDemo", canvas, o.ResetTBYBTimedDemo).gameObject);
            Kit.Set(o, "_leaveAReview", Kit.Go("LeaveAReview", canvas, false));
            Button("CloseOptions", canvas, "PopupBtn/Ok", () => menu.ShowOptionMenu(false));
        }

        /// <summary>An expo setting: a label and its input field.</summary>
        static GameObject Field(string name, Transform parent, string term)
        {
            GameObject go = Panel(name, parent);
            Label("Label", go.transform, term);
            Kit.Add<TMPro.TMP_InputField>("Input", go.transform);
            return go;
        }

        static void Languages(Transform canvas, Transform prefabs)
        {
            // An option: its button makes its language current, then the menu repaints the list.
            GameObject option = Panel("LanguageOption", prefabs);
            option.AddComponent<TextMeshProUGUI>();
            // The prefab's button click calls SetLanguage.ApplyLanguage on the same object.
            var setLanguage = option.AddComponent<SetLanguage>();
            Kit.Wire(Kit.Add<Button>(option).onClick, setLanguage.ApplyLanguage);
            GameObject list = Panel("List", canvas);
            // LanguageMenu gets the template and the List container it is to fill.
            Add<LanguageMenu>(canvas.gameObject, ("LanguageOptionPrefab", option), ("LanguageContainer", list));
            Button("CloseLanguages", canvas, "PopupBtn/Ok", () => canvas.gameObject.SetActive(false));
        }

        static void Info(Transform canvas)
        {
            GameObject line = Kit.Go("Line", canvas);
            // The version text and the line are active, while the Android review button starts
            // inactive.
            var info = Add<InfoMenuLogic>(canvas.gameObject, ("_version", Kit.Text("Version", canvas)),
                ("_premiumToIAPButtonHorLine", line), ("_leaveAReviewBtnAndroid", Kit.Go("Review", canvas, false)));
            Kit.Set(info, "_premiumToIAPButton",
                Button("AlreadyOwnTheGame", canvas, "Demo/SendMail", info.UE_OnPremiumToIAPWhatHappenedPressed).gameObject);
            Button("InfoSubscribe", canvas, "PopupBtn/Subscribe", info.Subscribe);
            Button("CompanyPage", canvas, "Global/A game by", info.GoToCompanyPage);
            Button("CloseInfo", canvas, "PopupBtn/Ok", () => canvas.gameObject.SetActive(false));
        }

        static void Subscribe(Transform canvas, GalleryMenuUI menu)
        {
            Label("NoSpam", canvas, "Global/NoSpam");
            // Hidden until the form raises its success event, which the wiring below connects.
            GameObject thanks = Panel("SubscribeThanks", canvas, false);
            Label("Text", thanks.transform, "Popup/Thanks");
            var form = Add<SubscribeForm>(canvas.gameObject,
                ("InputFieldComp", Kit.Add<TMPro.TMP_InputField>("Email", canvas)));
            // Kit.Get can return a usable event here because Add created one if the form had left
            // it null.
            Kit.Wire(Kit.Get<UnityEvent>(form, "_onSubscribedSuccessfull"), () => thanks.SetActive(true));
            Button("SubscribeSend", canvas, "PopupBtn/Subscribe", form.SubscribeToNewsLetter);
            Button("CloseSubscribe", canvas, "PopupBtn/Ok", () => menu.ShowSubscribe(false));
        }

        /// <summary>The end-of-demo sequence (a video, then the popup), made anew from its prefab each
        /// time a gallery's demo limit requests it, and removed when a gallery says no limit is hit.</summary>
        static void EndOfDemo(Transform ui, Transform prefabs, BoolEvent request)
        {
            // The template stays under the inactive Prefabs holder. Its video, countdown and popup
            // start inactive, while the skip row is active.
            GameObject sequence = Panel("EndOfDemo", prefabs);
            GameObject video = Panel("EndOfDemoVideo", sequence.transform, false);
            GameObject skipParent = Panel("Skip", sequence.transform);
            GameObject countDown = Panel("CountDown", sequence.transform, false);
            GameObject popup = Panel("EndOfDemoPopup", sequence.transform, false);
            // The objects to show are listed video first, then popup.
            var endOfDemo = Add<EndOfDemoSequence>(sequence,
                ("_objectsToShow", new List<GameObject> { video, popup }),
                ("_skipButtonParent", skipParent),
                ("_countDownTimerTxt", Kit.Text("Seconds", countDown.transform)),
                ("_countDownTimerParent", countDown));
            Kit.Set(endOfDemo, "_skipButton", Button("SkipButton", skipParent.transform, "Demo/Skip", endOfDemo.ShowNextObject));

            // The gallery tile template for the popup's list: a painting plus a title sign
            // carrying a text.
            GameObject tile = Panel("EndOfDemoGallery", prefabs);
            ClickablePainting("Painting", tile.transform);
            GameObject sign = ClickablePainting("TitleSign", tile.transform);
            Kit.Text("Title", sign.transform);
            GameObject input = Panel("NewsletterInput", popup.transform);
            GameObject buy = Panel("BuyFullGame", popup.transform);
            var p = Add<PopupEndOfDemoBuyFullGameIAP>(popup,
                ("_galleryPrefab", tile),
                ("_galleryContainer", Panel("Galleries", popup.transform)),
                ("_subscribeToNewsletterMessage", Label("NewsletterMessage", popup.transform, "Demo/OrSubscribeToMyNewsLetter").gameObject),
                ("_subscribeToNewsletterInputParent", input),
                ("InputFieldComp", Kit.Add<TMPro.TMP_InputField>("Email", input.transform)),
                ("_buyIAPParent", buy),
                ("_enjoyedTheDemoTxt", Kit.Text("EnjoyedTheDemo", popup.transform)),
                ("_didYouTryTheseTxt", Kit.Text("DidYouTryThese", popup.transform)),
                ("_inTheFullGameTxt", Kit.Text("InTheFullGame", popup.transform)),
                ("_buyMsg", Kit.Text("BuyMessage", buy.transform)),
                ("_merciOnPurchasePrefab", Kit.Go("MerciOnPurchase", prefabs)));
            // As in Options, the IAP singleton is resolved only when the button is clicked.
            Kit.Set(p, "_buyButtonIAPFullGame", Kit.Button("BuyButton", buy.transform, () => MonoSingleton<MyIAPManager>.instance.BuyFullGame()));
            Kit.Set(p, "_submitInputButton", Button("SubmitEmail", input.transform, "PopupBtn/Subscribe", p.SubscribeToNewLetterAndIncreaseTBYBDemoTime).gameObject);
            Kit.Set(p, "_emailConfirmedButton", Button("EmailConfirmed", input.transform, "PopupBtn/Ok", p.OnEmailConfirmedButtonPressed).gameObject);

            // The scene's listener of the request: the popup of the gallery that asked. A popup that
            // removed itself (its player chose another gallery) is made anew on the next request.
            GameObject shown = null;
            // Registered once, against the single shared request event, and kept alive by the
            // shown variable in its closure.
            request.Register(show =>
            {
                // A copy is made when a show is requested and either nothing is shown yet or the
                // shown copy no longer contains its popup component. A second show while the popup
                // is still present does nothing.
                if (show && (shown == null || shown.GetComponentInChildren<PopupEndOfDemoBuyFullGameIAP>(true) == null))
                {
                    // Clears any leftover of a copy whose popup is gone before a new copy is made.
                    if (shown != null) Object.Destroy(shown);
                    // The template is active but sits under the inactive Prefabs holder, so the
                    // copy placed under the UI canvas comes alive. Passing false keeps its local
                    // layout.
                    shown = Object.Instantiate(sequence, ui, false);
                }
                else if (!show && shown != null)
                {
                    // A false request destroys the current copy and clears the reference, so the
                    // next show builds a new one.
                    Object.Destroy(shown);
                    shown = null;
                }
            });
        }
    }
}
