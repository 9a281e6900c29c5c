// Stand-in for Pixelplacement's Surge Tween API: starts value, colour, scale and position tweens (curve-eased, with delay and start/complete callbacks), stops them by target, and offers the named ease curves.
using System;
using Pixelplacement.TweenSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Pixelplacement
{
    public static class Tween
    {
        /// <summary>
        /// Only None exists here, and every tween method below ignores its loop argument, so each
        /// tween plays once; Surge also offers Loop and PingPong, which repeat the tween.
        /// </summary>
        public enum LoopType
        {
            None
        }

        public enum TweenStatus
        {
            Delayed,
            Running,
            Stopped,
            Finished
        }

        static AnimationCurve _easeLinear, _easeOutBack, _easeOutStrong;

        public static AnimationCurve EaseLinear => _easeLinear ??= Curve(t => t);

        /// <summary>Overshoots the end a little, then settles.</summary>
        public static AnimationCurve EaseOutBack => _easeOutBack ??= Curve(t =>
        {
            const float s = 1.70158f;
            float u = t - 1f;
            return 1f + (s + 1f) * u * u * u + s * u * u;
        });

        /// <summary>Fast start, long soft landing (quartic).</summary>
        public static AnimationCurve EaseOutStrong => _easeOutStrong ??= Curve(t =>
        {
            float u = 1f - t;
            return 1f - u * u * u * u;
        });

        public static TweenBase Value(float startValue, float endValue, Action<float> valueUpdatedCallback,
            float duration, float delay, AnimationCurve easeCurve = null, LoopType loop = LoopType.None,
            Action startCallback = null, Action completeCallback = null, bool obeyTimescale = true) =>
            Start(new SurgeTween<float>(null, () => startValue, valueUpdatedCallback, endValue,
                    (a, b, t) => a + (b - a) * t),
                duration, delay, easeCurve, startCallback, completeCallback, obeyTimescale);

        public static TweenBase Value(Vector2 startValue, Vector2 endValue, Action<Vector2> valueUpdatedCallback,
            float duration, float delay, AnimationCurve easeCurve = null, LoopType loop = LoopType.None,
            Action startCallback = null, Action completeCallback = null, bool obeyTimescale = true) =>
            Start(new SurgeTween<Vector2>(null, () => startValue, valueUpdatedCallback, endValue,
                    (a, b, t) => a + (b - a) * t),
                duration, delay, easeCurve, startCallback, completeCallback, obeyTimescale);

        /// <summary>Tweens the renderer's material colour.</summary>
        public static TweenBase Color(Renderer target, UnityEngine.Color endValue, float duration, float delay,
            AnimationCurve easeCurve = null, LoopType loop = LoopType.None, Action startCallback = null,
            Action completeCallback = null, bool obeyTimescale = true) =>
            Start(new SurgeTween<UnityEngine.Color>(target, () => target.material.color,
                    c => target.material.color = c, endValue, LerpColor),
                duration, delay, easeCurve, startCallback, completeCallback, obeyTimescale);

        public static TweenBase Color(Image target, UnityEngine.Color endValue, float duration, float delay,
            AnimationCurve easeCurve = null, LoopType loop = LoopType.None, Action startCallback = null,
            Action completeCallback = null, bool obeyTimescale = true) =>
            Start(new SurgeTween<UnityEngine.Color>(target, () => target.color, c => target.color = c, endValue,
                    LerpColor),
                duration, delay, easeCurve, startCallback, completeCallback, obeyTimescale);

        /// <summary>Sets startValue when the delay has passed, then tweens to endValue.</summary>
        public static TweenBase Color(SpriteRenderer target, UnityEngine.Color startValue, UnityEngine.Color endValue,
            float duration, float delay, AnimationCurve easeCurve = null, LoopType loop = LoopType.None,
            Action startCallback = null, Action completeCallback = null, bool obeyTimescale = true) =>
            Start(new SurgeTween<UnityEngine.Color>(target, () => startValue, c => target.color = c, endValue,
                    LerpColor),
                duration, delay, easeCurve, startCallback, completeCallback, obeyTimescale);

        public static TweenBase LocalScale(Transform target, Vector3 endValue, float duration, float delay,
            AnimationCurve easeCurve = null, LoopType loop = LoopType.None, Action startCallback = null,
            Action completeCallback = null, bool obeyTimescale = true) =>
            Start(new SurgeTween<Vector3>(target, () => target.localScale, v => target.localScale = v, endValue,
                    (a, b, t) => a + (b - a) * t),
                duration, delay, easeCurve, startCallback, completeCallback, obeyTimescale);

        public static TweenBase Position(Transform target, Vector3 endValue, float duration, float delay,
            AnimationCurve easeCurve = null, LoopType loop = LoopType.None, Action startCallback = null,
            Action completeCallback = null, bool obeyTimescale = true) =>
            Start(new SurgeTween<Vector3>(target, () => target.position, v => target.position = v, endValue,
                    (a, b, t) => a + (b - a) * t),
                duration, delay, easeCurve, startCallback, completeCallback, obeyTimescale);

        /// <summary>Stops every running or delayed tween whose target has this instance id.</summary>
        public static void Stop(int targetInstanceID) => SurgeManager.Stop(targetInstanceID);

        static TweenBase Start(TweenBase tween, float duration, float delay, AnimationCurve easeCurve,
            Action startCallback, Action completeCallback, bool obeyTimescale)
        {
            tween.Setup(duration, delay, easeCurve, startCallback, completeCallback, obeyTimescale);
            SurgeManager.Add(tween);
            return tween;
        }

        static UnityEngine.Color LerpColor(UnityEngine.Color a, UnityEngine.Color b, float t) =>
            new UnityEngine.Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t,
                a.a + (b.a - a.a) * t);

        /// <summary>Samples an ease into keyframes whose tangents follow its slope.</summary>
        static AnimationCurve Curve(Func<float, float> ease)
        {
            const int steps = 16;
            const float h = 1e-3f;
            var keys = new Keyframe[steps + 1];
            for (int i = 0; i <= steps; i++)
            {
                float t = i / (float)steps;
                float slope = (ease(Math.Min(1f, t + h)) - ease(Math.Max(0f, t - h))) /
                              (Math.Min(1f, t + h) - Math.Max(0f, t - h));
                keys[i] = new Keyframe(t, ease(t), slope, slope);
            }
            return new AnimationCurve(keys);
        }
    }
}
