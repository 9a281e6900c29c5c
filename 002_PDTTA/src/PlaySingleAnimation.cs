/*
 * Plays animation clips on the required Animator through a PlayableGraph. OnEnable builds a fresh
 * graph and output, and it starts the serialized clip if PlayOnEnable is set. Each played clip
 * destroys any valid graph, takes the new one PlayClip creates, and destroys it after the clip's
 * length in seconds. OnDisable destroys whatever graph is still valid.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Animations;
using UnityEngine.Playables;

[RequireComponent(typeof(Animator))]
public class PlaySingleAnimation : MonoBehaviour
{
    public bool PlayOnEnable;

    [SerializeField]
    private AnimationClip _clip;

    private PlayableGraph playableGraph;
    private AnimationPlayableOutput playableOutput;

    public AnimationClip Clip
    {
        get { return _clip; }
        // This only connects a new playable of the clip to the output made in OnEnable; nothing
        // here starts playback.
        set
        {
            _clip = value;
            var clip = AnimationClipPlayable.Create(playableGraph, value);
            playableOutput.SetSourcePlayable(clip);
        }
    }

    void Awake()
    {
    }

    void OnEnable()
    {
        // Each enable builds a new graph, and OnDisable or a played clip destroys it.
        playableGraph = PlayableGraph.Create();
        playableGraph.SetTimeUpdateMode(DirectorUpdateMode.GameTime);
        playableOutput = AnimationPlayableOutput.Create(playableGraph, "Animation", GetComponent<Animator>());

        if (_clip != null && PlayOnEnable)
        {
            StartCoroutine(PlayAnimation(_clip));
        }
    }

    /// <summary>
    /// Clips run one after another: each PlayAnimationCoroutine finishes its clip before the next
    /// begins, when this enumerator is run as a coroutine.
    /// </summary>
    public IEnumerator PlayAnimations(AnimationClip[] clips)
    {
        foreach (var c in clips)
        {
            yield return (PlayAnimationCoroutine(c));
        }
    }

    public IEnumerator PlayAnimation(AnimationClip clip)
    {
        yield return StartCoroutine(PlayAnimationCoroutine(clip));
    }

    private IEnumerator PlayAnimationCoroutine(AnimationClip clip)
    {
        if (playableGraph.IsValid())
        {
            playableGraph.Destroy();
        }
        // PlayClip returns its own graph through out, so the field now holds that graph and
        // OnDisable can destroy it.
        AnimationPlayableUtilities.PlayClip(GetComponent<Animator>(), clip, out playableGraph);
        yield return new WaitForSeconds(clip.length);
        // Once destroyed, IsValid is false, so OnDisable and the next play skip destroying it
        // again.
        playableGraph.Destroy();
    }

    void OnDisable()
    {
        if (playableGraph.IsValid())
        {
            playableGraph.Destroy();
        }
    }
}
