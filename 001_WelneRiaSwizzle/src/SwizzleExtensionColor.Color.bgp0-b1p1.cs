/*
 * Builds a new Unity Color from an existing one by moving its channels into different slots, mixed
 * with the constants 0 and 1 and, in some methods, a float supplied by the caller. Every method
 * here puts the source blue channel in the output red slot, and each of the other three slots
 * takes one of r, g, b, a, 0, 1 or extraParameter. Each call only reads its input and returns a
 * fresh value, so the methods share no state, leave the receiver unchanged and can be chained in
 * any order, for example c._bbar()._bgp0(x).
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// Output red is the source blue, green is kept, blue is replaced by extraParameter and
        /// alpha is forced to 0, so the input's red and alpha are discarded. With i = (0.2, 0.4,
        /// 0.6, 0.8) and extraParameter 0.5 the result is (0.6, 0.4, 0.5, 0).
        /// </summary>
        public static Color _bgp0(this Color i, float extraParameter)
        {
            return new Color(i.b, i.g, extraParameter, 0);
        }
        /// <summary>
        /// Same layout as the method above but alpha is the constant 1 instead of 0, so the result
        /// is fully opaque whatever the input alpha was. With i = (0.2, 0.4, 0.6, 0.8) and
        /// extraParameter 0.5 the result is (0.6, 0.4, 0.5, 1).
        /// </summary>
        public static Color _bgp1(this Color i, float extraParameter)
        {
            return new Color(i.b, i.g, extraParameter, 1);
        }
        /// <summary>
        /// One extraParameter value fills both the blue and alpha slots, so the two cannot differ
        /// in the result. With i = (0.2, 0.4, 0.6, 0.8) and extraParameter 0.3 the result is (0.6,
        /// 0.4, 0.3, 0.3).
        /// </summary>
        public static Color _bgpp(this Color i, float extraParameter)
        {
            return new Color(i.b, i.g, extraParameter, extraParameter);
        }
        /// <summary>
        /// Red and green both take the source blue, and blue and alpha both take the source red, so
        /// the input's green and alpha never reach the output. With i = (0.2, 0.4, 0.6, 0.8) the
        /// result is (0.6, 0.6, 0.2, 0.2).
        /// </summary>
        public static Color _bbrr(this Color i)
        {
            return new Color(i.b, i.b, i.r, i.r);
        }
        public static Color _bbrg(this Color i)
        {
            return new Color(i.b, i.b, i.r, i.g);
        }
        public static Color _bbrb(this Color i)
        {
            return new Color(i.b, i.b, i.r, i.b);
        }
        public static Color _bbra(this Color i)
        {
            return new Color(i.b, i.b, i.r, i.a);
        }
        /// <summary>
        /// The integer literal 0 converts implicitly to the float 0f for the alpha argument, so the
        /// value is exact; the same holds for every 0 and 1 literal in these constructor calls.
        /// </summary>
        public static Color _bbr0(this Color i)
        {
            return new Color(i.b, i.b, i.r, 0);
        }
        public static Color _bbr1(this Color i)
        {
            return new Color(i.b, i.b, i.r, 1);
        }
        /// <summary>
        /// extraParameter goes into alpha unchanged: this method does no clamping or checking, so
        /// values above 1, below 0 or NaN are carried into the result as given. With i = (0.2, 0.4,
        /// 0.6, 0.8) and extraParameter 2 the result is (0.6, 0.6, 0.2, 2).
        /// </summary>
        public static Color _bbrp(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, i.r, extraParameter);
        }
        public static Color _bbgr(this Color i)
        {
            return new Color(i.b, i.b, i.g, i.r);
        }
        public static Color _bbgg(this Color i)
        {
            return new Color(i.b, i.b, i.g, i.g);
        }
        public static Color _bbgb(this Color i)
        {
            return new Color(i.b, i.b, i.g, i.b);
        }
        public static Color _bbga(this Color i)
        {
            return new Color(i.b, i.b, i.g, i.a);
        }
        public static Color _bbg0(this Color i)
        {
            return new Color(i.b, i.b, i.g, 0);
        }
        public static Color _bbg1(this Color i)
        {
            return new Color(i.b, i.b, i.g, 1);
        }
        public static Color _bbgp(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, i.g, extraParameter);
        }
        public static Color _bbbr(this Color i)
        {
            return new Color(i.b, i.b, i.b, i.r);
        }
        public static Color _bbbg(this Color i)
        {
            return new Color(i.b, i.b, i.b, i.g);
        }
        /// <summary>
        /// All four output slots, alpha included, take the source blue, which gives a gray whose
        /// opacity also equals that blue value. With i = (0.2, 0.4, 0.6, 0.8) the result is (0.6,
        /// 0.6, 0.6, 0.6).
        /// </summary>
        public static Color _bbbb(this Color i)
        {
            return new Color(i.b, i.b, i.b, i.b);
        }
        /// <summary>
        /// Copies blue into red, green and blue but keeps the source alpha, so transparency is
        /// preserved while the color becomes a gray. With i = (0.2, 0.4, 0.6, 0.8) the result is
        /// (0.6, 0.6, 0.6, 0.8).
        /// </summary>
        public static Color _bbba(this Color i)
        {
            return new Color(i.b, i.b, i.b, i.a);
        }
        public static Color _bbb0(this Color i)
        {
            return new Color(i.b, i.b, i.b, 0);
        }
        public static Color _bbb1(this Color i)
        {
            return new Color(i.b, i.b, i.b, 1);
        }
        public static Color _bbbp(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, i.b, extraParameter);
        }
        public static Color _bbar(this Color i)
        {
            return new Color(i.b, i.b, i.a, i.r);
        }
        public static Color _bbag(this Color i)
        {
            return new Color(i.b, i.b, i.a, i.g);
        }
        public static Color _bbab(this Color i)
        {
            return new Color(i.b, i.b, i.a, i.b);
        }
        /// <summary>
        /// Source blue fills the first two slots and source alpha the last two; red and green of
        /// the input are dropped. With i = (0.2, 0.4, 0.6, 0.8) the result is (0.6, 0.6, 0.8, 0.8).
        /// </summary>
        public static Color _bbaa(this Color i)
        {
            return new Color(i.b, i.b, i.a, i.a);
        }
        public static Color _bba0(this Color i)
        {
            return new Color(i.b, i.b, i.a, 0);
        }
        public static Color _bba1(this Color i)
        {
            return new Color(i.b, i.b, i.a, 1);
        }
        public static Color _bbap(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, i.a, extraParameter);
        }
        /// <summary>
        /// The blue slot is forced to 0 and alpha takes the source red, so a color with red 0 comes
        /// out fully transparent. With i = (0.2, 0.4, 0.6, 0.8) the result is (0.6, 0.6, 0, 0.2).
        /// </summary>
        public static Color _bb0r(this Color i)
        {
            return new Color(i.b, i.b, 0, i.r);
        }
        public static Color _bb0g(this Color i)
        {
            return new Color(i.b, i.b, 0, i.g);
        }
        public static Color _bb0b(this Color i)
        {
            return new Color(i.b, i.b, 0, i.b);
        }
        public static Color _bb0a(this Color i)
        {
            return new Color(i.b, i.b, 0, i.a);
        }
        /// <summary>
        /// Only the source blue survives, in red and green; blue and alpha are both 0. With i =
        /// (0.2, 0.4, 0.6, 0.8) the result is (0.6, 0.6, 0, 0), which is fully transparent whatever
        /// the input.
        /// </summary>
        public static Color _bb00(this Color i)
        {
            return new Color(i.b, i.b, 0, 0);
        }
        public static Color _bb01(this Color i)
        {
            return new Color(i.b, i.b, 0, 1);
        }
        public static Color _bb0p(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, 0, extraParameter);
        }
        /// <summary>
        /// The blue slot is forced to 1 while alpha takes the source red. With i = (0.2, 0.4, 0.6,
        /// 0.8) the result is (0.6, 0.6, 1, 0.2).
        /// </summary>
        public static Color _bb1r(this Color i)
        {
            return new Color(i.b, i.b, 1, i.r);
        }
        public static Color _bb1g(this Color i)
        {
            return new Color(i.b, i.b, 1, i.g);
        }
        public static Color _bb1b(this Color i)
        {
            return new Color(i.b, i.b, 1, i.b);
        }
        public static Color _bb1a(this Color i)
        {
            return new Color(i.b, i.b, 1, i.a);
        }
        public static Color _bb10(this Color i)
        {
            return new Color(i.b, i.b, 1, 0);
        }
        public static Color _bb11(this Color i)
        {
            return new Color(i.b, i.b, 1, 1);
        }
        public static Color _bb1p(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, 1, extraParameter);
        }
        /// <summary>
        /// extraParameter goes into the blue slot and the source red into alpha, so the caller sets
        /// the output blue directly. With i = (0.2, 0.4, 0.6, 0.8) and extraParameter 0.5 the
        /// result is (0.6, 0.6, 0.5, 0.2).
        /// </summary>
        public static Color _bbpr(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, extraParameter, i.r);
        }
        public static Color _bbpg(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, extraParameter, i.g);
        }
        public static Color _bbpb(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, extraParameter, i.b);
        }
        public static Color _bbpa(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, extraParameter, i.a);
        }
        public static Color _bbp0(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, extraParameter, 0);
        }
        public static Color _bbp1(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, extraParameter, 1);
        }
        /// <summary>
        /// extraParameter fills both blue and alpha, so the two always match. With i = (0.2, 0.4,
        /// 0.6, 0.8) and extraParameter 0.1 the result is (0.6, 0.6, 0.1, 0.1).
        /// </summary>
        public static Color _bbpp(this Color i, float extraParameter)
        {
            return new Color(i.b, i.b, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here the source alpha moves into the output green slot, so green carries the
        /// input's opacity rather than a color value. With i = (0.2, 0.4, 0.6, 0.8) the result is
        /// (0.6, 0.8, 0.2, 0.2).
        /// </summary>
        public static Color _barr(this Color i)
        {
            return new Color(i.b, i.a, i.r, i.r);
        }
        public static Color _barg(this Color i)
        {
            return new Color(i.b, i.a, i.r, i.g);
        }
        public static Color _barb(this Color i)
        {
            return new Color(i.b, i.a, i.r, i.b);
        }
        public static Color _bara(this Color i)
        {
            return new Color(i.b, i.a, i.r, i.a);
        }
        public static Color _bar0(this Color i)
        {
            return new Color(i.b, i.a, i.r, 0);
        }
        public static Color _bar1(this Color i)
        {
            return new Color(i.b, i.a, i.r, 1);
        }
        public static Color _barp(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, i.r, extraParameter);
        }
        public static Color _bagr(this Color i)
        {
            return new Color(i.b, i.a, i.g, i.r);
        }
        public static Color _bagg(this Color i)
        {
            return new Color(i.b, i.a, i.g, i.g);
        }
        public static Color _bagb(this Color i)
        {
            return new Color(i.b, i.a, i.g, i.b);
        }
        public static Color _baga(this Color i)
        {
            return new Color(i.b, i.a, i.g, i.a);
        }
        public static Color _bag0(this Color i)
        {
            return new Color(i.b, i.a, i.g, 0);
        }
        public static Color _bag1(this Color i)
        {
            return new Color(i.b, i.a, i.g, 1);
        }
        public static Color _bagp(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, i.g, extraParameter);
        }
        public static Color _babr(this Color i)
        {
            return new Color(i.b, i.a, i.b, i.r);
        }
        public static Color _babg(this Color i)
        {
            return new Color(i.b, i.a, i.b, i.g);
        }
        public static Color _babb(this Color i)
        {
            return new Color(i.b, i.a, i.b, i.b);
        }
        /// <summary>
        /// The (blue, alpha) pair appears twice in a row, so the output red equals output blue and
        /// green equals alpha. With i = (0.2, 0.4, 0.6, 0.8) the result is (0.6, 0.8, 0.6, 0.8).
        /// </summary>
        public static Color _baba(this Color i)
        {
            return new Color(i.b, i.a, i.b, i.a);
        }
        public static Color _bab0(this Color i)
        {
            return new Color(i.b, i.a, i.b, 0);
        }
        public static Color _bab1(this Color i)
        {
            return new Color(i.b, i.a, i.b, 1);
        }
        public static Color _babp(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, i.b, extraParameter);
        }
        public static Color _baar(this Color i)
        {
            return new Color(i.b, i.a, i.a, i.r);
        }
        public static Color _baag(this Color i)
        {
            return new Color(i.b, i.a, i.a, i.g);
        }
        public static Color _baab(this Color i)
        {
            return new Color(i.b, i.a, i.a, i.b);
        }
        /// <summary>
        /// Only the first slot holds the source blue; the other three all take the source alpha.
        /// With i = (0.2, 0.4, 0.6, 0.8) the result is (0.6, 0.8, 0.8, 0.8).
        /// </summary>
        public static Color _baaa(this Color i)
        {
            return new Color(i.b, i.a, i.a, i.a);
        }
        public static Color _baa0(this Color i)
        {
            return new Color(i.b, i.a, i.a, 0);
        }
        public static Color _baa1(this Color i)
        {
            return new Color(i.b, i.a, i.a, 1);
        }
        public static Color _baap(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, i.a, extraParameter);
        }
        public static Color _ba0r(this Color i)
        {
            return new Color(i.b, i.a, 0, i.r);
        }
        public static Color _ba0g(this Color i)
        {
            return new Color(i.b, i.a, 0, i.g);
        }
        public static Color _ba0b(this Color i)
        {
            return new Color(i.b, i.a, 0, i.b);
        }
        public static Color _ba0a(this Color i)
        {
            return new Color(i.b, i.a, 0, i.a);
        }
        /// <summary>
        /// Keeps just blue and alpha, moved into red and green, and zeroes the last two slots. With
        /// i = (0.2, 0.4, 0.6, 0.8) the result is (0.6, 0.8, 0, 0).
        /// </summary>
        public static Color _ba00(this Color i)
        {
            return new Color(i.b, i.a, 0, 0);
        }
        public static Color _ba01(this Color i)
        {
            return new Color(i.b, i.a, 0, 1);
        }
        public static Color _ba0p(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, 0, extraParameter);
        }
        public static Color _ba1r(this Color i)
        {
            return new Color(i.b, i.a, 1, i.r);
        }
        public static Color _ba1g(this Color i)
        {
            return new Color(i.b, i.a, 1, i.g);
        }
        public static Color _ba1b(this Color i)
        {
            return new Color(i.b, i.a, 1, i.b);
        }
        public static Color _ba1a(this Color i)
        {
            return new Color(i.b, i.a, 1, i.a);
        }
        public static Color _ba10(this Color i)
        {
            return new Color(i.b, i.a, 1, 0);
        }
        public static Color _ba11(this Color i)
        {
            return new Color(i.b, i.a, 1, 1);
        }
        public static Color _ba1p(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, 1, extraParameter);
        }
        /// <summary>
        /// Blue slot comes from extraParameter and alpha from the source red, while source alpha
        /// sits in green. With i = (0.2, 0.4, 0.6, 0.8) and extraParameter 0.5 the result is (0.6,
        /// 0.8, 0.5, 0.2).
        /// </summary>
        public static Color _bapr(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, extraParameter, i.r);
        }
        public static Color _bapg(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, extraParameter, i.g);
        }
        public static Color _bapb(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, extraParameter, i.b);
        }
        public static Color _bapa(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, extraParameter, i.a);
        }
        public static Color _bap0(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, extraParameter, 0);
        }
        public static Color _bap1(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, extraParameter, 1);
        }
        /// <summary>
        /// extraParameter fills both blue and alpha. With i = (0.2, 0.4, 0.6, 0.8) and
        /// extraParameter 0.3 the result is (0.6, 0.8, 0.3, 0.3).
        /// </summary>
        public static Color _bapp(this Color i, float extraParameter)
        {
            return new Color(i.b, i.a, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here the output green is the constant 0 regardless of input. With i = (0.2, 0.4,
        /// 0.6, 0.8) the result is (0.6, 0, 0.2, 0.2).
        /// </summary>
        public static Color _b0rr(this Color i)
        {
            return new Color(i.b, 0, i.r, i.r);
        }
        public static Color _b0rg(this Color i)
        {
            return new Color(i.b, 0, i.r, i.g);
        }
        public static Color _b0rb(this Color i)
        {
            return new Color(i.b, 0, i.r, i.b);
        }
        public static Color _b0ra(this Color i)
        {
            return new Color(i.b, 0, i.r, i.a);
        }
        public static Color _b0r0(this Color i)
        {
            return new Color(i.b, 0, i.r, 0);
        }
        public static Color _b0r1(this Color i)
        {
            return new Color(i.b, 0, i.r, 1);
        }
        public static Color _b0rp(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, i.r, extraParameter);
        }
        public static Color _b0gr(this Color i)
        {
            return new Color(i.b, 0, i.g, i.r);
        }
        public static Color _b0gg(this Color i)
        {
            return new Color(i.b, 0, i.g, i.g);
        }
        public static Color _b0gb(this Color i)
        {
            return new Color(i.b, 0, i.g, i.b);
        }
        public static Color _b0ga(this Color i)
        {
            return new Color(i.b, 0, i.g, i.a);
        }
        public static Color _b0g0(this Color i)
        {
            return new Color(i.b, 0, i.g, 0);
        }
        public static Color _b0g1(this Color i)
        {
            return new Color(i.b, 0, i.g, 1);
        }
        public static Color _b0gp(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, i.g, extraParameter);
        }
        public static Color _b0br(this Color i)
        {
            return new Color(i.b, 0, i.b, i.r);
        }
        public static Color _b0bg(this Color i)
        {
            return new Color(i.b, 0, i.b, i.g);
        }
        /// <summary>
        /// Green is zeroed and source blue fills every other slot, including alpha. With i = (0.2,
        /// 0.4, 0.6, 0.8) the result is (0.6, 0, 0.6, 0.6).
        /// </summary>
        public static Color _b0bb(this Color i)
        {
            return new Color(i.b, 0, i.b, i.b);
        }
        public static Color _b0ba(this Color i)
        {
            return new Color(i.b, 0, i.b, i.a);
        }
        public static Color _b0b0(this Color i)
        {
            return new Color(i.b, 0, i.b, 0);
        }
        public static Color _b0b1(this Color i)
        {
            return new Color(i.b, 0, i.b, 1);
        }
        public static Color _b0bp(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, i.b, extraParameter);
        }
        public static Color _b0ar(this Color i)
        {
            return new Color(i.b, 0, i.a, i.r);
        }
        public static Color _b0ag(this Color i)
        {
            return new Color(i.b, 0, i.a, i.g);
        }
        public static Color _b0ab(this Color i)
        {
            return new Color(i.b, 0, i.a, i.b);
        }
        public static Color _b0aa(this Color i)
        {
            return new Color(i.b, 0, i.a, i.a);
        }
        public static Color _b0a0(this Color i)
        {
            return new Color(i.b, 0, i.a, 0);
        }
        public static Color _b0a1(this Color i)
        {
            return new Color(i.b, 0, i.a, 1);
        }
        public static Color _b0ap(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, i.a, extraParameter);
        }
        public static Color _b00r(this Color i)
        {
            return new Color(i.b, 0, 0, i.r);
        }
        public static Color _b00g(this Color i)
        {
            return new Color(i.b, 0, 0, i.g);
        }
        public static Color _b00b(this Color i)
        {
            return new Color(i.b, 0, 0, i.b);
        }
        public static Color _b00a(this Color i)
        {
            return new Color(i.b, 0, 0, i.a);
        }
        /// <summary>
        /// Only the source blue survives, moved into red; green, blue and alpha are all 0, so the
        /// result is always fully transparent. With i = (0.2, 0.4, 0.6, 0.8) the result is (0.6, 0,
        /// 0, 0).
        /// </summary>
        public static Color _b000(this Color i)
        {
            return new Color(i.b, 0, 0, 0);
        }
        /// <summary>
        /// Like the method above but with alpha 1, giving an opaque pure red whose strength is the
        /// source blue. With i = (0.2, 0.4, 0.6, 0.8) the result is (0.6, 0, 0, 1).
        /// </summary>
        public static Color _b001(this Color i)
        {
            return new Color(i.b, 0, 0, 1);
        }
        public static Color _b00p(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, 0, extraParameter);
        }
        public static Color _b01r(this Color i)
        {
            return new Color(i.b, 0, 1, i.r);
        }
        public static Color _b01g(this Color i)
        {
            return new Color(i.b, 0, 1, i.g);
        }
        public static Color _b01b(this Color i)
        {
            return new Color(i.b, 0, 1, i.b);
        }
        public static Color _b01a(this Color i)
        {
            return new Color(i.b, 0, 1, i.a);
        }
        public static Color _b010(this Color i)
        {
            return new Color(i.b, 0, 1, 0);
        }
        public static Color _b011(this Color i)
        {
            return new Color(i.b, 0, 1, 1);
        }
        public static Color _b01p(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, 1, extraParameter);
        }
        /// <summary>
        /// Green is 0, blue comes from extraParameter and alpha from the source red. With i = (0.2,
        /// 0.4, 0.6, 0.8) and extraParameter 0.5 the result is (0.6, 0, 0.5, 0.2).
        /// </summary>
        public static Color _b0pr(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, extraParameter, i.r);
        }
        public static Color _b0pg(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, extraParameter, i.g);
        }
        public static Color _b0pb(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, extraParameter, i.b);
        }
        public static Color _b0pa(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, extraParameter, i.a);
        }
        public static Color _b0p0(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, extraParameter, 0);
        }
        public static Color _b0p1(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, extraParameter, 1);
        }
        /// <summary>
        /// extraParameter fills both blue and alpha after a zero green. With i = (0.2, 0.4, 0.6,
        /// 0.8) and extraParameter 0.3 the result is (0.6, 0, 0.3, 0.3).
        /// </summary>
        public static Color _b0pp(this Color i, float extraParameter)
        {
            return new Color(i.b, 0, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here the output green is the constant 1 regardless of input. With i = (0.2, 0.4,
        /// 0.6, 0.8) the result is (0.6, 1, 0.2, 0.2).
        /// </summary>
        public static Color _b1rr(this Color i)
        {
            return new Color(i.b, 1, i.r, i.r);
        }
        public static Color _b1rg(this Color i)
        {
            return new Color(i.b, 1, i.r, i.g);
        }
        public static Color _b1rb(this Color i)
        {
            return new Color(i.b, 1, i.r, i.b);
        }
        public static Color _b1ra(this Color i)
        {
            return new Color(i.b, 1, i.r, i.a);
        }
        public static Color _b1r0(this Color i)
        {
            return new Color(i.b, 1, i.r, 0);
        }
        public static Color _b1r1(this Color i)
        {
            return new Color(i.b, 1, i.r, 1);
        }
        public static Color _b1rp(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, i.r, extraParameter);
        }
        public static Color _b1gr(this Color i)
        {
            return new Color(i.b, 1, i.g, i.r);
        }
        public static Color _b1gg(this Color i)
        {
            return new Color(i.b, 1, i.g, i.g);
        }
        public static Color _b1gb(this Color i)
        {
            return new Color(i.b, 1, i.g, i.b);
        }
        public static Color _b1ga(this Color i)
        {
            return new Color(i.b, 1, i.g, i.a);
        }
        public static Color _b1g0(this Color i)
        {
            return new Color(i.b, 1, i.g, 0);
        }
        public static Color _b1g1(this Color i)
        {
            return new Color(i.b, 1, i.g, 1);
        }
        public static Color _b1gp(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, i.g, extraParameter);
        }
        public static Color _b1br(this Color i)
        {
            return new Color(i.b, 1, i.b, i.r);
        }
        public static Color _b1bg(this Color i)
        {
            return new Color(i.b, 1, i.b, i.g);
        }
        /// <summary>
        /// Green is forced to 1 and source blue fills red, blue and alpha. With i = (0.2, 0.4, 0.6,
        /// 0.8) the result is (0.6, 1, 0.6, 0.6).
        /// </summary>
        public static Color _b1bb(this Color i)
        {
            return new Color(i.b, 1, i.b, i.b);
        }
        public static Color _b1ba(this Color i)
        {
            return new Color(i.b, 1, i.b, i.a);
        }
        public static Color _b1b0(this Color i)
        {
            return new Color(i.b, 1, i.b, 0);
        }
        public static Color _b1b1(this Color i)
        {
            return new Color(i.b, 1, i.b, 1);
        }
        public static Color _b1bp(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, i.b, extraParameter);
        }
        public static Color _b1ar(this Color i)
        {
            return new Color(i.b, 1, i.a, i.r);
        }
        public static Color _b1ag(this Color i)
        {
            return new Color(i.b, 1, i.a, i.g);
        }
        public static Color _b1ab(this Color i)
        {
            return new Color(i.b, 1, i.a, i.b);
        }
        public static Color _b1aa(this Color i)
        {
            return new Color(i.b, 1, i.a, i.a);
        }
        public static Color _b1a0(this Color i)
        {
            return new Color(i.b, 1, i.a, 0);
        }
        public static Color _b1a1(this Color i)
        {
            return new Color(i.b, 1, i.a, 1);
        }
        public static Color _b1ap(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, i.a, extraParameter);
        }
        public static Color _b10r(this Color i)
        {
            return new Color(i.b, 1, 0, i.r);
        }
        public static Color _b10g(this Color i)
        {
            return new Color(i.b, 1, 0, i.g);
        }
        public static Color _b10b(this Color i)
        {
            return new Color(i.b, 1, 0, i.b);
        }
        public static Color _b10a(this Color i)
        {
            return new Color(i.b, 1, 0, i.a);
        }
        public static Color _b100(this Color i)
        {
            return new Color(i.b, 1, 0, 0);
        }
        public static Color _b101(this Color i)
        {
            return new Color(i.b, 1, 0, 1);
        }
        public static Color _b10p(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, 0, extraParameter);
        }
        public static Color _b11r(this Color i)
        {
            return new Color(i.b, 1, 1, i.r);
        }
        public static Color _b11g(this Color i)
        {
            return new Color(i.b, 1, 1, i.g);
        }
        public static Color _b11b(this Color i)
        {
            return new Color(i.b, 1, 1, i.b);
        }
        public static Color _b11a(this Color i)
        {
            return new Color(i.b, 1, 1, i.a);
        }
        public static Color _b110(this Color i)
        {
            return new Color(i.b, 1, 1, 0);
        }
        /// <summary>
        /// Only the first slot depends on the input; green, blue and alpha are all 1, so the result
        /// is always opaque. With i = (0.2, 0.4, 0.6, 0.8) the result is (0.6, 1, 1, 1).
        /// </summary>
        public static Color _b111(this Color i)
        {
            return new Color(i.b, 1, 1, 1);
        }
        /// <summary>
        /// Green and blue are 1 and alpha comes straight from extraParameter with no clamping. With
        /// i = (0.2, 0.4, 0.6, 0.8) and extraParameter 0.5 the result is (0.6, 1, 1, 0.5).
        /// </summary>
        public static Color _b11p(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, 1, extraParameter);
        }
        public static Color _b1pr(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, extraParameter, i.r);
        }
        public static Color _b1pg(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, extraParameter, i.g);
        }
        public static Color _b1pb(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, extraParameter, i.b);
        }
        public static Color _b1pa(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, extraParameter, i.a);
        }
        public static Color _b1p0(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, extraParameter, 0);
        }
        /// <summary>
        /// Green is 1, blue comes from extraParameter and alpha is fixed at 1, so the input's red,
        /// green and alpha are all discarded. With i = (0.2, 0.4, 0.6, 0.8) and extraParameter 0.5
        /// the result is (0.6, 1, 0.5, 1).
        /// </summary>
        public static Color _b1p1(this Color i, float extraParameter)
        {
            return new Color(i.b, 1, extraParameter, 1);
        }
    }
}
