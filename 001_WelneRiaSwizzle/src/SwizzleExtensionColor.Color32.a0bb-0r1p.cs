/*
 * Gives Unity's 8-bit Color32 a set of channel-rearranging extension methods, each returning a
 * fresh Color32 from one constructor call whose arguments, in red, green, blue, alpha order, are
 * picked from the input's r, g, b and a bytes, the constant 0, the constant 255, or a
 * caller-supplied extraParameter byte. No method does arithmetic, so every result channel is an
 * exact copy of a 0–255 byte and nothing can overflow or clamp. The receiver is a struct that is
 * only read through its fields, so it is never changed. The methods share no state and can be
 * called in any order or chained. Methods up to _appp put the input's alpha in red, while those
 * from _0rrr on put 0 in red and the input's red in green.
 */
using UnityEngine;

namespace WelneRia.Swizzle {
	public static partial class SwizzleExtensionColor {
		/// <summary>
		/// Red takes the input alpha, green is forced to 0, and the input blue fills both blue and
		/// alpha. For (10, 20, 30, 40) the result is (40, 0, 30, 30), so the input's red and green
		/// do not reach the result.
		/// </summary>
		public static Color32 _a0bb(this Color32 i) {
			return new Color32(i.a, 0, i.b, i.b);
		}
		/// <summary>
		/// The input alpha is copied twice here, into red and into alpha, so (10, 20, 30, 40)
		/// becomes (40, 0, 30, 40).
		/// </summary>
		public static Color32 _a0ba(this Color32 i) {
			return new Color32(i.a, 0, i.b, i.a);
		}
		/// <summary>
		/// A literal 0 in the alpha slot gives a result with zero alpha whatever the input. For
		/// example, (10, 20, 30, 40) becomes (40, 0, 30, 0).
		/// </summary>
		public static Color32 _a0b0(this Color32 i) {
			return new Color32(i.a, 0, i.b, 0);
		}
		/// <summary>
		/// 255 is the byte maximum, so the alpha slot here is always full regardless of input. (10,
		/// 20, 30, 40) becomes (40, 0, 30, 255).
		/// </summary>
		public static Color32 _a0b1(this Color32 i) {
			return new Color32(i.a, 0, i.b, 255);
		}
		/// <summary>
		/// The second argument fills the alpha slot unchanged. With input (10, 20, 30, 40) and
		/// extraParameter 7 the result is (40, 0, 30, 7). Any byte is accepted, including 0 and
		/// 255, and no check is made on it.
		/// </summary>
		public static Color32 _a0bp(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, i.b, extraParameter);
		}
		/// <summary>
		/// In this group the blue slot also takes the input alpha, so red and blue always hold the
		/// same byte. The alpha slot varies across the following methods, and (10, 20, 30, 40)
		/// gives (40, 0, 40, 10) here.
		/// </summary>
		public static Color32 _a0ar(this Color32 i) {
			return new Color32(i.a, 0, i.a, i.r);
		}
		public static Color32 _a0ag(this Color32 i) {
			return new Color32(i.a, 0, i.a, i.g);
		}
		public static Color32 _a0ab(this Color32 i) {
			return new Color32(i.a, 0, i.a, i.b);
		}
		/// <summary>
		/// Copies the input alpha into red, blue and alpha while green stays 0, so (10, 20, 30, 40)
		/// gives (40, 0, 40, 40).
		/// </summary>
		public static Color32 _a0aa(this Color32 i) {
			return new Color32(i.a, 0, i.a, i.a);
		}
		public static Color32 _a0a0(this Color32 i) {
			return new Color32(i.a, 0, i.a, 0);
		}
		public static Color32 _a0a1(this Color32 i) {
			return new Color32(i.a, 0, i.a, 255);
		}
		public static Color32 _a0ap(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, i.a, extraParameter);
		}
		/// <summary>
		/// Blue is the fixed 0 for this run, so only red and the alpha slot carry input data. For
		/// (10, 20, 30, 40) this gives (40, 0, 0, 10).
		/// </summary>
		public static Color32 _a00r(this Color32 i) {
			return new Color32(i.a, 0, 0, i.r);
		}
		public static Color32 _a00g(this Color32 i) {
			return new Color32(i.a, 0, 0, i.g);
		}
		public static Color32 _a00b(this Color32 i) {
			return new Color32(i.a, 0, 0, i.b);
		}
		public static Color32 _a00a(this Color32 i) {
			return new Color32(i.a, 0, 0, i.a);
		}
		/// <summary>
		/// Keeps only the input alpha, moved into red, and every other channel is 0, so (10, 20,
		/// 30, 40) yields (40, 0, 0, 0).
		/// </summary>
		public static Color32 _a000(this Color32 i) {
			return new Color32(i.a, 0, 0, 0);
		}
		/// <summary>
		/// Alpha is forced to 255 with blue and green at 0, giving (40, 0, 0, 255) for input (10,
		/// 20, 30, 40).
		/// </summary>
		public static Color32 _a001(this Color32 i) {
			return new Color32(i.a, 0, 0, 255);
		}
		public static Color32 _a00p(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, 0, extraParameter);
		}
		/// <summary>
		/// Blue is pinned to 255 for this run while the alpha slot cycles through the input r, g,
		/// b, a, then 0, 255 and extraParameter. Here (10, 20, 30, 40) gives (40, 0, 255, 10).
		/// </summary>
		public static Color32 _a01r(this Color32 i) {
			return new Color32(i.a, 0, 255, i.r);
		}
		public static Color32 _a01g(this Color32 i) {
			return new Color32(i.a, 0, 255, i.g);
		}
		public static Color32 _a01b(this Color32 i) {
			return new Color32(i.a, 0, 255, i.b);
		}
		public static Color32 _a01a(this Color32 i) {
			return new Color32(i.a, 0, 255, i.a);
		}
		public static Color32 _a010(this Color32 i) {
			return new Color32(i.a, 0, 255, 0);
		}
		public static Color32 _a011(this Color32 i) {
			return new Color32(i.a, 0, 255, 255);
		}
		public static Color32 _a01p(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, 255, extraParameter);
		}
		/// <summary>
		/// In this run extraParameter fills blue, and in the last method alpha as well. With (10,
		/// 20, 30, 40) and extraParameter 7 the result is (40, 0, 7, 10).
		/// </summary>
		public static Color32 _a0pr(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, extraParameter, i.r);
		}
		public static Color32 _a0pg(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, extraParameter, i.g);
		}
		public static Color32 _a0pb(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, extraParameter, i.b);
		}
		public static Color32 _a0pa(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, extraParameter, i.a);
		}
		public static Color32 _a0p0(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, extraParameter, 0);
		}
		public static Color32 _a0p1(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, extraParameter, 255);
		}
		/// <summary>
		/// One extraParameter value is written into both blue and alpha, so the two always match.
		/// Extraparameter 7 with (10, 20, 30, 40) gives (40, 0, 7, 7).
		/// </summary>
		public static Color32 _a0pp(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 0, extraParameter, extraParameter);
		}
		/// <summary>
		/// From here green is the constant 255 instead of 0. The blue slot steps through the input
		/// r, g, b, a, then 0, 255 and extraParameter, each paired with the same seven alpha
		/// choices. (10, 20, 30, 40) gives (40, 255, 10, 10).
		/// </summary>
		public static Color32 _a1rr(this Color32 i) {
			return new Color32(i.a, 255, i.r, i.r);
		}
		public static Color32 _a1rg(this Color32 i) {
			return new Color32(i.a, 255, i.r, i.g);
		}
		public static Color32 _a1rb(this Color32 i) {
			return new Color32(i.a, 255, i.r, i.b);
		}
		public static Color32 _a1ra(this Color32 i) {
			return new Color32(i.a, 255, i.r, i.a);
		}
		public static Color32 _a1r0(this Color32 i) {
			return new Color32(i.a, 255, i.r, 0);
		}
		public static Color32 _a1r1(this Color32 i) {
			return new Color32(i.a, 255, i.r, 255);
		}
		public static Color32 _a1rp(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, i.r, extraParameter);
		}
		/// <summary>
		/// Blue now takes the input green, so (10, 20, 30, 40) becomes (40, 255, 20, 10).
		/// </summary>
		public static Color32 _a1gr(this Color32 i) {
			return new Color32(i.a, 255, i.g, i.r);
		}
		public static Color32 _a1gg(this Color32 i) {
			return new Color32(i.a, 255, i.g, i.g);
		}
		public static Color32 _a1gb(this Color32 i) {
			return new Color32(i.a, 255, i.g, i.b);
		}
		public static Color32 _a1ga(this Color32 i) {
			return new Color32(i.a, 255, i.g, i.a);
		}
		public static Color32 _a1g0(this Color32 i) {
			return new Color32(i.a, 255, i.g, 0);
		}
		public static Color32 _a1g1(this Color32 i) {
			return new Color32(i.a, 255, i.g, 255);
		}
		public static Color32 _a1gp(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, i.g, extraParameter);
		}
		public static Color32 _a1br(this Color32 i) {
			return new Color32(i.a, 255, i.b, i.r);
		}
		public static Color32 _a1bg(this Color32 i) {
			return new Color32(i.a, 255, i.b, i.g);
		}
		public static Color32 _a1bb(this Color32 i) {
			return new Color32(i.a, 255, i.b, i.b);
		}
		public static Color32 _a1ba(this Color32 i) {
			return new Color32(i.a, 255, i.b, i.a);
		}
		public static Color32 _a1b0(this Color32 i) {
			return new Color32(i.a, 255, i.b, 0);
		}
		public static Color32 _a1b1(this Color32 i) {
			return new Color32(i.a, 255, i.b, 255);
		}
		public static Color32 _a1bp(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, i.b, extraParameter);
		}
		public static Color32 _a1ar(this Color32 i) {
			return new Color32(i.a, 255, i.a, i.r);
		}
		public static Color32 _a1ag(this Color32 i) {
			return new Color32(i.a, 255, i.a, i.g);
		}
		public static Color32 _a1ab(this Color32 i) {
			return new Color32(i.a, 255, i.a, i.b);
		}
		/// <summary>
		/// The input alpha fills red, blue and alpha around a green of 255, so (10, 20, 30, 40)
		/// gives (40, 255, 40, 40).
		/// </summary>
		public static Color32 _a1aa(this Color32 i) {
			return new Color32(i.a, 255, i.a, i.a);
		}
		public static Color32 _a1a0(this Color32 i) {
			return new Color32(i.a, 255, i.a, 0);
		}
		public static Color32 _a1a1(this Color32 i) {
			return new Color32(i.a, 255, i.a, 255);
		}
		public static Color32 _a1ap(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, i.a, extraParameter);
		}
		public static Color32 _a10r(this Color32 i) {
			return new Color32(i.a, 255, 0, i.r);
		}
		public static Color32 _a10g(this Color32 i) {
			return new Color32(i.a, 255, 0, i.g);
		}
		public static Color32 _a10b(this Color32 i) {
			return new Color32(i.a, 255, 0, i.b);
		}
		public static Color32 _a10a(this Color32 i) {
			return new Color32(i.a, 255, 0, i.a);
		}
		/// <summary>
		/// Only red carries input data, with green at 255 and blue and alpha at 0. (10, 20, 30, 40)
		/// becomes (40, 255, 0, 0), a result with zero alpha.
		/// </summary>
		public static Color32 _a100(this Color32 i) {
			return new Color32(i.a, 255, 0, 0);
		}
		public static Color32 _a101(this Color32 i) {
			return new Color32(i.a, 255, 0, 255);
		}
		public static Color32 _a10p(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, 0, extraParameter);
		}
		public static Color32 _a11r(this Color32 i) {
			return new Color32(i.a, 255, 255, i.r);
		}
		public static Color32 _a11g(this Color32 i) {
			return new Color32(i.a, 255, 255, i.g);
		}
		public static Color32 _a11b(this Color32 i) {
			return new Color32(i.a, 255, 255, i.b);
		}
		public static Color32 _a11a(this Color32 i) {
			return new Color32(i.a, 255, 255, i.a);
		}
		public static Color32 _a110(this Color32 i) {
			return new Color32(i.a, 255, 255, 0);
		}
		/// <summary>
		/// Every channel except red is 255, and red takes the input alpha, so (10, 20, 30, 40)
		/// yields (40, 255, 255, 255).
		/// </summary>
		public static Color32 _a111(this Color32 i) {
			return new Color32(i.a, 255, 255, 255);
		}
		public static Color32 _a11p(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, 255, extraParameter);
		}
		/// <summary>
		/// Blue comes from extraParameter in this run, so (10, 20, 30, 40) with extraParameter 7
		/// gives (40, 255, 7, 10).
		/// </summary>
		public static Color32 _a1pr(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, extraParameter, i.r);
		}
		public static Color32 _a1pg(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, extraParameter, i.g);
		}
		public static Color32 _a1pb(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, extraParameter, i.b);
		}
		public static Color32 _a1pa(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, extraParameter, i.a);
		}
		public static Color32 _a1p0(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, extraParameter, 0);
		}
		public static Color32 _a1p1(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, extraParameter, 255);
		}
		public static Color32 _a1pp(this Color32 i, byte extraParameter) {
			return new Color32(i.a, 255, extraParameter, extraParameter);
		}
		/// <summary>
		/// From here extraParameter supplies green, so every method through _appp needs the second
		/// argument. With (10, 20, 30, 40) and 7 this gives (40, 7, 10, 10).
		/// </summary>
		public static Color32 _aprr(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.r, i.r);
		}
		public static Color32 _aprg(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.r, i.g);
		}
		public static Color32 _aprb(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.r, i.b);
		}
		public static Color32 _apra(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.r, i.a);
		}
		public static Color32 _apr0(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.r, 0);
		}
		public static Color32 _apr1(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.r, 255);
		}
		/// <summary>
		/// The single extraParameter byte lands in both green and alpha, so those channels always
		/// agree. (10, 20, 30, 40) with 7 gives (40, 7, 10, 7).
		/// </summary>
		public static Color32 _aprp(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.r, extraParameter);
		}
		public static Color32 _apgr(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.g, i.r);
		}
		public static Color32 _apgg(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.g, i.g);
		}
		public static Color32 _apgb(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.g, i.b);
		}
		public static Color32 _apga(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.g, i.a);
		}
		public static Color32 _apg0(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.g, 0);
		}
		public static Color32 _apg1(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.g, 255);
		}
		public static Color32 _apgp(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.g, extraParameter);
		}
		public static Color32 _apbr(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.b, i.r);
		}
		public static Color32 _apbg(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.b, i.g);
		}
		public static Color32 _apbb(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.b, i.b);
		}
		public static Color32 _apba(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.b, i.a);
		}
		public static Color32 _apb0(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.b, 0);
		}
		public static Color32 _apb1(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.b, 255);
		}
		public static Color32 _apbp(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.b, extraParameter);
		}
		public static Color32 _apar(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.a, i.r);
		}
		public static Color32 _apag(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.a, i.g);
		}
		public static Color32 _apab(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.a, i.b);
		}
		/// <summary>
		/// The input alpha is copied into red, blue and alpha, which leaves extraParameter as the
		/// only independent channel. (10, 20, 30, 40) with 7 gives (40, 7, 40, 40).
		/// </summary>
		public static Color32 _apaa(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.a, i.a);
		}
		public static Color32 _apa0(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.a, 0);
		}
		public static Color32 _apa1(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.a, 255);
		}
		public static Color32 _apap(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, i.a, extraParameter);
		}
		public static Color32 _ap0r(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 0, i.r);
		}
		public static Color32 _ap0g(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 0, i.g);
		}
		public static Color32 _ap0b(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 0, i.b);
		}
		public static Color32 _ap0a(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 0, i.a);
		}
		/// <summary>
		/// With blue and alpha both 0, the result depends only on the input alpha and
		/// extraParameter. (10, 20, 30, 40) with 7 gives (40, 7, 0, 0).
		/// </summary>
		public static Color32 _ap00(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 0, 0);
		}
		public static Color32 _ap01(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 0, 255);
		}
		public static Color32 _ap0p(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 0, extraParameter);
		}
		public static Color32 _ap1r(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 255, i.r);
		}
		public static Color32 _ap1g(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 255, i.g);
		}
		public static Color32 _ap1b(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 255, i.b);
		}
		public static Color32 _ap1a(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 255, i.a);
		}
		public static Color32 _ap10(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 255, 0);
		}
		public static Color32 _ap11(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 255, 255);
		}
		public static Color32 _ap1p(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, 255, extraParameter);
		}
		/// <summary>
		/// Green and blue share the one extraParameter value, so (10, 20, 30, 40) with 7 gives (40,
		/// 7, 7, 10).
		/// </summary>
		public static Color32 _appr(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, extraParameter, i.r);
		}
		public static Color32 _appg(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, extraParameter, i.g);
		}
		public static Color32 _appb(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, extraParameter, i.b);
		}
		public static Color32 _appa(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, extraParameter, i.a);
		}
		public static Color32 _app0(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, extraParameter, 0);
		}
		public static Color32 _app1(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, extraParameter, 255);
		}
		/// <summary>
		/// Green, blue and alpha all take extraParameter, so the input contributes only its alpha,
		/// in red. (10, 20, 30, 40) with 7 yields (40, 7, 7, 7).
		/// </summary>
		public static Color32 _appp(this Color32 i, byte extraParameter) {
			return new Color32(i.a, extraParameter, extraParameter, extraParameter);
		}
		/// <summary>
		/// From here red is the constant 0 and green takes the input red. The input alpha appears
		/// in the result only where a later slot reads it. (10, 20, 30, 40) gives (0, 10, 10, 10).
		/// </summary>
		public static Color32 _0rrr(this Color32 i) {
			return new Color32(0, i.r, i.r, i.r);
		}
		public static Color32 _0rrg(this Color32 i) {
			return new Color32(0, i.r, i.r, i.g);
		}
		public static Color32 _0rrb(this Color32 i) {
			return new Color32(0, i.r, i.r, i.b);
		}
		public static Color32 _0rra(this Color32 i) {
			return new Color32(0, i.r, i.r, i.a);
		}
		public static Color32 _0rr0(this Color32 i) {
			return new Color32(0, i.r, i.r, 0);
		}
		public static Color32 _0rr1(this Color32 i) {
			return new Color32(0, i.r, i.r, 255);
		}
		public static Color32 _0rrp(this Color32 i, byte extraParameter) {
			return new Color32(0, i.r, i.r, extraParameter);
		}
		public static Color32 _0rgr(this Color32 i) {
			return new Color32(0, i.r, i.g, i.r);
		}
		public static Color32 _0rgg(this Color32 i) {
			return new Color32(0, i.r, i.g, i.g);
		}
		/// <summary>
		/// Moves the input's red, green and blue one channel up and puts 0 in red, so the input
		/// alpha is dropped. (10, 20, 30, 40) becomes (0, 10, 20, 30).
		/// </summary>
		public static Color32 _0rgb(this Color32 i) {
			return new Color32(0, i.r, i.g, i.b);
		}
		public static Color32 _0rga(this Color32 i) {
			return new Color32(0, i.r, i.g, i.a);
		}
		public static Color32 _0rg0(this Color32 i) {
			return new Color32(0, i.r, i.g, 0);
		}
		public static Color32 _0rg1(this Color32 i) {
			return new Color32(0, i.r, i.g, 255);
		}
		public static Color32 _0rgp(this Color32 i, byte extraParameter) {
			return new Color32(0, i.r, i.g, extraParameter);
		}
		public static Color32 _0rbr(this Color32 i) {
			return new Color32(0, i.r, i.b, i.r);
		}
		public static Color32 _0rbg(this Color32 i) {
			return new Color32(0, i.r, i.b, i.g);
		}
		public static Color32 _0rbb(this Color32 i) {
			return new Color32(0, i.r, i.b, i.b);
		}
		/// <summary>
		/// Green takes the input red, blue keeps the input blue, and alpha is kept, while the input
		/// green is dropped. (10, 20, 30, 40) becomes (0, 10, 30, 40).
		/// </summary>
		public static Color32 _0rba(this Color32 i) {
			return new Color32(0, i.r, i.b, i.a);
		}
		public static Color32 _0rb0(this Color32 i) {
			return new Color32(0, i.r, i.b, 0);
		}
		public static Color32 _0rb1(this Color32 i) {
			return new Color32(0, i.r, i.b, 255);
		}
		public static Color32 _0rbp(this Color32 i, byte extraParameter) {
			return new Color32(0, i.r, i.b, extraParameter);
		}
		public static Color32 _0rar(this Color32 i) {
			return new Color32(0, i.r, i.a, i.r);
		}
		public static Color32 _0rag(this Color32 i) {
			return new Color32(0, i.r, i.a, i.g);
		}
		public static Color32 _0rab(this Color32 i) {
			return new Color32(0, i.r, i.a, i.b);
		}
		public static Color32 _0raa(this Color32 i) {
			return new Color32(0, i.r, i.a, i.a);
		}
		public static Color32 _0ra0(this Color32 i) {
			return new Color32(0, i.r, i.a, 0);
		}
		public static Color32 _0ra1(this Color32 i) {
			return new Color32(0, i.r, i.a, 255);
		}
		public static Color32 _0rap(this Color32 i, byte extraParameter) {
			return new Color32(0, i.r, i.a, extraParameter);
		}
		/// <summary>
		/// Red and blue are both 0 and the input red is copied into green and alpha, giving (0, 10,
		/// 0, 10) for (10, 20, 30, 40).
		/// </summary>
		public static Color32 _0r0r(this Color32 i) {
			return new Color32(0, i.r, 0, i.r);
		}
		public static Color32 _0r0g(this Color32 i) {
			return new Color32(0, i.r, 0, i.g);
		}
		public static Color32 _0r0b(this Color32 i) {
			return new Color32(0, i.r, 0, i.b);
		}
		public static Color32 _0r0a(this Color32 i) {
			return new Color32(0, i.r, 0, i.a);
		}
		/// <summary>
		/// Only green carries input data and alpha is 0, so (10, 20, 30, 40) gives (0, 10, 0, 0).
		/// </summary>
		public static Color32 _0r00(this Color32 i) {
			return new Color32(0, i.r, 0, 0);
		}
		public static Color32 _0r01(this Color32 i) {
			return new Color32(0, i.r, 0, 255);
		}
		public static Color32 _0r0p(this Color32 i, byte extraParameter) {
			return new Color32(0, i.r, 0, extraParameter);
		}
		/// <summary>
		/// Blue is pinned to 255 through the last methods, with the alpha slot again chosen from
		/// the input r, g, b, a, then 0, 255 or extraParameter. (10, 20, 30, 40) gives (0, 10, 255,
		/// 10).
		/// </summary>
		public static Color32 _0r1r(this Color32 i) {
			return new Color32(0, i.r, 255, i.r);
		}
		public static Color32 _0r1g(this Color32 i) {
			return new Color32(0, i.r, 255, i.g);
		}
		public static Color32 _0r1b(this Color32 i) {
			return new Color32(0, i.r, 255, i.b);
		}
		public static Color32 _0r1a(this Color32 i) {
			return new Color32(0, i.r, 255, i.a);
		}
		public static Color32 _0r10(this Color32 i) {
			return new Color32(0, i.r, 255, 0);
		}
		public static Color32 _0r11(this Color32 i) {
			return new Color32(0, i.r, 255, 255);
		}
		/// <summary>
		/// In this final run only this method takes extraParameter, which fills alpha. With 7 and
		/// (10, 20, 30, 40) the result is (0, 10, 255, 7).
		/// </summary>
		public static Color32 _0r1p(this Color32 i, byte extraParameter) {
			return new Color32(0, i.r, 255, extraParameter);
		}
	}
}
