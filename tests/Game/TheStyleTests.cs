/*
 * Drives the TheStyle painting puzzle from Program.Boot, waits 80 frames for the first painting,
 * and clicks move buttons named by move type and grid position, such as "Down 1,0.5". Results are
 * checked on painting models compared with ==, on the run log, and on the save file's text, which
 * SaveValue and Scores parse. The later tests call the generator, the moves and their actions
 * directly. They wrap each call in CompRGBGlobalData.IsSimulation, which a finally block always
 * resets. Painting and Setup build small boards from level 0's setup for those checks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using BrilaNex.Core.Singleton;
using CompositionRedBlueYellow;
using CompRGB;
using GameStart;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests.Game
{
    /// <summary>The TheStyle gallery (scene "CompositionRedBlueYellow") played from the start.</summary>
    public class TheStyleTests : GameRun
    {
        const string Scene = "CompositionRedBlueYellow";

        /// <summary>
        /// Re-read on every access, so it follows reboots and scene loads.
        /// </summary>
        static MondrianManager Manager => MonoSingleton<MondrianManager>.instance;

        /// <summary>
        /// Returns the painting model of the manager's private controller named by the argument,
        /// such as "_playerController" or "_solutionController".
        /// </summary>
        static CompRGBPaintingModel Model(string controller) =>
            Kit.Get<CompRGBPaintingController>(Manager, controller).PaintingModel;

        /// <summary>
        /// The painting after the level's pre-moves, where the player starts and where undo and
        /// reset return to.
        /// </summary>
        static CompRGBPaintingModel PreMoves => Kit.Get<CompRGBPaintingModel>(Manager, "_preMovesModel");

        /// <summary>
        /// Fails with the button's name when nothing of that name is on show, then clicks it and
        /// runs one frame.
        /// </summary>
        static void Click(string name)
        {
            GameObject target = GameObject.Find(name);
            Assert.True(target != null, $"no button '{name}' on show");
            Engine.Click(target);
            Engine.Frame();
        }

        /// <summary>Asks for the next hint and clicks the button its label names.</summary>
        static void FollowNextHint()
        {
            // ShowNextHint must return true for a hint to exist. The label then reads like "hint
            // 1: Down 1,1.5", and exactly one such label may be on show.
            Assert.True(Manager.ShowNextHint());
            Engine.Frames(2);
            string label = UnityEngine.Object.FindObjectsOfType<TMP_Text>().Select(t => t.text)
                .Single(t => t.StartsWith("hint ") && t.Contains(": "));
            // The text after ": " is the button's name; "hint 1: Down 1,1.5" clicks "Down 1,1.5".
            Click(label.Substring(label.IndexOf(": ") + 2));
            Engine.Frames(40);
        }

        /// <summary>Solves the first painting by its two hints and taps through its story screens.</summary>
        static void SolveFirstPainting()
        {
            // Painting 1 is solved by its two hints. The frames and two clicks below wait for the
            // story screens and tap through them.
            FollowNextHint();
            FollowNextHint();
            Engine.Frames(200);
            Click("StoryBits(Clone)");
            Engine.Frames(20);
            Click("StoryBits(Clone)");
            Engine.Frames(80);
        }

        /// <summary>An example input of 002_PDTTA/Input, found from this source file.</summary>
        // ---- the jobs, from the start ---------------------------------------------------------

        [Fact]
        public void TheFirstPaintingIsBuiltFromItsSetupAndShownWithItsMoveButtons()
        {
            Program.Boot(Scene);
            Engine.Frames(80);

            Assert.Equal(0, Manager.CurrentLevelIndex);
            // the player starts from the pre-moves (one line across: two planes); the solution adds
            // the two generated moves: a Down line (three planes) and a red plane
            Assert.True(Model("_playerController") == PreMoves);
            Assert.Equal(2, PreMoves.Planes.Count);
            Assert.Equal(3, Model("_solutionController").Planes.Count);
            Assert.Equal(2, Model("_solutionController").Lines.Count);
            // The solution's coloured plane is found by material index 1.
            Assert.Contains(Model("_solutionController").Planes, p => p.MaterialIndex == 1);
            // Buttons are named by move and grid position, so these two name the Down moves of the
            // first painting.
            Assert.NotNull(GameObject.Find("Down 1,0.5"));
            Assert.NotNull(GameObject.Find("Down 1,1.5"));
            Assert.False(Manager.CheckIfPuzzleSolved());
        }

        [Fact]
        public void TheReadmeInputSolvesTheFirstPaintingByTheHintsThenTheStoryAndTheNextPaintingFollow()
        {
            string log = Play(Scene, InputFile("TheStyle.txt"));

            Assert.Contains("hint 1: Down 1,1.5", log);
            Assert.Contains("hint 2: Red 1.5,1.5", log);
            Assert.Contains("Chapter 1<br>The first day", log);
            Assert.Contains("And we said", log);
            Assert.Contains("Let there be light", log);
            Assert.Contains("TheStyle/Puzzle/PlayerView/Right 0.5,1", log);
            // the strip: painting 1 solved with its score (2 moves + 2 hints, par 2), 3 still locked
            Assert.Matches(@"2 - \S* 4 </size> \| 1 \| 2 \| locked \| 3", log);
            string save = SaveFile("SaveData/TheStyle/SaveData.es3");
            // Scores lists a score per painting in save order, and -1 marks one not yet solved.
            Assert.Equal(new[] { 4, -1, -1 }, Scores(save));
            Assert.Equal(1, SaveValue(save, "TheStyleUnlockedLevelIndex"));
            Assert.True(File.Exists(Path.Combine(DataPath, "SaveData/TheStyle/TheStyleGalleryImage0.png")));
        }

        [Fact]
        public void TheFirstChapterUnlocksItsAchievementOnThePlayersSteamClient()
        {
            string log = Play(Scene, InputFile("TheStyle.txt"));

            Assert.Contains("[Steam] stored achievements: ACH_COMPRGB_THE_FIRST_DAY", log);
        }

        [Fact]
        public void AWrongMoveLeavesThePuzzleUnsolvedAndUndoAndRestartBringThePaintingBack()
        {
            Program.Boot(Scene);
            Engine.Frames(80);

            Click("Down 1,0.5"); // the hint marks Down 1,1.5
            Engine.Frames(40);
            // Any move changes the player's model away from the pre-moves; one undo brings it
            // back, together with the move's button.
            Assert.False(Model("_playerController") == PreMoves);
            Manager.RequestUndoMove();
            Engine.Frame();
            Assert.True(Model("_playerController") == PreMoves);
            Assert.NotNull(GameObject.Find("Down 1,0.5"));

            Click("Down 1,0.5");
            Engine.Frames(40);
            Click("Red 1,1.5"); // the upper plane, not split by the wrong line
            // The 150 frames give the wrong painting time to be judged, and it stays unsolved on
            // level 0 with no chapter title.
            Engine.Frames(150);
            Assert.False(Manager.CheckIfPuzzleSolved());
            Assert.Equal(0, Manager.CurrentLevelIndex);
            Assert.Null(GameObject.Find("ChapterTitle(Clone)"));

            // Reset returns the model to the pre-moves and sets the move count back to 0.
            Manager.RequestReset();
            Engine.Frame();
            Assert.True(Model("_playerController") == PreMoves);
            Assert.Equal(0, Kit.Get<CompRGBPaintingController>(Manager, "_playerController").MovesMade);
        }

        [Fact]
        public void QuittingSavesAndANewRunResumesAtTheUnlockedPainting()
        {
            string first = Play(Scene, InputFile("TheStyle.txt"));
            // Cutting off the first run's length of text leaves only the resumed run's log.
            string second = Play(Scene, InputFile("TheStyleResume.txt")).Substring(first.Length);

            // resumed at painting 2 (par 3, Right moves); its wrong moves left it unsolved, the
            // hints solved it and painting 3 followed
            Assert.Contains("texts: v.1.0 | 0 | <color=#000000>3</color> | next move: Right", second);
            Assert.Contains("next move: UpDown", second);
            string save = SaveFile("SaveData/TheStyle/SaveData.es3");
            Assert.Equal(2, SaveValue(save, "TheStyleUnlockedLevelIndex"));
            // Painting 2 scored 6, and painting 3 is still unsolved at -1.
            Assert.Equal(new[] { 4, 6, -1 }, Scores(save));

            Program.Boot(Scene);
            // A third boot starts at painting 2, the unlocked one.
            Assert.Equal(2, Manager.CurrentLevelIndex);
            Assert.Equal(2, Manager.UnlockedLevelIndex);
        }

        [Fact]
        public void LoadMiniGameAndThePaintingTilesOfTheMenuReachTheGallery()
        {
            Program.Boot("FrontDesk");
            // Starting from the front desk, LoadMiniGame makes the gallery's scene the active one
            // at level 0.
            MonoSingleton<GameManager>.instance.LoadMiniGame(GalleryType.TheStyle);
            Engine.Frames(80);
            Assert.Equal(Scene, SceneManager.GetActiveScene().name);
            Assert.Equal(0, Manager.CurrentLevelIndex);

            SolveFirstPainting();
            Assert.Equal(1, Manager.CurrentLevelIndex);
            MonoSingleton<GameManager>.instance.ShowMenu(true);
            Engine.Frames(30);
            // Painting 3 is still locked, so clicking it opens the popup rather than a level.
            Click("Painting 3");
            Assert.True(MonoSingleton<GameManager>.instance.UIWrapper.Popup.activeSelf, "a locked painting says so");
            // Painting 1 reopens level 0, with its hint button back on show.
            Click("Painting 1");
            Engine.Frames(80);
            Assert.Equal(0, Manager.CurrentLevelIndex);
            Assert.NotNull(GameObject.Find("Down 1,1.5"));
        }

        [Fact]
        public void InDemoModeGoingPastTheLastDemoPaintingRaisesTheEndOfDemoRequest()
        {
            Program.Boot(Scene);
            GlobalGameSettings.Instance.IsHomeDemoMode = true; // as the options' demo switch does
            // With MaxLevel 0, only painting 0 belongs to the demo.
            GlobalDemoSettings.Instance.CompRYBDemoSettings.MaxLevel = 0;
            var requests = new List<bool>();
            // Every value the end-of-demo request raises is collected in order, so Last is the
            // latest one.
            SingletonScriptableObject<AtomEventRequesterSingleton>.Instance._requestEndOfDemoPopup.Register(requests.Add);
            Engine.Frames(80);

            SolveFirstPainting();
            Assert.Equal(1, Manager.CurrentLevelIndex);
            // Moving past the demo painting raises true; going back to level 0 raises false.
            Assert.True(requests.Last());
            Manager.GoToLevel(0);
            Assert.False(requests.Last());
        }

        // ---- the rules they rest on -------------------------------------------------------------

        static CompRGBPuzzleSetupData Setup(int level)
        {
            // A new setup object is filled by CopyFrom from the level at that index.
            var setup = new CompRGBPuzzleSetupData();
            setup.CopyFrom(Manager.LevelData.Levels[level]);
            return setup;
        }

        /// <summary>The solution's steps: the pre-moves, then the puzzle, in simulation.</summary>
        static CompRGBPaintingController Generate(CompRGBPuzzleSetupData setup, int seed, out bool generated)
        {
            // The simulation flag stays on only during generation; finally resets it even if
            // generation throws.
            CompRGBGlobalData.IsSimulation = true;
            try
            {
                // Unity's random state is seeded first, so the same seed gives the same puzzle.
                UnityEngine.Random.InitState(seed);
                var controller = new CompRGBPaintingController(null, setup, null);
                // The seed is passed by ref, so GeneratePuzzle gets whatever value ExecutePreMoves
                // left in it.
                CompRGBPuzzleGenerator.ExecutePreMoves(ref seed, ref controller);
                generated = CompRGBPuzzleGenerator.GeneratePuzzle(seed, ref controller);
                return controller;
            }
            finally
            {
                CompRGBGlobalData.IsSimulation = false;
            }
        }

        /// <summary>
        /// A short text per action, so the action lists of two runs can be compared as strings.
        /// </summary>
        static string Describe(CompRGBPuzzleAction action) => action switch
        {
            CompRGBLineAction line => $"{line.Type} {line.lineStartGridPos}",
            CompRGBColorAction color => $"colour {color.colorIndex} on {color.planeIndex}",
            _ => "?"
        };

        [Fact]
        public void TheGeneratorMakesTheSamePuzzleFromTheSameSeed()
        {
            Program.Boot(Scene);
            // Level 2's setup generated twice with the same seed gives equal paintings and the
            // same three actions; there is no fourth.
            var first = Generate(Setup(2), Scenes.TheStyleSeed, out bool generated);
            var second = Generate(Setup(2), Scenes.TheStyleSeed, out _);

            Assert.True(generated);
            Assert.True(first.PaintingModel == second.PaintingModel);
            Assert.Equal(Enumerable.Range(0, 3).Select(i => Describe(first.GetPuzzleActionForIndex(i))),
                Enumerable.Range(0, 3).Select(i => Describe(second.GetPuzzleActionForIndex(i))));
            Assert.Null(first.GetPuzzleActionForIndex(3));
        }

        [Fact]
        public void TheGeneratorGivesUpWhenNoMoveIsLeft()
        {
            Program.Boot(Scene);
            var setup = Setup(0);
            var right = setup.PreMoves[0];
            // a second line right has nowhere to go on a painting of one inner row
            setup.Moves = ScriptableObject.CreateInstance<CompRGBPuzzleMoveSet>();
            // Two Right moves, with no pre-moves to run first.
            setup.Moves.Items = new List<CompRGBPuzzleMove> { right, right };
            setup.NrOfPreMoves = 0;

            // Generation reports failure, and the static tryCount reads 0 afterwards.
            Generate(setup, 5, out bool generated);
            Assert.False(generated);
            Assert.Equal(0, CompRGBPuzzleGenerator.tryCount);
        }

        [Theory]
        [InlineData("copy", true)]
        [InlineData("colour", false)]
        [InlineData("line", false)]
        public void PaintingsAreEqualWithTheSameLinesAndColours(string change, bool equal)
        {
            Program.Boot(Scene);
            Engine.Frames(80);
            // A copy of the solution's model. A colour change sets plane 0 to material 4, and a
            // line change flips Connections[2] of cell [1, 0].
            var painting = new CompRGBPaintingModel(Model("_solutionController"));
            if (change == "colour") painting.Planes[0].MaterialIndex = 4;
            if (change == "line") painting[1, 0].Connections[2] = !painting[1, 0].Connections[2];

            Assert.Equal(equal, Model("_solutionController") == painting);
        }

        /// <summary>
        /// Searches the moves and pre-moves of all levels for the first one of type T with that
        /// name; First throws when none matches.
        /// </summary>
        static T Move<T>(string name) where T : CompRGBPuzzleMove =>
            Manager.LevelData.Levels.SelectMany(l => l.Moves.Items.Concat(l.PreMoves.Items)).OfType<T>().First(m => m.name == name);

        /// <summary>Runs a move as the generator and the hints do: in simulation, without its view.</summary>
        static void Simulated(Action action)
        {
            // The flag is set around the action and reset in finally, so a failing action cannot
            // leave simulation switched on.
            CompRGBGlobalData.IsSimulation = true;
            try
            {
                action();
            }
            finally
            {
                CompRGBGlobalData.IsSimulation = false;
            }
        }

        /// <summary>A blank 2x2-cell painting, or one with the pre-move's line (Right: across, Down:
        /// from top to bottom), in simulation.</summary>
        static CompRGBPaintingController Painting(string preMove)
        {
            // Starts from level 0's setup, replaces its pre-moves with at most the one named move,
            // and runs it with SeedOverwrite as the seed.
            var setup = Setup(0);
            setup.NrOfPreMoves = preMove == null ? 0 : 1;
            setup.PreMoves = ScriptableObject.CreateInstance<CompRGBPuzzleMoveSet>();
            if (preMove != null) setup.PreMoves.Items.Add(Move<CompRGBLineMove>(preMove));
            CompRGBPaintingController controller = null;
            Simulated(() =>
            {
                controller = new CompRGBPaintingController(null, setup, null);
                if (preMove != null) CompRGBPuzzleGenerator.ExecutePreMoves(ref setup.SeedOverwrite, ref controller);
            });
            return controller;
        }

        /// <summary>
        /// x and y are the cell coordinates, and the last column says whether a button is offered
        /// there.
        /// </summary>
        [Theory]
        [InlineData(null, "Right", 0, 1, true)]     // an empty cell starts a line on the left edge
        [InlineData(null, "Right", 0, 0, false)]    // not on the edge rows
        [InlineData(null, "Right", 1, 1, false)]
        [InlineData(null, "Down", 1, 2, true)]      // on the upper edge
        [InlineData(null, "Down", 1, 1, false)]
        [InlineData(null, "UpDown", 1, 1, false)]   // both-way lines start on a line
        [InlineData("Right", "Right", 0, 1, false)] // the line is there already
        [InlineData("Right", "Down", 1, 1, true)]   // from the line down
        [InlineData("Right", "UpDown", 1, 1, true)]
        [InlineData("Right", "LeftRight", 1, 1, false)]
        [InlineData("Down", "LeftRight", 1, 1, true)]
        public void LineMovesOfferAButtonWhereTheirLineCanStart(string preMove, string move, int x, int y, bool offered)
        {
            Program.Boot(Scene);
            var model = Painting(preMove).PaintingModel;

            // Whether or not a button is offered at that cell, the move counts as having an effect
            // at index 0.
            Assert.Equal(offered, Move<CompRGBLineMove>(move).ShouldCreateActionForCell(x, y, model, null));
            Assert.True(Move<CompRGBLineMove>(move).MoveHasEffect(0, model));
        }

        [Theory]
        [InlineData(null, "Right", 0, 1, CompRGBLineMoveType.MoveRight, 2)]
        [InlineData(null, "Down", 1, 2, CompRGBLineMoveType.MoveDown, 2)]
        [InlineData("Right", "Down", 1, 2, CompRGBLineMoveType.MoveDown, 3)]          // down to the line
        [InlineData("Right", "UpDown", 1, 1, CompRGBLineMoveType.MoveUpAndDown, 4)]   // both halves split
        [InlineData("Down", "LeftRight", 1, 1, CompRGBLineMoveType.MoveLeftAndRight, 4)]
        public void LineActionsDrawTheirLineAndSplitThePlanesItCrosses(string preMove, string move, int x, int y,
            CompRGBLineMoveType type, int planes)
        {
            Program.Boot(Scene);
            var controller = Painting(preMove);
            int lines = controller.PaintingModel.Lines.Count, finished = 0;

            // The finished callback counts calls; the action must carry the expected type and
            // start cell.
            var action = (CompRGBLineAction)Move<CompRGBLineMove>(move).CreateLineAction(x, y, controller, () => finished++, CancellationToken.None);
            Assert.Equal((type, new Vector2Int(x, y)), (action.Type, action.lineStartGridPos));
            // Runs the action's execute step in simulation; the plane count afterwards shows how
            // many planes the new line split.
            Simulated(action.actionOnExecute);

            Assert.Equal(planes, controller.PaintingModel.Planes.Count);
            Assert.True(controller.PaintingModel.Lines.Count > lines);
            // The action reports being finished exactly once.
            Assert.Equal(1, finished);
        }

        [Fact]
        public void AColourActionPaintsItsPlaneAndHasNoEffectThere()
        {
            Program.Boot(Scene);
            var red = Move<CompRGBColorMove>("Red");
            var controller = Painting("Right");
            int finished = 0;

            // Plane 1 is still white before the red move, so the move has an effect there.
            Assert.True(red.MoveHasEffect(1, controller.PaintingModel)); // white
            var action = (CompRGBColorAction)red.CreateColorAction(1, controller, () => finished++, CancellationToken.None);
            Simulated(action.actionOnExecute);

            // Painting sets plane 1 to red's colour index and leaves plane 0 at 0.
            Assert.Equal(CompRGBVisualSettings.Instance.GetColorIndexForColor(red.Color), controller.PaintingModel.Planes[1].MaterialIndex);
            Assert.Equal(0, controller.PaintingModel.Planes[0].MaterialIndex);
            Assert.False(red.MoveHasEffect(1, controller.PaintingModel)); // red already
            Assert.Equal(1, finished);
            // a colour move paints only its plane: over the one red plane it takes red off the
            // painting, over the white one it does not
            var yellow = Move<CompRGBColorMove>("Yellow");
            // Plane 1 holds the only red, so yellow over it takes red off the painting, while
            // yellow over plane 0 does not.
            Assert.True(yellow.KillsColor(1, controller.PaintingModel));
            Assert.False(yellow.KillsColor(0, controller.PaintingModel));
        }

        [Fact]
        public void UndoWithNothingMadeChangesNothing()
        {
            Program.Boot(Scene);
            Engine.Frames(80);
            var before = new CompRGBPaintingModel(Model("_playerController"));

            // Undo before any move leaves the model equal to its copy, and the hinted button
            // stays.
            Manager.RequestUndoMove();
            Assert.True(Model("_playerController") == before);
            Assert.NotNull(GameObject.Find("Down 1,1.5"));
        }

        static int SaveValue(string save, string key)
        {
            // Finds the key, then the next "\"value\":" after it; + 8 skips those 8 characters to
            // the start of the number.
            int at = save.IndexOf("\"value\":", save.IndexOf(key, StringComparison.Ordinal), StringComparison.Ordinal) + 8;
            // Parses up to the end of the line. For example, "\"value\": 2" leaves " 2", which
            // trims to 2.
            return int.Parse(save.Substring(at, save.IndexOfAny(new[] { '\n', '\r' }, at) - at).Trim());
        }

        /// <summary>
        /// Each line holding "Score" gives one number: the text after its first colon, trimmed of
        /// spaces, commas and \r. For example, "\"Score\": 4," gives 4.
        /// </summary>
        static int[] Scores(string save) =>
            save.Split('\n').Where(l => l.Contains("\"Score\"")).Select(l => int.Parse(l.Split(':')[1].Trim(' ', ',', '\r'))).ToArray();
    }
}
