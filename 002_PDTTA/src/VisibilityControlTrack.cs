/*
 * A Timeline track bound to a GameObject that takes visibility clips and uses
 * VisibilityMixerControlBehaviour to blend all of its clip inputs into one alpha.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using UnityEngine.UI;

[TrackClipType(typeof(VisibilityControlAsset))]
[TrackBindingType(typeof(GameObject))]
public class VisibilityControlTrack : TrackAsset {

    public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
    {
        return ScriptPlayable<VisibilityMixerControlBehaviour>.Create(graph, inputCount);
    }
}
