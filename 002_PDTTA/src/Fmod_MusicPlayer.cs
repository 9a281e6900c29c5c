using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using FMOD.Studio;
using FMODUnity;
using UnityEngine.SceneManagement;

/// <summary>
/// Switches and pauses gallery music around menus and scene loads. Instances and buses are static,
/// so every copy of this component shares them.
/// </summary>
public class Fmod_MusicPlayer : MonoBehaviour
{

    [Header("Music references")]

    [EventRef] public string GalleryMusic;

    [EventRef] public string DeStijlMusic;
    [EventRef] public string BoogieWoogieMusic;
    [EventRef] public string NewYorkCityMusic;

    [Header("Fmod bus paths")]
    public string MusicBusPath;
    public string SFXBusPath;
    public string PuzzleMusicBusPath;
    public string GalleryBusPath;
    
    public static EventInstance GalleryMusicInst;
    public static EventInstance DeStijlMusicInst;
    public static EventInstance BoogieWoogieMusicInst;
    public static EventInstance NYCmusicInst;

    private static Bus MasterBus;
    private static Bus MusicBus;
    private static Bus SFXBus;
    private static Bus PuzzleMusicBus;
    private static Bus GalleryBus;

    /// <summary>
    /// Gets or sets a value indicating whether this instance is intialized.
    /// </summary>
    /// <value><c>true</c> if this instance is intialized; otherwise, <c>false</c>.</value>
    public static bool IsInitialized { get; private set; }

    /// <summary>
    /// Starts this instance, check if all the banks are loaded, then initialize the variables.
    /// </summary>
    void Start()
    {
        StartCoroutine(InitializeWhenBanksLoaded());
    }

    /// <summary>
    /// Initializes the event instances, Buses, in this method
    /// Will wait till all banks are loaded.
    /// </summary>
    /// <returns>The when banks loaded.</returns>
    IEnumerator InitializeWhenBanksLoaded()
    {
        // Event instances and buses can only be created once every bank is loaded, so this polls
        // once per frame until then.
        while(!RuntimeManager.HaveAllBanksLoaded)
        {
            yield return null;
        }

        GalleryMusicInst = RuntimeManager.CreateInstance(GalleryMusic);
        DeStijlMusicInst = RuntimeManager.CreateInstance(DeStijlMusic);
        BoogieWoogieMusicInst = RuntimeManager.CreateInstance(BoogieWoogieMusic);
        NYCmusicInst = RuntimeManager.CreateInstance(NewYorkCityMusic);

        MasterBus = RuntimeManager.GetBus("bus:/");
        //Bus music.
        MusicBus = RuntimeManager.GetBus("bus:/Music");
        //Bus SFX
        SFXBus = RuntimeManager.GetBus("bus:/SFX");
        //Bus music/puzzlemusic
        PuzzleMusicBus = RuntimeManager.GetBus("bus:/Music/PuzzleMusic");

        GalleryBus = RuntimeManager.GetBus("bus:/Gallery");

        // The gallery event length is cached here because SkipTime wraps the resume position
        // against it.
        GalleryMusicInst.getDescription(out EventDescription desc);
        desc.getLength(out pauseMusicEventLength);

        // Other code should check this before using the static instances, which stay default until
        // this line runs.
        IsInitialized = true;
    }


    void OnEnable()
    {
       
    }


    [Header("Random Skip after pause Gallery Instance")]
    public int minSkipTime = 2000;
    public int maxSkipTime = 20000;
    /// <summary>
    /// Milliseconds, matching the FMOD timeline position it is added to.
    /// </summary>
    int timeSkip = 10000;

    public static float galleryInstMenuNotShowingVolume = .8f;
    public static float galleryInstanceMenuShowingVolume = .7f;
    public void ShowMenu()
    {
        // The global paused parameter is set to 1 while the menu shows and back to 0 in HideMenu.
        RuntimeManager.StudioSystem.setParameterByName("FParam_Paused", 1);

        if (!GalleryMusicInst.IsPlaying()) 
            GalleryMusicInst.start(); 

        string scenename = SceneManager.GetActiveScene().name;

        // Outside the front desk and title scenes the gallery music is kept paused between menus.
        // Opening the menu either starts it or resumes it further along the timeline.
        if (!(scenename == GameManager.instance.GetSceneNameForGallery(GalleryType.FrontDesk)) && !(scenename == GameManager.instance.GetSceneNameForGallery(GalleryType.Title)))
        {
            GalleryMusicInst.getPaused(out paused);
            if (!paused){
                GalleryMusicInst.start();
                
            }else{
                // SkipTime must run before setTimelinePosition, because it computes
                // pauseMusicResumePosition from the current position.
                SkipTime();
                GalleryMusicInst.setTimelinePosition(pauseMusicResumePosition);
                GalleryMusicInst.setPaused(false);
            }
        }

        GalleryMusicInst.setParameterByName("MainGalleryVolume", galleryInstanceMenuShowingVolume);

    }

    public void HideMenu()
    {
        string scenename = SceneManager.GetActiveScene().name;

        // The front desk and title scenes keep gallery music playing when the menu closes. Every
        // other scene pauses it.
        if (!(scenename == GameManager.instance.GetSceneNameForGallery(GalleryType.FrontDesk)) && !(scenename == GameManager.instance.GetSceneNameForGallery(GalleryType.Title)))
            GalleryMusicInst.setPaused(true);

        GalleryMusicInst.setParameterByName("MainGalleryVolume", galleryInstMenuNotShowingVolume);
        RuntimeManager.StudioSystem.setParameterByName("FParam_Paused", 0);
    }

    bool paused = false;
    int pauseMusicEventLength;
    int pauseMusicTimelinePosition;
    int pauseMusicResumePosition;

    /// <summary>
    /// Skips the time of the music clip/event instance.
    /// </summary>
    void SkipTime()
    {
        // For ints, Random.Range excludes the maximum. With the defaults this picks 2000 to 19999
        // ms.
        timeSkip = UnityEngine.Random.Range(minSkipTime, maxSkipTime);
        GalleryMusicInst.getTimelinePosition(out pauseMusicTimelinePosition);
        // Example: position 50000 plus a skip of 8000 gives a resume point of 58000 ms.
        pauseMusicResumePosition = pauseMusicTimelinePosition + timeSkip;
        //if the position is length of event, play from start
        if (pauseMusicResumePosition >= pauseMusicEventLength){
            // Once the resume point reaches or passes the event length, it is replaced with the
            // negated length, -pauseMusicEventLength.
            pauseMusicResumePosition = -pauseMusicEventLength;
        }
    }
    

    PLAYBACK_STATE GalleryMusicState;
    public void GameSelectionStarted()
    {
        GalleryMusicInst.stop(FMOD.Studio.STOP_MODE.ALLOWFADEOUT);
    }

    /// <summary>
    /// Loads Appropriate music when game is loaded
    /// </summary>
    public void LoadGallery(string gallery)
    {
        //start/continue gallery instance
        Debug.Log("Gallery loaded: " + gallery);

        // The front desk and title scenes restart gallery music. Every other scene pauses it, and
        // both paths first cut all music and SFX immediately.
        if (gallery ==   GameManager.instance.GetSceneNameForGallery(GalleryType.FrontDesk) || gallery ==  GameManager.instance.GetSceneNameForGallery(GalleryType.Title))
        {
            MusicBus.stopAllEvents(FMOD.Studio.STOP_MODE.IMMEDIATE);
            SFXBus.stopAllEvents(FMOD.Studio.STOP_MODE.IMMEDIATE);

            //Gallery instance
            RuntimeManager.StudioSystem.setParameterByName("FParam_Paused", 1, true);
            GalleryMusicInst.start();

            GalleryMusicInst.setParameterByName("MainGalleryVolume", galleryInstMenuNotShowingVolume);

        }
        else
        {
            GalleryMusicInst.setPaused(true);

            MusicBus.stopAllEvents(FMOD.Studio.STOP_MODE.IMMEDIATE);
            SFXBus.stopAllEvents(FMOD.Studio.STOP_MODE.IMMEDIATE);

            RuntimeManager.StudioSystem.setParameterByName("FParam_Paused", 0, true);
        }
    }

    /// <summary>
    /// Sets the SFX Bus volume
    /// </summary>
    /// <param name="volume">Volume.</param>
    public static void SetSFXVolume(float volume)
    {
        // Out-of-range input is clamped, so 1.5 becomes 1 and -0.2 becomes 0.
        volume = Mathf.Clamp01(volume);
        SFXBus.setVolume(volume);
    }

    /// <summary>
    /// Sets the music bus volume
    /// </summary>
    /// <param name="volume">Volume.</param>
    public static void SetMusicVolume(float volume)
    {
        volume = Mathf.Clamp01(volume);
        MusicBus.setVolume(volume);
    }

    /// <summary>
    /// With force set, start is called even while the music is playing.
    /// </summary>
    public static void StartGalleryMusic(bool force = false)
    {
        if(GalleryMusicInst.IsPlaying() && !force) //Extension function
            return;

        GalleryMusicInst.setParameterByName("MainGalleryVolume", galleryInstMenuNotShowingVolume);
        GalleryMusicInst.start();
        GalleryMusicInst.setPaused(false);
    }

}
