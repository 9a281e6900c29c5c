// The objects that persist from the first scene: the GameManager with its global settings and the UI
// wrapper (popup included) under it, the level loader with its scene references and loading screen,
// the music player, the event system, the command queue and the input-device listener. The
// singletons sit on root objects, so they are kept across scene loads; the rest ride along under
// the GameManager.
using DevLocker.Utils;
using TMPro;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.UI;

namespace GameStart
{
    static class Persistent
    {
        public static void Build()
        {
            var settings = Kit.Asset<GlobalGameSettings>("GlobalGameSettings",
                ("ColorBlindModeEnabled", Kit.Asset<BoolVariable>("ColorBlindModeEnabled")),
                ("HandCursorEnabled", Kit.Asset<BoolVariable>("HandCursorEnabled")),
                ("UseReadableFont", Kit.Asset<BoolVariable>("UseReadableFont")),
                ("CompRGBTutorialEnabled", Kit.Asset<BoolVariable>("CompRGBTutorialEnabled")));

            GameObject root = Kit.Go("GameManager");
            Transform ui = Kit.Canvas("UI", root.transform).transform;
            Kit.Add<GameManager>(root,
                ("_globalGameSettings", settings),
                ("_versionNr", Kit.Text("Version", ui)),
                ("PlayTimeBeforeDemoEnds", 600f),
                ("AreYouStillThere_AppearTime", 120f),
                ("AreYouStillThere_ShowTimeBeforeReset", 30f));
            Kit.Add<UIWrapper>(ui.gameObject, ("Popup", Popup(ui)));

            GameObject eventSystem = Kit.Go("EventSystem", root.transform);
            eventSystem.AddComponent<UnityEngine.EventSystems.EventSystem>();
            eventSystem.AddComponent<StandaloneInputModuleV2>();

            Kit.Add<Fmod_MusicPlayer>("Music", root.transform);

            GameObject levelLoader = Kit.Go("LevelLoadManager");
            Canvas loadingScreen = Kit.Canvas("LoadingScreen", levelLoader.transform, false);
            Kit.Add<LevelLoadManager>(levelLoader,
                ("_loadingScreen", loadingScreen.gameObject),
                ("_progressBar", Kit.Add<Image>("ProgressBar", loadingScreen.transform)),
                ("_progressBarLerpSpeed", 4f),
                ("Title", new SceneReference("Title")),
                ("FrontDesk", new SceneReference("FrontDesk")),
                ("CompRGB", new SceneReference("CompositionRedBlueYellow")),
                ("BoogieWoogie", new SceneReference("BoogieWoogie")),
                ("NYC", new SceneReference("NewYorkCity")));

            Kit.Go("CommandDataDrivenExecuter").AddComponent<CommandDataDrivenExecuter>();
            Kit.Go("InputDevices").AddComponent<InputSystemDeviceChangedListenerLegacy>();
        }

        /// <summary>The popup: a message, yes and no buttons, and an input row; hidden until shown.</summary>
        static GameObject Popup(Transform ui)
        {
            GameObject go = Kit.Go("Popup", ui, false);
            GameObject inputParent = Kit.Go("Input", go.transform);
            Button yes = Kit.Button("YesBtn", go.transform);
            Button no = Kit.Button("NoBtn", go.transform);
            Button submit = Kit.Button("SubmitInput", inputParent.transform);
            Kit.Add<Popup>(go,
                ("Message", Kit.Text("Message", go.transform)),
                ("InputParent", inputParent),
                ("InputFieldComp", Kit.Add<InputField>("InputField", inputParent.transform)),
                ("SubmitInput", submit),
                ("SubmitTxt", Kit.Text("SubmitTxt", submit.transform)),
                ("YesBtn", yes),
                ("YesBtnTxt", Kit.Text("YesBtnTxt", yes.transform)),
                ("NoBtn", no),
                ("NoBtnText", Kit.Text("NoBtnText", no.transform)));
            return go;
        }
    }
}
