/*
 * Builds a new Color32 from an existing one by choosing, for each output channel in red, green,
 * blue, alpha order, either one of the input's channels, the constant 255, the constant 0, or a
 * caller-supplied byte. The four characters after the underscore spell that choice per output
 * slot: r, g, b and a copy the matching input channel, 1 writes 255, 0 writes 0, and p writes
 * extraParameter. Methods whose pattern has no p take no extra argument, and every p slot in one
 * call receives the same byte. Color32 is a struct passed by value, so the receiver is never
 * altered and there is no null case.
 */
using UnityEngine;
namespace WelneRia.Swizzle
{
public static partial class SwizzleExtensionColor
{
	/// <summary>
	/// The 1p group fixes red at 255 and green at extraParameter, so only blue and alpha vary. For
	/// i = (10, 20, 30, 40) and extraParameter 99, this returns (255, 99, 10, 10), with the input's
	/// red copied into both blue and alpha.
	/// </summary>
	public static Color32 _1prr(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.r, i.r);
	/// <summary>
	/// The constants 255 and 0 are int literals that fit in a byte, so they convert to byte
	/// implicitly in the Color32 constructor with no cast and no overflow; every other argument is
	/// already a byte, so no channel can leave 0 to 255. With i = (10, 20, 30, 40) and 99 this
	/// gives (255, 99, 10, 20).
	/// </summary>
	public static Color32 _1prg(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.r, i.g);
	public static Color32 _1prb(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.r, i.b);
	public static Color32 _1pra(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.r, i.a);
	/// <summary>
	/// A 0 in the last letter writes alpha 0 whatever the input alpha was, so the result is fully
	/// transparent where Unity treats alpha as opacity. Input (10, 20, 30, 40) with 99 gives (255,
	/// 99, 10, 0).
	/// </summary>
	public static Color32 _1pr0(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.r, 0);
	/// <summary>
	/// The 1 in the last letter forces alpha to 255, so the output is opaque even when the input
	/// alpha is 0.
	/// </summary>
	public static Color32 _1pr1(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.r, 255);
	/// <summary>
	/// extraParameter fills two slots here, green and alpha, so both always hold the same value.
	/// With 99 and input red 10 the result is (255, 99, 10, 99).
	/// </summary>
	public static Color32 _1prp(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.r, extraParameter);
	/// <summary>
	/// The third letter now selects the input's green for blue; this seven-method run repeats the
	/// r, g, b, a, 0, 1, p cycle for the alpha slot.
	/// </summary>
	public static Color32 _1pgr(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.g, i.r);
	public static Color32 _1pgg(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.g, i.g);
	public static Color32 _1pgb(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.g, i.b);
	public static Color32 _1pga(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.g, i.a);
	public static Color32 _1pg0(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.g, 0);
	public static Color32 _1pg1(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.g, 255);
	public static Color32 _1pgp(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.g, extraParameter);
	/// <summary>
	/// This seven-method run takes blue from the input's blue and cycles alpha through r, g, b, a,
	/// 0, 1, p; the first blue pattern, _1pbr, maps (10, 20, 30, 40) with 99 to (255, 99, 30, 10).
	/// </summary>
	public static Color32 _1pbr(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.b, i.r);
	public static Color32 _1pbg(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.b, i.g);
	public static Color32 _1pbb(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.b, i.b);
	public static Color32 _1pba(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.b, i.a);
	public static Color32 _1pb0(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.b, 0);
	public static Color32 _1pb1(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.b, 255);
	public static Color32 _1pbp(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.b, extraParameter);
	/// <summary>
	/// The pb patterns sit between the 1p groups but follow a different layout: red takes
	/// extraParameter, green takes input blue, blue takes input red. Input (10, 20, 30, 40) with 99
	/// gives (99, 30, 10, 10).
	/// </summary>
	public static Color32 _pbrr(this Color32 i, byte extraParameter)          => new Color32( extraParameter      , i.b, i.r, i.r);
	public static Color32 _pbrg(this Color32 i, byte extraParameter)          => new Color32( extraParameter      , i.b, i.r, i.g);
	public static Color32 _pbrb(this Color32 i, byte extraParameter)          => new Color32( extraParameter      , i.b, i.r, i.b);
	/// <summary>
	/// Only this pattern of the pb run keeps the input alpha in place, so (10, 20, 30, 40) with 99
	/// becomes (99, 30, 10, 40), an opaque-preserving reorder with red replaced.
	/// </summary>
	public static Color32 _pbra(this Color32 i, byte extraParameter)          => new Color32( extraParameter      , i.b, i.r, i.a);
	/// <summary>
	/// Input alpha moves into the blue slot for this run, which lets an alpha value be read as a
	/// colour channel; (10, 20, 30, 40) with 99 gives (255, 99, 40, 10).
	/// </summary>
	public static Color32 _1par(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.a, i.r);
	public static Color32 _1pag(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.a, i.g);
	public static Color32 _1pab(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.a, i.b);
	/// <summary>
	/// Alpha is copied into both blue and alpha, so for input alpha 40 the result is (255,
	/// extraParameter, 40, 40).
	/// </summary>
	public static Color32 _1paa(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.a, i.a);
	public static Color32 _1pa0(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.a, 0);
	public static Color32 _1pa1(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.a, 255);
	public static Color32 _1pap(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, i.a, extraParameter);
	/// <summary>
	/// With a 0 in the blue slot, only the last letter varies over r, g, b and a; no 0, 1 or p
	/// choices for alpha appear in this run. Input (10, 20, 30, 40) with 99 gives (255, 99, 0, 10).
	/// </summary>
	public static Color32 _1p0r(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, 0, i.r);
	public static Color32 _1p0g(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, 0, i.g);
	public static Color32 _1p0b(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, 0, i.b);
	public static Color32 _1p0a(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, 0, i.a);
	/// <summary>
	/// Blue is forced to 255 here, so red and blue are both at full intensity; _1p1a on (10, 20,
	/// 30, 40) with 99 returns (255, 99, 255, 40).
	/// </summary>
	public static Color32 _1p1r(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, 255, i.r);
	public static Color32 _1p1g(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, 255, i.g);
	public static Color32 _1p1b(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, 255, i.b);
	public static Color32 _1p1a(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, 255, i.a);
	/// <summary>
	/// The same extraParameter byte lands in green and blue, so those two outputs are always equal;
	/// (10, 20, 30, 40) with 99 gives (255, 99, 99, 10).
	/// </summary>
	public static Color32 _1ppr(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, extraParameter, i.r);
	public static Color32 _1ppg(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, extraParameter, i.g);
	public static Color32 _1ppb(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, extraParameter, i.b);
	public static Color32 _1ppa(this Color32 i, byte extraParameter)          => new Color32( 255      , extraParameter, extraParameter, i.a);
	/// <summary>
	/// No extra byte is needed when every slot is a constant or an input channel, so these
	/// overloads take only the receiver. _111r turns (10, 20, 30, 40) into (255, 255, 255, 10), a
	/// white colour whose opacity comes from the input red.
	/// </summary>
	public static Color32 _111r(this Color32 i)          => new Color32( 255      , 255, 255, i.r);
	public static Color32 _111g(this Color32 i)          => new Color32( 255      , 255, 255, i.g);
	public static Color32 _111b(this Color32 i)          => new Color32( 255      , 255, 255, i.b);
	/// <summary>
	/// _111a keeps only the input alpha and paints red, green and blue white; (10, 20, 30, 40)
	/// becomes (255, 255, 255, 40).
	/// </summary>
	public static Color32 _111a(this Color32 i)          => new Color32( 255      , 255, 255, i.a);
	/// <summary>
	/// Blue is set to 0 while red and green stay at 255; _110g on (10, 20, 30, 40) returns (255,
	/// 255, 0, 20).
	/// </summary>
	public static Color32 _110r(this Color32 i)          => new Color32( 255      , 255, 0, i.r);
	public static Color32 _110g(this Color32 i)          => new Color32( 255      , 255, 0, i.g);
	public static Color32 _110b(this Color32 i)          => new Color32( 255      , 255, 0, i.b);
	public static Color32 _110a(this Color32 i)          => new Color32( 255      , 255, 0, i.a);
	/// <summary>
	/// The 11p run puts extraParameter in blue and an input channel in alpha; with 99 and input
	/// (10, 20, 30, 40), _11pr gives (255, 255, 99, 10).
	/// </summary>
	public static Color32 _11pr(this Color32 i, byte extraParameter)          => new Color32( 255      , 255, extraParameter, i.r);
	public static Color32 _11pg(this Color32 i, byte extraParameter)          => new Color32( 255      , 255, extraParameter, i.g);
	public static Color32 _11pb(this Color32 i, byte extraParameter)          => new Color32( 255      , 255, extraParameter, i.b);
	public static Color32 _11pa(this Color32 i, byte extraParameter)          => new Color32( 255      , 255, extraParameter, i.a);
	/// <summary>
	/// These 11a patterns copy the input alpha into blue and vary only the final slot. _11aa on
	/// (10, 20, 30, 40) gives (255, 255, 40, 40).
	/// </summary>
	public static Color32 _11aa(this Color32 i)          => new Color32( 255      , 255, i.a, i.a);
	/// <summary>
	/// Unlike its neighbours this 11a pattern takes extraParameter for alpha, so the caller sets
	/// opacity while blue carries the input alpha: (10, 20, 30, 40) with 99 becomes (255, 255, 40,
	/// 99).
	/// </summary>
	public static Color32 _11ap(this Color32 i, byte extraParameter)          => new Color32( 255      , 255, i.a, extraParameter);
	public static Color32 _11a1(this Color32 i)          => new Color32( 255      , 255, i.a, 255);
	public static Color32 _11a0(this Color32 i)          => new Color32( 255      , 255, i.a, 0);
	public static Color32 _11ar(this Color32 i)          => new Color32( 255      , 255, i.a, i.r);
	public static Color32 _11ag(this Color32 i)          => new Color32( 255      , 255, i.a, i.g);
	public static Color32 _11ab(this Color32 i)          => new Color32( 255      , 255, i.a, i.b);
	/// <summary>
	/// The 11b patterns copy the input blue into the blue slot with red and green at 255; _11b1 on
	/// (10, 20, 30, 40) gives (255, 255, 30, 255), and _11b0 gives (255, 255, 30, 0).
	/// </summary>
	public static Color32 _11b1(this Color32 i)          => new Color32( 255      , 255, i.b, 255);
	public static Color32 _11b0(this Color32 i)          => new Color32( 255      , 255, i.b, 0);
	/// <summary>
	/// extraParameter supplies the alpha, so the result is (255, 255, input blue, extraParameter);
	/// input blue 30 with 99 gives (255, 255, 30, 99).
	/// </summary>
	public static Color32 _11bp(this Color32 i, byte extraParameter)          => new Color32( 255      , 255, i.b, extraParameter);
	/// <summary>
	/// The pr family puts extraParameter in red and the input red in green, then walks blue through
	/// r, g, b, a, 0, 1, p and, inside each, alpha through the same seven, giving forty-nine
	/// methods. _prrr on (10, 20, 30, 40) with 99 yields (99, 10, 10, 10).
	/// </summary>
	public static Color32 _prrr(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.r, i.r);
	public static Color32 _prrg(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.r, i.g);
	public static Color32 _prrb(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.r, i.b);
	public static Color32 _prra(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.r, i.a);
	public static Color32 _prr0(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.r, 0);
	public static Color32 _prr1(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.r, 255);
	public static Color32 _prrp(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.r, extraParameter);
	public static Color32 _prgr(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.g, i.r);
	public static Color32 _prgg(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.g, i.g);
	/// <summary>
	/// _prgb shifts the input's red, green and blue one slot to the right and puts extraParameter
	/// first, dropping the input alpha; (10, 20, 30, 40) with 99 becomes (99, 10, 20, 30).
	/// </summary>
	public static Color32 _prgb(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.g, i.b);
	public static Color32 _prga(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.g, i.a);
	public static Color32 _prg0(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.g, 0);
	public static Color32 _prg1(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.g, 255);
	public static Color32 _prgp(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.g, extraParameter);
	public static Color32 _prbr(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.b, i.r);
	public static Color32 _prbg(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.b, i.g);
	public static Color32 _prbb(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.b, i.b);
	/// <summary>
	/// _prba keeps blue and alpha in their own slots and swaps red into green, with extraParameter
	/// as red: (10, 20, 30, 40) with 99 gives (99, 10, 30, 40).
	/// </summary>
	public static Color32 _prba(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.b, i.a);
	public static Color32 _prb0(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.b, 0);
	public static Color32 _prb1(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.b, 255);
	public static Color32 _prbp(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.b, extraParameter);
	/// <summary>
	/// Input alpha is copied to blue in this run; _prar on (10, 20, 30, 40) with 99 returns (99,
	/// 10, 40, 10).
	/// </summary>
	public static Color32 _prar(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.a, i.r);
	public static Color32 _prag(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.a, i.g);
	public static Color32 _prab(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.a, i.b);
	public static Color32 _praa(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.a, i.a);
	public static Color32 _pra0(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.a, 0);
	public static Color32 _pra1(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.a, 255);
	public static Color32 _prap(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, i.a, extraParameter);
	/// <summary>
	/// With blue fixed at 0, the last letter still cycles through all seven choices; _pr00 zeroes
	/// both blue and alpha, so (10, 20, 30, 40) with 99 gives (99, 10, 0, 0), a fully transparent
	/// result.
	/// </summary>
	public static Color32 _pr0r(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 0, i.r);
	public static Color32 _pr0g(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 0, i.g);
	public static Color32 _pr0b(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 0, i.b);
	public static Color32 _pr0a(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 0, i.a);
	public static Color32 _pr00(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 0, 0);
	public static Color32 _pr01(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 0, 255);
	public static Color32 _pr0p(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 0, extraParameter);
	/// <summary>
	/// Blue is held at 255 in this run; _pr11 sets both blue and alpha to 255, turning (10, 20, 30,
	/// 40) with 99 into (99, 10, 255, 255).
	/// </summary>
	public static Color32 _pr1r(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 255, i.r);
	public static Color32 _pr1g(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 255, i.g);
	public static Color32 _pr1b(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 255, i.b);
	public static Color32 _pr1a(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 255, i.a);
	public static Color32 _pr10(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 255, 0);
	public static Color32 _pr11(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 255, 255);
	public static Color32 _pr1p(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, 255, extraParameter);
	/// <summary>
	/// extraParameter reaches red and blue here, and also alpha in _prpp, so a single byte sets up
	/// to three slots; (10, 20, 30, 40) with 99 gives (99, 10, 99, 10) for _prpr.
	/// </summary>
	public static Color32 _prpr(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, extraParameter, i.r);
	public static Color32 _prpg(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, extraParameter, i.g);
	public static Color32 _prpb(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, extraParameter, i.b);
	public static Color32 _prpa(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, extraParameter, i.a);
	public static Color32 _prp0(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, extraParameter, 0);
	public static Color32 _prp1(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, extraParameter, 255);
	/// <summary>
	/// _prpp uses the extra byte three times and the input only for green: input red 10 with 99
	/// gives (99, 10, 99, 99).
	/// </summary>
	public static Color32 _prpp(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.r, extraParameter, extraParameter);
	/// <summary>
	/// The pg family mirrors the pr layout with the input green in the green slot; it holds the
	/// same forty-nine blue and alpha combinations. _pgrr on (10, 20, 30, 40) with 99 gives (99,
	/// 20, 10, 10).
	/// </summary>
	public static Color32 _pgrr(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.r, i.r);
	public static Color32 _pgrg(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.r, i.g);
	public static Color32 _pgrb(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.r, i.b);
	public static Color32 _pgra(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.r, i.a);
	public static Color32 _pgr0(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.r, 0);
	public static Color32 _pgr1(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.r, 255);
	public static Color32 _pgrp(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.r, extraParameter);
	public static Color32 _pggr(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.g, i.r);
	/// <summary>
	/// _pggg spreads the input green across green, blue and alpha while red takes extraParameter:
	/// (10, 20, 30, 40) with 99 becomes (99, 20, 20, 20).
	/// </summary>
	public static Color32 _pggg(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.g, i.g);
	public static Color32 _pggb(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.g, i.b);
	public static Color32 _pgga(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.g, i.a);
	public static Color32 _pgg0(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.g, 0);
	public static Color32 _pgg1(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.g, 255);
	public static Color32 _pggp(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.g, extraParameter);
	/// <summary>
	/// Blue comes from the input blue in this run; _pgbr on (10, 20, 30, 40) with 99 returns (99,
	/// 20, 30, 10).
	/// </summary>
	public static Color32 _pgbr(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.b, i.r);
	public static Color32 _pgbg(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.b, i.g);
	public static Color32 _pgbb(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.b, i.b);
	/// <summary>
	/// _pgba keeps green, blue and alpha exactly as they were and only replaces red with
	/// extraParameter; (10, 20, 30, 40) with 99 gives (99, 20, 30, 40).
	/// </summary>
	public static Color32 _pgba(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.b, i.a);
	public static Color32 _pgb0(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.b, 0);
	public static Color32 _pgb1(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.b, 255);
	public static Color32 _pgbp(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.b, extraParameter);
	/// <summary>
	/// Input alpha moves into blue; _pgar on (10, 20, 30, 40) with 99 gives (99, 20, 40, 10).
	/// </summary>
	public static Color32 _pgar(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.a, i.r);
	public static Color32 _pgag(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.a, i.g);
	public static Color32 _pgab(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.a, i.b);
	public static Color32 _pgaa(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.a, i.a);
	public static Color32 _pga0(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.a, 0);
	public static Color32 _pga1(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.a, 255);
	public static Color32 _pgap(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, i.a, extraParameter);
	/// <summary>
	/// Blue is forced to 0 here while alpha cycles through all seven choices; _pg0r turns (10, 20,
	/// 30, 40) with 99 into (99, 20, 0, 10).
	/// </summary>
	public static Color32 _pg0r(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 0, i.r);
	public static Color32 _pg0g(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 0, i.g);
	public static Color32 _pg0b(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 0, i.b);
	public static Color32 _pg0a(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 0, i.a);
	public static Color32 _pg00(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 0, 0);
	public static Color32 _pg01(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 0, 255);
	public static Color32 _pg0p(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 0, extraParameter);
	/// <summary>
	/// Blue is forced to 255; _pg1a keeps the input alpha, so (10, 20, 30, 40) with 99 becomes (99,
	/// 20, 255, 40).
	/// </summary>
	public static Color32 _pg1r(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 255, i.r);
	public static Color32 _pg1g(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 255, i.g);
	public static Color32 _pg1b(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 255, i.b);
	public static Color32 _pg1a(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 255, i.a);
	public static Color32 _pg10(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 255, 0);
	public static Color32 _pg11(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 255, 255);
	public static Color32 _pg1p(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, 255, extraParameter);
	/// <summary>
	/// extraParameter fills both red and blue in this last run, so those two slots always match;
	/// _pgpr on (10, 20, 30, 40) with 99 yields (99, 20, 99, 10).
	/// </summary>
	public static Color32 _pgpr(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, extraParameter, i.r);
	public static Color32 _pgpg(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, extraParameter, i.g);
	public static Color32 _pgpb(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, extraParameter, i.b);
	public static Color32 _pgpa(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, extraParameter, i.a);
	public static Color32 _pgp0(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, extraParameter, 0);
	public static Color32 _pgp1(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, extraParameter, 255);
	/// <summary>
	/// The final pattern writes extraParameter to red, blue and alpha and keeps only the input
	/// green: input green 20 with 99 gives (99, 20, 99, 99).
	/// </summary>
	public static Color32 _pgpp(this Color32 i, byte extraParameter)          => new Color32( extraParameter       , i.g, extraParameter, extraParameter);
}
}
