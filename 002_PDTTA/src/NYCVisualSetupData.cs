/*
 * Singleton asset of visual settings read through SingletonScriptableObject Instance. It holds Z
 * depths for letters, words, tiles and walls, plus camera transition timings and eases. It also
 * holds the car materials and the prefabs used by the poem overlay and the wall pool. The last
 * group covers fade and scroll durations for the poem and grid cells.
 */
using DG.Tweening;
using BrilaNex.Core.Singleton;
using UnityEngine;

[CreateAssetMenu(fileName = "NYCVisualSetupData", menuName = "DALRINIX/NYC/Create NYCVisualSetupData", order = 0)]
public class NYCVisualSetupData : SingletonScriptableObject<NYCVisualSetupData>
{
    public float LetterZPos;
    public float WordZPos = -0.3f;
    public float FigurativeTileZPos = -1.0f;
    public float WallZ = 0.0f;
    public float PickupCounterDigitZPos = -0.1f;

    public float DelayBetweenMoveAndZoomCam = 0.0f;
    public float LevelTransitionDuration = 1f;
    public Ease LevelTransitionCameraZoomEase = Ease.InSine;
    public float CamZoomOutDurationAfterLevelTransition = 0.1f;
    public Ease LevelTransitionCameraMoveEase = Ease.Linear;
    public float CameraBgColorTransitionDuration = 3f;
    public Ease CameraBgColorTransitionEase = Ease.InOutSine;

    public Material RedCarMaterial;
    public Material BlueCarMaterial;

    [Header("Prefabs")]
    public GameObject PoemLinePrefab;
    public GameObject EmptyPoemLinePrefab;
    public GameObject PickupPrefab;
    public GameObject WordPrefab;
	public GameObject WallPrefab;
    public GameObject CarPrefab;

	/// <summary>
	/// Canvas fade time, and also the base delay before the newest poem lines fade in.
	/// </summary>
	public float PoemFadeInDuration = 0.5f;
	public float PoemTextFadeInDuration = 0.2f;
	/// <summary>
	/// Added once for the newest line only, so with defaults it starts 0.2 s after the previous
	/// line.
	/// </summary>
	public float PoemTextFadeInDelayPerWord = 0.2f;
	public float PoemScrollToBottomDuration = 0.5f;

	public float UnlockExitLaneTileDuration = 0.3f;

	public float GridCellColorFadeInDuration = 0.2f;
}
