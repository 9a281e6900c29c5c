/*
 * Builds a new UnityEngine Color by reading the channels of an existing color in a chosen order,
 * for extension calls such as c._aarg(). Each method's name gives the four output slots from left
 * to right. The letters r, g, b and a copy that channel of the input, 0 and 1 put in that
 * constant, and p puts in the float passed as extraParameter. Every method shown here puts the
 * input's alpha into the result's red slot, so each name begins with a. The methods share no state
 * and need no call order, and since Color is a struct taken by value, the caller's color is left
 * as it was and each call returns a fresh value.
 */
using UnityEngine;
namespace WelneRia.Swizzle
{
	public static partial class SwizzleExtensionColor
	{
		/// <summary>
		/// Only the input's alpha and blue are read here, and the input's red and green are
		/// ignored. With the sample input (r 0.2, g 0.4, b 0.6, a 0.8) and extraParameter 0.5, the
		/// result is (0.8, 0.6, 0.5, 0).
		/// </summary>
		public static Color _abp0(this Color i, float extraParameter) { return new Color(i.a, i.b, extraParameter, 0); }
		public static Color _abp1(this Color i, float extraParameter) { return new Color(i.a, i.b, extraParameter, 1); }
		/// <summary>
		/// When p appears more than once, the single extraParameter is written to every p slot. Two
		/// p slots can't receive different values in one call. _abpp(0.5) on the sample input gives
		/// (0.8, 0.6, 0.5, 0.5).
		/// </summary>
		public static Color _abpp(this Color i, float extraParameter) { return new Color(i.a, i.b, extraParameter, extraParameter); }
		/// <summary>
		/// The methods are listed by position. The last letter steps through r, g, b, a, 0, 1, p
		/// before the third letter moves on, which makes a wanted name easy to find. _aarr on (0.2,
		/// 0.4, 0.6, 0.8) gives (0.8, 0.8, 0.2, 0.2): alpha fills red and green, and the input's
		/// red fills blue and alpha.
		/// </summary>
		public static Color _aarr(this Color i) { return new Color(i.a, i.a, i.r, i.r); }
		public static Color _aarg(this Color i) { return new Color(i.a, i.a, i.r, i.g); }
		public static Color _aarb(this Color i) { return new Color(i.a, i.a, i.r, i.b); }
		public static Color _aara(this Color i) { return new Color(i.a, i.a, i.r, i.a); }
		/// <summary>
		/// A 0 or 1 in a name is a float literal, not a channel. A 0 in the alpha slot gives a
		/// result with alpha zero whatever the copied channels hold, and a 1 gives alpha one.
		/// </summary>
		public static Color _aar0(this Color i) { return new Color(i.a, i.a, i.r, 0); }
		public static Color _aar1(this Color i) { return new Color(i.a, i.a, i.r, 1); }
		/// <summary>
		/// Methods ending in p let the caller set alpha directly. _aarp(0.25) on the sample input
		/// gives (0.8, 0.8, 0.2, 0.25). The value is copied as given, and no range check is made
		/// here, so values outside 0 to 1 go straight into the result.
		/// </summary>
		public static Color _aarp(this Color i, float extraParameter) { return new Color(i.a, i.a, i.r, extraParameter); }
		public static Color _aagr(this Color i) { return new Color(i.a, i.a, i.g, i.r); }
		public static Color _aagg(this Color i) { return new Color(i.a, i.a, i.g, i.g); }
		public static Color _aagb(this Color i) { return new Color(i.a, i.a, i.g, i.b); }
		public static Color _aaga(this Color i) { return new Color(i.a, i.a, i.g, i.a); }
		public static Color _aag0(this Color i) { return new Color(i.a, i.a, i.g, 0); }
		public static Color _aag1(this Color i) { return new Color(i.a, i.a, i.g, 1); }
		public static Color _aagp(this Color i, float extraParameter) { return new Color(i.a, i.a, i.g, extraParameter); }
		/// <summary>
		/// The third letter now picks the input's blue. _aabg on the sample input gives (0.8, 0.8,
		/// 0.6, 0.4).
		/// </summary>
		public static Color _aabr(this Color i) { return new Color(i.a, i.a, i.b, i.r); }
		public static Color _aabg(this Color i) { return new Color(i.a, i.a, i.b, i.g); }
		public static Color _aabb(this Color i) { return new Color(i.a, i.a, i.b, i.b); }
		public static Color _aaba(this Color i) { return new Color(i.a, i.a, i.b, i.a); }
		public static Color _aab0(this Color i) { return new Color(i.a, i.a, i.b, 0); }
		public static Color _aab1(this Color i) { return new Color(i.a, i.a, i.b, 1); }
		public static Color _aabp(this Color i, float extraParameter) { return new Color(i.a, i.a, i.b, extraParameter); }
		/// <summary>
		/// With the third letter a, alpha fills the first three slots and only the last letter
		/// brings in another channel. _aaar gives (0.8, 0.8, 0.8, 0.2).
		/// </summary>
		public static Color _aaar(this Color i) { return new Color(i.a, i.a, i.a, i.r); }
		public static Color _aaag(this Color i) { return new Color(i.a, i.a, i.a, i.g); }
		public static Color _aaab(this Color i) { return new Color(i.a, i.a, i.a, i.b); }
		/// <summary>
		/// _aaaa copies alpha into all four slots, so (0.2, 0.4, 0.6, 0.8) becomes (0.8, 0.8, 0.8,
		/// 0.8): a grey whose brightness equals its alpha.
		/// </summary>
		public static Color _aaaa(this Color i) { return new Color(i.a, i.a, i.a, i.a); }
		public static Color _aaa0(this Color i) { return new Color(i.a, i.a, i.a, 0); }
		public static Color _aaa1(this Color i) { return new Color(i.a, i.a, i.a, 1); }
		public static Color _aaap(this Color i, float extraParameter) { return new Color(i.a, i.a, i.a, extraParameter); }
		/// <summary>
		/// From here the third slot holds a constant instead of a channel. In this group a 0
		/// replaces the result's blue, while alpha still fills red and green.
		/// </summary>
		public static Color _aa0r(this Color i) { return new Color(i.a, i.a, 0, i.r); }
		public static Color _aa0g(this Color i) { return new Color(i.a, i.a, 0, i.g); }
		public static Color _aa0b(this Color i) { return new Color(i.a, i.a, 0, i.b); }
		public static Color _aa0a(this Color i) { return new Color(i.a, i.a, 0, i.a); }
		/// <summary>
		/// _aa00 reads nothing but alpha. The sample input gives (0.8, 0.8, 0, 0).
		/// </summary>
		public static Color _aa00(this Color i) { return new Color(i.a, i.a, 0, 0); }
		public static Color _aa01(this Color i) { return new Color(i.a, i.a, 0, 1); }
		public static Color _aa0p(this Color i, float extraParameter) { return new Color(i.a, i.a, 0, extraParameter); }
		/// <summary>
		/// In this group the result's blue is fixed at 1. _aa1r on the sample input gives (0.8,
		/// 0.8, 1, 0.2).
		/// </summary>
		public static Color _aa1r(this Color i) { return new Color(i.a, i.a, 1, i.r); }
		public static Color _aa1g(this Color i) { return new Color(i.a, i.a, 1, i.g); }
		public static Color _aa1b(this Color i) { return new Color(i.a, i.a, 1, i.b); }
		public static Color _aa1a(this Color i) { return new Color(i.a, i.a, 1, i.a); }
		public static Color _aa10(this Color i) { return new Color(i.a, i.a, 1, 0); }
		public static Color _aa11(this Color i) { return new Color(i.a, i.a, 1, 1); }
		public static Color _aa1p(this Color i, float extraParameter) { return new Color(i.a, i.a, 1, extraParameter); }
		/// <summary>
		/// When p sits in the third slot, extraParameter goes into blue and the last letter still
		/// chooses the alpha source. _aapr(0.5) on the sample input gives (0.8, 0.8, 0.5, 0.2).
		/// </summary>
		public static Color _aapr(this Color i, float extraParameter) { return new Color(i.a, i.a, extraParameter, i.r); }
		public static Color _aapg(this Color i, float extraParameter) { return new Color(i.a, i.a, extraParameter, i.g); }
		public static Color _aapb(this Color i, float extraParameter) { return new Color(i.a, i.a, extraParameter, i.b); }
		public static Color _aapa(this Color i, float extraParameter) { return new Color(i.a, i.a, extraParameter, i.a); }
		public static Color _aap0(this Color i, float extraParameter) { return new Color(i.a, i.a, extraParameter, 0); }
		public static Color _aap1(this Color i, float extraParameter) { return new Color(i.a, i.a, extraParameter, 1); }
		/// <summary>
		/// _aapp writes extraParameter into both blue and alpha, so _aapp(0.3) gives (0.8, 0.8,
		/// 0.3, 0.3).
		/// </summary>
		public static Color _aapp(this Color i, float extraParameter) { return new Color(i.a, i.a, extraParameter, extraParameter); }
		/// <summary>
		/// The second letter becomes 0 here, so the result's green is zero in every method of this
		/// block. The third and fourth letters then repeat the same r, g, b, a, 0, 1, p cycle.
		/// </summary>
		public static Color _a0rr(this Color i) { return new Color(i.a, 0, i.r, i.r); }
		public static Color _a0rg(this Color i) { return new Color(i.a, 0, i.r, i.g); }
		public static Color _a0rb(this Color i) { return new Color(i.a, 0, i.r, i.b); }
		public static Color _a0ra(this Color i) { return new Color(i.a, 0, i.r, i.a); }
		public static Color _a0r0(this Color i) { return new Color(i.a, 0, i.r, 0); }
		public static Color _a0r1(this Color i) { return new Color(i.a, 0, i.r, 1); }
		public static Color _a0rp(this Color i, float extraParameter) { return new Color(i.a, 0, i.r, extraParameter); }
		public static Color _a0gr(this Color i) { return new Color(i.a, 0, i.g, i.r); }
		public static Color _a0gg(this Color i) { return new Color(i.a, 0, i.g, i.g); }
		public static Color _a0gb(this Color i) { return new Color(i.a, 0, i.g, i.b); }
		public static Color _a0ga(this Color i) { return new Color(i.a, 0, i.g, i.a); }
		public static Color _a0g0(this Color i) { return new Color(i.a, 0, i.g, 0); }
		public static Color _a0g1(this Color i) { return new Color(i.a, 0, i.g, 1); }
		public static Color _a0gp(this Color i, float extraParameter) { return new Color(i.a, 0, i.g, extraParameter); }
		/// <summary>
		/// _a0br on the sample input gives (0.8, 0, 0.6, 0.2). This moves alpha to red and blue
		/// stays in blue.
		/// </summary>
		public static Color _a0br(this Color i) { return new Color(i.a, 0, i.b, i.r); }
		public static Color _a0bg(this Color i) { return new Color(i.a, 0, i.b, i.g); }
		public static Color _a0bb(this Color i) { return new Color(i.a, 0, i.b, i.b); }
		public static Color _a0ba(this Color i) { return new Color(i.a, 0, i.b, i.a); }
		public static Color _a0b0(this Color i) { return new Color(i.a, 0, i.b, 0); }
		public static Color _a0b1(this Color i) { return new Color(i.a, 0, i.b, 1); }
		public static Color _a0bp(this Color i, float extraParameter) { return new Color(i.a, 0, i.b, extraParameter); }
		public static Color _a0ar(this Color i) { return new Color(i.a, 0, i.a, i.r); }
		public static Color _a0ag(this Color i) { return new Color(i.a, 0, i.a, i.g); }
		public static Color _a0ab(this Color i) { return new Color(i.a, 0, i.a, i.b); }
		public static Color _a0aa(this Color i) { return new Color(i.a, 0, i.a, i.a); }
		public static Color _a0a0(this Color i) { return new Color(i.a, 0, i.a, 0); }
		public static Color _a0a1(this Color i) { return new Color(i.a, 0, i.a, 1); }
		public static Color _a0ap(this Color i, float extraParameter) { return new Color(i.a, 0, i.a, extraParameter); }
		/// <summary>
		/// With both middle slots zero, each method here reads alpha plus at most one more channel.
		/// _a00r gives (0.8, 0, 0, 0.2).
		/// </summary>
		public static Color _a00r(this Color i) { return new Color(i.a, 0, 0, i.r); }
		public static Color _a00g(this Color i) { return new Color(i.a, 0, 0, i.g); }
		public static Color _a00b(this Color i) { return new Color(i.a, 0, 0, i.b); }
		public static Color _a00a(this Color i) { return new Color(i.a, 0, 0, i.a); }
		/// <summary>
		/// _a000 keeps only the input's alpha, placed in red. The sample input gives (0.8, 0, 0,
		/// 0), which has alpha zero.
		/// </summary>
		public static Color _a000(this Color i) { return new Color(i.a, 0, 0, 0); }
		public static Color _a001(this Color i) { return new Color(i.a, 0, 0, 1); }
		public static Color _a00p(this Color i, float extraParameter) { return new Color(i.a, 0, 0, extraParameter); }
		public static Color _a01r(this Color i) { return new Color(i.a, 0, 1, i.r); }
		public static Color _a01g(this Color i) { return new Color(i.a, 0, 1, i.g); }
		public static Color _a01b(this Color i) { return new Color(i.a, 0, 1, i.b); }
		public static Color _a01a(this Color i) { return new Color(i.a, 0, 1, i.a); }
		public static Color _a010(this Color i) { return new Color(i.a, 0, 1, 0); }
		public static Color _a011(this Color i) { return new Color(i.a, 0, 1, 1); }
		public static Color _a01p(this Color i, float extraParameter) { return new Color(i.a, 0, 1, extraParameter); }
		/// <summary>
		/// extraParameter fills blue while green stays zero. _a0pg(0.5) on the sample input gives
		/// (0.8, 0, 0.5, 0.4).
		/// </summary>
		public static Color _a0pr(this Color i, float extraParameter) { return new Color(i.a, 0, extraParameter, i.r); }
		public static Color _a0pg(this Color i, float extraParameter) { return new Color(i.a, 0, extraParameter, i.g); }
		public static Color _a0pb(this Color i, float extraParameter) { return new Color(i.a, 0, extraParameter, i.b); }
		public static Color _a0pa(this Color i, float extraParameter) { return new Color(i.a, 0, extraParameter, i.a); }
		public static Color _a0p0(this Color i, float extraParameter) { return new Color(i.a, 0, extraParameter, 0); }
		public static Color _a0p1(this Color i, float extraParameter) { return new Color(i.a, 0, extraParameter, 1); }
		public static Color _a0pp(this Color i, float extraParameter) { return new Color(i.a, 0, extraParameter, extraParameter); }
		/// <summary>
		/// The second letter becomes 1, so the result's green is one in every method of this block,
		/// whatever the input's green held.
		/// </summary>
		public static Color _a1rr(this Color i) { return new Color(i.a, 1, i.r, i.r); }
		public static Color _a1rg(this Color i) { return new Color(i.a, 1, i.r, i.g); }
		public static Color _a1rb(this Color i) { return new Color(i.a, 1, i.r, i.b); }
		public static Color _a1ra(this Color i) { return new Color(i.a, 1, i.r, i.a); }
		public static Color _a1r0(this Color i) { return new Color(i.a, 1, i.r, 0); }
		public static Color _a1r1(this Color i) { return new Color(i.a, 1, i.r, 1); }
		public static Color _a1rp(this Color i, float extraParameter) { return new Color(i.a, 1, i.r, extraParameter); }
		public static Color _a1gr(this Color i) { return new Color(i.a, 1, i.g, i.r); }
		public static Color _a1gg(this Color i) { return new Color(i.a, 1, i.g, i.g); }
		public static Color _a1gb(this Color i) { return new Color(i.a, 1, i.g, i.b); }
		public static Color _a1ga(this Color i) { return new Color(i.a, 1, i.g, i.a); }
		public static Color _a1g0(this Color i) { return new Color(i.a, 1, i.g, 0); }
		public static Color _a1g1(this Color i) { return new Color(i.a, 1, i.g, 1); }
		public static Color _a1gp(this Color i, float extraParameter) { return new Color(i.a, 1, i.g, extraParameter); }
		public static Color _a1br(this Color i) { return new Color(i.a, 1, i.b, i.r); }
		public static Color _a1bg(this Color i) { return new Color(i.a, 1, i.b, i.g); }
		public static Color _a1bb(this Color i) { return new Color(i.a, 1, i.b, i.b); }
		public static Color _a1ba(this Color i) { return new Color(i.a, 1, i.b, i.a); }
		public static Color _a1b0(this Color i) { return new Color(i.a, 1, i.b, 0); }
		public static Color _a1b1(this Color i) { return new Color(i.a, 1, i.b, 1); }
		public static Color _a1bp(this Color i, float extraParameter) { return new Color(i.a, 1, i.b, extraParameter); }
		/// <summary>
		/// _a1ar puts alpha in both red and blue. The sample input gives (0.8, 1, 0.8, 0.2).
		/// </summary>
		public static Color _a1ar(this Color i) { return new Color(i.a, 1, i.a, i.r); }
		public static Color _a1ag(this Color i) { return new Color(i.a, 1, i.a, i.g); }
		public static Color _a1ab(this Color i) { return new Color(i.a, 1, i.a, i.b); }
		public static Color _a1aa(this Color i) { return new Color(i.a, 1, i.a, i.a); }
		public static Color _a1a0(this Color i) { return new Color(i.a, 1, i.a, 0); }
		public static Color _a1a1(this Color i) { return new Color(i.a, 1, i.a, 1); }
		public static Color _a1ap(this Color i, float extraParameter) { return new Color(i.a, 1, i.a, extraParameter); }
		/// <summary>
		/// Here green is 1 and blue is 0, so _a10r on the sample input gives (0.8, 1, 0, 0.2).
		/// </summary>
		public static Color _a10r(this Color i) { return new Color(i.a, 1, 0, i.r); }
		public static Color _a10g(this Color i) { return new Color(i.a, 1, 0, i.g); }
		public static Color _a10b(this Color i) { return new Color(i.a, 1, 0, i.b); }
		public static Color _a10a(this Color i) { return new Color(i.a, 1, 0, i.a); }
		public static Color _a100(this Color i) { return new Color(i.a, 1, 0, 0); }
		public static Color _a101(this Color i) { return new Color(i.a, 1, 0, 1); }
		public static Color _a10p(this Color i, float extraParameter) { return new Color(i.a, 1, 0, extraParameter); }
		public static Color _a11r(this Color i) { return new Color(i.a, 1, 1, i.r); }
		public static Color _a11g(this Color i) { return new Color(i.a, 1, 1, i.g); }
		public static Color _a11b(this Color i) { return new Color(i.a, 1, 1, i.b); }
		public static Color _a11a(this Color i) { return new Color(i.a, 1, 1, i.a); }
		public static Color _a110(this Color i) { return new Color(i.a, 1, 1, 0); }
		/// <summary>
		/// _a111 reads only alpha. The sample input gives (0.8, 1, 1, 1), and any input with alpha
		/// 1 gives (1, 1, 1, 1).
		/// </summary>
		public static Color _a111(this Color i) { return new Color(i.a, 1, 1, 1); }
		public static Color _a11p(this Color i, float extraParameter) { return new Color(i.a, 1, 1, extraParameter); }
		/// <summary>
		/// _a1pb(0.5) on the sample input gives (0.8, 1, 0.5, 0.6). The caller's value takes the
		/// blue slot and the input's blue moves to alpha.
		/// </summary>
		public static Color _a1pr(this Color i, float extraParameter) { return new Color(i.a, 1, extraParameter, i.r); }
		public static Color _a1pg(this Color i, float extraParameter) { return new Color(i.a, 1, extraParameter, i.g); }
		public static Color _a1pb(this Color i, float extraParameter) { return new Color(i.a, 1, extraParameter, i.b); }
		public static Color _a1pa(this Color i, float extraParameter) { return new Color(i.a, 1, extraParameter, i.a); }
		public static Color _a1p0(this Color i, float extraParameter) { return new Color(i.a, 1, extraParameter, 0); }
		public static Color _a1p1(this Color i, float extraParameter) { return new Color(i.a, 1, extraParameter, 1); }
		public static Color _a1pp(this Color i, float extraParameter) { return new Color(i.a, 1, extraParameter, extraParameter); }
		/// <summary>
		/// The second letter becomes p, so the caller's value fills green. Every method from here
		/// on takes extraParameter, even where p appears only once.
		/// </summary>
		public static Color _aprr(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.r, i.r); }
		public static Color _aprg(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.r, i.g); }
		public static Color _aprb(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.r, i.b); }
		public static Color _apra(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.r, i.a); }
		public static Color _apr0(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.r, 0); }
		public static Color _apr1(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.r, 1); }
		/// <summary>
		/// _aprp puts extraParameter in both green and alpha. _aprp(0.3) on the sample input gives
		/// (0.8, 0.3, 0.2, 0.3).
		/// </summary>
		public static Color _aprp(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.r, extraParameter); }
		public static Color _apgr(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.g, i.r); }
		public static Color _apgg(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.g, i.g); }
		public static Color _apgb(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.g, i.b); }
		public static Color _apga(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.g, i.a); }
		public static Color _apg0(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.g, 0); }
		public static Color _apg1(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.g, 1); }
		public static Color _apgp(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.g, extraParameter); }
		/// <summary>
		/// _apbr(0.5) gives (0.8, 0.5, 0.6, 0.2): blue stays in place, and alpha and red swap into
		/// each other's slots.
		/// </summary>
		public static Color _apbr(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.b, i.r); }
		public static Color _apbg(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.b, i.g); }
		public static Color _apbb(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.b, i.b); }
		public static Color _apba(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.b, i.a); }
		public static Color _apb0(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.b, 0); }
		public static Color _apb1(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.b, 1); }
		public static Color _apbp(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.b, extraParameter); }
		public static Color _apar(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.a, i.r); }
		public static Color _apag(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.a, i.g); }
		public static Color _apab(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.a, i.b); }
		public static Color _apaa(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.a, i.a); }
		public static Color _apa0(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.a, 0); }
		public static Color _apa1(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.a, 1); }
		public static Color _apap(this Color i, float extraParameter) { return new Color(i.a, extraParameter, i.a, extraParameter); }
		/// <summary>
		/// Green comes from extraParameter and blue is zero, so _ap0r(0.5) on the sample input
		/// gives (0.8, 0.5, 0, 0.2).
		/// </summary>
		public static Color _ap0r(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 0, i.r); }
		public static Color _ap0g(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 0, i.g); }
		public static Color _ap0b(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 0, i.b); }
		public static Color _ap0a(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 0, i.a); }
		public static Color _ap00(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 0, 0); }
		public static Color _ap01(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 0, 1); }
		public static Color _ap0p(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 0, extraParameter); }
		/// <summary>
		/// Green comes from extraParameter and blue is fixed at 1. _ap1a(0.5) gives (0.8, 0.5, 1,
		/// 0.8), which keeps the input's alpha as alpha.
		/// </summary>
		public static Color _ap1r(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 1, i.r); }
		public static Color _ap1g(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 1, i.g); }
		public static Color _ap1b(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 1, i.b); }
		public static Color _ap1a(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 1, i.a); }
		public static Color _ap10(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 1, 0); }
		public static Color _ap11(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 1, 1); }
		public static Color _ap1p(this Color i, float extraParameter) { return new Color(i.a, extraParameter, 1, extraParameter); }
		/// <summary>
		/// Green and blue both take the one extraParameter, and only the input's alpha and red are
		/// read. _appr(0.5) on (0.2, 0.4, 0.6, 0.8) gives (0.8, 0.5, 0.5, 0.2).
		/// </summary>
		public static Color _appr(this Color i, float extraParameter) { return new Color(i.a, extraParameter, extraParameter, i.r); }
	}
}
