/*
 * Builds a new UnityEngine.Color from a rearrangement of an existing color's channels, the
 * constants 0 and 1, and an optional caller-supplied float, as extension methods callable on any
 * Color. Each method is one expression-bodied call to the Color constructor, and the four
 * characters after the underscore name, in order, the source of the result's r, g, b and a. A 'p'
 * draws from extraParameter: methods whose name contains p take that one float and use it for
 * every p slot, while the rest take only the color. The methods share no state and need no call
 * order. Color is a struct passed by value, so the input is never modified and each call returns a
 * fresh value.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// The result's r takes the source alpha, g and b both take extraParameter, and a takes the
        /// source green; for i = (0.2, 0.4, 0.6, 0.8) and extraParameter 0.5 this yields (0.8, 0.5,
        /// 0.5, 0.4).
        /// </summary>
        public static Color _appg(this Color i, float extraParameter) => new(i.a, extraParameter, extraParameter, i.g);
        public static Color _appb(this Color i, float extraParameter) => new(i.a, extraParameter, extraParameter, i.b);
        /// <summary>
        /// A source channel may be read more than once: alpha lands in both r and a here, so alpha
        /// 0.8 with extraParameter 0.3 gives (0.8, 0.3, 0.3, 0.8).
        /// </summary>
        public static Color _appa(this Color i, float extraParameter) => new(i.a, extraParameter, extraParameter, i.a);
        /// <summary>
        /// A '0' or '1' in the name writes the literal 0f or 1f rather than a source channel, so
        /// this result's alpha is 0 whatever the input alpha was.
        /// </summary>
        public static Color _app0(this Color i, float extraParameter) => new(i.a, extraParameter, extraParameter, 0f);
        public static Color _app1(this Color i, float extraParameter) => new(i.a, extraParameter, extraParameter, 1f);
        /// <summary>
        /// With three p slots, the single extraParameter fills g, b and a alike; distinct values
        /// cannot be passed, so a caller needing different constants has to assign fields on the
        /// returned copy.
        /// </summary>
        public static Color _appp(this Color i, float extraParameter) => new(i.a, extraParameter, extraParameter, extraParameter);

        /// <summary>
        /// From here on the leading '0' fixes the result's red at 0f; _0rrr copies the source red
        /// into g, b and a, so (0.2, 0.4, 0.6, 0.8) becomes (0, 0.2, 0.2, 0.2).
        /// </summary>
        public static Color _0rrr(this Color i) => new(0f, i.r, i.r, i.r);

        public static Color _0rrg(this Color i) => new(0f, i.r, i.r, i.g);

        public static Color _0rrb(this Color i) => new(0f, i.r, i.r, i.b);

        public static Color _0rra(this Color i) => new(0f, i.r, i.r, i.a);

        public static Color _0rr0(this Color i) => new(0f, i.r, i.r, 0f);

        /// <summary>
        /// Forcing alpha to 1f makes the result opaque even when the input alpha is 0.
        /// </summary>
        public static Color _0rr1(this Color i) => new(0f, i.r, i.r, 1f);

        /// <summary>
        /// Only swizzles containing p declare extraParameter, and here it supplies alpha alone: red
        /// 0.2 with extraParameter 0.9 gives (0, 0.2, 0.2, 0.9). The value is passed through with
        /// no clamping in this method, so numbers outside 0 to 1, or NaN, reach the result
        /// unchanged.
        /// </summary>
        public static Color _0rrp(this Color i, float extraParameter) => new(0f, i.r, i.r, extraParameter);

        /// <summary>
        /// Within each run sharing the first three characters, the last character steps through r,
        /// g, b, a, 0, 1, p, and the third character steps through the same sequence from run to
        /// run, which is how a given swizzle can be located.
        /// </summary>
        public static Color _0rgr(this Color i) => new(0f, i.r, i.g, i.r);

        public static Color _0rgg(this Color i) => new(0f, i.r, i.g, i.g);

        /// <summary>
        /// The source red, green and blue shift one slot toward alpha and the source alpha is
        /// dropped: (0.2, 0.4, 0.6, 0.8) becomes (0, 0.2, 0.4, 0.6).
        /// </summary>
        public static Color _0rgb(this Color i) => new(0f, i.r, i.g, i.b);

        /// <summary>
        /// Source blue is discarded and source alpha kept: the sample gives (0, 0.2, 0.4, 0.8).
        /// </summary>
        public static Color _0rga(this Color i) => new(0f, i.r, i.g, i.a);

        public static Color _0rg0(this Color i) => new(0f, i.r, i.g, 0f);

        public static Color _0rg1(this Color i) => new(0f, i.r, i.g, 1f);

        public static Color _0rgp(this Color i, float extraParameter) => new(0f, i.r, i.g, extraParameter);

        /// <summary>
        /// A third character 'b' moves the source blue into the result's blue slot after red in
        /// green; _0rbr on the sample gives (0, 0.2, 0.6, 0.2).
        /// </summary>
        public static Color _0rbr(this Color i) => new(0f, i.r, i.b, i.r);

        public static Color _0rbg(this Color i) => new(0f, i.r, i.b, i.g);

        public static Color _0rbb(this Color i) => new(0f, i.r, i.b, i.b);

        public static Color _0rba(this Color i) => new(0f, i.r, i.b, i.a);

        public static Color _0rb0(this Color i) => new(0f, i.r, i.b, 0f);

        public static Color _0rb1(this Color i) => new(0f, i.r, i.b, 1f);

        public static Color _0rbp(this Color i, float extraParameter) => new(0f, i.r, i.b, extraParameter);

        /// <summary>
        /// A third character 'a' puts the source alpha into the result's blue channel; _0rar on the
        /// sample gives (0, 0.2, 0.8, 0.2).
        /// </summary>
        public static Color _0rar(this Color i) => new(0f, i.r, i.a, i.r);

        public static Color _0rag(this Color i) => new(0f, i.r, i.a, i.g);

        public static Color _0rab(this Color i) => new(0f, i.r, i.a, i.b);

        public static Color _0raa(this Color i) => new(0f, i.r, i.a, i.a);

        public static Color _0ra0(this Color i) => new(0f, i.r, i.a, 0f);

        public static Color _0ra1(this Color i) => new(0f, i.r, i.a, 1f);

        public static Color _0rap(this Color i, float extraParameter) => new(0f, i.r, i.a, extraParameter);

        /// <summary>
        /// A '0' in the third position zeroes the result's blue; the sample gives (0, 0.2, 0, 0.2).
        /// </summary>
        public static Color _0r0r(this Color i) => new(0f, i.r, 0f, i.r);

        public static Color _0r0g(this Color i) => new(0f, i.r, 0f, i.g);

        public static Color _0r0b(this Color i) => new(0f, i.r, 0f, i.b);

        public static Color _0r0a(this Color i) => new(0f, i.r, 0f, i.a);

        /// <summary>
        /// Only the source red survives, placed in green, with every other channel including alpha
        /// set to 0.
        /// </summary>
        public static Color _0r00(this Color i) => new(0f, i.r, 0f, 0f);

        public static Color _0r01(this Color i) => new(0f, i.r, 0f, 1f);

        public static Color _0r0p(this Color i, float extraParameter) => new(0f, i.r, 0f, extraParameter);

        public static Color _0r1r(this Color i) => new(0f, i.r, 1f, i.r);

        public static Color _0r1g(this Color i) => new(0f, i.r, 1f, i.g);

        public static Color _0r1b(this Color i) => new(0f, i.r, 1f, i.b);

        /// <summary>
        /// A '1' in the third position writes full blue; the sample gives (0, 0.2, 1, 0.8).
        /// </summary>
        public static Color _0r1a(this Color i) => new(0f, i.r, 1f, i.a);

        public static Color _0r10(this Color i) => new(0f, i.r, 1f, 0f);

        /// <summary>
        /// Only the result's green depends on the input here; the other three channels are the
        /// constants 0, 1 and 1.
        /// </summary>
        public static Color _0r11(this Color i) => new(0f, i.r, 1f, 1f);

        public static Color _0r1p(this Color i, float extraParameter) => new(0f, i.r, 1f, extraParameter);

        /// <summary>
        /// With p in the third position, extraParameter sets the result's blue: red 0.2 and
        /// extraParameter 0.7 give (0, 0.2, 0.7, 0.2).
        /// </summary>
        public static Color _0rpr(this Color i, float extraParameter) => new(0f, i.r, extraParameter, i.r);

        public static Color _0rpg(this Color i, float extraParameter) => new(0f, i.r, extraParameter, i.g);

        public static Color _0rpb(this Color i, float extraParameter) => new(0f, i.r, extraParameter, i.b);

        public static Color _0rpa(this Color i, float extraParameter) => new(0f, i.r, extraParameter, i.a);

        public static Color _0rp0(this Color i, float extraParameter) => new(0f, i.r, extraParameter, 0f);

        public static Color _0rp1(this Color i, float extraParameter) => new(0f, i.r, extraParameter, 1f);

        /// <summary>
        /// extraParameter feeds both blue and alpha, so those two channels always come out equal.
        /// </summary>
        public static Color _0rpp(this Color i, float extraParameter) => new(0f, i.r, extraParameter, extraParameter);

        /// <summary>
        /// A second character 'g' puts the source green into the result's green; _0grr on the
        /// sample gives (0, 0.4, 0.2, 0.2).
        /// </summary>
        public static Color _0grr(this Color i) => new(0f, i.g, i.r, i.r);

        public static Color _0grg(this Color i) => new(0f, i.g, i.r, i.g);

        public static Color _0grb(this Color i) => new(0f, i.g, i.r, i.b);

        public static Color _0gra(this Color i) => new(0f, i.g, i.r, i.a);

        public static Color _0gr0(this Color i) => new(0f, i.g, i.r, 0f);

        public static Color _0gr1(this Color i) => new(0f, i.g, i.r, 1f);

        public static Color _0grp(this Color i, float extraParameter) => new(0f, i.g, i.r, extraParameter);

        public static Color _0ggr(this Color i) => new(0f, i.g, i.g, i.r);

        /// <summary>
        /// The source green is copied into g, b and a with red zeroed: the sample gives (0, 0.4,
        /// 0.4, 0.4).
        /// </summary>
        public static Color _0ggg(this Color i) => new(0f, i.g, i.g, i.g);

        public static Color _0ggb(this Color i) => new(0f, i.g, i.g, i.b);

        public static Color _0gga(this Color i) => new(0f, i.g, i.g, i.a);

        public static Color _0gg0(this Color i) => new(0f, i.g, i.g, 0f);

        public static Color _0gg1(this Color i) => new(0f, i.g, i.g, 1f);

        public static Color _0ggp(this Color i, float extraParameter) => new(0f, i.g, i.g, extraParameter);

        /// <summary>
        /// The source green, blue and red land in g, b and a in that order: the sample gives (0,
        /// 0.4, 0.6, 0.2).
        /// </summary>
        public static Color _0gbr(this Color i) => new(0f, i.g, i.b, i.r);

        public static Color _0gbg(this Color i) => new(0f, i.g, i.b, i.g);

        public static Color _0gbb(this Color i) => new(0f, i.g, i.b, i.b);

        public static Color _0gba(this Color i) => new(0f, i.g, i.b, i.a);

        public static Color _0gb0(this Color i) => new(0f, i.g, i.b, 0f);

        public static Color _0gb1(this Color i) => new(0f, i.g, i.b, 1f);

        public static Color _0gbp(this Color i, float extraParameter) => new(0f, i.g, i.b, extraParameter);

        public static Color _0gar(this Color i) => new(0f, i.g, i.a, i.r);

        public static Color _0gag(this Color i) => new(0f, i.g, i.a, i.g);

        public static Color _0gab(this Color i) => new(0f, i.g, i.a, i.b);

        public static Color _0gaa(this Color i) => new(0f, i.g, i.a, i.a);

        public static Color _0ga0(this Color i) => new(0f, i.g, i.a, 0f);

        public static Color _0ga1(this Color i) => new(0f, i.g, i.a, 1f);

        public static Color _0gap(this Color i, float extraParameter) => new(0f, i.g, i.a, extraParameter);

        /// <summary>
        /// Blue is zeroed while the source red becomes alpha: the sample gives (0, 0.4, 0, 0.2).
        /// </summary>
        public static Color _0g0r(this Color i) => new(0f, i.g, 0f, i.r);

        public static Color _0g0g(this Color i) => new(0f, i.g, 0f, i.g);

        public static Color _0g0b(this Color i) => new(0f, i.g, 0f, i.b);

        public static Color _0g0a(this Color i) => new(0f, i.g, 0f, i.a);

        public static Color _0g00(this Color i) => new(0f, i.g, 0f, 0f);

        public static Color _0g01(this Color i) => new(0f, i.g, 0f, 1f);

        public static Color _0g0p(this Color i, float extraParameter) => new(0f, i.g, 0f, extraParameter);

        public static Color _0g1r(this Color i) => new(0f, i.g, 1f, i.r);

        public static Color _0g1g(this Color i) => new(0f, i.g, 1f, i.g);

        public static Color _0g1b(this Color i) => new(0f, i.g, 1f, i.b);

        public static Color _0g1a(this Color i) => new(0f, i.g, 1f, i.a);

        public static Color _0g10(this Color i) => new(0f, i.g, 1f, 0f);

        public static Color _0g11(this Color i) => new(0f, i.g, 1f, 1f);

        public static Color _0g1p(this Color i, float extraParameter) => new(0f, i.g, 1f, extraParameter);

        /// <summary>
        /// extraParameter fills blue and the source red fills alpha; with extraParameter 0.5 the
        /// sample gives (0, 0.4, 0.5, 0.2).
        /// </summary>
        public static Color _0gpr(this Color i, float extraParameter) => new(0f, i.g, extraParameter, i.r);

        public static Color _0gpg(this Color i, float extraParameter) => new(0f, i.g, extraParameter, i.g);

        public static Color _0gpb(this Color i, float extraParameter) => new(0f, i.g, extraParameter, i.b);

        public static Color _0gpa(this Color i, float extraParameter) => new(0f, i.g, extraParameter, i.a);

        public static Color _0gp0(this Color i, float extraParameter) => new(0f, i.g, extraParameter, 0f);

        public static Color _0gp1(this Color i, float extraParameter) => new(0f, i.g, extraParameter, 1f);

        public static Color _0gpp(this Color i, float extraParameter) => new(0f, i.g, extraParameter, extraParameter);

        /// <summary>
        /// A second character 'b' moves the source blue into the result's green; _0brr on the
        /// sample gives (0, 0.6, 0.2, 0.2).
        /// </summary>
        public static Color _0brr(this Color i) => new(0f, i.b, i.r, i.r);

        public static Color _0brg(this Color i) => new(0f, i.b, i.r, i.g);

        public static Color _0brb(this Color i) => new(0f, i.b, i.r, i.b);

        public static Color _0bra(this Color i) => new(0f, i.b, i.r, i.a);

        public static Color _0br0(this Color i) => new(0f, i.b, i.r, 0f);

        public static Color _0br1(this Color i) => new(0f, i.b, i.r, 1f);

        public static Color _0brp(this Color i, float extraParameter) => new(0f, i.b, i.r, extraParameter);

        /// <summary>
        /// The source red, green and blue appear reversed in the last three slots: the sample gives
        /// (0, 0.6, 0.4, 0.2).
        /// </summary>
        public static Color _0bgr(this Color i) => new(0f, i.b, i.g, i.r);

        public static Color _0bgg(this Color i) => new(0f, i.b, i.g, i.g);

        public static Color _0bgb(this Color i) => new(0f, i.b, i.g, i.b);

        public static Color _0bga(this Color i) => new(0f, i.b, i.g, i.a);

        public static Color _0bg0(this Color i) => new(0f, i.b, i.g, 0f);

        public static Color _0bg1(this Color i) => new(0f, i.b, i.g, 1f);

        public static Color _0bgp(this Color i, float extraParameter) => new(0f, i.b, i.g, extraParameter);

        public static Color _0bbr(this Color i) => new(0f, i.b, i.b, i.r);

        public static Color _0bbg(this Color i) => new(0f, i.b, i.b, i.g);

        /// <summary>
        /// The source blue is copied into g, b and a: the sample gives (0, 0.6, 0.6, 0.6).
        /// </summary>
        public static Color _0bbb(this Color i) => new(0f, i.b, i.b, i.b);

        public static Color _0bba(this Color i) => new(0f, i.b, i.b, i.a);

        public static Color _0bb0(this Color i) => new(0f, i.b, i.b, 0f);

        public static Color _0bb1(this Color i) => new(0f, i.b, i.b, 1f);

        public static Color _0bbp(this Color i, float extraParameter) => new(0f, i.b, i.b, extraParameter);

        /// <summary>
        /// The source blue goes to green, alpha to blue and red to alpha: the sample gives (0, 0.6,
        /// 0.8, 0.2).
        /// </summary>
        public static Color _0bar(this Color i) => new(0f, i.b, i.a, i.r);

        public static Color _0bag(this Color i) => new(0f, i.b, i.a, i.g);

        public static Color _0bab(this Color i) => new(0f, i.b, i.a, i.b);

        public static Color _0baa(this Color i) => new(0f, i.b, i.a, i.a);

        public static Color _0ba0(this Color i) => new(0f, i.b, i.a, 0f);

        public static Color _0ba1(this Color i) => new(0f, i.b, i.a, 1f);

        public static Color _0bap(this Color i, float extraParameter) => new(0f, i.b, i.a, extraParameter);

        /// <summary>
        /// Blue is zeroed and the source red moves into alpha: the sample gives (0, 0.6, 0, 0.2).
        /// </summary>
        public static Color _0b0r(this Color i) => new(0f, i.b, 0f, i.r);

        public static Color _0b0g(this Color i) => new(0f, i.b, 0f, i.g);

        public static Color _0b0b(this Color i) => new(0f, i.b, 0f, i.b);

        public static Color _0b0a(this Color i) => new(0f, i.b, 0f, i.a);

        public static Color _0b00(this Color i) => new(0f, i.b, 0f, 0f);

        public static Color _0b01(this Color i) => new(0f, i.b, 0f, 1f);

        public static Color _0b0p(this Color i, float extraParameter) => new(0f, i.b, 0f, extraParameter);

        public static Color _0b1r(this Color i) => new(0f, i.b, 1f, i.r);

        public static Color _0b1g(this Color i) => new(0f, i.b, 1f, i.g);

        public static Color _0b1b(this Color i) => new(0f, i.b, 1f, i.b);

        public static Color _0b1a(this Color i) => new(0f, i.b, 1f, i.a);

        public static Color _0b10(this Color i) => new(0f, i.b, 1f, 0f);

        public static Color _0b11(this Color i) => new(0f, i.b, 1f, 1f);

        public static Color _0b1p(this Color i, float extraParameter) => new(0f, i.b, 1f, extraParameter);

        /// <summary>
        /// With extraParameter 0.5 the sample gives (0, 0.6, 0.5, 0.2), the source red ending up as
        /// alpha.
        /// </summary>
        public static Color _0bpr(this Color i, float extraParameter) => new(0f, i.b, extraParameter, i.r);

        public static Color _0bpg(this Color i, float extraParameter) => new(0f, i.b, extraParameter, i.g);

        public static Color _0bpb(this Color i, float extraParameter) => new(0f, i.b, extraParameter, i.b);

        public static Color _0bpa(this Color i, float extraParameter) => new(0f, i.b, extraParameter, i.a);

        public static Color _0bp0(this Color i, float extraParameter) => new(0f, i.b, extraParameter, 0f);

        public static Color _0bp1(this Color i, float extraParameter) => new(0f, i.b, extraParameter, 1f);

        public static Color _0bpp(this Color i, float extraParameter) => new(0f, i.b, extraParameter, extraParameter);

        /// <summary>
        /// A second character 'a' moves the source alpha into the result's green; _0arr on the
        /// sample gives (0, 0.8, 0.2, 0.2).
        /// </summary>
        public static Color _0arr(this Color i) => new(0f, i.a, i.r, i.r);

        public static Color _0arg(this Color i) => new(0f, i.a, i.r, i.g);

        public static Color _0arb(this Color i) => new(0f, i.a, i.r, i.b);

        public static Color _0ara(this Color i) => new(0f, i.a, i.r, i.a);

        public static Color _0ar0(this Color i) => new(0f, i.a, i.r, 0f);

        public static Color _0ar1(this Color i) => new(0f, i.a, i.r, 1f);

        public static Color _0arp(this Color i, float extraParameter) => new(0f, i.a, i.r, extraParameter);

        public static Color _0agr(this Color i) => new(0f, i.a, i.g, i.r);

        public static Color _0agg(this Color i) => new(0f, i.a, i.g, i.g);

        public static Color _0agb(this Color i) => new(0f, i.a, i.g, i.b);

        public static Color _0aga(this Color i) => new(0f, i.a, i.g, i.a);

        public static Color _0ag0(this Color i) => new(0f, i.a, i.g, 0f);

        public static Color _0ag1(this Color i) => new(0f, i.a, i.g, 1f);

        public static Color _0agp(this Color i, float extraParameter) => new(0f, i.a, i.g, extraParameter);

        /// <summary>
        /// The source alpha, blue and red fill g, b and a: the sample gives (0, 0.8, 0.6, 0.2).
        /// </summary>
        public static Color _0abr(this Color i) => new(0f, i.a, i.b, i.r);

        public static Color _0abg(this Color i) => new(0f, i.a, i.b, i.g);

        public static Color _0abb(this Color i) => new(0f, i.a, i.b, i.b);

        public static Color _0aba(this Color i) => new(0f, i.a, i.b, i.a);

        public static Color _0ab0(this Color i) => new(0f, i.a, i.b, 0f);

        public static Color _0ab1(this Color i) => new(0f, i.a, i.b, 1f);

        public static Color _0abp(this Color i, float extraParameter) => new(0f, i.a, i.b, extraParameter);

        public static Color _0aar(this Color i) => new(0f, i.a, i.a, i.r);

        public static Color _0aag(this Color i) => new(0f, i.a, i.a, i.g);

        public static Color _0aab(this Color i) => new(0f, i.a, i.a, i.b);

        /// <summary>
        /// The source alpha is copied into g, b and a with red zeroed: the sample gives (0, 0.8,
        /// 0.8, 0.8).
        /// </summary>
        public static Color _0aaa(this Color i) => new(0f, i.a, i.a, i.a);

        public static Color _0aa0(this Color i) => new(0f, i.a, i.a, 0f);

        public static Color _0aa1(this Color i) => new(0f, i.a, i.a, 1f);

        public static Color _0aap(this Color i, float extraParameter) => new(0f, i.a, i.a, extraParameter);

        public static Color _0a0r(this Color i) => new(0f, i.a, 0f, i.r);

        public static Color _0a0g(this Color i) => new(0f, i.a, 0f, i.g);

        public static Color _0a0b(this Color i) => new(0f, i.a, 0f, i.b);

        public static Color _0a0a(this Color i) => new(0f, i.a, 0f, i.a);

        public static Color _0a00(this Color i) => new(0f, i.a, 0f, 0f);

        /// <summary>
        /// Only the source alpha is kept, in green, and the result's alpha is forced to 1: the
        /// sample gives (0, 0.8, 0, 1).
        /// </summary>
        public static Color _0a01(this Color i) => new(0f, i.a, 0f, 1f);

        public static Color _0a0p(this Color i, float extraParameter) => new(0f, i.a, 0f, extraParameter);

        public static Color _0a1r(this Color i) => new(0f, i.a, 1f, i.r);

        public static Color _0a1g(this Color i) => new(0f, i.a, 1f, i.g);

        public static Color _0a1b(this Color i) => new(0f, i.a, 1f, i.b);

        public static Color _0a1a(this Color i) => new(0f, i.a, 1f, i.a);

        public static Color _0a10(this Color i) => new(0f, i.a, 1f, 0f);

        /// <summary>
        /// The result depends on the input only through its green, which holds the source alpha:
        /// the sample gives (0, 0.8, 1, 1).
        /// </summary>
        public static Color _0a11(this Color i) => new(0f, i.a, 1f, 1f);

        public static Color _0a1p(this Color i, float extraParameter) => new(0f, i.a, 1f, extraParameter);

        /// <summary>
        /// extraParameter fills blue and the source red becomes alpha; with extraParameter 0.5 the
        /// sample gives (0, 0.8, 0.5, 0.2).
        /// </summary>
        public static Color _0apr(this Color i, float extraParameter) => new(0f, i.a, extraParameter, i.r);

        public static Color _0apg(this Color i, float extraParameter) => new(0f, i.a, extraParameter, i.g);

        public static Color _0apb(this Color i, float extraParameter) => new(0f, i.a, extraParameter, i.b);

        public static Color _0apa(this Color i, float extraParameter) => new(0f, i.a, extraParameter, i.a);

        /// <summary>
        /// The source alpha goes to green, extraParameter to blue, and alpha is fixed at 0; with
        /// extraParameter 0.5 the sample gives (0, 0.8, 0.5, 0).
        /// </summary>
        public static Color _0ap0(this Color i, float extraParameter) => new(0f, i.a, extraParameter, 0f);
    }
}
