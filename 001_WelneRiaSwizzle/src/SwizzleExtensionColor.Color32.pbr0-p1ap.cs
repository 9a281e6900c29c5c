/*
 * Builds new Color32 values by rearranging the channels of an existing one, as extension methods
 * on UnityEngine.Color32. Every method here writes extraParameter into red, then fills green, blue
 * and alpha, in that order, from the three letters after the leading p in its name: r, g, b and a
 * copy that channel of the input, 0 writes 0, 1 writes 255 and p writes extraParameter again. The
 * input is a struct taken by value and is never changed; each call returns a new color. The
 * methods share no state, so they can be called in any order, and they do no arithmetic, so every
 * output byte stays within 0 to 255.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// The Color32 constructor takes its bytes in the order r, g, b, a, so the argument
        /// position is what ties each name letter to a channel, and swapping two arguments would
        /// silently change the meaning of the name. As a worked case used below, take i = (r 10, g
        /// 20, b 30, a 40) and extraParameter 7: _pbr0 returns (7, 30, 10, 0). Green takes the
        /// input blue, blue takes the input red, and alpha becomes 0.
        /// </summary>
        public static Color32 _pbr0(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.r, 0);
        /// <summary>
        /// The 1 suffix writes 255, the full byte, not the number 1, so _pbr1 on the same input
        /// gives (7, 30, 10, 255).
        /// </summary>
        public static Color32 _pbr1(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.r, 255);
        /// <summary>
        /// A p in a later position repeats extraParameter, so _pbrp gives (7, 30, 10, 7) and the
        /// parameter ends up in both red and alpha.
        /// </summary>
        public static Color32 _pbrp(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.r, extraParameter);
        /// <summary>
        /// In this run green still takes the input blue while blue takes the input green; _pbgr
        /// gives (7, 30, 20, 10), so the input blue, green and red land in green, blue and alpha.
        /// </summary>
        public static Color32 _pbgr(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.g, i.r);
        public static Color32 _pbgg(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.g, i.g);
        public static Color32 _pbgb(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.g, i.b);
        /// <summary>
        /// _pbga is the only method in this run that carries the input alpha through to output
        /// alpha unchanged: (7, 30, 20, 40). The input red is the one channel lost, replaced by
        /// extraParameter.
        /// </summary>
        public static Color32 _pbga(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.g, i.a);
        public static Color32 _pbg0(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.g, 0);
        public static Color32 _pbg1(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.g, 255);
        public static Color32 _pbgp(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.g, extraParameter);
        /// <summary>
        /// A repeated letter copies one input channel into several outputs; _pbbr gives (7, 30, 30,
        /// 10), and the input green does not appear anywhere in the result.
        /// </summary>
        public static Color32 _pbbr(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.b, i.r);
        public static Color32 _pbbg(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.b, i.g);
        /// <summary>
        /// _pbbb spreads the input blue over green, blue and alpha, giving (7, 30, 30, 30); only
        /// the blue byte of the input affects the output.
        /// </summary>
        public static Color32 _pbbb(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.b, i.b);
        public static Color32 _pbba(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.b, i.a);
        public static Color32 _pbb0(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.b, 0);
        public static Color32 _pbb1(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.b, 255);
        public static Color32 _pbbp(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.b, extraParameter);
        /// <summary>
        /// In this run the output blue takes the input alpha; _pbar gives (7, 30, 40, 10).
        /// </summary>
        public static Color32 _pbar(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.a, i.r);
        public static Color32 _pbag(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.a, i.g);
        public static Color32 _pbab(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.a, i.b);
        /// <summary>
        /// _pbaa duplicates the input alpha into blue and alpha: (7, 30, 40, 40).
        /// </summary>
        public static Color32 _pbaa(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.a, i.a);
        public static Color32 _pba0(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.a, 0);
        public static Color32 _pba1(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.a, 255);
        public static Color32 _pbap(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, i.a, extraParameter);
        /// <summary>
        /// A 0 in the third letter clears output blue whatever the input holds; _pb0r gives (7, 30,
        /// 0, 10).
        /// </summary>
        public static Color32 _pb0r(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 0, i.r);
        public static Color32 _pb0g(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 0, i.g);
        public static Color32 _pb0b(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 0, i.b);
        public static Color32 _pb0a(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 0, i.a);
        /// <summary>
        /// _pb00 reads only the input blue: (7, 30, 0, 0). With extraParameter 0 and an input blue
        /// of 0 the result is all zeros.
        /// </summary>
        public static Color32 _pb00(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 0, 0);
        public static Color32 _pb01(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 0, 255);
        public static Color32 _pb0p(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 0, extraParameter);
        /// <summary>
        /// A 1 in the third letter sets output blue to 255; _pb1r gives (7, 30, 255, 10).
        /// </summary>
        public static Color32 _pb1r(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 255, i.r);
        public static Color32 _pb1g(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 255, i.g);
        public static Color32 _pb1b(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 255, i.b);
        public static Color32 _pb1a(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 255, i.a);
        public static Color32 _pb10(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 255, 0);
        /// <summary>
        /// _pb11 sets both blue and alpha to 255: (7, 30, 255, 255).
        /// </summary>
        public static Color32 _pb11(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 255, 255);
        public static Color32 _pb1p(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, 255, extraParameter);
        /// <summary>
        /// Here extraParameter fills blue as well as red; _pbpr gives (7, 30, 7, 10).
        /// </summary>
        public static Color32 _pbpr(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, extraParameter, i.r);
        public static Color32 _pbpg(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, extraParameter, i.g);
        public static Color32 _pbpb(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, extraParameter, i.b);
        public static Color32 _pbpa(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, extraParameter, i.a);
        public static Color32 _pbp0(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, extraParameter, 0);
        public static Color32 _pbp1(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, extraParameter, 255);
        /// <summary>
        /// _pbpp keeps only the input blue and writes the parameter to three channels: (7, 30, 7,
        /// 7).
        /// </summary>
        public static Color32 _pbpp(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.b, extraParameter, extraParameter);
        /// <summary>
        /// From this line the output green takes the input alpha instead of blue; _parr gives (7,
        /// 40, 10, 10), so the input red fills both blue and alpha.
        /// </summary>
        public static Color32 _parr(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.r, i.r);
        public static Color32 _parg(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.r, i.g);
        public static Color32 _parb(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.r, i.b);
        public static Color32 _para(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.r, i.a);
        public static Color32 _par0(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.r, 0);
        public static Color32 _par1(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.r, 255);
        public static Color32 _parp(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.r, extraParameter);
        /// <summary>
        /// _pagr gives (7, 40, 20, 10), moving the input green into blue and the input red into
        /// alpha.
        /// </summary>
        public static Color32 _pagr(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.g, i.r);
        public static Color32 _pagg(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.g, i.g);
        /// <summary>
        /// _pagb keeps the input green and blue in their own places but moves alpha into green: (7,
        /// 40, 20, 30).
        /// </summary>
        public static Color32 _pagb(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.g, i.b);
        public static Color32 _paga(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.g, i.a);
        public static Color32 _pag0(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.g, 0);
        public static Color32 _pag1(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.g, 255);
        public static Color32 _pagp(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.g, extraParameter);
        /// <summary>
        /// _pabr gives (7, 40, 30, 10): the input alpha, blue and red fill green, blue and alpha.
        /// </summary>
        public static Color32 _pabr(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.b, i.r);
        public static Color32 _pabg(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.b, i.g);
        public static Color32 _pabb(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.b, i.b);
        public static Color32 _paba(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.b, i.a);
        public static Color32 _pab0(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.b, 0);
        public static Color32 _pab1(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.b, 255);
        public static Color32 _pabp(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.b, extraParameter);
        /// <summary>
        /// _paar gives (7, 40, 40, 10), copying the input alpha into both green and blue.
        /// </summary>
        public static Color32 _paar(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.a, i.r);
        public static Color32 _paag(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.a, i.g);
        public static Color32 _paab(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.a, i.b);
        /// <summary>
        /// _paaa puts the input alpha into all three filled channels: (7, 40, 40, 40).
        /// </summary>
        public static Color32 _paaa(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.a, i.a);
        public static Color32 _paa0(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.a, 0);
        public static Color32 _paa1(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.a, 255);
        public static Color32 _paap(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, i.a, extraParameter);
        /// <summary>
        /// A 0 in the third letter clears blue while green still takes the input alpha; _pa0r gives
        /// (7, 40, 0, 10).
        /// </summary>
        public static Color32 _pa0r(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 0, i.r);
        public static Color32 _pa0g(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 0, i.g);
        public static Color32 _pa0b(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 0, i.b);
        public static Color32 _pa0a(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 0, i.a);
        /// <summary>
        /// _pa00 reads only the input alpha: (7, 40, 0, 0).
        /// </summary>
        public static Color32 _pa00(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 0, 0);
        public static Color32 _pa01(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 0, 255);
        public static Color32 _pa0p(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 0, extraParameter);
        /// <summary>
        /// A 1 in the third letter writes 255 to blue; _pa1r gives (7, 40, 255, 10).
        /// </summary>
        public static Color32 _pa1r(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 255, i.r);
        public static Color32 _pa1g(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 255, i.g);
        public static Color32 _pa1b(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 255, i.b);
        public static Color32 _pa1a(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 255, i.a);
        public static Color32 _pa10(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 255, 0);
        /// <summary>
        /// _pa11 gives (7, 40, 255, 255), with both constant channels at the byte maximum.
        /// </summary>
        public static Color32 _pa11(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 255, 255);
        public static Color32 _pa1p(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, 255, extraParameter);
        /// <summary>
        /// Here the parameter fills blue as well as red; _papr gives (7, 40, 7, 10).
        /// </summary>
        public static Color32 _papr(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, extraParameter, i.r);
        public static Color32 _papg(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, extraParameter, i.g);
        public static Color32 _papb(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, extraParameter, i.b);
        public static Color32 _papa(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, extraParameter, i.a);
        public static Color32 _pap0(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, extraParameter, 0);
        public static Color32 _pap1(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, extraParameter, 255);
        /// <summary>
        /// _papp uses the input alpha only for green and the parameter everywhere else: (7, 40, 7,
        /// 7).
        /// </summary>
        public static Color32 _papp(this Color32 i, byte extraParameter) => new Color32(extraParameter, i.a, extraParameter, extraParameter);
        /// <summary>
        /// From this line the output green is always 0, so no input channel reaches it; _p0rr gives
        /// (7, 0, 10, 10).
        /// </summary>
        public static Color32 _p0rr(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.r, i.r);
        public static Color32 _p0rg(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.r, i.g);
        public static Color32 _p0rb(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.r, i.b);
        public static Color32 _p0ra(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.r, i.a);
        public static Color32 _p0r0(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.r, 0);
        public static Color32 _p0r1(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.r, 255);
        public static Color32 _p0rp(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.r, extraParameter);
        /// <summary>
        /// _p0gr gives (7, 0, 20, 10); the input green moves to blue because green itself is
        /// cleared.
        /// </summary>
        public static Color32 _p0gr(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.g, i.r);
        public static Color32 _p0gg(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.g, i.g);
        public static Color32 _p0gb(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.g, i.b);
        public static Color32 _p0ga(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.g, i.a);
        public static Color32 _p0g0(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.g, 0);
        public static Color32 _p0g1(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.g, 255);
        public static Color32 _p0gp(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.g, extraParameter);
        /// <summary>
        /// _p0br gives (7, 0, 30, 10), keeping the input blue in place and moving red into alpha.
        /// </summary>
        public static Color32 _p0br(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.b, i.r);
        public static Color32 _p0bg(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.b, i.g);
        public static Color32 _p0bb(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.b, i.b);
        /// <summary>
        /// _p0ba leaves both the input blue and alpha in their own channels: (7, 0, 30, 40).
        /// </summary>
        public static Color32 _p0ba(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.b, i.a);
        public static Color32 _p0b0(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.b, 0);
        public static Color32 _p0b1(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.b, 255);
        public static Color32 _p0bp(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.b, extraParameter);
        /// <summary>
        /// _p0ar gives (7, 0, 40, 10), moving the input alpha into blue.
        /// </summary>
        public static Color32 _p0ar(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.a, i.r);
        public static Color32 _p0ag(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.a, i.g);
        public static Color32 _p0ab(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.a, i.b);
        public static Color32 _p0aa(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.a, i.a);
        public static Color32 _p0a0(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.a, 0);
        public static Color32 _p0a1(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.a, 255);
        public static Color32 _p0ap(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, i.a, extraParameter);
        /// <summary>
        /// Both green and blue are set to 0 here and only alpha reads the input; _p00r gives (7, 0,
        /// 0, 10).
        /// </summary>
        public static Color32 _p00r(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, 0, i.r);
        public static Color32 _p00g(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, 0, i.g);
        public static Color32 _p00b(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, 0, i.b);
        public static Color32 _p00a(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, 0, i.a);
        /// <summary>
        /// Green 0 and blue 255 are fixed; _p01r gives (7, 0, 255, 10).
        /// </summary>
        public static Color32 _p01r(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, 255, i.r);
        public static Color32 _p01g(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, 255, i.g);
        public static Color32 _p01b(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, 255, i.b);
        public static Color32 _p01a(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, 255, i.a);
        /// <summary>
        /// Green 0 with the parameter in blue; _p0pr gives (7, 0, 7, 10).
        /// </summary>
        public static Color32 _p0pr(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, extraParameter, i.r);
        public static Color32 _p0pg(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, extraParameter, i.g);
        public static Color32 _p0pb(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, extraParameter, i.b);
        public static Color32 _p0pa(this Color32 i, byte extraParameter) => new Color32(extraParameter, 0, extraParameter, i.a);
        /// <summary>
        /// From this line the output green is always 255; _p1rr gives (7, 255, 10, 10).
        /// </summary>
        public static Color32 _p1rr(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.r, i.r);
        public static Color32 _p1rg(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.r, i.g);
        public static Color32 _p1rb(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.r, i.b);
        public static Color32 _p1ra(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.r, i.a);
        public static Color32 _p1r0(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.r, 0);
        public static Color32 _p1r1(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.r, 255);
        public static Color32 _p1rp(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.r, extraParameter);
        /// <summary>
        /// _p1gr gives (7, 255, 20, 10), moving the input green into blue under the fixed 255
        /// green.
        /// </summary>
        public static Color32 _p1gr(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.g, i.r);
        public static Color32 _p1gg(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.g, i.g);
        public static Color32 _p1gb(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.g, i.b);
        public static Color32 _p1ga(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.g, i.a);
        public static Color32 _p1g0(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.g, 0);
        public static Color32 _p1g1(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.g, 255);
        public static Color32 _p1gp(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.g, extraParameter);
        /// <summary>
        /// _p1br gives (7, 255, 30, 10), keeping the input blue in its own channel.
        /// </summary>
        public static Color32 _p1br(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.b, i.r);
        public static Color32 _p1bg(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.b, i.g);
        public static Color32 _p1bb(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.b, i.b);
        public static Color32 _p1ba(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.b, i.a);
        public static Color32 _p1b0(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.b, 0);
        public static Color32 _p1b1(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.b, 255);
        public static Color32 _p1bp(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.b, extraParameter);
        /// <summary>
        /// _p1ar gives (7, 255, 40, 10), moving the input alpha into blue.
        /// </summary>
        public static Color32 _p1ar(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.a, i.r);
        public static Color32 _p1ag(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.a, i.g);
        public static Color32 _p1ab(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.a, i.b);
        public static Color32 _p1aa(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.a, i.a);
        public static Color32 _p1a0(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.a, 0);
        public static Color32 _p1a1(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.a, 255);
        /// <summary>
        /// _p1ap gives (7, 255, 40, 7): the input alpha lands in blue and the parameter fills both
        /// red and alpha.
        /// </summary>
        public static Color32 _p1ap(this Color32 i, byte extraParameter) => new Color32(extraParameter, 255, i.a, extraParameter);

    }
}
