// The "Tree" scene: the red tree drawing game. The RedTreeManager (with its judging stage), the tree and
// line creators, the level data controller (it reads StreamingAssets/LevelData/treedata.json), the
// painting with its drawing area (tagged TreeDrawingArea) and tree background, the keep/redo buttons,
// the gallery of the auction's paintings with their sell buttons, and the auction UI the persistent
// UI wrapper carries for this gallery (auction selection, money panels, end-of-auction buttons),
// made here when the wrapper has none. The assignments are one category of three shapes, with their
// texts; the word look-up goes to the word service address below (this machine).
using System.Collections.Generic;
using BrilaNex.Core.ScriptableVariables;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;
using Object = UnityEngine.Object;

namespace GameStart
{
    static partial class Scenes
    {
        /// <summary>Where the tree's word look-up goes: this machine.</summary>
        public const string WordServiceUrl = "http://localhost:8080/getword.php?e=true&m=false&h=false&_=7000";

        /// <summary>An FMOD event id: the tree's sound settings are read as ids.</summary>
        const string SoundId = "{00000000-0000-0000-0000-000000000001}";

        /// <summary>
        /// The three shape words have two uses: each becomes a draw assignment in the category
        /// "Shapes", and each gets a translation term "PictionaryWordsCat/" plus the word. Adding
        /// or renaming a word here changes both together.
        /// </summary>
        static readonly string[] TreeWords = { "Circle", "Square", "Triangle" };

        /// <summary>
        /// These static caches live for the whole run, so building the scene again reuses them. The
        /// localization source is registered only once, and the words are not added to the
        /// assignments asset a second time.
        /// </summary>
        static LanguageSourceData _treeTexts;
        static DrawAssignmentsAsset _drawAssignments;

        static void Tree()
        {
            MainCamera();
            // Registers the tree's translation terms before any object that shows text is made. On
            // later calls it returns at once.
            TreeTexts();
            // Only the first build loads the assignments asset and adds the three words to it.
            // Later builds reuse the same asset as it stands.
            if (_drawAssignments == null)
            {
                // What a Resources folder holds: the manager loads it by name.
                _drawAssignments = Kit.Asset<DrawAssignmentsAsset>("DrawAssignments");
                foreach (string word in TreeWords) _drawAssignments.AddDrawAssignment("Shapes", word);
            }

            // Both look-ups find objects that must already be loaded. The wrapper in particular is
            // read field by field in AuctionUI, so without a UIWrapper in the scene that call
            // fails at its first check.
            var gameManager = Object.FindObjectOfType<GameManager>();
            var wrapper = Object.FindObjectOfType<UIWrapper>();
            // The tree manager gets the global settings held by the existing GameManager rather
            // than its own copy.
            var settings = Kit.Get<GlobalGameSettings>(gameManager, "_globalGameSettings");
            var totalMoney = Kit.Asset<IntVariable>("TreeAuctionMoney");
            // A single material is shared by the ground, clouds and sky renderers, the tree and
            // the line material. Changing it changes all of them at once.
            var blank = new Material((Shader)null) { name = "Blank" };

            GameObject root = Kit.Go("Tree");

            // The painting: its bounds, the drawing area, the background that appears with the tree.
            GameObject painting = Kit.Go("Painting", root.transform);
            // The painting spans an 8 by 8 square, from (-4, -4) to (4, 4). RedTreeManager and
            // TreeCreator are both given these same min and max transforms, so moving either one
            // moves the bounds for both.
            Transform min = Kit.Go("PaintingMin", painting.transform).transform;
            min.position = new Vector3(-4f, -4f, 0f);
            Transform max = Kit.Go("PaintingMax", painting.transform).transform;
            max.position = new Vector3(4f, 4f, 0f);
            Transform trunkHeight = Kit.Go("TrunkHeight", painting.transform).transform;
            // The trunk height sits at y = -2. Measured from the bottom at -4 to the top at 4,
            // that is 2 of 8 units, a quarter of the way up the painting.
            trunkHeight.position = new Vector3(0f, -2f, 0f);
            // The tag "TreeDrawingArea" must be defined in the project's tag list, because Unity
            // rejects a tag that isn't defined.
            Kit.Go("DrawingArea", painting.transform).tag = "TreeDrawingArea";
            GameObject background = Kit.Go("TreeBackground", painting.transform, false);
            Kit.Add<TreeBgContainer>(background,
                ("PaintingOutline", Kit.Add<SpriteRenderer>("Outline", background.transform).gameObject),
                ("Ground", Blank<MeshRenderer>("Ground", background.transform, blank)),
                ("TreeBackgroundClouds", Blank<MeshRenderer>("Clouds", background.transform, blank)),
                ("TreeBackgroundSky", Blank<MeshRenderer>("Sky", background.transform, blank)));
            // The branches get their own parent under the painting, and TreeCreator receives it.
            // The trunk gets a separate object, made in the TreeCreator call below.
            GameObject branches = Kit.Go("Branches", painting.transform);

            // The screen: the assignment, the keep and redo buttons, the judging, the flash.
            Transform ui = Kit.Canvas("TreeUI", root.transform).transform;
            GameObject navigation = Kit.Go("NavigationBtns", ui, false);
            GameObject judging = Kit.Go("Judging", ui, false);
            GameObject evaluation = Kit.Go("Evaluation", ui, false);
            GameObject flash = Kit.Go("FakeFlash", ui, false);
            flash.AddComponent<EasyTween>();

            // The manager receives everything the scene has made so far. Its animation timings are
            // short, 0.05 to 0.1 seconds. The first four sound members are event paths; the seven
            // others all share SoundId.
            GameObject managerGo = Kit.Go("RedTreeManager", root.transform);
            var manager = Kit.Add<RedTreeManager>(managerGo,
                ("_globalGameSettings", settings),
                ("PictionaryWordUrl", WordServiceUrl),
                ("EnableJudgingPhase", true), ("DebugTreeCreation", false), ("DebugDrawSpaceColonization", false),
                ("profile", Profile()),
                ("StartTrunkMinMaxAngle", new Vector2(80f, 100f)),
                ("PaintingRoot", painting), ("PaintingMinTransform", min), ("PaintingMaxTransform", max),
                ("TreeBackground", background), ("TreeBgAppearDuration", 0.1f),
                ("TreeBgAppearCurve", AnimationCurve.Linear(0f, 0f, 1f, 1f)),
                ("SnapShotShowInCenterDuration", 0.1f), ("SnapShotFlashDelay", 0.05f), ("SnapShotFadeInDuration", 0.05f),
                ("SnapShotMoveToCornerDuration", 0.1f), ("SnapShotEndScale", new Vector3(0.1f, 0.1f, 0.1f)),
                ("FakeFlash", flash),
                ("NavigationBtnsRoot", navigation),
                ("WhatToDrawText", Kit.Text("WhatToDraw", ui).gameObject),
                ("RequirementsText", Kit.Text("Requirements", ui, "Draw it in one line").gameObject),
                ("SnapShotPreviewPrefab", SnapShotPreview()),
                ("EvaluationMessages", new List<string> { "What a tree!" }),
                ("PaintSFX", "event:/Tree/Paint"), ("SnapShotSFX", "event:/Tree/SnapShot"),
                ("TweenInSFX", "event:/Tree/TweenIn"), ("TweenOutSFX", "event:/Tree/TweenOut"),
                ("GrowSFX", SoundId), ("criteriaTextAppearSFX", SoundId), ("ScoreBarFillSFX", SoundId),
                ("bar70SFX", SoundId), ("bar90SFX", SoundId), ("bar100SFX", SoundId), ("showEvaluationTextSFX", SoundId));
            // The buttons are assigned after the component exists because their click callbacks
            // are methods of this very manager instance.
            manager.KeepPaintingBtn = Kit.Button("KeepPaintingBtn", navigation.transform, manager.OnKeepBtnPressed);
            manager.RedoLevelBtn = Kit.Button("RedoLevelBtn", navigation.transform, manager.OnRedoBtnPressed);
            // JudgingStage sits on the same GameObject as RedTreeManager. Its evaluation text goes
            // under the Evaluation object; that object and the judging container are the ones
            // created under the UI canvas above.
            Kit.Add<JudgingStage>(managerGo,
                ("JudgingTermFillTime", 0.1f), ("TimeBetweenJudgingTerms", 0.1f),
                ("JudgingTermContainer", judging), ("JudgingElementPrefab", JudgingElementPrefab()),
                ("MinimalScore", 7), ("EvaluationText", Kit.Text("EvaluationText", evaluation.transform)));

            // AnimationCurve is a reference type, so the four curve members below all hold this
            // one instance. Editing one of them at runtime edits all four.
            var curve = AnimationCurve.Linear(0f, 0f, 1f, 1f);
            // The leaf count ranges from 60 to 80. The min and max leaf distances are each given
            // as a pair of bounds. The trunk is created here under the painting, next to the
            // branches container.
            Kit.Add<TreeCreator>("TreeCreator", root.transform,
                ("MinNrOfLeaves", 60), ("MaxNrOfLeaves", 80), ("BranchLength", 0.3f), ("GrowIterationsBeforeStop", 5),
                ("SubTrunkGrowDirMinMaxAngle", new Vector2(60f, 120f)),
                ("MinLeafDistance", new Vector2(0.4f, 0.6f)), ("MaxLeafDistance", new Vector2(2f, 3f)),
                ("EllipsRadiusOffset", 0.5f),
                ("TreeMaterial", blank), ("LineMaterial", blank), ("Branches", branches), ("Trunk", Kit.Go("Trunk", painting.transform)),
                ("PaintingTreeMinTransform", min), ("PaintingTreeMaxTransform", max), ("PaintingTreeTrunkHeight", trunkHeight),
                ("MinMaxSubBranchTrunkIndex", new Vector2(0.5f, 0.9f)), ("MinAmountOfBranchPieces", 3),
                ("TrunkGroundAndLineThicknessMinMax", new Vector2(0.1f, 0.4f)),
                ("BranchThicknessCurve", curve), ("TrunkThicknessCurve", curve),
                ("TrunkLineDrawingThicknessCurve", curve), ("ColorFalloffCurve", curve),
                ("DeltaGrowBranches", 0.02f), ("DeltaGrowTrunk", 0.02f),
                ("GrowTrunkSegmentStep", 10), ("GrowOffspringSegmentStep", 5));
            // The line prefab made by LinePrefab is handed over as a template; it is not placed in
            // the scene here.
            Kit.Add<LineCreator>("LineCreator", root.transform, ("linePrefab", LinePrefab()), ("MinPointDistance", 0.1f));
            // The level data controller is added with no values set.
            Kit.Add<TreeLevelDataController>("TreeLevelDataController", root.transform);

            // The gallery of this auction's paintings, each with its sell button.
            Transform galleryUi = Kit.Canvas("TreeGallery", root.transform).transform;
            // The painting icons are laid out in a row, 20 units apart.
            GameObject container = Persistent.Panel("PaintingContainer", galleryUi);
            Kit.Add<HorizontalLayoutGroup>(container, ("spacing", 20f));
            GameObject fullScreen = Persistent.Panel("FullScreenPainting", galleryUi, false);
            fullScreen.AddComponent<EasyTween>();
            Kit.Add<Image>("Image", fullScreen.transform);
            // The grab camera gets its Camera component here, and that component is handed to the
            // gallery as PaintingGrabCamera.
            GameObject grabCamera = Kit.Go("PaintingGrabCamera", root.transform, false);
            var gallery = Persistent.Add<RedTreeGalleryManager>(Kit.Go("RedTreeGalleryManager", root.transform),
                ("UIWrapper", wrapper), ("_paintingContainer", container),
                ("PaintingGrabCamera", grabCamera.AddComponent<Camera>()),
                ("FullScreenPaintingUI", fullScreen), ("totalMoney", totalMoney));
            // AuctionUI runs after the gallery exists because the end-of-auction buttons it may
            // create call the gallery's methods.
            AuctionUI(wrapper, galleryUi, gallery);
            // The icon prefab is made last and assigned afterwards, since its sell button wires
            // calls to this gallery instance and to the same money variable.
            gallery.NormalLevelIconPrefab = PaintingIconPrefab(gallery, totalMoney);
        }

        /// <summary>The terms the tree shows: the assignment line and its words.</summary>
        static void TreeTexts()
        {
            // This guard keeps the source from being registered with the localization manager more
            // than once.
            if (_treeTexts != null) return;
            _treeTexts = new LanguageSourceData();
            // Only English is defined. Every term below therefore has a single translation.
            _treeTexts.AddLanguage("English", "en");
            _treeTexts.SetTranslation("RedTreeCat/Draw", "English", "Draw");
            foreach (string word in TreeWords)
            {
                // The key keeps the word as written and the text is lowercased. For example,
                // "Circle" gives the key "PictionaryWordsCat/Circle" with the text "circle".
                _treeTexts.SetTranslation("PictionaryWordsCat/" + word, "English", word.ToLowerInvariant());
            }
            LocalizationManager.AddSource(_treeTexts);
        }

        /// <summary>
        /// Adds a renderer of type T on a new child and sets its sharedMaterial rather than its
        /// material, so every such renderer points at the same material. It returns the GameObject
        /// because that is what TreeBgContainer's members take.
        /// </summary>
        static GameObject Blank<T>(string name, Transform parent, Material material) where T : Renderer
        {
            var renderer = Kit.Add<T>(name, parent);
            renderer.sharedMaterial = material;
            return renderer.gameObject;
        }

        /// <summary>
        /// Builds an in-memory volume profile holding one ColorAdjustments override, created fresh
        /// on every build of the scene.
        /// </summary>
        static VolumeProfile Profile()
        {
            var profile = ScriptableObject.CreateInstance<VolumeProfile>();
            profile.components.Add(ScriptableObject.CreateInstance<ColorAdjustments>());
            return profile;
        }

        static GameObject LinePrefab()
        {
            GameObject line = Kit.Prefab("Line");
            // The Line component is given the LineRenderer added to the same prefab object.
            Kit.Add<Line>(line, ("lineRenderer", line.AddComponent<LineRenderer>()));
            return line;
        }

        static GameObject SnapShotPreview()
        {
            // The preview is only a template holding a child sprite renderer; the snapshot image
            // itself is supplied elsewhere.
            GameObject preview = Kit.Prefab("SnapShotPreview");
            Kit.Add<SpriteRenderer>("Sprite", preview.transform);
            return preview;
        }

        /// <summary>One judged criterion: its name, its score and the bar with its 70/90/100 marks.</summary>
        static GameObject JudgingElementPrefab()
        {
            GameObject element = Kit.Prefab("JudgingElement");
            // A RectTransform is added because the element is a UI piece laid out in the judging
            // container.
            element.AddComponent<RectTransform>();
            // A single 0.1 second clip serves as both NormalBarPassed and BarCompleted.
            var clip = new AnimationClip { name = "BarPassed", length = 0.1f };
            Kit.Add<JudgingElement>(element,
                ("CriteriaName", Kit.Text("Criteria", element.transform)),
                ("ScoreText", Kit.Text("Score", element.transform)),
                ("ScoreBar", Kit.Add<Image>("Bar", element.transform)),
                ("Bar70", Mark("Bar70", element.transform)), ("Bar90", Mark("Bar90", element.transform)),
                ("Bar100", Mark("Bar100", element.transform)),
                ("NormalBarPassed", clip), ("BarCompleted", clip));
            return element;
        }

        /// <summary>
        /// Each of the 70, 90 and 100 marks is an Animator plus a PlaySingleAnimation on its own
        /// child.
        /// </summary>
        static GameObject Mark(string name, Transform parent)
        {
            GameObject mark = Kit.Go(name, parent);
            mark.AddComponent<Animator>();
            mark.AddComponent<PlaySingleAnimation>();
            return mark;
        }

        /// <summary>A painting of the gallery: covered until kept, then its snapshot and title, and a
        /// sell button that gambles a price during the auction.</summary>
        static GameObject PaintingIconPrefab(RedTreeGalleryManager gallery, IntVariable totalMoney)
        {
            GameObject icon = Kit.Prefab("PaintingIcon");
            icon.AddComponent<RectTransform>();
            ((RectTransform)icon.transform).sizeDelta = new Vector2(300f, 300f);
            // The picture carries the sprite image, the full-screen viewer, the button and the
            // drag pass-through, all on one object.
            GameObject picture = Persistent.Panel("Painting", icon.transform);
            var image = picture.AddComponent<Image>();
            picture.AddComponent<ShowFullScreenImage>();
            var button = Persistent.Add<MITEVEX.ButtonSWBetter2D>(picture);
            var passDrag = picture.AddComponent<PassDrag>();
            GameObject titleParent = Kit.Go("TitleParent", icon.transform);

            GameObject sell = Persistent.Panel("SellBtn", icon.transform);
            var sellButton = Kit.Add<Button>(sell);
            sell.AddComponent<Image>();
            // A new SellPaintingConfig asset is created on every call, holding the sell and coin
            // sounds and the dollar-bill payout timings of 0.1 and 0.2 seconds.
            var config = Kit.Asset<SellPaintingConfig>("SellPaintingConfig",
                ("sellSFX", "event:/Tree/Sell"), ("coinSFX", "event:/Tree/Coin"),
                ("dollarBillIconPrefab", Kit.Prefab("DollarBill")), ("dollarBillCurve", AnimationCurve.Linear(0f, 0f, 1f, 1f)),
                ("dollarBillDuration", 0.1f), ("totalPayoutDuration", 0.2f));
            var sellPainting = Persistent.Add<SellPainting>(sell,
                ("PriceText", Kit.Text("Price", sell.transform)), ("SoldText", Kit.Text("Sold", sell.transform)),
                ("CurrencyIcon", Kit.Go("Currency", sell.transform)), ("config", config), ("totalMoney", totalMoney));
            // One click on the sell button both runs the painting's own sell action and notifies
            // the gallery. When the sell animation ends, the gallery checks whether every painting
            // is sold.
            Kit.Wire(sellButton.onClick, sellPainting.BtnAction_Sell);
            Kit.Wire(sellButton.onClick, gallery.OnSellPaintingPressed);
            Kit.Wire(sellPainting.onSellAnimationDone, gallery.CheckIfAllPaintingsAreSold);

            // PaintingLocalData gathers the icon's parts in one place: picture, button, title,
            // cover, number and sell button.
            Kit.Add<PaintingLocalData>(icon,
                ("PaintingGO", picture), ("PaintingSprite", image), ("PaintingButton", button), ("PassDrag", passDrag),
                ("PaintingTitleText", Kit.Text("Title", titleParent.transform)), ("PaintingTitleParent", titleParent),
                ("Cover", Kit.Go("Cover", icon.transform)), ("PaintingNumberText", Kit.Text("Number", icon.transform)),
                ("SellBtn", sellButton));
            return icon;
        }

        /// <summary>The auction UI this gallery uses on the persistent UI wrapper: the auction
        /// selection, the money panels and the end-of-auction buttons; each part is made here when
        /// the wrapper has none.</summary>
        static void AuctionUI(UIWrapper wrapper, Transform ui, RedTreeGalleryManager gallery)
        {
            // Each block below fills in one part only when the wrapper lacks it. A wrapper that
            // already has a part keeps it, and no duplicate is made.
            if (wrapper.DropDownMenuBetterPerformanceCanvas == null)
            {
                GameObject menuCanvas = Persistent.Panel("MenuCanvas", ui);
                ((RectTransform)menuCanvas.transform).sizeDelta = new Vector2(1000f, 600f);
                wrapper.DropDownMenuBetterPerformanceCanvas = menuCanvas;
            }
            if (wrapper.AuctionSelectionMenu == null)
            {
                GameObject auctionIcon = Kit.Prefab("AuctionIcon");
                Kit.Button("Painting", auctionIcon.transform);
                Kit.Text("Number", auctionIcon.transform);
                GameObject icons = Persistent.Panel("AuctionIcons", ui);
                wrapper.AuctionSelectionMenu = Kit.Add<AuctionSelectionMenu>("AuctionSelection", ui,
                    ("AuctionSelectionIconPrefab", auctionIcon), ("AuctionSelectionIconsContainer", icons));
            }
            if (wrapper.FinancialDataSold == null)
            {
                GameObject panel = Persistent.Panel("MoneySold", ui);
                GameObject details = Persistent.Panel("AuctionDetails", panel.transform, false);
                Kit.Text("AuctionStarted", details.transform, "Auction");
                // The sold panel shows only the running total, plus an auction details panel.
                wrapper.FinancialDataSold = Kit.Add<FinancialData>(panel,
                    ("TotalMoney", Money("Total", panel.transform, "Money")), ("_auctionDetails", details));
            }
            if (wrapper.FinancialDataTaxStage == null)
            {
                GameObject panel = Persistent.Panel("AuctionResults", ui, false);
                // The tax stage panel lists each step of the payout: income, taxes, expenses, the
                // gallery owner's share and the amount earned, over a 0.5 second results display.
                wrapper.FinancialDataTaxStage = Kit.Add<FinancialData>(panel,
                    ("TotalMoney", Money("Total", panel.transform, "Money")),
                    ("_incomeBeforeTax", Money("Income", panel.transform, "Income")),
                    ("_taxes", Money("Taxes", panel.transform, "Taxes")),
                    ("_expenses", Money("Expenses", panel.transform, "Expenses")),
                    ("_galleryOwnerShare", Money("GalleryOwner", panel.transform, "Gallery owner")),
                    ("_incomeAfterTaxes", Money("AfterTaxes", panel.transform, "Earned")),
                    ("_resultsDuration", 0.5f));
            }
            // The three end-of-auction buttons are made together, and only when NextAuctionBtn is
            // missing. An existing NextAuctionBtn leaves the double and triple buttons as they
            // are.
            if (wrapper.NextAuctionBtn == null)
            {
                wrapper.NextAuctionBtn = AuctionButton("NextAuctionBtn", ui, gallery.BtnAction_GoToNextAuction);
                wrapper.DoubleAuctionBtn = AuctionButton("DoubleAuctionBtn", ui, gallery.BtnAction_DoubleEarningsPressed);
                wrapper.TripleAuctionBtn = AuctionButton("TripleAuctionBtn", ui, gallery.BtnAction_TripleEarningsPressed);
            }
        }

        /// <summary>
        /// Makes a panel with a fixed description label and an empty value text for the money
        /// amount.
        /// </summary>
        static MoneyField Money(string name, Transform parent, string description)
        {
            GameObject go = Persistent.Panel(name, parent);
            return Kit.Add<MoneyField>(go,
                ("Description", Kit.Text("Description", go.transform, description)), ("Value", Kit.Text("Value", go.transform)));
        }

        /// <summary>
        /// Returns the button's GameObject, which carries an EasyTween, and gives it a child Icon
        /// panel with its own ButtonSWBetter2D.
        /// </summary>
        static GameObject AuctionButton(string name, Transform parent, UnityEngine.Events.UnityAction onClick)
        {
            Button button = Kit.Button(name, parent, onClick);
            button.gameObject.AddComponent<EasyTween>();
            Persistent.Add<MITEVEX.ButtonSWBetter2D>(Persistent.Panel("Icon", button.transform));
            return button.gameObject;
        }
    }
}
