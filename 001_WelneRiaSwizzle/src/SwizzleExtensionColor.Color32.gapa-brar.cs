/*
 * Builds new Color32 values by rearranging the channels of an existing one, as extension methods
 * that can be called on any Color32 value. Each method is a single constructor call whose four
 * arguments, in Color32's red, green, blue, alpha order, come from the receiver's r, g, b or a
 * bytes, the constant 0 or 255, or a byte the caller passes in. The four letters after the
 * underscore spell those picks in output order: a channel letter copies that channel, 0 writes 0,
 * 1 writes 255 and p writes extraParameter. No method keeps or shares state. The receiver is
 * passed by value, so the source color is never changed, and calls can be made in any order or
 * chained.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        #region 4 length
        /// <summary>
        /// For i = (r 10, g 20, b 30, a 40) and p = 7, _gapa returns (20, 40, 7, 40). Green moves
        /// into red, alpha fills both the green and alpha slots, and the parameter lands in blue.
        /// Letters may repeat in any position, so copying one channel twice is valid and loses
        /// nothing from the receiver.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gapa(this Color32 i, byte extraParameter) => new Color32(i.g, i.a, extraParameter, i.a);
        /// <summary>
        /// In a name, 0 and 1 are constants, not channels, and 1 means 255, the top of a byte
        /// channel. So _gap0 always gives alpha 0 and _gap1 always gives alpha 255, whatever the
        /// input alpha was. With the example above, _gap0 returns (20, 40, 7, 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gap0(this Color32 i, byte extraParameter) => new Color32(i.g, i.a, extraParameter, 0);
        /// <summary>
        /// AggressiveInlining asks the JIT to inline each call, so a swizzle should cost about as
        /// much as writing the constructor call by hand. It is only a hint and never changes the
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gap1(this Color32 i, byte extraParameter) => new Color32(i.g, i.a, extraParameter, 255);
        /// <summary>
        /// A name with several p letters still takes only one byte, and that single value is
        /// written into every p slot. _gapp with p = 7 on (10, 20, 30, 40) gives (20, 40, 7, 7).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gapp(this Color32 i, byte extraParameter) => new Color32(i.g, i.a, extraParameter, extraParameter);
        /// <summary>
        /// The green-first methods from here on follow a fixed grid. The second letter runs through
        /// 0, 1 and p, and the third and fourth letters each run through r, g, b, a, 0, 1 and p, in
        /// that order. Methods with no p take only the receiver. _g0rr on (10, 20, 30, 40) returns
        /// (20, 0, 10, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0rr(this Color32 i) => new Color32(i.g, 0, i.r, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0rg(this Color32 i) => new Color32(i.g, 0, i.r, i.g);
        /// <summary>
        /// _g0rb keeps red, green and blue but rotates them, and forces output green to 0. For (10,
        /// 20, 30, 40) it gives (20, 0, 10, 30), so the original green survives only in the red
        /// slot and the original alpha is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0rb(this Color32 i) => new Color32(i.g, 0, i.r, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0ra(this Color32 i) => new Color32(i.g, 0, i.r, i.a);
        /// <summary>
        /// _g0r0 zeroes both green and alpha. For (10, 20, 30, 40) it gives (20, 0, 10, 0): the red
        /// and blue bytes are still filled even though alpha is 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0r0(this Color32 i) => new Color32(i.g, 0, i.r, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0r1(this Color32 i) => new Color32(i.g, 0, i.r, 255);
        /// <summary>
        /// p sits in the alpha slot here, so this is the first method of the zero-green run that
        /// takes a byte. The argument is typed byte, so it already lies in 0..255 and needs no
        /// clamping. With p = 128, (10, 20, 30, 40) becomes (20, 0, 10, 128).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0rp(this Color32 i, byte extraParameter) => new Color32(i.g, 0, i.r, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0gr(this Color32 i) => new Color32(i.g, 0, i.g, i.r);
        /// <summary>
        /// _g0gg writes the green byte into red, blue and alpha, with green itself set to 0. (10,
        /// 20, 30, 40) gives (20, 0, 20, 20).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0gg(this Color32 i) => new Color32(i.g, 0, i.g, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0gb(this Color32 i) => new Color32(i.g, 0, i.g, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0ga(this Color32 i) => new Color32(i.g, 0, i.g, i.a);
        /// <summary>
        /// Within each block that shares its first three letters, the seven methods differ only in
        /// the last argument, which runs through r, g, b, a, 0, 255 and p. _g0g0 on (10, 20, 30,
        /// 40) gives (20, 0, 20, 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0g0(this Color32 i) => new Color32(i.g, 0, i.g, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0g1(this Color32 i) => new Color32(i.g, 0, i.g, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0gp(this Color32 i, byte extraParameter) => new Color32(i.g, 0, i.g, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0br(this Color32 i) => new Color32(i.g, 0, i.b, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0bg(this Color32 i) => new Color32(i.g, 0, i.b, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0bb(this Color32 i) => new Color32(i.g, 0, i.b, i.b);
        /// <summary>
        /// _g0ba leaves blue and alpha where they were and only moves green into red and zeroes
        /// green. (10, 20, 30, 40) gives (20, 0, 30, 40).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0ba(this Color32 i) => new Color32(i.g, 0, i.b, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0b0(this Color32 i) => new Color32(i.g, 0, i.b, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0b1(this Color32 i) => new Color32(i.g, 0, i.b, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0bp(this Color32 i, byte extraParameter) => new Color32(i.g, 0, i.b, extraParameter);
        /// <summary>
        /// With a in the third position, the receiver's alpha becomes the output blue. _g0ar on
        /// (10, 20, 30, 40) gives (20, 0, 40, 10), swapping the roles of alpha and red between the
        /// blue and alpha slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0ar(this Color32 i) => new Color32(i.g, 0, i.a, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0ag(this Color32 i) => new Color32(i.g, 0, i.a, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0ab(this Color32 i) => new Color32(i.g, 0, i.a, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0aa(this Color32 i) => new Color32(i.g, 0, i.a, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0a0(this Color32 i) => new Color32(i.g, 0, i.a, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0a1(this Color32 i) => new Color32(i.g, 0, i.a, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0ap(this Color32 i, byte extraParameter) => new Color32(i.g, 0, i.a, extraParameter);
        /// <summary>
        /// The 00 run fixes both green and blue at 0, so only red and alpha vary. _g00r on (10, 20,
        /// 30, 40) gives (20, 0, 0, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g00r(this Color32 i) => new Color32(i.g, 0, 0, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g00g(this Color32 i) => new Color32(i.g, 0, 0, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g00b(this Color32 i) => new Color32(i.g, 0, 0, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g00a(this Color32 i) => new Color32(i.g, 0, 0, i.a);
        /// <summary>
        /// _g000 keeps only the input green, moved into red, and sets the rest to 0. (10, 20, 30,
        /// 40) gives (20, 0, 0, 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g000(this Color32 i) => new Color32(i.g, 0, 0, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g001(this Color32 i) => new Color32(i.g, 0, 0, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g00p(this Color32 i, byte extraParameter) => new Color32(i.g, 0, 0, extraParameter);
        /// <summary>
        /// The 01 run pairs a zero green with a 255 blue. _g01a on (10, 20, 30, 40) gives (20, 0,
        /// 255, 40).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g01r(this Color32 i) => new Color32(i.g, 0, 255, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g01g(this Color32 i) => new Color32(i.g, 0, 255, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g01b(this Color32 i) => new Color32(i.g, 0, 255, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g01a(this Color32 i) => new Color32(i.g, 0, 255, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g010(this Color32 i) => new Color32(i.g, 0, 255, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g011(this Color32 i) => new Color32(i.g, 0, 255, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g01p(this Color32 i, byte extraParameter) => new Color32(i.g, 0, 255, extraParameter);
        /// <summary>
        /// Once p takes the third position, every method in the run needs the extra byte, even
        /// those whose fourth letter is a channel or a constant. _g0pr with p = 5 on (10, 20, 30,
        /// 40) gives (20, 0, 5, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0pr(this Color32 i, byte extraParameter) => new Color32(i.g, 0, extraParameter, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0pg(this Color32 i, byte extraParameter) => new Color32(i.g, 0, extraParameter, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0pb(this Color32 i, byte extraParameter) => new Color32(i.g, 0, extraParameter, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0pa(this Color32 i, byte extraParameter) => new Color32(i.g, 0, extraParameter, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0p0(this Color32 i, byte extraParameter) => new Color32(i.g, 0, extraParameter, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0p1(this Color32 i, byte extraParameter) => new Color32(i.g, 0, extraParameter, 255);
        /// <summary>
        /// _g0pp writes the single parameter into both blue and alpha. p = 9 gives (20, 0, 9, 9)
        /// for any input whose green is 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g0pp(this Color32 i, byte extraParameter) => new Color32(i.g, 0, extraParameter, extraParameter);
        /// <summary>
        /// The 1 run mirrors the 0 run line for line, with 255 in place of 0 in the green slot.
        /// _g1rr on (10, 20, 30, 40) gives (20, 255, 10, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1rr(this Color32 i) => new Color32(i.g, 255, i.r, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1rg(this Color32 i) => new Color32(i.g, 255, i.r, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1rb(this Color32 i) => new Color32(i.g, 255, i.r, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1ra(this Color32 i) => new Color32(i.g, 255, i.r, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1r0(this Color32 i) => new Color32(i.g, 255, i.r, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1r1(this Color32 i) => new Color32(i.g, 255, i.r, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1rp(this Color32 i, byte extraParameter) => new Color32(i.g, 255, i.r, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1gr(this Color32 i) => new Color32(i.g, 255, i.g, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1gg(this Color32 i) => new Color32(i.g, 255, i.g, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1gb(this Color32 i) => new Color32(i.g, 255, i.g, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1ga(this Color32 i) => new Color32(i.g, 255, i.g, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1g0(this Color32 i) => new Color32(i.g, 255, i.g, 0);
        /// <summary>
        /// _g1g1 puts 255 in both green and alpha. (10, 20, 30, 40) gives (20, 255, 20, 255), so
        /// the result is always fully opaque.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1g1(this Color32 i) => new Color32(i.g, 255, i.g, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1gp(this Color32 i, byte extraParameter) => new Color32(i.g, 255, i.g, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1br(this Color32 i) => new Color32(i.g, 255, i.b, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1bg(this Color32 i) => new Color32(i.g, 255, i.b, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1bb(this Color32 i) => new Color32(i.g, 255, i.b, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1ba(this Color32 i) => new Color32(i.g, 255, i.b, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1b0(this Color32 i) => new Color32(i.g, 255, i.b, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1b1(this Color32 i) => new Color32(i.g, 255, i.b, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1bp(this Color32 i, byte extraParameter) => new Color32(i.g, 255, i.b, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1ar(this Color32 i) => new Color32(i.g, 255, i.a, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1ag(this Color32 i) => new Color32(i.g, 255, i.a, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1ab(this Color32 i) => new Color32(i.g, 255, i.a, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1aa(this Color32 i) => new Color32(i.g, 255, i.a, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1a0(this Color32 i) => new Color32(i.g, 255, i.a, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1a1(this Color32 i) => new Color32(i.g, 255, i.a, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1ap(this Color32 i, byte extraParameter) => new Color32(i.g, 255, i.a, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g10r(this Color32 i) => new Color32(i.g, 255, 0, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g10g(this Color32 i) => new Color32(i.g, 255, 0, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g10b(this Color32 i) => new Color32(i.g, 255, 0, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g10a(this Color32 i) => new Color32(i.g, 255, 0, i.a);
        /// <summary>
        /// _g100 gives (g, 255, 0, 0). (10, 20, 30, 40) becomes (20, 255, 0, 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g100(this Color32 i) => new Color32(i.g, 255, 0, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g101(this Color32 i) => new Color32(i.g, 255, 0, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g10p(this Color32 i, byte extraParameter) => new Color32(i.g, 255, 0, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g11r(this Color32 i) => new Color32(i.g, 255, 255, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g11g(this Color32 i) => new Color32(i.g, 255, 255, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g11b(this Color32 i) => new Color32(i.g, 255, 255, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g11a(this Color32 i) => new Color32(i.g, 255, 255, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g110(this Color32 i) => new Color32(i.g, 255, 255, 0);
        /// <summary>
        /// _g111 sets green, blue and alpha to 255, so only the red slot depends on the input. (10,
        /// 20, 30, 40) gives (20, 255, 255, 255).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g111(this Color32 i) => new Color32(i.g, 255, 255, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g11p(this Color32 i, byte extraParameter) => new Color32(i.g, 255, 255, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1pr(this Color32 i, byte extraParameter) => new Color32(i.g, 255, extraParameter, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1pg(this Color32 i, byte extraParameter) => new Color32(i.g, 255, extraParameter, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1pb(this Color32 i, byte extraParameter) => new Color32(i.g, 255, extraParameter, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1pa(this Color32 i, byte extraParameter) => new Color32(i.g, 255, extraParameter, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1p0(this Color32 i, byte extraParameter) => new Color32(i.g, 255, extraParameter, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1p1(this Color32 i, byte extraParameter) => new Color32(i.g, 255, extraParameter, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _g1pp(this Color32 i, byte extraParameter) => new Color32(i.g, 255, extraParameter, extraParameter);
        /// <summary>
        /// From here to the end of the green-first methods, p is in the green slot, so each of
        /// these methods takes the extra byte whatever its last two letters are. _gprr with p = 7
        /// on (10, 20, 30, 40) gives (20, 7, 10, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gprr(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.r, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gprg(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.r, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gprb(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.r, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpra(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.r, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpr0(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.r, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpr1(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.r, 255);
        /// <summary>
        /// _gprp places the same byte in green and alpha. p = 7 gives (20, 7, 10, 7).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gprp(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.r, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpgr(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.g, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpgg(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.g, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpgb(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.g, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpga(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.g, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpg0(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.g, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpg1(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.g, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpgp(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.g, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpbr(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.b, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpbg(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.b, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpbb(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.b, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpba(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.b, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpb0(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.b, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpb1(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.b, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpbp(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.b, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpar(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.a, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpag(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.a, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpab(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.a, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpaa(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.a, i.a);
        /// <summary>
        /// _gpa0 moves the input alpha into blue and then zeroes alpha. p = 7 on (10, 20, 30, 40)
        /// gives (20, 7, 40, 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpa0(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.a, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpa1(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.a, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpap(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, i.a, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp0r(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 0, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp0g(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 0, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp0b(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 0, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp0a(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 0, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp00(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 0, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp01(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 0, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp0p(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 0, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp1r(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 255, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp1g(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 255, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp1b(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 255, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp1a(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 255, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp10(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 255, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp11(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 255, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gp1p(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, 255, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gppr(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, extraParameter, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gppg(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, extraParameter, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gppb(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, extraParameter, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gppa(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, extraParameter, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpp0(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, extraParameter, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gpp1(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, extraParameter, 255);
        /// <summary>
        /// _gppp uses the receiver only for the red slot and fills the other three with the one
        /// parameter. p = 7 gives (20, 7, 7, 7).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _gppp(this Color32 i, byte extraParameter) => new Color32(i.g, extraParameter, extraParameter, extraParameter);
        /// <summary>
        /// The blue-first methods put the input blue in red and the input red in green, then vary
        /// the last two letters with the same seven-step order. _brrr on (10, 20, 30, 40) gives
        /// (30, 10, 10, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brrr(this Color32 i) => new Color32(i.b, i.r, i.r, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brrg(this Color32 i) => new Color32(i.b, i.r, i.r, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brrb(this Color32 i) => new Color32(i.b, i.r, i.r, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brra(this Color32 i) => new Color32(i.b, i.r, i.r, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brr0(this Color32 i) => new Color32(i.b, i.r, i.r, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brr1(this Color32 i) => new Color32(i.b, i.r, i.r, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brrp(this Color32 i, byte extraParameter) => new Color32(i.b, i.r, i.r, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brgr(this Color32 i) => new Color32(i.b, i.r, i.g, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brgg(this Color32 i) => new Color32(i.b, i.r, i.g, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brgb(this Color32 i) => new Color32(i.b, i.r, i.g, i.b);
        /// <summary>
        /// _brga rotates the color channels and keeps alpha. (10, 20, 30, 40) gives (30, 10, 20,
        /// 40). Applying it three times returns the starting color: (30, 10, 20), then (20, 30,
        /// 10), then (10, 20, 30).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brga(this Color32 i) => new Color32(i.b, i.r, i.g, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brg0(this Color32 i) => new Color32(i.b, i.r, i.g, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brg1(this Color32 i) => new Color32(i.b, i.r, i.g, 255);
        /// <summary>
        /// _brgp performs the same rotation as _brga but writes the caller's byte into alpha. p =
        /// 255 on (10, 20, 30, 40) gives (30, 10, 20, 255).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brgp(this Color32 i, byte extraParameter) => new Color32(i.b, i.r, i.g, extraParameter);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brbr(this Color32 i) => new Color32(i.b, i.r, i.b, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brbg(this Color32 i) => new Color32(i.b, i.r, i.b, i.g);
        /// <summary>
        /// _brbb copies blue into red, blue and alpha, with red moved into green. (10, 20, 30, 40)
        /// gives (30, 10, 30, 30).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brbb(this Color32 i) => new Color32(i.b, i.r, i.b, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brba(this Color32 i) => new Color32(i.b, i.r, i.b, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brb0(this Color32 i) => new Color32(i.b, i.r, i.b, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brb1(this Color32 i) => new Color32(i.b, i.r, i.b, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brbp(this Color32 i, byte extraParameter) => new Color32(i.b, i.r, i.b, extraParameter);
        /// <summary>
        /// _brar moves alpha into blue and red into alpha. (10, 20, 30, 40) gives (30, 10, 40, 10),
        /// and the input green appears nowhere in the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _brar(this Color32 i) => new Color32(i.b, i.r, i.a, i.r);
        #endregion
    }
}
