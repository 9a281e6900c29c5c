/*
 * Builds rearranged copies of a Unity Color through extension methods, one method per fixed
 * channel layout. The four characters after the underscore name the result's red, green, blue and
 * alpha slots in that order: r, g, b and a copy that channel of the input, 0 and 1 write those
 * constants, and p writes the float argument. Red is the constant 1 in every method here, so no
 * input value reaches the result's red slot. The methods share no state and need no call order;
 * each reads its receiver and optional argument and returns a new Color without altering the
 * caller's value.
 */
using UnityEngine;

namespace WelneRia.Swizzle {
    public static partial class SwizzleExtensionColor {
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot begin with the digit 1.
        /// For example, with i = (0.2, 0.4, 0.6, 0.8) and extraParameter 0.5: red is the constant
        /// 1, green takes i.g = 0.4, blue takes i.a = 0.8 and alpha takes the argument, giving (1,
        /// 0.4, 0.8, 0.5). Nothing here clamps or checks values, so an argument of 2, a negative
        /// number or NaN goes straight into the constructor.
        /// </summary>
        public static Color _1gap(this Color i, float extraParameter) {
				return new Color(1F, i.g, i.a, extraParameter);
        }
        /// <summary>
        /// Methods with no p in their name take no argument, and the 0 here is a literal written
        /// into blue. With i = (0.2, 0.4, 0.6, 0.8) the result is (1, 0.4, 0, 0.2). The input's red
        /// moves into alpha, so code that reads alpha afterwards gets the old red, not the old
        /// alpha.
        /// </summary>
        public static Color _1g0r(this Color i) {
				return new Color(1F, i.g, 0F, i.r);
        }
        public static Color _1g0g(this Color i) {
				return new Color(1F, i.g, 0F, i.g);
        }
        public static Color _1g0b(this Color i) {
				return new Color(1F, i.g, 0F, i.b);
        }
        public static Color _1g0a(this Color i) {
				return new Color(1F, i.g, 0F, i.a);
        }
        /// <summary>
        /// Only the input's green survives in this one. With i = (0.2, 0.4, 0.6, 0.8) it returns
        /// (1, 0.4, 0, 0), dropping the input's red, blue and alpha.
        /// </summary>
        public static Color _1g00(this Color i) {
				return new Color(1F, i.g, 0F, 0F);
        }
        public static Color _1g01(this Color i) {
				return new Color(1F, i.g, 0F, 1F);
        }
        /// <summary>
        /// The argument lands in alpha because p is the fourth character. _1g0p(i, 0.7) with the
        /// same i gives (1, 0.4, 0, 0.7).
        /// </summary>
        public static Color _1g0p(this Color i, float extraParameter) {
				return new Color(1F, i.g, 0F, extraParameter);
        }
        /// <summary>
        /// Same pattern as the group above, but with the constant 1 in blue instead of 0. With i =
        /// (0.2, 0.4, 0.6, 0.8) this gives (1, 0.4, 1, 0.2).
        /// </summary>
        public static Color _1g1r(this Color i) {
				return new Color(1F, i.g, 1F, i.r);
        }
        public static Color _1g1g(this Color i) {
				return new Color(1F, i.g, 1F, i.g);
        }
        public static Color _1g1b(this Color i) {
				return new Color(1F, i.g, 1F, i.b);
        }
        public static Color _1g1a(this Color i) {
				return new Color(1F, i.g, 1F, i.a);
        }
        public static Color _1g10(this Color i) {
				return new Color(1F, i.g, 1F, 0F);
        }
        public static Color _1g11(this Color i) {
				return new Color(1F, i.g, 1F, 1F);
        }
        public static Color _1g1p(this Color i, float extraParameter) {
				return new Color(1F, i.g, 1F, extraParameter);
        }
        /// <summary>
        /// Here the argument fills blue, not alpha. The position of p in the name decides which
        /// slot extraParameter takes; having a parameter does not mean alpha. With i = (0.2, 0.4,
        /// 0.6, 0.8) and 0.5 the result is (1, 0.4, 0.5, 0.2).
        /// </summary>
        public static Color _1gpr(this Color i, float extraParameter) {
				return new Color(1F, i.g, extraParameter, i.r);
        }
        public static Color _1gpg(this Color i, float extraParameter) {
				return new Color(1F, i.g, extraParameter, i.g);
        }
        public static Color _1gpb(this Color i, float extraParameter) {
				return new Color(1F, i.g, extraParameter, i.b);
        }
        public static Color _1gpa(this Color i, float extraParameter) {
				return new Color(1F, i.g, extraParameter, i.a);
        }
        public static Color _1gp0(this Color i, float extraParameter) {
				return new Color(1F, i.g, extraParameter, 0F);
        }
        public static Color _1gp1(this Color i, float extraParameter) {
				return new Color(1F, i.g, extraParameter, 1F);
        }
        /// <summary>
        /// One argument fills every p slot, so blue and alpha both get extraParameter. _1gpp(i,
        /// 0.3) with i = (0.2, 0.4, 0.6, 0.8) returns (1, 0.4, 0.3, 0.3). Two different values
        /// cannot be supplied through one call.
        /// </summary>
        public static Color _1gpp(this Color i, float extraParameter) {
				return new Color(1F, i.g, extraParameter, extraParameter);
        }
        /// <summary>
        /// A channel may appear more than once. Here i.r is read into both blue and alpha, and i.b
        /// moves into green. With i = (0.2, 0.4, 0.6, 0.8) this gives (1, 0.6, 0.2, 0.2), and the
        /// input's green and alpha are dropped.
        /// </summary>
        public static Color _1brr(this Color i) {
				return new Color(1F, i.b, i.r, i.r);
        }
        public static Color _1brg(this Color i) {
				return new Color(1F, i.b, i.r, i.g);
        }
        public static Color _1brb(this Color i) {
				return new Color(1F, i.b, i.r, i.b);
        }
        public static Color _1bra(this Color i) {
				return new Color(1F, i.b, i.r, i.a);
        }
        public static Color _1br0(this Color i) {
				return new Color(1F, i.b, i.r, 0F);
        }
        public static Color _1br1(this Color i) {
				return new Color(1F, i.b, i.r, 1F);
        }
        public static Color _1brp(this Color i, float extraParameter) {
				return new Color(1F, i.b, i.r, extraParameter);
        }
        /// <summary>
        /// The input's blue, green and red appear in reverse order after the fixed 1, and the
        /// input's alpha is discarded. With i = (0.2, 0.4, 0.6, 0.8) the result is (1, 0.6, 0.4,
        /// 0.2).
        /// </summary>
        public static Color _1bgr(this Color i) {
				return new Color(1F, i.b, i.g, i.r);
        }
        public static Color _1bgg(this Color i) {
				return new Color(1F, i.b, i.g, i.g);
        }
        public static Color _1bgb(this Color i) {
				return new Color(1F, i.b, i.g, i.b);
        }
        /// <summary>
        /// This keeps the input's alpha in place while blue moves to green and green moves to blue.
        /// (0.2, 0.4, 0.6, 0.8) becomes (1, 0.6, 0.4, 0.8).
        /// </summary>
        public static Color _1bga(this Color i) {
				return new Color(1F, i.b, i.g, i.a);
        }
        public static Color _1bg0(this Color i) {
				return new Color(1F, i.b, i.g, 0F);
        }
        public static Color _1bg1(this Color i) {
				return new Color(1F, i.b, i.g, 1F);
        }
        public static Color _1bgp(this Color i, float extraParameter) {
				return new Color(1F, i.b, i.g, extraParameter);
        }
        public static Color _1bbr(this Color i) {
				return new Color(1F, i.b, i.b, i.r);
        }
        public static Color _1bbg(this Color i) {
				return new Color(1F, i.b, i.b, i.g);
        }
        /// <summary>
        /// The input's blue is copied into all three remaining slots. (0.2, 0.4, 0.6, 0.8) becomes
        /// (1, 0.6, 0.6, 0.6).
        /// </summary>
        public static Color _1bbb(this Color i) {
				return new Color(1F, i.b, i.b, i.b);
        }
        public static Color _1bba(this Color i) {
				return new Color(1F, i.b, i.b, i.a);
        }
        public static Color _1bb0(this Color i) {
				return new Color(1F, i.b, i.b, 0F);
        }
        public static Color _1bb1(this Color i) {
				return new Color(1F, i.b, i.b, 1F);
        }
        public static Color _1bbp(this Color i, float extraParameter) {
				return new Color(1F, i.b, i.b, extraParameter);
        }
        /// <summary>
        /// The input's alpha moves into blue and its red into alpha, giving (1, 0.6, 0.8, 0.2) for
        /// i = (0.2, 0.4, 0.6, 0.8).
        /// </summary>
        public static Color _1bar(this Color i) {
				return new Color(1F, i.b, i.a, i.r);
        }
        public static Color _1bag(this Color i) {
				return new Color(1F, i.b, i.a, i.g);
        }
        public static Color _1bab(this Color i) {
				return new Color(1F, i.b, i.a, i.b);
        }
        public static Color _1baa(this Color i) {
				return new Color(1F, i.b, i.a, i.a);
        }
        public static Color _1ba0(this Color i) {
				return new Color(1F, i.b, i.a, 0F);
        }
        public static Color _1ba1(this Color i) {
				return new Color(1F, i.b, i.a, 1F);
        }
        public static Color _1bap(this Color i, float extraParameter) {
				return new Color(1F, i.b, i.a, extraParameter);
        }
        /// <summary>
        /// Blue is cleared to the literal 0, and the input's red ends up as the result's alpha: (1,
        /// 0.6, 0, 0.2) for the sample i.
        /// </summary>
        public static Color _1b0r(this Color i) {
				return new Color(1F, i.b, 0F, i.r);
        }
        public static Color _1b0g(this Color i) {
				return new Color(1F, i.b, 0F, i.g);
        }
        public static Color _1b0b(this Color i) {
				return new Color(1F, i.b, 0F, i.b);
        }
        public static Color _1b0a(this Color i) {
				return new Color(1F, i.b, 0F, i.a);
        }
        public static Color _1b00(this Color i) {
				return new Color(1F, i.b, 0F, 0F);
        }
        public static Color _1b01(this Color i) {
				return new Color(1F, i.b, 0F, 1F);
        }
        public static Color _1b0p(this Color i, float extraParameter) {
				return new Color(1F, i.b, 0F, extraParameter);
        }
        public static Color _1b1r(this Color i) {
				return new Color(1F, i.b, 1F, i.r);
        }
        public static Color _1b1g(this Color i) {
				return new Color(1F, i.b, 1F, i.g);
        }
        public static Color _1b1b(this Color i) {
				return new Color(1F, i.b, 1F, i.b);
        }
        public static Color _1b1a(this Color i) {
				return new Color(1F, i.b, 1F, i.a);
        }
        public static Color _1b10(this Color i) {
				return new Color(1F, i.b, 1F, 0F);
        }
        public static Color _1b11(this Color i) {
				return new Color(1F, i.b, 1F, 1F);
        }
        public static Color _1b1p(this Color i, float extraParameter) {
				return new Color(1F, i.b, 1F, extraParameter);
        }
        /// <summary>
        /// The argument takes blue and input red takes alpha. _1bpr(i, 0.5) on (0.2, 0.4, 0.6, 0.8)
        /// returns (1, 0.6, 0.5, 0.2).
        /// </summary>
        public static Color _1bpr(this Color i, float extraParameter) {
				return new Color(1F, i.b, extraParameter, i.r);
        }
        public static Color _1bpg(this Color i, float extraParameter) {
				return new Color(1F, i.b, extraParameter, i.g);
        }
        public static Color _1bpb(this Color i, float extraParameter) {
				return new Color(1F, i.b, extraParameter, i.b);
        }
        public static Color _1bpa(this Color i, float extraParameter) {
				return new Color(1F, i.b, extraParameter, i.a);
        }
        public static Color _1bp0(this Color i, float extraParameter) {
				return new Color(1F, i.b, extraParameter, 0F);
        }
        public static Color _1bp1(this Color i, float extraParameter) {
				return new Color(1F, i.b, extraParameter, 1F);
        }
        public static Color _1bpp(this Color i, float extraParameter) {
				return new Color(1F, i.b, extraParameter, extraParameter);
        }
        /// <summary>
        /// From this group on, the input's alpha becomes the result's green. With i = (0.2, 0.4,
        /// 0.6, 0.8), _1arr gives (1, 0.8, 0.2, 0.2): the input's green and blue are lost and its
        /// red fills both blue and alpha.
        /// </summary>
        public static Color _1arr(this Color i) {
				return new Color(1F, i.a, i.r, i.r);
        }
        public static Color _1arg(this Color i) {
				return new Color(1F, i.a, i.r, i.g);
        }
        public static Color _1arb(this Color i) {
				return new Color(1F, i.a, i.r, i.b);
        }
        public static Color _1ara(this Color i) {
				return new Color(1F, i.a, i.r, i.a);
        }
        public static Color _1ar0(this Color i) {
				return new Color(1F, i.a, i.r, 0F);
        }
        public static Color _1ar1(this Color i) {
				return new Color(1F, i.a, i.r, 1F);
        }
        public static Color _1arp(this Color i, float extraParameter) {
				return new Color(1F, i.a, i.r, extraParameter);
        }
        public static Color _1agr(this Color i) {
				return new Color(1F, i.a, i.g, i.r);
        }
        public static Color _1agg(this Color i) {
				return new Color(1F, i.a, i.g, i.g);
        }
        public static Color _1agb(this Color i) {
				// Every input channel survives in this one, and they are rotated by one slot
				// behind the fixed 1. (0.2, 0.4, 0.6, 0.8) becomes (1, 0.8, 0.4, 0.6) with red as
				// the only value dropped.
				return new Color(1F, i.a, i.g, i.b);
        }
        public static Color _1aga(this Color i) {
				return new Color(1F, i.a, i.g, i.a);
        }
        public static Color _1ag0(this Color i) {
				return new Color(1F, i.a, i.g, 0F);
        }
        public static Color _1ag1(this Color i) {
				return new Color(1F, i.a, i.g, 1F);
        }
        public static Color _1agp(this Color i, float extraParameter) {
				return new Color(1F, i.a, i.g, extraParameter);
        }
        public static Color _1abr(this Color i) {
				return new Color(1F, i.a, i.b, i.r);
        }
        public static Color _1abg(this Color i) {
				return new Color(1F, i.a, i.b, i.g);
        }
        public static Color _1abb(this Color i) {
				return new Color(1F, i.a, i.b, i.b);
        }
        public static Color _1aba(this Color i) {
				return new Color(1F, i.a, i.b, i.a);
        }
        public static Color _1ab0(this Color i) {
				return new Color(1F, i.a, i.b, 0F);
        }
        public static Color _1ab1(this Color i) {
				return new Color(1F, i.a, i.b, 1F);
        }
        public static Color _1abp(this Color i, float extraParameter) {
				return new Color(1F, i.a, i.b, extraParameter);
        }
        public static Color _1aar(this Color i) {
				return new Color(1F, i.a, i.a, i.r);
        }
        public static Color _1aag(this Color i) {
				return new Color(1F, i.a, i.a, i.g);
        }
        public static Color _1aab(this Color i) {
				return new Color(1F, i.a, i.a, i.b);
        }
        /// <summary>
        /// The input's alpha is copied into green, blue and alpha. (0.2, 0.4, 0.6, 0.8) yields (1,
        /// 0.8, 0.8, 0.8).
        /// </summary>
        public static Color _1aaa(this Color i) {
				return new Color(1F, i.a, i.a, i.a);
        }
        public static Color _1aa0(this Color i) {
				return new Color(1F, i.a, i.a, 0F);
        }
        public static Color _1aa1(this Color i) {
				return new Color(1F, i.a, i.a, 1F);
        }
        public static Color _1aap(this Color i, float extraParameter) {
				return new Color(1F, i.a, i.a, extraParameter);
        }
        /// <summary>
        /// The literal 0 sits in blue, between the input's alpha in green and its red in alpha. The
        /// sample i gives (1, 0.8, 0, 0.2).
        /// </summary>
        public static Color _1a0r(this Color i) {
				return new Color(1F, i.a, 0F, i.r);
        }
        public static Color _1a0g(this Color i) {
				return new Color(1F, i.a, 0F, i.g);
        }
        public static Color _1a0b(this Color i) {
				return new Color(1F, i.a, 0F, i.b);
        }
        public static Color _1a0a(this Color i) {
				return new Color(1F, i.a, 0F, i.a);
        }
        public static Color _1a00(this Color i) {
				return new Color(1F, i.a, 0F, 0F);
        }
        public static Color _1a01(this Color i) {
				return new Color(1F, i.a, 0F, 1F);
        }
        public static Color _1a0p(this Color i, float extraParameter) {
				return new Color(1F, i.a, 0F, extraParameter);
        }
        public static Color _1a1r(this Color i) {
				return new Color(1F, i.a, 1F, i.r);
        }
        public static Color _1a1g(this Color i) {
				return new Color(1F, i.a, 1F, i.g);
        }
        public static Color _1a1b(this Color i) {
				return new Color(1F, i.a, 1F, i.b);
        }
        public static Color _1a1a(this Color i) {
				return new Color(1F, i.a, 1F, i.a);
        }
        public static Color _1a10(this Color i) {
				return new Color(1F, i.a, 1F, 0F);
        }
        public static Color _1a11(this Color i) {
				return new Color(1F, i.a, 1F, 1F);
        }
        public static Color _1a1p(this Color i, float extraParameter) {
				return new Color(1F, i.a, 1F, extraParameter);
        }
        /// <summary>
        /// extraParameter fills blue here, so _1apr(i, 0.5) on (0.2, 0.4, 0.6, 0.8) returns (1,
        /// 0.8, 0.5, 0.2).
        /// </summary>
        public static Color _1apr(this Color i, float extraParameter) {
				return new Color(1F, i.a, extraParameter, i.r);
        }
        public static Color _1apg(this Color i, float extraParameter) {
				return new Color(1F, i.a, extraParameter, i.g);
        }
        public static Color _1apb(this Color i, float extraParameter) {
				return new Color(1F, i.a, extraParameter, i.b);
        }
        public static Color _1apa(this Color i, float extraParameter) {
				return new Color(1F, i.a, extraParameter, i.a);
        }
        public static Color _1ap0(this Color i, float extraParameter) {
				return new Color(1F, i.a, extraParameter, 0F);
        }
        public static Color _1ap1(this Color i, float extraParameter) {
				return new Color(1F, i.a, extraParameter, 1F);
        }
        public static Color _1app(this Color i, float extraParameter) {
				return new Color(1F, i.a, extraParameter, extraParameter);
        }
        /// <summary>
        /// In this group green is fixed at 0, so only blue and alpha depend on the input. With i =
        /// (0.2, 0.4, 0.6, 0.8), _10rr returns (1, 0, 0.2, 0.2).
        /// </summary>
        public static Color _10rr(this Color i) {
				return new Color(1F, 0F, i.r, i.r);
        }
        public static Color _10rg(this Color i) {
				return new Color(1F, 0F, i.r, i.g);
        }
        public static Color _10rb(this Color i) {
				return new Color(1F, 0F, i.r, i.b);
        }
        public static Color _10ra(this Color i) {
				return new Color(1F, 0F, i.r, i.a);
        }
        public static Color _10r0(this Color i) {
				return new Color(1F, 0F, i.r, 0F);
        }
        public static Color _10r1(this Color i) {
				return new Color(1F, 0F, i.r, 1F);
        }
        public static Color _10rp(this Color i, float extraParameter) {
				return new Color(1F, 0F, i.r, extraParameter);
        }
        public static Color _10gr(this Color i) {
				return new Color(1F, 0F, i.g, i.r);
        }
        public static Color _10gg(this Color i) {
				return new Color(1F, 0F, i.g, i.g);
        }
        public static Color _10gb(this Color i) {
				return new Color(1F, 0F, i.g, i.b);
        }
        public static Color _10ga(this Color i) {
				return new Color(1F, 0F, i.g, i.a);
        }
        public static Color _10g0(this Color i) {
				return new Color(1F, 0F, i.g, 0F);
        }
        public static Color _10g1(this Color i) {
				return new Color(1F, 0F, i.g, 1F);
        }
        public static Color _10gp(this Color i, float extraParameter) {
				return new Color(1F, 0F, i.g, extraParameter);
        }
        public static Color _10br(this Color i) {
				return new Color(1F, 0F, i.b, i.r);
        }
        public static Color _10bg(this Color i) {
				return new Color(1F, 0F, i.b, i.g);
        }
        public static Color _10bb(this Color i) {
				return new Color(1F, 0F, i.b, i.b);
        }
        public static Color _10ba(this Color i) {
				return new Color(1F, 0F, i.b, i.a);
        }
        public static Color _10b0(this Color i) {
				return new Color(1F, 0F, i.b, 0F);
        }
        public static Color _10b1(this Color i) {
				return new Color(1F, 0F, i.b, 1F);
        }
        public static Color _10bp(this Color i, float extraParameter) {
				return new Color(1F, 0F, i.b, extraParameter);
        }
        public static Color _10ar(this Color i) {
				return new Color(1F, 0F, i.a, i.r);
        }
        public static Color _10ag(this Color i) {
				return new Color(1F, 0F, i.a, i.g);
        }
        public static Color _10ab(this Color i) {
				return new Color(1F, 0F, i.a, i.b);
        }
        public static Color _10aa(this Color i) {
				return new Color(1F, 0F, i.a, i.a);
        }
        public static Color _10a0(this Color i) {
				return new Color(1F, 0F, i.a, 0F);
        }
        public static Color _10a1(this Color i) {
				return new Color(1F, 0F, i.a, 1F);
        }
        public static Color _10ap(this Color i, float extraParameter) {
				return new Color(1F, 0F, i.a, extraParameter);
        }
        /// <summary>
        /// Green and blue are both constants here, so only the result's alpha comes from the input.
        /// _100a on (0.2, 0.4, 0.6, 0.8) gives (1, 0, 0, 0.8), and _100r gives (1, 0, 0, 0.2).
        /// </summary>
        public static Color _100r(this Color i) {
				return new Color(1F, 0F, 0F, i.r);
        }
        public static Color _100g(this Color i) {
				return new Color(1F, 0F, 0F, i.g);
        }
        public static Color _100b(this Color i) {
				return new Color(1F, 0F, 0F, i.b);
        }
        public static Color _100a(this Color i) {
				return new Color(1F, 0F, 0F, i.a);
        }
        /// <summary>
        /// Blue is the constant 1 and green the constant 0, so _101b on the sample i returns (1, 0,
        /// 1, 0.6).
        /// </summary>
        public static Color _101r(this Color i) {
				return new Color(1F, 0F, 1F, i.r);
        }
        public static Color _101g(this Color i) {
				return new Color(1F, 0F, 1F, i.g);
        }
        public static Color _101b(this Color i) {
				return new Color(1F, 0F, 1F, i.b);
        }
        public static Color _101a(this Color i) {
				return new Color(1F, 0F, 1F, i.a);
        }
        /// <summary>
        /// The argument fills blue, and the input channel named last fills alpha. _10pr(i, 0.5) on
        /// (0.2, 0.4, 0.6, 0.8) gives (1, 0, 0.5, 0.2).
        /// </summary>
        public static Color _10pr(this Color i, float extraParameter) {
				return new Color(1F, 0F, extraParameter, i.r);
        }
        public static Color _10pg(this Color i, float extraParameter) {
				return new Color(1F, 0F, extraParameter, i.g);
        }
        public static Color _10pb(this Color i, float extraParameter) {
				return new Color(1F, 0F, extraParameter, i.b);
        }
        public static Color _10pa(this Color i, float extraParameter) {
				return new Color(1F, 0F, extraParameter, i.a);
        }
        /// <summary>
        /// With red and green both fixed at 1, only blue and alpha depend on the input. _11rr on
        /// (0.2, 0.4, 0.6, 0.8) returns (1, 1, 0.2, 0.2), and _11ra returns (1, 1, 0.2, 0.8).
        /// </summary>
        public static Color _11rr(this Color i) {
				return new Color(1F, 1F, i.r, i.r);
        }
        public static Color _11rg(this Color i) {
				return new Color(1F, 1F, i.r, i.g);
        }
        public static Color _11rb(this Color i) {
				return new Color(1F, 1F, i.r, i.b);
        }
        public static Color _11ra(this Color i) {
				return new Color(1F, 1F, i.r, i.a);
        }
        public static Color _11r0(this Color i) {
				return new Color(1F, 1F, i.r, 0F);
        }
        public static Color _11r1(this Color i) {
				return new Color(1F, 1F, i.r, 1F);
        }
        public static Color _11rp(this Color i, float extraParameter) {
				return new Color(1F, 1F, i.r, extraParameter);
        }
        public static Color _11gr(this Color i) {
				return new Color(1F, 1F, i.g, i.r);
        }
        public static Color _11gg(this Color i) {
				return new Color(1F, 1F, i.g, i.g);
        }
        public static Color _11gb(this Color i) {
				return new Color(1F, 1F, i.g, i.b);
        }
        public static Color _11ga(this Color i) {
				return new Color(1F, 1F, i.g, i.a);
        }
        public static Color _11g0(this Color i) {
				return new Color(1F, 1F, i.g, 0F);
        }
        public static Color _11g1(this Color i) {
				return new Color(1F, 1F, i.g, 1F);
        }
        public static Color _11gp(this Color i, float extraParameter) {
				return new Color(1F, 1F, i.g, extraParameter);
        }
        public static Color _11br(this Color i) {
				return new Color(1F, 1F, i.b, i.r);
        }
        public static Color _11bg(this Color i) {
				return new Color(1F, 1F, i.b, i.g);
        }
        public static Color _11bb(this Color i) {
				return new Color(1F, 1F, i.b, i.b);
        }
        public static Color _11ba(this Color i) {
				return new Color(1F, 1F, i.b, i.a);
        }
        public static Color _11b0(this Color i) {
				return new Color(1F, 1F, i.b, 0F);
        }
        public static Color _11b1(this Color i) {
				return new Color(1F, 1F, i.b, 1F);
        }
        public static Color _11bp(this Color i, float extraParameter) {
				return new Color(1F, 1F, i.b, extraParameter);
        }
        public static Color _11ar(this Color i) {
				return new Color(1F, 1F, i.a, i.r);
        }
        public static Color _11ag(this Color i) {
				return new Color(1F, 1F, i.a, i.g);
        }
        public static Color _11ab(this Color i) {
				return new Color(1F, 1F, i.a, i.b);
        }
        public static Color _11aa(this Color i) {
				return new Color(1F, 1F, i.a, i.a);
        }
        public static Color _11a0(this Color i) {
				return new Color(1F, 1F, i.a, 0F);
        }
        public static Color _11a1(this Color i) {
				return new Color(1F, 1F, i.a, 1F);
        }
        public static Color _11ap(this Color i, float extraParameter) {
				return new Color(1F, 1F, i.a, extraParameter);
        }
        /// <summary>
        /// Blue is the literal 0 and alpha comes from the named input channel. _110g on the sample
        /// i gives (1, 1, 0, 0.4).
        /// </summary>
        public static Color _110r(this Color i) {
				return new Color(1F, 1F, 0F, i.r);
        }
        public static Color _110g(this Color i) {
				return new Color(1F, 1F, 0F, i.g);
        }
        public static Color _110b(this Color i) {
				return new Color(1F, 1F, 0F, i.b);
        }
        public static Color _110a(this Color i) {
				return new Color(1F, 1F, 0F, i.a);
        }
        /// <summary>
        /// Red, green and blue are all the constant 1, so the result differs between inputs only in
        /// alpha. _111a on (0.2, 0.4, 0.6, 0.8) gives (1, 1, 1, 0.8), and _111r gives (1, 1, 1,
        /// 0.2).
        /// </summary>
        public static Color _111r(this Color i) {
				return new Color(1F, 1F, 1F, i.r);
        }
        public static Color _111g(this Color i) {
				return new Color(1F, 1F, 1F, i.g);
        }
        public static Color _111b(this Color i) {
				return new Color(1F, 1F, 1F, i.b);
        }
        public static Color _111a(this Color i) {
				return new Color(1F, 1F, 1F, i.a);
        }
        /// <summary>
        /// The argument goes to blue and the named input channel goes to alpha. _11pr(i, 0.5) on
        /// the sample i returns (1, 1, 0.5, 0.2).
        /// </summary>
        public static Color _11pr(this Color i, float extraParameter) {
				return new Color(1F, 1F, extraParameter, i.r);
        }
        public static Color _11pg(this Color i, float extraParameter) {
				return new Color(1F, 1F, extraParameter, i.g);
        }
        public static Color _11pb(this Color i, float extraParameter) {
				return new Color(1F, 1F, extraParameter, i.b);
        }
        public static Color _11pa(this Color i, float extraParameter) {
				return new Color(1F, 1F, extraParameter, i.a);
        }
        /// <summary>
        /// The argument takes green, and the input's red fills both blue and alpha. _1prr(i, 0.5)
        /// with i = (0.2, 0.4, 0.6, 0.8) returns (1, 0.5, 0.2, 0.2). As in every p method,
        /// extraParameter has no default value, so callers must always pass it.
        /// </summary>
        public static Color _1prr(this Color i, float extraParameter) {
				return new Color(1F, extraParameter, i.r, i.r);
        }
    }
}
