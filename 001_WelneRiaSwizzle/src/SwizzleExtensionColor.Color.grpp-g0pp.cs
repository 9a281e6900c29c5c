/*
 * Builds new Unity Color values by rearranging the channels of an existing Color, with one static
 * extension method for each fixed pattern. The four characters after the underscore name the
 * output slots in red, green, blue, alpha order. The letter r, g, b or a copies that channel of
 * the input, 0 or 1 writes that constant, and p writes the caller's extraParameter. Every method
 * shown puts the input's green channel in the red slot. The methods share no state and call
 * nothing except the Color constructor, so any call order gives the same results.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// Examples below use the input c = (0.2, 0.4, 0.6, 0.8) as (r, g, b, a). This is the only
        /// method here whose green slot takes red. Because p appears twice, blue and alpha get the
        /// same float, so c._grpp(0.5f) gives (0.4, 0.2, 0.5, 0.5).
        /// </summary>
        public static Color _grpp(this Color i, float extraParameter)
        {
            // Color is a struct, so i arrives as a copy and cannot be null. The caller's variable
            // is never modified, and the swizzled value only exists in the return.
            return new Color(i.g, i.r, extraParameter, extraParameter);
        }
        /// <summary>
        /// Methods without p take no argument beyond the receiver. c._ggrr() gives (0.4, 0.4, 0.2,
        /// 0.2): the input's blue and alpha are dropped entirely.
        /// </summary>
        public static Color _ggrr(this Color i)
        {
            return new Color(i.g, i.g, i.r, i.r);
        }
        /// <summary>
        /// c._ggrg() gives (0.4, 0.4, 0.2, 0.4). Green lands in three of the four slots, so the
        /// result's alpha equals its red.
        /// </summary>
        public static Color _ggrg(this Color i)
        {
            return new Color(i.g, i.g, i.r, i.g);
        }
        /// <summary>
        /// c._ggrb() gives (0.4, 0.4, 0.2, 0.6). Here the input's blue moves into alpha and the
        /// input's alpha 0.8 is lost.
        /// </summary>
        public static Color _ggrb(this Color i)
        {
            return new Color(i.g, i.g, i.r, i.b);
        }
        public static Color _ggra(this Color i)
        {
            return new Color(i.g, i.g, i.r, i.a);
        }
        /// <summary>
        /// The literal 0 is an int that C# converts implicitly to 0f for the float constructor
        /// parameter. The result's alpha is 0 whatever the input held: c._ggr0() gives (0.4, 0.4,
        /// 0.2, 0).
        /// </summary>
        public static Color _ggr0(this Color i)
        {
            return new Color(i.g, i.g, i.r, 0);
        }
        /// <summary>
        /// Same as _ggr0 except the alpha slot is the constant 1f, so c._ggr1() gives (0.4, 0.4,
        /// 0.2, 1).
        /// </summary>
        public static Color _ggr1(this Color i)
        {
            return new Color(i.g, i.g, i.r, 1);
        }
        /// <summary>
        /// extraParameter is stored as passed. No code here clamps it to 0..1, so 2.5f, -1f or NaN
        /// goes straight into alpha: c._ggrp(2.5f) gives (0.4, 0.4, 0.2, 2.5).
        /// </summary>
        public static Color _ggrp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, i.r, extraParameter);
        }
        public static Color _gggr(this Color i)
        {
            return new Color(i.g, i.g, i.g, i.r);
        }
        /// <summary>
        /// Copies green into all four slots. c._gggg() gives (0.4, 0.4, 0.4, 0.4), so even alpha
        /// comes from green.
        /// </summary>
        public static Color _gggg(this Color i)
        {
            return new Color(i.g, i.g, i.g, i.g);
        }
        public static Color _gggb(this Color i)
        {
            return new Color(i.g, i.g, i.g, i.b);
        }
        /// <summary>
        /// Copies green into the three colour slots and keeps the original alpha: c._ggga() gives
        /// (0.4, 0.4, 0.4, 0.8).
        /// </summary>
        public static Color _ggga(this Color i)
        {
            return new Color(i.g, i.g, i.g, i.a);
        }
        public static Color _ggg0(this Color i)
        {
            return new Color(i.g, i.g, i.g, 0);
        }
        public static Color _ggg1(this Color i)
        {
            return new Color(i.g, i.g, i.g, 1);
        }
        /// <summary>
        /// The single float fills only the last slot. c._gggp(0f) gives (0.4, 0.4, 0.4, 0).
        /// </summary>
        public static Color _gggp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, i.g, extraParameter);
        }
        public static Color _ggbr(this Color i)
        {
            return new Color(i.g, i.g, i.b, i.r);
        }
        public static Color _ggbg(this Color i)
        {
            return new Color(i.g, i.g, i.b, i.g);
        }
        public static Color _ggbb(this Color i)
        {
            return new Color(i.g, i.g, i.b, i.b);
        }
        /// <summary>
        /// Only the red slot changes: it takes green while blue and alpha stay where they were.
        /// c._ggba() gives (0.4, 0.4, 0.6, 0.8).
        /// </summary>
        public static Color _ggba(this Color i)
        {
            return new Color(i.g, i.g, i.b, i.a);
        }
        public static Color _ggb0(this Color i)
        {
            return new Color(i.g, i.g, i.b, 0);
        }
        public static Color _ggb1(this Color i)
        {
            return new Color(i.g, i.g, i.b, 1);
        }
        public static Color _ggbp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, i.b, extraParameter);
        }
        /// <summary>
        /// Alpha feeds the blue slot and red feeds the alpha slot, so c._ggar() gives (0.4, 0.4,
        /// 0.8, 0.2).
        /// </summary>
        public static Color _ggar(this Color i)
        {
            return new Color(i.g, i.g, i.a, i.r);
        }
        public static Color _ggag(this Color i)
        {
            return new Color(i.g, i.g, i.a, i.g);
        }
        public static Color _ggab(this Color i)
        {
            return new Color(i.g, i.g, i.a, i.b);
        }
        /// <summary>
        /// c._ggaa() gives (0.4, 0.4, 0.8, 0.8). The input's red and blue do not appear in the
        /// result.
        /// </summary>
        public static Color _ggaa(this Color i)
        {
            return new Color(i.g, i.g, i.a, i.a);
        }
        public static Color _gga0(this Color i)
        {
            return new Color(i.g, i.g, i.a, 0);
        }
        public static Color _gga1(this Color i)
        {
            return new Color(i.g, i.g, i.a, 1);
        }
        public static Color _ggap(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, i.a, extraParameter);
        }
        /// <summary>
        /// The constant 0 sits in the blue slot, so the input's blue never reaches the output:
        /// c._gg0r() gives (0.4, 0.4, 0, 0.2).
        /// </summary>
        public static Color _gg0r(this Color i)
        {
            return new Color(i.g, i.g, 0, i.r);
        }
        public static Color _gg0g(this Color i)
        {
            return new Color(i.g, i.g, 0, i.g);
        }
        public static Color _gg0b(this Color i)
        {
            return new Color(i.g, i.g, 0, i.b);
        }
        public static Color _gg0a(this Color i)
        {
            return new Color(i.g, i.g, 0, i.a);
        }
        /// <summary>
        /// Both trailing slots are constant zero, so only the input's green matters: c._gg00()
        /// gives (0.4, 0.4, 0, 0).
        /// </summary>
        public static Color _gg00(this Color i)
        {
            return new Color(i.g, i.g, 0, 0);
        }
        public static Color _gg01(this Color i)
        {
            return new Color(i.g, i.g, 0, 1);
        }
        public static Color _gg0p(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, 0, extraParameter);
        }
        public static Color _gg1r(this Color i)
        {
            return new Color(i.g, i.g, 1, i.r);
        }
        public static Color _gg1g(this Color i)
        {
            return new Color(i.g, i.g, 1, i.g);
        }
        public static Color _gg1b(this Color i)
        {
            return new Color(i.g, i.g, 1, i.b);
        }
        public static Color _gg1a(this Color i)
        {
            return new Color(i.g, i.g, 1, i.a);
        }
        /// <summary>
        /// Blue is forced to 1 and alpha to 0, so c._gg10() gives (0.4, 0.4, 1, 0) regardless of
        /// the input's blue or alpha.
        /// </summary>
        public static Color _gg10(this Color i)
        {
            return new Color(i.g, i.g, 1, 0);
        }
        /// <summary>
        /// For a default Color (0, 0, 0, 0) this returns (0, 0, 1, 1). The two constants do not
        /// depend on the receiver.
        /// </summary>
        public static Color _gg11(this Color i)
        {
            return new Color(i.g, i.g, 1, 1);
        }
        public static Color _gg1p(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, 1, extraParameter);
        }
        /// <summary>
        /// When p is not in the last position, the same lone float is still the only argument, and
        /// its place in the name alone picks the slot. c._ggpr(0.5f) gives (0.4, 0.4, 0.5, 0.2).
        /// </summary>
        public static Color _ggpr(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, extraParameter, i.r);
        }
        public static Color _ggpg(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, extraParameter, i.g);
        }
        public static Color _ggpb(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, extraParameter, i.b);
        }
        public static Color _ggpa(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, extraParameter, i.a);
        }
        /// <summary>
        /// c._ggp0(0.5f) gives (0.4, 0.4, 0.5, 0). The alpha constant overrides the input's alpha.
        /// </summary>
        public static Color _ggp0(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, extraParameter, 0);
        }
        public static Color _ggp1(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, extraParameter, 1);
        }
        /// <summary>
        /// One call cannot give blue and alpha different values, because both slots read the same
        /// extraParameter. c._ggpp(0.3f) gives (0.4, 0.4, 0.3, 0.3).
        /// </summary>
        public static Color _ggpp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.g, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here the green slot takes the input's blue. c._gbrr() gives (0.4, 0.6, 0.2, 0.2).
        /// </summary>
        public static Color _gbrr(this Color i)
        {
            return new Color(i.g, i.b, i.r, i.r);
        }
        public static Color _gbrg(this Color i)
        {
            return new Color(i.g, i.b, i.r, i.g);
        }
        public static Color _gbrb(this Color i)
        {
            return new Color(i.g, i.b, i.r, i.b);
        }
        /// <summary>
        /// Rotates red, green and blue one place and keeps alpha: c._gbra() gives (0.4, 0.6, 0.2,
        /// 0.8). Applying it three times restores the colour, since (0.4, 0.6, 0.2) becomes (0.6,
        /// 0.2, 0.4) and then (0.2, 0.4, 0.6).
        /// </summary>
        public static Color _gbra(this Color i)
        {
            return new Color(i.g, i.b, i.r, i.a);
        }
        public static Color _gbr0(this Color i)
        {
            return new Color(i.g, i.b, i.r, 0);
        }
        public static Color _gbr1(this Color i)
        {
            return new Color(i.g, i.b, i.r, 1);
        }
        public static Color _gbrp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, i.r, extraParameter);
        }
        public static Color _gbgr(this Color i)
        {
            return new Color(i.g, i.b, i.g, i.r);
        }
        public static Color _gbgg(this Color i)
        {
            return new Color(i.g, i.b, i.g, i.g);
        }
        /// <summary>
        /// The result alternates green and blue: c._gbgb() gives (0.4, 0.6, 0.4, 0.6).
        /// </summary>
        public static Color _gbgb(this Color i)
        {
            return new Color(i.g, i.b, i.g, i.b);
        }
        public static Color _gbga(this Color i)
        {
            return new Color(i.g, i.b, i.g, i.a);
        }
        public static Color _gbg0(this Color i)
        {
            return new Color(i.g, i.b, i.g, 0);
        }
        public static Color _gbg1(this Color i)
        {
            return new Color(i.g, i.b, i.g, 1);
        }
        public static Color _gbgp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, i.g, extraParameter);
        }
        public static Color _gbbr(this Color i)
        {
            return new Color(i.g, i.b, i.b, i.r);
        }
        public static Color _gbbg(this Color i)
        {
            return new Color(i.g, i.b, i.b, i.g);
        }
        /// <summary>
        /// Blue fills three slots, so c._gbbb() gives (0.4, 0.6, 0.6, 0.6).
        /// </summary>
        public static Color _gbbb(this Color i)
        {
            return new Color(i.g, i.b, i.b, i.b);
        }
        public static Color _gbba(this Color i)
        {
            return new Color(i.g, i.b, i.b, i.a);
        }
        public static Color _gbb0(this Color i)
        {
            return new Color(i.g, i.b, i.b, 0);
        }
        public static Color _gbb1(this Color i)
        {
            return new Color(i.g, i.b, i.b, 1);
        }
        public static Color _gbbp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, i.b, extraParameter);
        }
        /// <summary>
        /// The input's alpha moves into the blue slot and its red into alpha. c._gbar() gives (0.4,
        /// 0.6, 0.8, 0.2).
        /// </summary>
        public static Color _gbar(this Color i)
        {
            return new Color(i.g, i.b, i.a, i.r);
        }
        public static Color _gbag(this Color i)
        {
            return new Color(i.g, i.b, i.a, i.g);
        }
        public static Color _gbab(this Color i)
        {
            return new Color(i.g, i.b, i.a, i.b);
        }
        /// <summary>
        /// c._gbaa() gives (0.4, 0.6, 0.8, 0.8). The input's red is the only channel dropped.
        /// </summary>
        public static Color _gbaa(this Color i)
        {
            return new Color(i.g, i.b, i.a, i.a);
        }
        public static Color _gba0(this Color i)
        {
            return new Color(i.g, i.b, i.a, 0);
        }
        public static Color _gba1(this Color i)
        {
            return new Color(i.g, i.b, i.a, 1);
        }
        public static Color _gbap(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, i.a, extraParameter);
        }
        public static Color _gb0r(this Color i)
        {
            return new Color(i.g, i.b, 0, i.r);
        }
        public static Color _gb0g(this Color i)
        {
            return new Color(i.g, i.b, 0, i.g);
        }
        public static Color _gb0b(this Color i)
        {
            return new Color(i.g, i.b, 0, i.b);
        }
        public static Color _gb0a(this Color i)
        {
            return new Color(i.g, i.b, 0, i.a);
        }
        /// <summary>
        /// Zeros replace blue and alpha, so c._gb00() gives (0.4, 0.6, 0, 0).
        /// </summary>
        public static Color _gb00(this Color i)
        {
            return new Color(i.g, i.b, 0, 0);
        }
        public static Color _gb01(this Color i)
        {
            return new Color(i.g, i.b, 0, 1);
        }
        public static Color _gb0p(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, 0, extraParameter);
        }
        public static Color _gb1r(this Color i)
        {
            return new Color(i.g, i.b, 1, i.r);
        }
        public static Color _gb1g(this Color i)
        {
            return new Color(i.g, i.b, 1, i.g);
        }
        public static Color _gb1b(this Color i)
        {
            return new Color(i.g, i.b, 1, i.b);
        }
        public static Color _gb1a(this Color i)
        {
            return new Color(i.g, i.b, 1, i.a);
        }
        public static Color _gb10(this Color i)
        {
            return new Color(i.g, i.b, 1, 0);
        }
        /// <summary>
        /// c._gb11() gives (0.4, 0.6, 1, 1). Only the first two slots depend on the receiver.
        /// </summary>
        public static Color _gb11(this Color i)
        {
            return new Color(i.g, i.b, 1, 1);
        }
        public static Color _gb1p(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, 1, extraParameter);
        }
        /// <summary>
        /// The float goes to blue and the input's red to alpha, so c._gbpr(-1f) gives (0.4, 0.6,
        /// -1, 0.2). The negative value is kept as is.
        /// </summary>
        public static Color _gbpr(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, extraParameter, i.r);
        }
        public static Color _gbpg(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, extraParameter, i.g);
        }
        public static Color _gbpb(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, extraParameter, i.b);
        }
        public static Color _gbpa(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, extraParameter, i.a);
        }
        public static Color _gbp0(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, extraParameter, 0);
        }
        public static Color _gbp1(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, extraParameter, 1);
        }
        /// <summary>
        /// c._gbpp(0.5f) gives (0.4, 0.6, 0.5, 0.5).
        /// </summary>
        public static Color _gbpp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.b, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here the green slot takes the input's alpha. c._garr() gives (0.4, 0.8, 0.2, 0.2).
        /// </summary>
        public static Color _garr(this Color i)
        {
            return new Color(i.g, i.a, i.r, i.r);
        }
        public static Color _garg(this Color i)
        {
            return new Color(i.g, i.a, i.r, i.g);
        }
        public static Color _garb(this Color i)
        {
            return new Color(i.g, i.a, i.r, i.b);
        }
        /// <summary>
        /// c._gara() gives (0.4, 0.8, 0.2, 0.8). The input's alpha appears twice and its blue not
        /// at all.
        /// </summary>
        public static Color _gara(this Color i)
        {
            return new Color(i.g, i.a, i.r, i.a);
        }
        public static Color _gar0(this Color i)
        {
            return new Color(i.g, i.a, i.r, 0);
        }
        public static Color _gar1(this Color i)
        {
            return new Color(i.g, i.a, i.r, 1);
        }
        public static Color _garp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, i.r, extraParameter);
        }
        public static Color _gagr(this Color i)
        {
            return new Color(i.g, i.a, i.g, i.r);
        }
        public static Color _gagg(this Color i)
        {
            return new Color(i.g, i.a, i.g, i.g);
        }
        public static Color _gagb(this Color i)
        {
            return new Color(i.g, i.a, i.g, i.b);
        }
        /// <summary>
        /// The result alternates green and alpha: c._gaga() gives (0.4, 0.8, 0.4, 0.8).
        /// </summary>
        public static Color _gaga(this Color i)
        {
            return new Color(i.g, i.a, i.g, i.a);
        }
        public static Color _gag0(this Color i)
        {
            return new Color(i.g, i.a, i.g, 0);
        }
        public static Color _gag1(this Color i)
        {
            return new Color(i.g, i.a, i.g, 1);
        }
        public static Color _gagp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, i.g, extraParameter);
        }
        public static Color _gabr(this Color i)
        {
            return new Color(i.g, i.a, i.b, i.r);
        }
        public static Color _gabg(this Color i)
        {
            return new Color(i.g, i.a, i.b, i.g);
        }
        public static Color _gabb(this Color i)
        {
            return new Color(i.g, i.a, i.b, i.b);
        }
        public static Color _gaba(this Color i)
        {
            return new Color(i.g, i.a, i.b, i.a);
        }
        public static Color _gab0(this Color i)
        {
            return new Color(i.g, i.a, i.b, 0);
        }
        public static Color _gab1(this Color i)
        {
            return new Color(i.g, i.a, i.b, 1);
        }
        public static Color _gabp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, i.b, extraParameter);
        }
        public static Color _gaar(this Color i)
        {
            return new Color(i.g, i.a, i.a, i.r);
        }
        public static Color _gaag(this Color i)
        {
            return new Color(i.g, i.a, i.a, i.g);
        }
        public static Color _gaab(this Color i)
        {
            return new Color(i.g, i.a, i.a, i.b);
        }
        /// <summary>
        /// Alpha fills the last three slots, so c._gaaa() gives (0.4, 0.8, 0.8, 0.8).
        /// </summary>
        public static Color _gaaa(this Color i)
        {
            return new Color(i.g, i.a, i.a, i.a);
        }
        public static Color _gaa0(this Color i)
        {
            return new Color(i.g, i.a, i.a, 0);
        }
        public static Color _gaa1(this Color i)
        {
            return new Color(i.g, i.a, i.a, 1);
        }
        public static Color _gaap(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, i.a, extraParameter);
        }
        public static Color _ga0r(this Color i)
        {
            return new Color(i.g, i.a, 0, i.r);
        }
        public static Color _ga0g(this Color i)
        {
            return new Color(i.g, i.a, 0, i.g);
        }
        public static Color _ga0b(this Color i)
        {
            return new Color(i.g, i.a, 0, i.b);
        }
        public static Color _ga0a(this Color i)
        {
            return new Color(i.g, i.a, 0, i.a);
        }
        /// <summary>
        /// c._ga00() gives (0.4, 0.8, 0, 0).
        /// </summary>
        public static Color _ga00(this Color i)
        {
            return new Color(i.g, i.a, 0, 0);
        }
        public static Color _ga01(this Color i)
        {
            return new Color(i.g, i.a, 0, 1);
        }
        public static Color _ga0p(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, 0, extraParameter);
        }
        public static Color _ga1r(this Color i)
        {
            return new Color(i.g, i.a, 1, i.r);
        }
        public static Color _ga1g(this Color i)
        {
            return new Color(i.g, i.a, 1, i.g);
        }
        public static Color _ga1b(this Color i)
        {
            return new Color(i.g, i.a, 1, i.b);
        }
        public static Color _ga1a(this Color i)
        {
            return new Color(i.g, i.a, 1, i.a);
        }
        /// <summary>
        /// Blue is forced to 1 and alpha to 0 after green and alpha move forward: c._ga10() gives
        /// (0.4, 0.8, 1, 0).
        /// </summary>
        public static Color _ga10(this Color i)
        {
            return new Color(i.g, i.a, 1, 0);
        }
        public static Color _ga11(this Color i)
        {
            return new Color(i.g, i.a, 1, 1);
        }
        public static Color _ga1p(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, 1, extraParameter);
        }
        /// <summary>
        /// c._gapr(0.5f) gives (0.4, 0.8, 0.5, 0.2).
        /// </summary>
        public static Color _gapr(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, extraParameter, i.r);
        }
        public static Color _gapg(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, extraParameter, i.g);
        }
        public static Color _gapb(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, extraParameter, i.b);
        }
        public static Color _gapa(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, extraParameter, i.a);
        }
        public static Color _gap0(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, extraParameter, 0);
        }
        public static Color _gap1(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, extraParameter, 1);
        }
        /// <summary>
        /// c._gapp(0.5f) gives (0.4, 0.8, 0.5, 0.5).
        /// </summary>
        public static Color _gapp(this Color i, float extraParameter)
        {
            return new Color(i.g, i.a, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here the green slot is the constant 0. c._g0rr() gives (0.4, 0, 0.2, 0.2).
        /// </summary>
        public static Color _g0rr(this Color i)
        {
            return new Color(i.g, 0, i.r, i.r);
        }
        public static Color _g0rg(this Color i)
        {
            return new Color(i.g, 0, i.r, i.g);
        }
        public static Color _g0rb(this Color i)
        {
            return new Color(i.g, 0, i.r, i.b);
        }
        /// <summary>
        /// c._g0ra() gives (0.4, 0, 0.2, 0.8): the original alpha is kept and green is zeroed.
        /// </summary>
        public static Color _g0ra(this Color i)
        {
            return new Color(i.g, 0, i.r, i.a);
        }
        public static Color _g0r0(this Color i)
        {
            return new Color(i.g, 0, i.r, 0);
        }
        public static Color _g0r1(this Color i)
        {
            return new Color(i.g, 0, i.r, 1);
        }
        public static Color _g0rp(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, i.r, extraParameter);
        }
        public static Color _g0gr(this Color i)
        {
            return new Color(i.g, 0, i.g, i.r);
        }
        public static Color _g0gg(this Color i)
        {
            return new Color(i.g, 0, i.g, i.g);
        }
        public static Color _g0gb(this Color i)
        {
            return new Color(i.g, 0, i.g, i.b);
        }
        public static Color _g0ga(this Color i)
        {
            return new Color(i.g, 0, i.g, i.a);
        }
        /// <summary>
        /// c._g0g0() gives (0.4, 0, 0.4, 0).
        /// </summary>
        public static Color _g0g0(this Color i)
        {
            return new Color(i.g, 0, i.g, 0);
        }
        public static Color _g0g1(this Color i)
        {
            return new Color(i.g, 0, i.g, 1);
        }
        public static Color _g0gp(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, i.g, extraParameter);
        }
        public static Color _g0br(this Color i)
        {
            return new Color(i.g, 0, i.b, i.r);
        }
        public static Color _g0bg(this Color i)
        {
            return new Color(i.g, 0, i.b, i.g);
        }
        public static Color _g0bb(this Color i)
        {
            return new Color(i.g, 0, i.b, i.b);
        }
        public static Color _g0ba(this Color i)
        {
            return new Color(i.g, 0, i.b, i.a);
        }
        public static Color _g0b0(this Color i)
        {
            return new Color(i.g, 0, i.b, 0);
        }
        public static Color _g0b1(this Color i)
        {
            return new Color(i.g, 0, i.b, 1);
        }
        public static Color _g0bp(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, i.b, extraParameter);
        }
        /// <summary>
        /// c._g0ar() gives (0.4, 0, 0.8, 0.2).
        /// </summary>
        public static Color _g0ar(this Color i)
        {
            return new Color(i.g, 0, i.a, i.r);
        }
        public static Color _g0ag(this Color i)
        {
            return new Color(i.g, 0, i.a, i.g);
        }
        public static Color _g0ab(this Color i)
        {
            return new Color(i.g, 0, i.a, i.b);
        }
        public static Color _g0aa(this Color i)
        {
            return new Color(i.g, 0, i.a, i.a);
        }
        public static Color _g0a0(this Color i)
        {
            return new Color(i.g, 0, i.a, 0);
        }
        public static Color _g0a1(this Color i)
        {
            return new Color(i.g, 0, i.a, 1);
        }
        public static Color _g0ap(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, i.a, extraParameter);
        }
        public static Color _g00r(this Color i)
        {
            return new Color(i.g, 0, 0, i.r);
        }
        public static Color _g00g(this Color i)
        {
            return new Color(i.g, 0, 0, i.g);
        }
        public static Color _g00b(this Color i)
        {
            return new Color(i.g, 0, 0, i.b);
        }
        public static Color _g00a(this Color i)
        {
            return new Color(i.g, 0, 0, i.a);
        }
        /// <summary>
        /// Only the input's green survives, moved into red, and every other slot is 0: c._g000()
        /// gives (0.4, 0, 0, 0).
        /// </summary>
        public static Color _g000(this Color i)
        {
            return new Color(i.g, 0, 0, 0);
        }
        /// <summary>
        /// Like _g000 but with alpha 1, so c._g001() gives (0.4, 0, 0, 1).
        /// </summary>
        public static Color _g001(this Color i)
        {
            return new Color(i.g, 0, 0, 1);
        }
        public static Color _g00p(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, 0, extraParameter);
        }
        public static Color _g01r(this Color i)
        {
            return new Color(i.g, 0, 1, i.r);
        }
        public static Color _g01g(this Color i)
        {
            return new Color(i.g, 0, 1, i.g);
        }
        public static Color _g01b(this Color i)
        {
            return new Color(i.g, 0, 1, i.b);
        }
        public static Color _g01a(this Color i)
        {
            return new Color(i.g, 0, 1, i.a);
        }
        public static Color _g010(this Color i)
        {
            return new Color(i.g, 0, 1, 0);
        }
        /// <summary>
        /// c._g011() gives (0.4, 0, 1, 1). For a default Color (0, 0, 0, 0) it gives (0, 0, 1, 1).
        /// </summary>
        public static Color _g011(this Color i)
        {
            return new Color(i.g, 0, 1, 1);
        }
        public static Color _g01p(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, 1, extraParameter);
        }
        /// <summary>
        /// The float takes blue and the input's red takes alpha, so c._g0pr(0.5f) gives (0.4, 0,
        /// 0.5, 0.2).
        /// </summary>
        public static Color _g0pr(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, extraParameter, i.r);
        }
        public static Color _g0pg(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, extraParameter, i.g);
        }
        public static Color _g0pb(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, extraParameter, i.b);
        }
        public static Color _g0pa(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, extraParameter, i.a);
        }
        /// <summary>
        /// c._g0p0(0.5f) gives (0.4, 0, 0.5, 0).
        /// </summary>
        public static Color _g0p0(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, extraParameter, 0);
        }
        public static Color _g0p1(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, extraParameter, 1);
        }
        /// <summary>
        /// The same float fills both blue and alpha, so c._g0pp(0.5f) gives (0.4, 0, 0.5, 0.5).
        /// </summary>
        public static Color _g0pp(this Color i, float extraParameter)
        {
            return new Color(i.g, 0, extraParameter, extraParameter);
        }
    }
}
