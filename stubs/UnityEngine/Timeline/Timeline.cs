// Stand-in for Unity's Timeline package: track assets with their clip/binding attributes and the marker base;
// nothing is evaluated.
using System;
using UnityEngine.Playables;

namespace UnityEngine.Timeline
{
    /// <summary>Names the clip asset type a track holds.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class TrackClipTypeAttribute : Attribute
    {
        readonly Type _clipClass;

        public TrackClipTypeAttribute(Type clipClass)
        {
            _clipClass = clipClass;
        }
    }

    /// <summary>Names the scene object type a track binds to.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TrackBindingTypeAttribute : Attribute
    {
        readonly Type _type;

        public TrackBindingTypeAttribute(Type type)
        {
            _type = type;
        }
    }

    /// <summary>A timeline track; its playable is the mixer its clips feed into.</summary>
    public abstract class TrackAsset : PlayableAsset
    {
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner) =>
            CreateTrackMixer(graph, owner, 0);

        /// <summary>A plain mixer; subclasses return their own mixer playable.</summary>
        public virtual Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount) =>
            Playable.Create();
    }

    /// <summary>Base of the timeline markers (notifications placed at a time).</summary>
    public abstract class Marker : ScriptableObject
    {
    }
}
