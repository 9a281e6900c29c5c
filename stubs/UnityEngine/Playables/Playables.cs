// Stand-in for Unity's playable graph API: graphs, playables, script playables with their behaviours,
// playable assets and exposed references; values are held, nothing is evaluated.
using System;
using System.Collections.Generic;

namespace UnityEngine.Playables
{
    public enum DirectorUpdateMode
    {
        GameTime,
    }

    public struct FrameData
    {
    }

    /// <summary>What a graph resolves exposed references against (a director in Unity).</summary>
    public interface IExposedPropertyTable
    {
    }

    /// <summary>A reference to a scene object held by an asset; resolves to its default value.</summary>
    [Serializable]
    public struct ExposedReference<T> where T : Object
    {
        public Object defaultValue;

        public T Resolve(IExposedPropertyTable resolver) => defaultValue as T;
    }

    public struct PlayableGraph
    {
        sealed class Data
        {
            public bool Destroyed;
            public DirectorUpdateMode UpdateMode;
            public IExposedPropertyTable Resolver;
        }

        Data _data;

        public static PlayableGraph Create() => new PlayableGraph { _data = new Data() };

        public bool IsValid() => _data != null && !_data.Destroyed;

        public void Destroy()
        {
            if (_data != null) _data.Destroyed = true;
        }

        public void SetTimeUpdateMode(DirectorUpdateMode value)
        {
            if (_data != null) _data.UpdateMode = value;
        }

        public IExposedPropertyTable GetResolver() => _data?.Resolver;
    }

    /// <summary>The state behind a playable handle: its behaviour, inputs with weights and times.</summary>
    sealed class PlayableNode
    {
        public PlayableBehaviour Behaviour;
        public readonly List<(Playable input, float weight)> Inputs = new List<(Playable, float)>();
        public double Time;
        public double PreviousTime;
        public double Duration = double.PositiveInfinity;
    }

    public struct Playable
    {
        internal readonly PlayableNode Node;

        internal Playable(PlayableNode node)
        {
            Node = node;
        }

        internal static Playable Create() => new Playable(new PlayableNode());

        /// <summary>The connected inputs; a playable nothing was connected to reports 0.</summary>
        public int GetInputCount() => Node?.Inputs.Count ?? 0;

        public Playable GetInput(int inputPort) => Node.Inputs[inputPort].input;

        public float GetInputWeight(int inputIndex) => Node.Inputs[inputIndex].weight;

        public double GetDuration() => Node?.Duration ?? 0;

        public double GetTime() => Node?.Time ?? 0;

        public double GetPreviousTime() => Node?.PreviousTime ?? 0;
    }

    /// <summary>A playable driven by a behaviour of type T.</summary>
    public struct ScriptPlayable<T> where T : PlayableBehaviour, new()
    {
        readonly PlayableNode _node;

        ScriptPlayable(PlayableNode node)
        {
            _node = node;
        }

        /// <summary>Creates the playable with a new behaviour; inputs are connected later, none here.</summary>
        public static ScriptPlayable<T> Create(PlayableGraph graph, int inputCount = 0) => Wrap(new T());

        /// <summary>Creates the playable with a copy of the template (field by field), or a new behaviour.</summary>
        public static ScriptPlayable<T> Create(PlayableGraph graph, T template, int inputCount = 0) =>
            Wrap(template != null ? (T)template.Copy() : new T());

        static ScriptPlayable<T> Wrap(T behaviour)
        {
            var playable = new ScriptPlayable<T>(new PlayableNode { Behaviour = behaviour });
            behaviour.OnPlayableCreate(playable);
            return playable;
        }

        public T GetBehaviour() => _node?.Behaviour as T;

        public static implicit operator Playable(ScriptPlayable<T> playable) => new Playable(playable._node);

        public static explicit operator ScriptPlayable<T>(Playable playable) => new ScriptPlayable<T>(playable.Node);
    }

    /// <summary>Base of the per-clip and mixer logic; the graph calls these as it plays.</summary>
    public abstract class PlayableBehaviour
    {
        public virtual void OnPlayableCreate(Playable playable)
        {
        }

        public virtual void PrepareData(Playable playable, FrameData info)
        {
        }

        public virtual void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
        }

        internal PlayableBehaviour Copy() => (PlayableBehaviour)MemberwiseClone();
    }

    /// <summary>An asset that builds a playable for a graph.</summary>
    public abstract class PlayableAsset : ScriptableObject
    {
        public abstract Playable CreatePlayable(PlayableGraph graph, GameObject owner);

        /// <summary>Length in seconds; unbounded unless a subclass knows its length.</summary>
        public virtual double duration => double.PositiveInfinity;
    }
}
