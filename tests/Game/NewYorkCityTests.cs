/*
 * Drives the NewYorkCity maze game through the test engine, from level generation to save and
 * resume, then checks the rules that play rests on. The static helpers re-read the singleton level
 * and progress assets and look up the manager and player in the scene on every access, so they
 * only work after Program.Boot has loaded a scene. Press, WalkTo and WalkLevel turn the grid's own
 * A* path into arrow-key slides. The rule tests check that each level's seed rebuilds the same
 * walls, exercise both A* solvers on a hand-built 5x5 grid, and check what the flood finders
 * return.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using BrilaNex.Core.Singleton;
using NYCity;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Object = UnityEngine.Object;

namespace Tests.Game
{
    /// <summary>The NewYorkCity maze walk from the start: level generation, sliding moves, letters,
    /// the exit, the poem, traffic, saving and the demo limits; then the solver and flood rules.</summary>
    public class NewYorkCityTests : GameRun
    {
        static NYCLevelsRuntimeData Levels => SingletonScriptableObject<NYCLevelsRuntimeData>.Instance;
        static NYCGameProgressionData Progress => SingletonScriptableObject<NYCGameProgressionData>.Instance;
        static NYCGameManager Manager => Object.FindObjectOfType<NYCGameManager>();
        static NYCPlayer Player => Object.FindObjectOfType<NYCPlayer>();
        /// <summary>
        /// Grid follows CurrentLevelIndex, so after a level change it returns the new level's model
        /// rather than the one a test captured earlier.
        /// </summary>
        static NYCLevelGrid Grid => Levels.LevelModels[Progress.CurrentLevelIndex];
        static Vector2Int PlayerCell => Grid.GetCellCoord(Player.CurrentCellIndex);
        /// <summary>
        /// A letter counts as left only while it is a child of the visual's Pickups transform, so a
        /// collected letter has to leave that transform to drop out of the count.
        /// </summary>
        static int LettersLeft(NYCLevelGrid grid) => grid.Visual.transform.Find("Pickups").childCount;

        /// <summary>One slide: the key, then frames until the player stands still.</summary>
        static void Press(KeyCode key)
        {
            Engine.Key(key);
            // Two frames pass before IsMoving is polled, so that the key has had frames to take
            // effect before the loop checks whether the player stopped.
            Engine.Frames(2);
            // The 300-frame cap bounds the wait if the player never stops; the test then carries
            // on from wherever the player stands.
            for (int i = 0; i < 300 && Player.IsMoving(); i++) Engine.Frame();
        }

        /// <summary>Slides along the game's A* path until the player stands on the target cell (or
        /// passed says it went over it).</summary>
        static void WalkTo(Vector2Int target, Func<bool> passed)
        {
            // One slide can carry the player over several cells, so the path is recomputed after
            // every slide from wherever it ended; 20 slides is the limit, and passed lets the
            // caller stop when the target was crossed rather than landed on.
            for (int i = 0; i < 20 && PlayerCell != target && !passed(); i++)
            {
                List<NYCTile> path = Grid.FindPath(PlayerCell, target);
                Assert.NotNull(path);
                // The path starts with the player's own cell, so path[1] is the next cell; the
                // difference is a single unit step whose sign picks the key, with positive y
                // mapped to UpArrow.
                Vector2Int d = Grid.GetCellCoord(path[1].gridIndex) - PlayerCell;
                Press(d.x > 0 ? KeyCode.RightArrow : d.x < 0 ? KeyCode.LeftArrow : d.y > 0 ? KeyCode.UpArrow : KeyCode.DownArrow);
            }
        }

        /// <summary>Walks the current level with the arrow keys: over every letter, then, once the
        /// exit lane has opened, to the exit.</summary>
        static void WalkLevel()
        {
            NYCLevelGrid grid = Grid;
            int level = Progress.CurrentLevelIndex;
            Transform pickups = grid.Visual.transform.Find("Pickups");
            // GetChild(0) is read afresh on each pass because collected letters leave Pickups,
            // which moves the next letter to the front.
            while (pickups.childCount > 0)
            {
                Transform letter = pickups.GetChild(0);
                // World position to cell: subtract the grid centre, add half the world size and
                // take off half a cell, which treats cells as one world unit. On a 9-wide grid, a
                // letter at the centre x gives 0 + 4.5 - 0.5 = 4, the middle column.
                var cell = new Vector2Int(Mathf.RoundToInt(letter.position.x - grid.Pos.x + grid.WorldWidth / 2 - 0.5f),
                    Mathf.RoundToInt(letter.position.y - grid.Pos.y + grid.WorldHeight / 2 - 0.5f));
                // The walk ends once the letter has left Pickups, even if the slide ran past the
                // letter's cell.
                WalkTo(cell, () => letter.parent != pickups);
            }
            // These frames let the exit lane open; the unlock runs as a coroutine that needs
            // frames to finish. Reaching the exit moves on to the next level, so the level index
            // changing also ends the walk.
            Engine.Frames(60);
            WalkTo(grid.GetExitCoord(0), () => Progress.CurrentLevelIndex != level);
        }

        /// <summary>
        /// Searches every loaded asset, not only those in the scene; First throws if no asset has
        /// that name.
        /// </summary>
        static T SceneAsset<T>(string name) where T : ScriptableObject =>
            Resources.FindObjectsOfTypeAll<T>().First(a => a.name == name);

        /// <summary>
        /// Only instantiated copies, whose names end in "(Clone)", are taken; the level comes from
        /// each copy's load script.
        /// </summary>
        static PaintingLocalData Icon(int level) =>
            Resources.FindObjectsOfTypeAll<PaintingLocalData>().First(p => p.name.EndsWith("(Clone)") && p.LoadLevelScript.LevelIndex == level);

        // ---- the jobs, from the start ----------------------------------------------------------

        [Fact]
        public void TheFirstLevelIsGeneratedWithAPathTheSolverConfirms()
        {
            Program.Boot("NewYorkCity");
            NYCLevelGrid grid = Grid;

            // On the 9x9 first level the entrance sits on the left edge of the middle row and the
            // exit on the right edge.
            Assert.Equal(new Vector2Int(0, 4), grid.GetEntranceCoord(0));
            Assert.Equal(new Vector2Int(8, 4), grid.GetExitCoord(0));
            Assert.True(grid.GetTile(grid.GetExit(0)).IsState(NYCTileState.Goal));
            Assert.NotEmpty(grid.HorizontalWalkableLanes);
            Assert.NotEmpty(grid.VerticalWalkableLanes);
            Assert.NotEmpty(grid.Crossings);
            // At least one walkable tile has three walls, which makes it a dead end.
            Assert.Contains(grid.WalkableTiles, t => t.GetWallCount().wallCount == 3);
            Assert.Equal(3, LettersLeft(grid));
            Assert.Equal("NEW", grid.CurrentWords.Single().Word);
            // the exit lane is walled until the word is complete; the solver reaches its start
            Assert.Null(grid.GetSolutionPath());
            // gridIndex - 1 is the tile just before the last tile of the exit lane; the solver can
            // reach it even while the lane is still walled.
            NYCTile laneStart = grid.GetTile(grid.ExitLane.Last().gridIndex - 1);
            // Ten tiles counting both ends, the entrance and the lane start.
            Assert.Equal(10, grid.FindPath(grid.GetEntrance(0), laneStart.gridIndex).Count);
            Assert.Contains("[NYC] level 1 built: 9x9", Log.ToString());

            Manager.StartCoroutine(grid.UnlockExitLaneCoroutine());
            Engine.Frames(60);
            // Once the lane is open, the solution is the 10-tile approach plus every lane tile
            // plus one more cell.
            Assert.Equal(10 + grid.ExitLane.Count + 1, grid.GetSolutionPath().Count);
        }

        [Fact]
        public void ArrowKeysSlideToTheNextCrossingWallsStopAndLettersAreCollected()
        {
            Program.Boot("NewYorkCity");
            var cells = new List<Vector2Int>();
            // Records the player's cell each time the moved-to-cell event asset fires.
            SceneAsset<VoidEvent>("OnPlayerMovedToCell").Register(() => cells.Add(PlayerCell));

            Press(KeyCode.UpArrow);
            Press(KeyCode.DownArrow);
            Assert.Empty(cells);
            // Up and Down from the start (1,4) hit walls: the player stays put and no event fires.
            Assert.Equal(new Vector2Int(1, 4), PlayerCell);
            // back onto the entrance, a dead end
            Press(KeyCode.LeftArrow);
            // Left moves exactly one cell, onto the entrance at (0,4), and the event fires once.
            Assert.Equal(new[] { new Vector2Int(0, 4) }, cells);

            Press(KeyCode.RightArrow);
            // one slide, cell by cell, round the corners, to the first cell that is no corridor
            Assert.Equal(new Vector2Int(3, 3), cells.Last());
            // Pairs each recorded cell with the next one and checks that their Manhattan distance
            // is 1, so the slide reports every cell it passes and skips none.
            Assert.True(cells.Zip(cells.Skip(1), (a, b) => Math.Abs(a.x - b.x) + Math.Abs(a.y - b.y)).All(step => step == 1));
            // The slide stops at (3,3), a three-walled dead end, after picking up all three
            // letters on the way.
            Assert.Equal(3, Grid[3, 3].GetWallCount().wallCount);
            Assert.Equal(0, LettersLeft(Grid));
            // Completing the word is checked only after frames have passed, once the last letter
            // has been taken.
            Engine.Frames(20);
            Assert.True(Grid.CurrentWords.Single().IsComplete());
            Assert.Contains("[NYC] words complete", Log.ToString());
        }

        [Fact]
        public void ReachingTheExitCompletesTheLevelAndTheStripOpensIt()
        {
            Program.Boot("NewYorkCity");
            WalkLevel();
            // Frames for the move to the next level to finish.
            Engine.Frames(120);

            Assert.Equal(1, Progress.CurrentLevelIndex);
            Assert.Equal(1, Progress.UnlockedLevelIndex);
            // The second level places the player on (1,4) again, the cell just inside the
            // entrance.
            Assert.Equal(new Vector2Int(1, 4), PlayerCell);
            Assert.True(Progress.PlayerInputEnabled);
            PaintingLocalData done = Icon(0);
            Assert.False(done.Locked);
            Assert.NotNull(done.PaintingSprite.sprite);
            // Only index 1 is unlocked, so the painting for level 2 stays locked.
            Assert.True(Icon(2).Locked);

            // the gallery strip's level select: a locked painting shows a popup, an open one loads
            GameManager.instance.ShowMenu(true, false);
            Engine.Frames(2);
            Engine.Click(Icon(2).transform.Find("Open").gameObject);
            Engine.Frames(2);
            Assert.True(GameManager.instance.IsPopupVisible());
            // Clicking a locked painting shows a popup and leaves the level unchanged.
            Assert.Equal(1, Progress.CurrentLevelIndex);
            Engine.Click(Icon(0).transform.Find("Open").gameObject);
            Engine.Frames(2);
            Assert.Equal(0, Progress.CurrentLevelIndex);
            // Clicking an open painting loads that level with the player back at the start.
            Assert.Equal(new Vector2Int(1, 4), PlayerCell);
        }

        [Fact]
        public void ThePoemShowsAfterTheFourthLevelAndAKeyGoesOnToTheLast()
        {
            Program.Boot("NewYorkCity");
            // Level indices start at zero, so 3 is the fourth level.
            Manager.GoToLevel(3);
            WalkLevel();
            Engine.Frames(60);

            var poem = Object.FindObjectOfType<NYCPoemOverlay>();
            Assert.NotNull(poem);
            Assert.False(Progress.PlayerInputEnabled);
            string[] lines = poem.GetComponentsInChildren<TMPro.TMP_Text>().Select(t => t.text).ToArray();
            // Each line has everything up to the first '>' and the closing indent tag stripped, so
            // a line shaped tag>YORK</indent> yields YORK; IndexOf returning -1 would keep the
            // whole line.
            Assert.Equal(new[] { "NEW", "YORK", "CITY", "WALK" }, lines.Select(l => l.Substring(l.IndexOf('>') + 1).Replace("</indent>", "")));

            Press(KeyCode.Space);
            // Space closes the poem; these frames let the overlay go and the last level, index 4,
            // load.
            Engine.Frames(100);
            Assert.Null(Object.FindObjectOfType<NYCPoemOverlay>());
            Assert.Equal(4, Progress.CurrentLevelIndex);
            Assert.True(Progress.PlayerInputEnabled);

            // the last level done, the game is
            WalkLevel();
            Engine.Frames(120);
            Assert.Contains("[NYC] all levels done: game completed", Log.ToString());
        }

        [Fact]
        public void TrafficDrivesAlongTheRedLanes()
        {
            Program.Boot("NewYorkCity");
            NYCLevelGrid grid = Grid;
            LaneManager lane = grid.VisualComponent.TrafficManager.GetComponentsInChildren<LaneManager>().Single();
            // The level has a single red figurative row, and the single lane manager drives along
            // it.
            Assert.Equal(grid.FigurativeRowsRed.Single(), lane.LaneIndex);
            // the entrance row stays free, and the lane holds no more cars than its scenario allows
            Assert.NotEqual(grid.GetEntranceCoord(0).y, lane.LaneIndex);
            CarBehaviour car = lane.GetComponentsInChildren<CarBehaviour>().Single();
            // The lane's world y is taken from column 0; every cell in a row shares it.
            float laneY = grid.GetWorldPos(0, lane.LaneIndex).y;

            var xs = new List<float>();
            for (int i = 0; i < 300; i++)
            {
                xs.Add(car.transform.position.x);
                Assert.Equal(laneY, car.transform.position.y, 3);
                Engine.Frame();
            }
            // left to right at the scenario's speed, and round again from the left edge
            Assert.Equal(2f * Time.deltaTime, xs[2] - xs[1], 3);
            // A drop of more than one unit between frames means the car wrapped back to the left
            // edge.
            Assert.Contains(xs.Zip(xs.Skip(1), (a, b) => b - a), dx => dx < -1f);
            // The car passes the grid's right edge, which lies at Pos.x plus half the world width.
            Assert.True(xs.Max() > grid.Pos.x + grid.WorldWidth / 2);
            // only the cell the car stands on is marked, not the one it started on
            Assert.InRange(Enumerable.Range(0, grid.Cols).Count(x => grid[x, lane.LaneIndex].IsState(NYCTileState.Car)), 0, 1);
        }

        [Fact]
        public void TheExampleWalksTheFirstLevelQuittingSavesAndANewRunResumes()
        {
            string log = Play("NewYorkCity", InputFile("NewYorkCity.txt"));
            // Carriage returns are removed so that the expected newline matches on any line-ending
            // convention.
            Assert.Contains("texts: v.1.0 | NYC level 1: player (1,4), letters 0/3 ___\n> key RightArrow", log.Replace("\r", ""));
            Assert.Contains("[NYC] words complete", log);
            Assert.Contains("[NYC] player at (8,4) (the exit) on level 1, letters 3/3 NEW", log);
            Assert.Contains("NYC level 2: player (1,4)", log);

            string save = SaveFile("SaveData/NewYorkCity/SaveData.es3");
            Assert.Contains("\"NewYorkCityUnlockedLevelIndex\"", save);
            Assert.True(File.Exists(Path.Combine(DataPath, "SaveData/NewYorkCity/NewYorkCityGalleryImage0.png")));

            // The shared log is cleared so that the second run's checks see only its own output.
            Log.GetStringBuilder().Clear();
            log = Play("NewYorkCity", "look\n");
            Assert.Contains("[NYC] on level 2", log);
            Assert.DoesNotContain("[NYC] level 1 built", log);
            // The new run resumes on level 2 from the save, with no letters of its four yet
            // collected, and does not rebuild level 1.
            Assert.Contains("NYC level 2: player (1,4), letters 0/4", log);
        }

        [Fact]
        public void TheGameFlowLoadsTheGallery()
        {
            Program.Boot("FrontDesk");
            GameManager.instance.LoadMiniGame(GalleryType.NewYorkCity);
            // Waits up to 300 frames for the scene switch, then two more frames for the scene to
            // set itself up.
            for (int i = 0; i < 300 && SceneManager.GetActiveScene().name != "NewYorkCity"; i++) Engine.Frame();
            Engine.Frames(2);

            Assert.IsType<NYCGameManager>(GameManager.instance.ActiveMiniGame);
            Assert.Equal(new Vector2Int(1, 4), PlayerCell);
            // Five paintings belong to this gallery, one per level index 0 to 4.
            Assert.Equal(5, Resources.FindObjectsOfTypeAll<PaintingLocalData>().Count(p => p._gameType == GalleryType.NewYorkCity));
        }

        [Fact]
        public void DemoModeRaisesTheEndOfDemoRequestPastTheDemoLevels()
        {
            Program.Boot("NewYorkCity");
            var settings = SingletonScriptableObject<GlobalGameSettings>.Instance;
            var demo = SingletonScriptableObject<GlobalDemoSettings>.Instance;
            var requests = new List<bool>();
            SingletonScriptableObject<AtomEventRequesterSingleton>.Instance._requestEndOfDemoPopup.Register(requests.Add);
            const int maxLevel = 2;
            demo.NYCDemogSettings.MaxLevel = maxLevel;
            demo.GallerysNotAvailableInDemo.Remove(GalleryType.NewYorkCity);

            Manager.GoToLevel(1);
            // Outside home demo mode, a level change still raises a request, but with false.
            Assert.Equal(new[] { false }, requests);
            settings.IsHomeDemoMode = true;
            settings.IsTimedDemo = false;
            Manager.GoToLevel(maxLevel);
            Manager.GoToLevel(maxLevel + 1);
            // In home demo mode, the last allowed level, 2, asks with false and level 3 asks with
            // true.
            Assert.Equal(new[] { false, false, true }, requests);

            // a gallery left out of the demo asks on every level; a timed demo once its timer ran out
            demo.GallerysNotAvailableInDemo.Add(GalleryType.NewYorkCity);
            Manager.GoToLevel(0);
            settings.IsTimedDemo = true;
            GameManager.instance.GetTBYBTimer(GalleryType.NewYorkCity).ended = true;
            Manager.GoToLevel(maxLevel + 1);
            // Listed as unavailable, the gallery asks with true even on level 0; as a timed demo
            // with its timer ended, it also asks with true at level 3.
            Assert.Equal(new[] { false, false, true, true, true }, requests);
        }

        // ---- the rules the jobs rest on ----------------------------------------------------------

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void EachLevelWithItsFixedSeedIsSolvableAndBuiltAlike(int level)
        {
            Program.Boot("NewYorkCity");
            Manager.GoToLevel(level);
            NYCLevelGrid grid = Grid;
            // Fingerprints a grid as one 0/1 character per wall flag, tile by tile in index order.
            string Walls(NYCLevelGrid g) => string.Concat(Enumerable.Range(0, g.Cols * g.Rows).SelectMany(i => g.GetTile(i).walls).Select(w => w ? '1' : '0'));
            string walls = Walls(grid);
            int letters = LettersLeft(grid);

            Manager.StartCoroutine(grid.UnlockExitLaneCoroutine());
            Engine.Frames(60);
            List<NYCTile> path = grid.GetSolutionPath();
            Assert.NotNull(path);
            // A level holds as many letters as its word has characters.
            Assert.Equal(grid.CurrentWords.Single().Word.Length, letters);

            Manager.GoToLevelAndRegenerate(level);
            Assert.NotSame(grid, Grid);
            // Regenerating builds a new grid object with the same walls, which shows the seed
            // fixes the layout.
            Assert.Equal(walls, Walls(Grid));
        }

        [Fact]
        public void SpatialAStarFindsTheShortestPathAndNoneWhenWalledOff()
        {
            // a 5x5 field with every wall open; a wall line at x = 2 with a gap at the top
            var data = new AiGridData<NYCTile>(5, 5, i => new NYCTile(i) { state = NYCTileState.WalkableLane, walls = new bool[4] });
            var solver = new ManhattanAStarSolver<NYCTile, object>(data);
            // Length is the number of tiles on the path, both ends included, or -1 when the search
            // returns null.
            int Length(int x0, int y0, int x1, int y1) => solver.Search(new Vector2Int(x0, y0), new Vector2Int(x1, y1))?.Count() ?? -1;

            // From (0,0) to (4,4) takes 8 steps, which is 9 tiles.
            Assert.Equal(9, Length(0, 0, 4, 4));
            Assert.Equal(1, Length(3, 3, 3, 3));
            // x = 5 lies outside the five columns, so no path exists.
            Assert.Equal(-1, Length(0, 0, 5, 0));
            for (int y = 0; y < 4; y++)
            {
                // Walls are set on both sides of the edge between columns 1 and 2 in rows 0 to 3,
                // which leaves row 4 as the only crossing.
                data[1, y].walls[1] = true;
                data[2, y].walls[3] = true;
            }
            // round the wall: up to row 4, across and down again; the older AStarNYC agrees
            Assert.Equal(13, Length(0, 0, 4, 0));
            Assert.Equal(13, new AStarSharp.AStarNYC(data).FindPath(new Vector2Int(0, 0), new Vector2Int(4, 0)).Count);
            List<NYCTile> path = solver.Search(new Vector2Int(0, 0), new Vector2Int(4, 0)).ToList();
            Assert.Contains(path, t => t.gridIndex == data.GetIndex(2, 4));
            // Making the gap tile (2,4) non-walkable closes the only way round, so both solvers
            // find nothing.
            data[2, 4].state = NYCTileState.NonWalkable;
            Assert.Equal(-1, Length(0, 0, 4, 0));
            Assert.Null(new AStarSharp.AStarNYC(data).FindPath(new Vector2Int(0, 0), new Vector2Int(4, 0)));
        }

        [Fact]
        public void TheFloodFindersFindTheWalkableCellsTheNextCrossingAndTheBackgroundRects()
        {
            Program.Boot("NewYorkCity");
            NYCLevelGrid grid = Grid;

            // every walkable cell the flood found, up to the locked exit lane, the solver reaches
            // from the entrance
            Assert.Equal(19, grid.WalkableTiles.Count);
            // The exit lane and the exit are left out because they stay locked until the word is
            // complete.
            foreach (NYCTile tile in grid.WalkableTiles.Except(grid.ExitLane).Where(t => t.gridIndex != grid.GetExit(0)))
            {
                Assert.NotNull(grid.FindPath(grid.GetEntrance(0), tile.gridIndex));
            }

            // from the player's start the flood follows the corridor (every cell on the way has two
            // walls) to the first tile with fewer than two: the crossing in front of the exit lane
            NYCTile crossing = grid.FindNextCrossing(new Vector2Int(1, 4));
            Assert.Equal(new Vector2Int(5, 4), grid.GetCellCoord(crossing.gridIndex));
            Assert.True(crossing.GetWallCount().wallCount < 2);
            List<NYCTile> corridor = grid.FindPath(new Vector2Int(1, 4), new Vector2Int(5, 4));
            // Skip and Take drop the corridor's two end tiles, so only the cells in between must
            // have two walls each.
            Assert.All(corridor.Skip(1).Take(corridor.Count - 2), t => Assert.Equal(2, t.GetWallCount().wallCount));

            // the background rects the words sit in hold no lane cell
            Assert.NotEmpty(grid.GetRects());
            foreach (RectInt rect in grid.GetRects())
            {
                for (int x = rect.xMin; x < rect.xMax; x++)
                for (int y = rect.yMin; y < rect.yMax; y++)
                {
                    // No tile inside a word's background rect may be walkable, a non-walkable lane
                    // or figurative.
                    Assert.False(grid[x, y].Walkable || grid[x, y].NonWalkableLane || grid[x, y].IsFigurative());
                }
            }
        }
    }
}
