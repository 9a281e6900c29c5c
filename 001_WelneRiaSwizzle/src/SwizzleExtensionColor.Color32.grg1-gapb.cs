/*
 * Builds a new Color32 by picking, for each output channel in turn, either a channel of the input
 * colour, the constant 0, the constant 255, or a caller-supplied byte. The four letters after the
 * underscore name the four output channels in order, where r, g, b and a copy that input channel,
 * 0 writes 0, 1 writes 255, and p writes extraParameter. Every method here puts the input's green
 * into the output's red channel, and the methods are grouped by the second letter in the order r,
 * g, b, a, with the third and fourth letters cycling through r, g, b, a, 0, 1, p. Each method is a
 * single constructor call with no shared state, so calls can be made in any order and chained.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// The receiver is a Color32 struct passed by value, so the caller's colour is never
        /// changed and the swizzled result must be assigned. For an input of (r 10, g 20, b 30, a
        /// 40) this returns (20, 10, 20, 255): the digit 1 stands for the full byte value 255, not
        /// for 1.
        /// </summary>
        public static Color32 _grg1(this Color32 i) { return new Color32(i.g, i.r, i.g, 255); }
        /// <summary>
        /// A p in the name means the channel takes extraParameter unchanged; since it is a byte, it
        /// is already limited to 0 through 255 and needs no clamping. An integer constant in that
        /// range converts to byte implicitly, while a constant such as 300 or any int variable
        /// needs an explicit cast. With (10, 20, 30, 40) and 7 the result is (20, 10, 20, 7).
        /// </summary>
        public static Color32 _grgp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, i.g, extraParameter); }
        public static Color32 _grbr(this Color32 i) { return new Color32(i.g, i.r, i.b, i.r); }
        public static Color32 _grbg(this Color32 i) { return new Color32(i.g, i.r, i.b, i.g); }
        public static Color32 _grbb(this Color32 i) { return new Color32(i.g, i.r, i.b, i.b); }
        /// <summary>
        /// Swaps red and green and keeps blue and alpha, so (10, 20, 30, 40) becomes (20, 10, 30,
        /// 40); applying it twice gives the input back.
        /// </summary>
        public static Color32 _grba(this Color32 i) { return new Color32(i.g, i.r, i.b, i.a); }
        /// <summary>
        /// The digit 0 writes a literal 0, so alpha comes out as 0 whatever the input's alpha was:
        /// (10, 20, 30, 40) gives (20, 10, 30, 0).
        /// </summary>
        public static Color32 _grb0(this Color32 i) { return new Color32(i.g, i.r, i.b, 0); }
        public static Color32 _grb1(this Color32 i) { return new Color32(i.g, i.r, i.b, 255); }
        public static Color32 _grbp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, i.b, extraParameter); }
        public static Color32 _grar(this Color32 i) { return new Color32(i.g, i.r, i.a, i.r); }
        public static Color32 _grag(this Color32 i) { return new Color32(i.g, i.r, i.a, i.g); }
        public static Color32 _grab(this Color32 i) { return new Color32(i.g, i.r, i.a, i.b); }
        public static Color32 _graa(this Color32 i) { return new Color32(i.g, i.r, i.a, i.a); }
        public static Color32 _gra0(this Color32 i) { return new Color32(i.g, i.r, i.a, 0); }
        public static Color32 _gra1(this Color32 i) { return new Color32(i.g, i.r, i.a, 255); }
        public static Color32 _grap(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, i.a, extraParameter); }
        /// <summary>
        /// A channel can be read more than once: here the input's red fills both the green and the
        /// alpha slot, so (10, 20, 30, 40) gives (20, 10, 0, 10).
        /// </summary>
        public static Color32 _gr0r(this Color32 i) { return new Color32(i.g, i.r, 0, i.r); }
        public static Color32 _gr0g(this Color32 i) { return new Color32(i.g, i.r, 0, i.g); }
        public static Color32 _gr0b(this Color32 i) { return new Color32(i.g, i.r, 0, i.b); }
        public static Color32 _gr0a(this Color32 i) { return new Color32(i.g, i.r, 0, i.a); }
        public static Color32 _gr00(this Color32 i) { return new Color32(i.g, i.r, 0, 0); }
        public static Color32 _gr01(this Color32 i) { return new Color32(i.g, i.r, 0, 255); }
        public static Color32 _gr0p(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, 0, extraParameter); }
        public static Color32 _gr1r(this Color32 i) { return new Color32(i.g, i.r, 255, i.r); }
        public static Color32 _gr1g(this Color32 i) { return new Color32(i.g, i.r, 255, i.g); }
        public static Color32 _gr1b(this Color32 i) { return new Color32(i.g, i.r, 255, i.b); }
        public static Color32 _gr1a(this Color32 i) { return new Color32(i.g, i.r, 255, i.a); }
        public static Color32 _gr10(this Color32 i) { return new Color32(i.g, i.r, 255, 0); }
        public static Color32 _gr11(this Color32 i) { return new Color32(i.g, i.r, 255, 255); }
        /// <summary>
        /// Mixes both kinds of constant: blue is the fixed 255 and alpha is the caller's byte, so
        /// with (10, 20, 30, 40) and 7 the result is (20, 10, 255, 7).
        /// </summary>
        public static Color32 _gr1p(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, 255, extraParameter); }
        /// <summary>
        /// From here the p sits in the blue slot, so the byte parameter lands in blue while alpha
        /// still comes from the input or a constant; (10, 20, 30, 40) with 7 gives (20, 10, 7, 10).
        /// </summary>
        public static Color32 _grpr(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, extraParameter, i.r); }
        public static Color32 _grpg(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, extraParameter, i.g); }
        public static Color32 _grpb(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, extraParameter, i.b); }
        public static Color32 _grpa(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, extraParameter, i.a); }
        public static Color32 _grp0(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, extraParameter, 0); }
        public static Color32 _grp1(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, extraParameter, 255); }
        /// <summary>
        /// Both pp slots read the same single argument, so blue and alpha always come out equal:
        /// (10, 20, 30, 40) with 7 gives (20, 10, 7, 7).
        /// </summary>
        public static Color32 _grpp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.r, extraParameter, extraParameter); }
        /// <summary>
        /// Start of the group whose second letter is g, so the output's red and green both hold the
        /// input's green; (10, 20, 30, 40) becomes (20, 20, 10, 10) here.
        /// </summary>
        public static Color32 _ggrr(this Color32 i) { return new Color32(i.g, i.g, i.r, i.r); }
        public static Color32 _ggrg(this Color32 i) { return new Color32(i.g, i.g, i.r, i.g); }
        public static Color32 _ggrb(this Color32 i) { return new Color32(i.g, i.g, i.r, i.b); }
        public static Color32 _ggra(this Color32 i) { return new Color32(i.g, i.g, i.r, i.a); }
        public static Color32 _ggr0(this Color32 i) { return new Color32(i.g, i.g, i.r, 0); }
        public static Color32 _ggr1(this Color32 i) { return new Color32(i.g, i.g, i.r, 255); }
        public static Color32 _ggrp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, i.r, extraParameter); }
        public static Color32 _gggr(this Color32 i) { return new Color32(i.g, i.g, i.g, i.r); }
        /// <summary>
        /// Copies green into all four channels including alpha, so (10, 20, 30, 40) becomes (20,
        /// 20, 20, 20) and the input's alpha of 40 is lost.
        /// </summary>
        public static Color32 _gggg(this Color32 i) { return new Color32(i.g, i.g, i.g, i.g); }
        public static Color32 _gggb(this Color32 i) { return new Color32(i.g, i.g, i.g, i.b); }
        /// <summary>
        /// Spreads green across red, green and blue but keeps the input's own alpha, so (10, 20,
        /// 30, 40) gives (20, 20, 20, 40).
        /// </summary>
        public static Color32 _ggga(this Color32 i) { return new Color32(i.g, i.g, i.g, i.a); }
        public static Color32 _ggg0(this Color32 i) { return new Color32(i.g, i.g, i.g, 0); }
        public static Color32 _ggg1(this Color32 i) { return new Color32(i.g, i.g, i.g, 255); }
        public static Color32 _gggp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, i.g, extraParameter); }
        public static Color32 _ggbr(this Color32 i) { return new Color32(i.g, i.g, i.b, i.r); }
        public static Color32 _ggbg(this Color32 i) { return new Color32(i.g, i.g, i.b, i.g); }
        public static Color32 _ggbb(this Color32 i) { return new Color32(i.g, i.g, i.b, i.b); }
        public static Color32 _ggba(this Color32 i) { return new Color32(i.g, i.g, i.b, i.a); }
        public static Color32 _ggb0(this Color32 i) { return new Color32(i.g, i.g, i.b, 0); }
        public static Color32 _ggb1(this Color32 i) { return new Color32(i.g, i.g, i.b, 255); }
        public static Color32 _ggbp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, i.b, extraParameter); }
        public static Color32 _ggar(this Color32 i) { return new Color32(i.g, i.g, i.a, i.r); }
        public static Color32 _ggag(this Color32 i) { return new Color32(i.g, i.g, i.a, i.g); }
        public static Color32 _ggab(this Color32 i) { return new Color32(i.g, i.g, i.a, i.b); }
        public static Color32 _ggaa(this Color32 i) { return new Color32(i.g, i.g, i.a, i.a); }
        public static Color32 _gga0(this Color32 i) { return new Color32(i.g, i.g, i.a, 0); }
        public static Color32 _gga1(this Color32 i) { return new Color32(i.g, i.g, i.a, 255); }
        public static Color32 _ggap(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, i.a, extraParameter); }
        public static Color32 _gg0r(this Color32 i) { return new Color32(i.g, i.g, 0, i.r); }
        public static Color32 _gg0g(this Color32 i) { return new Color32(i.g, i.g, 0, i.g); }
        public static Color32 _gg0b(this Color32 i) { return new Color32(i.g, i.g, 0, i.b); }
        public static Color32 _gg0a(this Color32 i) { return new Color32(i.g, i.g, 0, i.a); }
        public static Color32 _gg00(this Color32 i) { return new Color32(i.g, i.g, 0, 0); }
        public static Color32 _gg01(this Color32 i) { return new Color32(i.g, i.g, 0, 255); }
        public static Color32 _gg0p(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, 0, extraParameter); }
        public static Color32 _gg1r(this Color32 i) { return new Color32(i.g, i.g, 255, i.r); }
        public static Color32 _gg1g(this Color32 i) { return new Color32(i.g, i.g, 255, i.g); }
        public static Color32 _gg1b(this Color32 i) { return new Color32(i.g, i.g, 255, i.b); }
        public static Color32 _gg1a(this Color32 i) { return new Color32(i.g, i.g, 255, i.a); }
        public static Color32 _gg10(this Color32 i) { return new Color32(i.g, i.g, 255, 0); }
        public static Color32 _gg11(this Color32 i) { return new Color32(i.g, i.g, 255, 255); }
        /// <summary>
        /// Green fills red and green, blue is pinned at 255, and alpha is the caller's byte: (10,
        /// 20, 30, 40) with 7 gives (20, 20, 255, 7).
        /// </summary>
        public static Color32 _gg1p(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, 255, extraParameter); }
        public static Color32 _ggpr(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, extraParameter, i.r); }
        public static Color32 _ggpg(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, extraParameter, i.g); }
        public static Color32 _ggpb(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, extraParameter, i.b); }
        /// <summary>
        /// The byte argument replaces blue while the input's alpha passes through, so (10, 20, 30,
        /// 40) with 7 gives (20, 20, 7, 40).
        /// </summary>
        public static Color32 _ggpa(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, extraParameter, i.a); }
        public static Color32 _ggp0(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, extraParameter, 0); }
        public static Color32 _ggp1(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, extraParameter, 255); }
        public static Color32 _ggpp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.g, extraParameter, extraParameter); }
        /// <summary>
        /// Start of the group whose second letter is b, putting the input's blue into the output's
        /// green; (10, 20, 30, 40) becomes (20, 30, 10, 10).
        /// </summary>
        public static Color32 _gbrr(this Color32 i) { return new Color32(i.g, i.b, i.r, i.r); }
        public static Color32 _gbrg(this Color32 i) { return new Color32(i.g, i.b, i.r, i.g); }
        public static Color32 _gbrb(this Color32 i) { return new Color32(i.g, i.b, i.r, i.b); }
        /// <summary>
        /// Rotates red, green and blue one place, with green moving to red, blue to green and red
        /// to blue, while alpha is kept; (10, 20, 30, 40) gives (20, 30, 10, 40). Calling it three
        /// times in a row returns the original colour.
        /// </summary>
        public static Color32 _gbra(this Color32 i) { return new Color32(i.g, i.b, i.r, i.a); }
        public static Color32 _gbr0(this Color32 i) { return new Color32(i.g, i.b, i.r, 0); }
        public static Color32 _gbr1(this Color32 i) { return new Color32(i.g, i.b, i.r, 255); }
        public static Color32 _gbrp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, i.r, extraParameter); }
        public static Color32 _gbgr(this Color32 i) { return new Color32(i.g, i.b, i.g, i.r); }
        public static Color32 _gbgg(this Color32 i) { return new Color32(i.g, i.b, i.g, i.g); }
        public static Color32 _gbgb(this Color32 i) { return new Color32(i.g, i.b, i.g, i.b); }
        public static Color32 _gbga(this Color32 i) { return new Color32(i.g, i.b, i.g, i.a); }
        public static Color32 _gbg0(this Color32 i) { return new Color32(i.g, i.b, i.g, 0); }
        public static Color32 _gbg1(this Color32 i) { return new Color32(i.g, i.b, i.g, 255); }
        public static Color32 _gbgp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, i.g, extraParameter); }
        public static Color32 _gbbr(this Color32 i) { return new Color32(i.g, i.b, i.b, i.r); }
        public static Color32 _gbbg(this Color32 i) { return new Color32(i.g, i.b, i.b, i.g); }
        /// <summary>
        /// Green goes to red and the input's blue is copied into the remaining three channels,
        /// alpha included: (10, 20, 30, 40) gives (20, 30, 30, 30).
        /// </summary>
        public static Color32 _gbbb(this Color32 i) { return new Color32(i.g, i.b, i.b, i.b); }
        public static Color32 _gbba(this Color32 i) { return new Color32(i.g, i.b, i.b, i.a); }
        public static Color32 _gbb0(this Color32 i) { return new Color32(i.g, i.b, i.b, 0); }
        public static Color32 _gbb1(this Color32 i) { return new Color32(i.g, i.b, i.b, 255); }
        public static Color32 _gbbp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, i.b, extraParameter); }
        public static Color32 _gbar(this Color32 i) { return new Color32(i.g, i.b, i.a, i.r); }
        public static Color32 _gbag(this Color32 i) { return new Color32(i.g, i.b, i.a, i.g); }
        public static Color32 _gbab(this Color32 i) { return new Color32(i.g, i.b, i.a, i.b); }
        public static Color32 _gbaa(this Color32 i) { return new Color32(i.g, i.b, i.a, i.a); }
        public static Color32 _gba0(this Color32 i) { return new Color32(i.g, i.b, i.a, 0); }
        public static Color32 _gba1(this Color32 i) { return new Color32(i.g, i.b, i.a, 255); }
        public static Color32 _gbap(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, i.a, extraParameter); }
        public static Color32 _gb0r(this Color32 i) { return new Color32(i.g, i.b, 0, i.r); }
        public static Color32 _gb0g(this Color32 i) { return new Color32(i.g, i.b, 0, i.g); }
        public static Color32 _gb0b(this Color32 i) { return new Color32(i.g, i.b, 0, i.b); }
        public static Color32 _gb0a(this Color32 i) { return new Color32(i.g, i.b, 0, i.a); }
        /// <summary>
        /// Only the first two output channels carry data; blue and alpha are both forced to 0, so
        /// (10, 20, 30, 40) gives (20, 30, 0, 0).
        /// </summary>
        public static Color32 _gb00(this Color32 i) { return new Color32(i.g, i.b, 0, 0); }
        public static Color32 _gb01(this Color32 i) { return new Color32(i.g, i.b, 0, 255); }
        public static Color32 _gb0p(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, 0, extraParameter); }
        public static Color32 _gb1r(this Color32 i) { return new Color32(i.g, i.b, 255, i.r); }
        public static Color32 _gb1g(this Color32 i) { return new Color32(i.g, i.b, 255, i.g); }
        public static Color32 _gb1b(this Color32 i) { return new Color32(i.g, i.b, 255, i.b); }
        public static Color32 _gb1a(this Color32 i) { return new Color32(i.g, i.b, 255, i.a); }
        public static Color32 _gb10(this Color32 i) { return new Color32(i.g, i.b, 255, 0); }
        public static Color32 _gb11(this Color32 i) { return new Color32(i.g, i.b, 255, 255); }
        public static Color32 _gb1p(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, 255, extraParameter); }
        public static Color32 _gbpr(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, extraParameter, i.r); }
        public static Color32 _gbpg(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, extraParameter, i.g); }
        public static Color32 _gbpb(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, extraParameter, i.b); }
        public static Color32 _gbpa(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, extraParameter, i.a); }
        public static Color32 _gbp0(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, extraParameter, 0); }
        public static Color32 _gbp1(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, extraParameter, 255); }
        /// <summary>
        /// Same shape as the rr-free pp case above: the one byte fills both blue and alpha, so (10,
        /// 20, 30, 40) with 7 gives (20, 30, 7, 7).
        /// </summary>
        public static Color32 _gbpp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.b, extraParameter, extraParameter); }
        /// <summary>
        /// Start of the group whose second letter is a, where the input's alpha is written into the
        /// output's green channel, so transparency data becomes a colour value; (10, 20, 30, 40)
        /// gives (20, 40, 10, 10).
        /// </summary>
        public static Color32 _garr(this Color32 i) { return new Color32(i.g, i.a, i.r, i.r); }
        public static Color32 _garg(this Color32 i) { return new Color32(i.g, i.a, i.r, i.g); }
        public static Color32 _garb(this Color32 i) { return new Color32(i.g, i.a, i.r, i.b); }
        public static Color32 _gara(this Color32 i) { return new Color32(i.g, i.a, i.r, i.a); }
        public static Color32 _gar0(this Color32 i) { return new Color32(i.g, i.a, i.r, 0); }
        public static Color32 _gar1(this Color32 i) { return new Color32(i.g, i.a, i.r, 255); }
        public static Color32 _garp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.a, i.r, extraParameter); }
        public static Color32 _gagr(this Color32 i) { return new Color32(i.g, i.a, i.g, i.r); }
        public static Color32 _gagg(this Color32 i) { return new Color32(i.g, i.a, i.g, i.g); }
        public static Color32 _gagb(this Color32 i) { return new Color32(i.g, i.a, i.g, i.b); }
        /// <summary>
        /// Alternates the input's green and alpha, so (10, 20, 30, 40) gives (20, 40, 20, 40).
        /// </summary>
        public static Color32 _gaga(this Color32 i) { return new Color32(i.g, i.a, i.g, i.a); }
        public static Color32 _gag0(this Color32 i) { return new Color32(i.g, i.a, i.g, 0); }
        public static Color32 _gag1(this Color32 i) { return new Color32(i.g, i.a, i.g, 255); }
        public static Color32 _gagp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.a, i.g, extraParameter); }
        public static Color32 _gabr(this Color32 i) { return new Color32(i.g, i.a, i.b, i.r); }
        public static Color32 _gabg(this Color32 i) { return new Color32(i.g, i.a, i.b, i.g); }
        public static Color32 _gabb(this Color32 i) { return new Color32(i.g, i.a, i.b, i.b); }
        public static Color32 _gaba(this Color32 i) { return new Color32(i.g, i.a, i.b, i.a); }
        public static Color32 _gab0(this Color32 i) { return new Color32(i.g, i.a, i.b, 0); }
        public static Color32 _gab1(this Color32 i) { return new Color32(i.g, i.a, i.b, 255); }
        public static Color32 _gabp(this Color32 i, byte extraParameter) { return new Color32(i.g, i.a, i.b, extraParameter); }
        public static Color32 _gaar(this Color32 i) { return new Color32(i.g, i.a, i.a, i.r); }
        public static Color32 _gaag(this Color32 i) { return new Color32(i.g, i.a, i.a, i.g); }
        public static Color32 _gaab(this Color32 i) { return new Color32(i.g, i.a, i.a, i.b); }
        /// <summary>
        /// Input alpha fills green, blue and alpha, so (10, 20, 30, 40) gives (20, 40, 40, 40).
        /// </summary>
        public static Color32 _gaaa(this Color32 i) { return new Color32(i.g, i.a, i.a, i.a); }
        public static Color32 _gaa0(this Color32 i) { return new Color32(i.g, i.a, i.a, 0); }
        public static Color32 _gaa1(this Color32 i) { return new Color32(i.g, i.a, i.a, 255); }
        public static Color32 _gaap(this Color32 i, byte extraParameter) { return new Color32(i.g, i.a, i.a, extraParameter); }
        public static Color32 _ga0r(this Color32 i) { return new Color32(i.g, i.a, 0, i.r); }
        public static Color32 _ga0g(this Color32 i) { return new Color32(i.g, i.a, 0, i.g); }
        public static Color32 _ga0b(this Color32 i) { return new Color32(i.g, i.a, 0, i.b); }
        public static Color32 _ga0a(this Color32 i) { return new Color32(i.g, i.a, 0, i.a); }
        public static Color32 _ga00(this Color32 i) { return new Color32(i.g, i.a, 0, 0); }
        /// <summary>
        /// Input alpha is moved into green, blue is forced to 0 and alpha to 255, so (10, 20, 30,
        /// 40) gives (20, 40, 0, 255) regardless of the input's blue.
        /// </summary>
        public static Color32 _ga01(this Color32 i) { return new Color32(i.g, i.a, 0, 255); }
        public static Color32 _ga0p(this Color32 i, byte extraParameter) { return new Color32(i.g, i.a, 0, extraParameter); }
        public static Color32 _ga1r(this Color32 i) { return new Color32(i.g, i.a, 255, i.r); }
        public static Color32 _ga1g(this Color32 i) { return new Color32(i.g, i.a, 255, i.g); }
        public static Color32 _ga1b(this Color32 i) { return new Color32(i.g, i.a, 255, i.b); }
        public static Color32 _ga1a(this Color32 i) { return new Color32(i.g, i.a, 255, i.a); }
        public static Color32 _ga10(this Color32 i) { return new Color32(i.g, i.a, 255, 0); }
        /// <summary>
        /// Blue and alpha are both the fixed 255, so (10, 20, 30, 40) gives (20, 40, 255, 255).
        /// </summary>
        public static Color32 _ga11(this Color32 i) { return new Color32(i.g, i.a, 255, 255); }
        public static Color32 _ga1p(this Color32 i, byte extraParameter) { return new Color32(i.g, i.a, 255, extraParameter); }
        /// <summary>
        /// Byte parameter in blue, input red in alpha: (10, 20, 30, 40) with 7 gives (20, 40, 7,
        /// 10).
        /// </summary>
        public static Color32 _gapr(this Color32 i, byte extraParameter) { return new Color32(i.g, i.a, extraParameter, i.r); }
        public static Color32 _gapg(this Color32 i, byte extraParameter) { return new Color32(i.g, i.a, extraParameter, i.g); }
        /// <summary>
        /// Byte parameter in blue, input blue moved into alpha: (10, 20, 30, 40) with 7 gives (20,
        /// 40, 7, 30).
        /// </summary>
        public static Color32 _gapb(this Color32 i, byte extraParameter) { return new Color32(i.g, i.a, extraParameter, i.b); }
    }
}
