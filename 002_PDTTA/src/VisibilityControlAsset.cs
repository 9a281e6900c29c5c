/*
 * Clip asset and per-clip settings for the visibility track. Each clip carries a target alpha,
 * whether it targets UI graphics, whether children are affected, and a material colour property
 * name. The track's mixer reads and blends these values.
 */
using UnityEngine;
using UnityEngine.Playables;
using System;
using UnityEngine.UI;
using UnityEngine.Timeline;

public class VisibilityControlAsset : PlayableAsset {
    public VisibilityControlBehaviour template;
    public override Playable CreatePlayable (PlayableGraph graph, GameObject owner)
    {
        return ScriptPlayable<VisibilityControlBehaviour>.Create (graph, template);
    }
}

[Serializable]
public class VisibilityControlBehaviour : PlayableBehaviour {
    public string colorParameter;
    public bool isUI;
    /// <summary>
    /// Defaults to fully opaque.
    /// </summary>
    public float alpha = 1;
    public bool affectsChildren = true;
}
