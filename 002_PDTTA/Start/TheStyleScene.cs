// The "CompositionRedBlueYellow" scene: the TheStyle gallery. The MondrianManager with its level data
// (three small levels made of the game's own move assets), the solution and player paintings, the
// move indicators, the HUD (restart, undo, hint, move counter), the tutorial objects the manager looks
// up, the story screens and the chapter's achievement its post-level commands give, and the gallery
// menu's progression strip.
// Art is blank: planes, lines and buttons are plain objects. Each move button and the hint carry a
// ScreenLabel, the stand-in for seeing them on the painting: it names the button after the spot its
// move works on, in cells of the painting (as the hint marks it), and writes on the hint which button
// it marks, so `look` shows it and `click` can pick it.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BrilaNex.Core;
using CompositionRedBlueYellow;
using CompRGB;
using I2.Loc;
using TMPro;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

namespace GameStart
{
    static partial class Scenes
    {
        /// <summary>Every level's fixed seed, as the level data's SeedOverwrite: the same level is
        /// built on every run, whatever the date.</summary>
        internal const int TheStyleSeed = 11;

        static void TheStyle()
        {
            TheStyleStoryTexts();

            // Camera: the play field camera that the manager, the views and the UI look up by tag.
            var cam = Kit.Add<Camera>("PlayFieldCam", null);
            cam.tag = "PlayFieldCam";
            cam.orthographic = true;
            cam.orthographicSize = 5;
            var forceScreenWidth = Kit.Add<ForceScreenWidth>(cam.gameObject, ("Width", 16f));

            // Colours and settings.
            var white = Colour("Color_White", Color.white);
            var red = Colour("Color_Red", new Color(0.8f, 0.1f, 0.1f));
            var blue = Colour("Color_Blue", new Color(0.1f, 0.2f, 0.7f));
            var yellow = Colour("Color_Yellow", new Color(0.95f, 0.8f, 0.1f));
            var black = Colour("Color_Black", Color.black);
            var visualSettings = Kit.Asset<CompRGBVisualSettings>("CompRGBVisualSettings",
                ("PlaneMaterial", Blank("Plane")),
                ("FillerMaterial", Blank("Filler")),
                ("GameColors", new List<ColorVariable> { white, red, blue, yellow, black }),
                ("FillerAnimationCurve", AnimationCurve.Linear(0, 0, 1, 1)),
                ("FillerDuration", 0.4f),
                ("StartRadius", 0f),
                ("EndRadius", 5f));
            var visualSetup = Kit.Asset<CompRGBVisualSetupData>("CompRGBVisualSetupData",
                ("LineThicknessWorldSpace", 0.12f), ("LineAppearSpeed", 8f),
                ("PlaneZPos", 0.1f), ("LinePosZ", 0f), ("FillerPlaneZPos", 0.05f));
            var gameSettings = Kit.Asset<CompRGBGameSettings>("CompRGBGameSettings",
                ("EnableTutorials", Kit.Asset<BoolVariable>("CompRGBEnableTutorials")));
            var debugSettings = Kit.Asset<CompRGBDebugSettings>("CompRGBDebugSettings");

            // The moves, each with its indicator and its button prefab.
            var redMove = ColorMove("Red", red);
            var blueMove = ColorMove("Blue", blue);
            var yellowMove = ColorMove("Yellow", yellow);
            var right = LineMove<CompRGBLineMoveRight>("Right", new Vector2(0.5f, 0));
            var down = LineMove<CompRGBLineMoveDown>("Down", new Vector2(0, -0.5f));
            var leftRight = LineMove<CompRGBLineMoveLeftRight>("LeftRight", new Vector2(0.5f, 0));
            var upDown = LineMove<CompRGBLineMoveUpDown>("UpDown", new Vector2(0, -0.5f));

            // The story screens shown after the first level.
            var chapterTitle = Kit.Asset<ShowChapterTitleCommandSO>("ShowChapterTitle1",
                ("TitleStrings", Terms("StoryTheStyle/Chapter1", "StoryTheStyle/TheFirstDay")),
                ("Moves", MoveSet("ChapterTitleMoves", right, down, redMove, blueMove, yellowMove)),
                ("ChapterTitleViewPrefab", ChapterTitleViewPrefab(visualSettings, visualSetup, gameSettings)),
                ("TimeBetweenGenerations", 0.1f));
            var storyBits = Kit.Asset<ShowStoryBitsCommandSO>("ShowStoryBits1",
                ("StoryBits", Terms("StoryTheStyle/AndWeSaidLetThereBeLight", "StoryTheStyle/LetThereBeLight")),
                ("StoryBitsViewPrefab", StoryBitsViewPrefab()));
            // The chapter's achievement, unlocked as its title shows.
            var firstDay = Kit.Asset<UnlockAchievementCommand>("UnlockTheFirstDay",
                ("_achievmentID", SteamStatsAndAchievementsDALRINIX.Achievement.ACH_COMPRGB_THE_FIRST_DAY));

            var levelData = Kit.Asset<CompRGBLevelData>("CompRGBLevelData");
            levelData.Levels = new List<CompRGBPuzzleSetupData>
            {
                Level(3, 3, MoveSet("PreMoves1", right), 1, MoveSet("Moves1", down, redMove), 2,
                    post: new List<CommandSO> { chapterTitle, firstDay, storyBits }),
                Level(3, 3, MoveSet("PreMoves2", down), 1, MoveSet("Moves2", right, blueMove, yellowMove), 3),
                Level(4, 4, MoveSet("PreMoves3", right, down), 2, MoveSet("Moves3", upDown, leftRight, yellowMove), 3),
            };

            // The paintings.
            GameObject root = Kit.Go("TheStyle");
            GameObject solution = Kit.Go("Solution", root.transform);
            GameObject puzzle = Kit.Go("Puzzle", root.transform);
            var solutionView = PaintingView("SolutionView", solution.transform, visualSettings, visualSetup, gameSettings);
            var playerView = PaintingView("PlayerView", puzzle.transform, visualSettings, visualSetup, gameSettings);
            var indicators = Persistent.Add<PuzzleMoveIndicators>(Kit.Go("MoveIndicators", root.transform),
                ("_highlightedScale", 1.2f), ("_unhiglightedScale", 1f),
                ("_moveIndicatorConnectorPrefab", Kit.Prefab("MoveIndicatorConnector")),
                ("_visualSetupData", visualSetup), ("_appearDuration", 0.1f), ("_appearInterval", 0.05f),
                ("_colorIndicatorMaterial", Blank("Indicator")), ("_gameSettings", gameSettings));
            Kit.Set(indicators, "_layout", Kit.Add<FlexibleGridLayoutNonUI>(indicators.gameObject,
                ("_width", 4f), ("_height", 1f), ("_fitType", FlexibleGridLayoutNonUI.FitTypeEnum.FixedRows), ("rows", 1),
                ("cellSize", new Vector2(1, 1))));

            // The HUD and the objects the manager switches on and off.
            Transform hud = Kit.Canvas("HUD", root.transform).transform;
            GameObject puzzleHud = Kit.Go("PuzzleHUD", hud);
            GameObject restartRoot = Kit.Go("RestartBtnRoot", puzzleHud.transform);
            GameObject hintRoot = Kit.Go("HintBtnRoot", puzzleHud.transform);
            GameObject moveCounter = Kit.Go("MoveCounter", puzzleHud.transform);
            GameObject restartTutorial = Kit.Go("RestartButtonTutorial", puzzleHud.transform);
            restartTutorial.tag = "RestartButtonTutorial";
            restartTutorial.AddComponent<PlayableDirector>();
            GameObject cursor = Kit.Go("HandCursor", root.transform);

            var manager = Persistent.Add<MondrianManager>(Kit.Go("MondrianManager", root.transform),
                ("_playerView", playerView), ("_solutionView", solutionView),
                ("_puzzleMoveIndicatorView", indicators), ("_levelData", levelData),
                ("_debugSettings", debugSettings), ("_globalGameSettings", GlobalGameSettings.Instance), ("_gameSettings", gameSettings),
                ("_currentHintIndex", Kit.Asset<IntVariable>("CompRGBCurrentHintIndex")),
                ("_currentLevelIndex", Kit.Asset<IntVariable>("CompRGBCurrentLevelIndex")),
                ("PuzzleClicksText", Kit.Text("PuzzleClicksText", moveCounter.transform)),
                ("PuzzleParText", Kit.Text("PuzzleParText", moveCounter.transform)),
                ("PuzzleClicksOnParColor", Color.black), ("PuzzleClicksOverParColor", Color.red),
                ("PuzzeHUDRoot", puzzleHud), ("QuoteHUDRoot", Kit.Go("QuoteHUD", hud)),
                ("SignsRoot", Kit.Go("Signs", root.transform)),
                ("HintPrefab", HintPrefab()), ("HintBtnRoot", hintRoot),
                ("_restartBtnRoot", restartRoot), ("_moveCountersRoot", moveCounter),
                ("MoveCounter", moveCounter), ("MoveIndicator", indicators.gameObject),
                ("_onFingerTapTutorialLevel1", Kit.Go("FingerTapTutorial", puzzleHud.transform)),
                ("Solution", solution), ("Puzzle", puzzle),
                ("_forceScreenWidth", forceScreenWidth), ("_cursor", cursor));
            ProgressionManager progression = ProgressionStrip(root.transform, levelData);
            Kit.Wire(Kit.Get<UnityEngine.Events.UnityEvent>(manager, "_onGameCompleted"), progression.OnGameCompleted);
            manager.RestartBtn = Kit.Button("RestartBtn", restartRoot.transform, manager.RequestReset).gameObject;
            manager.UndoBtn = Kit.Button("UndoBtn", puzzleHud.transform, manager.RequestUndoMove).gameObject;
            manager.HintBtn = Kit.Button("HintBtn", hintRoot.transform, manager.ShowNextHint_UE).gameObject;
        }

        /// <summary>The progression strip of the gallery menu: one tile per level (its number, a
        /// cover while locked, the title with the score once solved), filled into the menu's painting
        /// container by the ProgressionManager; a click on a tile asks for its level. The grab cameras
        /// take the paintings' snapshots for the tiles.</summary>
        static ProgressionManager ProgressionStrip(Transform root, CompRGBLevelData levelData)
        {
            GameObject tile = Kit.Prefab("LevelIcon");
            tile.AddComponent<RectTransform>();
            tile.AddComponent<Image>();
            Button button = tile.AddComponent<Button>();
            var painting = Kit.Go("Painting", tile.transform);
            var titleParent = Kit.Go("Title", tile.transform);
            var cover = Kit.Go("Cover", tile.transform);
            Kit.Text("Locked", cover.transform, "locked");
            var number = Kit.Text("Number", tile.transform);
            var data = Kit.Add<PaintingLocalData>(tile,
                ("PaintingGO", painting), ("PaintingSprite", Kit.Add<Image>(painting)),
                ("PaintingButton", Kit.Add<MITEVEX.ButtonSWBetter2D>(tile)), ("AO", Kit.Go("AO", tile.transform)),
                ("LoadLevelScript", Kit.Add<LoadLevel>(tile)), ("PaintingTitleParent", titleParent),
                ("PaintingTitleText", Kit.Text("TitleText", titleParent.transform)), ("Cover", cover),
                ("PaintingNumberText", number), ("Signature", Kit.Add<Image>("Signature", titleParent.transform)),
                ("PassDrag", Kit.Add<PassDrag>(tile)));
            Kit.Wire(button.onClick, data.OnPaintingClicked);
            Kit.Add<ScreenLabel>(tile, ("NumberText", number));

            Camera paintingGrab = Kit.Add<Camera>("PaintingGrabCamera", root, ("orthographic", true));
            paintingGrab.gameObject.SetActive(false);
            Camera quoteGrab = Kit.Add<Camera>("QuoteGrabCamera", root);
            Kit.Add<ForceScreenWidth>(quoteGrab.gameObject);
            quoteGrab.gameObject.SetActive(false);
            GameObject wallInfo = Kit.Prefab("WallInfo");
            wallInfo.AddComponent<RectTransform>();
            return Persistent.Add<ProgressionManager>(Kit.Go("ProgressionManager", root),
                ("_levelData", levelData), ("PaintingGrabCamera", paintingGrab), ("QuoteGrabCamera", quoteGrab),
                ("NormalLevelIconPrefab", tile), ("ArrowPrefab", Kit.Prefab("Arrow")),
                ("WallInfoPrefab", wallInfo), ("WallInfoContainer", Kit.Go("WallInfos", root)),
                ("GreyscaleMaterial", Blank("Greyscale")));
        }

        /// <summary>One level entry: a grid of cols x rows points, its pre-moves and moves.</summary>
        static CompRGBPuzzleSetupData Level(int cols, int rows, CompRGBPuzzleMoveSet preMoves, int nrOfPreMoves,
            CompRGBPuzzleMoveSet moves, int nrOfMoves, List<CommandSO> post = null) => new CompRGBPuzzleSetupData
        {
            SeedOverwrite = TheStyleSeed,
            WorldWidth = 5,
            WorldHeight = 5,
            Cols = cols,
            Rows = rows,
            PreMoves = preMoves,
            NrOfPreMoves = nrOfPreMoves,
            Moves = moves,
            NrOfMoves = nrOfMoves,
            LineOffsetCellSizeMultplier = 0,
            PreLevelCommands = new List<CommandSO>(),
            PostLevelCommands = post ?? new List<CommandSO>(),
        };

        static CompRGBPuzzleMoveSet MoveSet(string name, params CompRGBPuzzleMove[] moves) =>
            Kit.Asset<CompRGBPuzzleMoveSet>(name, ("Items", moves.ToList()));

        static ColorVariable Colour(string name, Color value) =>
            Kit.Asset<ColorVariable>(name, ("_value", value));

        static Material Blank(string name) => new Material((Shader)null) { name = name };

        static List<LocalizedString> Terms(params string[] terms) =>
            terms.Select(t => new LocalizedString { mTerm = t }).ToList();

        static CompRGBColorMove ColorMove(string name, ColorVariable colour) =>
            Kit.Asset<CompRGBColorMove>(name, ("Color", colour), ("Adjecent", false),
                ("MoveIndicatorPrefab", IndicatorPrefab(name)),
                ("_executeMoveButtonPrefab", MoveButtonPrefab(name, Vector2.zero)));

        /// <summary>A line move; step goes from the line's start point to where its hint sits.</summary>
        static T LineMove<T>(string name, Vector2 step) where T : CompRGBLineMove
        {
            GameObject button = MoveButtonPrefab(name, step);
            button.AddComponent<BoxCollider>();
            return Kit.Asset<T>(name, ("MoveIndicatorPrefab", IndicatorPrefab(name)),
                ("_executeMoveButtonPrefab", button), ("_buttonPosZ", -0.1f));
        }

        static GameObject MoveButtonPrefab(string name, Vector2 step)
        {
            GameObject prefab = Kit.Prefab(name);
            prefab.AddComponent<Button3D>();
            Kit.Add<ScreenLabel>(prefab, ("Kind", name), ("Step", step));
            return prefab;
        }

        /// <summary>A move's tile in the indicator row; its highlight says which move is next.</summary>
        static GameObject IndicatorPrefab(string name)
        {
            GameObject prefab = Kit.Prefab("Indicator " + name);
            GameObject highlight = Kit.Go("Highlight", prefab.transform, false);
            Kit.Text("NextMove", highlight.transform, "next move: " + name);
            Kit.Add<PuzzleMoveIndicator>(prefab, ("_highlightView", highlight),
                ("_bg", Kit.Add<SpriteRenderer>("Bg", prefab.transform)));
            return prefab;
        }

        static GameObject HintPrefab()
        {
            GameObject prefab = Kit.Prefab("Hint");
            prefab.AddComponent<RectTransform>();
            Kit.Add<CompRGBHintView>(prefab, ("_text", Kit.Text("Number", prefab.transform)));
            Kit.Add<ScreenLabel>(prefab, ("HintText", Kit.Text("Marks", prefab.transform)));
            return prefab;
        }

        static CompRGBPaintingView PaintingView(string name, Transform parent, CompRGBVisualSettings visualSettings,
            CompRGBVisualSetupData visualSetup, CompRGBGameSettings gameSettings)
        {
            GameObject go = Kit.Go(name, parent);
            GameObject background = Kit.Go("Background", go.transform);
            return Kit.Add<CompRGBPaintingView>(go,
                ("_background", Kit.Add<CompRGBPaintingBackground>(background,
                    ("_lozangeBg", Kit.Go("LozangeBg", background.transform).transform),
                    ("_squareBg", Kit.Go("SquareBg", background.transform).transform))),
                ("_lineMaterial", Blank("Line")), ("_lineMaterialHideLineMode", Blank("LineHidden")),
                ("_linePreviewMaterial", Blank("LinePreview")), ("_visualSetupData", visualSetup),
                ("_gameSettings", gameSettings), ("_visualSettings", visualSettings));
        }

        /// <summary>The chapter title screen: a painting that regenerates, then the title typed on it;
        /// a tap skips ahead.</summary>
        static GameObject ChapterTitleViewPrefab(CompRGBVisualSettings visualSettings, CompRGBVisualSetupData visualSetup,
            CompRGBGameSettings gameSettings)
        {
            GameObject prefab = Kit.Prefab("ChapterTitle");
            var title = Kit.Text("Title", prefab.transform);
            var typeWriter = Kit.Add<TypeWriterEffect>(title.gameObject, ("Delay", 0.02f));
            Kit.Add<CompRGBChapterTitleView>(prefab, ("_nrOfGenerations", 3),
                ("_button", prefab.AddComponent<Button3D>()), ("_titleText", title), ("_typeWriter", typeWriter),
                ("_painting", PaintingView("Painting", prefab.transform, visualSettings, visualSetup, gameSettings)));
            return prefab;
        }

        /// <summary>The story screen: one text at a time; a tap finishes the text, the next goes on.</summary>
        static GameObject StoryBitsViewPrefab()
        {
            GameObject prefab = Kit.Prefab("StoryBits");
            var text = Kit.Text("Text", prefab.transform);
            var typeWriter = Kit.Add<TypeWriterEffect>(text.gameObject, ("Delay", 0.02f));
            Kit.Add<CompRGBStoryBitsView>(prefab, ("_button", prefab.AddComponent<Button3D>()), ("_titleText", text),
                ("_typeWriter", typeWriter), ("TapToContinueTutorial", Kit.Go("TapToContinue", prefab.transform, false)));
            return prefab;
        }

        static LanguageSourceData _theStyleTexts;

        /// <summary>The English texts of the story screens, where no language source has them.</summary>
        static void TheStyleStoryTexts()
        {
            if (_theStyleTexts != null || LocalizationManager.GetTranslation("StoryTheStyle/Chapter1") != null) return;
            _theStyleTexts = new LanguageSourceData();
            _theStyleTexts.AddLanguage("English", "en");
            foreach (var (term, text) in new[]
                     {
                         ("StoryTheStyle/Chapter1", "Chapter 1"), ("StoryTheStyle/TheFirstDay", "The first day"),
                         ("StoryTheStyle/AndWeSaidLetThereBeLight", "And we said"),
                         ("StoryTheStyle/LetThereBeLight", "Let there be light"),
                     })
            {
                _theStyleTexts.SetTranslation(term, "English", text);
            }
            LocalizationManager.AddSource(_theStyleTexts);
        }

        /// <summary>
        /// What the player sees of a move button or a hint on the painting, as a name and a text. A move
        /// button is named after its move and the spot its move works on, in cells of the painting:
        /// the middle of the plane it paints, or the first segment of the line it draws (its start
        /// point plus Step), which is where the game puts the hint for that move. A hint writes which
        /// button it marks. A tile of the progression strip is named after its painting number.
        /// </summary>
        sealed class ScreenLabel : MonoBehaviour
        {
            public string Kind;
            public Vector2 Step;
            public TMP_Text HintText;
            public TMP_Text NumberText;

            void Start()
            {
                if (NumberText != null) name = "Painting " + NumberText.text;
                if (string.IsNullOrEmpty(Kind) || !Spot(out Vector2 spot, out _)) return;
                if (Step != Vector2.zero)
                {
                    spot = new Vector2(System.MathF.Round(spot.x), System.MathF.Round(spot.y)) + Step;
                }
                name = Kind + " " + Format(spot);
            }

            /// <summary>A hint is read once, in its first frame, against the buttons on show then.</summary>
            void LateUpdate()
            {
                if (HintText == null || !Spot(out Vector2 spot, out CompRGBPaintingView view)) return;
                enabled = false;
                string number = GetComponent<CompRGBHintView>().Text.text;
                ScreenLabel marked = view.GetComponentsInChildren<ScreenLabel>()
                    .FirstOrDefault(l => !string.IsNullOrEmpty(l.Kind) && l.name.EndsWith(" " + Format(spot)));
                HintText.text = marked != null ? $"hint {number}: {marked.name}" : $"hint {number} at {Format(spot)}";
            }

            /// <summary>Where this object sits on its painting, in cells from the lower left corner.</summary>
            bool Spot(out Vector2 spot, out CompRGBPaintingView view)
            {
                spot = default;
                view = GetComponentInParent<CompRGBPaintingView>();
                if (view == null || view.Controller == null) return false;
                Vector3 local = transform.localPosition;
                if (transform.parent != view.transform) local += transform.parent.localPosition;
                CompRGBPaintingModel model = view.Controller.PaintingModel;
                spot = new Vector2((local.x + model.WorldWidth * 0.5f) / model.CellWidth,
                    (local.y + model.WorldHeight * 0.5f) / model.CellHeight);
                return true;
            }

            static string Format(Vector2 spot) =>
                Half(spot.x) + "," + Half(spot.y);

            static string Half(float value) =>
                (System.MathF.Round(value * 2) / 2).ToString("0.#", CultureInfo.InvariantCulture);
        }
    }
}
