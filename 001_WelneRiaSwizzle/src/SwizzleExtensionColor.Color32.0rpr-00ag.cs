/*
 * Builds new Unity Color32 values by rearranging ("swizzling") the channels of an existing one.
 * Each method reads the characters after the underscore as the output's red, green, blue and
 * alpha, in that order. A letter r, g, b or a copies that input channel, 0 writes byte 0, 1 writes
 * 255, and p writes the caller's byte extraParameter. Only methods whose name contains p take
 * extraParameter, and every p in one name gets the same value. Every method here puts 0 in the
 * output's red channel. The input struct is never changed.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// The output alpha copies the input's red, so the input alpha is dropped. For example, i =
        /// (10, 20, 30, 40) with extraParameter = 7 gives (0, 10, 7, 10).
        /// </summary>
        public static Color32 _0rpr(this Color32 i, byte extraParameter) => new Color32(0, i.r, extraParameter, i.r);

        /// <summary>
        /// Within a group, the last character runs r, g, b, a, 0, 1, p, and the same order sets
        /// every other position. Here i = (10, 20, 30, 40), extraParameter = 7 gives (0, 10, 7,
        /// 20).
        /// </summary>
        public static Color32 _0rpg(this Color32 i, byte extraParameter) => new Color32(0, i.r, extraParameter, i.g);

        public static Color32 _0rpb(this Color32 i, byte extraParameter) => new Color32(0, i.r, extraParameter, i.b);

        public static Color32 _0rpa(this Color32 i, byte extraParameter) => new Color32(0, i.r, extraParameter, i.a);

        /// <summary>
        /// A 0 in the last position yields a fully transparent result whatever the input alpha was.
        /// </summary>
        public static Color32 _0rp0(this Color32 i, byte extraParameter) => new Color32(0, i.r, extraParameter, 0);

        /// <summary>
        /// In a name, 1 means full intensity, which for Color32's byte channels is 255, not the
        /// integer 1. So i = (10, 20, 30, 40) with extraParameter = 7 gives (0, 10, 7, 255), which
        /// is opaque.
        /// </summary>
        public static Color32 _0rp1(this Color32 i, byte extraParameter) => new Color32(0, i.r, extraParameter, 255);

        /// <summary>
        /// With two p characters the one extraParameter fills both blue and alpha. extraParameter =
        /// 200 gives (0, i.r, 200, 200).
        /// </summary>
        public static Color32 _0rpp(this Color32 i, byte extraParameter) => new Color32(0, i.r, extraParameter, extraParameter);

        /// <summary>
        /// With no p in the name, this method and those after it take only the receiver. i = (10,
        /// 20, 30, 40) gives (0, 20, 10, 10).
        /// </summary>
        public static Color32 _0grr(this Color32 i) => new Color32(0, i.g, i.r, i.r);

        public static Color32 _0grg(this Color32 i) => new Color32(0, i.g, i.r, i.g);

        public static Color32 _0grb(this Color32 i) => new Color32(0, i.g, i.r, i.b);

        public static Color32 _0gra(this Color32 i) => new Color32(0, i.g, i.r, i.a);

        public static Color32 _0gr0(this Color32 i) => new Color32(0, i.g, i.r, 0);

        public static Color32 _0gr1(this Color32 i) => new Color32(0, i.g, i.r, 255);

        /// <summary>
        /// The p is only in the alpha position, so extraParameter sets the alpha alone. Being a
        /// byte, it is already within 0 to 255, so no clamping or overflow can occur.
        /// </summary>
        public static Color32 _0grp(this Color32 i, byte extraParameter) => new Color32(0, i.g, i.r, extraParameter);

        /// <summary>
        /// Input green fills both green and blue, giving (0, 20, 20, 10) for i = (10, 20, 30, 40).
        /// </summary>
        public static Color32 _0ggr(this Color32 i) => new Color32(0, i.g, i.g, i.r);

        /// <summary>
        /// Input green is copied to three output channels while red stays 0. i = (10, 20, 30, 40)
        /// gives (0, 20, 20, 20).
        /// </summary>
        public static Color32 _0ggg(this Color32 i) => new Color32(0, i.g, i.g, i.g);

        public static Color32 _0ggb(this Color32 i) => new Color32(0, i.g, i.g, i.b);

        public static Color32 _0gga(this Color32 i) => new Color32(0, i.g, i.g, i.a);

        public static Color32 _0gg0(this Color32 i) => new Color32(0, i.g, i.g, 0);

        public static Color32 _0gg1(this Color32 i) => new Color32(0, i.g, i.g, 255);

        public static Color32 _0ggp(this Color32 i, byte extraParameter) => new Color32(0, i.g, i.g, extraParameter);

        public static Color32 _0gbr(this Color32 i) => new Color32(0, i.g, i.b, i.r);

        public static Color32 _0gbg(this Color32 i) => new Color32(0, i.g, i.b, i.g);

        public static Color32 _0gbb(this Color32 i) => new Color32(0, i.g, i.b, i.b);

        /// <summary>
        /// Keeps the green, blue and alpha channels in place and clears only red. i = (10, 20, 30,
        /// 40) gives (0, 20, 30, 40).
        /// </summary>
        public static Color32 _0gba(this Color32 i) => new Color32(0, i.g, i.b, i.a);

        public static Color32 _0gb0(this Color32 i) => new Color32(0, i.g, i.b, 0);

        public static Color32 _0gb1(this Color32 i) => new Color32(0, i.g, i.b, 255);

        public static Color32 _0gbp(this Color32 i, byte extraParameter) => new Color32(0, i.g, i.b, extraParameter);

        /// <summary>
        /// Input alpha moves into the blue slot and input red into alpha. i = (10, 20, 30, 40)
        /// gives (0, 20, 40, 10).
        /// </summary>
        public static Color32 _0gar(this Color32 i) => new Color32(0, i.g, i.a, i.r);

        public static Color32 _0gag(this Color32 i) => new Color32(0, i.g, i.a, i.g);

        public static Color32 _0gab(this Color32 i) => new Color32(0, i.g, i.a, i.b);

        public static Color32 _0gaa(this Color32 i) => new Color32(0, i.g, i.a, i.a);

        public static Color32 _0ga0(this Color32 i) => new Color32(0, i.g, i.a, 0);

        public static Color32 _0ga1(this Color32 i) => new Color32(0, i.g, i.a, 255);

        public static Color32 _0gap(this Color32 i, byte extraParameter) => new Color32(0, i.g, i.a, extraParameter);

        /// <summary>
        /// A constant 0 in the blue position starts this group, so the only input-derived channels
        /// are green and the final one.
        /// </summary>
        public static Color32 _0g0r(this Color32 i) => new Color32(0, i.g, 0, i.r);

        public static Color32 _0g0g(this Color32 i) => new Color32(0, i.g, 0, i.g);

        public static Color32 _0g0b(this Color32 i) => new Color32(0, i.g, 0, i.b);

        public static Color32 _0g0a(this Color32 i) => new Color32(0, i.g, 0, i.a);

        /// <summary>
        /// Only green survives and alpha is 0. i = (10, 20, 30, 40) gives (0, 20, 0, 0).
        /// </summary>
        public static Color32 _0g00(this Color32 i) => new Color32(0, i.g, 0, 0);

        public static Color32 _0g01(this Color32 i) => new Color32(0, i.g, 0, 255);

        public static Color32 _0g0p(this Color32 i, byte extraParameter) => new Color32(0, i.g, 0, extraParameter);

        /// <summary>
        /// The 1 in the blue position writes 255, so blue is saturated regardless of the input.
        /// </summary>
        public static Color32 _0g1r(this Color32 i) => new Color32(0, i.g, 255, i.r);

        public static Color32 _0g1g(this Color32 i) => new Color32(0, i.g, 255, i.g);

        public static Color32 _0g1b(this Color32 i) => new Color32(0, i.g, 255, i.b);

        public static Color32 _0g1a(this Color32 i) => new Color32(0, i.g, 255, i.a);

        public static Color32 _0g10(this Color32 i) => new Color32(0, i.g, 255, 0);

        /// <summary>
        /// Both blue and alpha are 255. i = (10, 20, 30, 40) gives (0, 20, 255, 255).
        /// </summary>
        public static Color32 _0g11(this Color32 i) => new Color32(0, i.g, 255, 255);

        public static Color32 _0g1p(this Color32 i, byte extraParameter) => new Color32(0, i.g, 255, extraParameter);

        /// <summary>
        /// extraParameter sets blue here, and the final character selects alpha as before.
        /// extraParameter = 7 with i = (10, 20, 30, 40) gives (0, 20, 7, 10).
        /// </summary>
        public static Color32 _0gpr(this Color32 i, byte extraParameter) => new Color32(0, i.g, extraParameter, i.r);

        public static Color32 _0gpg(this Color32 i, byte extraParameter) => new Color32(0, i.g, extraParameter, i.g);

        public static Color32 _0gpb(this Color32 i, byte extraParameter) => new Color32(0, i.g, extraParameter, i.b);

        public static Color32 _0gpa(this Color32 i, byte extraParameter) => new Color32(0, i.g, extraParameter, i.a);

        public static Color32 _0gp0(this Color32 i, byte extraParameter) => new Color32(0, i.g, extraParameter, 0);

        public static Color32 _0gp1(this Color32 i, byte extraParameter) => new Color32(0, i.g, extraParameter, 255);

        /// <summary>
        /// The single extraParameter fills both blue and alpha, just as _0rpp does with red in
        /// green.
        /// </summary>
        public static Color32 _0gpp(this Color32 i, byte extraParameter) => new Color32(0, i.g, extraParameter, extraParameter);

        /// <summary>
        /// Input blue now moves into the output's green slot, and the blue-position ordering
        /// restarts at r. i = (10, 20, 30, 40) gives (0, 30, 10, 10).
        /// </summary>
        public static Color32 _0brr(this Color32 i) => new Color32(0, i.b, i.r, i.r);

        public static Color32 _0brg(this Color32 i) => new Color32(0, i.b, i.r, i.g);

        public static Color32 _0brb(this Color32 i) => new Color32(0, i.b, i.r, i.b);

        public static Color32 _0bra(this Color32 i) => new Color32(0, i.b, i.r, i.a);

        public static Color32 _0br0(this Color32 i) => new Color32(0, i.b, i.r, 0);

        public static Color32 _0br1(this Color32 i) => new Color32(0, i.b, i.r, 255);

        public static Color32 _0brp(this Color32 i, byte extraParameter) => new Color32(0, i.b, i.r, extraParameter);

        /// <summary>
        /// Input blue and green swap places and input red becomes alpha. i = (10, 20, 30, 40) gives
        /// (0, 30, 20, 10).
        /// </summary>
        public static Color32 _0bgr(this Color32 i) => new Color32(0, i.b, i.g, i.r);

        public static Color32 _0bgg(this Color32 i) => new Color32(0, i.b, i.g, i.g);

        public static Color32 _0bgb(this Color32 i) => new Color32(0, i.b, i.g, i.b);

        public static Color32 _0bga(this Color32 i) => new Color32(0, i.b, i.g, i.a);

        public static Color32 _0bg0(this Color32 i) => new Color32(0, i.b, i.g, 0);

        public static Color32 _0bg1(this Color32 i) => new Color32(0, i.b, i.g, 255);

        public static Color32 _0bgp(this Color32 i, byte extraParameter) => new Color32(0, i.b, i.g, extraParameter);

        public static Color32 _0bbr(this Color32 i) => new Color32(0, i.b, i.b, i.r);

        public static Color32 _0bbg(this Color32 i) => new Color32(0, i.b, i.b, i.g);

        /// <summary>
        /// Input blue fills three channels and red is 0. i = (10, 20, 30, 40) gives (0, 30, 30,
        /// 30).
        /// </summary>
        public static Color32 _0bbb(this Color32 i) => new Color32(0, i.b, i.b, i.b);

        public static Color32 _0bba(this Color32 i) => new Color32(0, i.b, i.b, i.a);

        public static Color32 _0bb0(this Color32 i) => new Color32(0, i.b, i.b, 0);

        public static Color32 _0bb1(this Color32 i) => new Color32(0, i.b, i.b, 255);

        public static Color32 _0bbp(this Color32 i, byte extraParameter) => new Color32(0, i.b, i.b, extraParameter);

        /// <summary>
        /// Input alpha moves into blue. i = (10, 20, 30, 40) gives (0, 30, 40, 10).
        /// </summary>
        public static Color32 _0bar(this Color32 i) => new Color32(0, i.b, i.a, i.r);

        public static Color32 _0bag(this Color32 i) => new Color32(0, i.b, i.a, i.g);

        public static Color32 _0bab(this Color32 i) => new Color32(0, i.b, i.a, i.b);

        public static Color32 _0baa(this Color32 i) => new Color32(0, i.b, i.a, i.a);

        public static Color32 _0ba0(this Color32 i) => new Color32(0, i.b, i.a, 0);

        public static Color32 _0ba1(this Color32 i) => new Color32(0, i.b, i.a, 255);

        public static Color32 _0bap(this Color32 i, byte extraParameter) => new Color32(0, i.b, i.a, extraParameter);

        /// <summary>
        /// As in the _0g0 group, blue is fixed at 0 and the last character alone picks alpha.
        /// </summary>
        public static Color32 _0b0r(this Color32 i) => new Color32(0, i.b, 0, i.r);

        public static Color32 _0b0g(this Color32 i) => new Color32(0, i.b, 0, i.g);

        public static Color32 _0b0b(this Color32 i) => new Color32(0, i.b, 0, i.b);

        public static Color32 _0b0a(this Color32 i) => new Color32(0, i.b, 0, i.a);

        public static Color32 _0b00(this Color32 i) => new Color32(0, i.b, 0, 0);

        public static Color32 _0b01(this Color32 i) => new Color32(0, i.b, 0, 255);

        public static Color32 _0b0p(this Color32 i, byte extraParameter) => new Color32(0, i.b, 0, extraParameter);

        /// <summary>
        /// Blue is fixed at 255. i = (10, 20, 30, 40) gives (0, 30, 255, 10).
        /// </summary>
        public static Color32 _0b1r(this Color32 i) => new Color32(0, i.b, 255, i.r);

        public static Color32 _0b1g(this Color32 i) => new Color32(0, i.b, 255, i.g);

        public static Color32 _0b1b(this Color32 i) => new Color32(0, i.b, 255, i.b);

        public static Color32 _0b1a(this Color32 i) => new Color32(0, i.b, 255, i.a);

        public static Color32 _0b10(this Color32 i) => new Color32(0, i.b, 255, 0);

        public static Color32 _0b11(this Color32 i) => new Color32(0, i.b, 255, 255);

        public static Color32 _0b1p(this Color32 i, byte extraParameter) => new Color32(0, i.b, 255, extraParameter);

        /// <summary>
        /// extraParameter fills blue, and only _0bpp below reuses it for alpha.
        /// </summary>
        public static Color32 _0bpr(this Color32 i, byte extraParameter) => new Color32(0, i.b, extraParameter, i.r);

        public static Color32 _0bpg(this Color32 i, byte extraParameter) => new Color32(0, i.b, extraParameter, i.g);

        public static Color32 _0bpb(this Color32 i, byte extraParameter) => new Color32(0, i.b, extraParameter, i.b);

        public static Color32 _0bpa(this Color32 i, byte extraParameter) => new Color32(0, i.b, extraParameter, i.a);

        public static Color32 _0bp0(this Color32 i, byte extraParameter) => new Color32(0, i.b, extraParameter, 0);

        public static Color32 _0bp1(this Color32 i, byte extraParameter) => new Color32(0, i.b, extraParameter, 255);

        public static Color32 _0bpp(this Color32 i, byte extraParameter) => new Color32(0, i.b, extraParameter, extraParameter);

        /// <summary>
        /// Input alpha moves into the green slot, so the result's own alpha is chosen by the last
        /// character. i = (10, 20, 30, 40) gives (0, 40, 10, 10).
        /// </summary>
        public static Color32 _0arr(this Color32 i) => new Color32(0, i.a, i.r, i.r);

        public static Color32 _0arg(this Color32 i) => new Color32(0, i.a, i.r, i.g);

        public static Color32 _0arb(this Color32 i) => new Color32(0, i.a, i.r, i.b);

        public static Color32 _0ara(this Color32 i) => new Color32(0, i.a, i.r, i.a);

        public static Color32 _0ar0(this Color32 i) => new Color32(0, i.a, i.r, 0);

        public static Color32 _0ar1(this Color32 i) => new Color32(0, i.a, i.r, 255);

        public static Color32 _0arp(this Color32 i, byte extraParameter) => new Color32(0, i.a, i.r, extraParameter);

        /// <summary>
        /// i = (10, 20, 30, 40) gives (0, 40, 20, 10).
        /// </summary>
        public static Color32 _0agr(this Color32 i) => new Color32(0, i.a, i.g, i.r);

        public static Color32 _0agg(this Color32 i) => new Color32(0, i.a, i.g, i.g);

        public static Color32 _0agb(this Color32 i) => new Color32(0, i.a, i.g, i.b);

        public static Color32 _0aga(this Color32 i) => new Color32(0, i.a, i.g, i.a);

        public static Color32 _0ag0(this Color32 i) => new Color32(0, i.a, i.g, 0);

        public static Color32 _0ag1(this Color32 i) => new Color32(0, i.a, i.g, 255);

        public static Color32 _0agp(this Color32 i, byte extraParameter) => new Color32(0, i.a, i.g, extraParameter);

        /// <summary>
        /// i = (10, 20, 30, 40) gives (0, 40, 30, 10).
        /// </summary>
        public static Color32 _0abr(this Color32 i) => new Color32(0, i.a, i.b, i.r);

        public static Color32 _0abg(this Color32 i) => new Color32(0, i.a, i.b, i.g);

        public static Color32 _0abb(this Color32 i) => new Color32(0, i.a, i.b, i.b);

        public static Color32 _0aba(this Color32 i) => new Color32(0, i.a, i.b, i.a);

        public static Color32 _0ab0(this Color32 i) => new Color32(0, i.a, i.b, 0);

        public static Color32 _0ab1(this Color32 i) => new Color32(0, i.a, i.b, 255);

        public static Color32 _0abp(this Color32 i, byte extraParameter) => new Color32(0, i.a, i.b, extraParameter);

        public static Color32 _0aar(this Color32 i) => new Color32(0, i.a, i.a, i.r);

        public static Color32 _0aag(this Color32 i) => new Color32(0, i.a, i.a, i.g);

        public static Color32 _0aab(this Color32 i) => new Color32(0, i.a, i.a, i.b);

        /// <summary>
        /// Input alpha is copied into green, blue and alpha. i = (10, 20, 30, 40) gives (0, 40, 40,
        /// 40).
        /// </summary>
        public static Color32 _0aaa(this Color32 i) => new Color32(0, i.a, i.a, i.a);

        public static Color32 _0aa0(this Color32 i) => new Color32(0, i.a, i.a, 0);

        public static Color32 _0aa1(this Color32 i) => new Color32(0, i.a, i.a, 255);

        public static Color32 _0aap(this Color32 i, byte extraParameter) => new Color32(0, i.a, i.a, extraParameter);

        /// <summary>
        /// Blue is fixed at 0. i = (10, 20, 30, 40) gives (0, 40, 0, 10).
        /// </summary>
        public static Color32 _0a0r(this Color32 i) => new Color32(0, i.a, 0, i.r);

        public static Color32 _0a0g(this Color32 i) => new Color32(0, i.a, 0, i.g);

        public static Color32 _0a0b(this Color32 i) => new Color32(0, i.a, 0, i.b);

        public static Color32 _0a0a(this Color32 i) => new Color32(0, i.a, 0, i.a);

        public static Color32 _0a00(this Color32 i) => new Color32(0, i.a, 0, 0);

        public static Color32 _0a01(this Color32 i) => new Color32(0, i.a, 0, 255);

        public static Color32 _0a0p(this Color32 i, byte extraParameter) => new Color32(0, i.a, 0, extraParameter);

        /// <summary>
        /// Blue is fixed at 255. i = (10, 20, 30, 40) gives (0, 40, 255, 10).
        /// </summary>
        public static Color32 _0a1r(this Color32 i) => new Color32(0, i.a, 255, i.r);

        public static Color32 _0a1g(this Color32 i) => new Color32(0, i.a, 255, i.g);

        public static Color32 _0a1b(this Color32 i) => new Color32(0, i.a, 255, i.b);

        public static Color32 _0a1a(this Color32 i) => new Color32(0, i.a, 255, i.a);

        public static Color32 _0a10(this Color32 i) => new Color32(0, i.a, 255, 0);

        public static Color32 _0a11(this Color32 i) => new Color32(0, i.a, 255, 255);

        public static Color32 _0a1p(this Color32 i, byte extraParameter) => new Color32(0, i.a, 255, extraParameter);

        /// <summary>
        /// extraParameter fills blue. With extraParameter = 7, i = (10, 20, 30, 40) gives (0, 40,
        /// 7, 10).
        /// </summary>
        public static Color32 _0apr(this Color32 i, byte extraParameter) => new Color32(0, i.a, extraParameter, i.r);

        public static Color32 _0apg(this Color32 i, byte extraParameter) => new Color32(0, i.a, extraParameter, i.g);

        public static Color32 _0apb(this Color32 i, byte extraParameter) => new Color32(0, i.a, extraParameter, i.b);

        public static Color32 _0apa(this Color32 i, byte extraParameter) => new Color32(0, i.a, extraParameter, i.a);

        public static Color32 _0ap0(this Color32 i, byte extraParameter) => new Color32(0, i.a, extraParameter, 0);

        public static Color32 _0ap1(this Color32 i, byte extraParameter) => new Color32(0, i.a, extraParameter, 255);

        /// <summary>
        /// extraParameter fills both blue and alpha, next to input alpha in green.
        /// </summary>
        public static Color32 _0app(this Color32 i, byte extraParameter) => new Color32(0, i.a, extraParameter, extraParameter);

        /// <summary>
        /// With 0 in both red and green, only blue and alpha can depend on the input. i = (10, 20,
        /// 30, 40) gives (0, 0, 10, 10).
        /// </summary>
        public static Color32 _00rr(this Color32 i) => new Color32(0, 0, i.r, i.r);

        public static Color32 _00rg(this Color32 i) => new Color32(0, 0, i.r, i.g);

        public static Color32 _00rb(this Color32 i) => new Color32(0, 0, i.r, i.b);

        public static Color32 _00ra(this Color32 i) => new Color32(0, 0, i.r, i.a);

        public static Color32 _00r0(this Color32 i) => new Color32(0, 0, i.r, 0);

        /// <summary>
        /// i = (10, 20, 30, 40) gives (0, 0, 10, 255).
        /// </summary>
        public static Color32 _00r1(this Color32 i) => new Color32(0, 0, i.r, 255);

        /// <summary>
        /// extraParameter sets only alpha. With extraParameter = 7, i = (10, 20, 30, 40) gives (0,
        /// 0, 10, 7).
        /// </summary>
        public static Color32 _00rp(this Color32 i, byte extraParameter) => new Color32(0, 0, i.r, extraParameter);

        /// <summary>
        /// Input green moves into blue. i = (10, 20, 30, 40) gives (0, 0, 20, 10).
        /// </summary>
        public static Color32 _00gr(this Color32 i) => new Color32(0, 0, i.g, i.r);

        public static Color32 _00gg(this Color32 i) => new Color32(0, 0, i.g, i.g);

        public static Color32 _00gb(this Color32 i) => new Color32(0, 0, i.g, i.b);

        public static Color32 _00ga(this Color32 i) => new Color32(0, 0, i.g, i.a);

        public static Color32 _00g0(this Color32 i) => new Color32(0, 0, i.g, 0);

        public static Color32 _00g1(this Color32 i) => new Color32(0, 0, i.g, 255);

        public static Color32 _00gp(this Color32 i, byte extraParameter) => new Color32(0, 0, i.g, extraParameter);

        /// <summary>
        /// Input blue stays in the blue slot. i = (10, 20, 30, 40) gives (0, 0, 30, 10).
        /// </summary>
        public static Color32 _00br(this Color32 i) => new Color32(0, 0, i.b, i.r);

        public static Color32 _00bg(this Color32 i) => new Color32(0, 0, i.b, i.g);

        public static Color32 _00bb(this Color32 i) => new Color32(0, 0, i.b, i.b);

        /// <summary>
        /// Keeps only blue and alpha in place. i = (10, 20, 30, 40) gives (0, 0, 30, 40).
        /// </summary>
        public static Color32 _00ba(this Color32 i) => new Color32(0, 0, i.b, i.a);

        public static Color32 _00b0(this Color32 i) => new Color32(0, 0, i.b, 0);

        public static Color32 _00b1(this Color32 i) => new Color32(0, 0, i.b, 255);

        public static Color32 _00bp(this Color32 i, byte extraParameter) => new Color32(0, 0, i.b, extraParameter);

        /// <summary>
        /// Input alpha moves into blue and input red into alpha. i = (10, 20, 30, 40) gives (0, 0,
        /// 40, 10).
        /// </summary>
        public static Color32 _00ar(this Color32 i) => new Color32(0, 0, i.a, i.r);

        /// <summary>
        /// i = (10, 20, 30, 40) gives (0, 0, 40, 20).
        /// </summary>
        public static Color32 _00ag(this Color32 i) => new Color32(0, 0, i.a, i.g);
    }
}
