/*
 * A Timeline track whose clips pause the bound PlayableDirector through a scene TimelineController
 * when playback enters a clip. The asset resolves the exposed controller reference and passes it,
 * together with the pause type, to each new behaviour. On every frame the behaviour checks whether
 * time has just entered the clip or jumped backwards, and only then asks the controller to pause,
 * in play mode only.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Events;
using UnityEngine.Timeline;

public class TimelinePlayControlAsset : PlayableAsset {
    public ExposedReference<TimelineController> TimeLineController;
    public UnityEvent OnPauseTimeline;
    public TimelineController.TimelineReactivationType pauseType;
    public override Playable CreatePlayable (PlayableGraph graph, GameObject owner)
    {
        var playable = ScriptPlayable<TimelinePlayControlBehaviour>.Create (graph);
        // Exposed references live in the scene, so they are resolved through the graph's resolver
        // when the playable is built.
        playable.GetBehaviour().TimeLineController = TimeLineController.Resolve(graph.GetResolver());
        playable.GetBehaviour().pauseType = pauseType;
        return playable;
    }
}

[Serializable]
public class TimelinePlayControlBehaviour : PlayableBehaviour {
    public TimelineController TimeLineController;
    public UnityEvent<int> OnPauseTimeline;
    double clipStart;
    double clipEnd;
    public TimelineController.TimelineReactivationType pauseType;

    public override void OnPlayableCreate (Playable playable)
    {

        clipEnd = playable.GetDuration();
    }

     public override void PrepareData (Playable playable, FrameData info){
        Debug.Log("Prepare Data");
     }

    public override void ProcessFrame (Playable playable, FrameData info, object playerData)
    {
        var progress = playable.GetTime() ;
        var prevProgress = playable.GetPreviousTime() ;
        if(progress> clipStart )
        {
            // clipStart keeps its default of 0. This condition therefore holds on the first frame
            // inside the clip, when the previous time is still 0, or after time moves backwards.
            // On later frames the previous time is above 0 and not greater than the current time,
            // so no further pause is requested.
            if(prevProgress > progress || prevProgress <= clipStart  )
            {   
                PlayableDirector texti = playerData as PlayableDirector; 
                // The play-mode check keeps scrubbing in the editor from pausing anything.
                if (texti != null && Application.isPlaying)
                {
                    TimeLineController.PauseTimeLine(texti, pauseType);
                }
            }
        }
    }
}

[TrackClipType(typeof(TimelinePlayControlAsset))]
[TrackBindingType(typeof(PlayableDirector))]
public class TimelinePlayControlTrack : TrackAsset {}
