// The "BoogieWoogie" scene: the lane puzzle (BoogieWoogieManager, the painting with its view, the
// progression manager that fills the persistent menu's strip), a main camera and one tagged
// "UICamera", the HUD (restart, undo, hint, overlay, move counters), the between-level story view,
// and the plainest level data: five levels, each with a fixed seed. Art, materials and animations
// are blank placeholders.
using System.Collections.Generic;
using System.Linq;
using BoogieWoogie;
using BrilaNex.Core;
using BrilaNex.Core.ScriptableEvents;
using DG.Tweening;
using I2.Loc;
using MITEVEX;
using TMPro;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using FloatReference = BrilaNex.Core.ScriptableVariables.FloatReference;
using FloatVariable = BrilaNex.Core.ScriptableVariables.FloatVariable;

namespace GameStart
{
    static partial class Scenes
    {
        /// <summary>
        /// Builds the scene in dependency order: cameras, then the shared assets, then the painting
        /// and its view, then the HUD, the painting's fields, the manager that takes most of them,
        /// the event wiring and finally the progression manager in the persistent strip. Each later
        /// step hands on objects made by earlier ones, so moving a step above the objects it uses
        /// passes null or unset fields on.
        /// </summary>
        static void BoogieWoogie()
        {
            // The main camera is also the one whose world units the drag input's points are read
            // in.
            MainCamera();
            Camera uiCamera = Kit.Add<Camera>("UI Camera", null);
            uiCamera.tag = "UICamera";
            uiCamera.orthographic = true;
            // The grab camera starts inactive and is only handed to the progression manager below.
            Camera grabCamera = Kit.Add<Camera>("PaintingGrabCamera", null);
            grabCamera.gameObject.SetActive(false);

            // One level data asset feeds both the manager and the progression manager, so the
            // puzzle and the strip count the same five levels.
            BWLevelData levelData = BwLevelData();
            // BwShared reuses a loaded asset of the type if any exists, so on a second load of the
            // scene the field values given here are not applied again; only a newly made asset
            // gets them.
            BWDebugSettings debugSettings = BwShared<BWDebugSettings>("BWDebugSettings");
            BwShared<CreateLevelTimingSettings>("BW_CreateLevelTimings", ("sBetweenPathTweenSegments", 0.02f));
            BwShared<BWVisualSettings>("BWVisualSettings");
            BwShared<BWGameSettings>("BWGameSettings");
            // Relies on a GlobalDemoSettings being loaded before the scene is built: BwFind then
            // returns null and the member access throws.
            BWDemoSettings demoSettings = BwFind<GlobalDemoSettings>().BWDemoSettings;
            BWColorPalette palette = BwPalette();

            // The painting: the model's owner, with the view that draws it as a child.
            GameObject puzzle = Kit.Go("Painting");
            // The painting holds the model; the view below is its child and is given the painting
            // as its owner.
            var painting = Kit.Add<BoogieWoogiePainting>(puzzle);
            GameObject viewGo = Kit.Go("View", puzzle.transform);
            // The mesh filter and renderer are added on the view's own object and passed in,
            // rather than left for the view to look up.
            var view = Kit.Add<BWPaintingView>(viewGo,
                ("_gridMaterial", BwMaterial("Grid")),
                ("_owner", painting),
                ("m_MeshFilter", viewGo.AddComponent<MeshFilter>()),
                ("m_MeshRenderer", viewGo.AddComponent<MeshRenderer>()));
            // This transform, not the text under it, is what the painting gets as its level number
            // UI.
            Transform levelNumber = Kit.Go("LevelNumber", puzzle.transform).transform;
            Kit.Text("LevelNumberText", levelNumber);

            // The HUD: restart, undo, overlay and hint buttons and the move counters.
            Transform hud = Kit.Canvas("HUD").transform;
            // Declared before the HUD buttons so their lambdas can capture it; they read it at
            // click time, when it holds the manager assigned below, and a click before that
            // assignment would hit null.
            BoogieWoogieManager manager = null;
            Button restart = Kit.Button("RestartButton", hud, () => manager.RequestReset());
            Button undo = Kit.Button("UndoButton", hud, () => manager.RequestUndoMove());
            Button hint = Kit.Button("HintButton", hud, () => manager.ShowNextHint());
            GameObject overlay = Kit.Go("OverlayButton", hud);
            GameObject counters = Kit.Go("MovesLeftCounter", hud);
            // Each AddComponent call makes a separate DOTweenAnimation, so the notice-me and
            // appear animations are two distinct components on the one button.
            var restartButton = Kit.Add<BWRestartButton>(restart.gameObject,
                ("_noticeMeAnimation", restart.gameObject.AddComponent<DOTweenAnimation>()),
                ("_appearAnimation", restart.gameObject.AddComponent<DOTweenAnimation>()),
                ("_pulsateBhr", BwPulsate(restart.gameObject)));
            var undoButton = Kit.Add<BWUndoButton>(undo.gameObject,
                ("_appearAnimation", undo.gameObject.AddComponent<DOTweenAnimation>()),
                ("_pulsateBhr", BwPulsate(undo.gameObject)));
            // The root collects the five HUD parts; the same root and the restart and undo
            // components are also handed to the manager directly.
            var hudRoot = Kit.Add<BWHUDRoot>(hud.gameObject,
                ("_restartBtn", restartButton),
                ("_undoBtn", undoButton),
                ("_toggleOverlayBtn", Kit.Add<BWToggleOverlayButton>(overlay, ("_appearAnimation", overlay.AddComponent<DOTweenAnimation>()))),
                ("_hintBtn", Kit.Add<BWHintButton>(hint.gameObject, ("_appearAnimation", hint.gameObject.AddComponent<DOTweenAnimation>()))),
                ("_movesLeftCounter", Kit.Add<BWMovesLeftCounter>(counters, ("_appearAnimation", counters.AddComponent<DOTweenAnimation>()))));
            // Each counter is a fixed label next to a value text; only the value texts go to the
            // painting, and the labels give the numbers a name among the texts that look prints.
            Kit.Text("MovesLabel", counters.transform, "Moves");
            TextMeshProUGUI moves = Kit.Text("Moves", counters.transform);
            Kit.Text("MovesLeftLabel", counters.transform, "Moves left");
            TextMeshProUGUI movesLeft = Kit.Text("MovesLeft", counters.transform);
            Kit.Text("TargetsLabel", counters.transform, "Targets filled");
            TextMeshProUGUI targetsFilled = Kit.Text("TargetsFilled", counters.transform);
            Kit.Text("ParLabel", counters.transform, "Par");
            TextMeshProUGUI par = Kit.Text("Par", counters.transform);
            // These three objects are created with the flag off and given to the manager below as
            // its next-level, modal restart and tap tutorial objects.
            GameObject nextLevelButton = Kit.Go("NextLevelButton", hud, false);
            GameObject modalRestart = Kit.Go("ModalPlayRestartButton", hud, false);
            GameObject tapTutorial = Kit.Go("TapTutorial", hud, false);

            // Two virtual cameras, given to the painting as its story cameras.
            var storyCam = Kit.Add<Cinemachine.CinemachineVirtualCamera>("StoryCam", null);
            var storyCamUI = Kit.Add<Cinemachine.CinemachineVirtualCamera>("StoryCamUI", null);

            // The painting's fields are set by name before the manager is created, so the painting
            // is complete when the manager takes it as its puzzle object's component.
            Kit.Set(painting, "_debugSettings", debugSettings);
            Kit.Set(painting, "nrOfPlayerMoves", Kit.Asset<IntVariable>("BWNrOfPlayerMoves"));
            Kit.Set(painting, "maxNrOfMoves", Kit.Asset<IntVariable>("BWMaxNrOfMoves"));
            Kit.Set(painting, "playerMoveOneTileDuration", Kit.Asset<FloatVariable>("BWPlayerMoveOneTileDuration"));
            // The default and the press-again multiplier are fixed references, while the current
            // duration above is a shared variable asset.
            Kit.Set(painting, "playerMoveOneTileDurationDefault", new FloatReference(0.06f));
            Kit.Set(painting, "playerMoveOneTileMultiplyOnPressAgain", new FloatReference(0.5f));
            Kit.Set(painting, "_levelNumberUIText", levelNumber);
            Kit.Set(painting, "_nrOfPlayerMovesTxt", moves);
            Kit.Set(painting, "_nrOfPlayerMovesLeftTxt", movesLeft);
            Kit.Set(painting, "_nrOfTargetsFilledTxt", targetsFilled);
            Kit.Set(painting, "_nrOfParMovesTxt", par);
            Kit.Set(painting, "_storyCam", storyCam);
            Kit.Set(painting, "_storyCamUI", storyCamUI);
            Kit.Set(painting, "_playTimeView", view);
            // Both events are created here so the wiring further down has an event to add its
            // listener to.
            Kit.Set(painting, "onTargetFilled", new UnityEngine.Events.UnityEvent());
            Kit.Set(painting, "OnPlayedReachedPathEnd", new UnityEngine.Events.UnityEvent());

            // The manager takes the painting's parent object as its puzzle and the five level
            // data; each BwCarStates call gives it a separate array for the three state lists.
            GameObject managerGo = Kit.Go("BoogieWoogieManager");
            manager = Kit.Add<BoogieWoogieManager>(managerGo,
                ("_globalGameSettings", BwFind<GlobalGameSettings>()),
                ("_debugSettings", debugSettings),
                ("_levelData", levelData),
                ("snakeMaterial", BwMaterial("Snake")),
                ("_defaultColorPalette", palette),
                ("DefaultCrossingMaterial", BwMaterial("Crossing")),
                ("borderPrefab", BwTargetPrefab()),
                ("entranceButtonPrefab", BwEntrancePrefab()),
                ("frameThickness", 0.2f),
                ("snakeTalePrefab", BwSnakePart("SnakeTail")),
                ("snakeHeadPrefabNormal", BwSnakePart("SnakeHead")),
                ("snakeHeadPrefabNight", BwSnakePart("SnakeHeadNight")),
                ("crossingPrefab", BwCrossingPrefab()),
                ("victoryPrefab", BwVictoryPrefab()),
                ("puzzle", puzzle),
                ("carCurve", AnimationCurve.Linear(0f, 0f, 1f, 1f)),
                ("snakeTailStates", BwCarStates()),
                ("outerSquareTileStates", BwCarStates()),
                ("innerSquareTileStates", BwCarStates()),
                ("moveInOutScreenDuration", 0.3f),
                ("waitAtCrossingDuration", 0.1f),
                ("targetFilledSfx", "00000000-0000-0000-0000-000000000000"),
                ("HintPrefab", BwHintPrefab()),
                ("HintBtn", hint.gameObject),
                ("puzzleHudRoot", hudRoot),
                ("_restartLevelBtn", restartButton),
                ("_undoLevelBtn", undoButton),
                ("storyOverlay", Kit.Add<StoryOverlay>("StoryOverlay", null)),
                ("_currentLevelIndex", Kit.Asset<IntVariable>("BWCurrentLevelIndex")),
                ("_unlockedLevelIndex", Kit.Asset<BrilaNex.Core.ScriptableVariables.IntVariable>("BWUnlockedLevelIndex")),
                ("onLevelGameplayStart", new UnityIntEvent()),
                ("onPuzzleSolved", new UnityIntEvent()),
                ("_onFingerTapTutorialLevel1", tapTutorial),
                ("_goToNextLevelButton", nextLevelButton),
                ("_modalPlayRestartPulsateBtn", modalRestart),
                ("_onGameCompleted", new UnityEngine.Events.UnityEvent()));

            // The scene's event wiring: a filled target checks whether the puzzle is solved, and
            // a level that starts shows its number in the painting.
            Kit.Wire(painting.onTargetFilled, manager.CheckIfPuzzleSolvedAndStartTimer);
            // The int the event carries is ignored; any level start only repositions the level
            // number.
            Kit.Wire(manager.onLevelGameplayStart, _ => painting.DetermineLevelNrPos());

            // The progression strip sits in the persistent gallery menu; this gallery's strip
            // spaces its paintings by the strip's layout group.
            Transform strip = BwFind<GalleryMenuUI>().GetPaintingContainer();
            // The layout group is added only when missing, so loading the scene again keeps the
            // one the strip already has.
            if (strip.GetComponent<HorizontalLayoutGroup>() == null) strip.gameObject.AddComponent<HorizontalLayoutGroup>();
            // Built last, after the strip has its layout group, with the same level data, the grab
            // camera and the level icon prefab for the strip's paintings.
            Kit.Add<BoogieWoogieProgressionManager>("BoogieWoogieProgressionManager", null,
                ("_demoSettings", demoSettings),
                ("PaintingGrabCamera", grabCamera),
                ("_nrOfPaintingsPerRoom", 3),
                ("NormalLevelIconPrefab", BwLevelIconPrefab()),
                ("SpaceFiller", Kit.Add<RectTransform>(Kit.Prefab("SpaceFiller")).gameObject),
                ("_levelData", levelData));
        }

        /// <summary>Five levels of the plainest kind, each with its own fixed seed
        /// (SeedOverwrite), so every run builds the same paintings. The first level tells a short
        /// story before the second.</summary>
        static BWLevelData BwLevelData()
        {
            // The story view prefab holds a text and a continue button; the asset below wraps it
            // in a show-view command.
            GameObject storyView = Kit.Prefab("StoryView");
            Kit.Text("StoryText", storyView.transform, "Story: the boogie goes on");
            Kit.Add<Button3D>("ContinueButton", storyView.transform);
            var story = Kit.Asset<ShowViewCommandSO>("ShowStoryView", ("ViewPrefab", storyView));

            // Every level shares the 9 by 9 grid, the lane counts and the extras; only the
            // arguments vary. Example: Level(13, 2, 2, 1, 3) gives seed 13, two targets, two white
            // and one red crossing, and at most three crossings per target.
            BwDetails Level(int seed, int targets, int whiteCrossings, int redCrossings, int maxCrossings) => new BwDetails
            {
                SeedOverwrite = seed,
                nrOfCells = new Vector2Int(9, 9),
                worldSize = new Vector2(6f, 6f),
                horFullLaneCount = 1,
                horPartialLaneCount = 1,
                verFullLaneCount = 1,
                verPartialLaneCount = 1,
                nrOfSquaresMinMax = new Vector2Int(1, 2),
                nrOfWhiteCrossings = whiteCrossings,
                nrOfRedCrossings = redCrossings,
                nrOfTargets = targets,
                maxNrOfCrossingsPerTarget = maxCrossings,
                ExtraMoves = 2,
                storyTexts = new List<LocalizedString>(),
            };

            // Only the first level gets the story command, so it runs after level one and before
            // level two; no level has story texts.
            BwDetails first = Level(11, 1, 1, 1, 2);
            first.PostLevelCommands.Add(story);
            // The list order is the play order, seeds 11 to 15, with targets going 1, 2, 2, 2, 3.
            return Kit.Asset<BWLevelData>("BWLevelData",
                ("levels", new List<BwDetails> { first, Level(12, 2, 1, 1, 2), Level(13, 2, 2, 1, 3), Level(14, 2, 2, 2, 3), Level(15, 3, 2, 2, 3) }));
        }

        /// <summary>A colour for every tile state the view, the cars and the crossings look up.</summary>
        static BWColorPalette BwPalette()
        {
            // Each call makes a new colour asset, so Road, SeeThrough and Yellow hold the same
            // colour yet stay three separate assets.
            ColorVariable Colour(string name, Color value) => Kit.Asset<ColorVariable>(name, ("_value", value));
            // Fifteen tile states get a colour; the three target states and Victory share black.
            var tiles = new Dictionary<TileState, ColorVariable>
            {
                [TileState.Backdrop] = Colour("Backdrop", new Color(0.93f, 0.92f, 0.88f)),
                [TileState.Road] = Colour("Road", new Color(0.95f, 0.85f, 0.2f)),
                [TileState.SeeThrough] = Colour("SeeThrough", new Color(0.95f, 0.85f, 0.2f)),
                [TileState.BuildingRed] = Colour("Red", new Color(0.8f, 0.1f, 0.1f)),
                [TileState.BuildingBlue] = Colour("Blue", new Color(0.1f, 0.2f, 0.7f)),
                [TileState.BuildingWhite] = Colour("White", Color.white),
                [TileState.BuildingYellow] = Colour("Yellow", new Color(0.95f, 0.85f, 0.2f)),
                [TileState.BoogieTarget] = Colour("Target", Color.black),
                [TileState.VictoryTarget] = Colour("VictoryTarget", Color.black),
                [TileState.FilledTarget] = Colour("FilledTarget", Color.black),
                [TileState.ClockWiseBlock] = Colour("ClockWise", new Color(0.8f, 0.1f, 0.1f)),
                [TileState.CounterClockWiseBlock] = Colour("CounterClockWise", Color.white),
                [TileState.BounceBlock] = Colour("Bounce", new Color(0.1f, 0.2f, 0.7f)),
                [TileState.Tunnel] = Colour("Tunnel", Color.gray),
                [TileState.Victory] = Colour("Victory", Color.black),
            };
            // The player and text colours sit outside the tile table as fields of their own.
            return Kit.Asset<BWColorPalette>("BWColorPalette",
                ("PlayerColor", Colour("Player", new Color(0.1f, 0.2f, 0.7f))),
                ("TextColor", Colour("Text", Color.black)),
                ("TileColors", tiles));
        }

        /// <summary>
        /// Three building states with the weight left at its default; a new array on every call so
        /// no two fields share one.
        /// </summary>
        static WeightedState[] BwCarStates() => new[]
        {
            new WeightedState { state = TileState.BuildingRed },
            new WeightedState { state = TileState.BuildingBlue },
            new WeightedState { state = TileState.BuildingWhite },
        };

        /// <summary>
        /// The shader is looked up by the same name the material is meant for, so a shader with
        /// that name has to be findable.
        /// </summary>
        static Material BwMaterial(string name) => new Material(Shader.Find(name));

        /// <summary>
        /// The pulsate starts disabled so the button does not pulse until something enables it.
        /// </summary>
        static Pulsate BwPulsate(GameObject go)
        {
            var pulsate = go.AddComponent<Pulsate>();
            pulsate.enabled = false;
            return pulsate;
        }

        /// <summary>An entrance button: a click area with an event trigger the view adds its
        /// callback to, and two sprites (the arrow and its ring).</summary>
        static GameObject BwEntrancePrefab()
        {
            // The collider is added before BwEntranceName, whose Awake reads it from the same
            // object.
            GameObject prefab = Kit.Prefab("EntranceButton");
            prefab.AddComponent<BoxCollider2D>();
            prefab.AddComponent<EventTrigger>();
            prefab.AddComponent<DOTweenAnimation>();
            prefab.AddComponent<BwEntranceName>();
            Kit.Add<SpriteRenderer>("Arrow", prefab.transform);
            // Only the ring gets a pulsate; the arrow is a bare sprite.
            Kit.Add<SpriteRenderer>("Ring", prefab.transform).gameObject.AddComponent<Pulsate>();
            return prefab;
        }

        /// <summary>A target frame with its fill animation.</summary>
        static GameObject BwTargetPrefab()
        {
            GameObject prefab = Kit.Prefab("Target");
            prefab.AddComponent<Animator>();
            prefab.AddComponent<PlaySingleAnimation>();
            // One clip of 0.3 seconds serves both the filled and the unfilled animation.
            var clip = new AnimationClip { name = "TargetFilled", length = 0.3f };
            Kit.Add<TargetBlock>(prefab,
                ("Border", Kit.Add<SpriteRenderer>("Border", prefab.transform)),
                ("OnFilledAnimation", clip),
                ("OnUnFilledAnimation", clip));
            return prefab;
        }

        /// <summary>A car of the snake: a quad mesh the path colours per vertex.</summary>
        static GameObject BwSnakePart(string name)
        {
            GameObject prefab = Kit.Prefab(name);
            // Four corners of a unit square centred on the origin, bottom-left, bottom-right,
            // top-left, top-right; the triangles (0,2,1) and (2,3,1) wind clockwise as seen from
            // negative z, and no colours, normals or UVs are set here.
            var mesh = new Mesh
            {
                vertices = new[] { new Vector3(-0.5f, -0.5f), new Vector3(0.5f, -0.5f), new Vector3(-0.5f, 0.5f), new Vector3(0.5f, 0.5f) },
                triangles = new[] { 0, 2, 1, 2, 3, 1 },
            };
            // Set as the shared mesh, so every car made from this prefab uses the one mesh this
            // call created.
            prefab.AddComponent<MeshFilter>().sharedMesh = mesh;
            prefab.AddComponent<MeshRenderer>();
            return prefab;
        }

        static GameObject BwCrossingPrefab()
        {
            GameObject prefab = Kit.Prefab("Crossing");
            // The guidance sprite is the crossing's only direction overlay.
            GameObject guidance = Kit.Go("Guidance", prefab.transform);
            guidance.AddComponent<SpriteRenderer>();
            Kit.Add<Crossing>(prefab,
                ("Background", Kit.Add<MeshRenderer>("Background", prefab.transform).gameObject),
                ("DirectionGuidanceOverlays", new List<GameObject> { guidance }));
            return prefab;
        }

        static GameObject BwVictoryPrefab()
        {
            GameObject prefab = Kit.Prefab("Victory");
            // Unlike the crossing, the victory obstacle has no direction overlays and gets a
            // border sprite.
            Kit.Add<VictoryObstacle>(prefab,
                ("Background", Kit.Add<MeshRenderer>("Background", prefab.transform).gameObject),
                ("DirectionGuidanceOverlays", new List<GameObject>()),
                ("_border", Kit.Add<SpriteRenderer>("Border", prefab.transform)));
            return prefab;
        }

        /// <summary>The hint badge: its number, and a label naming the entrance it sits beside.</summary>
        static GameObject BwHintPrefab()
        {
            GameObject prefab = Kit.Prefab("Hint");
            // The view is added before the label component, whose Start reads its number text from
            // the same object.
            Kit.Add<CompRGBHintView>(prefab, ("_text", Kit.Text("Number", prefab.transform)));
            Kit.Add<BwHintLabel>(prefab, ("_label", Kit.Text("Label", prefab.transform)));
            return prefab;
        }

        /// <summary>A painting of the progression strip: covered until its level is solved; a click
        /// on it asks for its level (the game's 2D button, as the scene wires it).</summary>
        static GameObject BwLevelIconPrefab()
        {
            GameObject prefab = Kit.Prefab("PaintingIcon");
            prefab.AddComponent<RectTransform>();
            prefab.AddComponent<Image>();
            // The button goes on through Persistent.Add, unlike the other components here.
            var button = Persistent.Add<ButtonSWBetter2D>(prefab);
            GameObject picture = Kit.Go("Picture", prefab.transform);
            GameObject titleParent = Kit.Go("Plaque", prefab.transform);
            var data = Kit.Add<PaintingLocalData>(prefab,
                ("PaintingGO", picture),
                ("PaintingSprite", Kit.Add<Image>(picture)),
                ("PaintingButton", button),
                ("LoadLevelScript", prefab.AddComponent<LoadLevel>()),
                ("PaintingTitleText", Kit.Text("Title", titleParent.transform)),
                ("PaintingTitleParent", titleParent),
                ("Cover", Kit.Go("Cover", prefab.transform)),
                ("PaintingNumberText", Kit.Text("Number", prefab.transform)),
                ("Signature", Kit.Add<Image>("Signature", prefab.transform)),
                ("PassDrag", prefab.AddComponent<PassDrag>()));
            // The tile's OnClick takes the button argument the event passes and ignores it, so a
            // click goes straight to the painting's own click handler.
            Kit.Wire(button.OnClick, Kit.Add<BwPaintingTile>(prefab, ("_data", data)).OnClick);
            return prefab;
        }

        /// <summary>An asset several scenes share: the loaded one if there is one, else a new one
        /// with these fields, as a scene refers to one project asset.</summary>
        static T BwShared<T>(string name, params (string field, object value)[] fields) where T : ScriptableObject =>
            Resources.FindObjectsOfTypeAll<T>().FirstOrDefault() ?? Kit.Asset<T>(name, fields);

        /// <summary>
        /// Searches all loaded objects, inactive ones and assets included, and returns the first;
        /// with none of the type it gives null.
        /// </summary>
        static T BwFind<T>() where T : Object => Resources.FindObjectsOfTypeAll<T>().FirstOrDefault();

        /// <summary>Stands in for where an entrance button sits on screen: it names the button
        /// after its entrance number, and marks it closed while its collider is off (a closed
        /// entrance takes no click in the game).</summary>
        class BwEntranceName : MonoBehaviour
        {
            BWPaintingView _view;
            BoxCollider2D _collider;

            /// <summary>
            /// The view is looked up among the button's parents, so the button has to sit under the
            /// view's object; the collider must already be on the same object.
            /// </summary>
            void Awake()
            {
                _view = GetComponentInParent<BWPaintingView>();
                _collider = GetComponent<BoxCollider2D>();
            }

            /// <summary>
            /// Runs each frame because the view's list and the collider state can change; a button
            /// not in the list keeps its name.
            /// </summary>
            void Update()
            {
                int index = _view.EntranceBtnsGOs.IndexOf(gameObject);
                if (index < 0) return;
                // Example: the third button in the list with its collider off is named "Entrance 2
                // (closed)", and click input then finds it by that exact name.
                name = _collider.enabled ? $"Entrance {index}" : $"Entrance {index} (closed)";
            }
        }

        /// <summary>The scene's link from a strip painting's button to its click handler (a
        /// persistent call without the button argument), and its name by its painting number,
        /// standing in for where it hangs in the strip.</summary>
        class BwPaintingTile : MonoBehaviour
        {
            [SerializeField] PaintingLocalData _data;

            /// <summary>
            /// The button argument only matches the event's signature; the data object does the
            /// work.
            /// </summary>
            public void OnClick(ButtonSWBetter2D button) => _data.OnPaintingClicked();

            /// <summary>
            /// Renamed each frame from the number text, e.g. a text of "3" gives "Painting 3", so
            /// the name follows the number once the strip sets it.
            /// </summary>
            void Update() => name = "Painting " + _data.PaintingNumberText.text;
        }

        /// <summary>Stands in for reading a hint badge on screen: it labels the badge with the
        /// entrance button it sits beside.</summary>
        class BwHintLabel : MonoBehaviour
        {
            [SerializeField] TMP_Text _label;

            /// <summary>
            /// Runs once at Start, so the label keeps the entrance it had then even if the buttons
            /// move later.
            /// </summary>
            void Start()
            {
                // Searches the badge's parent and everything under it for the view, so the badge
                // must hang under an object that also holds the view.
                var view = transform.parent.GetComponentInChildren<BWPaintingView>();
                // OrderBy is stable, so of entrances at equal distance the earlier one in the list
                // wins; with an empty list nearest is null.
                GameObject nearest = view.EntranceBtnsGOs
                    .OrderBy(e => Vector2.Distance(e.transform.position, transform.position)).FirstOrDefault();
                string number = GetComponent<CompRGBHintView>().Text.text;
                // Example: badge number "1" nearest the list's fourth entrance reads "hint 1:
                // Entrance 3"; with no entrance the label is empty.
                _label.text = nearest == null ? "" : $"hint {number}: Entrance {view.EntranceBtnsGOs.IndexOf(nearest)}";
            }
        }
    }
}
