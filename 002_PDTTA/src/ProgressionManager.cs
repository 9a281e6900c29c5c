/*
 * Builds and runs a scrolling gallery of level paintings inside a container taken from the scene's
 * GalleryMenuUI. CreateAllGalleryObjects fills that container with an arrow and one locked icon
 * per level, and places wall-info panels under WallInfoContainer before level 0, after levels 3,
 * 6, 9 and so on, and once more at the end. A level is unlocked either by Load, which reads saved
 * PNGs, or by a camera snapshot taken at the end of a frame; either path ends in UnlockLevel,
 * which reveals the picture, the score caption and the wall texts. Icons are found by scanning the
 * container for the PaintingLocalData whose LoadLevelScript.LevelIndex matches, so container order
 * and the index set at creation are shared by the lookup, scroll, highlight and save methods. Save
 * writes each icon's texture back as a numbered PNG.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using CompositionRedBlueYellow;
using CompRGB;
using System.Collections.Generic;
using System.Collections;
using TMPro;
using FMODUnity;
using UnityEngine.Events;
using ES3Internal;
using BrilaNex.Extensions;

public class ProgressionManager : MonoBehaviour
{
    [SerializeField] private CompRGBDemoSettings _demoSettings;
    /// <summary>
    /// Created in Awake at 512x512 with a 24-bit depth buffer; the painting camera renders into it,
    /// and the pixels are then read back into a Texture2D.
    /// </summary>
    private RenderTexture PaintingRT;
    /// <summary>
    /// Sized once in Awake to the screen resolution of that moment, so every quote snapshot has
    /// those dimensions.
    /// </summary>
    private RenderTexture QuoteRT;

    public Camera PaintingGrabCamera;
    public Camera QuoteGrabCamera;

    [Header("UI")]
    Transform _paintingContainer = null;
    public GameObject NormalLevelIconPrefab;
    public GameObject LevelIconPrefabSpaceFiller;
    public GameObject QuoteLevelIconPrefab;
    public GameObject QuoteLevelIconSpaceFiller;
    public GameObject WallInfoPrefab;
    public GameObject WallInfoSpaceFiller;
    public GameObject ArrowPrefab;
    public GameObject WallInfoContainer;
    [Header("Wall Info")]
    public string _secondaryTermReadable = "WallInfoFont";
    MyScroll _scrollview;
    public Material GreyscaleMaterial;

    public GameObject RoomSplitterPrefab;
    public GameObject RoomSplitterSpaceFiller;

    public Sprite Check;
    public Sprite Cross;

    /// <summary>
    /// Stored by SmoothScrollToLevel together with the child index of the same target.
    /// </summary>
    private int _highlightedLevelIndex = 0;
    /// <summary>
    /// Container sibling index of the last scroll target; SmoothScrollToChild clamps it into range,
    /// while SmoothScrollToLevel stores -1 when the level has no icon.
    /// </summary>
    private int _highlightedChildIndex = 0;
    private int _highlightedQuoteIndex = 0;
    private bool _isQuoteHighlighted = false;
    public int HighlightedChildIndex => _highlightedChildIndex;
    /// <summary>
    /// Returns 0 when no container was found, so callers can loop over it without a null check.
    /// </summary>
    public int PaintingChildCount
    {
        get
        {
            if (_paintingContainer != null)
            {
                return _paintingContainer.childCount;
            }
            return 0;
        }
    }

    private GalleryMenuUI _galleryMenuUI;

    protected void Awake()
    {
        // Both textures are created here, so any snapshot coroutine started later finds them
        // ready.
        PaintingRT = new RenderTexture(512, 512, 24);
        QuoteRT = new RenderTexture(Screen.width, Screen.height, 24);

        // Runs before the quote camera renders anything; UnlockQuote later sizes quote pictures
        // from this camera's aspect.
        QuoteGrabCamera.GetComponent<ForceScreenWidth>().ForceARFix();
        
        _galleryMenuUI = GalleryMenuUI.FindObjectOfType<GalleryMenuUI>();
        // The null-conditional leaves the container and the scroll view null when no GalleryMenuUI
        // is in the scene.
        _paintingContainer = _galleryMenuUI?.GetPaintingContainer();
        _scrollview = _galleryMenuUI?.GetScrollView();
    }

    void Start()
    {
    }

    public void RestartGallery()
    {
        InitializeGallery();
    }

    [SerializeField] private CompRGBLevelData _levelData;

    public Sprite TemporarySprite;

    /// <summary>
    /// Clearing must come first: ClearGallery detaches the old children, so the newly created icons
    /// begin again at sibling index 0.
    /// </summary>
    private void InitializeGallery()
    {
        ClearGallery();
        CreateAllGalleryObjects();
    }

    private void OnEnable()
    {
        // The menu is looked up again here instead of through the cached field; OnDisable removes
        // the same three listeners, so repeated enable and disable cycles do not stack duplicate
        // handlers.
        GalleryMenuUI galleryMenuUI = GalleryMenuUI.FindObjectOfType<GalleryMenuUI>();
        if (galleryMenuUI != null)
        {
            galleryMenuUI.OnOpenStart.AddListener(OnProgressionMenuOpenStart);
            galleryMenuUI.OnOpenEnd.AddListener(OnProgressionMenuOpenEnd);
            galleryMenuUI.OnCloseStart.AddListener(OnProgressionMenuCloseStart);
        }
    }

    private void OnDisable()
    {
        GalleryMenuUI galleryMenuUI = GalleryMenuUI.FindObjectOfType<GalleryMenuUI>();
        if (galleryMenuUI != null)
        {
            galleryMenuUI.OnOpenStart.RemoveListener(OnProgressionMenuOpenStart);
            galleryMenuUI.OnOpenEnd.RemoveListener(OnProgressionMenuOpenEnd);
            galleryMenuUI.OnCloseStart.RemoveListener(OnProgressionMenuCloseStart);
        }
    }

    /// <summary>
    /// Besides destroying each child, it destroys the texture behind any painting sprite, because
    /// those textures were created at runtime by snapshots or by loading from disk.
    /// </summary>
    private void ClearGallery()
    {
        if (_paintingContainer == null) return;
        foreach(Transform go in _paintingContainer)
        {
            PaintingLocalData paintingLocalData = go.GetComponent<PaintingLocalData>();
            if(paintingLocalData != null && paintingLocalData.PaintingSprite.sprite != null)
            {
                Destroy(paintingLocalData.PaintingSprite.sprite.texture);
            }
            Destroy(go.gameObject);
        }
        // Destroy takes effect only at the end of the frame, so the children are detached at once;
        // otherwise objects created in the same frame would see the dying ones in childCount and
        // in sibling indices.
        _paintingContainer.DetachChildren();
    }

    [SerializeField] private UnityEvent _onGalleryObjectsCreated;

    /// <summary>
    /// Writes one PNG per painting child in container order; the counter advances for every child
    /// that has PaintingLocalData, even one without a sprite, so a missing picture leaves a gap in
    /// the numbering instead of shifting the later file names.
    /// </summary>
    public void Save()
    {
        int savedImageCount = 0;
        string savePath = GameManager.instance.GetSavePath(GalleryType.TheStyle, true, false);
        foreach (Transform paintingTransform in _paintingContainer)
        {
            PaintingLocalData paintingLocalData = paintingTransform.GetComponent<PaintingLocalData>();
            if (paintingLocalData != null)
            {
                if (paintingLocalData.PaintingSprite.sprite != null)
                {
                    string filePath = Path.Combine(savePath, "TheStyleGalleryImage" + savedImageCount + ".png");
                    ES3.SaveImage(paintingLocalData.PaintingSprite.sprite.texture, filePath);
                }
                savedImageCount++;
            }
        }
    }

    public void SaveSwitch()
    {
    }

    /// <summary>
    /// Rebuilds the gallery and then unlocks levels 0 through UnlockedLevelIndex inclusive; with
    /// UnlockedLevelIndex 4, levels 0 to 4 are unlocked and files 0 to 4 are read.
    /// </summary>
    public void Load()
    {
        InitializeGallery();
        int unlockedLevelIndex = MondrianManager.instance.UnlockedLevelIndex;

        string path = GameManager.instance.GetSavePath(GalleryType.TheStyle, true, false);
        
        for (int i = 0; i <= unlockedLevelIndex; i++)
        {
            // Uses the same file name pattern as Save, with the level index as the number.
            string imagePath = Path.Combine(path, "TheStyleGalleryImage" + i + ".png");
            try
            {
                Texture2D loadedImageTexture = ES3.LoadImage(imagePath);
                
                // Covers the whole texture, with a centred pivot and 100 pixels per unit.
                Sprite sprite = Sprite.Create(loadedImageTexture, new Rect(0, 0, loadedImageTexture.width, loadedImageTexture.height), new Vector2(0.5f, 0.5f), 100);
                
                UnlockLevel(i,sprite);
            }
            catch (System.Exception)
            {
                // Any exception inside the try leads here, so the level is still unlocked, only
                // with no picture.
                Debug.LogWarning("[CompRGBProgressionManager::Load] Did not find image at path " + imagePath + " so gallery-image will be white");
              
                UnlockLevel(i,null);
            }
        }
    }
    /// <summary>
    /// Ignores the reader and only rebuilds the gallery, so every icon is left locked.
    /// </summary>
    public void LoadSwitch(BinaryReader binaryReader)
    {
        InitializeGallery();
    }
    void Update()
    {
        // Input goes to the menu only while it is open.
        if (_galleryMenuUI != null && _galleryMenuUI.IsOpen())
        {
            _galleryMenuUI.HandleInput();
        }
    }

    /// <summary>
    /// Worked example with NrOfLevels 7: wall infos 0, arrow, levels 0 to 3, wall info 1, levels 4
    /// to 6, wall info 2 (after level 6), then wall info 3 at the end. CreateWallInfo ignores every
    /// index from 20 upward.
    /// </summary>
    public void CreateAllGalleryObjects()
    {
        int wallInfoIndex = 0;
        CreateWallInfo(wallInfoIndex);
        AddArrow();
        for (int i = 0; i < MondrianManager.instance.NrOfLevels; i++)
        {
            CreateLockedLevelIcon(i);
            // The test runs after the icon is created, so the first break follows the fourth
            // painting (i = 3) and each later break follows three more.
            if(i > 0 && i % 3 == 0)
            {
                ++wallInfoIndex;
                CreateWallInfo(wallInfoIndex);
            }
        }
        ++wallInfoIndex;
        CreateWallInfo(wallInfoIndex);

        // Fired only after every icon and wall info exists, so listeners can look them up.
        _onGalleryObjectsCreated?.Invoke();
    }

    void AddArrow()
    {
        Instantiate(ArrowPrefab, _paintingContainer);
    }
    public void TakePaintingSnapshot(int levelIndex, int quoteIndex)
    {
        // The coroutine waits for the end of the frame before rendering; only levelIndex is passed
        // on.
        StartCoroutine(SavePaintingCamView(levelIndex));
    }

    public int GetQuoteIndexFromLevelIndex(int levelIndex)
    {
        // QuoteFrequency is an integer here, so the division truncates before rounding; with
        // QuoteFrequency 5, level 12 gives 12 / 5 = 2, so the result is 1, and level 4 gives 0 - 1
        // = -1.
        return (Mathf.RoundToInt(levelIndex / MondrianManager.instance.QuoteFrequency) - 1);
    }
    
    public void UnlockLevelNoImage(int levelIndex)
    {
        UnlockLevel(levelIndex, null);
    }

    public void UE_RefreshScoreUI()
    {
        List<PaintingData> _paintingData = MondrianManager.instance.PaintingData;
        for(int i = 0; i < _paintingData.Count; i++)
        {
            int score = _paintingData[i].Score;
            // A score of -1 marks a level with no recorded score, and such a level keeps its
            // caption hidden.
            if(score != -1)
            {
                UpdateScoreUI(i, score);
            }
        }
    }

    /// <summary>
    /// Needs an icon whose LoadLevelScript reports this level index and an entry at that index in
    /// _levelData.Levels; a missing icon only logs and returns.
    /// </summary>
    private void UnlockLevel(int levelIndex, Sprite levelImage)
    {
        PaintingLocalData paintingLocalData = GetPaintingLocalData(levelIndex);
        if(paintingLocalData == null)
        {
            Debug.LogError("Couldn't find painting local data, probably a mismatch between level-counts in save-data and current level data");
            return;
        }
        paintingLocalData.Cover.SetActive(false);
        List<PaintingData> paintingDatas = MondrianManager.instance.PaintingData;
        // Guards against PaintingData being shorter than the icon list; in that case, or when the
        // score is -1, the caption stays hidden.
        if(paintingDatas.Count > levelIndex && paintingDatas[levelIndex].Score != -1)
        {
            UpdateScoreUI(levelIndex, paintingDatas[levelIndex].Score);
        }
        else
        {
            paintingLocalData.PaintingTitleParent.SetActive(false);
        }
        // A null sprite is allowed and leaves the picture blank; IsSnapshotMissing reports that
        // state later.
        paintingLocalData.PaintingSprite.sprite = levelImage;
        paintingLocalData.PaintingGO.SetActive(true);
        paintingLocalData.Locked = false;
        if(_levelData.Levels[levelIndex].IsDiamond)
        {
            paintingLocalData.AO.SetActive(false);
        }
        EnableWallInfoTillLevel(levelIndex);

        // Runs after UpdateScoreUI, so the check or cross that UpdateScoreUI switched on is hidden
        // again here.
        paintingLocalData.Signature.gameObject.SetActive(false);
    }

    public void OnGameCompleted()
    {
        //Enable them all because game completed
        EnableWallInfoTillLevel(-1);
    }

    IEnumerator SavePaintingCamView(int levelIndex)
    {
        // Waiting for the end of the frame lets the scene finish rendering before the camera grab
        // and the readback.
        yield return new WaitForEndOfFrame();
        // The active render texture is saved and restored later, so other rendering is not left
        // pointing at PaintingRT.
        RenderTexture tempRT = RenderTexture.active;
        PaintingGrabCamera.gameObject.SetActive(true);
        // Levels 0 and 1 use orthographic size 2, and every other level uses 2.5.
        if(levelIndex == 0 || levelIndex == 1) //there should be no smaller levels than 10x10
        {
            PaintingGrabCamera.orthographicSize = 2f;
        }
        else
        {
            PaintingGrabCamera.orthographicSize = 2.5f;
        }
        PaintingGrabCamera.targetTexture = PaintingRT;
        PaintingGrabCamera.Render();
        RenderTexture.active = PaintingRT;
        Texture2D image;
        // Diamond levels are read into RGBA32 so the snapshot keeps an alpha channel; the others
        // use RGB24.
        if(_levelData.Levels[levelIndex].IsDiamond)
        {
            image = new Texture2D(PaintingRT.width, PaintingRT.height, TextureFormat.RGBA32, false); //small size of images to save memory when renders are not active
        }
        else
        {
            image = new Texture2D(PaintingRT.width, PaintingRT.height, TextureFormat.RGB24, false); //small size of images to save memory when renders are not active
        }
        // ReadPixels copies from RenderTexture.active, which is why PaintingRT was made active
        // above; Apply then uploads the pixels so the sprite can show them.
        image.ReadPixels(new Rect(0, 0, PaintingRT.width, PaintingRT.height), 0, 0);
        image.Apply();
        RenderTexture.active = tempRT;
        PaintingGrabCamera.targetTexture = null;
        
        PaintingGrabCamera.gameObject.SetActive(false);
        
        Sprite sprite = Sprite.Create(image, new Rect(0, 0, image.width, image.height), new Vector2(0.5f, 0.5f), 100);
        UnlockLevel(levelIndex, sprite);
    }

    /// <summary>
    /// Copies a render texture into tex. If the size differs or the format is not RGBA32, tex is
    /// reinitialised first, so a 256x256 RGB24 texture paired with a 512x512 render texture becomes
    /// 512x512 RGBA32.
    /// </summary>
    public static void RenderTextureToTexture2D(RenderTexture rendTex, ref Texture2D tex)
    {
        Rect rectReadPicture = new Rect();

        RenderTexture tempRT = RenderTexture.active;
        RenderTexture.active = rendTex;
        rectReadPicture.size = new Vector2(rendTex.width, rendTex.height);

        if (tex.width != rendTex.width || tex.height != rendTex.height || tex.format != TextureFormat.RGBA32)
        {
            tex.Reinitialize(rendTex.width, rendTex.height, TextureFormat.RGBA32, false);

            Debug.Log("Provided Texture2D was resized to fix RenderTexture.");
        }

        tex.ReadPixels(rectReadPicture, 0, 0);
        tex.Apply();

        RenderTexture.active = tempRT;
    }

    private void DestroyCurrentLevelLockedIcon(int levelIndex, int quoteIndex)
    {
        Transform currentChild = _paintingContainer.GetChild(GetPaintingIndexInContainer(levelIndex));
        // Unparenting takes effect at once, while Destroy waits for the end of the frame, so the
        // siblings after this one shift down straight away.
        currentChild.parent = null; //to make sure that he will collapse the other child's
        Destroy(currentChild.gameObject);
    }

    /// <summary>
    /// Adds a covered, locked icon and writes its sibling index into
    /// PaintingData[levelIndex].GalleryContainerIndex; when PaintingData is too short it only logs,
    /// and the icon is still built.
    /// </summary>
    private void CreateLockedLevelIcon(int levelIndex)
    {
        GameObject paintingGO = Instantiate(NormalLevelIconPrefab, _paintingContainer, false);
        List<PaintingData> paintingData = MondrianManager.instance.PaintingData;
        if(paintingData.Count <= levelIndex)
        {
            Debug.LogError("[CompRGB::ProgressionManager] PaintingData out of bounds, this shouldn't happen anymore?!");
        }
        else
        {
            paintingData[levelIndex].GalleryContainerIndex = paintingGO.transform.GetSiblingIndex();
        }
        PaintingLocalData paintingLocalData = paintingGO.GetComponent<PaintingLocalData>();
        // The label is 1-based, so level 0 shows "1".
        paintingLocalData.PaintingNumberText.text = (levelIndex + 1).ToString();
        paintingLocalData.Cover.SetActive(true);
        // This index is what GetPaintingLocalData matches on later.
        paintingLocalData.LoadLevelScript.SetData(levelIndex);
        paintingLocalData.SetGameType(GalleryType.TheStyle);
        paintingLocalData.PaintingTitleParent.SetActive(false);
        paintingLocalData.PaintingGO.SetActive(false);
        // Set to the UI wrapper's scroll rect, or to null when GameManager has no UIWrapper.
        paintingLocalData.PassDrag.passToMonoBehaviour = GameManager.instance.UIWrapper?.MyScrollRect;
        paintingLocalData.Locked = true;
    }

    private void OnProgressionMenuOpenStart()
    {
    }

    public void OnProgressionMenuOpenEnd()
    {
    }

    public void OnProgressionMenuCloseStart()
    {
        // Checked against the current level each time the menu begins to close.
        MondrianManager.instance.CheckIfShouldShowEndOfDemoPopup(MondrianManager.instance.CurrentLevelIndex);
    }

    public void TakeQuoteSnapshot(int levelIndex, int quoteIndex)
    {
        StartCoroutine(SaveQuoteCamView(levelIndex, quoteIndex));
    }

    /// <summary>
    /// Sizes the quote picture to a fixed height of 300 and a width of 300 times the quote camera's
    /// aspect. AO is 7 wider, 10 taller and shifted down 5; for aspect 16:9 that gives a 533.3x300
    /// picture and a 540.3x310 AO.
    /// </summary>
    private void UnlockQuote(int quoteIndex, Sprite newSprite)
    {
        float fixedPictureSide = 300;
        float maxHorizontalAspectRatio = 7;
        float maxVerticalAspectRatio = 10;
        
        Transform currentChild = _paintingContainer.GetChild(GetQuoteIndexInContainer(quoteIndex));
        PaintingLocalData data = currentChild.GetComponent<PaintingLocalData>();
        data.Cover.SetActive(false);
        data.AO.GetComponent<RectTransform>().sizeDelta = new Vector2(fixedPictureSide * QuoteGrabCamera.aspect + maxHorizontalAspectRatio, fixedPictureSide + maxVerticalAspectRatio);
        data.AO.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -maxVerticalAspectRatio * 0.5f);
        data.PaintingGO.GetComponent<RectTransform>().sizeDelta = new Vector2(fixedPictureSide * QuoteGrabCamera.aspect, fixedPictureSide);
        currentChild.GetComponent<RectTransform>().sizeDelta = new Vector2(fixedPictureSide * QuoteGrabCamera.aspect, 0);
        data.PaintingSprite.sprite = newSprite;
        data.LoadLevelScript.SetGameType(GalleryType.TheStyle);
        // -2 is stored as this icon's level index, so it can never match a real level in
        // GetPaintingLocalData.
        data.LoadLevelScript.SetData(-2);
        data.PaintingButton.interactable = true;
        data.PaintingGO.SetActive(true);
    }

    IEnumerator SaveQuoteCamView(int levelIndex, int quoteIndex)
    {
        yield return new WaitForEndOfFrame();
        RenderTexture tempRT = RenderTexture.active;
        QuoteGrabCamera.gameObject.SetActive(true);
        QuoteGrabCamera.targetTexture = QuoteRT;
        QuoteGrabCamera.Render();
        RenderTexture.active = QuoteRT;
        // Quote snapshots are always RGB24 and use the full QuoteRT size, which was fixed in
        // Awake.
        Texture2D image = new Texture2D(QuoteRT.width, QuoteRT.height, TextureFormat.RGB24, false); //small size of images to save memory when renders are not active
        image.ReadPixels(new Rect(0, 0, QuoteRT.width, QuoteRT.height), 0, 0);
        image.Apply();
        RenderTexture.active = tempRT;
        QuoteGrabCamera.targetTexture = null;
        QuoteGrabCamera.gameObject.SetActive(false);
        Sprite sprite = Sprite.Create(image, new Rect(0, 0, image.width, image.height), new Vector2(0.5f, 0.5f), 100);
        UnlockQuote(quoteIndex, sprite);
    }

    private void CreateRoomSplitter()
    {
        // SetParent with false keeps the prefab's local layout values instead of preserving its
        // world position.
        Instantiate(RoomSplitterPrefab).transform.SetParent(_paintingContainer, false);
    }

    private int GetQuoteIndexInContainer(int quoteIndex)
    {
        // With QuoteFrequency 5: quote 0 gives 1 * 8 - 1 = 7, quote 1 gives 16 and quote 2 gives
        // 25, so the index grows by QuoteFrequency + 4 for each quote.
        return ( (quoteIndex + 1) * (MondrianManager.instance.QuoteFrequency + 3) + (quoteIndex - 1));
    }

    /// <summary>
    /// A linear scan that returns the first matching child, or null; its cost grows with the
    /// container's child count.
    /// </summary>
    private PaintingLocalData GetPaintingLocalData(int levelIndex)
    {
        foreach (Transform child in _paintingContainer)
        {
            PaintingLocalData paintingLocalData = child.GetComponent<PaintingLocalData>();
            if(paintingLocalData != null && paintingLocalData.LoadLevelScript != null && paintingLocalData.LoadLevelScript.LevelIndex == levelIndex)
            {
                return paintingLocalData;
            }
        }
        return null;
    }

    private int GetPaintingIndexInContainer(int levelIndex)
    {
        PaintingLocalData paintingLocalData = GetPaintingLocalData(levelIndex);
        if (paintingLocalData != null)
        {
            return (paintingLocalData.transform.GetSiblingIndex());
        }
        // -1 marks a level with no icon in the container.
        return -1;
    }

    private void CreateQuotePainting(int quoteIndex)
    {
        GameObject quoteGO = Instantiate(QuoteLevelIconPrefab);
        quoteGO.transform.SetParent(_paintingContainer, false);

        PaintingLocalData paintingLocalData = quoteGO.GetComponent<PaintingLocalData>();
        // Quote 0 is labelled "Q1".
        paintingLocalData.PaintingNumberText.text = "Q" + (quoteIndex + 1).ToString();
        paintingLocalData.Cover.SetActive(true);
        paintingLocalData.PaintingTitleParent.SetActive(false);
        // The button stays disabled until UnlockQuote enables it.
        paintingLocalData.PaintingButton.interactable = false;
        paintingLocalData.PassDrag.passToMonoBehaviour = GameManager.instance.UIWrapper?.MyScrollRect;
        paintingLocalData.PaintingGO.SetActive(false);
    }

    public void UnhighlightAll()
    {
        if (_paintingContainer == null) return;
        // includeInactive is not passed, so only active children are gathered and inactive icons
        // keep their current material.
        PaintingLocalData[] paintingLocals = _paintingContainer.GetComponentsInChildren<PaintingLocalData>();
        foreach (PaintingLocalData paintingLocal in paintingLocals)
        {
            paintingLocal.PaintingSprite.material = null;
        }
    }

    /// <summary>
    /// Only sets the greyscale material on this level's sprite and clears no other icon, so
    /// UnhighlightAll is needed first to keep a single highlight.
    /// </summary>
    public void HighlightLevel(int levelIndex, int quoteIndex, bool isQuote)
    {
        PaintingLocalData paintingLocalData = GetPaintingLocalData(levelIndex);
        if (paintingLocalData != null)
        {
            paintingLocalData.PaintingSprite.material = GreyscaleMaterial;
        }
    }

    public void UpdateScoreUI(int currentLevelIndex, int currentScore)
    {
        PaintingLocalData paintingLocalData = GetPaintingLocalData(currentLevelIndex);
        if (paintingLocalData != null)
        {
            paintingLocalData.PaintingTitleParent.SetActive(true);
            int targetMoves = MondrianManager.instance.GetNrOfMovesForLevel(currentLevelIndex);
            // The composition number is 1-based with a leading zero below index 10: index 4 shows
            // "05" and index 12 shows "13".
            string parText = "<b>" + GameManager.instance.YourName + "</b>" + "<br><size=90%>" + ScriptLocalization.Global.Composition + " " + (currentLevelIndex < 10 ? "0" + (currentLevelIndex + 1).ToString() : (currentLevelIndex + 1).ToString()) + "<br>" + ScriptLocalization.Global.Par + " " + targetMoves.ToString() + " - " + ScriptLocalization.Global.You + " " + currentScore.ToString() + " </size>";
            paintingLocalData.PaintingTitleText.text = parText;
            paintingLocalData.Signature.gameObject.SetActive(true);
            // Meeting par counts as success: with par 5, a score of 5 shows Check and 6 shows
            // Cross.
            paintingLocalData.Signature.sprite = (currentScore <= targetMoves) ? Check : Cross;
        }
    }

    #region WallInfo
    /// <summary>
    /// Indices 20 and above are ignored, and each panel's term comes from casting the index to
    /// StoryTheStyle.
    /// </summary>
    private void CreateWallInfo(int infoIndex)
    {
        if(infoIndex >= 20)
        {
            return;
        }
        GameObject infoGO = Instantiate(WallInfoPrefab, WallInfoContainer.transform, false);

        Vector3 localPosition = infoGO.GetComponent<RectTransform>().localPosition;
        // Only the z coordinate is overwritten, so x and y keep the prefab's layout position.
        localPosition.z = CompRGBVisualSettings.Instance.WallInfoZPos;
        infoGO.GetComponent<RectTransform>().localPosition = localPosition;

        Localize localize = infoGO.GetComponent<Localize>();
        if(localize != null)
        {
            localize.SetTerm(MondrianManager.instance.GetStoryTermFromStoryEnum((StoryTheStyle)infoIndex));
        }
    }

    /// <summary>
    /// Walks the painting container's children in order and makes each hidden WallInfo visible,
    /// stopping at the icon of levelIndex, so only walls placed before that icon are revealed.
    /// </summary>
    private void EnableWallInfoTillLevel(int levelIndex)
    {
        foreach(Transform child in _paintingContainer)
        {
            PaintingLocalData paintingLocalData = child.GetComponent<PaintingLocalData>();
            if (paintingLocalData != null && paintingLocalData.LoadLevelScript != null && paintingLocalData.LoadLevelScript.LevelIndex == levelIndex)
            {
                return; //We want the wall before our current/most recent level
            }
            WallInfo wallInfo = child.GetComponent<WallInfo>();
            if (wallInfo != null && !wallInfo.Visible)
            {
                wallInfo.WallText.GetComponent<Localize>().SecondaryTerm = _secondaryTermReadable;
                wallInfo.Visible = true;
            }
        }
    }
    #endregion

    /// <summary>
    /// Duration priority: a durationOverride other than -1 wins, then the on-load duration when
    /// onLoad is set, and otherwise the normal duration.
    /// </summary>
    public void SmoothScrollToLevel(int targetLevelIndex, bool onLoad, float durationOverride = -1)
    {
        float duration = _galleryMenuUI.NormalSmoothScrollDuration;
        if(onLoad)
        {
            duration = _galleryMenuUI.SmoothScrollDurationOnLoad;
        }
        if(durationOverride != -1)
        {
            duration = durationOverride;
        }

        // Becomes -1 when the level has no icon, and that -1 is passed on and stored unchanged.
        int targetIndex = GetPaintingIndexInContainer(targetLevelIndex);

        _galleryMenuUI?.SmoothScrollToChild(_paintingContainer, targetIndex, duration);

        _highlightedLevelIndex = targetLevelIndex;
        _highlightedChildIndex = targetIndex;
    }

    public void SmoothScrollToChild(int childIndex, float duration)
    {
        // With 10 children the index is held within 0 to 9.
        childIndex = childIndex.Clamp(0, _paintingContainer.childCount - 1);

        _galleryMenuUI?.SmoothScrollToChild(_paintingContainer, childIndex, duration);

        _highlightedChildIndex = childIndex;
    }

    public static Vector2 GetSnapToPositionToBringChildIntoView(RectTransform container, RectTransform child)
    {
        // Forcing a canvas update makes the layout positions current before they are read.
        Canvas.ForceUpdateCanvases();
        var viewportLocalPosition = container.localPosition;
        var childLocalPosition = child.localPosition;
        // The result is the negated sum of both local positions: a container at (0,100) with a
        // child at (0,-300) gives (0,200).
        var result = new Vector2(
            0 - (viewportLocalPosition.x + childLocalPosition.x),
            0 - (viewportLocalPosition.y + childLocalPosition.y)
        );
        return result;
    }

    public bool IsSnapshotMissing(int currentLevelIndex)
    {
        PaintingLocalData paintingLocalData = GetPaintingLocalData(currentLevelIndex);
        // False for a level with no icon; true only when the icon exists but holds no sprite.
        return paintingLocalData != null && paintingLocalData.PaintingSprite.sprite == null;
    }

    public void TransposePaintingIcons(int stepSize = 3)
    {
        int unlockedLevelIndex = MondrianManager.instance.UnlockedLevelIndex;
        // Returning here also avoids a modulo by zero below.
        if (unlockedLevelIndex == 0) return;
        // Sprites are read from a copy taken before this pass, so images cycle in one step.
        var originalSprites = new Sprite[unlockedLevelIndex + 1];
        for(int i = 0; i <= unlockedLevelIndex; i++)
        {
            originalSprites[i] = GetPaintingLocalData(i).PaintingSprite.sprite;
        }
        for(int i = 0; i <= unlockedLevelIndex; i++)
        {
            // With UnlockedLevelIndex 4 and stepSize 3, levels 0 to 4 take the sprites of levels
            // 3, 0, 1, 2 and 3.
            int nextValidIndex = (i + stepSize) % unlockedLevelIndex;

            PaintingLocalData paintingLocalData = GetPaintingLocalData(i);

            paintingLocalData.PaintingSprite.sprite = originalSprites[nextValidIndex];
        }
    }

    public IEnumerator TransposePaintingIconsCoroutine(int stepSize, float stepDuration)
    {
        // Loops until the coroutine is stopped or its MonoBehaviour is disabled or destroyed.
        while (true)
        {
            TransposePaintingIcons(stepSize);
            yield return new WaitForSeconds(stepDuration);
        }
    }

    public bool IsLevelLocked(int levelIndex)
    {
        // A level with no icon counts as locked and logs an error.
        PaintingLocalData paintingLocalData = GetPaintingLocalData(levelIndex);
        if(paintingLocalData != null)
        {
            return paintingLocalData.Locked;
        }
        else
        {
            Debug.LogError("Couldn't find painting local data, probably a mismatch between level-counts in save-data and current level data");
            return true;
        }
    }
}
