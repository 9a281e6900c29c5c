/*
 * Boots gallery scenes that no menu lists and drives them frame by frame through Program and
 * Engine, then checks what they did. Evidence comes from the run log, the save files, and private
 * fields read with Kit.Get. The memory-game tests check level progression, grouping and colouring.
 * The prototype test checks that its level setup repeats for the same seed and index. The red-tree
 * tests cover drawing, judging, keeping, the auction and a word request to a local HTTP listener.
 * The remaining tests assemble unreferenced components on bare GameObjects inside Engine.Build and
 * step frames, so singletons are read only after Program.Boot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BrilaNex.Core;
using CompositionRedBlueYellow;
using GameStart;
using PDTTA;
using RoboRyanTron.Unite2017.Elements;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using Xunit;
using Object = UnityEngine.Object;

namespace Tests.Game
{
    /// <summary>The galleries no menu lists, played from the start: the shape memory game and the
    /// level-service prototype (scene "Suprematism"), the red tree (scene "Tree"), and the pieces
    /// nothing references, joined to the engine stand-in as components.</summary>
    public class OtherGalleriesTests : GameRun
    {
        /// <summary>
        /// Evaluated on every access, so it always returns the instance of the scene booted last,
        /// even after a test reboots.
        /// </summary>
        static SuprematismManager Memory => MonoSingleton<SuprematismManager>.instance;
        /// <summary>
        /// Each access re-reads the manager's private "solution" painting, so after GoToLevel it
        /// returns the shapes of the new level, not a stale list.
        /// </summary>
        static List<GameObject> MemoryShapes => Kit.Get<MalevichPainting>(Memory, "solution").Shapes;
        static RedTreeManager Tree => MonoSingleton<RedTreeManager>.instance;

        /// <summary>An input file of 002_PDTTA/Input, found from this source file.</summary>
        static string Shown(MoneyField field) => Kit.Get<TextMeshProUGUI>(field, "Value").text;

        /// <summary>
        /// One frame after the click lets the game handle it before the caller asserts or clicks
        /// again.
        /// </summary>
        static void Click(GameObject target)
        {
            Engine.Click(target);
            Engine.Frame();
        }

        // ---- the memory game -----------------------------------------------------------------

        [Fact]
        public void FromTheStartEachFinishedMemoryRoundGoesToTheNextLevel()
        {
            // Play runs the scene with the scripted input file and returns its log, which the
            // checks below search as text.
            string log = Play("Suprematism", InputFile("Suprematism.txt"));

            // each look lists the shapes of the level on show: 1, then 2, then 4 (the prototype's
            // own shapes, under LevelRoot, stay 4 throughout)
            string[] looks = log.Split('\n').Where(l => l.StartsWith("clickable:")).ToArray();
            // Splitting on a separator yields one more piece than it has occurrences, so Length -
            // 1 counts shape paths; a line naming two shapes splits into 3 pieces, giving 2.
            Assert.Equal(new[] { 1, 2, 4 }, looks.Select(l => l.Split("/Trapezoids Shape ").Length - 1));
            // The same split count, applied to the prototype's shapes under LevelRoot, must stay
            // at 4 on every look.
            Assert.All(looks, l => Assert.Equal(4, l.Split("LevelRoot/").Length - 1));
            Assert.DoesNotContain("Exception", log);
        }

        [Fact]
        public void AWrongPickFlipsTheAttemptBackAndEveryThirdSolvedRoundRaisesTheComplexity()
        {
            // Level 0 shows one shape and level 1 shows two. Clicking them with 70 frames after
            // each round lets both rounds finish, so the game moves on to index 2.
            Program.Boot("Suprematism");
            // At the start, the counter shows the complexity as "1/0".
            Assert.Equal("1/0", Memory.PuzzleClicksText.text);
            Click(MemoryShapes[0]);
            Engine.Frames(70);
            Click(MemoryShapes[0]);
            Click(MemoryShapes[1]);
            Engine.Frames(70);
            Assert.Equal(2, Memory.CurrentLevelIndex);

            // level 2: two groups of two; a shape of each group is a wrong pair
            SprShape[] shapes = MemoryShapes.Select(s => s.GetComponent<SprShape>()).ToArray();
            // Level 2's four shapes are split by MemoryGroupIndex into groups 0 and 1, two shapes
            // each.
            SprShape[] first = shapes.Where(s => s.MemoryGroupIndex == 0).ToArray();
            SprShape[] second = shapes.Where(s => s.MemoryGroupIndex == 1).ToArray();
            // The 15 frames after the first pick give its flip time to finish before the second
            // pick.
            Click(first[0].gameObject);
            Engine.Frames(15);
            Assert.True(first[0].Flipped);
            // Picking a shape of the other group makes a wrong pair, and after 40 frames every
            // shape is face down again.
            Click(second[0].gameObject);
            Engine.Frames(40);
            Assert.All(shapes, s => Assert.False(s.Flipped));

            // Clicking group 0's shapes and then group 1's makes consecutive picks match, so each
            // group is completed in turn.
            foreach (SprShape shape in first.Concat(second))
            {
                Click(shape.gameObject);
                Engine.Frames(15);
            }
            Assert.All(shapes, s => Assert.True(s.Flipped));
            // The 60 frames let the solved round hand over to level 3.
            Engine.Frames(60);
            Assert.Equal(3, Memory.CurrentLevelIndex);
            // three solved rounds raise the complexity the counter shows
            Assert.Equal("2/0", Memory.PuzzleClicksText.text);
        }

        /// <summary>
        /// Each row gives a level index, the comma-separated sizes of its memory groups, and a T or
        /// F per group for "one shared colour". For example, level 3 has "2,2" and "TF": the first
        /// pair shares a colour and the second has one colour per shape.
        /// </summary>
        [Theory]
        [InlineData(0, "1", "T")]
        [InlineData(3, "2,2", "TF")]
        [InlineData(7, "3,2", "FF")]
        [InlineData(11, "3,2,2", "TTT")]
        [InlineData(16, "3,3,3", "TTT")]
        public void ALevelsShapesAreColouredByItsMemoryGroups(int level, string sizes, string sameColour)
        {
            Program.Boot("Suprematism");
            // a fixed game seed: a level's layout comes from the game seed plus its index
            Memory.GameSeed = 0;
            // The frame after GoToLevel lets the new level's shapes and materials be set up before
            // they are read.
            Memory.GoToLevel(level);
            Engine.Frame();

            // "3,2,2" parses to [3, 2, 2], so level 11 must show 7 shapes.
            int[] groupSizes = sizes.Split(',').Select(int.Parse).ToArray();
            Assert.Equal(groupSizes.Sum(), MemoryShapes.Count);
            // Groups are sorted by key so that position i lines up with the i-th size and the i-th
            // T/F letter.
            var groups = MemoryShapes.GroupBy(s => s.GetComponent<SprShape>().MemoryGroupIndex).OrderBy(g => g.Key).ToList();
            Assert.Equal(groupSizes, groups.Select(g => g.Count()));
            // The colour is read from each shape's second material, materials[1].
            var colours = groups.Select(g => g.Select(s => s.GetComponent<MeshRenderer>().materials[1].color).ToList()).ToList();
            for (int i = 0; i < groups.Count; i++)
            {
                // a same-colour group shares one colour, a mixed one has a colour per shape
                Assert.Equal(sameColour[i] == 'T' ? 1 : groupSizes[i], colours[i].Distinct().Count());
            }
            // no colour is used by two groups
            Assert.Equal(colours.Sum(c => c.Distinct().Count()), colours.SelectMany(c => c).Distinct().Count());
        }

        [Fact]
        public void EveryLevelIsBuiltForEachSeedOfTheClockAndTheStartPlaysUpToSixShapes()
        {
            // clicking by one order for any grouping, the player reaches level 8: two groups of three
            string log = Play("Suprematism", InputFile("SuprematismSixShapes.txt"));
            // The six-shape input ends on a log naming six shapes in all.
            Assert.Equal(6, log.Split("/Trapezoids Shape ").Length - 1);

            // a gallery takes its seed from the clock's second; a level adds its index to it
            Program.Boot("Suprematism");
            // Seeds 0 to 59 cover every value a clock second can give.
            for (int seed = 0; seed < 60; seed++)
            {
                Memory.GameSeed = seed;
                // Levels 0 through 15 inclusive, that is, 16 levels for each seed.
                for (int level = 0; level <= 15; level++)
                {
                    Memory.GoToLevel(level);
                    // Each built level has exactly as many shapes as its private puzzle details
                    // ask for.
                    Assert.Equal(Kit.Get<SuprDetails>(Memory, "_currentPuzzleDetails").NrOfShapes, MemoryShapes.Count);
                }
            }
        }

        // ---- the service prototype -----------------------------------------------------------

        [Fact]
        public void ThePrototypeSetsUpItsLevelFromItsSeedAndLevelIndexAndPlaysNothing()
        {
            Program.Boot("Suprematism");
            // The prototype's services and data are private fields, pulled out one by one so the
            // test can call SetupLevel directly.
            var manager = Object.FindObjectOfType<SubGameManager>();
            var data = Kit.Get<SubGameData>(manager, "_subGameData");
            var setup = Kit.Get<LevelSetupService>(manager, "_levelSetupService");
            var instance = Kit.Get<LevelInstanceData>(manager, "_levelInstanceData");
            var generator = Kit.Get<MemoryMalevichLevelGenerateService>(setup, "_levelGenerateService");
            // A local function, so each call reads the generator's current shape list and records
            // the positions after the latest setup.
            List<Vector3> Layout() => Kit.Get<List<GameObject>>(generator, "_shapes").Select(s => s.transform.position).ToList();

            // A fresh boot starts the prototype at level 0, with nothing unlocked beyond it.
            Assert.Equal(0, data.currentLevelIndex);
            Assert.Equal(0, data.unlockedLevelIndex);
            // Only the shapes under LevelRoot belong to the prototype; the memory game's own
            // shapes are elsewhere.
            GameObject[] shapes = GameObject.Find("LevelRoot").GetComponentsInChildren<MalevichShape>().Select(s => s.gameObject).ToArray();
            Assert.Equal(4, shapes.Length);
            Assert.All(shapes, s =>
            {
                Assert.NotNull(s.GetComponent<MemoryTile>());
                Assert.NotNull(s.GetComponent<ButtonSW>());
                // Each tile carries two materials.
                Assert.Equal(2, s.GetComponent<MeshRenderer>().materials.Length);
            });

            // the same seed and level index set up the same level again; the next index another one
            List<Vector3> level0 = Layout();
            // The instance is passed by ref, so the call may replace it; the layout must still
            // match level0 exactly.
            setup.SetupLevel(data, ref instance);
            Assert.Equal(level0, Layout());
            // Raising the level index alone changes the layout.
            data.currentLevelIndex = 1;
            setup.SetupLevel(data, ref instance);
            Assert.NotEqual(level0, Layout());

            // the generator's and the UI service's memory setup and the play service are empty, so
            // the instance data stays as it was made
            var memory = (MemoryMalevichLevelInstanceData)instance;
            // The cast shows the setup produced the memory variant of the instance data. No group
            // is completed, and the current group stays at -1.
            Assert.Empty(memory.MemoryGroupsCompleted);
            Assert.Equal(-1, memory.CurrentMemoryGroup);
        }

        // ---- the red tree --------------------------------------------------------------------

        /// <summary>A stroke on the drawing area through the start's drag input: press at the first
        /// point, move through the others, release.</summary>
        static void Stroke(string points) => Program.Apply("drag DrawingArea " + points);

        /// <summary>Frames until the tree is grown and judged and the keep button is offered.</summary>
        static void AwaitJudging()
        {
            // Waits at most 600 frames and stops as soon as the keep button is active; the assert
            // after it separates success from a timeout.
            for (int i = 0; i < 600 && !Tree.KeepPaintingBtn.gameObject.activeInHierarchy; i++) Engine.Frame();
            Assert.True(Tree.KeepPaintingBtn.gameObject.activeInHierarchy);
        }

        /// <summary>
        /// Draws the same three-point stroke, keeps the result, and types the artist name only if
        /// the name field is on show.
        /// </summary>
        static void DrawAndKeep()
        {
            // Points are x,y pairs separated by spaces: a press, one move and a release.
            Stroke("0.3,1 0.5,2 0.4,3");
            AwaitJudging();
            Click(Tree.KeepPaintingBtn.gameObject);
            // a release player asks for the artist name before the first snapshot
            if (GameObject.Find("InputField") != null) Program.Apply("type InputField = Ada");
            // The 40 frames cover taking and storing the snapshot.
            Engine.Frames(40);
        }

        [Fact]
        public void FromTheStartATreeIsDrawnJudgedKeptAndSoldAtTheAuction()
        {
            // The first run draws, judges and keeps one tree under the name Ada, which ends as
            // painting 1.
            string round = Play("Tree", InputFile("Tree.txt"));
            Assert.Contains("texts: v.1.0 | What a tree! |", round);
            Assert.Contains("What's your artist name?", round);
            Assert.Contains("by <b>Ada</b> | 1", round);
            Assert.DoesNotContain("Exception", round);

            // Substring(round.Length) drops the first run's length of text, so the checks below
            // see only the auction visit.
            string auction = Play("Tree", InputFile("TreeAuction.txt")).Substring(round.Length);
            // Both of Ada's paintings must be marked SOLD, numbered 1 and then 2, in that order.
            Assert.Matches("by <b>Ada</b> \\| SOLD \\| 1 \\| .*by <b>Ada</b> \\| SOLD \\| 2", auction);
            // Takes the number after "Earned | " up to the next space, and then expects the money
            // field and the save to show the same number.
            string earned = auction.Split("Earned | ")[1].Split(' ')[0];
            Assert.Matches($"texts: v.1.0 \\| Draw \\w+ \\| Draw it in one line \\| Money \\| {earned} \\|", auction);
            // Only the save text after the ArtAuctionCurrency key is searched, so another "value"
            // earlier in the file cannot match.
            Assert.Contains($"\"value\": {earned}", SaveFile("SaveData/TheRedTree/SaveData.es3").Split("ArtAuctionCurrency")[1]);
            Assert.Contains("texts: v.1.0 | Already at this gallery", auction);
        }

        [Fact]
        public void ALineGrowsATreeThatIsJudgedAndKeptInTheGallery()
        {
            Program.Boot("Tree");
            Engine.Frames(2);
            // The assignment word is shown with "Draw " in front of it.
            Assert.Equal("Draw " + Tree.CurrentAssignment, GameObject.Find("WhatToDraw").GetComponent<TMP_Text>().text);

            Stroke("0.3,1 0.5,2 0.4,3");
            AwaitJudging();
            MeshFilter[] branches = GameObject.Find("Branches").GetComponentsInChildren<MeshFilter>();
            // A trunk plus at least one offspring branch gives two or more meshes, and none may be
            // empty.
            Assert.True(branches.Length >= 2, "a trunk and offspring branches");
            Assert.All(branches, b => Assert.NotEmpty(b.mesh.vertices));
            var judged = Object.FindObjectsOfType<JudgingElement>();
            // The criteria appear in this order: Composition, Effort, Flow.
            Assert.Equal(new[] { "Composition", "Effort", "Flow" }, judged.Select(j => j.CriteriaName.text));
            // InRange is inclusive, so every score lies between 7 and 10.
            Assert.All(judged, j => Assert.InRange(j.Score, 7, 10));
            Assert.Equal("What a tree!", GameObject.Find("EvaluationText").GetComponent<TMP_Text>().text);
            // the first painting can only be kept
            Assert.False(Tree.RedoLevelBtn.gameObject.activeInHierarchy);

            string word = Tree.CurrentAssignment;
            Click(Tree.KeepPaintingBtn.gameObject);
            Engine.Frames(40);
            // no snapshot until the artist has a name
            Assert.Equal("What's your artist name?", GameObject.Find("Message").GetComponent<TMP_Text>().text);
            // Typing a name answers the popup; the snapshot follows only after that.
            Program.Apply("type InputField = Ada");
            Engine.Frames(2);
            // while the snapshot is taken, keep cannot be pressed a second time
            Assert.False(Tree.KeepPaintingBtn.interactable);
            Engine.Frames(40);
            // Keeping counts one completed painting and writes its snapshot as
            // ArtAuctionGalleryImage_0_0.png.
            Assert.Equal(1, Tree.GetCurrentAuctionData().PaintingsCompleted);
            Assert.True(File.Exists(Path.Combine(DataPath, "SaveData", "TheRedTree", "ArtAuctionGalleryImage_0_0.png")));
            // Child 1 of the container holds the first kept painting; its cover is hidden once the
            // painting exists.
            var first = GameObject.Find("PaintingContainer").transform.GetChild(1).GetComponent<PaintingLocalData>();
            Assert.False(first.Cover.activeSelf);
            // The title holds the word in upper case, followed by the artist's name in bold.
            Assert.Contains(word.ToUpperInvariant() + "</b><line-height=100%><br><size=70%>by <b>Ada</b>", first.PaintingTitleText.text);
            // the next painting is asked for, and its tree is not grown yet
            Assert.True(GameObject.Find("WhatToDraw").activeInHierarchy);
            // The branches of the kept tree are cleared, leaving no meshes before the next stroke.
            Assert.Empty(GameObject.Find("Branches").GetComponentsInChildren<MeshFilter>());
        }

        [Fact]
        public void AnEmptyArtistNameGetsTheGamesAnswerAndThePopupStaysUntilANameIsTyped()
        {
            Program.Boot("Tree");
            Stroke("0.3,1 0.5,2 0.4,3");
            AwaitJudging();
            Click(Tree.KeepPaintingBtn.gameObject);
            Engine.Frames(40);

            // An empty name is rejected with the game's message, and the popup stays on show.
            Program.Apply("type InputField =");
            Assert.Equal("Your name has to contain at least 1 character", GameObject.Find("Message").GetComponent<TMP_Text>().text);
            Assert.NotNull(GameObject.Find("InputField"));
            string snapshot = Path.Combine(DataPath, "SaveData", "TheRedTree", "ArtAuctionGalleryImage_0_0.png");
            // No snapshot is written while the name is still missing.
            Assert.False(File.Exists(snapshot));
            Program.Apply("type InputField = Ada");
            Engine.Frames(40);
            // A valid name closes the popup and writes the snapshot.
            Assert.Null(GameObject.Find("InputField"));
            Assert.True(File.Exists(snapshot));
        }

        [Fact]
        public void AStrokeOfOnePointGrowsNoTreeAndTheLevelStartsOver()
        {
            Program.Boot("Tree");
            Engine.Frames(2);
            // A click presses and releases on one spot, a line of a single point.
            Click(GameObject.Find("DrawingArea"));
            // The click starts a line, and within 30 frames it is dropped without growing
            // branches, a keep button or a completed painting.
            Assert.NotNull(MonoSingleton<LineCreator>.instance.activeLine);
            Engine.Frames(30);
            Assert.Null(MonoSingleton<LineCreator>.instance.activeLine);
            Assert.Empty(GameObject.Find("Branches").GetComponentsInChildren<MeshFilter>());
            Assert.False(Tree.KeepPaintingBtn.gameObject.activeInHierarchy);
            Assert.Equal(0, Tree.GetCurrentAuctionData().PaintingsCompleted);
        }

        [Fact]
        public void TheKeptPaintingsAreAuctionedAndTheMoneyIsShownAndSaved()
        {
            Program.Boot("Tree");
            Engine.Frames(2);
            DrawAndKeep();
            // the second painting may be redone: the same painting is asked for again
            Stroke("-0.3,1 -0.5,2");
            AwaitJudging();
            // From the second painting on, the redo button is offered next to keep.
            Assert.True(Tree.RedoLevelBtn.gameObject.activeInHierarchy);
            string word = Tree.CurrentAssignment;
            Click(Tree.RedoLevelBtn.gameObject);
            Engine.Frames(3);
            // Redoing keeps the same assignment word and withdraws the keep button until a new
            // tree is grown.
            Assert.Equal(word, Tree.CurrentAssignment);
            Assert.False(Tree.KeepPaintingBtn.gameObject.activeInHierarchy);
            DrawAndKeep();
            // Two kept paintings make the gallery ready for auction.
            Assert.True(Tree.GetCurrentAuctionData().IsReadyForAuction());

            // the next visit loads the gallery's save and opens the auction
            Engine.Quit();
            // Rebooting after quitting loads the save and opens the auction with the two
            // paintings.
            Program.Boot("Tree");
            Engine.Frames(3);
            var paintings = Object.FindObjectsOfType<PaintingLocalData>();
            Assert.Equal(2, paintings.Length);
            Assert.All(paintings, p => Assert.Contains("by <b>Ada</b>", p.PaintingTitleText.text));
            SellPainting[] sales = paintings.Select(p => p.SellBtn.GetComponent<SellPainting>()).ToArray();
            // Every sell button starts in its gambling state.
            Assert.All(sales, s => Assert.True(s.Gambling));

            foreach (SellPainting sale in sales) Click(sale.gameObject);
            // Up to 300 frames for all sales to settle, leaving the loop as soon as every one is
            // sold.
            for (int i = 0; i < 300 && !sales.All(s => s.Sold); i++) Engine.Frame();
            Assert.All(sales, s => Assert.Equal("SOLD", s.SoldText.text));
            int income = Tree.GetCurrentAuctionData().IncomeBeforeTax;
            // The two sales together bring an income between 20 and 60, inclusive.
            Assert.InRange(income, 20, 60);
            Engine.Frame();

            // the results: the income, the deductions (36% in all) and what is left, added to the money
            Click(GameObject.Find("NextAuctionBtn"));
            // The tax-stage panel shows the income, and what is left after deductions.
            FinancialData results = Object.FindObjectOfType<UIWrapper>().FinancialDataTaxStage;
            Assert.True(results.gameObject.activeInHierarchy);
            Assert.Equal(income.ToString(), Shown(Kit.Get<MoneyField>(results, "_incomeBeforeTax")));
            int earned = int.Parse(Shown(Kit.Get<MoneyField>(results, "_incomeAfterTaxes")));
            // 36% is deducted, so at least 64% must remain. With an income of 40 that range is
            // 25.6 to 26.6, so a shown 26 passes.
            Assert.InRange(earned, income * 0.64f, income * 0.64f + 1);
            Engine.Frames(40);
            // After 40 frames the panel is gone, the auction index has moved to 1, and the earned
            // sum is the total money shown.
            Assert.False(results.gameObject.activeInHierarchy);
            Assert.Equal(1, Tree.CurrentAuctionIndex);
            Assert.Equal(earned, Tree.TotalMoney);
            Assert.Equal(earned.ToString(), Shown(Object.FindObjectOfType<UIWrapper>().FinancialDataSold.TotalMoney));

            Engine.Quit();
            // Quitting writes the money to the save, and the next boot reads back the same total
            // and auction index.
            Assert.Contains($"\"value\": {earned}", SaveFile("SaveData/TheRedTree/SaveData.es3").Split("ArtAuctionCurrency")[1]);
            Program.Boot("Tree");
            Engine.Frames(3);
            Assert.Equal(earned, Tree.TotalMoney);
            Assert.Equal(1, Tree.CurrentAuctionIndex);
        }

        [Fact]
        public void TheWordLookUpGoesToTheAddressInTheSettings()
        {
            Program.Boot("Tree");
            // By default the word address is the one in the settings.
            Assert.Equal(Scenes.WordServiceUrl, Tree.PictionaryWordUrl);

            // Binding to port 0 lets the OS pick a free port. The probe is stopped so the
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // Serves exactly one request in the background, answering "giraffe", and returns the
            // path and query that were asked for.
            Task<string> served = Task.Run(() =>
            {
                HttpListenerContext context = listener.GetContext();
                byte[] word = System.Text.Encoding.UTF8.GetBytes("giraffe");
                context.Response.OutputStream.Write(word, 0, word.Length);
                context.Response.Close();
                return context.Request.Url.PathAndQuery;
            });

            // Points the lookup at the local listener, with the same path and query shape as a
            // real request.
            Tree.PictionaryWordUrl = $"http://127.0.0.1:{port}/getword.php?e=true";
            UnityWebRequest request = null;
            // The request is created inside Engine.Build.
            Engine.Build(() => request = RedTreeManager.Import_Google_CreateWWWcall(false, false));
            // Up to 500 frames, with a 2 ms sleep each, give the listener thread time to answer.
            for (int i = 0; i < 500 && !request.isDone; i++)
            {
                Engine.Frame();
                System.Threading.Thread.Sleep(2);
            }
            // served.Result blocks until the listener task has returned the requested path.
            Assert.Equal("/getword.php?e=true", served.Result);
            Assert.Null(request.error);
            Assert.Equal("giraffe", request.downloadHandler.text);
        }

        // ---- the pieces nothing references ---------------------------------------------------

        /// <summary>A camera and an event system, as any scene has.</summary>
        static void World()
        {
            // The orthographic size of 5 gives the view half-height in world units that the rope
            // and arm positions below are set against.
            var cam = new GameObject("Main Camera").AddComponent<Camera>();
            // Tagging it MainCamera is what makes Camera.main find it.
            cam.tag = "MainCamera";
            cam.orthographic = true;
            cam.orthographicSize = 5;
            var events = new GameObject("EventSystem");
            // An EventSystem with an input module is what lets pointer input reach the components.
            events.AddComponent<EventSystem>();
            events.AddComponent<StandaloneInputModule>();
        }

        /// <summary>
        /// Makes an empty named GameObject at (x, y, 0) to serve as a pin or target for the
        /// components under test.
        /// </summary>
        static Transform At(string name, float x, float y)
        {
            var t = new GameObject(name).transform;
            t.position = new Vector3(x, y, 0);
            return t;
        }

        [Fact]
        public void RopesHangFromTheirPinsAndTheArmsHandFollowsThePointer()
        {
            Rope rope = null;
            RopeBridge bridge = null;
            Arm arm = null;
            Engine.Build(() =>
            {
                World();
                // Fields are given as name and value pairs; the rope ends at (3, -2), and its
                // LineRenderer is set into its private field.
                rope = Kit.Add<Rope>("Rope", null, ("EndPoint", At("RopeEnd", 3, -2)));
                Kit.Set(rope, "_lineRenderer", rope.gameObject.AddComponent<LineRenderer>());
                // The bridge is pinned at (-2, 1) and (2, 1), so it spans 4 units at height 1.
                bridge = Kit.Add<RopeBridge>("Bridge", null, ("StartPoint", At("BridgeStart", -2, 1)), ("EndPoint", At("BridgeEnd", 2, 1)));
                Kit.Set(bridge, "lineRenderer", bridge.gameObject.AddComponent<LineRenderer>());
                // The arm has its hand at the origin, and two base points, one at (-1, 3) and one
                // at (-1, 2.75).
                arm = Kit.Add<Arm>("Arm", null, ("Hand", At("Hand", 0, 0)), ("HandBase", At("HandBase", -1, 3)),
                    ("HandBase2", At("HandBase2", -1, 2.75f)), ("_cam", Camera.main));
                Kit.Set(arm, "_lineRenderer", arm.gameObject.AddComponent<LineRenderer>());
            });
            // The 100 frames let the ropes settle before their points are read.
            Engine.Frames(100);

            // Reads every position of a component's LineRenderer, in index order.
            Vector3[] Points(Component c) { var l = c.GetComponent<LineRenderer>(); return Enumerable.Range(0, l.positionCount).Select(l.GetPosition).ToArray(); }
            // The pointer's world position, which the rope's start and the arm's hand are expected
            // to follow.
            Vector3 pointer = Camera.main.ScreenToWorldPoint(Input.mousePosition);

            Vector3[] hanging = Points(rope);
            // A line has 35 points, so index 34 is the last and index 17 the middle.
            Assert.Equal(35, hanging.Length);
            Assert.True(Vector2.Distance(hanging[0], pointer) < 0.01f, "the rope's first point is on the pointer");
            Assert.True(Vector2.Distance(hanging[34], new Vector2(3, -2)) < 0.05f, "its last is on its end point");
            // The rope's end is at -2, so a lowest point under -2.5 means it hangs more than half
            // a unit below it.
            Assert.True(hanging.Min(p => p.y) < -2.5f, "it sags");

            Vector3[] span = Points(bridge);
            Assert.True(Vector2.Distance(span[0], new Vector2(-2, 1)) < 0.01f && Vector2.Distance(span[34], new Vector2(2, 1)) < 0.05f);
            // Both pins are at y = 1, so a middle point below 0 means the bridge sags.
            Assert.True(span[17].y < 0f, "the bridge sags between its pins");

            Assert.Equal(new Vector2(pointer.x, pointer.y), (Vector2)arm.Hand.position);
            Vector3[] reach = Points(arm);
            // The arm's line starts exactly at HandBase, and its second point lies near HandBase2.
            Assert.Equal(new Vector3(-1, 3, 0), reach[0]);
            Assert.True(Vector3.Distance(new Vector3(-1, 2.75f, 0), reach[1]) < 0.05f, "the second point hangs at its base");
        }

        [Fact]
        public void AnElementalShowsItsElementAndFallsToTheOneThatDefeatsIt()
        {
            var fire = ScriptableObject.CreateInstance<AttackElement>();
            fire.name = "Fire";
            var water = ScriptableObject.CreateInstance<AttackElement>();
            water.name = "Water";
            // Water lists fire among the elements it defeats, and fire lists none.
            water.DefeatedElements.Add(fire);
            Elemental burning = null, flowing = null;
            Engine.Build(() =>
            {
                // Only the burning elemental gets a label; it shows its element's name.
                burning = Kit.Add<Elemental>("Burning", null, ("Element", fire), ("Label", Kit.Add<UnityEngine.UI.Text>("Label", null)));
                burning.gameObject.AddComponent<BoxCollider>();
                flowing = Kit.Add<Elemental>("Flowing", null, ("Element", water));
                flowing.gameObject.AddComponent<BoxCollider>();
            });
            Assert.Equal("Fire", burning.Label.text);

            // the trigger messages as the physics engine sends them (the stand-in has no physics world)
            flowing.gameObject.SendMessage("OnTriggerEnter", burning.GetComponent<Collider>());
            burning.gameObject.SendMessage("OnTriggerEnter", flowing.GetComponent<Collider>());
            Engine.Frame();
            // A destroyed UnityEngine.Object compares equal to null through Unity's == operator,
            // so == is used here instead of Assert.Null.
            Assert.True(burning == null);
            Assert.False(flowing == null);
        }

        [Fact]
        public void TheSandboxPaintingKeepsAnUndoHistoryOfItsMoves()
        {
            // placed in the TheStyle scene, on copies of its player painting and move indicators,
            // with its first level's setup
            Program.Boot("CompositionRedBlueYellow");
            // The 80 frames let the scene build its manager and first level before its views are
            // copied.
            Engine.Frames(80);
            var manager = MonoSingleton<MondrianManager>.instance;
            CompRGBMakeYourOwnPainting sandbox = null;
            CompRGBPaintingView view = null;
            Engine.Build(() =>
            {
                // The sandbox works on copies of the player view and the move indicators, with
                // level 0's setup.
                view = Object.Instantiate(Kit.Get<CompRGBPaintingView>(manager, "_playerView").gameObject).GetComponent<CompRGBPaintingView>();
                var indicators = Object.Instantiate(Kit.Get<PuzzleMoveIndicators>(manager, "_puzzleMoveIndicatorView").gameObject);
                sandbox = Kit.Add<CompRGBMakeYourOwnPainting>("Sandbox", null, ("_playerView", view),
                    ("_paintingSetupData", Kit.Get<CompRGBLevelData>(manager, "_levelData").Levels[0]),
                    ("_puzzleMoveIndicatorView", indicators.GetComponent<PuzzleMoveIndicators>()));
            });
            Engine.Frames(100);
            var history = Kit.Get<List<CompRGBPaintingModel>>(sandbox, "_playerHistory");
            // After setup, the history holds only the initial painting.
            Assert.Single(history);

            // GetComponentInChildren with true also finds an inactive Button3D on the first move
            // object.
            GameObject move = Kit.Get<List<GameObject>>(view, "_button3Ds").First();
            Click(move.GetComponentInChildren<Button3D>(true).gameObject);
            Engine.Frames(60);
            // A move adds one painting to the history, and one undo removes it again.
            Assert.Equal(2, history.Count);
            sandbox.RequestUndoMove();
            Assert.Single(history);
            // the initial painting is the floor: nothing more to undo
            sandbox.RequestUndoMove();
            Assert.Single(history);
        }

        [Fact]
        public void ARollingBlockDropsAnArrowKeyWhenItFindsNoEdgeToRollOver()
        {
            MMove block = null;
            Engine.Build(() =>
            {
                World();
                var go = new GameObject("Block");
                go.AddComponent<BoxCollider>();
                go.AddComponent<Rigidbody>();
                // The block gets a collider, a rigidbody and a hinge joint, the components MMove
                // runs with here.
                go.AddComponent<HingeJoint>();
                // StartSp is 90 and MaxSp is 360.
                block = Kit.Add<MMove>(go, ("StartSp", 90f), ("MaxSp", 360f));
            });
            Engine.Frame();
            // Pressing the right arrow sets the private request flag within one frame.
            Engine.Key(KeyCode.RightArrow);
            Engine.Frame();
            Assert.True(Kit.Get<bool>(block, "_requestedKeyDown"));
            // After 20 frames the request is dropped, no move started, and the rotation is still
            // the identity.
            Engine.Frames(20);
            // the box casts find no supporting block (no physics world), so the roll never starts
            Assert.False(Kit.Get<bool>(block, "_requestedKeyDown"));
            Assert.False(Kit.Get<bool>(block, "_moving"));
            Assert.Equal(Quaternion.identity, block.transform.rotation);
        }
    }
}
