/*
 * Manages a horizontally scrolling gallery of the current auction's paintings and its
 * end-of-auction UI. The container is laid out as a filler, one locked icon per painting, then
 * another filler, so a painting's child index is its level index plus one. A finished painting is
 * captured from a dedicated camera, uncovered in its icon, and saved as a PNG, with its title
 * stored through ES3. Saved paintings are loaded back whenever the gallery is rebuilt. SetState
 * drives the flow from filling to auctioning to sold, turning sell buttons and the double, triple
 * and next-auction buttons on or off and updating totalMoney.
 */
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using MITEVEX;
using BrilaNex.Core;
using BrilaNex.Core.ScriptableVariables;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

public class RedTreeGalleryManager : MonoBehaviour
{
  /// <summary>
  /// Created once in Awake at RTWidth by RTHeight with a 24-bit depth buffer, and reused for every
  /// snapshot.
  /// </summary>
  private RenderTexture PaintingRT;
  public Camera PaintingGrabCamera;

  /// <summary>
  /// These sizes also serve as the sprite rect for reloaded PNGs, which match because snapshots are
  /// read at this size.
  /// </summary>
  public int RTWidth = 1600;
  public int RTHeight = 1200;

  [Header("UI")]
  public UIWrapper UIWrapper;

  [FormerlySerializedAs("PaintingContainer")]
  public GameObject _paintingContainer;

  public GameObject NormalLevelIconPrefab;

  public Material GreyscaleMaterial;

  public GameObject RoomSplitterPrefab;

  [HideInInspector]
  public GameObject WallInfoPrefab;

  [HideInInspector]
  public Material m_ReadableMaterial;

  public GameObject FullScreenPaintingUI;

  private int _highlightedLevelIndex;
  private int _highlightedQuoteIndex;

  [HideInInspector]
  public Sprite LastSnapShot;

  /// <summary>
  /// Lets the tap tutorial appear once per gallery run; cleared when shown and set again by
  /// RestartGallery.
  /// </summary>
  private bool showTapSellBtnTutorial = true;

  public enum GalleryState { NewAuction, Filling, Auctioning, Sold, Gallery }
  private GalleryState _state;

  public IntVariable totalMoney;

  private UnityEngine.Playables.PlayableDirector _swipeTutorial;

  protected void Awake()
  {
    PaintingRT = new RenderTexture(RTWidth, RTHeight, 24);
    _state = GalleryState.Filling;

    _swipeTutorial = UIWrapper.GallerySwipeTutorial;
  }

  private void ShowGallerySwipeTutorial()
  {
    UIWrapper.GallerySwipeTutorial.Play();
  }

  /// <summary>
  /// Any held press skips the swipe tutorial: setting its time to the end and evaluating applies
  /// the final frame before Stop, so the UI is not left mid-animation.
  /// </summary>
  void Update()
  {
    if (Input.GetMouseButton(0) && _swipeTutorial != null)
    {
      _swipeTutorial.time = _swipeTutorial.playableAsset.duration;

      _swipeTutorial.Evaluate();

      _swipeTutorial.Stop();
    }
  }

  public void InitializeGallery()
  {
    ClearGallery();
    CreateAllLockedLevelIcons();
  }

  /// <summary>
  /// The icon textures were created at runtime and are not freed with the GameObject, so they are
  /// destroyed explicitly; DetachChildren empties the container at once, because Destroy is
  /// deferred and the index-based lookups that follow would otherwise count the dying children.
  /// </summary>
  private void ClearGallery()
  {
    foreach (Transform child in _paintingContainer.transform)
    {
      PaintingLocalData paintingLocalData = child.GetComponent<PaintingLocalData>();
      if (paintingLocalData != null && paintingLocalData.PaintingSprite.sprite != null)
        Destroy(paintingLocalData.PaintingSprite.sprite.texture);

      Destroy(child.gameObject);
    }

    _paintingContainer.transform.DetachChildren();
  }

  public void AddNewPaintingIconWithImage(int levelIndex, string title, Sprite image)
  {
    // The gallery already holds a locked icon for every painting, so this one is uncovered.
    UncoverPainting(levelIndex, title, image);
  }

  public void CreateAllLockedLevelIcons()
  {
    CreateRoomFiller();
    int nrOfPaintings = RedTreeManager.instance.GetCurrentAuctionData().TotalNrOfPaintings;
    for (int i = 0; i < nrOfPaintings; i++)
    {
      CreateLockedLevelIcon(i);
    }
    CreateRoomFiller();
  }

  /// <summary>
  /// Sizes each end filler so the first and last icons can scroll to the centre: a 1080-wide
  /// gallery, 400-wide icon and 20 spacing give 540 - 200 - 20 = 320, putting the icon's centre at
  /// 540.
  /// </summary>
  private void CreateRoomFiller()
  {
    float gallerySize = UIWrapper.DropDownMenuBetterPerformanceCanvas.GetComponent<RectTransform>().sizeDelta.x;
    float levelIconSize = NormalLevelIconPrefab.GetComponent<RectTransform>().sizeDelta.x;
    float spacingBetweenIcons = _paintingContainer.GetComponent<HorizontalLayoutGroup>().spacing;
    float fillerSize = gallerySize * .5f - levelIconSize * .5f - spacingBetweenIcons;

    GameObject fillerRoomGO = new GameObject("RoomFiller");
    RectTransform rectTransform = fillerRoomGO.AddComponent<RectTransform>();
    fillerRoomGO.transform.SetParent(_paintingContainer.transform, false);
    rectTransform.sizeDelta = new Vector2(fillerSize, 0);
  }

  public void TakePaintingSnapshot(int levelIndex, string currentAssignment, System.Action callBack)
  {
    StartCoroutine(SavePaintingCamView(levelIndex, currentAssignment, callBack));
  }

  /// <summary>
  /// Turns a locked icon into a viewable painting; the drag forwarder lets swipes that start on the
  /// image still scroll the gallery.
  /// </summary>
  private void UncoverPainting(int levelIndex, string paintingTitle, Sprite newSprite)
  {
    PaintingLocalData data = _paintingContainer.transform
      .GetChild(GetPaintingIndexInContainer(levelIndex)).GetComponent<PaintingLocalData>();

    if (data != null)
    {
      data.Cover.SetActive(false);
      data.SellBtn.gameObject.SetActive(false);
      data.PaintingTitleParent.SetActive(true);
      data.PaintingSprite.sprite = newSprite;
      data.PaintingSprite.raycastTarget = true;
      data.PaintingTitleText.text = paintingTitle;
      data.PaintingButton.interactable = true;

      data.PassDrag.passToMonoBehaviour = UIWrapper.MyScrollRect;
    }
  }

  /// <summary>
  /// Waits for end of frame, then renders the grab camera into PaintingRT and reads it back while
  /// that texture is active. The previous active texture is restored afterwards, and the camera is
  /// on only for the capture.
  /// </summary>
  IEnumerator SavePaintingCamView(int levelIndex, string currentAssignment, System.Action callBack)
  {
    yield return new WaitForEndOfFrame();

    RenderTexture currentRT = RenderTexture.active;
    PaintingGrabCamera.gameObject.SetActive(true);
    PaintingGrabCamera.targetTexture = PaintingRT;
    PaintingGrabCamera.Render();
    RenderTexture.active = PaintingRT;
    Texture2D texture = new Texture2D(PaintingRT.width, PaintingRT.height, TextureFormat.RGB24, false);
    texture.ReadPixels(new Rect(0, 0, PaintingRT.width, PaintingRT.height), 0, 0);
    texture.Apply();
    RenderTexture.active = currentRT;
    PaintingGrabCamera.targetTexture = null;
    PaintingGrabCamera.gameObject.SetActive(false);

    LastSnapShot = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f), 100);

    // Builds a rich-text title with the assignment upper-cased and bold, a line break, then a
    // smaller "by" and the player's name in bold.
    string formatted_title = "<b>" + currentAssignment.ToUpper() + "</b>" + "<line-height=100%><br>" + "<size=70%>" + "by " + "<b>" + MonoSingleton<GameManager>.instance.YourName + "</b>";

    // update gallery icon & save
    AddNewPaintingIconWithImage(levelIndex, formatted_title, LastSnapShot);

    // The callback runs after the icon is updated but before the image and title are written to
    // disk.
    if (callBack != null)
      callBack();

    SavePainting(levelIndex);
  }

  private GameObject CreateLockedLevelIcon(int levelIndex)
  {
    GameObject painting = Instantiate(NormalLevelIconPrefab);
    painting.transform.SetParent(_paintingContainer.transform, false);
    PaintingLocalData data = painting.GetComponent<PaintingLocalData>();
    // The visible number is 1-based, while levelIndex is 0-based.
    data.PaintingNumberText.text = (levelIndex + 1).ToString();
    data.Cover.SetActive(true);
    data.SellBtn.gameObject.SetActive(false);
    data.PaintingTitleParent.SetActive(false);
    data.PaintingButton.interactable = false;
    data.PaintingSprite.raycastTarget = false;

    painting.GetComponentInChildren<ShowFullScreenImage>().SetFullScreenUI(FullScreenPaintingUI);

    return painting;
  }

  public void OnProgressionMenuOpened()
  {

  }

  public void OnProgressionMenuClosing()
  {

  }

  /// <summary>
  /// Only valid while the container holds exactly the filler, icons, filler layout built by
  /// CreateAllLockedLevelIcons: level 0 is child 1.
  /// </summary>
  private int GetPaintingIndexInContainer(int levelIndex)
  {
    return levelIndex + 1; // first child = roomfiller
  }

  private void CreateRoomSplitter()
  {
    GameObject splitter = Instantiate(RoomSplitterPrefab);
    splitter.transform.SetParent(_paintingContainer.transform, false);
  }

  public void SavePainting(int levelIndex)
  {
    // Points ES3's default settings at this gallery's save file, so the title key below lands
    // there.
    ES3Settings.defaultSettings.path = MonoSingleton<GameManager>.instance.GetSavePath(GalleryType.RedTree);

    Transform paintingGO = _paintingContainer.transform.GetChild(GetPaintingIndexInContainer(levelIndex));

    // Uses Unity's object-to-bool conversion, which is true while the transform exists.
    if (paintingGO == true)
    {
      int auctionIndex = RedTreeManager.instance.GetCurrentAuctionData().Index;
      PaintingLocalData data = paintingGO.GetComponent<PaintingLocalData>();

      if (data != null && data.PaintingSprite.sprite != null)
      {
        // Names depend on auction and level, so auction 2, level 3 gives
        // "ArtAuctionGalleryImage_2_3.png" and the title key "ArtAuctionGalleryImageTitle_2_3";
        // LoadGalleryPaintings builds the same names.
        var fileNameWithExtension = "ArtAuctionGalleryImage_" + auctionIndex.ToString() + "_" + levelIndex.ToString() + ".png";

        string absGalleryPath = MonoSingleton<GameManager>.instance.GetSavePath(GalleryType.RedTree, dir: true, persistent: true);
        var fullPath = System.IO.Path.Combine(absGalleryPath, fileNameWithExtension);

        ES3.Save<string>("ArtAuctionGalleryImageTitle_" + auctionIndex.ToString() + "_" + levelIndex.ToString(), data.PaintingTitleText.text);

        ES3.SaveImage(data.PaintingSprite.sprite.texture, fullPath);
      }
    }
  }

  /// <summary>
  /// Rebuilds the gallery fully locked, then uncovers levels 0 through levelIndex inclusive that
  /// have a saved PNG; levels without a file stay locked, and a missing title loads as an empty
  /// string.
  /// </summary>
  public void LoadGalleryPaintings(int auctionIndex, int levelIndex)
  {
    // Create every painting
    // With correct index
    
    InitializeGallery();

    for (int i = 0; i < levelIndex + 1; i++)
    {
      var fileNameWithExtension = "ArtAuctionGalleryImage_" + auctionIndex.ToString() + "_" + i.ToString() + ".png";

      string absGalleryPath = MonoSingleton<GameManager>.instance.GetSavePath(GalleryType.RedTree, dir: true, persistent: true);
      var fullPath = System.IO.Path.Combine(absGalleryPath, fileNameWithExtension);

      if (ES3.FileExists(fullPath))
      {
        Texture2D textureSaved = ES3.LoadImage(fullPath); 
        string text = ES3.LoadString("ArtAuctionGalleryImageTitle_" + auctionIndex.ToString() + "_" + i.ToString(), "");

        Sprite paintingSprite = Sprite.Create(textureSaved, new Rect(0, 0, RTWidth, RTHeight), new Vector2(0.5f, 0.5f), 100);
        AddNewPaintingIconWithImage(i, text, paintingSprite);
      }
    }
  }

  public void ShowEndAuctionBtns(bool show)
  {
    UIWrapper.NextAuctionBtn.gameObject.SetActive(show);
    UIWrapper.DoubleAuctionBtn.gameObject.SetActive(show);
    UIWrapper.TripleAuctionBtn.gameObject.SetActive(show);

    // The search includes inactive children, so the buttons are reset even while hidden.
    UIWrapper.DoubleAuctionBtn.GetComponentInChildren<ButtonSWBetter2D>(true).interactable = show;
    UIWrapper.TripleAuctionBtn.GetComponentInChildren<ButtonSWBetter2D>(true).interactable = show;

    if (show)
    {
      // Each button's tween is forced to its closed state, then toggled, so it always plays the
      // opening animation.
      UIWrapper.DoubleAuctionBtn.GetComponent<EasyTween>().SetState(false);
      UIWrapper.DoubleAuctionBtn.GetComponent<EasyTween>().OpenCloseObjectAnimation();
      UIWrapper.TripleAuctionBtn.GetComponent<EasyTween>().SetState(false);
      UIWrapper.TripleAuctionBtn.GetComponent<EasyTween>().OpenCloseObjectAnimation();
      UIWrapper.NextAuctionBtn.GetComponent<EasyTween>().SetState(false);
      UIWrapper.NextAuctionBtn.GetComponent<EasyTween>().OpenCloseObjectAnimation();
    }
  }

  /// <summary>
  /// Doubling and tripling each disable only their own button, so both can be applied: 100 becomes
  /// 200, then 600.
  /// </summary>
  public void BtnAction_DoubleEarningsPressed()
  {
    var auctionData = RedTreeManager.instance.GetCurrentAuctionData();
    auctionData.IncomeBeforeTax *= 2;
    totalMoney.Value = auctionData.IncomeBeforeTax;

    UIWrapper.DoubleAuctionBtn.GetComponentInChildren<ButtonSWBetter2D>().interactable = false;
  }

  internal void RestartGallery()
  {
    showTapSellBtnTutorial = true;
    UIWrapper.AuctionSelectionMenu.Rebuild();
  }

  public void BtnAction_TripleEarningsPressed()
  {
    var auctionData = RedTreeManager.instance.GetCurrentAuctionData();
    auctionData.IncomeBeforeTax *= 3;
    totalMoney.Value = auctionData.IncomeBeforeTax;

    UIWrapper.TripleAuctionBtn.GetComponentInChildren<ButtonSWBetter2D>().interactable = false;
  }

  public void BtnAction_GoToNextAuction()
  {
    ShowEndAuctionBtns(false);

    // The tax stage shows the results first and calls RedTreeManager.GoToNextAuction when it is
    // done.
    ShowAuctionFinancialResults(RedTreeManager.instance.GoToNextAuction);
  }

  public void SetState(GalleryState newState)
  {
    switch (newState)
    {
      case GalleryState.NewAuction:
        UIWrapper.FinancialDataSold.SetState(FinancialData.FinancialDataState.TotalOnly);

        RedTreeManager.instance.GetCurrentAuctionData();
        UIWrapper.AuctionSelectionMenu.Rebuild();
        InitializeGallery();
        break;

      case GalleryState.Filling:
        UIWrapper.FinancialDataSold.SetState(FinancialData.FinancialDataState.TotalOnly);

        var curAuction = RedTreeManager.instance.GetCurrentAuctionData();
        LoadGalleryPaintings(curAuction.Index, curAuction.PaintingsCompleted);
        ActivatePaintingSellBtn(false);
        ShowEndAuctionBtns(false);
        break;

      case GalleryState.Auctioning:
        UIWrapper.FinancialDataSold.SetState(FinancialData.FinancialDataState.StartAuction);

        var curAuction2 = RedTreeManager.instance.GetCurrentAuctionData();
        totalMoney.Value = 0;
        
        LoadGalleryPaintings(curAuction2.Index, curAuction2.PaintingsCompleted);

        // Passed as the time before sell prices change, shrinking 0.035 per auction: index 0 gives
        // 0.70, index 5 gives 0.525, and from index 13 on it stays at the 0.25 floor.
        float btnPrice = Mathf.Max(-0.035f * curAuction2.Index + 0.70f, 0.25f);

        ActivatePaintingSellBtn(true, btnPrice);
        ShowEndAuctionBtns(false);
        break;

      case GalleryState.Sold:
        ShowEndAuctionBtns(true);
        break;

      case GalleryState.Gallery:
        UIWrapper.FinancialDataSold.SetState(FinancialData.FinancialDataState.TotalOnly);

        var gallery = RedTreeManager.instance.GetCurrentAuctionData();
        LoadGalleryPaintings(gallery.Index, gallery.PaintingsCompleted);
        ActivatePaintingSellBtn(false);
        ShowEndAuctionBtns(false);

        // Invoked by method name after 0.1 seconds, so renaming ResetScroll breaks this call.
        Invoke("ResetScroll", .1f);
        break;
    }
    // The new state is recorded only after its UI changes have run.
    _state = newState;
  }

  private void ResetScroll()
  {
    UIWrapper.MyScrollRect.velocity = 0;
    // A vertical normalized position of 0 is the bottom of the scroll range.
    UIWrapper.MyScrollRect.verticalNormalizedPosition = 0;
  }

  public void ActivatePaintingSellBtn(bool active, float timeBeforePriceChanges = 0)
  {
    foreach (Transform child in _paintingContainer.transform)
    {
      // Fillers have no PaintingLocalData and are skipped.
      if (child.GetComponent<PaintingLocalData>() == null)
        continue;

      Button b = child.GetComponent<PaintingLocalData>().SellBtn;

      b.gameObject.SetActive(active);
      if (active)
      {
        // The price range grows with the auction: index 0 gives 10 to 30, and index 2 gives 30 to
        // 90.
        var minMaxPrice = new Vector2Int(
          (RedTreeManager.instance.CurrentAuctionIndex + 1) * 10,
          (RedTreeManager.instance.CurrentAuctionIndex + 1) * 30);

        b.GetComponent<SellPainting>().StartGambling(minMaxPrice, timeBeforePriceChanges);

        // The tutorial pointer attaches to the first sell button reached and is not shown again
        // until RestartGallery.
        if (showTapSellBtnTutorial && tapSellBtnTutorialGO == null)
        {
          tapSellBtnTutorialGO = MonoSingleton<GameManager>.instance.ShowTapBtnTutorial(Vector3.right * 50, b.transform);
          tapSellBtnTutorialGO.transform.localScale = Vector3.one * 50;
          showTapSellBtnTutorial = false;
        }

      }
    }
  }

  /// <summary>
  /// Only painting icons are checked; with no paintings this returns true.
  /// </summary>
  public bool AreAllPaintingsAreSold()
  {
    foreach (Transform child in _paintingContainer.transform)
    {
      var pLD = child.GetComponent<PaintingLocalData>();
      if (pLD != null && !pLD.SellBtn.GetComponent<SellPainting>().Sold)
        return false;
    }

    return true;
  }

  private GameObject tapSellBtnTutorialGO;

  public void OnSellPaintingPressed()
  {
    if (tapSellBtnTutorialGO != null)
    {
      // Disable Tutorial
      Destroy(tapSellBtnTutorialGO);
      tapSellBtnTutorialGO = null;
    }
  }

  /// <summary>
  /// Entering Sold shows the end-of-auction buttons.
  /// </summary>
  public void CheckIfAllPaintingsAreSold()
  {
    if (AreAllPaintingsAreSold())
      SetState(GalleryState.Sold);
  }

  public void ShowAuctionFinancialResults(System.Action callback)
  {
    UIWrapper.FinancialDataTaxStage.ShowAuctionResults(callback);
  }
}
