// Stand-in for DOTween's Tweener: a tween that moves one value from its start (read when it starts, or set by From) to an end value through a getter and a setter.
using System;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tweener : Tween
    {
        /// <summary>Swaps start and end: the given end becomes the start and is applied at once.</summary>
        internal abstract void SetFrom();
    }

    sealed class ValueTweener<T> : Tweener
    {
        readonly DOGetter<T> _getter;
        readonly DOSetter<T> _setter;
        readonly Func<T, T, float, T> _lerp;
        readonly Func<T, T, float> _distance;
        T _start, _end;
        bool _hasStart;
        float _duration;

        public ValueTweener(DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration,
            Func<T, T, float, T> lerp, Func<T, T, float> distance)
        {
            _getter = getter;
            _setter = setter;
            _end = endValue;
            _duration = duration;
            _lerp = lerp;
            _distance = distance;
        }

        internal override float Duration => _duration;

        internal override void Startup()
        {
            if (!_hasStart)
            {
                _start = _getter();
                _hasStart = true;
            }
            // Speed-based: the duration given was units per second.
            if (speedBased && _distance != null)
            {
                _duration = _duration > 0f ? _distance(_start, _end) / _duration : 0f;
            }
        }

        internal override void Render(int loopIndex, float loopTime)
        {
            float p = _duration > 0f ? loopTime / _duration : 1f;
            if (loopType == LoopType.Yoyo && (loopIndex & 1) == 1) p = 1f - p;
            _setter(_lerp(_start, _end, Eased(p)));
        }

        internal override void RewindContent() => _setter(_start);

        internal override void SetFrom()
        {
            T from = _end;
            _end = _getter();
            _start = from;
            _hasStart = true;
            _setter(from);
        }
    }

    /// <summary>Builds registered tweeners for the value types the shortcuts move.</summary>
    static class Tweens
    {
        public static Tweener FloatTo(UnityEngine.Object target, DOGetter<float> getter, DOSetter<float> setter,
            float endValue, float duration) =>
            Register(target, new ValueTweener<float>(getter, setter, endValue, duration,
                (a, b, t) => a + (b - a) * t, (a, b) => Math.Abs(b - a)));

        public static Tweener IntTo(UnityEngine.Object target, DOGetter<int> getter, DOSetter<int> setter,
            int endValue, float duration) =>
            Register(target, new ValueTweener<int>(getter, setter, endValue, duration,
                (a, b, t) => (int)Math.Round(a + (b - a) * (double)t), (a, b) => Math.Abs(b - a)));

        public static Tweener Vector2To(UnityEngine.Object target, DOGetter<Vector2> getter, DOSetter<Vector2> setter,
            Vector2 endValue, float duration) =>
            Register(target, new ValueTweener<Vector2>(getter, setter, endValue, duration,
                (a, b, t) => a + (b - a) * t, Vector2.Distance));

        public static Tweener Vector3To(UnityEngine.Object target, DOGetter<Vector3> getter, DOSetter<Vector3> setter,
            Vector3 endValue, float duration) =>
            Register(target, new ValueTweener<Vector3>(getter, setter, endValue, duration,
                (a, b, t) => a + (b - a) * t, Vector3.Distance));

        public static Tweener ColorTo(UnityEngine.Object target, DOGetter<Color> getter, DOSetter<Color> setter,
            Color endValue, float duration) =>
            Register(target, new ValueTweener<Color>(getter, setter, endValue, duration,
                (a, b, t) => new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t,
                    a.a + (b.a - a.a) * t), null));

        /// <summary>A relative tween: moves a value from zero to byValue and hands each frame's
        /// change to apply, so several can add up on the same property.</summary>
        public static Tweener BlendableBy(UnityEngine.Object target, Vector3 byValue, float duration,
            Action<Vector3> applyDelta)
        {
            Vector3 last = Vector3.zero;
            return Vector3To(target, () => Vector3.zero, v =>
            {
                applyDelta(v - last);
                last = v;
            }, byValue, duration);
        }

        static Tweener Register(UnityEngine.Object target, Tweener tweener)
        {
            tweener.target = target;
            TweenManager.Add(tweener);
            return tweener;
        }
    }
}
