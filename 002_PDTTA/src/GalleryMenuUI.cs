/*
 * Runs the slide-in gallery menu: opening and closing tween the listed RectTransforms between
 * ShowPos and HidePos, raise the start and end events, and keep a four-value state so repeated
 * calls are ignored unless forced. When the input listener reports a gamepad, the next and
 * previous buttons appear and step _paintingChildIndex through SmoothScrollToChild, which also
 * records indices scrolled to by other callers. While the menu is open in the front desk or title
 * scene, Escape or keypad Enter closes the topmost sub-panel, and closes the menu itself last.
 * Helpers show the credits, subscribe and option panels and play the menu sounds.
 */
using DG.Tweening;
using FMODUnity;
using I2.Loc;
using BrilaNex.Core;
using Pixelplacement;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GalleryMenuUI : MonoBehaviour
{
    [SerializeField]
    private Button _showMenuButton;
    [SerializeField]
    private Button _hideMenuButton;

    [SerializeField]
    private Button _nextPaintingBtn;
    [SerializeField]
    private Button _prevPaintingBtn;
    [SerializeField]
    protected RectTransform _paintingContainer;
    [SerializeField]
    private MyScroll _scrollView;

    [Header("FMOD")]
    [EventRef]
    public string ShowMenuSFX;
    [EventRef]
    public string HideMenuSFX;

    [EventRef]
    public string ButtonYes;
    [EventRef]
    public string ButtonNo;

    [Header("OpenClose animation")]
    public List<RectTransform> ObjectsToOpenCloseAnimate;
    public Vector3 HidePos;
    public Vector3 ShowPos;
    public Ease Ease;
    public float OpenCloseDuration;
    public UnityEvent OnOpenStart;
    public UnityEvent OnOpenEnd;
    public UnityEvent OnCloseStart;
    public UnityEvent OnCloseEnd;

    [Header("Scroll To Painting")]
    public float SmoothScrollDurationOnLoad;
    public float NormalSmoothScrollDuration;

    /// <summary>
    /// IsOpen counts Opening as open and IsClosed counts Closing as closed, so a repeat call during
    /// a transition is ignored just like one made after it.
    /// </summary>
    private enum GalleryMenuState {
        Open,
        Opening,
        Closed,
        Closing
    }
    private GalleryMenuState _galleryMenuState;
    public bool IsOpen() {
        return _galleryMenuState == GalleryMenuState.Open || _galleryMenuState == GalleryMenuState.Opening;
    }
    public bool IsClosed() {
        return _galleryMenuState == GalleryMenuState.Closed || _galleryMenuState == GalleryMenuState.Closing;
    }

    [SerializeField]
    GameObject _optionMenuCanvas;
    [SerializeField]
    GameObject _languageMenuCanvas;

    [SerializeField]
    GameObject _infoMenuCanvas;
    [SerializeField]
    GameObject _creditsMenuCanvas;
    [SerializeField]
    GameObject _subscribeMenuCanvas;

    [Header("Gamepad Navigation")]
    [SerializeField]
    private GalleriesMenu _galleriesMenu;
    [SerializeField]
    private Button _optionsNavButton;

    [SerializeField]
    private float _navScrollDuration = 0.25f;

    private const float NavThreshold = 0.5f;

    private enum GamepadNavRow { Top, Paintings }
    private GamepadNavRow _navRow = GamepadNavRow.Top;
    private int _topRowIndex = 0;
    /// <summary>
    /// Index of the painting child currently scrolled to in _paintingContainer; it starts at 0.
    /// </summary>
    private int _paintingChildIndex = 0;
    private float _prevNavH;
    private float _prevNavV;
    private int _lastScrolledChildIndex;

    /// <summary>
    /// Each listener added here is removed in OnDisable, so enable cycles do not stack handlers.
    /// Enabling also resets the state to Closed without moving the animated objects.
    /// </summary>
    private void OnEnable() {
        _showMenuButton.onClick.AddListener(() => ShowMenu());
        _hideMenuButton.onClick.AddListener(() => HideMenu());

        if (_nextPaintingBtn != null)
            _nextPaintingBtn.onClick.AddListener(OnNextPaintingClicked);
        if (_prevPaintingBtn != null)
            _prevPaintingBtn.onClick.AddListener(OnPrevPaintingClicked);

        _galleryMenuState = GalleryMenuState.Closed;

        var inputListener = MonoSingleton<InputSystemDeviceChangedListenerLegacy>.instance;
        // Without the input listener singleton, the step buttons and the scroll view keep their
        // scene setup.
        if (inputListener != null) {
            inputListener.OnInputTypeChanged.AddListener(OnInputDeviceChangedWhileMenuOpen);
            UpdatePaintingNavButtonsVisibility(inputListener.IsGamepad);
        }
    }
    private void OnDisable() {
        _showMenuButton.onClick.RemoveAllListeners();
        _hideMenuButton.onClick.RemoveAllListeners();
        if (_nextPaintingBtn != null)
            _nextPaintingBtn.onClick.RemoveAllListeners();
        if (_prevPaintingBtn != null)
            _prevPaintingBtn.onClick.RemoveAllListeners();

        if (!MonoSingleton<InputSystemDeviceChangedListenerLegacy>.InstanceIsNull) {
            MonoSingleton<InputSystemDeviceChangedListenerLegacy>.instance.OnInputTypeChanged.RemoveListener(OnInputDeviceChangedWhileMenuOpen);
        }
    }

    /// <summary>
    /// Steps one painting forward and stops at the last child: with 5 children and index 4 nothing
    /// happens, not even the sound.
    /// </summary>
    private void OnNextPaintingClicked() {
        if (_paintingContainer == null) return;
        int childCount = _paintingContainer.childCount;
        if (_paintingChildIndex < childCount - 1) {
            ScrollToPaintingChild(_paintingChildIndex + 1);
            RuntimeManager.PlayOneShot(ButtonYes);
        }
    }

    /// <summary>
    /// Mirror of the forward step, stopping at index 0.
    /// </summary>
    private void OnPrevPaintingClicked() {
        if (_paintingContainer == null) return;
        if (_paintingChildIndex > 0) {
            ScrollToPaintingChild(_paintingChildIndex - 1);
            RuntimeManager.PlayOneShot(ButtonYes);
        }
    }

    /// <summary>
    /// Goes through SmoothScrollToChild with _navScrollDuration, which sets the index again along
    /// with the last-scrolled one.
    /// </summary>
    private void ScrollToPaintingChild(int index) {
        _paintingChildIndex = index;
        SmoothScrollToChild(
            _paintingContainer,
            _paintingChildIndex,
            _navScrollDuration
        );
    }

    private void OnInputDeviceChangedWhileMenuOpen() {
        var inputListener = MonoSingleton<InputSystemDeviceChangedListenerLegacy>.instance;
        bool gamepadActive = inputListener != null && inputListener.IsGamepad;
        UpdatePaintingNavButtonsVisibility(gamepadActive);
    }

    /// <summary>
    /// A gamepad shows both step buttons and disables the MyScroll component; any other input hides
    /// the buttons and enables the component.
    /// </summary>
    private void UpdatePaintingNavButtonsVisibility(bool gamepadActive) {
        if (_nextPaintingBtn != null) _nextPaintingBtn.gameObject.SetActive(gamepadActive);
        if (_prevPaintingBtn != null) _prevPaintingBtn.gameObject.SetActive(gamepadActive);
        if (_scrollView != null) _scrollView.enabled = !gamepadActive;
    }

    public void ShowMenu() {
        ShowMenu(false, true);
    }
    public void ShowMenuForced() {
        ShowMenu(true);
    }
    /// <summary>
    /// force repeats the open sequence while the menu is already open or opening; animated false
    /// gives the tweens and the end callback zero duration and skips the sounds.
    /// </summary>
    public void ShowMenu(bool force = false, bool animated = true, System.Action onStartAction = null, System.Action onCompleteAction = null) {
        if (IsOpen() && !force) {
            return;
        }

        // The state changes before the events fire, so their handlers already see IsOpen as true.
        _galleryMenuState = GalleryMenuState.Opening;

        OnOpenStart?.Invoke();
        onStartAction?.Invoke();

        var duration = (animated) ? OpenCloseDuration : 0f;
        // The end callback raises OnOpenEnd and onCompleteAction in every case, but promotes
        // Opening to Open only if no HideMenu has set Closing in the meantime, so an interrupting
        // close keeps its state.
        this.InvokeWithDelay(() => {
            OnOpenEnd?.Invoke();
            onCompleteAction?.Invoke();
            if (_galleryMenuState == GalleryMenuState.Opening) {
                _galleryMenuState = GalleryMenuState.Open;
            }
        }, duration);

        // Objects are reactivated before the tween because a finished close deactivates them.
        foreach (var obj in ObjectsToOpenCloseAnimate) {
            obj.gameObject.SetActive(true);
            obj.DOAnchorPos(ShowPos, duration);
        }

        if (animated) ShowMenuSoundLogic();
    }

    internal MyScroll GetScrollView() {
        return _scrollView;
    }

    public void HideMenu_UE() {
        HideMenu();
    }
    public void HideMenu(bool force = false, bool animated = true, System.Action onStartAction = null, System.Action onCompleteAction = null) {

        if (IsClosed() && !force) {
            return;
        }

        // Set before the events, so close handlers already see IsClosed as true.
        _galleryMenuState = GalleryMenuState.Closing;

        OnCloseStart?.Invoke();
        onStartAction?.Invoke();

        var duration = (animated) ? OpenCloseDuration : 0f;
        // Only a close that is still current deactivates the objects; if ShowMenu ran in the
        // meantime, they stay active for its tween.
        this.InvokeWithDelay(() => {
            OnCloseEnd?.Invoke();
            onCompleteAction?.Invoke();
            if (_galleryMenuState == GalleryMenuState.Closing) {
                _galleryMenuState = GalleryMenuState.Closed;
                DisableAnimatedObjects();
            }
        }, duration);

        foreach (var obj in ObjectsToOpenCloseAnimate) {
            obj.DOAnchorPos(HidePos, duration);
        }

        if (animated) HideMenuSoundLogic();
    }

    private void DisableAnimatedObjects() {
        foreach (var obj in ObjectsToOpenCloseAnimate) {
            obj.gameObject.SetActive(false);
        }
    }

    public void ShowMenuSoundLogic() {
        // A loaded Fmod_MusicPlayer is required here, because a failed lookup returns null before
        // the call is made on it.
        FindObjectOfType<Fmod_MusicPlayer>().ShowMenu();
        RuntimeManager.PlayOneShot(ShowMenuSFX);
    }

    public void HideMenuSoundLogic() {
        FindObjectOfType<Fmod_MusicPlayer>().HideMenu();
        RuntimeManager.PlayOneShot(HideMenuSFX);
    }


    public Transform GetPaintingContainer() {
        return _paintingContainer;
    }

    /// <summary>
    /// Also stores the index as the current painting, so the step buttons continue from wherever
    /// any caller last scrolled.
    /// </summary>
    public void SmoothScrollToChild(Transform container, int childIndex, float duration) {
        _lastScrolledChildIndex = childIndex;
        _paintingChildIndex = childIndex;
        _scrollView.SmoothScrollToChild(container, childIndex, duration);
    }

    public void ShowHideMenuButton(bool show) {
        _hideMenuButton.gameObject.SetActive(show);
    }

    public Vector3 GetShowMenuButtonPosition() {
        return _showMenuButton.transform.position;
    }


    /// <summary>
    /// Key handling runs only while the menu is open or opening, and only in the front desk or
    /// title scene.
    /// </summary>
    void Update() {
        if (IsOpen()) {
            var sceneName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            if ((sceneName == MonoSingleton<GameManager>.instance.GetSceneNameForGallery(GalleryType.FrontDesk)) ||
                (sceneName == MonoSingleton<GameManager>.instance.GetSceneNameForGallery(GalleryType.Title))) {
                HandleInput();
            }
        }
    }

    /// <summary>
    /// A visible popup takes precedence. Each key press closes only the first open panel in this
    /// order: credits (which brings subscribe back), subscribe, info, language, and otherwise the
    /// menu itself.
    /// </summary>
    public void HandleInput() {
        if (MonoSingleton<GameManager>.instance.IsPopupVisible()) {
            return;
        }
        if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown(KeyCode.KeypadEnter)) {
            var sceneName = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;
            if ((sceneName == MonoSingleton<GameManager>.instance.GetSceneNameForGallery(GalleryType.FrontDesk)) ||
                (sceneName == MonoSingleton<GameManager>.instance.GetSceneNameForGallery(GalleryType.Title))) {
                if (_creditsMenuCanvas.activeInHierarchy) {
                    _creditsMenuCanvas.SetActive(false);
                    RuntimeManager.PlayOneShot(ButtonNo);
                    _subscribeMenuCanvas.SetActive(true);
                    RuntimeManager.PlayOneShot(ButtonNo);
                } else if (_subscribeMenuCanvas.activeInHierarchy) {
                    _subscribeMenuCanvas.SetActive(false);
                    RuntimeManager.PlayOneShot(ButtonNo);
                } else if (_infoMenuCanvas.activeInHierarchy) {
                    _infoMenuCanvas.SetActive(false);
                    RuntimeManager.PlayOneShot(ButtonNo);
                } else if (_languageMenuCanvas.activeInHierarchy) {
                    _languageMenuCanvas.SetActive(false);
                    RuntimeManager.PlayOneShot(ButtonNo);
                } else {
                    HideMenu();
                }
            } else {
                if (_creditsMenuCanvas.activeInHierarchy) {
                    _creditsMenuCanvas.SetActive(false);
                    RuntimeManager.PlayOneShot(ButtonNo);
                    _subscribeMenuCanvas.SetActive(true);
                    RuntimeManager.PlayOneShot(ButtonNo);
                } else if (_subscribeMenuCanvas.activeInHierarchy) {
                    _subscribeMenuCanvas.SetActive(false);
                    RuntimeManager.PlayOneShot(ButtonNo);
                } else if (_infoMenuCanvas.activeInHierarchy) {
                    _infoMenuCanvas.SetActive(false);
                    RuntimeManager.PlayOneShot(ButtonNo);
                } else if (_languageMenuCanvas.activeInHierarchy) {
                    _languageMenuCanvas.SetActive(false);
                    RuntimeManager.PlayOneShot(ButtonNo);
                } else if (_optionMenuCanvas.activeInHierarchy) {
                    _optionMenuCanvas.SetActive(false);
                    RuntimeManager.PlayOneShot(ButtonNo);
                } else {
                    HideMenu();
                }
            }

        }
    }
    /// <summary>
    /// Showing opens the menu first (a no-op when it is already open) and then the panel; hiding
    /// leaves the menu as it is.
    /// </summary>
    public void ShowCredits(bool show) {
        if (show) {
            ShowMenu();
            _creditsMenuCanvas.SetActiveCheckDisplay(true);
        } else {
            _creditsMenuCanvas.SetActiveCheckDisplay(false);
        }
    }
    public void ShowSubscribe(bool show) {
        if (show) {
            ShowMenu();
            _subscribeMenuCanvas.SetActiveCheckDisplay(true);
        } else {
            _subscribeMenuCanvas.SetActiveCheckDisplay(false);
        }
    }

    /// <summary>
    /// Makes callback the handler of the first Button found under the credits panel. Clearing
    /// persistent listeners removes the Inspector-assigned ones but keeps the runtime ones;
    /// otherwise RemoveAllListeners drops only the runtime ones, and the Inspector-assigned ones
    /// still fire.
    /// </summary>
    public void OverrideCreditsCloseButtonCallback(System.Action callback, bool clearPersistentListeners) {
        var button = _creditsMenuCanvas.GetComponentInChildren<Button>();
        if (button) {
            if (clearPersistentListeners) {
                ClearPersistentListeners(button.onClick);
            } else {
                button.onClick.RemoveAllListeners();
            }
            button.onClick.AddListener(() => callback());
        }
    }

    /// <summary>
    /// The positions match the order in which GalleriesMenu creates its icons; any other gallery
    /// maps to 0.
    /// </summary>
    private static int GalleryToTopRowIndex(GalleryType gallery) {
        switch (gallery) {
            case GalleryType.FrontDesk: return 0;
            case GalleryType.TheStyle: return 1;
            case GalleryType.BoogieWoogie: return 2;
            case GalleryType.NewYorkCity: return 3;
            default: return 0;
        }
    }

    private int GalleryIconCount => _galleriesMenu != null ? _galleriesMenu.GalleryIcons.Count : 0;
    /// <summary>
    /// Example: four gallery icons plus an assigned options button give 5; without GalleriesMenu
    /// the icon count is 0.
    /// </summary>
    private int TopRowCount => GalleryIconCount + (_optionsNavButton != null ? 1 : 0);

    private void ClearPersistentListeners(UnityEvent unityEvent) {
        // Calls UnityEventBase's non-public RemovePersistentListener(int) by reflection, working
        // from the last index down so the remaining indices stay valid; if the method is not
        // found, nothing is removed.
        var method = typeof(UnityEventBase).GetMethod("RemovePersistentListener", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(int) }, null);
        if (method != null) {
            for (int i = unityEvent.GetPersistentEventCount() - 1; i >= 0; i--) {
                method.Invoke(unityEvent, new object[] { i });
            }
        }
    }

    public void ShowOptionMenu(bool open) {
        _optionMenuCanvas.SetActiveCheckDisplay(open);
        RuntimeManager.PlayOneShot(ButtonYes);
    }

    /// <summary>
    /// Reads activeSelf, so this reports the panel's own flag even when a parent object is
    /// inactive.
    /// </summary>
    public bool IsOptionMenuOpen() {
        return _optionMenuCanvas.activeSelf;
    }

    public void PlayButtonNoSFX() {
        RuntimeManager.PlayOneShot(ButtonNo);
    }
}
