/*
 * Runs the intro. It lays out one room per word of the localized game title, one camera width
 * apart. Each release away from UI pans the camera to the next room, and after the last word it
 * loads the front desk gallery scene. Start either requests the video or starts the intro, and
 * separately starts gallery music once the FMOD music player reports ready. A tutorial animation
 * plays after a delay unless a release comes first. The file also declares serializable spawn data
 * and IntroRoom, which spawns weighted random animated objects at its points and shows its word.
 */
using System.Linq;
using FMODUnity;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Playables;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using Cursor = UnityEngine.Cursor;
using Pixelplacement;
using Pixelplacement.TweenSystem;
using I2.Loc;
using System.Collections;

public class IntroManager : MonoBehaviour
{
    public GameObject HandIcon;

    /// <summary>
    /// Index of the room the camera shows; 0 is the first room.
    /// </summary>
    int phase;

    [SerializeField] GameObject _cursor;
    /// <summary>
    /// When true, the system cursor is hidden and presses are forwarded to the custom cursor
    /// object.
    /// </summary>
    bool _customCursorExists = false;
    public PlayableDirector TutorialAnimation;
    public GameObject IntroRoomPrefab;

    int _nrOfTitleWords;

    public float TimeBeforeTutorial = 4;
    public float AnimateBetweenRoomsDuration;
    TweenBase cameraTween;

    public UnityEvent<bool> _onRequestPlayVideo;

    private FMOD.Studio.Bus GalleryBus;

    bool _videoIsShowing = false;

    void Start()
    {
        StartCoroutine(InitializeAudioWhenReady());

        if (SingletonScriptableObject<GlobalGameSettings>.Instance.VideoOnRestart)
        {
            _onRequestPlayVideo?.Invoke(true);
            // In the video path the intro is not started here; StartIntro stays public for later
            // use.
            _videoIsShowing = true;
        }
        else
        {
            _onRequestPlayVideo?.Invoke(false);
            StartIntro();
        }
    }

    IEnumerator InitializeAudioWhenReady()
    {
        // Polls once per frame until the music player is ready.
        while (!Fmod_MusicPlayer.IsInitialized)
        {
            yield return null;
        }

        GalleryBus = FMODUnity.RuntimeManager.GetBus("bus:/Gallery");

        InstantiateAudio();
    }

    public void StartIntro()
    {
        // Scheduled with Invoke, so the CancelInvoke in Update can drop it.
        Invoke(nameof(ShowTutorial), TimeBeforeTutorial);

        Cursor.visible = !_customCursorExists;

        SpawnRooms();
    }

    private void InstantiateAudio()
    {
        // Sets the global parameter immediately, ignoring seek speed, before unmuting the gallery
        // bus and starting the music.
        FMODUnity.RuntimeManager.StudioSystem.setParameterByName("FParam_Paused", 1f, true);
        GalleryBus.setMute(false);

        Fmod_MusicPlayer.StartGalleryMusic(true);
    }

    public void CheckIsPlayingTest()
    {
        Debug.Log(
            $"{FMODExtensions.IsPlaying(Fmod_MusicPlayer.GalleryMusicInst)}");
    }

    private void SpawnRooms()
    {
        string[] splitTitle = ScriptLocalization.Global.GameTitle.Split(' ');
        // The count is taken before any reversal; GoToNextPhase compares against it.
        _nrOfTitleWords = splitTitle.Length;

        if (LocalizationManager.IsRight2Left)
        {
            // For right-to-left languages the words are reversed and the rooms are placed
            // leftward.
            splitTitle = splitTitle.Reverse().ToArray();
        }

        for (int i = 0; i < splitTitle.Length; i++)
        {
            // With camera width w and three words, rooms sit at x 0, w and 2w, or at 0, -w and -2w
            // for right-to-left.
            Vector3 roomPos = ((LocalizationManager.IsRight2Left ? -1 : 1) * i) * Vector3.right * Camera.main.WidthWorldSpace();
            SpawnRoom(roomPos, splitTitle[i], i, splitTitle.Length);
        }
    }

    private void SpawnRoom(Vector3 pos, string paintingWord, int roomIndex, int totalRooms)
    {
        GameObject room = Instantiate(IntroRoomPrefab);
        room.transform.position = pos;

        // The room index is passed 1-based.
        room.GetComponent<IntroRoom>().SetRoomText(paintingWord, roomIndex + 1, totalRooms);
    }

    void Update()
    {
        // All input is ignored until the splash screen has finished.
        if (!UnityEngine.Rendering.SplashScreen.isFinished)
        {
            return;
        }

        if (GameManager.instance.InputSystem.GetMouseButtonDown(0))
        {
            if (_customCursorExists && _cursor != null)
            {
                SWCursor cursor = _cursor.GetComponent<SWCursor>();
                if (cursor != null)
                {
                    cursor.OnMouseLeftClick();
                }
            }
        }

        // Only a release that is not over a UI element advances the intro.
        if (GameManager.instance.InputSystem.GetMouseButtonUp(0) &&
            !EventSystem.current.IsPointerOverGameObject())
        {
            // Any qualifying release cancels the pending tutorial and hides the hand, even while a
            // pan is running.
            CancelInvoke();

            TutorialAnimation?.Stop();

            HandIcon?.SetActive(false);

            // Releases during a pan are swallowed, so a phase is never skipped mid-tween.
            if (cameraTween != null && cameraTween.Status == Tween.TweenStatus.Running)
            {
                return;
            }

            GoToNextPhase();
        }
    }

    private void ShowTutorial()
    {
        TutorialAnimation?.Play();
    }

    public void OnHandCursorEnabledChanged(bool newValue)
    {
        // Turning the hand cursor off is ignored while a gamepad is active, so the custom cursor
        // stays.
        if (!newValue && InputSystemDeviceChangedListenerLegacy.instance != null
            && InputSystemDeviceChangedListenerLegacy.instance.IsGamepad)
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

    private void GoToNextPhase()
    {
        phase++;

        // With three words, the first two releases pan to phases 1 and 2, and the third loads the
        // front desk scene.
        if (phase >= _nrOfTitleWords)
        {
            SceneManager.LoadScene(GameManager.instance.GetSceneNameForGallery(GalleryType.FrontDesk));
            return;
        }

        RuntimeManager.PlayOneShot("event:/Sound Design/Main & UI/IntroGoToNextScreen");

        Vector3 camPos = Camera.main.transform.position;
        // Same x formula as the room placement, so the camera centres on the room for this phase.
        Vector3 newCamPos = new Vector3(((LocalizationManager.IsRight2Left ? -1 : 1) * phase) * Camera.main.WidthWorldSpace(), camPos.y, camPos.z);
        cameraTween = Tween.Position(Camera.main.transform, newCamPos, AnimateBetweenRoomsDuration, 0, AnimationCurve.EaseInOut(0, 0, 1, 1));
    }
}

[System.Serializable]
public class AnimationTrigger
{
    public string AnimatorTriggerName;
    public bool Move;
}

[System.Serializable]
public class PrefabToSpawn
{
    public GameObject Prefab;
    public AnimationTrigger[] AnimationTriggers;
    public int Weight = 1;
}

[System.Serializable]
public class IntroSpawnPoint
{
    public Transform SpawnPos;
    public enum FaceDirection { Right, Left, Random }
    public FaceDirection FaceDir;
    public PrefabToSpawn[] PrefabsToSpawn;
}

public class IntroRoom : MonoBehaviour
{
    public TMPro.TextMeshPro PaintingText;
    public TMPro.TextMeshPro PlackardPaintingNameText;
    public TMPro.TextMeshPro PlackardPaintingTypeText;

    /// <summary>
    /// Objects spawned by this room; they are destroyed and the list cleared before each respawn.
    /// </summary>
    private System.Collections.Generic.List<GameObject> RoomObjects = new System.Collections.Generic.List<GameObject>();

    public IntroSpawnPoint[] SpawnPoints;

    private void InstantiateRoomObjects()
    {
        RoomObjects.DestroyGameObjectsAndClear();

        for (int i = 0; i < SpawnPoints.Length; i++)
        {
            // One prefab per spawn point is picked using the entries' weights.
            var prefabs = SpawnPoints[i].PrefabsToSpawn;
            var totalWeight = 0;
            var weights = new int[prefabs.Length];
            for (int x = 0; x < prefabs.Length; x++)
            {
                var weight = prefabs[x].Weight;
                totalWeight += weight;
                weights[x] = weight;
            }

            var selectedIndex = MeshHelpers.RandomWeightedSelect (totalWeight, weights);

            var prefabToSpawn = prefabs[selectedIndex];

            // An entry with no prefab leaves the point empty, so such an entry weights the chance
            // of nothing spawning.
            if (prefabToSpawn.Prefab == null) continue;

            GameObject obj = Instantiate(prefabToSpawn.Prefab);

            obj.transform.position = SpawnPoints[i].SpawnPos.position;
            RoomObjects.Add(obj);

            Animator animator = obj.GetComponent<Animator>();
            AnimationTrigger chosenTrigger = null;

            if (animator)
            {
                // Integer Random.Range excludes its upper bound, so any trigger can be picked. A
                // prefab with an Animator needs at least one trigger.
                chosenTrigger = prefabToSpawn.AnimationTriggers[Random.Range(0, prefabToSpawn.AnimationTriggers.Length)];

                var animSpeedOffser = obj.GetComponent<RandomAnimationSpeedAndOffset>();

                // Moving triggers turn on the speed/offset randomiser and AutoMove, while others
                // turn them off. Both are left alone when there is no randomiser.
                if (chosenTrigger.Move && animSpeedOffser)
                {
                    animSpeedOffser.enabled = true;
                    obj.GetComponent<AutoMove>().enabled = true;
                }
                else if (animSpeedOffser)
                {
                    animSpeedOffser.enabled = false;
                    obj.GetComponent<AutoMove>().enabled = false;
                }

                animator.SetTrigger(chosenTrigger.AnimatorTriggerName); ;
            }

            var procAnimSprite = obj.GetComponent<ProceduralSpriteAnimation>();

            if(procAnimSprite != null)
            {
                // The excluded upper bound keeps the index in range of the sprite list.
                procAnimSprite.ListIndex = Random.Range(0, procAnimSprite.PotentialSprites.Count);
            }

            // Only objects that do not move get a facing and are parented. Moving objects stay at
            // the scene root.
            if (chosenTrigger == null || (chosenTrigger != null && !chosenTrigger.Move))
            {
                Vector3 rot = obj.transform.localEulerAngles;
                float yRot = 0;
                switch (SpawnPoints[i].FaceDir)
                {
                    case IntroSpawnPoint.FaceDirection.Right:
                        yRot = 0;
                        break;
                    case IntroSpawnPoint.FaceDirection.Left:
                        yRot = 180;
                        break;
                    case IntroSpawnPoint.FaceDirection.Random:
                        // Gives 0 or 1, so the object faces right or turns 180 degrees.
                        yRot = Random.Range(0, 2) * 180;
                        break;
                }

                rot.y = yRot;

                obj.transform.localRotation = Quaternion.Euler(rot);
                // Setting parent keeps the world position assigned above.
                obj.transform.parent = transform;
            }
        }
    }

    private void Start()
    {
        InstantiateRoomObjects();
    }

    private void Update()
    {
    }

    private void ResetRoom()
    {
        InstantiateRoomObjects();
    }

    internal void SetRoomText(string paintingWord, int roomNumber, int totalRooms)
    {
        // Only the word is shown; the room number and total are not used here.
        PaintingText.text = paintingWord;
    }
}
