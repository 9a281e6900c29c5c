/*
 * Registers itself with the GameManager singleton when enabled. At start it points every child
 * Canvas, inactive ones included, at one camera with a set plane distance. The remaining public
 * methods only forward UI calls to the game manager, the visitor spawner or the gallery menu.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Serialization;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;

public class UIWrapper : MonoBehaviour
{
    public GameObject Popup;

    [Header("Camera")]
    [SerializeField]
    private string _cameraToAssignToChildren;

    /// <summary>
    /// Keeps data that was serialized under the old field name GalleryMenu.
    /// </summary>
    [FormerlySerializedAs("GalleryMenu")]
    [Header("Menu")]
    public GalleryMenuUI galleryMenuUI;
    public GameObject DropDownMenuBetterPerformanceCanvas;
    public MyScroll MyScrollRect;

    [Header("Tutorial")]
    public PlayableDirector GallerySwipeTutorial;

    [Header("Tree")]
    public GameObject NextAuctionBtn;
    public GameObject DoubleAuctionBtn;
    public GameObject TripleAuctionBtn;
    public AuctionSelectionMenu AuctionSelectionMenu;
    public FinancialData FinancialDataSold;
    public FinancialData FinancialDataTaxStage;
    public TextMeshProUGUI MenuOverlayScalingText;

    [Header("Other")]
    public UISpawnVisitors VisitorSpawner;

    [SerializeField]
    public Transform CreditsMenu;

    public float PlaneDistanceFromCamera = 5;

    private void OnEnable()
    {
        MonoSingleton<GameManager>.instance.UIWrapper = this;
    }

    void Start()
    {
        Camera cam = null;

        // The camera lookup falls through three steps: the configured tag, then the PlayFieldCam
        // tag, then Camera.main. Each step runs only while no camera has been found.
        if (!string.IsNullOrEmpty(_cameraToAssignToChildren)) 
        {
            var cameraInstance = GameObject.FindWithTag(_cameraToAssignToChildren);
            cam = cameraInstance?.GetComponent<Camera>();
        }

        if (cam == null)
        {
            var cameraInstance = GameObject.FindWithTag("PlayFieldCam");
            cam = cameraInstance?.GetComponent<Camera>();
        }
        if (cam == null)
        {
            cam = Camera.main;
        }
            var canvases = GetComponentsInChildren<Canvas>(true);
            foreach (var canvas in canvases)
            {
                canvas.worldCamera = cam;
                // planeDistance matters only for canvases in Screen Space - Camera mode.
                canvas.planeDistance = PlaneDistanceFromCamera;
            }
    }

    public void ToggleShowSolution()
    {
        MonoSingleton<GameManager>.instance.ToggleShowSolution();
    }

    public void SpawnCharacters()
    {
        VisitorSpawner.SpawnCharacters();
    }

    public void ShowCredits()
    {
        galleryMenuUI.ShowCredits(true);
    }

    public void ShowMenu()
    {
        galleryMenuUI.ShowMenu();
    }
}
