/*
 * Pauses a PlayableDirector and resumes it later. PauseTimeLine stores and pauses the director,
 * and ActivateTimeline resumes it only while a pause is pending. Update also resumes the director
 * when a predicate is set and returns true.
 */
using UnityEngine.Playables;
using UnityEngine;
using TMPro;
using System;

[Serializable]
public class TimelineController : MonoBehaviour
{
    public enum TimelineReactivationType
    {
        TapToContinue = 0,
        Manual = 1,
    };
    PlayableDirector _timeline;
    bool active = false;
    public bool Test = false;
    
    Predicate<string> _predicate;

    public void PauseTimeLine(PlayableDirector timeline, TimelineReactivationType type){
        _timeline = timeline;
        _timeline.Pause();
        active = true;
    }

    void Update()
    {
        if (_predicate != null && _predicate(""))
        {
            ActivateTimeline();
        }
    }

    public void ActivateTimeline()
    {
        // Calls made with no pending pause do nothing. One resume clears the pending state and the
        // predicate.
        if (_timeline != null && active == true)
        {
            _timeline.Resume();
            active = false;
            _predicate = null;
        }
    }
}
