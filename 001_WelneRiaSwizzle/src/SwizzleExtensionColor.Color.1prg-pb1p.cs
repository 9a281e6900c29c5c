/*
 * Builds a new Unity color by filling each of its four components from one of three sources: a
 * channel of the input color, the caller's float, or the constant 0 or 1. The methods are called
 * as extension methods, for example c._prgb(0.5f). Each is a single expression with no branching
 * and no shared state, so calls need no particular order. The input is only read, never assigned,
 * and a freshly constructed Color is returned. Every method reads at least one channel of the
 * input.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// The letters after the underscore map, in order, to the constructor's r, g, b, a
        /// arguments: a channel letter copies that channel of i, 0 and 1 are literals, and p is
        /// extraParameter. Example: with i = (0.2, 0.4, 0.6, 0.8) and extraParameter = 0.5, this
        /// returns (1, 0.5, 0.2, 0.4). Every method whose name starts with _1p puts the constant 1
        /// in red and the float in green.
        /// </summary>
        public static UnityEngine.Color _1prg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.r, i.g); }
        /// <summary>
        /// Neighbouring methods in this run differ only in their fourth letter, so only the alpha
        /// source changes. With i = (0.2, 0.4, 0.6, 0.8) and 0.5, this gives (1, 0.5, 0.2, 0.6):
        /// blue has been moved into the alpha slot.
        /// </summary>
        public static UnityEngine.Color _1prb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.r, i.b); }
        /// <summary>
        /// The input's own alpha stays in the alpha slot here. The same inputs give (1, 0.5, 0.2,
        /// 0.8), so this is the one member of the _1pr run that keeps alpha where it was.
        /// </summary>
        public static UnityEngine.Color _1pra(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.r, i.a); }
        /// <summary>
        /// The alpha slot is the literal 0 whatever i.a holds, so the input's alpha is dropped.
        /// Example: (0.2, 0.4, 0.6, 0.8) with 0.5 gives (1, 0.5, 0.2, 0).
        /// </summary>
        public static UnityEngine.Color _1pr0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.r, 0); }
        /// <summary>
        /// No clamping or range check happens in any of these methods. An extraParameter of 3 or -2
        /// is handed to the Color constructor exactly as the caller gave it, here landing in green,
        /// with a fixed 1 in alpha.
        /// </summary>
        public static UnityEngine.Color _1pr1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.r, 1); }
        /// <summary>
        /// The float is used twice, filling both green and alpha. With i = (0.2, 0.4, 0.6, 0.8) and
        /// 0.5, the result is (1, 0.5, 0.2, 0.5); only i.r is read from the input.
        /// </summary>
        public static UnityEngine.Color _1prp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.r, extraParameter); }
        /// <summary>
        /// Swaps the order of red and green relative to _1prg. The same inputs give (1, 0.5, 0.4,
        /// 0.2).
        /// </summary>
        public static UnityEngine.Color _1pgr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.g, i.r); }
        /// <summary>
        /// A channel may be copied into two slots. Here i.g fills both blue and alpha: (0.2, 0.4,
        /// 0.6, 0.8) with 0.5 gives (1, 0.5, 0.4, 0.4).
        /// </summary>
        public static UnityEngine.Color _1pgg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.g, i.g); }
        public static UnityEngine.Color _1pgb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.g, i.b); }
        public static UnityEngine.Color _1pga(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.g, i.a); }
        public static UnityEngine.Color _1pg0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.g, 0); }
        public static UnityEngine.Color _1pg1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.g, 1); }
        public static UnityEngine.Color _1pgp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.g, extraParameter); }
        /// <summary>
        /// Starts the run that takes i.b for the blue slot. Example: (1, 0.5, 0.6, 0.2), which
        /// moves the input's red into alpha.
        /// </summary>
        public static UnityEngine.Color _1pbr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.b, i.r); }
        public static UnityEngine.Color _1pbg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.b, i.g); }
        public static UnityEngine.Color _1pbb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.b, i.b); }
        public static UnityEngine.Color _1pba(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.b, i.a); }
        public static UnityEngine.Color _1pb0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.b, 0); }
        public static UnityEngine.Color _1pb1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.b, 1); }
        public static UnityEngine.Color _1pbp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.b, extraParameter); }
        /// <summary>
        /// Starts the run that puts the input's alpha into the blue slot. Example: (0.2, 0.4, 0.6,
        /// 0.8) with 0.5 gives (1, 0.5, 0.8, 0.2).
        /// </summary>
        public static UnityEngine.Color _1par(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.a, i.r); }
        public static UnityEngine.Color _1pag(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.a, i.g); }
        public static UnityEngine.Color _1pab(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.a, i.b); }
        public static UnityEngine.Color _1paa(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.a, i.a); }
        public static UnityEngine.Color _1pa0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.a, 0); }
        public static UnityEngine.Color _1pa1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.a, 1); }
        public static UnityEngine.Color _1pap(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, i.a, extraParameter); }
        /// <summary>
        /// When blue is a constant, the _1p runs offer only r, g, b or a for alpha, never 0, 1 or
        /// p. This is why each of these three runs has four methods instead of seven, and why every
        /// _1p method still reads a channel of i. Example: (1, 0.5, 0, 0.2).
        /// </summary>
        public static UnityEngine.Color _1p0r(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, 0, i.r); }
        public static UnityEngine.Color _1p0g(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, 0, i.g); }
        public static UnityEngine.Color _1p0b(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, 0, i.b); }
        public static UnityEngine.Color _1p0a(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, 0, i.a); }
        /// <summary>
        /// Blue is the literal 1. With the usual inputs this yields (1, 0.5, 1, 0.2).
        /// </summary>
        public static UnityEngine.Color _1p1r(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, 1, i.r); }
        public static UnityEngine.Color _1p1g(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, 1, i.g); }
        public static UnityEngine.Color _1p1b(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, 1, i.b); }
        public static UnityEngine.Color _1p1a(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, 1, i.a); }
        /// <summary>
        /// The float fills both green and blue, and one input channel fills alpha. Example: (0.2,
        /// 0.4, 0.6, 0.8) with 0.5 gives (1, 0.5, 0.5, 0.2).
        /// </summary>
        public static UnityEngine.Color _1ppr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, extraParameter, i.r); }
        public static UnityEngine.Color _1ppg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, extraParameter, i.g); }
        public static UnityEngine.Color _1ppb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, extraParameter, i.b); }
        /// <summary>
        /// Last of the _1p methods. The same inputs give (1, 0.5, 0.5, 0.8), keeping only the
        /// input's alpha.
        /// </summary>
        public static UnityEngine.Color _1ppa(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(1, extraParameter, extraParameter, i.a); }
        /// <summary>
        /// From here on, the float goes into red and green holds i.r, i.g or i.b, in that order of
        /// runs. Blue and alpha each take any of seven sources. Example: i = (0.2, 0.4, 0.6, 0.8)
        /// and 0.5 give (0.5, 0.2, 0.2, 0.2).
        /// </summary>
        public static UnityEngine.Color _prrr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.r, i.r); }
        public static UnityEngine.Color _prrg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.r, i.g); }
        public static UnityEngine.Color _prrb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.r, i.b); }
        public static UnityEngine.Color _prra(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.r, i.a); }
        public static UnityEngine.Color _prr0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.r, 0); }
        public static UnityEngine.Color _prr1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.r, 1); }
        /// <summary>
        /// The float appears in both red and alpha. Example: (0.5, 0.2, 0.2, 0.5).
        /// </summary>
        public static UnityEngine.Color _prrp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.r, extraParameter); }
        public static UnityEngine.Color _prgr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.g, i.r); }
        public static UnityEngine.Color _prgg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.g, i.g); }
        /// <summary>
        /// The input's r, g, b shift one slot toward alpha, and the float is inserted in front. The
        /// input's alpha is dropped. Example: (0.2, 0.4, 0.6, 0.8) with 0.5 gives (0.5, 0.2, 0.4,
        /// 0.6).
        /// </summary>
        public static UnityEngine.Color _prgb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.g, i.b); }
        /// <summary>
        /// Like _prgb, but keeps i.a in alpha and drops i.b. Example: (0.5, 0.2, 0.4, 0.8).
        /// </summary>
        public static UnityEngine.Color _prga(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.g, i.a); }
        public static UnityEngine.Color _prg0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.g, 0); }
        public static UnityEngine.Color _prg1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.g, 1); }
        public static UnityEngine.Color _prgp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.g, extraParameter); }
        public static UnityEngine.Color _prbr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.b, i.r); }
        public static UnityEngine.Color _prbg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.b, i.g); }
        public static UnityEngine.Color _prbb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.b, i.b); }
        public static UnityEngine.Color _prba(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.b, i.a); }
        public static UnityEngine.Color _prb0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.b, 0); }
        public static UnityEngine.Color _prb1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.b, 1); }
        public static UnityEngine.Color _prbp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.b, extraParameter); }
        /// <summary>
        /// Starts the run that moves the input's alpha into blue while red of the input sits in
        /// green. Example: (0.5, 0.2, 0.8, 0.2).
        /// </summary>
        public static UnityEngine.Color _prar(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.a, i.r); }
        public static UnityEngine.Color _prag(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.a, i.g); }
        public static UnityEngine.Color _prab(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.a, i.b); }
        public static UnityEngine.Color _praa(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.a, i.a); }
        public static UnityEngine.Color _pra0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.a, 0); }
        public static UnityEngine.Color _pra1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.a, 1); }
        public static UnityEngine.Color _prap(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, i.a, extraParameter); }
        /// <summary>
        /// Blue is a constant here, and unlike in the _1p runs, alpha may also be 0, 1 or p. These
        /// constant-blue runs therefore have seven methods each. Example: (0.5, 0.2, 0, 0.2).
        /// </summary>
        public static UnityEngine.Color _pr0r(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 0, i.r); }
        public static UnityEngine.Color _pr0g(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 0, i.g); }
        public static UnityEngine.Color _pr0b(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 0, i.b); }
        public static UnityEngine.Color _pr0a(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 0, i.a); }
        /// <summary>
        /// Both blue and alpha are 0. With the usual inputs the result is (0.5, 0.2, 0, 0); only
        /// i.r is read.
        /// </summary>
        public static UnityEngine.Color _pr00(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 0, 0); }
        public static UnityEngine.Color _pr01(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 0, 1); }
        public static UnityEngine.Color _pr0p(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 0, extraParameter); }
        public static UnityEngine.Color _pr1r(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 1, i.r); }
        public static UnityEngine.Color _pr1g(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 1, i.g); }
        public static UnityEngine.Color _pr1b(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 1, i.b); }
        public static UnityEngine.Color _pr1a(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 1, i.a); }
        public static UnityEngine.Color _pr10(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 1, 0); }
        /// <summary>
        /// Both blue and alpha are 1. Example: (0.5, 0.2, 1, 1).
        /// </summary>
        public static UnityEngine.Color _pr11(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 1, 1); }
        public static UnityEngine.Color _pr1p(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, 1, extraParameter); }
        /// <summary>
        /// Starts the run where the float fills both red and blue. Example: (0.5, 0.2, 0.5, 0.2).
        /// </summary>
        public static UnityEngine.Color _prpr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, extraParameter, i.r); }
        public static UnityEngine.Color _prpg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, extraParameter, i.g); }
        public static UnityEngine.Color _prpb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, extraParameter, i.b); }
        public static UnityEngine.Color _prpa(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, extraParameter, i.a); }
        public static UnityEngine.Color _prp0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, extraParameter, 0); }
        public static UnityEngine.Color _prp1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, extraParameter, 1); }
        /// <summary>
        /// The float fills three of the four slots, and green is the only component taken from i.
        /// Example: (0.2, 0.4, 0.6, 0.8) with 0.5 gives (0.5, 0.2, 0.5, 0.5).
        /// </summary>
        public static UnityEngine.Color _prpp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.r, extraParameter, extraParameter); }
        /// <summary>
        /// Starts the group with i.g in green. It mirrors the i.r group method for method, with the
        /// same seven choices for blue and alpha. Example: (0.5, 0.4, 0.2, 0.2).
        /// </summary>
        public static UnityEngine.Color _pgrr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.r, i.r); }
        public static UnityEngine.Color _pgrg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.r, i.g); }
        public static UnityEngine.Color _pgrb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.r, i.b); }
        public static UnityEngine.Color _pgra(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.r, i.a); }
        public static UnityEngine.Color _pgr0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.r, 0); }
        public static UnityEngine.Color _pgr1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.r, 1); }
        public static UnityEngine.Color _pgrp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.r, extraParameter); }
        public static UnityEngine.Color _pggr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.g, i.r); }
        /// <summary>
        /// Green of the input is copied into three slots behind the float. Example: (0.5, 0.4, 0.4,
        /// 0.4).
        /// </summary>
        public static UnityEngine.Color _pggg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.g, i.g); }
        public static UnityEngine.Color _pggb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.g, i.b); }
        public static UnityEngine.Color _pgga(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.g, i.a); }
        public static UnityEngine.Color _pgg0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.g, 0); }
        public static UnityEngine.Color _pgg1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.g, 1); }
        public static UnityEngine.Color _pggp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.g, extraParameter); }
        public static UnityEngine.Color _pgbr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.b, i.r); }
        public static UnityEngine.Color _pgbg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.b, i.g); }
        public static UnityEngine.Color _pgbb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.b, i.b); }
        /// <summary>
        /// Returns the input with only its red replaced by extraParameter, since green, blue and
        /// alpha stay in their own slots. Example: (0.2, 0.4, 0.6, 0.8) with 0.5 gives (0.5, 0.4,
        /// 0.6, 0.8).
        /// </summary>
        public static UnityEngine.Color _pgba(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.b, i.a); }
        public static UnityEngine.Color _pgb0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.b, 0); }
        public static UnityEngine.Color _pgb1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.b, 1); }
        public static UnityEngine.Color _pgbp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.b, extraParameter); }
        /// <summary>
        /// Moves alpha to blue and red to alpha. Example: (0.5, 0.4, 0.8, 0.2).
        /// </summary>
        public static UnityEngine.Color _pgar(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.a, i.r); }
        public static UnityEngine.Color _pgag(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.a, i.g); }
        public static UnityEngine.Color _pgab(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.a, i.b); }
        public static UnityEngine.Color _pgaa(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.a, i.a); }
        public static UnityEngine.Color _pga0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.a, 0); }
        public static UnityEngine.Color _pga1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.a, 1); }
        public static UnityEngine.Color _pgap(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, i.a, extraParameter); }
        public static UnityEngine.Color _pg0r(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 0, i.r); }
        public static UnityEngine.Color _pg0g(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 0, i.g); }
        public static UnityEngine.Color _pg0b(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 0, i.b); }
        public static UnityEngine.Color _pg0a(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 0, i.a); }
        /// <summary>
        /// Only i.g is read, and blue and alpha are both 0. Example: (0.5, 0.4, 0, 0).
        /// </summary>
        public static UnityEngine.Color _pg00(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 0, 0); }
        public static UnityEngine.Color _pg01(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 0, 1); }
        public static UnityEngine.Color _pg0p(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 0, extraParameter); }
        public static UnityEngine.Color _pg1r(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 1, i.r); }
        public static UnityEngine.Color _pg1g(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 1, i.g); }
        public static UnityEngine.Color _pg1b(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 1, i.b); }
        public static UnityEngine.Color _pg1a(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 1, i.a); }
        public static UnityEngine.Color _pg10(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 1, 0); }
        /// <summary>
        /// Blue and alpha are both 1. Example: (0.5, 0.4, 1, 1).
        /// </summary>
        public static UnityEngine.Color _pg11(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 1, 1); }
        public static UnityEngine.Color _pg1p(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, 1, extraParameter); }
        public static UnityEngine.Color _pgpr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, extraParameter, i.r); }
        public static UnityEngine.Color _pgpg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, extraParameter, i.g); }
        public static UnityEngine.Color _pgpb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, extraParameter, i.b); }
        public static UnityEngine.Color _pgpa(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, extraParameter, i.a); }
        public static UnityEngine.Color _pgp0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, extraParameter, 0); }
        public static UnityEngine.Color _pgp1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, extraParameter, 1); }
        /// <summary>
        /// The float in red, blue and alpha, with i.g in green. Example: (0.5, 0.4, 0.5, 0.5).
        /// </summary>
        public static UnityEngine.Color _pgpp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.g, extraParameter, extraParameter); }
        /// <summary>
        /// Starts the group with i.b in green. It has the same seven-by-seven choices for blue and
        /// alpha as the i.r and i.g groups. Example: (0.2, 0.4, 0.6, 0.8) with 0.5 gives (0.5, 0.6,
        /// 0.2, 0.2).
        /// </summary>
        public static UnityEngine.Color _pbrr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.r, i.r); }
        public static UnityEngine.Color _pbrg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.r, i.g); }
        public static UnityEngine.Color _pbrb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.r, i.b); }
        public static UnityEngine.Color _pbra(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.r, i.a); }
        public static UnityEngine.Color _pbr0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.r, 0); }
        public static UnityEngine.Color _pbr1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.r, 1); }
        public static UnityEngine.Color _pbrp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.r, extraParameter); }
        /// <summary>
        /// The input's blue, green and red appear in reverse order after the float, and its alpha
        /// is dropped. Example: (0.5, 0.6, 0.4, 0.2).
        /// </summary>
        public static UnityEngine.Color _pbgr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.g, i.r); }
        public static UnityEngine.Color _pbgg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.g, i.g); }
        public static UnityEngine.Color _pbgb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.g, i.b); }
        public static UnityEngine.Color _pbga(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.g, i.a); }
        public static UnityEngine.Color _pbg0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.g, 0); }
        public static UnityEngine.Color _pbg1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.g, 1); }
        public static UnityEngine.Color _pbgp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.g, extraParameter); }
        public static UnityEngine.Color _pbbr(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.b, i.r); }
        public static UnityEngine.Color _pbbg(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.b, i.g); }
        /// <summary>
        /// Input blue is copied into three slots. Example: (0.5, 0.6, 0.6, 0.6).
        /// </summary>
        public static UnityEngine.Color _pbbb(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.b, i.b); }
        public static UnityEngine.Color _pbba(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.b, i.a); }
        public static UnityEngine.Color _pbb0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.b, 0); }
        public static UnityEngine.Color _pbb1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.b, 1); }
        public static UnityEngine.Color _pbbp(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.b, extraParameter); }
        /// <summary>
        /// Blue of the input goes to green, alpha to blue, and red to alpha. Example: (0.5, 0.6,
        /// 0.8, 0.2).
        /// </summary>
        public static UnityEngine.Color _pbar(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.a, i.r); }
        public static UnityEngine.Color _pbag(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.a, i.g); }
        public static UnityEngine.Color _pbab(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.a, i.b); }
        public static UnityEngine.Color _pbaa(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.a, i.a); }
        public static UnityEngine.Color _pba0(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.a, 0); }
        public static UnityEngine.Color _pba1(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.a, 1); }
        public static UnityEngine.Color _pbap(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, i.a, extraParameter); }
        public static UnityEngine.Color _pb0r(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 0, i.r); }
        public static UnityEngine.Color _pb0g(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 0, i.g); }
        public static UnityEngine.Color _pb0b(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 0, i.b); }
        public static UnityEngine.Color _pb0a(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 0, i.a); }
        /// <summary>
        /// Only i.b is read, with 0 in blue and alpha. Example: (0.5, 0.6, 0, 0).
        /// </summary>
        public static UnityEngine.Color _pb00(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 0, 0); }
        public static UnityEngine.Color _pb01(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 0, 1); }
        public static UnityEngine.Color _pb0p(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 0, extraParameter); }
        public static UnityEngine.Color _pb1r(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 1, i.r); }
        public static UnityEngine.Color _pb1g(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 1, i.g); }
        public static UnityEngine.Color _pb1b(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 1, i.b); }
        public static UnityEngine.Color _pb1a(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 1, i.a); }
        public static UnityEngine.Color _pb10(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 1, 0); }
        /// <summary>
        /// Constant 1 in both blue and alpha. Example: (0.5, 0.6, 1, 1).
        /// </summary>
        public static UnityEngine.Color _pb11(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 1, 1); }
        /// <summary>
        /// The float fills red and alpha, and 1 fills blue. With i = (0.2, 0.4, 0.6, 0.8) and 0.5,
        /// the result is (0.5, 0.6, 1, 0.5).
        /// </summary>
        public static UnityEngine.Color _pb1p(this UnityEngine.Color i, float extraParameter) { return new UnityEngine.Color(extraParameter, i.b, 1, extraParameter); }
    }
}
