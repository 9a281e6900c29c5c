// Stand-in for Pixelplacement's TweenSystem.TweenBase: one Surge tween's status and timing (delay, curve, callbacks, Stop/Finish), ticked every frame by a hidden object.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Pixelplacement.TweenSystem
{
    public abstract class TweenBase
    {
        internal UnityEngine.Object target;
        float _duration, _delay, _elapsed;
        AnimationCurve _curve;
        Action _startCallback, _completeCallback;
        bool _obeyTimescale, _begun;

        public Tween.TweenStatus Status { get; private set; }

        internal void Setup(float duration, float delay, AnimationCurve curve, Action startCallback,
            Action completeCallback, bool obeyTimescale)
        {
            _duration = duration;
            _delay = delay;
            _curve = curve;
            _startCallback = startCallback;
            _completeCallback = completeCallback;
            _obeyTimescale = obeyTimescale;
            Status = delay > 0f ? Tween.TweenStatus.Delayed : Tween.TweenStatus.Running;
        }

        /// <summary>Reads the start value.</summary>
        internal abstract void Begin();

        /// <summary>Applies the eased progress (0 = start, 1 = end; curves may overshoot).</summary>
        internal abstract void Apply(float eased);

        bool Live => Status == Tween.TweenStatus.Delayed || Status == Tween.TweenStatus.Running;

        /// <summary>Stops where it is; no callback.</summary>
        public void Stop()
        {
            if (Live) Status = Tween.TweenStatus.Stopped;
        }

        /// <summary>Jumps to the end value and runs the complete callback.</summary>
        public void Finish()
        {
            if (!Live || !BeginOnce()) return;
            Apply(Ease(1f));
            Status = Tween.TweenStatus.Finished;
            _completeCallback?.Invoke();
        }

        bool BeginOnce()
        {
            if (_begun) return true;
            _begun = true;
            Status = Tween.TweenStatus.Running;
            Begin();
            _startCallback?.Invoke();
            return Status == Tween.TweenStatus.Running;
        }

        float Ease(float p) => _curve != null ? _curve.Evaluate(p) : p;

        /// <summary>One frame; false once the tween is over.</summary>
        internal bool Tick()
        {
            if (!Live) return false;
            if (!ReferenceEquals(target, null) && target == null)
            {
                Status = Tween.TweenStatus.Stopped;
                return false;
            }
            _elapsed += _obeyTimescale ? Time.deltaTime : Time.unscaledDeltaTime;
            if (_elapsed < _delay) return true;
            if (!BeginOnce()) return false;
            float t = _elapsed - _delay;
            if (t + 1e-4f >= _duration)
            {
                Finish();
                return false;
            }
            Apply(Ease(t / _duration));
            return Live;
        }
    }
}

namespace Pixelplacement
{
    using Pixelplacement.TweenSystem;

    sealed class SurgeTween<T> : TweenBase
    {
        readonly Func<T> _getStart;
        readonly Action<T> _set;
        readonly T _end;
        readonly Func<T, T, float, T> _lerp;
        T _start;

        public SurgeTween(UnityEngine.Object target, Func<T> getStart, Action<T> set, T end, Func<T, T, float, T> lerp)
        {
            this.target = target;
            _getStart = getStart;
            _set = set;
            _end = end;
            _lerp = lerp;
        }

        internal override void Begin() => _start = _getStart();

        internal override void Apply(float eased) => _set?.Invoke(_lerp(_start, _end, eased));
    }

    /// <summary>The live Surge tweens and the hidden object that ticks them.</summary>
    static class SurgeManager
    {
        static readonly List<TweenBase> _tweens = new List<TweenBase>();
        static SurgeDriver _driver;

        internal static void Add(TweenBase tween)
        {
            if (_driver == null)
            {
                _tweens.Clear();
                var go = new GameObject("[Surge Tween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                _driver = go.AddComponent<SurgeDriver>();
            }
            _tweens.Add(tween);
        }

        internal static void Stop(int targetInstanceID)
        {
            foreach (TweenBase t in _tweens)
            {
                if (!ReferenceEquals(t.target, null) && t.target.GetInstanceID() == targetInstanceID) t.Stop();
            }
        }

        sealed class SurgeDriver : MonoBehaviour
        {
            void Update()
            {
                foreach (TweenBase t in _tweens.ToArray())
                {
                    try
                    {
                        if (!t.Tick()) _tweens.Remove(t);
                    }
                    catch (Exception e)
                    {
                        Debug.LogException(e);
                        t.Stop();
                        _tweens.Remove(t);
                    }
                }
            }
        }
    }
}
