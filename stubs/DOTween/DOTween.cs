// Stand-in for DOTween's entry points: DOTween (Sequence, To, ManualUpdate), DOVirtual, the fluent settings (SetEase, SetDelay, SetLoops, OnComplete...) and the hidden object that ticks tweens every frame.
using System;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        public static Sequence Sequence()
        {
            var sequence = new Sequence();
            TweenManager.Add(sequence);
            return sequence;
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration) =>
            Tweens.FloatTo(null, getter, setter, endValue, duration);

        public static Tweener To(DOGetter<int> getter, DOSetter<int> setter, int endValue, float duration) =>
            Tweens.IntTo(null, getter, setter, endValue, duration);

        public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration) =>
            Tweens.ColorTo(null, getter, setter, endValue, duration);

        /// <summary>A virtual tween from startValue to endValue, reported through setter.</summary>
        public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration) =>
            Tweens.FloatTo(null, () => startValue, setter, endValue, duration);

        /// <summary>Advances the tweens set to UpdateType.Manual; nothing else moves them.</summary>
        public static void ManualUpdate(float deltaTime, float unscaledDeltaTime) =>
            TweenManager.Update(UpdateType.Manual, deltaTime, unscaledDeltaTime);
    }

    public static class DOVirtual
    {
        public static Tweener Float(float from, float to, float duration, TweenCallback<float> onVirtualUpdate) =>
            DOTween.To(value => onVirtualUpdate(value), from, to, duration);

        public static float EasedValue(float from, float to, float lifetimePercentage, Ease easeType) =>
            from + (to - from) * EaseMath.Evaluate(easeType, lifetimePercentage);
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            t.easeCurve = null;
            return t;
        }

        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween
        {
            t.easeCurve = animCurve;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.delay = delay;
            return t;
        }

        /// <summary>-1 loops forever.</summary>
        public static T SetLoops<T>(this T t, int loops) where T : Tween
        {
            // Values below -1 are stored as given here, where DOTween turns them into -1, and the
            // stub also changes a killed tween, which DOTween leaves as it is.
            t.loops = loops == 0 ? 1 : loops;
            return t;
        }

        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loopType = loopType;
            return t.SetLoops(loops);
        }

        public static T SetUpdate<T>(this T t, UpdateType updateType, bool isIndependentUpdate) where T : Tween
        {
            t.updateType = updateType;
            t.isIndependentUpdate = isIndependentUpdate;
            return t;
        }

        /// <summary>The duration given becomes a speed in units per second.</summary>
        public static T SetSpeedBased<T>(this T t) where T : Tween
        {
            t.speedBased = true;
            return t;
        }

        /// <summary>Swaps start and end, applying the given end value at once.</summary>
        public static T From<T>(this T t) where T : Tweener
        {
            t.SetFrom();
            return t;
        }

        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onStart = action;
            return t;
        }

        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onStepComplete = action;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }

        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onKill = action;
            return t;
        }
    }

    /// <summary>The live root tweens (nested ones are moved by their sequence).</summary>
    static class TweenManager
    {
        static readonly System.Collections.Generic.List<Tween> _tweens = new System.Collections.Generic.List<Tween>();
        static TweenDriver _driver;

        internal static void Add(Tween tween)
        {
            if (_driver == null)
            {
                // First tween, or the engine was rebuilt: tweens of the old world are dropped.
                _tweens.Clear();
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                _driver = go.AddComponent<TweenDriver>();
            }
            _tweens.Add(tween);
        }

        internal static void Update(UpdateType updateType, float deltaTime, float unscaledDeltaTime)
        {
            foreach (Tween t in _tweens.ToArray())
            {
                if (!t.active || t.parent != null || t.updateType != updateType) continue;
                try
                {
                    t.Goto(t.elapsed + (t.isIndependentUpdate ? unscaledDeltaTime : deltaTime));
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                    t.KillQuietly();
                }
            }
            _tweens.RemoveAll(t => !t.active || t.parent != null);
        }

        sealed class TweenDriver : MonoBehaviour
        {
            void Update() => TweenManager.Update(UpdateType.Normal, Time.deltaTime, Time.unscaledDeltaTime);
        }
    }
}
