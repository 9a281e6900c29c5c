// The "FrontDesk" scene: the hub the game boots into. The attendant's dialogue (a Yarn program given
// as data) asks what the player enjoys, then ShowGameSuggestion slides the carousel of galleries in
// and spins it to the suggested one; a click on a painting loads its gallery (or shows that it is
// locked in the demo). Lines and options show terms of the localization table.
using System.Collections.Generic;
using Com.TheFallenGames.OSA.Core;
using Com.TheFallenGames.OSA.CustomParams;
using MITEVEX;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Yarn.Unity;
using Step = Yarn.Unity.YarnProgram.Step;
using Option = Yarn.Unity.YarnProgram.Option;

namespace GameStart
{
    static partial class Scenes
    {
        static void FrontDesk()
        {
            MainCamera();
            // The scene's singletons sit under a root, so they go with the scene.
            Transform desk = Kit.Go("FrontDesk").transform;

            GameObject cursor = Kit.Go("HandCursor", desk, false);
            Persistent.Add<SWCursor>(cursor);

            Transform dialogueUi = Kit.Canvas("DialogueCanvas", desk).transform;
            GameObject box = Persistent.Panel("DialogueBox", dialogueUi);
            TextMeshProUGUI line = Kit.Text("Line", box.transform);
            Kit.Add<I2.Loc.Localize>(line.gameObject);
            Transform options = Persistent.Panel("Options", box.transform).transform;
            for (int i = 1; i <= 4; i++)
            {
                FrontDeskOption("Option" + i, options);
            }
            var view = Persistent.Add<DialogueUI>(dialogueUi.gameObject,
                ("dialogueContainer", box),
                ("lineText", line),
                ("_buttonContainer", options),
                ("_optionButtonPrefab", FrontDeskOption("Option", Kit.Prefab("DialogueOptions").transform)),
                ("textSpeed", 0f));
            Kit.Button("DialogueContinue", box.transform, view.MarkLineComplete);

            GameObject dialogue = Kit.Go("Dialogue", desk);
            var variables = dialogue.AddComponent<InMemoryVariableStorage>();
            var runner = Persistent.Add<DialogueRunner>(dialogue,
                ("yarnScripts", new[] { FrontDeskDialogue() }),
                ("variableStorage", variables),
                ("dialogueUI", view),
                ("startNode", "Start"));
            var functions = Persistent.Add<DialogueFunctions>(dialogue);
            Kit.Wire(runner.onNodeComplete, functions.NodeComplete);

            // The carousel: off screen (anchors x 1..2) until ShowGamePicking slides it in.
            Canvas pickerCanvas = Kit.Canvas("GamePickerCanvas", desk, false);
            var carousel = (RectTransform)Persistent.Panel("Carousel", pickerCanvas.transform).transform;
            carousel.anchorMin = new Vector2(1, 0);
            carousel.anchorMax = new Vector2(2, 1);
            var viewport = (RectTransform)Persistent.Panel("Viewport", carousel).transform;
            viewport.sizeDelta = new Vector2(1200, 600);
            var content = (RectTransform)Persistent.Panel("Content", viewport).transform;
            var adapter = Persistent.Add<LoopingSpinnerAdapter>(viewport.gameObject,
                ("_Params", new BaseParamsWithPrefab
                {
                    Content = content,
                    ItemPrefab = FrontDeskPainting(),
                    Orientation = BaseParams.OrientationEnum.HORIZONTAL
                }));
            GameObject picker = Kit.Go("GamePicker", desk);
            var pickerService = Persistent.Add<GamePickerService>(picker,
                ("GamePickerCanvas", pickerCanvas),
                ("ScrollAdapter", adapter),
                ("Snapper", viewport.gameObject.AddComponent<Snapper8>()),
                ("GamesToPickFrom", new List<GalleryType> { GalleryType.TheStyle, GalleryType.BoogieWoogie, GalleryType.NewYorkCity }),
                ("DecelerationRate", 0.135f),
                ("ScrollViewTweenInDuration", 0.3f),
                ("StartVelocity", 5000f),
                ("SmoothScrollToDuration", 0.5f),
                ("InfiniteSpinningDuration", 1f),
                ("SpinningDecelerationRate", 0.5f),
                ("_cursor", cursor),
                ("_dialogueVariableManager", variables));
            // The desk reads back the dialogue variables it wrote when it last closed, before the
            // dialogue starts.
            var onEnable = Persistent.Add<BrilaNex.Core.ScriptableVariables.UnityEventRaiser>(picker);
            Kit.Wire(onEnable.OnEnableEvent, pickerService.LoadVariableManager);
        }

        /// <summary>A dialogue option: a button whose label shows the option's term.</summary>
        static GameObject FrontDeskOption(string name, Transform parent)
        {
            Button button = Kit.Button(name, parent);
            Kit.Add<I2.Loc.Localize>(Kit.Text("Label", button.transform).gameObject);
            return button.gameObject;
        }

        /// <summary>A carousel painting: its frame, image and title sign; the whole painting is the
        /// button.</summary>
        static RectTransform FrontDeskPainting()
        {
            GameObject painting = Kit.Prefab("GalleryPainting");
            var rect = painting.AddComponent<RectTransform>();
            rect.sizeDelta = new Vector2(400, 600);
            Button button = Kit.Add<Button>(painting);
            Kit.Add<Image>(painting);
            Image sign = Kit.Add<Image>("TitleSign", painting.transform);
            TextMeshProUGUI title = Kit.Text("Title", sign.transform);
            Kit.Add<GameLoaderViewData>(painting,
                ("_gameTitle", Kit.Add<I2.Loc.Localize>(title.gameObject)),
                ("_gameImage", Kit.Add<Image>("Image", painting.transform)),
                ("_button", button),
                ("_titleSignBg", sign),
                ("_frame", Kit.Add<Image>("Frame", painting.transform)));
            return rect;
        }

        /// <summary>The attendant: a welcome (another once met, which the saved variables remember),
        /// the question with its options, then the suggestion, which spins the carousel to the gallery
        /// that fits.</summary>
        static YarnProgram FrontDeskDialogue()
        {
            Step Line(string id, string condition = null) => new Step { line = "line:" + id, condition = condition };
            Step Command(string command, string condition = null) => new Step { command = command, condition = condition };
            Step Options(params (string id, string node)[] choices)
            {
                var list = new List<Option>();
                foreach (var (id, node) in choices) list.Add(new Option { line = "line:" + id, node = node });
                return new Step { options = list.ToArray() };
            }

            var program = Kit.Asset<YarnProgram>("FrontDeskDialogue");
            program.nodes["Start"] = new List<Step>
            {
                Line("fd_welcome_back", "$metAttendant"),
                Line("fd_welcome", "not $metAttendant"),
                Command("jump Suggest", "not $suggestExperience"),
                Command("PersonalizeExperience"),
                Command("DontWait"),
                Line("fd_ask"),
                Options(("fd_opt_puzzles", "Puzzles"), ("fd_opt_stories", "Stories"), ("fd_opt_drawing", "Drawing"),
                    ("fd_opt_intro", "Intro")),
            };
            program.nodes["Puzzles"] = new List<Step> { Command("set $enjoyTheMostQuestion to \"puzzles\""), Command("jump Suggest") };
            program.nodes["Stories"] = new List<Step> { Command("set $enjoyTheMostQuestion to \"stories\""), Command("jump Suggest") };
            program.nodes["Drawing"] = new List<Step> { Command("set $enjoyTheMostQuestion to \"drawing\""), Command("jump Suggest") };
            program.nodes["Intro"] = new List<Step> { Command("LoadLevel Title") };
            program.nodes["Suggest"] = new List<Step>
            {
                Command("set $metAttendant to true"),
                Line("fd_suggest"),
                Command("ShowGameSuggestion"),
                Line("fd_pick"),
                Options(("fd_opt_again", "Start"), ("fd_opt_done", null)),
            };
            return program;
        }
    }
}
