// Stand-in for DOTween's enums and callback delegates (DG.Tweening, DG.Tweening.Core): the eases, loop types, rotate mode and update types the project names, and the ease maths behind them.
using System;

namespace DG.Tweening
{
    /// <summary>Linear is the first value, so an unset serialized Ease field eases linearly.</summary>
    public enum Ease
    {
        Linear,
        InSine,
        OutSine,
        InOutSine,
        InQuad,
        OutQuad,
        InCubic,
        OutCubic,
        OutBack
    }

    public enum LoopType
    {
        Restart,
        Yoyo
    }

    public enum RotateMode
    {
        WorldAxisAdd
    }

    public enum UpdateType
    {
        Normal,
        Manual
    }

    public delegate void TweenCallback();

    public delegate void TweenCallback<in T>(T value);

    static class EaseMath
    {
        const float HalfPi = (float)(Math.PI / 2);
        const float Back = 1.70158f;

        /// <summary>Eased progress for t in 0..1; OutBack overshoots past 1 before settling.</summary>
        public static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.InSine: return 1f - (float)Math.Cos(t * HalfPi);
                case Ease.OutSine: return (float)Math.Sin(t * HalfPi);
                case Ease.InOutSine: return -((float)Math.Cos(Math.PI * t) - 1f) / 2f;
                case Ease.InQuad: return t * t;
                case Ease.OutQuad: return t * (2f - t);
                case Ease.InCubic: return t * t * t;
                case Ease.OutCubic:
                {
                    float u = t - 1f;
                    return u * u * u + 1f;
                }
                case Ease.OutBack:
                {
                    float u = t - 1f;
                    return 1f + (Back + 1f) * u * u * u + Back * u * u;
                }
                default: return t;
            }
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();

    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening.Plugins.Options
{
    /// <summary>Placeholder: the project only names this namespace in usings.</summary>
    static class OptionsNamespace
    {
    }
}
