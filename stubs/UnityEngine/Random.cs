// Stand-in for Unity's UnityEngine.Random: a seedable xorshift128 generator with Unity's helpers.
using System;

namespace UnityEngine
{
    public static class Random
    {
        /// <summary>The generator's four words; saving and restoring it replays the same numbers.</summary>
        [Serializable]
        public struct State
        {
            internal uint s0, s1, s2, s3;
        }

        static State _state;
        static bool _seeded;

        public static State state
        {
            get { EnsureSeeded(); return _state; }
            set { _state = value; _seeded = true; }
        }

        /// <summary>Restarts the sequence: the same seed always gives the same numbers.</summary>
        public static void InitState(int seed)
        {
            // Spread the seed over the four words with a multiplicative step, so no word stays zero.
            uint s = (uint)seed;
            _state.s0 = s;
            _state.s1 = s = s * 1812433253u + 1u;
            _state.s2 = s = s * 1812433253u + 1u;
            _state.s3 = s * 1812433253u + 1u;
            _seeded = true;
        }

        static void EnsureSeeded()
        {
            if (!_seeded) InitState((int)DateTime.Now.Ticks);
        }

        static uint Next()
        {
            EnsureSeeded();
            uint t = _state.s0 ^ (_state.s0 << 11);
            _state.s0 = _state.s1;
            _state.s1 = _state.s2;
            _state.s2 = _state.s3;
            _state.s3 = _state.s3 ^ (_state.s3 >> 19) ^ t ^ (t >> 8);
            return _state.s3;
        }

        /// <summary>0..1, both ends included.</summary>
        static float NextFloat() => (Next() & 0x7FFFFFu) / 8388607f;

        /// <summary>A float from min to max, both ends included.</summary>
        public static float Range(float minInclusive, float maxInclusive)
        {
            float t = NextFloat();
            return minInclusive + (maxInclusive - minInclusive) * t;
        }

        /// <summary>
        /// An int from min up to but not including max. When max is below min it counts down from min
        /// (min included, max excluded); when they are equal it returns min.
        /// </summary>
        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive == maxExclusive) return minInclusive;
            long span = (long)maxExclusive - minInclusive;
            long step = Next() % Math.Abs(span);
            return (int)(span > 0 ? minInclusive + step : minInclusive - step);
        }

        /// <summary>A random point inside the circle of radius 1, spread evenly over its area.</summary>
        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = NextFloat() * 2.0 * Math.PI;
                double radius = Math.Sqrt(NextFloat());
                return new Vector2((float)(Math.Cos(angle) * radius), (float)(Math.Sin(angle) * radius));
            }
        }

        /// <summary>A random opaque colour with hue, saturation and value each drawn from its range.</summary>
        public static Color ColorHSV(float hueMin, float hueMax, float saturationMin, float saturationMax, float valueMin, float valueMax)
        {
            return ColorHSV(hueMin, hueMax, saturationMin, saturationMax, valueMin, valueMax, 1f, 1f);
        }

        /// <summary>A random colour with hue, saturation, value and alpha each drawn from its range.</summary>
        public static Color ColorHSV(float hueMin, float hueMax, float saturationMin, float saturationMax, float valueMin, float valueMax, float alphaMin, float alphaMax)
        {
            Color c = Color.HSVToRGB(Mathf.Lerp(hueMin, hueMax, NextFloat()), Mathf.Lerp(saturationMin, saturationMax, NextFloat()),
                Mathf.Lerp(valueMin, valueMax, NextFloat()));
            c.a = Mathf.Lerp(alphaMin, alphaMax, NextFloat());
            return c;
        }
    }
}
