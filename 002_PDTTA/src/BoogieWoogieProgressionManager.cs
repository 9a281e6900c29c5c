/*
 * Builds and maintains a scrolling gallery with one painting per level, inside a container taken
 * from the scene's GalleryMenuUI. InitializeGallery clears the container, then adds a spacer, one
 * locked icon per level and a closing spacer. Each icon's sibling index is stored in
 * BoogieWoogieManager's paintingData, and every later lookup by level index goes through that
 * stored GalleryContainerIndex. Load reads saved PNGs for each level up to the unlocked index and
 * unlocks them, while Save writes the painting textures back in container order. When the gallery
 * menu opens, a missing snapshot for the current level is rendered from PaintingGrabCamera and
 * applied.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using I2.Loc;
using MenuUI;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Rendering;
using UnityEngine.Serialization;
using UnityEngine.UI;

public class BoogieWoogieProgressionManager : MonoSingleton<BoogieWoogieProgressionManager> {
    [SerializeField] private BWDemoSettings _demoSettings;
    
    /// <summary>
    /// Created once in Awake at 512x512 with a 24-bit depth buffer and reused by every snapshot, so
    /// each captured painting is 512x512.
    /// </summary>
    private RenderTexture PaintingRT;
    public Camera PaintingGrabCamera;
    [SerializeField] private int _nrOfPaintingsPerRoom;

    [Header("UI")] 
    private Transform _paintingContainer;
    public GameObject NormalLevelIconPrefab;
    public Material GreyscaleMaterial; 
    public GameObject RoomSplitterPrefab;
    public GameObject WallInfoPrefab;
    public GameObject SpaceFiller;
    public Material m_ReadableMaterial;

    private GalleryMenuUI _galleryMenuUI;
    private int _highlightedLevelIndex;
    private int _highlightedQuoteIndex;

    [SerializeField] private BWLevelData _levelData;
    [SerializeField] private UnityEvent _onGalleryObjectsCreated;

    private UnityAction _progressionMenuOpened;
    private UnityAction _progressionMenuClosed;

    protected override void Awake()
    {
        base.Awake();
        PaintingRT = new RenderTexture(512, 512, 24);
        _galleryMenuUI = FindObjectOfType<GalleryMenuUI>();
        // The null-conditional leaves the container null when the scene has no GalleryMenuUI;
        // ClearGallery checks for that case.
        _paintingContainer = _galleryMenuUI?.GetPaintingContainer();
    }

    void Start() {
    }


    private void OnEnable() {
        var galleryMenuUi = FindObjectOfType<GalleryMenuUI>();
        if (galleryMenuUi != null) {
            // The lambdas are kept in fields so OnDisable can pass the same delegate instances to
            // RemoveListener; fresh lambdas there would not match the registered ones.
            _progressionMenuOpened = () => OnProgressionMenuOpened();
            _progressionMenuClosed = () => OnProgressionMenuClosing();

            galleryMenuUi.OnOpenStart.AddListener(_progressionMenuOpened);
            galleryMenuUi.OnCloseStart.AddListener(_progressionMenuClosed);
        }
    }

    private void OnDisable() {
        var galleryMenuUi = FindObjectOfType<GalleryMenuUI>();
        if (galleryMenuUi != null) {
            galleryMenuUi.OnOpenStart.RemoveListener(_progressionMenuOpened);
            galleryMenuUi.OnCloseStart.RemoveListener(_progressionMenuClosed);
        }
    }

    private void Update() {
        HandleInput();
    }

    void HandleInput() {
        if (_galleryMenuUI != null && _galleryMenuUI.IsOpen()) {
            _galleryMenuUI.HandleInput();
        }
    }
    


    /// <summary>
    /// Only children carrying PaintingLocalData advance the index, so spacers are skipped and file
    /// N belongs to the Nth painting. A painting with no sprite writes no file but still advances
    /// the index, keeping later file numbers aligned with their levels.
    /// </summary>
    public void Save() {
        int index = 0;
        string galleryPath = GameManager.instance.GetSavePath(GalleryType.BoogieWoogie, true);
        foreach (Transform t in _paintingContainer) {
            var localData = t.GetComponent<PaintingLocalData>();
            if (localData != null) {
                if (localData.PaintingSprite.sprite != null) {
                    string imageSavePath = Path.Combine(galleryPath, $"BoogieWoogieGalleryImage{index}.png");
                    ES3.SaveImage(localData.PaintingSprite.sprite.texture, imageSavePath);
                }
                index++;
            }
        }
    }

    public void SaveSwitch() {
    }

    /// <summary>
    /// The gallery is rebuilt first so every icon starts locked, then levels 0 through
    /// UnlockedLevelIndex inclusive are unlocked from disk.
    /// </summary>
    public void Load() {
        InitializeGallery();
        int lastUnlockedLevelIndex = BoogieWoogieManager.instance.UnlockedLevelIndex;
        string galleryPath = GameManager.instance.GetSavePath(GalleryType.BoogieWoogie, true);
        for (int levelIndex = 0; levelIndex <= lastUnlockedLevelIndex; levelIndex++) {
            int loadIndex = levelIndex;
            // For save version 1, levels from 16 onward read a file two numbers higher; for
            // example, level 16 loads BoogieWoogieGalleryImage18.png.
            if (GameManager.instance.CurrentSaveVersion == 1) {
                if (levelIndex >= 16) {
                    loadIndex += 2;
                }
            }
            var imagePath = Path.Combine(galleryPath, $"BoogieWoogieGalleryImage{loadIndex}.png");
            // Any exception while loading or building the sprite is caught, and the level is still
            // unlocked with a null sprite. IsSnapShotMissing then treats it as missing, so the
            // current level can be recaptured when the menu opens.
            try {
                Texture2D image = ES3.LoadImage(imagePath);
                Sprite sprite = Sprite.Create(image, new Rect(0.0f, 0.0f, image.width, image.height), new Vector2(0.5f, 0.5f), 100.0f);
                UnlockLevel(levelIndex, sprite);
            } catch {
                Debug.LogWarning($"[BoogieWoogieProgressionManager::Load] Did not find image at path {imagePath} so gallery-image will be white");
                UnlockLevel(levelIndex, null);
            }
        }
    }

    public void LoadSwitch() {
        InitializeGallery();
    }

    public void RestartGallery() {
        InitializeGallery();
    }

    private void InitializeGallery() { 
        ClearGallery();
        CreateAllGalleryObjects();
    }
    
    /// <summary>
    /// Each painting's texture is destroyed separately because runtime-created textures are not
    /// released when the GameObject holding them is destroyed.
    /// </summary>
    void ClearGallery() {
        if (_paintingContainer == null) {
            return;
        }

        foreach (Transform child in _paintingContainer) {
            var localData = child.GetComponent<PaintingLocalData>();
            if (localData != null && localData.PaintingSprite.sprite != null) {
                Destroy(localData.PaintingSprite.sprite.texture);
            }
            Destroy(child.gameObject);
        }
        // Destroy only takes effect at the end of the frame, so the children are detached now.
        // This lets the rebuild that follows start sibling indices at 0, with childCount counting
        // only the new objects.
        _paintingContainer.DetachChildren();
    }

    public void CreateAllGalleryObjects() {
        int rooms = 0;
        // Because the spacer comes first, level 0's icon lands at sibling index 1, level 1 at
        // index 2, and so on.
        CreateHalfRoomFillSoFirstAndLastPaintingAreCentered();
        for (int i = 0; i < _levelData.levels.Count; i++) {
            CreateLockedLevelIcon(i);
            if (i > 0 && i % _nrOfPaintingsPerRoom == _nrOfPaintingsPerRoom - 1) {
                rooms++;
            }
        }
        CreateHalfRoomFillSoFirstAndLastPaintingAreCentered();

        // Fired only after both spacers and every level icon are in the container.
        _onGalleryObjectsCreated?.Invoke();
    }

    void CreateHalfRoomFillSoFirstAndLastPaintingAreCentered() {
        var halfSpacer = Instantiate(SpaceFiller, _paintingContainer, false);
        var canvasRectTrans = _paintingContainer.GetComponentInParent<Canvas>().GetComponent<RectTransform>();
        var paintingSpacing = _paintingContainer.GetComponent<HorizontalLayoutGroup>().spacing;
        var offsetToPushCenter = 100.0f;
        // The width is half the canvas minus the layout spacing minus 100. With a 1920-wide canvas
        // and a spacing of 50, that is 960 - 50 - 100 = 810. The height is 1.
        halfSpacer.GetComponent<RectTransform>().sizeDelta = new Vector2(canvasRectTrans.rect.width * 0.5f - paintingSpacing - offsetToPushCenter, 1);
    }

    /// <summary>
    /// Yields on SavePaintingCamView, so a caller that yields on this coroutine resumes only after
    /// the snapshot is applied and the callback has run.
    /// </summary>
    public IEnumerator TakePaintingSnapshotCoroutine(int levelIndex, int quoteIndex, Action callBack = null) {
        int containerIndex = levelIndex % _nrOfPaintingsPerRoom;

        yield return StartCoroutine(SavePaintingCamView(levelIndex, callBack));
    }

    /// <summary>
    /// Finds the icon through the stored container index. If the index is out of the container's
    /// range, it logs an error and leaves the icon untouched; otherwise it switches the icon to its
    /// unlocked look and accepts a null sprite.
    /// </summary>
    void UnlockLevel(int levelIndex, Sprite newSprite) {
        PaintingLocalData paintingLocalData = GetPaintingLocalData(levelIndex);
        if (paintingLocalData == null) {
            Debug.LogError("Couldn't find painting local data, probably a mismatch between level-counts in save-data and current level data");
            return;
        }
        
        paintingLocalData.Cover.SetActive(false);
        paintingLocalData.PaintingTitleParent.SetActive(true);
        paintingLocalData.PaintingSprite.sprite = newSprite;
        paintingLocalData.LoadLevelScript.SetData(levelIndex);
        
        UpdatePlaqueTxt(levelIndex);

        paintingLocalData.PaintingGO.SetActive(true);
        paintingLocalData.Signature.gameObject.SetActive(false);
        paintingLocalData.Locked = false;
    }

    void UpdatePlaqueTxt(int levelIndex) {
        PaintingLocalData paintingLocalData = GetPaintingLocalData(levelIndex);
        if (paintingLocalData == null) {
            Debug.LogError("Couldn't find painting local data, probably a mismatch between level-counts in save-data and current level data");
            return;
        }
        
        // The plaque shows the player's name in bold, then a line break, then the localized
        // untitled term with a 1-based, two-digit number: levelIndex 0 gives "01", 8 gives "09"
        // and 9 gives "10".
        var titleTxt = "<b>" + GameManager.instance.YourName + "</b>" + "<br>" + $"<size=80%>" + ScriptLocalization.GalleryNames.UntitledTerm + " " + (levelIndex < 9 ? "0" + (levelIndex + 1).ToString() : (levelIndex + 1).ToString()) + "</size>";
        
        paintingLocalData.PaintingTitleText.text = titleTxt;
    }

    /// <summary>
    /// Rebuilds every unlocked plaque so it picks up the current YourName and localized term.
    /// </summary>
    public void UE_RefreshAllPlaqueTxt() {
        int lastUnlockedLevelIndex = BoogieWoogieManager.instance.UnlockedLevelIndex;
        for (int levelIndex = 0; levelIndex <= lastUnlockedLevelIndex; levelIndex++) {
            UpdatePlaqueTxt(levelIndex);
        }
    }

    private PaintingLocalData GetPaintingLocalData(int levelIndex) {
        int localDatapos = GetPaintingIndexInContainer(levelIndex);
        
        PaintingLocalData found = null;
        // An index outside the container's children yields null instead of throwing, which lets
        // callers log an error and skip the level.
        if (localDatapos >= 0 && localDatapos < _paintingContainer.childCount) {
            found = _paintingContainer.GetChild(localDatapos).GetComponent<PaintingLocalData>();
        }
        return found;
    }

    IEnumerator SavePaintingCamView(int levelIndex, Action callBack) {
        // Waits for the end of the frame before rendering, so the capture happens after the
        // frame's own rendering has finished.
        yield return new WaitForEndOfFrame();
        
        // 1. get render to texture and save the currently active one
        var oldActiveRT = RenderTexture.active;
        // 2. tell paintingGrabber camera to render to rendertexture
        PaintingGrabCamera.gameObject.SetActive(true);
        PaintingGrabCamera.targetTexture = PaintingRT;
        PaintingGrabCamera.Render();
        // 3. read the camera target into a Texture2D
        RenderTexture.active = PaintingRT;
        // ReadPixels copies from RenderTexture.active, which is why PaintingRT was made active
        // above. Apply uploads the pixels so the sprite shows them.
        Texture2D texToCopyScreenTo = new Texture2D(PaintingRT.width, PaintingRT.height, TextureFormat.RGB24, false);
        texToCopyScreenTo.ReadPixels(new Rect(0, 0, PaintingRT.width, PaintingRT.height), 0, 0);
        texToCopyScreenTo.Apply();
        // 4. put the rendertexture back as the active rendertexture
        RenderTexture.active = oldActiveRT;
        // 5. clear the camera target
        PaintingGrabCamera.targetTexture = null;
        PaintingGrabCamera.gameObject.SetActive(false);

        // create sprite from texture
        var screenshotSprite = Sprite.Create(texToCopyScreenTo, new Rect(0.0f, 0.0f, texToCopyScreenTo.width, texToCopyScreenTo.height), new Vector2(0.5f, 0.5f), 100.0f);
        // Each capture makes a new Texture2D; ClearGallery destroys the ones still attached to
        // paintings when the gallery is rebuilt.
        UnlockLevel(levelIndex, screenshotSprite);

        callBack?.Invoke();
    }

    private void CreateLockedLevelIcon(int levelIndex) {
        var instantiatedIcon = Instantiate(NormalLevelIconPrefab, _paintingContainer, false);
        // The sibling index is recorded right after instantiation, and all later painting lookups
        // depend on it matching the container order.
        BoogieWoogieManager.instance.paintingData[levelIndex].GalleryContainerIndex = instantiatedIcon.transform.GetSiblingIndex();

        PaintingLocalData localData = instantiatedIcon.GetComponent<PaintingLocalData>();
        localData.PaintingNumberText.text = (levelIndex + 1).ToString();
        localData.Cover.SetActive(true);
        localData.PaintingTitleParent.SetActive(false);
        localData.SetGameType(GalleryType.BoogieWoogie);
        localData.PaintingGO.SetActive(false);
        // This stays null when GameManager has no UIWrapper.
        localData.PassDrag.passToMonoBehaviour = GameManager.instance.UIWrapper?.MyScrollRect;
        localData.Locked = true;
    }

    /// <summary>
    /// A snapshot is taken only when the current level's painting exists and has no sprite, so
    /// reopening the menu never overwrites an existing image.
    /// </summary>
    public void OnProgressionMenuOpened() {
        if (IsSnapShotMissing(BoogieWoogieManager.instance.CurrentLevelIndex)) {
            StartCoroutine(SavePaintingCamView(BoogieWoogieManager.instance.CurrentLevelIndex, null));
        }
    }

    private bool IsSnapShotMissing(int levelIndex) {
        PaintingLocalData paintingLocalData = GetPaintingLocalData(levelIndex);
        return paintingLocalData != null && paintingLocalData.PaintingSprite.sprite == null;
    }

    public void OnProgressionMenuClosing() {
        BoogieWoogieManager.instance.CheckIfShouldShowEndOfDemoPopup(BoogieWoogieManager.instance.CurrentLevelIndex);
    }

    /// <summary>
    /// The wall entry is taken to be the child just before the level's painting.
    /// </summary>
    int GetWallIndexInContainer(int levelIndex) {
        return GetPaintingIndexInContainer(levelIndex) - 1;
    }

    int GetPaintingIndexInContainer(int levelIndex) {
        return BoogieWoogieManager.instance.paintingData[levelIndex].GalleryContainerIndex;
    }

    public void UpdateScoreUI(int currentLevelIndex, int currentQuoteIndex, int currentScore) {
    }

    private void CreateRoomSplitter() {
        var roomSplitter = Instantiate(RoomSplitterPrefab, _paintingContainer, false);
    }

    private void CreateWallInfo(int infoIndex) {
        var wallInfo = Instantiate(WallInfoPrefab, _paintingContainer, false);
        wallInfo.GetComponent<Localize>().SetTerm(BoogieWoogieManager.instance.GetStoryTermFromStoryEnum((StoryBoogieWoogie)infoIndex));
    }

    private void EnableWallInfo(int levelIndex, int quoteIndex) {
        if (_paintingContainer == null) {
            return;
        }

        int wallIndexInContainer = GetWallIndexInContainer(levelIndex);
        if (_paintingContainer.childCount < wallIndexInContainer) {
            return;
        }

        var wallText = _paintingContainer.GetChild(wallIndexInContainer).gameObject.GetComponent<TextMeshPro>();
        if (wallText != null) {
            wallText.fontSharedMaterial = m_ReadableMaterial;
        }
    }

    public void SmoothScrollToLevel(int currentLevelIndex, bool onLoad) {
        float smoothScrollDuration = _galleryMenuUI.NormalSmoothScrollDuration;
        if (onLoad) {
            smoothScrollDuration = _galleryMenuUI.SmoothScrollDurationOnLoad;
        }
        // The scroll target is the painting's sibling index, which includes the leading spacer;
        // onLoad selects the load duration.
        _galleryMenuUI.SmoothScrollToChild(_paintingContainer, GetPaintingIndexInContainer(currentLevelIndex), smoothScrollDuration);
    }

    /// <summary>
    /// Cyclically shifts sprites among the unlocked paintings. With UnlockedLevelIndex 4 and step
    /// 3, level 0 takes level 3's sprite, 1 takes 4's, 2 takes 0's, 3 takes 1's and 4 takes 2's.
    /// </summary>
    public void TransposePaintingIcons(int stepSize = 3) {
        int lastUnlockedLevelIndex = BoogieWoogieManager.instance.UnlockedLevelIndex;
        var originalSprites = new Sprite[lastUnlockedLevelIndex + 1];
        for (int i = 0; i <= lastUnlockedLevelIndex; i++) {
            // Every level up to UnlockedLevelIndex must have a painting in the container, because
            // the lookup result is used without a null check.
            originalSprites[i] = GetPaintingLocalData(i).PaintingSprite.sprite;
        }
        for (int levelIndex = 0; levelIndex <= lastUnlockedLevelIndex; levelIndex++) {
            int srcLevelIndex = (levelIndex + stepSize) % (lastUnlockedLevelIndex + 1);
            var dstLocalData = GetPaintingLocalData(levelIndex);
            
            // Sprites are read from a copy taken before this pass, so images cycle in one step.
            dstLocalData.PaintingSprite.sprite = originalSprites[srcLevelIndex];
        }
    }

    /// <summary>
    /// Loops until the coroutine is stopped or its GameObject is disabled or destroyed, shifting
    /// the sprites once per stepDuration seconds.
    /// </summary>
    public IEnumerator TransposePaintingIconsCoroutine(int stepSize, float stepDuration) {
        while (true) {
            TransposePaintingIcons(stepSize);
            yield return new WaitForSeconds(stepDuration);
        }
    }
}
