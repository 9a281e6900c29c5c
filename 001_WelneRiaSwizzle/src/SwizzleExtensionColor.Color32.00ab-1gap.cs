/*
 * Extension methods on Unity's Color32 that build a new color by rearranging the receiver's
 * channels. Each method fills the result's red, green, blue and alpha, in that order, from a
 * constant 0, a constant 255, one of the input's channels, or the byte argument extraParameter.
 * Every method is a single constructor call with no shared state, no ordering between calls, and
 * no branching. Color32 is a struct passed by value, so the receiver is never changed, and a byte
 * source can never need clamping.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        #region 00ab
        /// <summary>
        /// Copies the input's alpha into blue and its blue into alpha, and zeroes red and green.
        /// For example, i = (10, 20, 30, 40) gives (0, 0, 40, 30). The channels are read from the
        /// copy of i, so swapping two of them needs no temporary value.
        /// </summary>
        public static Color32 _00ab(this Color32 i) => new Color32(0,0,i.a,i.b);
        #endregion
        #region 00aa
        /// <summary>
        /// The same source channel may fill more than one slot. Here alpha is written to both blue
        /// and alpha, so (10, 20, 30, 40) becomes (0, 0, 40, 40).
        /// </summary>
        public static Color32 _00aa(this Color32 i) => new Color32(0,0,i.a,i.a);
        #endregion
        #region 00a0
        /// <summary>
        /// The literal 0 in the alpha slot makes the result's alpha zero whatever the input was.
        /// The input's alpha still survives, but only in the blue channel.
        /// </summary>
        public static Color32 _00a0(this Color32 i) => new Color32(0,0,i.a,0);
        #endregion
        #region 00a1
        /// <summary>
        /// The constant for a full channel is 255, the byte maximum, not 1 as it would be for a
        /// float Color. (10, 20, 30, 40) becomes (0, 0, 40, 255).
        /// </summary>
        public static Color32 _00a1(this Color32 i) => new Color32(0,0,i.a,255);
        #endregion
        #region 00ap
        /// <summary>
        /// extraParameter is a byte, so it is written unchanged into alpha. No range check or
        /// conversion happens, and every value from 0 to 255 is valid.
        /// </summary>
        public static Color32 _00ap(this Color32 i, byte extraParameter) => new Color32(0,0,i.a,extraParameter);
        #endregion
        #region 000r
        /// <summary>
        /// Moves the input's red into alpha and zeroes the other three channels. (10, 20, 30, 40)
        /// gives (0, 0, 0, 10).
        /// </summary>
        public static Color32 _000r(this Color32 i) => new Color32(0,0,0,i.r);
        #endregion
        #region 000g
        public static Color32 _000g(this Color32 i) => new Color32(0,0,0,i.g);
        #endregion
        #region 000b
        public static Color32 _000b(this Color32 i) => new Color32(0,0,0,i.b);
        #endregion
        #region 000a
        /// <summary>
        /// The input's alpha keeps its position, and red, green and blue are all cleared. (10, 20,
        /// 30, 40) gives (0, 0, 0, 40).
        /// </summary>
        public static Color32 _000a(this Color32 i) => new Color32(0,0,0,i.a);
        #endregion
        #region 001r
        /// <summary>
        /// Blue is fixed at 255 and the input's red lands in alpha. (10, 20, 30, 40) gives (0, 0,
        /// 255, 10).
        /// </summary>
        public static Color32 _001r(this Color32 i) => new Color32(0,0,255,i.r);
        #endregion
        #region 001g
        public static Color32 _001g(this Color32 i) => new Color32(0,0,255,i.g);
        #endregion
        #region 001b
        public static Color32 _001b(this Color32 i) => new Color32(0,0,255,i.b);
        #endregion
        #region 001a
        public static Color32 _001a(this Color32 i) => new Color32(0,0,255,i.a);
        #endregion
        #region 00pr
        /// <summary>
        /// The caller's byte fills blue, ahead of the copied red in alpha. _00pr with 7 on (10, 20,
        /// 30, 40) yields (0, 0, 7, 10).
        /// </summary>
        public static Color32 _00pr(this Color32 i, byte extraParameter) => new Color32(0,0,extraParameter,i.r);
        #endregion
        #region 00pg
        public static Color32 _00pg(this Color32 i, byte extraParameter) => new Color32(0,0,extraParameter,i.g);
        #endregion
        #region 00pb
        public static Color32 _00pb(this Color32 i, byte extraParameter) => new Color32(0,0,extraParameter,i.b);
        #endregion
        #region 00pa
        public static Color32 _00pa(this Color32 i, byte extraParameter) => new Color32(0,0,extraParameter,i.a);
        #endregion
        #region 01rr
        /// <summary>
        /// Green is forced to 255 regardless of the input's green, and the input's red fills both
        /// blue and alpha. (10, 20, 30, 40) becomes (0, 255, 10, 10).
        /// </summary>
        public static Color32 _01rr(this Color32 i) => new Color32(0,255,i.r,i.r);
        #endregion
        #region 01rg
        public static Color32 _01rg(this Color32 i) => new Color32(0,255,i.r,i.g);
        #endregion
        #region 01rb
        public static Color32 _01rb(this Color32 i) => new Color32(0,255,i.r,i.b);
        #endregion
        #region 01ra
        public static Color32 _01ra(this Color32 i) => new Color32(0,255,i.r,i.a);
        #endregion
        #region 01r0
        public static Color32 _01r0(this Color32 i) => new Color32(0,255,i.r,0);
        #endregion
        #region 01r1
        /// <summary>
        /// Both green and alpha are constant 255, so only blue carries input data, taken from red.
        /// (10, 20, 30, 40) gives (0, 255, 10, 255).
        /// </summary>
        public static Color32 _01r1(this Color32 i) => new Color32(0,255,i.r,255);
        #endregion
        #region 01rp
        public static Color32 _01rp(this Color32 i, byte extraParameter) => new Color32(0,255,i.r,extraParameter);
        #endregion
        #region 01gr
        public static Color32 _01gr(this Color32 i) => new Color32(0,255,i.g,i.r);
        #endregion
        #region 01gg
        public static Color32 _01gg(this Color32 i) => new Color32(0,255,i.g,i.g);
        #endregion
        #region 01gb
        public static Color32 _01gb(this Color32 i) => new Color32(0,255,i.g,i.b);
        #endregion
        #region 01ga
        public static Color32 _01ga(this Color32 i) => new Color32(0,255,i.g,i.a);
        #endregion
        #region 01g0
        public static Color32 _01g0(this Color32 i) => new Color32(0,255,i.g,0);
        #endregion
        #region 01g1
        public static Color32 _01g1(this Color32 i) => new Color32(0,255,i.g,255);
        #endregion
        #region 01gp
        public static Color32 _01gp(this Color32 i, byte extraParameter) => new Color32(0,255,i.g,extraParameter);
        #endregion
        #region 01br
        /// <summary>
        /// Blue and red trade places: blue goes to the blue slot and red to alpha. (10, 20, 30, 40)
        /// gives (0, 255, 30, 10).
        /// </summary>
        public static Color32 _01br(this Color32 i) => new Color32(0,255,i.b,i.r);
        #endregion
        #region 01bg
        public static Color32 _01bg(this Color32 i) => new Color32(0,255,i.b,i.g);
        #endregion
        #region 01bb
        public static Color32 _01bb(this Color32 i) => new Color32(0,255,i.b,i.b);
        #endregion
        #region 01ba
        public static Color32 _01ba(this Color32 i) => new Color32(0,255,i.b,i.a);
        #endregion
        #region 01b0
        public static Color32 _01b0(this Color32 i) => new Color32(0,255,i.b,0);
        #endregion
        #region 01b1
        public static Color32 _01b1(this Color32 i) => new Color32(0,255,i.b,255);
        #endregion
        #region 01bp
        public static Color32 _01bp(this Color32 i, byte extraParameter) => new Color32(0,255,i.b,extraParameter);
        #endregion
        #region 01ar
        public static Color32 _01ar(this Color32 i) => new Color32(0,255,i.a,i.r);
        #endregion
        #region 01ag
        public static Color32 _01ag(this Color32 i) => new Color32(0,255,i.a,i.g);
        #endregion
        #region 01ab
        public static Color32 _01ab(this Color32 i) => new Color32(0,255,i.a,i.b);
        #endregion
        #region 01aa
        /// <summary>
        /// Alpha is duplicated into blue and alpha. (10, 20, 30, 40) gives (0, 255, 40, 40).
        /// </summary>
        public static Color32 _01aa(this Color32 i) => new Color32(0,255,i.a,i.a);
        #endregion
        #region 01a0
        public static Color32 _01a0(this Color32 i) => new Color32(0,255,i.a,0);
        #endregion
        #region 01a1
        public static Color32 _01a1(this Color32 i) => new Color32(0,255,i.a,255);
        #endregion
        #region 01ap
        public static Color32 _01ap(this Color32 i, byte extraParameter) => new Color32(0,255,i.a,extraParameter);
        #endregion
        #region 010r
        /// <summary>
        /// Blue is cleared while green is full. (10, 20, 30, 40) gives (0, 255, 0, 10).
        /// </summary>
        public static Color32 _010r(this Color32 i) => new Color32(0,255,0,i.r);
        #endregion
        #region 010g
        public static Color32 _010g(this Color32 i) => new Color32(0,255,0,i.g);
        #endregion
        #region 010b
        public static Color32 _010b(this Color32 i) => new Color32(0,255,0,i.b);
        #endregion
        #region 010a
        public static Color32 _010a(this Color32 i) => new Color32(0,255,0,i.a);
        #endregion
        #region 011r
        /// <summary>
        /// Green and blue are both 255, and only alpha carries input data, taken from red. (10, 20,
        /// 30, 40) gives (0, 255, 255, 10).
        /// </summary>
        public static Color32 _011r(this Color32 i) => new Color32(0,255,255,i.r);
        #endregion
        #region 011g
        public static Color32 _011g(this Color32 i) => new Color32(0,255,255,i.g);
        #endregion
        #region 011b
        public static Color32 _011b(this Color32 i) => new Color32(0,255,255,i.b);
        #endregion
        #region 011a
        public static Color32 _011a(this Color32 i) => new Color32(0,255,255,i.a);
        #endregion
        #region 01pr
        /// <summary>
        /// extraParameter fills blue here, not alpha. Where the byte goes depends only on the slot
        /// it is written to. With 7, (10, 20, 30, 40) gives (0, 255, 7, 10).
        /// </summary>
        public static Color32 _01pr(this Color32 i, byte extraParameter) => new Color32(0,255,extraParameter,i.r);
        #endregion
        #region 01pg
        public static Color32 _01pg(this Color32 i, byte extraParameter) => new Color32(0,255,extraParameter,i.g);
        #endregion
        #region 01pb
        public static Color32 _01pb(this Color32 i, byte extraParameter) => new Color32(0,255,extraParameter,i.b);
        #endregion
        #region 01pa
        public static Color32 _01pa(this Color32 i, byte extraParameter) => new Color32(0,255,extraParameter,i.a);
        #endregion
        #region 0prr
        /// <summary>
        /// The byte argument now sets green in place of the constant 255, and red fills blue and
        /// alpha. With 7, (10, 20, 30, 40) gives (0, 7, 10, 10).
        /// </summary>
        public static Color32 _0prr(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.r,i.r);
        #endregion
        #region 0prg
        public static Color32 _0prg(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.r,i.g);
        #endregion
        #region 0prb
        public static Color32 _0prb(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.r,i.b);
        #endregion
        #region 0pra
        public static Color32 _0pra(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.r,i.a);
        #endregion
        #region 0pr0
        public static Color32 _0pr0(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.r,0);
        #endregion
        #region 0pr1
        public static Color32 _0pr1(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.r,255);
        #endregion
        #region 0prp
        /// <summary>
        /// One extraParameter value is written to two slots, green and alpha. With 7, (10, 20, 30,
        /// 40) gives (0, 7, 10, 7).
        /// </summary>
        public static Color32 _0prp(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.r,extraParameter);
        #endregion
        #region 0pgr
        public static Color32 _0pgr(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.g,i.r);
        #endregion
        #region 0pgg
        public static Color32 _0pgg(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.g,i.g);
        #endregion
        #region 0pgb
        public static Color32 _0pgb(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.g,i.b);
        #endregion
        #region 0pga
        public static Color32 _0pga(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.g,i.a);
        #endregion
        #region 0pg0
        /// <summary>
        /// Alpha is zeroed, and the caller's byte in green sits beside the input's green in blue.
        /// With 7, (10, 20, 30, 40) gives (0, 7, 20, 0).
        /// </summary>
        public static Color32 _0pg0(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.g,0);
        #endregion
        #region 0pg1
        public static Color32 _0pg1(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.g,255);
        #endregion
        #region 0pgp
        public static Color32 _0pgp(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.g,extraParameter);
        #endregion
        #region 0pbr
        public static Color32 _0pbr(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.b,i.r);
        #endregion
        #region 0pbg
        public static Color32 _0pbg(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.b,i.g);
        #endregion
        #region 0pbb
        public static Color32 _0pbb(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.b,i.b);
        #endregion
        #region 0pba
        public static Color32 _0pba(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.b,i.a);
        #endregion
        #region 0pb0
        public static Color32 _0pb0(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.b,0);
        #endregion
        #region 0pb1
        public static Color32 _0pb1(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.b,255);
        #endregion
        #region 0pbp
        /// <summary>
        /// Green and alpha both take the byte argument, and blue keeps the input's blue. With 7,
        /// (10, 20, 30, 40) gives (0, 7, 30, 7).
        /// </summary>
        public static Color32 _0pbp(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.b,extraParameter);
        #endregion
        #region 0par
        public static Color32 _0par(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.a,i.r);
        #endregion
        #region 0pag
        public static Color32 _0pag(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.a,i.g);
        #endregion
        #region 0pab
        public static Color32 _0pab(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.a,i.b);
        #endregion
        #region 0paa
        public static Color32 _0paa(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.a,i.a);
        #endregion
        #region 0pa0
        public static Color32 _0pa0(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.a,0);
        #endregion
        #region 0pa1
        public static Color32 _0pa1(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.a,255);
        #endregion
        #region 0pap
        /// <summary>
        /// Green and alpha both receive extraParameter, and the input's alpha moves into blue. With
        /// 7, (10, 20, 30, 40) gives (0, 7, 40, 7).
        /// </summary>
        public static Color32 _0pap(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,i.a,extraParameter);
        #endregion
        #region 0p0r
        /// <summary>
        /// Blue is cleared, green takes the byte, and red lands in alpha. With 7, (10, 20, 30, 40)
        /// gives (0, 7, 0, 10).
        /// </summary>
        public static Color32 _0p0r(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,0,i.r);
        #endregion
        #region 0p0g
        public static Color32 _0p0g(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,0,i.g);
        #endregion
        #region 0p0b
        public static Color32 _0p0b(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,0,i.b);
        #endregion
        #region 0p0a
        public static Color32 _0p0a(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,0,i.a);
        #endregion
        #region 0p1r
        /// <summary>
        /// Blue is fixed at 255 between the byte in green and the input's red in alpha. With 7,
        /// (10, 20, 30, 40) gives (0, 7, 255, 10).
        /// </summary>
        public static Color32 _0p1r(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,255,i.r);
        #endregion
        #region 0p1g
        public static Color32 _0p1g(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,255,i.g);
        #endregion
        #region 0p1b
        public static Color32 _0p1b(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,255,i.b);
        #endregion
        #region 0p1a
        public static Color32 _0p1a(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,255,i.a);
        #endregion
        #region 0ppr
        /// <summary>
        /// extraParameter fills both green and blue. With 7, (10, 20, 30, 40) gives (0, 7, 7, 10).
        /// </summary>
        public static Color32 _0ppr(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,extraParameter,i.r);
        #endregion
        #region 0ppg
        public static Color32 _0ppg(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,extraParameter,i.g);
        #endregion
        #region 0ppb
        public static Color32 _0ppb(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,extraParameter,i.b);
        #endregion
        #region 0ppa
        public static Color32 _0ppa(this Color32 i, byte extraParameter) => new Color32(0,extraParameter,extraParameter,i.a);
        #endregion
        #region 1rrr
        /// <summary>
        /// The leading 255 sets red, not alpha, because the constructor's first argument is red.
        /// The input's red is then repeated in green, blue and alpha. (10, 20, 30, 40) gives (255,
        /// 10, 10, 10).
        /// </summary>
        public static Color32 _1rrr(this Color32 i) => new Color32(255,i.r,i.r,i.r);
        #endregion
        #region 1rrg
        public static Color32 _1rrg(this Color32 i) => new Color32(255,i.r,i.r,i.g);
        #endregion
        #region 1rrb
        public static Color32 _1rrb(this Color32 i) => new Color32(255,i.r,i.r,i.b);
        #endregion
        #region 1rra
        public static Color32 _1rra(this Color32 i) => new Color32(255,i.r,i.r,i.a);
        #endregion
        #region 1rr0
        public static Color32 _1rr0(this Color32 i) => new Color32(255,i.r,i.r,0);
        #endregion
        #region 1rr1
        public static Color32 _1rr1(this Color32 i) => new Color32(255,i.r,i.r,255);
        #endregion
        #region 1rrp
        public static Color32 _1rrp(this Color32 i, byte extraParameter) => new Color32(255,i.r,i.r,extraParameter);
        #endregion
        #region 1rgr
        public static Color32 _1rgr(this Color32 i) => new Color32(255,i.r,i.g,i.r);
        #endregion
        #region 1rgg
        public static Color32 _1rgg(this Color32 i) => new Color32(255,i.r,i.g,i.g);
        #endregion
        #region 1rgb
        /// <summary>
        /// Shifts every channel one place toward alpha and drops the input's alpha. (10, 20, 30,
        /// 40) gives (255, 10, 20, 30), so the old blue becomes the new alpha.
        /// </summary>
        public static Color32 _1rgb(this Color32 i) => new Color32(255,i.r,i.g,i.b);
        #endregion
        #region 1rga
        /// <summary>
        /// The input's blue is discarded and its alpha keeps its slot. (10, 20, 30, 40) gives (255,
        /// 10, 20, 40).
        /// </summary>
        public static Color32 _1rga(this Color32 i) => new Color32(255,i.r,i.g,i.a);
        #endregion
        #region 1rg0
        public static Color32 _1rg0(this Color32 i) => new Color32(255,i.r,i.g,0);
        #endregion
        #region 1rg1
        public static Color32 _1rg1(this Color32 i) => new Color32(255,i.r,i.g,255);
        #endregion
        #region 1rgp
        public static Color32 _1rgp(this Color32 i, byte extraParameter) => new Color32(255,i.r,i.g,extraParameter);
        #endregion
        #region 1rbr
        public static Color32 _1rbr(this Color32 i) => new Color32(255,i.r,i.b,i.r);
        #endregion
        #region 1rbg
        /// <summary>
        /// Blue and green trade places behind the shifted red. (10, 20, 30, 40) gives (255, 10, 30,
        /// 20).
        /// </summary>
        public static Color32 _1rbg(this Color32 i) => new Color32(255,i.r,i.b,i.g);
        #endregion
        #region 1rbb
        public static Color32 _1rbb(this Color32 i) => new Color32(255,i.r,i.b,i.b);
        #endregion
        #region 1rba
        public static Color32 _1rba(this Color32 i) => new Color32(255,i.r,i.b,i.a);
        #endregion
        #region 1rb0
        public static Color32 _1rb0(this Color32 i) => new Color32(255,i.r,i.b,0);
        #endregion
        #region 1rb1
        public static Color32 _1rb1(this Color32 i) => new Color32(255,i.r,i.b,255);
        #endregion
        #region 1rbp
        public static Color32 _1rbp(this Color32 i, byte extraParameter) => new Color32(255,i.r,i.b,extraParameter);
        #endregion
        #region 1rar
        public static Color32 _1rar(this Color32 i) => new Color32(255,i.r,i.a,i.r);
        #endregion
        #region 1rag
        public static Color32 _1rag(this Color32 i) => new Color32(255,i.r,i.a,i.g);
        #endregion
        #region 1rab
        public static Color32 _1rab(this Color32 i) => new Color32(255,i.r,i.a,i.b);
        #endregion
        #region 1raa
        public static Color32 _1raa(this Color32 i) => new Color32(255,i.r,i.a,i.a);
        #endregion
        #region 1ra0
        public static Color32 _1ra0(this Color32 i) => new Color32(255,i.r,i.a,0);
        #endregion
        #region 1ra1
        public static Color32 _1ra1(this Color32 i) => new Color32(255,i.r,i.a,255);
        #endregion
        #region 1rap
        public static Color32 _1rap(this Color32 i, byte extraParameter) => new Color32(255,i.r,i.a,extraParameter);
        #endregion
        #region 1r0r
        public static Color32 _1r0r(this Color32 i) => new Color32(255,i.r,0,i.r);
        #endregion
        #region 1r0g
        public static Color32 _1r0g(this Color32 i) => new Color32(255,i.r,0,i.g);
        #endregion
        #region 1r0b
        public static Color32 _1r0b(this Color32 i) => new Color32(255,i.r,0,i.b);
        #endregion
        #region 1r0a
        public static Color32 _1r0a(this Color32 i) => new Color32(255,i.r,0,i.a);
        #endregion
        #region 1r00
        /// <summary>
        /// Only green carries input data, taken from red. Blue and alpha are zero and red is full,
        /// so (10, 20, 30, 40) gives (255, 10, 0, 0).
        /// </summary>
        public static Color32 _1r00(this Color32 i) => new Color32(255,i.r,0,0);
        #endregion
        #region 1r01
        public static Color32 _1r01(this Color32 i) => new Color32(255,i.r,0,255);
        #endregion
        #region 1r0p
        public static Color32 _1r0p(this Color32 i, byte extraParameter) => new Color32(255,i.r,0,extraParameter);
        #endregion
        #region 1r1r
        public static Color32 _1r1r(this Color32 i) => new Color32(255,i.r,255,i.r);
        #endregion
        #region 1r1g
        public static Color32 _1r1g(this Color32 i) => new Color32(255,i.r,255,i.g);
        #endregion
        #region 1r1b
        public static Color32 _1r1b(this Color32 i) => new Color32(255,i.r,255,i.b);
        #endregion
        #region 1r1a
        public static Color32 _1r1a(this Color32 i) => new Color32(255,i.r,255,i.a);
        #endregion
        #region 1r10
        public static Color32 _1r10(this Color32 i) => new Color32(255,i.r,255,0);
        #endregion
        #region 1r11
        /// <summary>
        /// Red, blue and alpha are all 255, so the result differs between inputs only in green.
        /// (10, 20, 30, 40) gives (255, 10, 255, 255).
        /// </summary>
        public static Color32 _1r11(this Color32 i) => new Color32(255,i.r,255,255);
        #endregion
        #region 1r1p
        public static Color32 _1r1p(this Color32 i, byte extraParameter) => new Color32(255,i.r,255,extraParameter);
        #endregion
        #region 1rpr
        public static Color32 _1rpr(this Color32 i, byte extraParameter) => new Color32(255,i.r,extraParameter,i.r);
        #endregion
        #region 1rpg
        public static Color32 _1rpg(this Color32 i, byte extraParameter) => new Color32(255,i.r,extraParameter,i.g);
        #endregion
        #region 1rpb
        public static Color32 _1rpb(this Color32 i, byte extraParameter) => new Color32(255,i.r,extraParameter,i.b);
        #endregion
        #region 1rpa
        public static Color32 _1rpa(this Color32 i, byte extraParameter) => new Color32(255,i.r,extraParameter,i.a);
        #endregion
        #region 1rp0
        public static Color32 _1rp0(this Color32 i, byte extraParameter) => new Color32(255,i.r,extraParameter,0);
        #endregion
        #region 1rp1
        public static Color32 _1rp1(this Color32 i, byte extraParameter) => new Color32(255,i.r,extraParameter,255);
        #endregion
        #region 1rpp
        /// <summary>
        /// The byte argument sets both blue and alpha. With 7, (10, 20, 30, 40) gives (255, 10, 7,
        /// 7).
        /// </summary>
        public static Color32 _1rpp(this Color32 i, byte extraParameter) => new Color32(255,i.r,extraParameter,extraParameter);
        #endregion
        #region 1grr
        /// <summary>
        /// The input's green moves into the green slot's neighbour order: green goes to green, and
        /// red fills blue and alpha. (10, 20, 30, 40) gives (255, 20, 10, 10).
        /// </summary>
        public static Color32 _1grr(this Color32 i) => new Color32(255,i.g,i.r,i.r);
        #endregion
        #region 1grg
        public static Color32 _1grg(this Color32 i) => new Color32(255,i.g,i.r,i.g);
        #endregion
        #region 1grb
        public static Color32 _1grb(this Color32 i) => new Color32(255,i.g,i.r,i.b);
        #endregion
        #region 1gra
        public static Color32 _1gra(this Color32 i) => new Color32(255,i.g,i.r,i.a);
        #endregion
        #region 1gr0
        public static Color32 _1gr0(this Color32 i) => new Color32(255,i.g,i.r,0);
        #endregion
        #region 1gr1
        public static Color32 _1gr1(this Color32 i) => new Color32(255,i.g,i.r,255);
        #endregion
        #region 1grp
        public static Color32 _1grp(this Color32 i, byte extraParameter) => new Color32(255,i.g,i.r,extraParameter);
        #endregion
        #region 1ggr
        public static Color32 _1ggr(this Color32 i) => new Color32(255,i.g,i.g,i.r);
        #endregion
        #region 1ggg
        /// <summary>
        /// Spreads the input's green across green, blue and alpha under a full red. (10, 20, 30,
        /// 40) gives (255, 20, 20, 20).
        /// </summary>
        public static Color32 _1ggg(this Color32 i) => new Color32(255,i.g,i.g,i.g);
        #endregion
        #region 1ggb
        public static Color32 _1ggb(this Color32 i) => new Color32(255,i.g,i.g,i.b);
        #endregion
        #region 1gga
        public static Color32 _1gga(this Color32 i) => new Color32(255,i.g,i.g,i.a);
        #endregion
        #region 1gg0
        public static Color32 _1gg0(this Color32 i) => new Color32(255,i.g,i.g,0);
        #endregion
        #region 1gg1
        public static Color32 _1gg1(this Color32 i) => new Color32(255,i.g,i.g,255);
        #endregion
        #region 1ggp
        public static Color32 _1ggp(this Color32 i, byte extraParameter) => new Color32(255,i.g,i.g,extraParameter);
        #endregion
        #region 1gbr
        public static Color32 _1gbr(this Color32 i) => new Color32(255,i.g,i.b,i.r);
        #endregion
        #region 1gbg
        public static Color32 _1gbg(this Color32 i) => new Color32(255,i.g,i.b,i.g);
        #endregion
        #region 1gbb
        public static Color32 _1gbb(this Color32 i) => new Color32(255,i.g,i.b,i.b);
        #endregion
        #region 1gba
        /// <summary>
        /// Drops the input's red, with green, blue and alpha kept in their own slots. (10, 20, 30,
        /// 40) gives (255, 20, 30, 40).
        /// </summary>
        public static Color32 _1gba(this Color32 i) => new Color32(255,i.g,i.b,i.a);
        #endregion
        #region 1gb0
        public static Color32 _1gb0(this Color32 i) => new Color32(255,i.g,i.b,0);
        #endregion
        #region 1gb1
        public static Color32 _1gb1(this Color32 i) => new Color32(255,i.g,i.b,255);
        #endregion
        #region 1gbp
        public static Color32 _1gbp(this Color32 i, byte extraParameter) => new Color32(255,i.g,i.b,extraParameter);
        #endregion
        #region 1gar
        /// <summary>
        /// Alpha moves into blue and red into alpha. (10, 20, 30, 40) gives (255, 20, 40, 10).
        /// </summary>
        public static Color32 _1gar(this Color32 i) => new Color32(255,i.g,i.a,i.r);
        #endregion
        #region 1gag
        public static Color32 _1gag(this Color32 i) => new Color32(255,i.g,i.a,i.g);
        #endregion
        #region 1gab
        public static Color32 _1gab(this Color32 i) => new Color32(255,i.g,i.a,i.b);
        #endregion
        #region 1gaa
        public static Color32 _1gaa(this Color32 i) => new Color32(255,i.g,i.a,i.a);
        #endregion
        #region 1ga0
        public static Color32 _1ga0(this Color32 i) => new Color32(255,i.g,i.a,0);
        #endregion
        #region 1ga1
        public static Color32 _1ga1(this Color32 i) => new Color32(255,i.g,i.a,255);
        #endregion
        #region 1gap
        /// <summary>
        /// Alpha moves into blue and extraParameter takes over alpha. With 7, (10, 20, 30, 40)
        /// gives (255, 20, 40, 7).
        /// </summary>
        public static Color32 _1gap(this Color32 i, byte extraParameter) => new Color32(255,i.g,i.a,extraParameter);
        #endregion
    }
}
