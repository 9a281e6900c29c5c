/*
 * Enables one of six Cinemachine virtual cameras per level, sizes its orthographic lens as the
 * level grid's world height times a per-mode multiplier, and colors the output and painting-grab
 * camera backgrounds by level-index ranges. TransitionToLevel builds a DOTween sequence of move
 * and zoom that a coroutine can wait on, while SetCamToLevel applies the same state instantly.
 * Rain, night and lens distortion are forwarded to the special-effects component, with distortion
 * interpolated per level from configured ranges. A separate exit camera briefly outranks the
 * active camera by priority to show the level exit.
 */
using System.Collections;
using Cinemachine;
using DG.Tweening;
using WelneRia.Swizzle;
using UnityEngine;
using UnityEngine.Serialization;


public class NYCCameraManager : MonoBehaviour
{
    /// <summary>
    /// The brain's output camera receives the background color, and its default blend is replaced
    /// by ResetDefaultBlend and SetDefaultBlend.
    /// </summary>
    [SerializeField] private CinemachineBrain _brain;
    [SerializeField] private NYCSpecialEffects _specialEffects;

    [Header("Cameras")]
    [FormerlySerializedAs("_FixedCam")][SerializeField] private CinemachineVirtualCamera _framedCam2D;
    [FormerlySerializedAs("_FollowCam2D")][SerializeField] private CinemachineVirtualCamera _fullscreenCam2D;
    [SerializeField] private CinemachineVirtualCamera _fullscreenFollowCam2D;
    [FormerlySerializedAs("_FollowCam25D")][SerializeField] private CinemachineVirtualCamera _followCam25D;
    
    [SerializeField] private CinemachineVirtualCamera _FollowCamThirdPerson;
    [SerializeField] private CinemachineVirtualCamera _FollowCamFPS;
    [SerializeField] private Camera            _paintingGrabCam;
    
    /// <summary>
    /// Each multiplier scales grid.WorldHeight into an orthographic size, which is half the visible
    /// height, so 0.5 frames the grid height exactly; for example, a height of 10 with 0.6 gives
    /// size 6.
    /// </summary>
    [SerializeField] private float _orthoMultiplierFramed;
    [FormerlySerializedAs("_orthoMultiplierFullscreen2D")] [SerializeField] private float _orthoMultiplierFullscreenStatic2D;
    [SerializeField] private float _orthoMultiplierFullscreenFollow2D;
    [SerializeField] private float _orthoMultiplierFullscreen25D;

    [Header("Unlock Exit Camera")]
    [SerializeField] private CinemachineVirtualCamera _exitUnlockedCam;
    [SerializeField] private Transform                _exitUnlockCamFollowTarget;
    /// <summary>
    /// Scales the active camera's orthographic size for the exit camera, so 0.5 shows half the
    /// height and zooms in twice as far.
    /// </summary>
    [SerializeField] private float                    _exitUnlockCamOrthoFraction;
    [SerializeField] private float                    _focusOnExitDuration = 1f;


    [Header("Other")]
    [FormerlySerializedAs("_levelData")][SerializeField] private NYCityLevelData      _levelGenerationData;
    [SerializeField]                                     private NYCLevelsRuntimeData  _levelsRuntimeData;
    [SerializeField]                                     private NYCGameProgressionData _gameProgressiondata;
    
    /// <summary>
    /// Both fields are set only in ActivateCam, so PlayExitUnlockedAnimationCoroutine needs a
    /// camera to have been activated first.
    /// </summary>
    private            CameraState                _activeCamState;
    private            CinemachineVirtualCamera   _activeCam;

    public enum CameraState{Painting, FullScreenStatic2D, FullScreenFollow2D, Tilted25D, ThirdPerson, FPS}

    
    void Awake()
    {
        // Assigned at startup so the exit camera already tracks its target before any unlock
        // animation runs.
        _exitUnlockedCam.Follow = _exitUnlockCamFollowTarget;
    }

    public void ActivateCam(CameraState cameraState)
    {
        // Turning all six off first leaves only the chosen camera enabled; the exit camera is not
        // in this set.
        DeactivateAllCams();
        
        switch(cameraState)
        {
            case CameraState.Painting:           _framedCam2D.gameObject.SetActive(true);        _activeCam = _framedCam2D;        break;
            case CameraState.FullScreenStatic2D: _fullscreenCam2D.gameObject.SetActive(true);    _activeCam = _fullscreenCam2D;    break;
            case CameraState.FullScreenFollow2D: _fullscreenFollowCam2D.gameObject.SetActive(true);    _activeCam = _fullscreenFollowCam2D;    break;
            case CameraState.Tilted25D:          _followCam25D.gameObject.SetActive(true);       _activeCam = _followCam25D;       break;
            case CameraState.ThirdPerson :       _FollowCamThirdPerson.gameObject.SetActive(true);       _activeCam = _FollowCamThirdPerson;       break;
            case CameraState.FPS :               _FollowCamFPS.gameObject.SetActive(true);       _activeCam = _FollowCamFPS;       break;
            // Reached only by enum values outside the declared members, such as a cast integer.
            default:                             throw new System.ArgumentOutOfRangeException(nameof(cameraState), cameraState, null);
        }

        _activeCamState = cameraState;
    }

    private void DeactivateAllCams()
    {
        _framedCam2D.gameObject.SetActive(false);
        _fullscreenCam2D.gameObject.SetActive(false);
        _fullscreenFollowCam2D.gameObject.SetActive(false);
        _followCam25D.gameObject.SetActive(false);
        _FollowCamThirdPerson.gameObject.SetActive(false);
        _FollowCamFPS.gameObject.SetActive(false);
    }

    /// <summary>
    /// Painting is the only framed state. An unhandled value logs an error and is treated as
    /// fullscreen.
    /// </summary>
    public static bool IsFullScreenCamera(CameraState cameraState)
    {
	    switch (cameraState)
	    {
		    case CameraState.Painting :return false;
		    case CameraState.FullScreenStatic2D :
		    case CameraState.FullScreenFollow2D :
		    case CameraState.Tilted25D :
		    case CameraState.ThirdPerson :
		    case CameraState.FPS :return true;
		    default:
			    Debug.LogError($"[NYCCameraManager::IsFullScreenCamera] Implement cameratype {cameraState} in switch-case");
			    return true;
	    }
    }
    
    public void SetCamBackgroundColorForLevel(int levelIndex, bool transition)
    {
        // Later checks override earlier ones, so the black color wins wherever the ranges overlap;
        // for example, with Central Park spanning 5 to 8 and black starting at 7, level 7 gets
        // black.
        Color bgColor = _levelGenerationData.DefaultBackgroundColor.Value;
        
        if(levelIndex >= _levelGenerationData.CentralParkLevelLevelIndexStart &&
           levelIndex <= _levelGenerationData.CentralParkLevelLevelIndexEnd)
        {
            bgColor = _levelGenerationData.CentralParkBackgroundColor.Value;
        }

	    if (levelIndex >= _levelGenerationData.BlackBackgroundStartIndex)
	    {
		    bgColor = _levelGenerationData.BlackBackgroundColor.Value;
	    }
	    
        if (transition)
        {
	        // Only the output camera fades; the painting-grab camera below always switches at
	        // once.
	        _brain.OutputCamera.DOColor(bgColor, NYCVisualSetupData.Instance.CameraBgColorTransitionDuration).SetEase(NYCVisualSetupData.Instance.CameraBgColorTransitionEase);
        }
        else
        {
            _brain.OutputCamera.backgroundColor = bgColor;
        }
        _paintingGrabCam.backgroundColor = bgColor;
    }
    
    public IEnumerator TransitionToLevel(int levelIndex)
    {
        SetCamBackgroundColorForLevel(levelIndex, true);
        // Must come before GetOrthoMultiplierForCam, which reads the state stored by ActivateCam.
        ActivateCam(_levelGenerationData.levels[levelIndex].CameraState);
        
        var moveDuration = NYCVisualSetupData.Instance.LevelTransitionDuration;
        var grid = _levelsRuntimeData.GetGridForLevelIndex(levelIndex);
        // Same placement expression as in SetCamToLevel, so both paths put the camera at the same
        // point.
        Vector3 pos = grid.Pos._xyp(-10f);
        float orthoMultiplier = GetOrthoMultiplierForCam(_activeCamState);
        
        Sequence seq = DOTween.Sequence();
        // When the level reports IsFollowCam, the position is left untouched and only the zoom is
        // tweened.
        if(!_levelGenerationData.levels[levelIndex].IsFollowCam())
        {
            seq.Join(_activeCam.transform.DOMove(pos, moveDuration).SetEase(NYCVisualSetupData.Instance.LevelTransitionCameraMoveEase));
        }
        
        // Direction comes from the x offset to Camera.main: a target at x 0 with the camera at x
        // 20 gives -20, which counts as forward.
        float camToLevelDist = (pos - Camera.main.transform.position).x;
        bool goingForward = camToLevelDist < 0f;
        if (goingForward)
        {
            // The setter reads the _activeCam field on each step, so it drives whichever camera is
            // active at that moment.
            seq.Join(DOTween.To(x => _activeCam.m_Lens.OrthographicSize = x, _activeCam.m_Lens.OrthographicSize, grid.WorldHeight * orthoMultiplier, NYCVisualSetupData.Instance.CamZoomOutDurationAfterLevelTransition)
                .SetEase(NYCVisualSetupData.Instance.LevelTransitionCameraZoomEase).SetDelay(0f));
        }
        else
        {
            // Going back, the zoom waits DelayBetweenMoveAndZoomCam and the grid's PlayerVisited
            // state is cleared; that clear happens when the sequence is built, not when it
            // finishes.
            seq.Join(DOTween.To(x => _activeCam.m_Lens.OrthographicSize = x, _activeCam.m_Lens.OrthographicSize, grid.WorldHeight * orthoMultiplier, NYCVisualSetupData.Instance.CamZoomOutDurationAfterLevelTransition)
                .SetEase(NYCVisualSetupData.Instance.LevelTransitionCameraZoomEase).SetDelay(NYCVisualSetupData.Instance.DelayBetweenMoveAndZoomCam));
            grid.ClearState(NYCTileState.PlayerVisited);
        }

        // The joined tweens run in parallel from time zero, and the coroutine resumes once the
        // longest one ends.
        yield return seq.WaitForCompletion();
    }
    

    /// <summary>
    /// ThirdPerson and FPS have no case of their own and fall through to the default, which logs an
    /// error and returns 0.5.
    /// </summary>
    private float GetOrthoMultiplierForCam(CameraState camState)
    {
        switch (camState)
        {
            case CameraState.Painting : return _orthoMultiplierFramed;
            case CameraState.FullScreenStatic2D : return _orthoMultiplierFullscreenStatic2D;
            case CameraState.FullScreenFollow2D : return _orthoMultiplierFullscreenFollow2D;
            case CameraState.Tilted25D : return _orthoMultiplierFullscreen25D;
            case CameraState.FPS : 
            default: 
                Debug.LogError($"Perspective cams don't need ortho multiplier?");
                return 0.5f;
        }
    }
    /// <summary>
    /// Instant counterpart of TransitionToLevel: it activates the camera, sets the background
    /// without fading, and snaps the zoom.
    /// </summary>
    public void SetCamToLevel(int levelIndex)
    {
        CameraState cameraState = _levelGenerationData.levels[levelIndex].CameraState;
        
        ActivateCam(cameraState);
        SetCamBackgroundColorForLevel(levelIndex, false);
        
        var grid = _levelsRuntimeData.GetGridForLevelIndex(levelIndex);
        
        float orthoMultiplier = GetOrthoMultiplierForCam(cameraState);
        _activeCam.m_Lens.OrthographicSize = grid.WorldHeight * orthoMultiplier;
        
        // Only the static fullscreen and painting cameras are placed here; the other modes keep
        // their current positions, whereas TransitionToLevel moves every camera that is not a
        // follow camera.
        if(cameraState == CameraState.FullScreenStatic2D || cameraState == CameraState.Painting)
            _activeCam.transform.position = grid.Pos._xyp(-10f);
    }

    public void TweenInOutRain(bool isRaining)
    {
        _specialEffects.TweenInOutRain(isRaining);
    }

    public void TweenInOutNight(bool isNight)
    {
        _specialEffects.TweenInOutNight(isNight);
    }

    public void ResetDefaultBlend()
    {
        // Restores an ease-in-out blend of 2 seconds; SetDefaultBlend keeps the 2 seconds but
        // swaps the style.
        _brain.m_DefaultBlend = new CinemachineBlendDefinition(CinemachineBlendDefinition.Style.EaseInOut, 2f);
    }
    public void SetDefaultBlend(CinemachineBlendDefinition.Style blendStyle)
    {
        _brain.m_DefaultBlend = new CinemachineBlendDefinition(blendStyle, 2f);
    }

    /// <summary>
    /// For every distortion whose inclusive index range contains the level, intensity and scale are
    /// interpolated linearly across that range. For example, an index range of 10 to 20 with
    /// intensity 0 to 1 gives 0.5 at level 15. Each match triggers a tween in list order. If
    /// nothing matches, intensity returns to 0 and scale to 1.
    /// </summary>
    public void TweenInOutDistortion(int levelIndex)
    {
        bool territoriumAppendixActive = false;
        if (_levelGenerationData.Distortions != null)
        {
            foreach (var distortion in _levelGenerationData.Distortions)
            {
                if (levelIndex >= distortion.DistortionStartEndIndex.x &&
                    levelIndex <= distortion.DistortionStartEndIndex.y)
                {
                    float intensity = 0;
                    // When the start and end values are equal, that value is used directly with no
                    // interpolation.
                    if (distortion.DistortionStartEndValue.x == distortion.DistortionStartEndValue.y)
                    {
                        intensity = distortion.DistortionStartEndValue.x;
                    }
                    else
                    {
                        intensity = distortion.DistortionStartEndValue.x + (levelIndex-distortion.DistortionStartEndIndex.x) *
                            (distortion.DistortionStartEndValue.y - distortion.DistortionStartEndValue.x)/
                            (distortion.DistortionStartEndIndex.y - distortion.DistortionStartEndIndex.x);
                    }
	                
                    float scale = 1;
                    if (distortion.ScaleStartEndValue.x == distortion.ScaleStartEndValue.y)
                    {
                        scale = distortion.ScaleStartEndValue.x;
                    }
                    else
                    {
                        // Scale uses the same index range as intensity, not a range of its own.
                        scale = distortion.ScaleStartEndValue.x + (levelIndex-distortion.DistortionStartEndIndex.x) *
                            (distortion.ScaleStartEndValue.y - distortion.ScaleStartEndValue.x)/
                            (distortion.DistortionStartEndIndex.y - distortion.DistortionStartEndIndex.x);
                    }
                    
                    _specialEffects.TweenInOutLensDistortion(intensity, scale);
                    territoriumAppendixActive = true;
                }
            }
        }
        if (!territoriumAppendixActive)
        {
            _specialEffects.TweenInOutLensDistortion(0, 1);
        }
    }

    public void SetRaining(bool isRaining)
    {
        _specialEffects.SetRaining(isRaining);
    }

    public void SetNight(bool isNight)
    {
        _specialEffects.SetNight(isNight);
    }

    /// <summary>
    /// Same calculation as TweenInOutDistortion but applied instantly through SetDistortion; a
    /// change to one needs the same change in the other.
    /// </summary>
    public void SetDistortion(int levelIndex)
    {
        bool territoriumAppendixActive = false;
        if (_levelGenerationData.Distortions != null)
        {
            foreach (var distortion in _levelGenerationData.Distortions)
            {
                if (levelIndex >= distortion.DistortionStartEndIndex.x &&
                    levelIndex <= distortion.DistortionStartEndIndex.y)
                {
                    float intensity = 0;
                    if (distortion.DistortionStartEndValue.x == distortion.DistortionStartEndValue.y)
                    {
                        intensity = distortion.DistortionStartEndValue.x;
                    }
                    else
                    {
                        intensity = distortion.DistortionStartEndValue.x + (levelIndex-distortion.DistortionStartEndIndex.x) *
                            (distortion.DistortionStartEndValue.y - distortion.DistortionStartEndValue.x)/
                            (distortion.DistortionStartEndIndex.y - distortion.DistortionStartEndIndex.x);
                    }
	                
                    float scale = 1;
                    if (distortion.ScaleStartEndValue.x == distortion.ScaleStartEndValue.y)
                    {
                        scale = distortion.ScaleStartEndValue.x;
                    }
                    else
                    {
                        scale = distortion.ScaleStartEndValue.x + (levelIndex-distortion.DistortionStartEndIndex.x) *
                            (distortion.ScaleStartEndValue.y - distortion.ScaleStartEndValue.x)/
                            (distortion.DistortionStartEndIndex.y - distortion.DistortionStartEndIndex.x);
                    }
	                
                    _specialEffects.SetDistortion(intensity, scale);
                    territoriumAppendixActive = true;
                }
            }
        }
        if (!territoriumAppendixActive)
        {
            _specialEffects.SetDistortion(0, 1);
        }
    }

    public void PlayExitUnlockedAnimation()
    {
	    // Started on this component, so the animation stops if this GameObject is disabled.
	    StartCoroutine(PlayExitUnlockedAnimationCoroutine());
    }

    public IEnumerator PlayExitUnlockedAnimationCoroutine()
    {
        // Follow is detached while the starting pose is written and reattached afterwards, so the
        // camera starts from that pose and then moves toward the target.
        _exitUnlockedCam.Follow = null;

        // With an active size of 6, a fraction of 0.5 and an aspect of 16/9, the exit camera gets
        // size 3; the half-width is about 10.7, so it starts about 8 units to the right.
        _exitUnlockedCam.m_Lens.OrthographicSize = _activeCam.m_Lens.OrthographicSize * _exitUnlockCamOrthoFraction;
        // Reads the active camera's size, not the exit camera's new one, so the offset follows the
        // current view.
        var height            = _activeCam.m_Lens.OrthographicSize;
        var width             = height * _activeCam.m_Lens.Aspect;
        _exitUnlockedCam.transform.position = _activeCam.transform.position + Vector3.right * (0.75f * width);

        _exitUnlockedCam.Follow = _exitUnlockCamFollowTarget;

        var grid = _levelsRuntimeData.GetGridForLevelIndex(_gameProgressiondata.CurrentLevelIndex);
        // Only the grid's first exit, index 0, is shown.
        var exitCoord = grid.GetExitCoord(0);
        var exitPos = grid.GetWorldPos(exitCoord);
        _exitUnlockCamFollowTarget.position = exitPos;

        // One above the active camera's priority makes the brain blend to the exit camera. Setting
        // it back to 0 after the wait returns control to the highest-priority live camera.
        _exitUnlockedCam.Priority = _activeCam.Priority + 1;
        yield return new WaitForSeconds(_focusOnExitDuration);
        _exitUnlockedCam.Priority = 0;
    }
}
