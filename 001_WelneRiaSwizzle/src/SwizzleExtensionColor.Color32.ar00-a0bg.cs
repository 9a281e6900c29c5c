/*
 * Builds new Color32 values by rearranging the channels of an existing one, and in every method
 * here the result's red channel comes from the input's alpha. Each method is a static extension on
 * Color32 that reads bytes from the receiver and passes them to the Color32 constructor in red,
 * green, blue, alpha order. Some slots take the constant 0, the constant 255 or a caller-supplied
 * byte instead of an input channel. The methods share no state, need no call order and carry the
 * aggressive-inlining hint. None of them assigns to the receiver's fields, so the input is only
 * read and a fresh value is returned.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// From here, and while green still comes from the input's red, the output is built as
        /// (i.a, i.r, …). In this first run blue is fixed at 0. With an input of r 10, g 20, b 30,
        /// a 40, this method returns (40, 10, 0, 0). Every worked example below uses that same
        /// input.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ar00(this Color32 i) => new Color32(i.a, i.r, 0, 0);
        /// <summary>
        /// 255 is the largest value a Color32 byte can hold, so the alpha slot here is full rather
        /// than empty. The example input gives (40, 10, 0, 255). This differs from the previous
        /// method only in that last slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ar01(this Color32 i) => new Color32(i.a, i.r, 0, 255);
        /// <summary>
        /// extraParameter is already a byte, so any value from 0 to 255 goes straight into alpha
        /// with no clamping or conversion. For example, a parameter of 128 gives (40, 10, 0, 128).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ar0p(this Color32 i, byte extraParameter) => new Color32(i.a, i.r, 0, extraParameter);
        /// <summary>
        /// Blue is now pinned at 255. The fourth slot then steps through the input's red, green,
        /// blue and alpha, followed by 0, 255 and the caller's byte. That same seven-step cycle for
        /// the last slot repeats in every group below. Here alpha copies the input red again,
        /// giving (40, 10, 255, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ar1r(this Color32 i) => new Color32(i.a, i.r, 255, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ar1g(this Color32 i) => new Color32(i.a, i.r, 255, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ar1b(this Color32 i) => new Color32(i.a, i.r, 255, i.b);
        /// <summary>
        /// Alpha reads the input's alpha, so the result holds the input alpha in both its red and
        /// alpha slots: (40, 10, 255, 40).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ar1a(this Color32 i) => new Color32(i.a, i.r, 255, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ar10(this Color32 i) => new Color32(i.a, i.r, 255, 0);
        /// <summary>
        /// Both trailing slots are the byte maximum, giving (40, 10, 255, 255) whatever the input's
        /// green and blue were. Those two channels are dropped entirely.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ar11(this Color32 i) => new Color32(i.a, i.r, 255, 255);
        /// <summary>
        /// This is the same as the method above except that alpha is the caller's byte. A parameter
        /// of 0 gives (40, 10, 255, 0), which is the same result as the method two lines up.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ar1p(this Color32 i, byte extraParameter) => new Color32(i.a, i.r, 255, extraParameter);
        /// <summary>
        /// Blue now comes from the caller's byte instead of a constant, and alpha follows the usual
        /// seven-step cycle. With a parameter of 7, this returns (40, 10, 7, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _arpr(this Color32 i, byte extraParameter) => new Color32(i.a, i.r, extraParameter, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _arpg(this Color32 i, byte extraParameter) => new Color32(i.a, i.r, extraParameter, i.g);
        /// <summary>
        /// The parameter fills blue while alpha takes the input's blue, so the input's blue moves
        /// down one slot. With a parameter of 7 the result is (40, 10, 7, 30).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _arpb(this Color32 i, byte extraParameter) => new Color32(i.a, i.r, extraParameter, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _arpa(this Color32 i, byte extraParameter) => new Color32(i.a, i.r, extraParameter, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _arp0(this Color32 i, byte extraParameter) => new Color32(i.a, i.r, extraParameter, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _arp1(this Color32 i, byte extraParameter) => new Color32(i.a, i.r, extraParameter, 255);
        /// <summary>
        /// There is only one extra parameter, so blue and alpha both receive the same byte and
        /// can't be set to different values by this method. A parameter of 200 gives (40, 10, 200,
        /// 200).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _arpp(this Color32 i, byte extraParameter) => new Color32(i.a, i.r, extraParameter, extraParameter);
        /// <summary>
        /// Green now comes from the input's green and blue from the input's red. Alpha again steps
        /// through r, g, b, a, 0, 255 and the parameter. The example input here gives (40, 20, 10,
        /// 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agrr(this Color32 i) => new Color32(i.a, i.g, i.r, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agrg(this Color32 i) => new Color32(i.a, i.g, i.r, i.g);
        /// <summary>
        /// Each input channel appears exactly once, so this is a pure permutation that moves red to
        /// blue, blue to alpha and alpha to red. The result is (40, 20, 10, 30).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agrb(this Color32 i) => new Color32(i.a, i.g, i.r, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agra(this Color32 i) => new Color32(i.a, i.g, i.r, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agr0(this Color32 i) => new Color32(i.a, i.g, i.r, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agr1(this Color32 i) => new Color32(i.a, i.g, i.r, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agrp(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, i.r, extraParameter);
        /// <summary>
        /// In this group blue repeats the input's green. At the fourth step of the cycle the output
        /// becomes (40, 20, 20, 20), with green copied into the last three slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aggr(this Color32 i) => new Color32(i.a, i.g, i.g, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aggg(this Color32 i) => new Color32(i.a, i.g, i.g, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aggb(this Color32 i) => new Color32(i.a, i.g, i.g, i.b);
        /// <summary>
        /// Red and alpha both take the input's alpha and green fills the middle two slots, giving
        /// (40, 20, 20, 40). The input's red and blue are both lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agga(this Color32 i) => new Color32(i.a, i.g, i.g, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agg0(this Color32 i) => new Color32(i.a, i.g, i.g, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agg1(this Color32 i) => new Color32(i.a, i.g, i.g, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aggp(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, i.g, extraParameter);
        /// <summary>
        /// Green and blue stay in their own slots in this group. Here alpha reads the input's red,
        /// so red and alpha simply trade places: (40, 20, 30, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agbr(this Color32 i) => new Color32(i.a, i.g, i.b, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agbg(this Color32 i) => new Color32(i.a, i.g, i.b, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agbb(this Color32 i) => new Color32(i.a, i.g, i.b, i.b);
        /// <summary>
        /// Only red changes, overwritten by the input's alpha. Green, blue and alpha keep their
        /// input values, so the result is (40, 20, 30, 40).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agba(this Color32 i) => new Color32(i.a, i.g, i.b, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agb0(this Color32 i) => new Color32(i.a, i.g, i.b, 0);
        /// <summary>
        /// The same layout as the method above, but with alpha forced to 255, giving (40, 20, 30,
        /// 255).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agb1(this Color32 i) => new Color32(i.a, i.g, i.b, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agbp(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, i.b, extraParameter);
        /// <summary>
        /// Blue now reads the input's alpha, so alpha appears in both the red and blue slots of
        /// every result in this group. One step in the cycle gives (40, 20, 40, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agar(this Color32 i) => new Color32(i.a, i.g, i.a, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agag(this Color32 i) => new Color32(i.a, i.g, i.a, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agab(this Color32 i) => new Color32(i.a, i.g, i.a, i.b);
        /// <summary>
        /// The input's alpha fills red, blue and alpha, and the input's green sits in green: (40,
        /// 20, 40, 40).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agaa(this Color32 i) => new Color32(i.a, i.g, i.a, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aga0(this Color32 i) => new Color32(i.a, i.g, i.a, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aga1(this Color32 i) => new Color32(i.a, i.g, i.a, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agap(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, i.a, extraParameter);
        /// <summary>
        /// Blue is fixed at 0 in this group while green keeps the input's green. Here alpha reads
        /// the input's red, giving (40, 20, 0, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag0r(this Color32 i) => new Color32(i.a, i.g, 0, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag0g(this Color32 i) => new Color32(i.a, i.g, 0, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag0b(this Color32 i) => new Color32(i.a, i.g, 0, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag0a(this Color32 i) => new Color32(i.a, i.g, 0, i.a);
        /// <summary>
        /// Both trailing slots are zero, so only the input's alpha and green survive: (40, 20, 0,
        /// 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag00(this Color32 i) => new Color32(i.a, i.g, 0, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag01(this Color32 i) => new Color32(i.a, i.g, 0, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag0p(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, 0, extraParameter);
        /// <summary>
        /// Blue is fixed at 255 in this group, and alpha steps through the usual cycle. This first
        /// method gives (40, 20, 255, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag1r(this Color32 i) => new Color32(i.a, i.g, 255, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag1g(this Color32 i) => new Color32(i.a, i.g, 255, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag1b(this Color32 i) => new Color32(i.a, i.g, 255, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag1a(this Color32 i) => new Color32(i.a, i.g, 255, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag10(this Color32 i) => new Color32(i.a, i.g, 255, 0);
        /// <summary>
        /// Both trailing slots hold the byte maximum regardless of the input, giving (40, 20, 255,
        /// 255).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag11(this Color32 i) => new Color32(i.a, i.g, 255, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ag1p(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, 255, extraParameter);
        /// <summary>
        /// Blue now comes from the caller's byte. A parameter of 64 here gives (40, 20, 64, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agpr(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, extraParameter, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agpg(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, extraParameter, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agpb(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, extraParameter, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agpa(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, extraParameter, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agp0(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, extraParameter, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agp1(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, extraParameter, 255);
        /// <summary>
        /// A single byte argument fills both blue and alpha. A parameter of 64 gives (40, 20, 64,
        /// 64).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _agpp(this Color32 i, byte extraParameter) => new Color32(i.a, i.g, extraParameter, extraParameter);
        /// <summary>
        /// Green now reads the input's blue. The groups that follow vary the blue slot in the same
        /// order as above: the input's red, green, blue and alpha, then 0, 255 and the parameter.
        /// This first method gives (40, 30, 10, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abrr(this Color32 i) => new Color32(i.a, i.b, i.r, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abrg(this Color32 i) => new Color32(i.a, i.b, i.r, i.g);
        /// <summary>
        /// The input's blue appears in both the green and alpha slots, giving (40, 30, 10, 30). The
        /// input's green is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abrb(this Color32 i) => new Color32(i.a, i.b, i.r, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abra(this Color32 i) => new Color32(i.a, i.b, i.r, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abr0(this Color32 i) => new Color32(i.a, i.b, i.r, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abr1(this Color32 i) => new Color32(i.a, i.b, i.r, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abrp(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, i.r, extraParameter);
        /// <summary>
        /// Red reads the input's alpha, green the input's blue, blue the input's green and alpha
        /// the input's red. The whole channel order is therefore reversed, and the example input
        /// becomes (40, 30, 20, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abgr(this Color32 i) => new Color32(i.a, i.b, i.g, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abgg(this Color32 i) => new Color32(i.a, i.b, i.g, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abgb(this Color32 i) => new Color32(i.a, i.b, i.g, i.b);
        /// <summary>
        /// Like the reversal above but with the input's alpha kept in alpha. Red and alpha are both
        /// 40 and green and blue are swapped, giving (40, 30, 20, 40).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abga(this Color32 i) => new Color32(i.a, i.b, i.g, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abg0(this Color32 i) => new Color32(i.a, i.b, i.g, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abg1(this Color32 i) => new Color32(i.a, i.b, i.g, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abgp(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, i.g, extraParameter);
        /// <summary>
        /// Blue repeats the input's blue in this group, so green and blue are always equal. The
        /// fourth step of the cycle gives (40, 30, 30, 30).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abbr(this Color32 i) => new Color32(i.a, i.b, i.b, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abbg(this Color32 i) => new Color32(i.a, i.b, i.b, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abbb(this Color32 i) => new Color32(i.a, i.b, i.b, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abba(this Color32 i) => new Color32(i.a, i.b, i.b, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abb0(this Color32 i) => new Color32(i.a, i.b, i.b, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abb1(this Color32 i) => new Color32(i.a, i.b, i.b, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abbp(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, i.b, extraParameter);
        /// <summary>
        /// Blue reads the input's alpha, so the input's alpha is in both red and blue. This first
        /// method gives (40, 30, 40, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abar(this Color32 i) => new Color32(i.a, i.b, i.a, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abag(this Color32 i) => new Color32(i.a, i.b, i.a, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abab(this Color32 i) => new Color32(i.a, i.b, i.a, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abaa(this Color32 i) => new Color32(i.a, i.b, i.a, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aba0(this Color32 i) => new Color32(i.a, i.b, i.a, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aba1(this Color32 i) => new Color32(i.a, i.b, i.a, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abap(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, i.a, extraParameter);
        /// <summary>
        /// Blue is fixed at 0 in this group. This method returns (40, 30, 0, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab0r(this Color32 i) => new Color32(i.a, i.b, 0, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab0g(this Color32 i) => new Color32(i.a, i.b, 0, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab0b(this Color32 i) => new Color32(i.a, i.b, 0, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab0a(this Color32 i) => new Color32(i.a, i.b, 0, i.a);
        /// <summary>
        /// Only red and green carry input data here; both trailing slots are zero: (40, 30, 0, 0).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab00(this Color32 i) => new Color32(i.a, i.b, 0, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab01(this Color32 i) => new Color32(i.a, i.b, 0, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab0p(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, 0, extraParameter);
        /// <summary>
        /// Blue is fixed at 255 in this group, with alpha following the usual cycle. This method
        /// gives (40, 30, 255, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab1r(this Color32 i) => new Color32(i.a, i.b, 255, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab1g(this Color32 i) => new Color32(i.a, i.b, 255, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab1b(this Color32 i) => new Color32(i.a, i.b, 255, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab1a(this Color32 i) => new Color32(i.a, i.b, 255, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab10(this Color32 i) => new Color32(i.a, i.b, 255, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab11(this Color32 i) => new Color32(i.a, i.b, 255, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _ab1p(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, 255, extraParameter);
        /// <summary>
        /// Blue comes from the caller's byte in this group. A parameter of 5 gives (40, 30, 5, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abpr(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, extraParameter, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abpg(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, extraParameter, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abpb(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, extraParameter, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abpa(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, extraParameter, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abp0(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, extraParameter, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abp1(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, extraParameter, 255);
        /// <summary>
        /// One argument fills both trailing slots. A parameter of 5 gives (40, 30, 5, 5).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _abpp(this Color32 i, byte extraParameter) => new Color32(i.a, i.b, extraParameter, extraParameter);
        /// <summary>
        /// Green now also reads the input's alpha, so red and green are equal in every method up to
        /// the point where green becomes a constant. This method gives (40, 40, 10, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aarr(this Color32 i) => new Color32(i.a, i.a, i.r, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aarg(this Color32 i) => new Color32(i.a, i.a, i.r, i.g);
        /// <summary>
        /// The input's green is the only channel discarded. The result is (40, 40, 10, 30).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aarb(this Color32 i) => new Color32(i.a, i.a, i.r, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aara(this Color32 i) => new Color32(i.a, i.a, i.r, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aar0(this Color32 i) => new Color32(i.a, i.a, i.r, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aar1(this Color32 i) => new Color32(i.a, i.a, i.r, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aarp(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, i.r, extraParameter);
        /// <summary>
        /// Blue reads the input's green in this group. One example is (40, 40, 20, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aagr(this Color32 i) => new Color32(i.a, i.a, i.g, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aagg(this Color32 i) => new Color32(i.a, i.a, i.g, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aagb(this Color32 i) => new Color32(i.a, i.a, i.g, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aaga(this Color32 i) => new Color32(i.a, i.a, i.g, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aag0(this Color32 i) => new Color32(i.a, i.a, i.g, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aag1(this Color32 i) => new Color32(i.a, i.a, i.g, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aagp(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, i.g, extraParameter);
        /// <summary>
        /// Blue reads the input's blue in this group, so it stays in place. This method gives (40,
        /// 40, 30, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aabr(this Color32 i) => new Color32(i.a, i.a, i.b, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aabg(this Color32 i) => new Color32(i.a, i.a, i.b, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aabb(this Color32 i) => new Color32(i.a, i.a, i.b, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aaba(this Color32 i) => new Color32(i.a, i.a, i.b, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aab0(this Color32 i) => new Color32(i.a, i.a, i.b, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aab1(this Color32 i) => new Color32(i.a, i.a, i.b, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aabp(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, i.b, extraParameter);
        /// <summary>
        /// The first three slots all take the input's alpha, and only the fourth slot varies. This
        /// method gives (40, 40, 40, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aaar(this Color32 i) => new Color32(i.a, i.a, i.a, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aaag(this Color32 i) => new Color32(i.a, i.a, i.a, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aaab(this Color32 i) => new Color32(i.a, i.a, i.a, i.b);
        /// <summary>
        /// Every slot reads the input's alpha, so the result is (40, 40, 40, 40). No input other
        /// than alpha affects the output.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aaaa(this Color32 i) => new Color32(i.a, i.a, i.a, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aaa0(this Color32 i) => new Color32(i.a, i.a, i.a, 0);
        /// <summary>
        /// The input's alpha is copied into red, green and blue, and alpha is set to 255. The
        /// result is (40, 40, 40, 255).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aaa1(this Color32 i) => new Color32(i.a, i.a, i.a, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aaap(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, i.a, extraParameter);
        /// <summary>
        /// Blue is fixed at 0 in this group, and red and green both hold the input's alpha. This
        /// method gives (40, 40, 0, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa0r(this Color32 i) => new Color32(i.a, i.a, 0, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa0g(this Color32 i) => new Color32(i.a, i.a, 0, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa0b(this Color32 i) => new Color32(i.a, i.a, 0, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa0a(this Color32 i) => new Color32(i.a, i.a, 0, i.a);
        /// <summary>
        /// The result is (40, 40, 0, 0): the input's alpha in the first two slots and zero in the
        /// rest.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa00(this Color32 i) => new Color32(i.a, i.a, 0, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa01(this Color32 i) => new Color32(i.a, i.a, 0, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa0p(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, 0, extraParameter);
        /// <summary>
        /// Blue is fixed at 255 in this group. This method gives (40, 40, 255, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa1r(this Color32 i) => new Color32(i.a, i.a, 255, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa1g(this Color32 i) => new Color32(i.a, i.a, 255, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa1b(this Color32 i) => new Color32(i.a, i.a, 255, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa1a(this Color32 i) => new Color32(i.a, i.a, 255, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa10(this Color32 i) => new Color32(i.a, i.a, 255, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa11(this Color32 i) => new Color32(i.a, i.a, 255, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aa1p(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, 255, extraParameter);
        /// <summary>
        /// Blue comes from the caller's byte in this group. A parameter of 99 gives (40, 40, 99,
        /// 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aapr(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, extraParameter, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aapg(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, extraParameter, i.g);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aapb(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, extraParameter, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aapa(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, extraParameter, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aap0(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, extraParameter, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aap1(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, extraParameter, 255);
        /// <summary>
        /// Red and green hold the input's alpha, and blue and alpha both hold the one parameter. A
        /// parameter of 99 gives (40, 40, 99, 99).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _aapp(this Color32 i, byte extraParameter) => new Color32(i.a, i.a, extraParameter, extraParameter);
        /// <summary>
        /// Green is now fixed at 0 while red still reads the input's alpha. Blue reads the input's
        /// red in this group, giving (40, 0, 10, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0rr(this Color32 i) => new Color32(i.a, 0, i.r, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0rg(this Color32 i) => new Color32(i.a, 0, i.r, i.g);
        /// <summary>
        /// Green is cleared, red and alpha from the input move into red and blue, and the input's
        /// blue moves to alpha. The result is (40, 0, 10, 30).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0rb(this Color32 i) => new Color32(i.a, 0, i.r, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0ra(this Color32 i) => new Color32(i.a, 0, i.r, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0r0(this Color32 i) => new Color32(i.a, 0, i.r, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0r1(this Color32 i) => new Color32(i.a, 0, i.r, 255);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0rp(this Color32 i, byte extraParameter) => new Color32(i.a, 0, i.r, extraParameter);
        /// <summary>
        /// Green stays 0, and blue reads the input's green in this group. This method gives (40, 0,
        /// 20, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0gr(this Color32 i) => new Color32(i.a, 0, i.g, i.r);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0gg(this Color32 i) => new Color32(i.a, 0, i.g, i.g);
        /// <summary>
        /// Zeroing green and shifting the input's green and blue down one slot each gives (40, 0,
        /// 20, 30).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0gb(this Color32 i) => new Color32(i.a, 0, i.g, i.b);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0ga(this Color32 i) => new Color32(i.a, 0, i.g, i.a);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0g0(this Color32 i) => new Color32(i.a, 0, i.g, 0);
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0g1(this Color32 i) => new Color32(i.a, 0, i.g, 255);
        /// <summary>
        /// Alpha is the caller's byte here. A parameter of 1 gives (40, 0, 20, 1), not the full
        /// alpha of 255 that the method just above produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0gp(this Color32 i, byte extraParameter) => new Color32(i.a, 0, i.g, extraParameter);
        /// <summary>
        /// Green stays 0, and blue reads the input's blue. With alpha from the input's red, the
        /// result is (40, 0, 30, 10).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0br(this Color32 i) => new Color32(i.a, 0, i.b, i.r);
        /// <summary>
        /// Alpha now reads the input's green, giving (40, 0, 30, 20). The input's red and alpha
        /// swap into the outer slots only in the sense that alpha moves to red; the input's red is
        /// dropped here.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static Color32 _a0bg(this Color32 i) => new Color32(i.a, 0, i.b, i.g);
    }
}
