// The "NewYorkCity" scene: the maze walk (NYCGameManager) with its level generator, the grid visual,
// pickup, word, wall and car prefabs, the player, the cameras, the poem overlay and the progression
// strip, wired as the scene wires them: a generate request builds the level, a player step checks the
// goal, a filled letter slot checks the words, a picked-up letter refreshes the counter. Level data is
// the plainest that plays: five framed 2D levels with a fixed seed each, one word per level (an
// English language source holds the words) and red horizontal traffic.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BrilaNex.Core.Singleton;
using Cinemachine;
using I2.Loc;
using NYCity;
using TMPro;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace GameStart
{
    static partial class Scenes
    {
        /// <summary>The words of the levels: term, English text. Level i has word i; together they
        /// are the poem.</summary>
        static readonly (string term, string text)[] NYCWords =
        {
            ("NYC/Word1", "NEW"), ("NYC/Word2", "YORK"), ("NYC/Word3", "CITY"), ("NYC/Word4", "WALK"), ("NYC/Word5", "HOME"),
        };

        /// <summary>
        /// Static, so it outlives scene loads; RegisterNYCWords uses its null check to add the
        /// source only once per process.
        /// </summary>
        static LanguageSourceData _nycLanguageSource;

        /// <summary>
        /// Builds the scene in four stages: data assets, prefabs, cameras, then the game objects.
        /// It registers the event listeners only at the end, once every object they call exists.
        /// </summary>
        static void NewYorkCity()
        {
            // The same settings instance goes to both the generator and the game manager further
            // down.
            var settings = SingletonScriptableObject<GlobalGameSettings>.Instance;
            // This runs before the level data is built, so the terms that WordsPerLevel names
            // already have English texts in the localization manager.
            RegisterNYCWords();

            // ---- data ----------------------------------------------------------------------
            ColorConstant white = NYCColour("White", Color.white), black = NYCColour("Black", Color.black);
            // Each build makes new colour constant assets; nothing here looks up the ones from an
            // earlier load.
            ColorConstant red = NYCColour("Red", Color.red), blue = NYCColour("Blue", Color.blue), grey = NYCColour("Grey", Color.gray);
            // One traffic scenario shared by all five levels: red horizontal lanes, speed 2, at
            // most one car per lane, spawn gaps drawn from the range 1 to 2.
            var carScenario = Kit.Asset<CarScenario>("RedRowTraffic",
                ("CarColor", red), ("LaneType", NYCTileState.FigurativeLaneRed), ("Horizontal", true),
                ("CarSpeed", 2f), ("MaxCarsPerLane", 1), ("RangeBetweenCarSpawns", new Vector2(1, 2)));
            // Five levels with rows 9, 9, 11, 11, 11 and seeds 7, 3, 5, 2, 4. WordsPerLevel
            // follows NYCWords in order. The black and Central Park indices are 100, beyond the
            // indices 0 to 4 of these levels.
            var levelData = Kit.Asset<NYCityLevelData>("NYCityLevelData",
                ("levels", new List<NYCLevelGrid.NYCGridDetails>
                {
                    NYCLevel(9, 7, carScenario), NYCLevel(9, 3, carScenario), NYCLevel(11, 5, carScenario),
                    NYCLevel(11, 2, carScenario), NYCLevel(11, 4, carScenario),
                }),
                ("WordsPerLevel", NYCWords.Select(w => new LocalizedString { mTerm = w.term }).ToList()),
                ("DefaultBackgroundColor", white), ("BlackBackgroundColor", black), ("BlackBackgroundStartIndex", 100),
                ("CentralParkBackgroundColor", grey), ("CentralParkLevelLevelIndexStart", 100), ("CentralParkLevelLevelIndexEnd", 100),
                ("TextMaterial", new Material(Shader.Find("Standard"))), ("TextColorDefault", black), ("TextColorBlackBackground", white),
                ("WallThicknessMinMax", new Vector2(0.2f, 0.1f)), ("RowsMinMax", new Vector2(5, 15)));

            // The progression asset is shared, so a reload of the scene finds the one from the
            // first build.
            var progression = NYCShared<NYCGameProgressionData>();
            // Only the first build creates the two IntVariables; later loads keep the existing
            // ones and the level indices they hold.
            if (Kit.Get<IntVariable>(progression, "_currentLevelIndex") == null)
            {
                Kit.Set(progression, "_currentLevelIndex", Kit.Asset<IntVariable>("NYCCurrentLevelIndex"));
                Kit.Set(progression, "_unlockedLevelIndex", Kit.Asset<IntVariable>("NYCUnlockedLevelIndex"));
            }
            // Set on every build, because levelData is a new asset each time and the progression
            // must point at the current one.
            Kit.Set(progression, "_levelData", levelData);
            var runtimeData = NYCShared<NYCLevelsRuntimeData>();
            var debugSettings = NYCShared<NYCDebugSettings>();
            // A fresh counter each build, given to both the player and the manager so they read
            // the same value.
            var pickupsRemaining = Kit.Asset<IntVariable>("NYCPickupsRemaining");

            // events: the scene's own, registered below as its listeners do
            var generateRequested = Kit.Asset<IntEvent>("OnLevelGenerateRequested");
            // Every event asset here is new per build. Listeners registered on an earlier load
            // stay on the old assets and are not called twice.
            var forceRegenerateRequested = Kit.Asset<IntEvent>("OnLevelForceRegenerateRequested");
            var playerMoved = Kit.Asset<VoidEvent>("OnPlayerMovedToCell");
            var letterPickedUp = Kit.Asset<VoidEvent>("OnLetterPickedUp");
            var letterSlotFilled = Kit.Asset<VoidEvent>("OnLetterSlotFilled");
            var loadLevelRequested = Kit.Asset<IntEvent>("OnNYCLoadLevelRequested");

            // ---- prefabs and art -------------------------------------------------------------
            GameObject letterSpace = Kit.Prefab("LetterSpace");
            // The preview child's MeshRenderer is the object handed to the letter space as its
            // preview graphic.
            GameObject preview = Kit.Go("Preview", letterSpace.transform);
            preview.AddComponent<MeshRenderer>();
            Kit.Add<NYCLetterSpace>(letterSpace, ("_text", Kit.Text("Letter", letterSpace.transform)), ("_letterSpacePreviewGFX", preview));
            GameObject word = Kit.Prefab("Word");
            // The word prefab holds the letter space prefab it clones for each letter.
            Kit.Add<NYCWord>(word, ("_letterSpacePrefab", letterSpace));

            GameObject pickup = Kit.Prefab("Pickup");
            // A 0.5 by 0.5 trigger, half of the 1-unit cell size given to the generator below.
            Kit.Add<BoxCollider2D>(pickup).size = new Vector2(0.5f, 0.5f);
            // Kit.Add returned the existing or the new collider, so GetComponent here finds the
            // same one.
            pickup.GetComponent<BoxCollider2D>().isTrigger = true;
            // Both UnityEvents are set to new instances here, so that the Kit.Get calls just below
            // read non-null events to wire to.
            var letter = Kit.Add<Letter>(pickup, ("_gfx", Kit.Add<MeshRenderer>("GFX", pickup.transform)),
                ("_moveToLetterSpaceDuration", 0.3f), ("_onPickup", new UnityEngine.Events.UnityEvent()),
                ("_onLetterSpaceFilled", new UnityEngine.Events.UnityEvent()));
            // A pickup raises letterPickedUp and a filled slot raises letterSlotFilled; the
            // listeners of both are registered at the end of the method.
            Kit.Wire(Kit.Get<UnityEngine.Events.UnityEvent>(letter, "_onPickup"), letterPickedUp.Raise);
            Kit.Wire(Kit.Get<UnityEngine.Events.UnityEvent>(letter, "_onLetterSpaceFilled"), letterSlotFilled.Raise);

            GameObject wall = Kit.Prefab("Wall");
            wall.AddComponent<LineRenderer>();
            GameObject car = Kit.Prefab("Car");
            // Each build creates new Standard-shader materials here and for the other renderers
            // below.
            car.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
            // The car behaviour's Z of -0.5 and its tick of 0.1 seconds are set here.
            Kit.Add<CarBehaviour>(car, ("_carZ", -0.5f), ("_behaviourTickDelta", 0.1f));

            GameObject poemLine = Kit.Prefab("PoemLine");
            Kit.Text("Text", poemLine.transform).gameObject.AddComponent<Localize>();
            GameObject emptyPoemLine = Kit.Prefab("EmptyPoemLine");
            emptyPoemLine.AddComponent<RectTransform>();

            // Four entries, each combining NonWalkable with no flag, the walkable-lane flag, or
            // one of the two figurative lane flags.
            var tileColors = Kit.Asset<NYCTileStateToColorMapSO>("NYCTileStateToColorMap", ("Value", new NYCTileStateToColorMap
            {
                { NYCTileState.NonWalkable, white }, { NYCTileState.NonWalkable | NYCTileState.WalkableLane, grey },
                { NYCTileState.NonWalkable | NYCTileState.FigurativeLaneRed, red }, { NYCTileState.NonWalkable | NYCTileState.FigurativeLaneBlue, blue },
            }));
            GameObject gridVisual = Kit.Prefab("GridVisual");
            // NYCDescribeLevel counts the children of a child named Pickups under the level's
            // visual, so that name and this one must stay in step.
            foreach (string child in new[] { "Walls", "Pickups", "Words", "LaneBuilders" }) Kit.Go(child, gridVisual.transform);
            Kit.Add<NYCGridVisual>(gridVisual, ("tileColors", tileColors), ("_normalBackgroundColor", black),
                ("_centralParkColor", grey), ("_darknessColor", black), ("_meshMaterial", new Material(Shader.Find("Standard"))),
                ("_gridFrame", Kit.Go("Frame", gridVisual.transform)), ("_levelGenerationData", levelData));

            // A click on the icon raises loadLevelRequested, which the manager's GoToLevel listens
            // to at the end of the method.
            GameObject icon = NYCPaintingIcon(loadLevelRequested);

            // The setup asset is shared, so each build overwrites its prefab and material fields
            // with this build's objects.
            var visualSetup = NYCShared<NYCVisualSetupData>();
            visualSetup.PickupPrefab = pickup;
            visualSetup.WordPrefab = word;
            visualSetup.WallPrefab = wall;
            visualSetup.CarPrefab = car;
            visualSetup.PoemLinePrefab = poemLine;
            visualSetup.EmptyPoemLinePrefab = emptyPoemLine;
            visualSetup.RedCarMaterial = new Material(Shader.Find("Standard"));
            visualSetup.BlueCarMaterial = new Material(Shader.Find("Standard"));

            // ---- cameras -------------------------------------------------------------------
            Camera main = MainCamera();
            // The brain sits on the main camera and is handed to the camera manager.
            var brain = main.gameObject.AddComponent<CinemachineBrain>();
            Kit.Add<Camera>("UI Camera", null).tag = "UICamera";
            // The grab camera is orthographic and starts inactive. Both the camera manager and the
            // progression manager get it.
            Camera grab = Kit.Add<Camera>("PaintingGrabCamera", null);
            grab.orthographic = true;
            grab.gameObject.SetActive(false);

            Transform effects = Kit.Go("SpecialEffects").transform;
            var specialEffects = Kit.Add<NYCSpecialEffects>(effects.gameObject,
                ("_rainOverlay", Kit.Add<BrilaNex.Core.RendererGroup>("Rain", effects)),
                ("_nightOverlay", Kit.Add<BrilaNex.Core.RendererGroup>("Night", effects)),
                ("_volumeProfile", Kit.Asset<VolumeProfile>("NYCVolumeProfile")), ("_rainTweenInOutDuration", 1f),
                ("_nightTweenInOutDuration", 1f), ("_lensDistortionTransitionDuration", 1f));

            GameObject camRoot = Kit.Go("NYCCameraManager");
            // Each virtual camera made through this function becomes a child of the camera
            // manager's root.
            CinemachineVirtualCamera Vcam(string name) => Kit.Add<CinemachineVirtualCamera>(name, camRoot.transform);
            var camManager = Kit.Add<NYCCameraManager>(camRoot, ("_brain", brain), ("_specialEffects", specialEffects),
                ("_framedCam2D", Vcam("FramedCam2D")), ("_fullscreenCam2D", Vcam("FullscreenCam2D")),
                ("_fullscreenFollowCam2D", Vcam("FullscreenFollowCam2D")), ("_followCam25D", Vcam("FollowCam25D")),
                ("_FollowCamThirdPerson", Vcam("FollowCamThirdPerson")), ("_FollowCamFPS", Vcam("FollowCamFPS")),
                ("_paintingGrabCam", grab), ("_orthoMultiplierFramed", 0.6f), ("_orthoMultiplierFullscreenStatic2D", 0.5f),
                ("_orthoMultiplierFullscreenFollow2D", 0.3f), ("_orthoMultiplierFullscreen25D", 0.3f),
                ("_exitUnlockedCam", Vcam("ExitUnlockedCam")), ("_exitUnlockCamFollowTarget", Kit.Go("ExitTarget", camRoot.transform).transform),
                ("_exitUnlockCamOrthoFraction", 0.5f), ("_focusOnExitDuration", 1f),
                ("_levelGenerationData", levelData), ("_levelsRuntimeData", runtimeData), ("_gameProgressiondata", progression));
            // the exit camera rests at priority 0 until the exit unlocks, as the game leaves it after
            Kit.Get<CinemachineVirtualCamera>(camManager, "_exitUnlockedCam").Priority = 0;

            // ---- the game ------------------------------------------------------------------
            Kit.Go("Pools").AddComponent<NYCPools>();
            // The pool starts with six of the car prefab.
            Kit.Add<SimplePool>("SimplePool", null, ("_objectsPools", new List<ObjectsPool> { new ObjectsPool { obj = car, numberObjects = 6 } }));

            // The poem word pool holds the English texts of NYCWords, each tagged "Poem".
            // _gridDetails starts as a blank details object.
            var generator = Kit.Add<NYCLevelGenerator>("NYCLevelGenerator", null, ("_levelsRuntimeData", runtimeData),
                ("_levelGenerationData", levelData), ("_globalGameSettings", settings), ("_gameProgressionData", progression),
                ("_poemWordPool", Kit.Asset<NYCWordsAsset>("NYCWordsAsset", ("Words", NYCWords.Select(w => new NYCWordData("Poem", w.text)).ToList()))),
                ("_gridDetails", new NYCLevelGrid.NYCGridDetails()), ("_skipPathGeneration", false), ("_cellWorldSize", 1f),
                ("_gridVisualPrefab", gridVisual), ("_wordPrefab", word), ("tileColors", tileColors), ("_camManager", camManager));
            // The field gets a new instance of its declared type, made through its parameterless
            // constructor.
            NYCFresh(generator, "_figurativeLaneTypes");

            GameObject playerGo = Kit.Go("Player");
            Kit.Add<BoxCollider2D>(playerGo).size = new Vector2(0.5f, 0.5f);
            playerGo.AddComponent<Rigidbody2D>();
            playerGo.AddComponent<NYCPlayerCollider>();
            // The player raises playerMoved through its OnPlayerMovedToCell field and shows the
            // remaining pickups from the shared counter.
            var player = Kit.Add<NYCPlayer>(playerGo, ("OnPlayerMovedToCell", playerMoved), ("_gameProgressionData", progression),
                ("_digit1", Kit.Text("Digit1", playerGo.transform)), ("_digit2", Kit.Text("Digit2", playerGo.transform)),
                ("_pickupsRemainingCount", pickupsRemaining));

            Canvas poemCanvas = Kit.Canvas("PoemOverlay");
            var poemScroll = Kit.Add<ScrollRect>("Scroll", poemCanvas.transform);
            // The overlay gets the canvas it is on, a content rect under the scroll view, and its
            // own continue button.
            var poem = Kit.Add<NYCPoemOverlay>(poemCanvas.gameObject, ("_poemOverlayCanvas", poemCanvas),
                ("_poemContentParent", Kit.Add<RectTransform>("Content", poemScroll.transform)),
                ("_poemContinueBtn", Kit.Button("ContinueBtn", poemCanvas.transform)),
                ("_levelGenerationData", levelData), ("_gameProgressionData", progression));

            var progressionManager = Kit.Add<NYCProgressionManager>("NYCProgressionManager", null, ("PaintingGrabCamera", grab),
                ("NormalLevelIconPrefab", icon), ("_gameProgressionData", progression), ("_levelsRuntimeData", runtimeData));

            // The manager's _cursor is a new inactive HandCursor object, separate from the one in
            // the front desk scene.
            var manager = Kit.Add<NYCGameManager>("NYCGameManager", null, ("_levelGenerationData", levelData),
                ("_gameProgressionData", progression), ("OnNewGameStarted", Kit.Asset<VoidEvent>("OnNewGameStarted")),
                ("OnLevelGenerateRequested", generateRequested), ("OnLevelForceRegenerateRequested", forceRegenerateRequested),
                ("OnGameCompleted", new UnityEngine.Events.UnityEvent()), ("_player", player),
                ("_pickupsRemainingCount", pickupsRemaining), ("_camManager", camManager), ("_progressionManager", progressionManager),
                ("_globalGameSettings", settings), ("_debugSettings", debugSettings), ("_levelsRuntimeData", runtimeData),
                ("_nycPoemOverlay", poem), ("_poemOverlayCanvas", poemCanvas), ("_cursor", Kit.Go("HandCursor", null, false)),
                ("_onAllLettersCollected", new UnityEngine.Events.UnityEvent()));
            // Two listeners go on _onAllLettersCollected: the camera manager's exit animation and
            // a log line.
            Kit.Wire(Kit.Get<UnityEngine.Events.UnityEvent>(manager, "_onAllLettersCollected"), camManager.PlayExitUnlockedAnimation);
            Kit.Wire(Kit.Get<UnityEngine.Events.UnityEvent>(manager, "_onAllLettersCollected"), () => Debug.Log("[NYC] words complete: the exit lane unlocks"));
            Kit.Wire(Kit.Get<UnityEngine.Events.UnityEvent>(manager, "OnGameCompleted"), () => Debug.Log("[NYC] all levels done: game completed"));

            // the listeners of the scene's events (the start's watch listens before the game's own
            // listeners, the generate request after the generator)
            generateRequested.Register(generator.CreateLevel);
            forceRegenerateRequested.Register(generator.ForceCreateLevel);
            // The status text sits on its own canvas; look prints it among the texts on show
            // whenever it is not blank.
            TextMeshProUGUI status = Kit.Text("Status", Kit.Canvas("NYCStatus").transform);
            WatchNYC(manager, player, progression, runtimeData, generateRequested, playerMoved, letterSlotFilled, status);
            playerMoved.Register(manager.CheckIfReachedGoal);
            letterSlotFilled.Register(manager.CheckIfAllLettersCollected);
            letterPickedUp.Register(manager.RefreshPickupRemainingCount);
            letterPickedUp.Register(player.UpdatePickupsRemainingDigits);
            loadLevelRequested.Register(manager.GoToLevel);
        }

        /// <summary>A framed 2D level of the given odd row count with its fixed seed: every lane row and
        /// half the lane columns may be coloured (with the default red, blue and black shares), no
        /// bridges; the red rows carry traffic.</summary>
        static NYCLevelGrid.NYCGridDetails NYCLevel(int rows, int seed, CarScenario traffic) => new NYCLevelGrid.NYCGridDetails
        {
            CameraState = NYCCameraManager.CameraState.Painting,
            Rows = rows,
            SeedOverwrite = seed,
            ColumnPercentage = 0.5f,
            RowPercentage = 1f,
            FigurativeColumnPercentage = 1f,
            FigurativeRowPercentage = 1f,
            FigurativeOverlapPercentage = 0f,
            CarScenarios = new List<CarScenario> { traffic },
            LaneBuildingScenarios = new List<LaneBuildingScenario>(),
        };

        /// <summary>The gallery strip's icon: a painting tile with its loader, cover and texts; a click
        /// on it asks to load its level through the scene's load request event.</summary>
        static GameObject NYCPaintingIcon(IntEvent loadLevelRequested)
        {
            GameObject icon = Kit.Prefab("NYCPaintingIcon");
            icon.AddComponent<RectTransform>();
            // The load event is set to a new instance before the next line reads it to wire the
            // scene's load request.
            var loader = Kit.Add<LoadLevel>(icon, ("_onLoadLevelRequested", new IntUnityEvent()));
            Kit.Wire(Kit.Get<IntUnityEvent>(loader, "_onLoadLevelRequested"), loadLevelRequested.Raise);
            GameObject painting = Kit.Go("Painting", icon.transform);
            GameObject title = Kit.Go("Title", icon.transform);
            // PassDrag is added to the icon itself and handed to the painting data alongside the
            // other parts.
            var localData = Kit.Add<PaintingLocalData>(icon, ("PaintingGO", painting),
                ("PaintingSprite", Kit.Add<Image>("Sprite", painting.transform)), ("LoadLevelScript", loader),
                ("PaintingTitleText", Kit.Text("TitleText", title.transform)), ("PaintingTitleParent", title),
                ("Cover", Kit.Go("Cover", icon.transform)), ("PaintingNumberText", Kit.Text("Number", icon.transform)),
                ("Signature", Kit.Add<Image>("Signature", icon.transform)), ("PassDrag", Kit.Add<PassDrag>(icon)));
            // The Open button is a child of the icon and calls OnPaintingClicked on the painting
            // data.
            Kit.Button("Open", icon.transform, localData.OnPaintingClicked);
            return icon;
        }

        /// <summary>The English texts of the level words, as the game's language source holds them.</summary>
        static void RegisterNYCWords()
        {
            // Later builds return here, so the source is added to the localization manager once
            // and its terms are not set again.
            if (_nycLanguageSource != null) return;
            _nycLanguageSource = new LanguageSourceData();
            _nycLanguageSource.AddLanguage("English", "en");
            // Each term gets its English text, e.g. NYC/Word2 → YORK.
            foreach (var (term, text) in NYCWords) _nycLanguageSource.SetTranslation(term, "English", text);
            LocalizationManager.AddSource(_nycLanguageSource);
        }

        /// <summary>
        /// Each call creates a new constant asset named after the colour, with Value set.
        /// </summary>
        static ColorConstant NYCColour(string name, Color value) => Kit.Asset<ColorConstant>(name, ("Value", value));

        /// <summary>A project-wide asset (the game reaches it through SingletonScriptableObject): the one
        /// already loaded, else a new one, as Unity loads an asset once for all scenes.</summary>
        static T NYCShared<T>() where T : ScriptableObject =>
            Resources.FindObjectsOfTypeAll<T>().FirstOrDefault() ?? Kit.Asset<T>(typeof(T).Name);

        /// <summary>A serializable field that Unity's serializer would never leave null.</summary>
        static void NYCFresh(object target, string field)
        {
            var f = target.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The field's value becomes a new instance of the field's own type.
            f.SetValue(target, Activator.CreateInstance(f.FieldType));
        }

        /// <summary>Makes the walk visible: in the log each level as it is first built (its size,
        /// entrance, exit, lanes, letters and the A* path the game's solver finds), where the player
        /// stops after each slide, each letter that lands in its slot and the level changes; on screen
        /// (for `look`) a status line with the level, the player's cell and the letters.</summary>
        static void WatchNYC(NYCGameManager manager, NYCPlayer player, NYCGameProgressionData progression,
            NYCLevelsRuntimeData runtimeData, IntEvent generateRequested, VoidEvent playerMoved, VoidEvent letterSlotFilled,
            TMP_Text status)
        {
            // The coroutine runs on the status text's component and rewrites the line every frame
            // for as long as that object lives.
            status.StartCoroutine(ShowStatus());
            IEnumerator ShowStatus()
            {
                while (true)
                {
                    // ElementAtOrDefault yields null while the current level's model is not built
                    // yet, instead of throwing.
                    NYCLevelGrid grid = runtimeData.LevelModels.ElementAtOrDefault(progression.CurrentLevelIndex);
                    // The line stays empty until a grid exists and the player has a cell index of
                    // 0 or more. Look skips blank texts, so none shows then. Level index 0 reads
                    // as "NYC level 1".
                    status.text = grid == null || player.CurrentCellIndex < 0 ? "" :
                        $"NYC level {progression.CurrentLevelIndex + 1}: player {NYCCell(grid, player.CurrentCellIndex)}, letters {NYCLetters(grid)}";
                    yield return null;
                }
            }

            // A grid already in the set is not described again, so repeated generate requests for
            // a built level add nothing to the log.
            var seen = new HashSet<NYCLevelGrid>();
            // "on level" is logged only for a request that targets the current level and only when
            // that level differs from the last one logged.
            int shownLevel = -1;
            bool watching = false;
            generateRequested.Register(levelIndex =>
            {
                // The count check keeps a request beyond the built models from throwing; such a
                // request logs no description.
                NYCLevelGrid grid = levelIndex < runtimeData.LevelModels.Count ? runtimeData.LevelModels[levelIndex] : null;
                if (grid != null && seen.Add(grid)) Debug.Log(NYCDescribeLevel(levelIndex, grid));
                if (progression.CurrentLevelIndex != shownLevel && levelIndex == progression.CurrentLevelIndex)
                {
                    shownLevel = levelIndex;
                    Debug.Log($"[NYC] on level {levelIndex + 1}");
                }
            });
            // Every move overwrites these, so ReportStop reports the last cell moved to when the
            // slide ends, not the first.
            int lastCell = -1, lastLevel = -1;
            playerMoved.Register(() =>
            {
                lastCell = player.CurrentCellIndex;
                lastLevel = progression.CurrentLevelIndex;
                // Only one ReportStop runs at a time; moves during a slide just update lastCell
                // and lastLevel.
                if (watching) return;
                watching = true;
                manager.StartCoroutine(ReportStop());
            });
            IEnumerator ReportStop()
            {
                // the slide goes on while the player moves on the level it started on
                int levelIndex = lastLevel;
                // The do-while yields at least one frame before its first check, then waits until
                // the player stops or the level changes.
                do yield return null;
                while (player.IsMoving() && progression.CurrentLevelIndex == levelIndex);
                // Cleared before the null check, so a later move can start a new watch even when
                // this one ends without a grid.
                watching = false;
                NYCLevelGrid grid = runtimeData.LevelModels.ElementAtOrDefault(levelIndex);
                if (grid == null) yield break;
                // Only exit 0 is compared; a stop there gets the "(the exit)" mark.
                string exit = lastCell == grid.GetExit(0) ? " (the exit)" : "";
                Debug.Log($"[NYC] player at {NYCCell(grid, lastCell)}{exit} on level {levelIndex + 1}, letters {NYCLetters(grid)}");
            }
            letterSlotFilled.Register(() =>
            {
                NYCLevelGrid grid = runtimeData.LevelModels.ElementAtOrDefault(progression.CurrentLevelIndex);
                // Reads the current level at the moment the slot fills. The watch is registered on
                // this event before the manager's own listener.
                if (grid != null) Debug.Log($"[NYC] letter in its slot: {NYCLetters(grid)}");
            });
        }

        static string NYCDescribeLevel(int levelIndex, NYCLevelGrid grid)
        {
            // A null path is reported as "none yet", unless the exit lane case below applies.
            List<NYCTile> path = grid.GetSolutionPath();
            string pathText = path != null ? $"{path.Count} cells" : "none yet";
            // This branch runs only when there is no path and the exit lane has at least one tile.
            if (path == null && grid.ExitLane.Count > 0)
            {
                // the exit lane is locked until the words are complete: the path to its start
                NYCTile laneStart = grid.GetTile(grid.ExitLane[grid.ExitLane.Count - 1].gridIndex - 1);
                // The target is the tile one grid index before the lane's last tile; a last tile
                // at index 40 gives 39. A lane of 3 tiles then reports "3 more" plus one, "4
                // more".
                List<NYCTile> toLane = grid.FindPath(grid.GetEntrance(0), laneStart.gridIndex);
                pathText = toLane == null ? "none" : $"{toLane.Count} cells to the locked exit lane, then {grid.ExitLane.Count + 1} more";
            }
            // Letters are counted as the children of the visual's Pickups child.
            int letters = grid.Visual.transform.Find("Pickups").childCount;
            LaneManager[] lanes = grid.VisualComponent.TrafficManager.GetComponentsInChildren<LaneManager>();
            // One entry per lane manager with its child count and lowercased name, e.g. "2 on
            // lane"; with no lanes it reads "none".
            string traffic = string.Join(", ", lanes.Select(l => $"{l.transform.childCount} on {l.name.ToLowerInvariant()}"));
            return $"[NYC] level {levelIndex + 1} built: {grid.Cols}x{grid.Rows}, entrance {NYCCell(grid, grid.GetEntrance(0))}, " +
                   $"exit {NYCCell(grid, grid.GetExit(0))}, lane rows [{string.Join(",", grid.HorizontalWalkableLanes)}], " +
                   $"lane columns [{string.Join(",", grid.VerticalWalkableLanes)}], {grid.WalkableTiles.Count} walkable cells, " +
                   $"{letters} letters ({string.Join(" ", grid.CurrentWords.Select(w => w.Word))}), A* path {pathText}, " +
                   $"cars: {(traffic.Length > 0 ? traffic : "none")}";
        }

        static string NYCCell(NYCLevelGrid grid, int index)
        {
            // GetCellCoord turns the grid index into column and row, printed as (x,y).
            Vector2Int c = grid.GetCellCoord(index);
            return $"({c.x},{c.y})";
        }

        static string NYCLetters(NYCLevelGrid grid)
        {
            // Spaces are not letters. Filled is each word's letter count minus its remaining
            // letters.
            int total = grid.CurrentWords.Sum(w => w.Word.Count(ch => ch != ' '));
            int filled = grid.CurrentWords.Sum(w => w.Word.Count(ch => ch != ' ') - w.GetLettersRemaining());
            // Each letter space shows its letter once filled, else '_', including inactive spaces.
            // A word YORK with three filled shows "YOR_".
            string shown = string.Join(" ", grid.CurrentWords.Select(w => new string(w.GetComponentsInChildren<NYCLetterSpace>(true)
                .Select(s => s.Filled ? s.Letter : '_').ToArray())));
            // With no words the text would end in a space; TrimEnd leaves just "0/0".
            return $"{filled}/{total} {shown}".TrimEnd();
        }
    }
}
