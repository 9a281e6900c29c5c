/*
 * Plays the lane-puzzle gallery in-process in two ways: whole scripted runs, whose printed log and
 * save file are searched afterwards, and booting the scene and driving it click by click. Static
 * accessors reach the running manager, its painting component and that painting's play-time model,
 * and they are read again on every use so they follow level changes. Scripted runs share one log,
 * so a second run's output is found by cutting off the length of the first. Level switches go
 * through OnMain and then need frames before the new painting can be read. The later tests build
 * models directly from level details and seeds to check generation, single car steps and the
 * loading of older saves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BoogieWoogie;
using BrilaNex.Core.Singleton;
using GameStart;
using MITEVEX;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests.Game
{
    /// <summary>The BoogieWoogie gallery (the lane puzzle) played from the start.</summary>
    public class BoogieWoogieTests : GameRun
    {
        const string Scene = "BoogieWoogie";

        static BoogieWoogieManager Manager => MonoSingleton<BoogieWoogieManager>.instance;

        static BoogieWoogiePainting Painting => Manager.puzzle.GetComponent<BoogieWoogiePainting>();

        /// <summary>
        /// The model is read from the painting's _playTimeModel member. The checks on cells,
        /// targets and solvability all go through it.
        /// </summary>
        static BWPaintingModel Model => Kit.Get<BWPaintingModel>(Painting, "_playTimeModel");

        static string TargetsFilled => Kit.Get<TMP_Text>(Painting, "_nrOfTargetsFilledTxt").text;

        /// <summary>
        /// A missing name fails the test rather than clicking null. GameObject.Find only finds
        /// active objects, so a hidden button also fails here. The single frame afterwards lets the
        /// click's handlers run before the caller asserts.
        /// </summary>
        static void Click(string name)
        {
            GameObject target = GameObject.Find(name);
            Assert.True(target != null, $"nothing named '{name}' on show");
            Engine.Click(target);
            Engine.Frame();
        }

        /// <summary>Sends a car in through an entrance and lets it drive to its end.</summary>
        static void Send(int entrance)
        {
            Click($"Entrance {entrance}");
            // Eighty frames give the car time to drive to the end of its walk before the counters
            // are read.
            Engine.Frames(80);
        }

        /// <summary>Runs a call on the game's main thread, as a click handler runs: the level
        /// building it starts continues there, frame by frame.</summary>
        static void OnMain(Action call) => Engine.Build(call);

        /// <summary>
        /// Pulls an integer out of the save file's text. It finds "key": followed by a brace, stays
        /// inside that brace without crossing a closing one up to "value":, and captures an
        /// optional minus and digits. For {"value": 1} after the key this gives 1. A key that is
        /// not there leaves the group empty, and int.Parse then throws.
        /// </summary>
        static int Saved(string save, string key) =>
            int.Parse(Regex.Match(save, $"\"{key}\":\\s*{{[^}}]*\"value\":\\s*(-?\\d+)").Groups[1].Value);

        /// <summary>An example input of the start, in 002_PDTTA/Input of this source tree (found
        /// from this file, or above the test binaries).</summary>
        // ---- the jobs, from the start ---------------------------------------------------------

        [Fact]
        public void TheFirstPaintingIsGeneratedAndShownWithItsEntranceButtons()
        {
            // Eighty frames let the first painting build before look prints the buttons by path
            // and the texts joined with ' | '.
            string log = Play(Scene, "wait 80\nlook\n");

            Assert.Contains("Painting/View/Entrance 0, Painting/View/Entrance 1", log);
            Assert.Contains("Targets filled | 0 | Par | 1", log);
        }

        [Fact]
        public void TheHintedEntranceSolvesTheFirstPaintingThenTheStoryAndThePaintingAfterIt()
        {
            // The example input's run shows the hint, fills the target, goes through the story and
            // reaches the second painting; the assertions below check these in that order of play.
            string log = Play(Scene, InputFile("BoogieWoogie.txt"));

            Assert.Contains("hint 1: Entrance 0", log);
            Assert.Contains("Targets filled | 1 | Par | 1", log);
            Assert.Contains("StoryView(Clone)/ContinueButton", log);
            Assert.Contains("Targets filled | 0 | Par | 2", log);
            // quitting saved painting 2 as current and unlocked, and painting 1's snapshot
            string save = SaveFile("SaveData/BoogieWoogie/SaveData.es3");
            // Both indices count from zero, so 1 is the second painting, while the gallery image
            // keeps index 0 for the solved first one.
            Assert.Equal(1, Saved(save, "BoogieWoogieCurrentLevelIndex"));
            Assert.Equal(1, Saved(save, "BoogieWoogieUnlockedLevelIndex"));
            Assert.True(File.Exists(Path.Combine(DataPath, "SaveData/BoogieWoogie/BoogieWoogieGalleryImage0.png")));
        }

        [Fact]
        public void ASecondRunResumesAtTheUnlockedPaintingAndSolvesItWithUndoAndHints()
        {
            Play(Scene, InputFile("BoogieWoogie.txt"));
            // Log keeps collecting across both runs, so the first run's length marks where the
            // second run's output begins.
            int firstRun = Log.ToString().Length;
            string log = Play(Scene, InputFile("BoogieWoogieResume.txt")).Substring(firstRun);

            // The resumed painting 2 was never solved, so its snapshot is missing and loading
            // warns before anything else is printed.
            Assert.StartsWith("Warning: [BoogieWoogieProgressionManager::Load] Did not find image at path SaveData/BoogieWoogie/BoogieWoogieGalleryImage1.png", log);
            Assert.Contains("Moves | 1 | Moves left | 3 | Targets filled | 0 | Par | 2", log);
            Assert.Contains("hint 2: Entrance 2", log);
            // Only the last look's first text line is checked: after the resume run, the painting
            // on show has none of its two targets filled.
            Assert.EndsWith("Targets filled | 0 | Par | 2", log.Split("texts: ").Last().Split('\n')[0]);
            Assert.Equal(2, Saved(SaveFile("SaveData/BoogieWoogie/SaveData.es3"), "BoogieWoogieUnlockedLevelIndex"));
        }

        [Fact]
        public void AWrongEntranceFillsNoTargetAndResetBringsThePaintingBack()
        {
            Program.Boot(Scene);
            Engine.Frames(80);
            // Snapshot of every cell's static state, as ints, to compare with the board after the
            // reset.
            int[] before = Enumerable.Range(0, Model.GetNrOfCells()).Select(i => (int)Model.GetStaticState(i)).ToArray();

            // Entrance 3 is not the first painting's hinted entrance 0, so the car fills nothing,
            // yet it still counts as one move.
            Send(3);
            Assert.False(Manager.CheckIfPuzzleSolved());
            Assert.Equal("0", TargetsFilled);
            Assert.Equal(1, Painting.nrOfPlayerMoves.Value);

            Click("RestartButton");
            // Restart is given 60 frames to rebuild. It must zero the moves and give back the same
            // cells, after which entrance 0 still solves the painting.
            Engine.Frames(60);
            Assert.Equal(0, Painting.nrOfPlayerMoves.Value);
            Assert.Equal(before, Enumerable.Range(0, Model.GetNrOfCells()).Select(i => (int)Model.GetStaticState(i)).ToArray());
            Send(0);
            Assert.True(Manager.CheckIfPuzzleSolved());
        }

        [Fact]
        public void UndoTakesAFilledTargetBackAndAPaintingIsSolvedOnlyWhenEveryTargetIsFilled()
        {
            Program.Boot(Scene);
            Engine.Frames(80);
            // Switching level from the test thread goes through OnMain, and the 80 frames let the
            // build finish before Model is read.
            OnMain(() => Manager.GoToLevel(1));
            Engine.Frames(80);
            // Level 1 has two targets, reached from entrances 1 and 2.
            Assert.Equal(new List<int> { 1, 2 }, Model.TargetsEntrances);

            Send(1);
            Assert.Equal("1", TargetsFilled);
            // One of the two targets is filled, which is not enough to solve the painting.
            Assert.False(Manager.CheckIfPuzzleSolved());
            // Right after the click's one frame the counter is back to 0, and no target keeps the
            // FilledTarget flag.
            Click("UndoButton");
            Assert.Equal("0", TargetsFilled);
            Assert.All(Model.TargetsData, t => Assert.True(BWPaintingModel.IsNotState((int)Model.GetRuntimeState(t), TileState.FilledTarget)));

            Send(1);
            Send(2);
            Assert.True(Manager.CheckIfPuzzleSolved());
            // The 150 frames after the solve carry the game on to the next painting, index 2.
            Engine.Frames(150);
            Assert.Equal(2, Manager.CurrentLevelIndex);
        }

        [Fact]
        public void TheGalleryLoadsFromTheGameManagerAndItsSolvedPaintingsFromTheMenuStrip()
        {
            // The scripted run leaves a save with painting 2 current and unlocked, and the gallery
            // loaded from the front desk resumes there.
            Play(Scene, InputFile("BoogieWoogie.txt"));
            Program.Boot("FrontDesk");
            // Loading the gallery through the game manager, as the hub does, makes its manager the
            // active mini-game.
            OnMain(() => GameManager.instance.LoadMiniGame(GalleryType.BoogieWoogie));
            Engine.Frames(100);
            Assert.Equal(Scene, SceneManager.GetActiveScene().name);
            Assert.Same(Manager, GameManager.instance.ActiveMiniGame);
            Assert.Equal(1, Manager.CurrentLevelIndex);
            Assert.NotNull(GameObject.Find("Entrance 0"));

            Click("ShowMenuButton");
            Engine.Frames(20);
            // painting 3 is still covered: the game says it is not available yet
            Click("Painting 3");
            // A covered painting raises a popup, and confirming it leaves the current level as it
            // was.
            Assert.True(GameManager.instance.IsPopupVisible());
            Click("YesBtn");
            Assert.Equal(1, Manager.CurrentLevelIndex);
            // Painting 1 is index 0. Going back to it changes the current index, keeps the
            // unlocked one and shows a fresh board.
            Click("Painting 1");
            Engine.Frames(80);
            Assert.Equal(0, Manager.CurrentLevelIndex);
            Assert.Equal(1, Manager.UnlockedLevelIndex);
            Assert.Equal("0", TargetsFilled);
        }

        [Fact]
        public void InDemoModeAPaintingPastTheDemosLastAsksForTheEndOfDemoPopup()
        {
            Program.Boot(Scene);
            Engine.Frames(80);
            // the hidden expo option switches demo mode on at run time
            Resources.FindObjectsOfTypeAll<OptionMenuLogic>().Single().ToggleDemoMode(true);
            // The level one past the demo's last must exist for this test, hence the check against
            // the level count.
            int maxLevel = SingletonScriptableObject<GlobalDemoSettings>.Instance.BWDemoSettings.MaxLevel;
            Assert.True(maxLevel + 1 < Manager.NrOfLevels);
            OnMain(() => Manager.GoToLevel(maxLevel));
            Engine.Frames(80);
            // The demo's last level still plays without the end-of-demo popup; only the level
            // after it brings the popup up.
            Assert.Null(GameObject.Find("EndOfDemo(Clone)"));
            OnMain(() => Manager.GoToLevel(maxLevel + 1));
            Engine.Frames(80);
            Assert.NotNull(GameObject.Find("EndOfDemo(Clone)"));
        }

        // ---- the rules the jobs rest on ------------------------------------------------------

        [Theory]
        [InlineData(0, 11)]
        [InlineData(1, 12)]
        public void AFixedSeedGeneratesTheSamePaintingAndEachTargetIsReachedFromItsEntrance(int level, int seed)
        {
            Program.Boot(Scene);
            Engine.Frames(80);
            OnMain(() => Manager.GoToLevel(level));
            Engine.Frames(80);
            // The level details are read from the manager's level data, so the local models are
            // built from the same details as the game's level.
            BwDetails details = Kit.Get<BWLevelData>(Manager, "_levelData").levels[level];

            // Builds a fresh model from the details: create the grid, lay the painting from the
            // seed, then place the targets.
            BWPaintingModel Generate(int s)
            {
                var model = new BWPaintingModel();
                model.SetDetails(details);
                model.Create(null);
                model.Regenerate(s, details);
                model.GenerateTargets(details);
                return model;
            }

            // Two builds from the same seed must agree in entrances, targets and every cell, and
            // seed+100 must lay a different grid. The seeds 11 and 12 are the ones whose model
            // matches the running game's painting, as checked below.
            BWPaintingModel first = Generate(seed), again = Generate(seed), other = Generate(seed + 100);
            Assert.Equal(first.Entrances, again.Entrances);
            Assert.Equal(first.TargetsData, again.TargetsData);
            Assert.Equal(first.TargetsEntrances, again.TargetsEntrances);
            Assert.Equal(Enumerable.Range(0, first.GetNrOfCells()).Select(i => first.GetStaticState(i)),
                Enumerable.Range(0, again.GetNrOfCells()).Select(i => again.GetStaticState(i)));
            Assert.NotEqual(Enumerable.Range(0, first.GetNrOfCells()).Select(i => first.GetStaticState(i)),
                Enumerable.Range(0, other.GetNrOfCells()).Select(i => other.GetStaticState(i)));
            // the running game built the same painting from the level's seed
            Assert.Equal(first.TargetsData, Model.TargetsData);
            Assert.Equal(first.TargetsEntrances, Model.TargetsEntrances);
            // One target is placed for each of the details' nrOfTargets.
            Assert.Equal(details.nrOfTargets, first.TargetsData.Count);
            // the first painting's target is the end of entrance 0's walk
            if (level == 0) Assert.Equal(new List<int> { 0 }, first.TargetsEntrances);
            // The painting the running game built must be solvable.
            Assert.True(Model.CanPuzzleBeSolved());
        }

        /// <summary>Without a tail, seed 274 of this level lays walks that go round for ever once a
        /// victory tile flips the crossings (entrance 8): they end with no target, and generation ends.</summary>
        [Fact]
        public void AWalkThatGoesRoundInALoopEndsWithoutATarget()
        {
            Program.Boot(Scene);
            Engine.Frames(80);
            OnMain(() => Manager.GoToLevel(1));
            Engine.Frames(80);
            // A hand-built level: a 9 by 9 grid with two of each feature and at most five
            // crossings per target.
            var details = new BwDetails
            {
                nrOfCells = new Vector2Int(9, 9), horFullLaneCount = 2, horPartialLaneCount = 1, verFullLaneCount = 2,
                verPartialLaneCount = 1, nrOfSquaresMinMax = new Vector2Int(1, 2), nrOfWhiteCrossings = 2, nrOfRedCrossings = 2,
                nrOfBumps = 2, nrOfTunnels = 2, nrOfVictories = 2, nrOfTargets = 2, maxNrOfCrossingsPerTarget = 5,
            };
            var model = new BWPaintingModel();
            model.SetDetails(details);
            model.Create(null);
            model.Regenerate(274, details);

            // The walk runs on a worker task with a 20 second limit, so a loop that never ended
            // would fail the test instead of hanging it.
            Task<Vector2Int> loop = Task.Run(() => model.ExecuteEntrance(8));
            // Vector2Int.zero is the result for a walk that reaches no target.
            Assert.True(loop.Wait(TimeSpan.FromSeconds(20)) && loop.Result == Vector2Int.zero, "the loop ends without a target");
            // The painting is laid again from the same seed before target generation, which must
            // also finish within the limit.
            model.Regenerate(274, details);
            Assert.True(Task.Run(() => model.GenerateTargets(details)).Wait(TimeSpan.FromSeconds(20)), "generation ends");
        }

        /// <summary>One step of a car at cell (2,2) heading right, on an open 5x5 grid.</summary>
        [Theory]
        [InlineData(TileState.Road, "", 3, 2, Direction.Right, 0)]
        [InlineData(TileState.ClockWiseBlock, "", 2, 1, Direction.Down, 1)]
        [InlineData(TileState.ClockWiseBlock, "2,1", 3, 2, Direction.Right, 1)]
        [InlineData(TileState.ClockWiseBlock, "2,1 3,2", 2, 3, Direction.Up, 1)]
        [InlineData(TileState.CounterClockWiseBlock, "", 2, 3, Direction.Up, 1)]
        [InlineData(TileState.BounceBlock, "", 1, 2, Direction.Left, 1)]
        [InlineData(TileState.Road, "3,2", 0, 0, Direction.Right, 0)]
        [InlineData(TileState.ClockWiseBlock, "2,1 3,2 2,3", 0, 0, Direction.Left, 1)]
        public void ACarTurnsAtCrossingsByTheirKindAndStopsWhenItCannotGoOn(TileState crossing, string blocked,
            int x, int y, Direction heading, int crossings)
        {
            // A bare 5x5 grid: every cell is open except the crossing at (2,2) and the cells
            // listed as blocked.
            var model = new BWPaintingModel();
            model.SetDetails(new BwDetails { nrOfCells = new Vector2Int(5, 5) });
            model.Create(null);
            // Pointing the active data at the static data makes the SetStaticData edits below part
            // of the grid the step reads.
            model.ActiveData = model.StaticData;
            model.SetStaticData(2, 2, crossing);
            foreach (string cell in blocked.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                int[] xy = cell.Split(',').Select(int.Parse).ToArray();
                // Each "x,y" pair becomes a non-walkable cell.
                model.SetStaticData(xy[0], xy[1], TileState.NonWalkable);
            }

            Direction direction = Direction.Right;
            int encountered = 0;
            // The car stands at (2,2), having come from (1,2) and heading right. Traced through
            // the data: a road lets it go on to (3,2). A clockwise block turns it down to (2,1),
            // so down lowers y; with (2,1) blocked it goes straight on, and with (3,2) blocked too
            // it goes up to (2,3). Counter-clockwise turns it up, and a bounce sends it back left
            // to (1,2). When nothing is open the step returns (0,0), and every crossing except the
            // road counts once in encountered.
            Vector2Int next = model.Evaluate(new Vector2Int(2, 2), ref direction, ref encountered, false, new Vector2Int(1, 2));

            Assert.Equal(new Vector2Int(x, y), next);
            Assert.Equal(heading, direction);
            Assert.Equal(crossings, encountered);
        }

        /// <summary>Saves of version 1 count indices from 18 on two higher; loading shifts them back.</summary>
        [Theory]
        [InlineData(1, 20, 19, 18, 17)]
        [InlineData(1, 17, 17, 17, 17)]
        [InlineData(1, 18, 18, 16, 16)]
        [InlineData(3, 20, 19, 20, 19)]
        public void ASavedGalleryIsLoadedWithItsIndicesShiftedForVersion1(int version, int unlocked, int current,
            int unlockedAfter, int currentAfter)
        {
            Program.Boot(Scene);
            Engine.Frames(5);
            // an older, longer gallery: 21 paintings
            List<BwDetails> levels = Kit.Get<BWLevelData>(Manager, "_levelData").levels;
            while (levels.Count < 21) levels.Add(levels[0]);

            // The save version is kept in the shared save file and the gallery's keys in its own
            // file, so the default path is switched before each group of saves.
            ES3Settings.defaultSettings.path = "SaveData/SaveData.es3";
            ES3.Save("SaveVersionNr", version);
            ES3Settings.defaultSettings.path = "SaveData/BoogieWoogie/SaveData.es3";
            ES3.Save("BoogieWoogieUnlockedLevelIndex", unlocked);
            ES3.Save("BoogieWoogieCurrentLevelIndex", current);
            ES3.Save("BoogieWoogieGameSeed", 5);
            ES3.Save("BoogieWoogiePaintingData", new List<PaintingData>());
            // Loading a version 1 save moves every index of 18 or more down by two. Unlocked 20
            // and current 19 become 18 and 17, 18 becomes 16, and 17 stays. With version 3 nothing
            // moves.
            OnMain(() => GameManager.instance.Load());

            Assert.Equal(unlockedAfter, Manager.UnlockedLevelIndex);
            Assert.Equal(currentAfter, Manager.CurrentLevelIndex);
            // The painting data is rebuilt to one entry per level, 21 in all, even though an empty
            // list was saved.
            Assert.Equal(21, Manager.paintingData.Count);
        }
    }
}
