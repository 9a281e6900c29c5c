// Stand-in for Unity's animation playables: a clip playable, the output feeding an Animator and PlayClip;
// they hold their clip and target, nothing animates.
using UnityEngine.Playables;

namespace UnityEngine.Animations
{
    public struct AnimationClipPlayable
    {
        AnimationClip _clip;

        public static AnimationClipPlayable Create(PlayableGraph graph, AnimationClip clip) =>
            new AnimationClipPlayable { _clip = clip };
    }

    public struct AnimationPlayableOutput
    {
        Animator _target;
        AnimationClipPlayable _source;

        public static AnimationPlayableOutput Create(PlayableGraph graph, string name, Animator target) =>
            new AnimationPlayableOutput { _target = target };

        public void SetSourcePlayable(AnimationClipPlayable source)
        {
            _source = source;
        }
    }

    public static class AnimationPlayableUtilities
    {
        /// <summary>Makes a new graph playing the clip on the animator.</summary>
        public static AnimationClipPlayable PlayClip(Animator animator, AnimationClip clip, out PlayableGraph graph)
        {
            graph = PlayableGraph.Create();
            AnimationPlayableOutput output = AnimationPlayableOutput.Create(graph, "AnimationClip", animator);
            AnimationClipPlayable playable = AnimationClipPlayable.Create(graph, clip);
            output.SetSourcePlayable(playable);
            return playable;
        }
    }
}
