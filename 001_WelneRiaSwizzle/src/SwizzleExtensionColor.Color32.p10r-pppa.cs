/*
 * Builds a new Color32 from a source color by filling its four output slots (red, green, blue,
 * alpha, in constructor order) from the caller's extraParameter byte, the fixed bytes 0 and 255,
 * or one channel read from the source. Every method is a static extension on Color32 that only
 * reads its input and returns a fresh value, so there is no shared state and no call order to
 * respect. In all of them the output red slot is extraParameter; the methods differ only in what
 * feeds green, blue and alpha.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// Green is pinned to 255 and blue to 0, and the source red moves into the alpha slot; with
        /// source (10, 20, 30, 40) and extraParameter 7 the result is (7, 255, 0, 10), so the
        /// source alpha is dropped.
        /// </summary>
        public static Color32 _p10r(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, 0, i.r);
        }

        public static Color32 _p10g(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, 0, i.g);
        }

        public static Color32 _p10b(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, 0, i.b);
        }

        /// <summary>
        /// Unlike its three neighbours above, this keeps the source alpha in the alpha slot,
        /// preserving the original transparency; (10, 20, 30, 40) with 7 gives (7, 255, 0, 40).
        /// </summary>
        public static Color32 _p10a(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, 0, i.a);
        }

        /// <summary>
        /// Blue switches from 0 to 255, so green and blue are both saturated; source (10, 20, 30,
        /// 40) with extraParameter 7 gives (7, 255, 255, 10).
        /// </summary>
        public static Color32 _p11r(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, 255, i.r);
        }

        public static Color32 _p11g(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, 255, i.g);
        }

        public static Color32 _p11b(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, 255, i.b);
        }

        public static Color32 _p11a(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, 255, i.a);
        }

        /// <summary>
        /// extraParameter feeds both red and blue around a saturated green, and alpha again takes
        /// one source channel; (10, 20, 30, 40) with 7 gives (7, 255, 7, 10).
        /// </summary>
        public static Color32 _p1pr(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, extraParameter, i.r);
        }

        public static Color32 _p1pg(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, extraParameter, i.g);
        }

        public static Color32 _p1pb(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, extraParameter, i.b);
        }

        public static Color32 _p1pa(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, 255, extraParameter, i.a);
        }

        /// <summary>
        /// From here on green also comes from extraParameter and a source channel lands in blue;
        /// here source red fills both blue and alpha, so (10, 20, 30, 40) with 7 gives (7, 7, 10,
        /// 10).
        /// </summary>
        public static Color32 _pprr(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.r, i.r);
        }

        public static Color32 _pprg(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.r, i.g);
        }

        public static Color32 _pprb(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.r, i.b);
        }

        public static Color32 _ppra(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.r, i.a);
        }

        /// <summary>
        /// Alpha is forced to 0, so the result is fully transparent whatever the source alpha; (10,
        /// 20, 30, 40) with 7 gives (7, 7, 10, 0).
        /// </summary>
        public static Color32 _ppr0(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.r, 0);
        }

        /// <summary>
        /// Alpha is forced to 255, making the result fully opaque; (10, 20, 30, 40) with 7 gives
        /// (7, 7, 10, 255).
        /// </summary>
        public static Color32 _ppr1(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.r, 255);
        }

        /// <summary>
        /// Three slots share extraParameter and only blue comes from the source, so (10, 20, 30,
        /// 40) with 7 gives (7, 7, 10, 7).
        /// </summary>
        public static Color32 _pprp(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.r, extraParameter);
        }

        public static Color32 _ppgr(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.g, i.r);
        }

        /// <summary>
        /// Source green is copied twice, into blue and alpha: (10, 20, 30, 40) with 7 gives (7, 7,
        /// 20, 20).
        /// </summary>
        public static Color32 _ppgg(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.g, i.g);
        }

        public static Color32 _ppgb(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.g, i.b);
        }

        public static Color32 _ppga(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.g, i.a);
        }

        public static Color32 _ppg0(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.g, 0);
        }

        public static Color32 _ppg1(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.g, 255);
        }

        public static Color32 _ppgp(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.g, extraParameter);
        }

        public static Color32 _ppbr(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.b, i.r);
        }

        public static Color32 _ppbg(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.b, i.g);
        }

        public static Color32 _ppbb(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.b, i.b);
        }

        /// <summary>
        /// This is the only method here that leaves source blue and alpha in their own slots,
        /// replacing just red and green: (10, 20, 30, 40) with 7 gives (7, 7, 30, 40).
        /// </summary>
        public static Color32 _ppba(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.b, i.a);
        }

        public static Color32 _ppb0(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.b, 0);
        }

        public static Color32 _ppb1(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.b, 255);
        }

        public static Color32 _ppbp(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.b, extraParameter);
        }

        /// <summary>
        /// Source alpha moves into blue and source red into alpha: (10, 20, 30, 40) with 7 gives
        /// (7, 7, 40, 10).
        /// </summary>
        public static Color32 _ppar(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.a, i.r);
        }

        public static Color32 _ppag(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.a, i.g);
        }

        public static Color32 _ppab(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.a, i.b);
        }

        public static Color32 _ppaa(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.a, i.a);
        }

        public static Color32 _ppa0(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.a, 0);
        }

        public static Color32 _ppa1(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.a, 255);
        }

        public static Color32 _ppap(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, i.a, extraParameter);
        }

        /// <summary>
        /// Blue is fixed at 0 and only alpha comes from the source; (10, 20, 30, 40) with 7 gives
        /// (7, 7, 0, 10).
        /// </summary>
        public static Color32 _pp0r(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, 0, i.r);
        }

        public static Color32 _pp0g(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, 0, i.g);
        }

        public static Color32 _pp0b(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, 0, i.b);
        }

        public static Color32 _pp0a(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, 0, i.a);
        }

        /// <summary>
        /// Blue is fixed at 255 instead; (10, 20, 30, 40) with 7 gives (7, 7, 255, 10).
        /// </summary>
        public static Color32 _pp1r(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, 255, i.r);
        }

        public static Color32 _pp1g(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, 255, i.g);
        }

        public static Color32 _pp1b(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, 255, i.b);
        }

        public static Color32 _pp1a(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, 255, i.a);
        }

        /// <summary>
        /// All three color slots take extraParameter, giving a gray of that level whose alpha is
        /// the source red; (10, 20, 30, 40) with 7 gives (7, 7, 7, 10).
        /// </summary>
        public static Color32 _pppr(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, extraParameter, i.r);
        }

        public static Color32 _pppg(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, extraParameter, i.g);
        }

        public static Color32 _pppb(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, extraParameter, i.b);
        }

        /// <summary>
        /// The same gray but with the source alpha kept, so transparency is unchanged; (10, 20, 30,
        /// 40) with 7 gives (7, 7, 7, 40).
        /// </summary>
        public static Color32 _pppa(this Color32 i, byte extraParameter)
        {
            return new Color32(extraParameter, extraParameter, extraParameter, i.a);
        }

    }
}
