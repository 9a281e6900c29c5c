// Stand-in for Unity's UnityEngine.Playables.PlayableDirector: plays its asset over frames, advancing time by
// Time.deltaTime until the asset's duration, then stops (wrap mode None); tracks are not evaluated.
namespace UnityEngine.Playables
{
    public enum PlayState
    {
        Paused,
        Playing,
    }

    /// <summary>
    /// Unity's director is a Behaviour; this one is a MonoBehaviour so the engine stand-in's frame loop calls
    /// its Update.
    /// </summary>
    public class PlayableDirector : MonoBehaviour
    {
        [SerializeField] PlayableAsset m_PlayableAsset;
        bool _hasGraph; // true from Play until Stop: a paused director can Resume

        public PlayableAsset playableAsset
        {
            get => m_PlayableAsset;
            set => m_PlayableAsset = value;
        }

        public double time { get; set; }

        public PlayState state { get; private set; } = PlayState.Paused;

        /// <summary>Starts (or continues) playback from the current time.</summary>
        public void Play()
        {
            _hasGraph = true;
            state = PlayState.Playing;
        }

        public void Pause()
        {
            if (state == PlayState.Playing) state = PlayState.Paused;
        }

        /// <summary>Continues a paused playback; a stopped director stays stopped.</summary>
        public void Resume()
        {
            if (_hasGraph) state = PlayState.Playing;
        }

        /// <summary>Ends playback and rewinds time to 0.</summary>
        public void Stop()
        {
            _hasGraph = false;
            state = PlayState.Paused;
            time = 0;
        }

        /// <summary>Applies the asset at the current time; there are no tracks to apply here.</summary>
        public void Evaluate()
        {
        }

        void Update()
        {
            if (state != PlayState.Playing) return;
            time += Time.deltaTime;
            double duration = m_PlayableAsset != null ? m_PlayableAsset.duration : 0;
            if (time >= duration) Stop();
        }
    }
}
