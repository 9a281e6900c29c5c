using System.Collections;
using System.Collections.Generic;
using System.IO;
using I2.Loc;
using BrilaNex.Core.Singleton;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Keeps the New York City gallery strip: one covered icon per level, uncovered with a snapshot of
/// the level's grid once the player has reached it, and saved as one PNG per painting. Follows
/// BoogieWoogieProgressionManager; the snapshot camera is moved onto the level's grid first,
/// because the grids of this gallery lie side by side in the world.
/// </summary>
public class NYCProgressionManager : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and reused for every snapshot, so each saved painting is 512x512.
    /// </summary>
    private RenderTexture PaintingRT;
    public Camera PaintingGrabCamera;

    [Header("UI")]
    private Transform _paintingContainer;
    public GameObject NormalLevelIconPrefab;

    [SerializeField] private NYCGameProgressionData _gameProgressionData;
    [SerializeField] private NYCLevelsRuntimeData _levelsRuntimeData;
    [SerializeField] private UnityEvent _onGalleryObjectsCreated;

    private GalleryMenuUI _galleryMenuUI;

    private NYCGameProgressionData GameProgressionData =>
        _gameProgressionData != null ? _gameProgressionData : SingletonScriptableObject<NYCGameProgressionData>.Instance;

    private NYCLevelsRuntimeData LevelsRuntimeData =>
        _levelsRuntimeData != null ? _levelsRuntimeData : SingletonScriptableObject<NYCLevelsRuntimeData>.Instance;

    private void Awake()
    {
        PaintingRT = new RenderTexture(512, 512, 24);
        _galleryMenuUI = FindObjectOfType<GalleryMenuUI>();
        // Null when the scene has no gallery menu; the gallery methods then have nothing to build.
        _paintingContainer = _galleryMenuUI != null ? _galleryMenuUI.GetPaintingContainer() : null;
    }

    private void Update()
    {
        if (_galleryMenuUI != null && _galleryMenuUI.IsOpen())
        {
            _galleryMenuUI.HandleInput();
        }
    }

    public void RestartGallery()
    {
        InitializeGallery();
    }

    /// <summary>
    /// The file number counts every painting icon, with or without an image, so image N always
    /// belongs to level N.
    /// </summary>
    public void Save()
    {
        if (_paintingContainer == null)
        {
            return;
        }

        int index = 0;
        string galleryPath = GameManager.instance.GetSavePath(GalleryType.NewYorkCity, true);
        foreach (Transform child in _paintingContainer)
        {
            PaintingLocalData localData = child.GetComponent<PaintingLocalData>();
            if (localData != null)
            {
                if (localData.PaintingSprite.sprite != null)
                {
                    string imageSavePath = Path.Combine(galleryPath, $"NewYorkCityGalleryImage{index}.png");
                    ES3.SaveImage(localData.PaintingSprite.sprite.texture, imageSavePath);
                }
                index++;
            }
        }
    }

    /// <summary>
    /// Rebuilds every icon locked, then uncovers levels 0 to UnlockedLevelIndex from their saved
    /// images; a level without an image is uncovered white.
    /// </summary>
    public void Load()
    {
        InitializeGallery();
        int lastUnlockedLevelIndex = GameProgressionData.UnlockedLevelIndex;
        string galleryPath = GameManager.instance.GetSavePath(GalleryType.NewYorkCity, true);
        for (int levelIndex = 0; levelIndex <= lastUnlockedLevelIndex; levelIndex++)
        {
            string imagePath = Path.Combine(galleryPath, $"NewYorkCityGalleryImage{levelIndex}.png");
            try
            {
                Texture2D image = ES3.LoadImage(imagePath);
                Sprite sprite = Sprite.Create(image, new Rect(0.0f, 0.0f, image.width, image.height), new Vector2(0.5f, 0.5f), 100.0f);
                UnlockLevel(levelIndex, sprite);
            }
            catch (System.Exception)
            {
                Debug.LogWarning($"[NYCProgressionManager::Load] Did not find image at path {imagePath} so gallery-image will be white");
                UnlockLevel(levelIndex, null);
            }
        }
    }

    /// <summary>
    /// Waits for the end of the frame, renders the level's grid through PaintingGrabCamera and
    /// uncovers the level's icon with that image. Without a grab camera the icon is uncovered
    /// white.
    /// </summary>
    public IEnumerator TakePaintingSnapshotAndUnlockLevel(int levelIndex)
    {
        yield return new WaitForEndOfFrame();

        Sprite snapshot = null;
        if (PaintingGrabCamera != null)
        {
            FrameGrabCameraOnLevel(levelIndex);

            RenderTexture oldActiveRT = RenderTexture.active;
            PaintingGrabCamera.gameObject.SetActive(true);
            PaintingGrabCamera.targetTexture = PaintingRT;
            PaintingGrabCamera.Render();

            RenderTexture.active = PaintingRT;
            Texture2D image = new Texture2D(PaintingRT.width, PaintingRT.height, TextureFormat.RGB24, false);
            image.ReadPixels(new Rect(0, 0, PaintingRT.width, PaintingRT.height), 0, 0);
            image.Apply();

            RenderTexture.active = oldActiveRT;
            PaintingGrabCamera.targetTexture = null;
            PaintingGrabCamera.gameObject.SetActive(false);

            snapshot = Sprite.Create(image, new Rect(0.0f, 0.0f, image.width, image.height), new Vector2(0.5f, 0.5f), 100.0f);
        }

        UnlockLevel(levelIndex, snapshot);
    }

    /// <summary>
    /// Each unlocked painting takes the image of the level stepSize further on, wrapping over the
    /// unlocked levels; runs until the caller stops the coroutine.
    /// </summary>
    public IEnumerator TransposePaintingIconsCoroutine(int stepSize, float stepDuration)
    {
        while (true)
        {
            TransposePaintingIcons(stepSize);
            yield return new WaitForSeconds(stepDuration);
        }
    }

    private void TransposePaintingIcons(int stepSize)
    {
        int lastUnlockedLevelIndex = GameProgressionData.UnlockedLevelIndex;
        // Sprites are read from a copy taken before this pass, so images cycle in one step.
        var originalSprites = new Sprite[lastUnlockedLevelIndex + 1];
        for (int levelIndex = 0; levelIndex <= lastUnlockedLevelIndex; levelIndex++)
        {
            originalSprites[levelIndex] = GetPaintingLocalData(levelIndex)?.PaintingSprite.sprite;
        }
        for (int levelIndex = 0; levelIndex <= lastUnlockedLevelIndex; levelIndex++)
        {
            int srcLevelIndex = (levelIndex + stepSize) % (lastUnlockedLevelIndex + 1);
            PaintingLocalData dstLocalData = GetPaintingLocalData(levelIndex);
            PaintingLocalData srcLocalData = GetPaintingLocalData(srcLevelIndex);
            if (dstLocalData != null && srcLocalData != null)
            {
                dstLocalData.PaintingSprite.sprite = originalSprites[srcLevelIndex];
            }
        }
    }

    /// <summary>
    /// Centres the camera on the grid and fits its longer side into the square render target.
    /// </summary>
    private void FrameGrabCameraOnLevel(int levelIndex)
    {
        NYCLevelGrid grid = LevelsRuntimeData.GetGridForLevelIndex(levelIndex);
        if (grid == null)
        {
            return;
        }

        Transform camTransform = PaintingGrabCamera.transform;
        camTransform.position = new Vector3(grid.Pos.x, grid.Pos.y, camTransform.position.z);
        PaintingGrabCamera.orthographicSize = Mathf.Max(grid.WorldWidth, grid.WorldHeight) * 0.5f;
    }

    private void InitializeGallery()
    {
        ClearGallery();
        CreateAllGalleryObjects();
    }

    /// <summary>
    /// Destroys each icon's texture too: snapshot and loaded textures belong to this gallery alone.
    /// </summary>
    private void ClearGallery()
    {
        if (_paintingContainer == null)
        {
            return;
        }

        foreach (Transform child in _paintingContainer)
        {
            PaintingLocalData localData = child.GetComponent<PaintingLocalData>();
            if (localData != null && localData.PaintingSprite.sprite != null)
            {
                Destroy(localData.PaintingSprite.sprite.texture);
            }
            Destroy(child.gameObject);
        }
        // Destroy is deferred to the end of the frame, so the children are detached now and the
        // new icons start at sibling index 0.
        _paintingContainer.DetachChildren();
    }

    private void CreateAllGalleryObjects()
    {
        if (_paintingContainer == null)
        {
            return;
        }

        int nrOfLevels = GameProgressionData.NrOfLevels;
        for (int i = 0; i < nrOfLevels; i++)
        {
            CreateLockedLevelIcon(i);
        }

        _onGalleryObjectsCreated?.Invoke();
    }

    private void CreateLockedLevelIcon(int levelIndex)
    {
        GameObject icon = Instantiate(NormalLevelIconPrefab, _paintingContainer, false);

        List<PaintingData> paintingData = GameProgressionData.paintingData;
        if (levelIndex < paintingData.Count)
        {
            paintingData[levelIndex].GalleryContainerIndex = icon.transform.GetSiblingIndex();
        }

        PaintingLocalData localData = icon.GetComponent<PaintingLocalData>();
        localData.PaintingNumberText.text = (levelIndex + 1).ToString();
        localData.Cover.SetActive(true);
        localData.PaintingTitleParent.SetActive(false);
        localData.SetGameType(GalleryType.NewYorkCity);
        localData.LoadLevelScript.SetData(levelIndex);
        localData.PaintingGO.SetActive(false);
        localData.PassDrag.passToMonoBehaviour = GameManager.instance.UIWrapper?.MyScrollRect;
        localData.Locked = true;
    }

    private void UnlockLevel(int levelIndex, Sprite newSprite)
    {
        PaintingLocalData localData = GetPaintingLocalData(levelIndex);
        if (localData == null)
        {
            Debug.LogError("[NYCProgressionManager::UnlockLevel] Couldn't find painting local data for level " + levelIndex);
            return;
        }

        localData.Cover.SetActive(false);
        localData.PaintingTitleParent.SetActive(true);
        localData.PaintingSprite.sprite = newSprite;
        // Levels 1 to 9 get a leading zero, so index 0 reads "01" and index 11 reads "12".
        localData.PaintingTitleText.text = "<b>" + GameManager.instance.YourName + "</b>" + "<br>" + "<size=80%>" +
                                           ScriptLocalization.GalleryNames.UntitledTerm + " " +
                                           (levelIndex < 9 ? "0" + (levelIndex + 1) : (levelIndex + 1).ToString()) + "</size>";
        localData.PaintingGO.SetActive(true);
        localData.Signature.gameObject.SetActive(false);
        localData.Locked = false;
    }

    /// <summary>
    /// Icons are found by the level index their loader carries, so nothing depends on sibling
    /// positions.
    /// </summary>
    private PaintingLocalData GetPaintingLocalData(int levelIndex)
    {
        if (_paintingContainer == null)
        {
            return null;
        }

        foreach (Transform child in _paintingContainer)
        {
            PaintingLocalData localData = child.GetComponent<PaintingLocalData>();
            if (localData != null && localData.LoadLevelScript != null && localData.LoadLevelScript.LevelIndex == levelIndex)
            {
                return localData;
            }
        }

        return null;
    }
}
