/*
 * Runs the gallery picker screen, a looping scroll list of painting tiles. Each tile's button
 * either loads a mini-game or shows a locked popup, depending on demo settings. The list is filled
 * once the scroll adapter is initialized. ShowGamePicking slides the panel in or out by tweening
 * its parent's anchors. Once the panel has slid in, a coroutine spins the list fast, waits,
 * smooth-scrolls to a chosen gallery, then restores deceleration and snapping. The class also
 * saves and loads Yarn dialogue variables per scene with ES3 and toggles a custom hand cursor.
 * LoopingSpinnerAdapter binds GamePickerPaintingModel entries to MyItemViewsHolder views and greys
 * out locked entries.
 */
using Com.TheFallenGames.OSA.Core;
using Com.TheFallenGames.OSA.CustomParams;
using Com.TheFallenGames.OSA.DataHelpers;
using I2.Loc;
using Pixelplacement;
using BrilaNex.Core.Singleton;
using MITEVEX;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Yarn.Unity;

namespace MITEVEX
{
    public class GamePickerService : MonoSingleton<GamePickerService>
    {
        public Canvas GamePickerCanvas;
        public LoopingSpinnerAdapter ScrollAdapter;
        public Snapper8 Snapper;

        [Header("Debug")]
        public int ScrollToIndex;
        public float viewPortOffset;
        public float PivotOffset;

        /// <summary>
        /// List index of the gallery the suggest simulation lands on, set by
        /// StartSuggestGameSimulation from GamesToPickFrom.IndexOf.
        /// </summary>
        private int _gameToPickIndex = 0;
        /// <summary>
        /// The order of this list is both the display order and the index space used by
        /// _gameToPickIndex.
        /// </summary>
        public List<GalleryType> GamesToPickFrom;

        [Range(0f, 1f)]
        public float DecelerationRate = 1f;

        [Header("Suggest Game Simulation")]
        public float ScrollViewTweenInDuration = .3f;
        public float StartVelocity = 5000f;
        public float SmoothScrollToDuration = 1f;
        public float InfiniteSpinningDuration = 2f;
        /// <summary>
        /// Deceleration used only while the slot-machine spin runs. It is replaced by
        /// DecelerationRate once the smooth scroll finishes.
        /// </summary>
        public float SpinningDecelerationRate;

        /// <summary>
        /// True while the panel is tweened in. It decides the debug toggle direction and whether a
        /// repeated show skips the slide-in.
        /// </summary>
        private bool _gameSelectionVisible = false;

        [SerializeField]
        private GameObject _cursor;
        
        /// <summary>
        /// Mirrors the hand-cursor setting; while true the system cursor is hidden and clicks are
        /// forwarded to SWCursor.
        /// </summary>
        private bool _customCursorExists;

        [SerializeField]
        public InMemoryVariableStorage _dialogueVariableManager;
        
        Camera _cam;


        protected override void Awake()
        {
            base.Awake();
            EnableHandCursor(GlobalGameSettings.Instance.HandCursorEnabled.Value);
            ScrollAdapter.Parameters.effects.InertiaDecelerationRate = DecelerationRate;
            _cam = Camera.main;
        }

        /// <summary>
        /// The list is only filled when it is empty, so re-enabling doesn't append duplicates. If
        /// the adapter isn't ready yet, filling waits for its Initialized event.
        /// </summary>
        private void OnEnable()
        {
            GameManager.instance.ActiveMiniGame = null;

            Cursor.visible = !_customCursorExists;

            if (ScrollAdapter.IsInitialized)
            {
                if (ScrollAdapter.Data.Count == 0)
                {
                    AddGameSelectionPaintings();
                }
            }
            else
            {
                ScrollAdapter.Initialized += AddGameSelectionPaintings;
            }
        }

        /// <summary>
        /// Seeds Yarn variables from the demo mode. A timed demo sets $timedDemo and
        /// $suggestExperience. An untimed home demo disables $suggestExperience only when both
        /// BoogieWoogie and NewYorkCity are unavailable. A non-demo build enables
        /// $suggestExperience and $askAge.
        /// </summary>
        private void Start()
        {
            if (GlobalGameSettings.Instance.IsHomeDemoMode)
            {
                if (GlobalGameSettings.Instance.IsTimedDemo)
                {
                    _dialogueVariableManager.SetValue("$timedDemo", true);
                    _dialogueVariableManager.SetValue("$suggestExperience", true);
                }
                else
                {
                    if(GlobalDemoSettings.Instance.GallerysNotAvailableInDemo.Contains(GalleryType.BoogieWoogie) && GlobalDemoSettings.Instance.GallerysNotAvailableInDemo.Contains(GalleryType.NewYorkCity))
                    {
                        _dialogueVariableManager.SetValue("$suggestExperience", false);
                    }
                    else
                    {
                        _dialogueVariableManager.SetValue("$suggestExperience", true);
                    }
                }
            }
            else
            {
                _dialogueVariableManager.SetValue("$suggestExperience", true);
                _dialogueVariableManager.SetValue("$askAge", true);
            }

            Fmod_MusicPlayer.StartGalleryMusic();
        }

        /// <summary>
        /// Unsubscribes first, so a later enable can't end up with the handler attached twice.
        /// </summary>
        private void OnDisable()
        {
            ScrollAdapter.Initialized -= AddGameSelectionPaintings;

            // Saves only when a GameManager instance exists.
            if (!GameManager.InstanceIsNull)
            {
                GameManager.instance.Save(false);
            }

            if (GlobalGameSettings.Instance.EnableSave)
            {
                SaveVariableManager();
            }
        }

        private void Update()
        {
            var inputSystem = GameManager.instance.InputSystem;

            // Left clicks read from the game's input system are forwarded to SWCursor only while
            // the custom cursor is active and assigned.
            if (_customCursorExists && _cursor != null)
            {
                if (inputSystem.GetMouseButtonDown(0))
                {
                    var swCursor = _cursor.GetComponent<SWCursor>();
                    if(swCursor != null)
                    {
                        swCursor.OnMouseLeftClick();
                    }
                }
            }

            if (GlobalGameSettings.Instance.EnableKeyboardDebug)
            {
                HandleDebugInput();
            }
        }


        private void HandleDebugInput()
        {
            if (Input.GetKeyDown(KeyCode.T))
            {
                ShowGamePicking(!_gameSelectionVisible);
            }
        }

        /// <summary>
        /// Appends one model per entry of GamesToPickFrom, in list order.
        /// </summary>
        private void AddGameSelectionPaintings()
        {
            for (int i = 0; i < GamesToPickFrom.Count; i++)
            {
                var galleryType = GamesToPickFrom[i];
                var galleryTitle = GameManager.instance.GetLocalizableTermForGallery(galleryType);
                var spriteGame = GameManager.instance.GetGameIconForGalleryType(galleryType);
                var isInTimedDemo = GlobalGameSettings.Instance.IsTimedDemo;
                // A tile is shown locked only in an untimed home demo for galleries listed as
                // unavailable there.
                var newGame = !isInTimedDemo && GlobalGameSettings.Instance.IsHomeDemoMode && GlobalDemoSettings.Instance.GallerysNotAvailableInDemo.Contains(galleryType);

                // galleryType is declared inside the loop, so each closure captures its own
                // gallery. The lock check is re-read at click time, while isInTimedDemo is fixed
                // when the list is built.
                Action onBtnAction = delegate
                {
                    if (GlobalGameSettings.Instance.IsHomeDemoMode && !GlobalGameSettings.Instance.IsTimedDemo && GlobalDemoSettings.Instance.GallerysNotAvailableInDemo.Contains(galleryType))
                    {
                        GameManager.instance.ShowGalleryLockedPopup(galleryType);
                    }
                    else
                    {
                        SWGameAnalyticsSDKWrapper.NewDesignEvent("LoadGalleryFromFrontDesk:" + galleryType.ToString());
                        GameManager.instance.LoadMiniGame(galleryType);

                        //Start Timer
                        if (isInTimedDemo)
                        {
                            GameManager.instance.StartTBYBDemoTimer();
                        }
                    }
                };

                var x = new GamePickerPaintingModel
                {
                    TitleTerm = galleryTitle,
                    PaintingSprite = spriteGame,
                    BtnAction = onBtnAction,
                    IsLocked = newGame
                };
                ScrollAdapter.Data.InsertOneAtEnd(x);
            }
        }

        /// <summary>
        /// Sets ES3's shared default path, then stores the whole variable dictionary under a key
        /// built from the active scene name.
        /// </summary>
        private void SaveVariableManager()
        {
            var path = "SaveData/YarnVariables.es3";
            ES3Settings.defaultSettings.path = path;
            ES3.Save("YarnVariables_" + SceneManager.GetActiveScene().name, _dialogueVariableManager.Variables);
        }

        public void LoadVariableManager()
        {
            // Clearing first means the variables end up empty when this scene has no saved key.
            _dialogueVariableManager.Variables.Clear();

            var path = "SaveData/YarnVariables.es3";
            ES3Settings.defaultSettings.path = path;

            if (ES3.KeyExists("YarnVariables_" + SceneManager.GetActiveScene().name))
            {
                var dictionary = ES3.Load<Dictionary<string, Yarn.Value>>("YarnVariables_" + SceneManager.GetActiveScene().name);

                foreach (var item in dictionary)
                {
                    _dialogueVariableManager.Variables.Add(item.Key, item.Value);
                }
            }
        }

        /// <summary>
        /// Keeps the adapter's deceleration in step with inspector edits.
        /// </summary>
        private void OnValidate()
        {
            ScrollAdapter.Parameters.effects.InertiaDecelerationRate = DecelerationRate;
        }

       
        public void StartSuggestGameSimulationDebug()
        {
            StartSuggestGameSimulation(GalleryType.TheStyle);
        }

        /// <summary>
        /// If the gallery isn't in GamesToPickFrom, IndexOf yields -1 and that value is passed to
        /// the smooth scroll unchanged.
        /// </summary>
        public void StartSuggestGameSimulation(GalleryType galleryType)
        {
            _gameToPickIndex = GamesToPickFrom.IndexOf(galleryType);
            ShowGamePicking(true);
        }

        /// <summary>
        /// Tween callbacks that write the animated value into the anchors of the scroll view's
        /// parent RectTransform.
        /// </summary>
        private void MaxAnchorUpdate(Vector2 v)
        {
            ScrollAdapter.transform.parent.GetComponent<RectTransform>().anchorMax = v;
        }

        private void MinAnchorUpdate(Vector2 v)
        {
            ScrollAdapter.transform.parent.GetComponent<RectTransform>().anchorMin = v;
        }

        /// <summary>
        /// Spins for InfiniteSpinningDuration seconds, then scrolls so the chosen item sits at the
        /// view centre (offset and pivot 0.5). Only after the scroll finishes are the normal
        /// deceleration and the Snapper restored.
        /// </summary>
        IEnumerator StartSuggestGameSimulationCoroutine()
        {
            StartSlotMachineSimulation();

            yield return new WaitForSeconds(InfiniteSpinningDuration);

            StartSmoothScrollTo(_gameToPickIndex, SmoothScrollToDuration, () =>
            {
                ScrollAdapter.BaseParameters.effects.InertiaDecelerationRate = DecelerationRate;
                if (Snapper != null)
                {
                    Snapper.enabled = true;
                }
            }, offsetInView: .5f, pivotOffset: .5f);
        }

        [ContextMenu("SimulateSlotMachine")]
        public void StartSlotMachineSimulation()
        {
            // Lower deceleration lets the spin coast; Velocity component 0 is used for a
            // horizontal list and 1 for a vertical one. With the default 5000, the list is flung
            // at 5000 along its scroll axis.
            ScrollAdapter.BaseParameters.effects.InertiaDecelerationRate = SpinningDecelerationRate;

            var velocity = ScrollAdapter.Velocity;
            velocity[ScrollAdapter.IsHorizontal ? 0 : 1] = StartVelocity;
            ScrollAdapter.Velocity = velocity;
        }

        public void StartSmoothScrollTo(int index, float duration, System.Action onDone = null, float offsetInView = .5f, float pivotOffset = .5f)
        {
            // onDone is wrapped so a null callback is tolerated.
            ScrollAdapter.SmoothScrollTo(index, duration, offsetInView: offsetInView, pivotOffset: pivotOffset, onDone: () => { onDone?.Invoke(); });

        }

        public void ShowGamePicking(bool show)
        {
            // Stops any running spin or scroll, so a repeated call restarts cleanly instead of
            // overlapping.
            StopAllCoroutines();
            ScrollAdapter.StopAllCoroutines();

            // The canvas is activated even when hiding, because the hide is animated rather than
            // instant.
            GamePickerCanvas.gameObject.SetActive(true);

            if (!ScrollAdapter.IsInitialized)
            {
                ScrollAdapter.Init();
            }

            // Snapping is disabled during motion and re-enabled by the suggest coroutine when the
            // scroll ends.
            if (Snapper != null)
            {
                Snapper.enabled = false;
            }

            float prevTime = ScrollViewTweenInDuration;
            Vector2 newMin;
            Vector2 newMax;
            System.Action tweenOnComplete = null;

            if (!show)
            {
                ScrollAdapter.ScrollTo(0, 0, 0);
                // Anchors (1,0)-(2,1) place the panel one full parent width to the right, outside
                // the parent.
                newMin = new Vector2(1, 0);
                newMax = new Vector2(2, 1);
                _gameSelectionVisible = false;
            }
            else
            {
                if(_gameSelectionVisible)
                {
                    // Already visible, so the tween duration is 0: anchors snap in place and the
                    // spin restarts at once.
                    prevTime = 0;
                }
                else
                {
                    // On a fresh slide-in the list starts at item 0.
                    ScrollAdapter.ScrollTo(0, 0, 0);
                }

                newMin = new Vector2(0, 0);
                newMax = new Vector2(1, 1);

                // Only the min-anchor tween gets this callback, so the spin coroutine starts once
                // per show.
                tweenOnComplete = () =>
                {
                    StartCoroutine(StartSuggestGameSimulationCoroutine());
                };
                _gameSelectionVisible = true;

            }

            RectTransform myRectTransform = ScrollAdapter.transform.parent.GetComponent<RectTransform>();

            Vector2 rectMin = myRectTransform.anchorMin;
            Vector2 rectMax = myRectTransform.anchorMax;

            // Both anchor tweens are linear and share prevTime, so the panel moves as one
            // rectangle.
            Tween.Value(rectMin, newMin, MinAnchorUpdate, prevTime, 0, Tween.EaseLinear, Tween.LoopType.None, null, tweenOnComplete);
            Tween.Value(rectMax, newMax, MaxAnchorUpdate, prevTime, 0, Tween.EaseLinear, Tween.LoopType.None, null);
        }

        public void OnHandCursorEnabledChanged(bool newValue)
        {
            // A request to turn the hand cursor off is ignored while a gamepad is the active
            // device.
            if (!newValue && InputSystemDeviceChangedListenerLegacy.instance.IsGamepad)
            {
                return;
            }
            EnableHandCursor(newValue);
        }

        private void EnableHandCursor(bool newValue)
        {
            _customCursorExists = newValue;
            _cursor?.SetActive(newValue);
            Cursor.visible = !_customCursorExists;
        }
    }

    /// <summary>
    /// OSA list adapter that binds GamePickerPaintingModel entries to recycled MyItemViewsHolder
    /// views. Data is created in Awake, and GamePickerService checks and appends to it.
    /// </summary>
    public class LoopingSpinnerAdapter : OSA<BaseParamsWithPrefab, MyItemViewsHolder>
    {
        // Helper that keeps track of the items and fires events to which the adapter subscribes
        public SimpleDataHelper<GamePickerPaintingModel> Data { get; private set; }

        protected override void Awake()
        {
            // Initialize the helper. 
            Data = new SimpleDataHelper<GamePickerPaintingModel>(this);
        }

        protected override void Start()
        {
            base.Start();
        }

        protected override void Update()
        {
            base.Update();
        }

        /// <summary>
        /// Reports to OSA that inserting at an arbitrary index is unsupported.
        /// </summary>
        public override bool InsertAtIndexSupported { get { return false; } }

        protected override MyItemViewsHolder CreateViewsHolder(int itemIndex)
        {
            var instance = new MyItemViewsHolder();
            instance.Init(_Params.ItemPrefab, _Params.Content, itemIndex);

            return instance;
        }

        /// <summary>
        /// Views are recycled, so old click listeners are removed before binding. The click looks
        /// up the model through the holder's current ItemIndex when it fires.
        /// </summary>
        protected override void UpdateViewsHolder(MyItemViewsHolder newOrRecycled)
        {
            newOrRecycled.background.sprite = Data[newOrRecycled.ItemIndex].PaintingSprite;
            newOrRecycled.titleText.Term = Data[newOrRecycled.ItemIndex].TitleTerm;

            newOrRecycled.button.onClick.RemoveAllListeners();
            newOrRecycled.button.onClick.AddListener(() =>
            {
                Data[newOrRecycled.ItemIndex].BtnAction?.Invoke();
            });

            var isLocked = Data[newOrRecycled.ItemIndex].IsLocked;

            // The locked tint is semi-transparent grey, and locked titles get a darker,
            // translucent colour.
            var colorLocked = new Color(0.8f, 0.8f, 0.8f, 0.3f);
            var titleColorLocked = new Color(0.14f, 0.14f, 0.14f, 0.36f);

            // Both branches set every colour, so a recycled view that was locked is fully reset
            // when it shows an unlocked item.
            newOrRecycled.background.color = isLocked ? colorLocked : Color.white;
            newOrRecycled.frame.color = isLocked ? colorLocked : Color.white;
            newOrRecycled.titleSignBg.color = isLocked ? colorLocked : Color.white;

            // Unlocked items get back the parent and title colors the prefab started with.
            if(isLocked)
            {
                newOrRecycled.titleSignBg.transform.parent.GetComponent<Image>().color = colorLocked;
            }
            else
            {
                newOrRecycled.titleSignBg.transform.parent.GetComponent<Image>().color = newOrRecycled.titleSignParentColor;
            }

            if (isLocked)
            {
                newOrRecycled.titleText.GetComponent<TMP_Text>().color = titleColorLocked;
            }
            else
            {
                newOrRecycled.titleText.GetComponent<TMP_Text>().color = newOrRecycled.titleTextColor;
            }
        }

        public void ChangeItemsCountWithChecks(int newCount)
        {
            // Rebuilds the list with the new count without keeping scroll velocity.
            ResetItems(newCount, contentPanelEndEdgeStationary: false, keepVelocity: false);
        }
    }

    /// <summary>
    /// Per-tile data: sprite, localization term for the title, click action and whether the tile is
    /// drawn locked.
    /// </summary>
    public class GamePickerPaintingModel
    {
        public Sprite PaintingSprite;
        public string TitleTerm;
        public Action BtnAction;
        public bool IsLocked;
    }

    /// <summary>
    /// CollectViews takes its references from the GameLoaderViewData on the item root. It captures
    /// the prefab's original title-sign parent and title colours, which UpdateViewsHolder later
    /// restores for unlocked items.
    /// </summary>
    public class MyItemViewsHolder : Com.TheFallenGames.OSA.Core.BaseItemViewsHolder
    {
        public Image background;
        public Button button;
        public Localize titleText;
        public Image titleSignBg;
        public Image frame;
        public Color titleSignParentColor;
        public Color titleTextColor;

        public override void CollectViews()
        {
            // Always call the base, as it needs to collect the views
            base.CollectViews();
            var gameLoaderViewData = root.GetComponent<GameLoaderViewData>();
            background = gameLoaderViewData.GameImage;
            titleText = gameLoaderViewData.GameTitle;
            button = gameLoaderViewData.Button;
            frame = gameLoaderViewData.Frame;
            titleSignBg = gameLoaderViewData.TitleSignBg;
            // Read once at collection, before any locked tint is applied, so it holds the prefab
            // colour.
            titleSignParentColor = titleSignBg.transform.parent.GetComponent<Image>().color;
            titleTextColor = titleText.GetComponent<TMP_Text>().color;
        }
    }
}
