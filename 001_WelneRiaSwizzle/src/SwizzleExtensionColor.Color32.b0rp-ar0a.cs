/*
 * Extension methods on Unity's Color32 that build a new colour from an existing one. Each method
 * makes a single constructor call and fills the four byte slots, in red, green, blue, alpha order,
 * from an input channel, a constant 0 or 255, or a caller-supplied byte. There is no shared state,
 * branching or arithmetic, so the methods can be called in any order and no byte can overflow. The
 * methods appear in letter order, each position running through r, g, b, a, 0, 1, p, with the last
 * letter changing fastest. The red slot of every method here reads the input's blue or alpha
 * channel.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
		/// <summary>
		/// Each letter after the underscore names the source of one output slot, in the Color32
		/// constructor's order of red, green, blue, alpha. 'r', 'g', 'b' and 'a' copy that channel
		/// of the input. '0' writes byte 0, '1' writes byte 255 (full intensity, not the value 1),
		/// and 'p' writes extraParameter. For example, _b0rp on (10, 20, 30, 40) with 99 gives (30,
		/// 0, 10, 99).
		/// </summary>
		public static Color32 _b0rp(this Color32 i, byte extraParameter)
		{
			// The (byte) casts are needed because the Color32 constructor takes four bytes and the
			// literals would otherwise be int.
			return new Color32(i.b, 0, i.r, extraParameter);
		}

		/// <summary>
		/// Color32 is a struct passed by value, so every method reads its own copy of the input.
		/// The returned colour is always new and never aliases the caller's value, even when one
		/// channel feeds several slots.
		/// </summary>
		public static Color32 _b0gr(this Color32 i)
		{
			// Blue moves to red, green moves to blue and red moves to alpha, so the input alpha is
			// dropped. For example, (10, 20, 30, 40) gives (30, 0, 20, 10).
			return new Color32(i.b, 0, i.g, i.r);
		}

		public static Color32 _b0gg(this Color32 i)
		{
			// Copying one source channel into two slots is allowed. For example, (10, 20, 30, 40)
			// gives (30, 0, 20, 20).
			return new Color32(i.b, 0, i.g, i.g);
		}

		/// <summary>
		/// Blue feeds both the red and alpha slots, so the result's opacity equals the input's
		/// blue. For example, (10, 20, 30, 40) gives (30, 0, 20, 30).
		/// </summary>
		public static Color32 _b0gb(this Color32 i)
		{
			return new Color32(i.b, 0, i.g, i.b);
		}

		/// <summary>
		/// The input alpha passes through unchanged, so transparency is kept while blue and green
		/// move. For example, (10, 20, 30, 40) gives (30, 0, 20, 40).
		/// </summary>
		public static Color32 _b0ga(this Color32 i)
		{
			return new Color32(i.b, 0, i.g, i.a);
		}

		public static Color32 _b0g0(this Color32 i)
		{
			// The literals 0 are int constants within the byte range, so C# converts them
			// implicitly to the constructor's byte parameters. A constant outside 0 to 255 would
			// not compile. For example, (10, 20, 30, 40) gives (30, 0, 20, 0).
			return new Color32(i.b, 0, i.g, 0);
		}

		public static Color32 _b0g1(this Color32 i)
		{
			// The '1' slot is 255, the top of the byte range, so this alpha is fully opaque in
			// Unity's 0-255 Color32 scale. For example, (10, 20, 30, 40) gives (30, 0, 20, 255).
			return new Color32(i.b, 0, i.g, 255);
		}

		/// <summary>
		/// The parameter only replaces alpha, so this sets opacity during the swizzle. For example,
		/// 99 on (10, 20, 30, 40) gives (30, 0, 20, 99).
		/// </summary>
		public static Color32 _b0gp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, i.g, extraParameter);
		}

		/// <summary>
		/// Blue fills both the red and blue slots, and red moves to alpha. For example, (10, 20,
		/// 30, 40) gives (30, 0, 30, 10).
		/// </summary>
		public static Color32 _b0br(this Color32 i)
		{
			return new Color32(i.b, 0, i.b, i.r);
		}

		public static Color32 _b0bg(this Color32 i)
		{
			return new Color32(i.b, 0, i.b, i.g);
		}

		/// <summary>
		/// Every slot that reads the input reads blue, so the result depends on one channel only.
		/// For example, (10, 20, 30, 40) gives (30, 0, 30, 30).
		/// </summary>
		public static Color32 _b0bb(this Color32 i)
		{
			return new Color32(i.b, 0, i.b, i.b);
		}

		public static Color32 _b0ba(this Color32 i)
		{
			// For example, (10, 20, 30, 40) gives (30, 0, 30, 40); the original green and red are
			// lost.
			return new Color32(i.b, 0, i.b, i.a);
		}

		public static Color32 _b0b0(this Color32 i)
		{
			return new Color32(i.b, 0, i.b, 0);
		}

		public static Color32 _b0b1(this Color32 i)
		{
			return new Color32(i.b, 0, i.b, 255);
		}

		public static Color32 _b0bp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, i.b, extraParameter);
		}

		/// <summary>
		/// Alpha moves into the blue slot and red into alpha. For example, (10, 20, 30, 40) gives
		/// (30, 0, 40, 10).
		/// </summary>
		public static Color32 _b0ar(this Color32 i)
		{
			return new Color32(i.b, 0, i.a, i.r);
		}

		public static Color32 _b0ag(this Color32 i)
		{
			return new Color32(i.b, 0, i.a, i.g);
		}

		public static Color32 _b0ab(this Color32 i)
		{
			return new Color32(i.b, 0, i.a, i.b);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (30, 0, 40, 40), so the input alpha appears in both
		/// the blue and alpha slots.
		/// </summary>
		public static Color32 _b0aa(this Color32 i)
		{
			return new Color32(i.b, 0, i.a, i.a);
		}

		public static Color32 _b0a0(this Color32 i)
		{
			return new Color32(i.b, 0, i.a, 0);
		}

		public static Color32 _b0a1(this Color32 i)
		{
			return new Color32(i.b, 0, i.a, 255);
		}

		/// <summary>
		/// The input alpha is moved into blue before the parameter replaces it. For example, 99 on
		/// (10, 20, 30, 40) gives (30, 0, 40, 99).
		/// </summary>
		public static Color32 _b0ap(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, i.a, extraParameter);
		}

		/// <summary>
		/// When the middle letters are '0', those slots ignore the input entirely, and only blue
		/// and the last letter carry data through.
		/// </summary>
		public static Color32 _b00r(this Color32 i)
		{
			// For example, (10, 20, 30, 40) gives (30, 0, 0, 10), so the input red becomes the
			// opacity.
			return new Color32(i.b, 0, 0, i.r);
		}

		public static Color32 _b00g(this Color32 i)
		{
			return new Color32(i.b, 0, 0, i.g);
		}

		public static Color32 _b00b(this Color32 i)
		{
			return new Color32(i.b, 0, 0, i.b);
		}

		public static Color32 _b00a(this Color32 i)
		{
			return new Color32(i.b, 0, 0, i.a);
		}

		public static Color32 _b000(this Color32 i)
		{
			// Only the input blue survives, and the zero alpha makes the result fully transparent.
			// For example, (10, 20, 30, 40) gives (30, 0, 0, 0).
			return new Color32(i.b, 0, 0, 0);
		}

		/// <summary>
		/// The same as _b000 except that alpha is 255. For example, (10, 20, 30, 40) gives (30, 0,
		/// 0, 255).
		/// </summary>
		public static Color32 _b001(this Color32 i)
		{
			return new Color32(i.b, 0, 0, 255);
		}

		public static Color32 _b00p(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, 0, extraParameter);
		}

		/// <summary>
		/// The blue slot is the constant 255 whatever the input holds. For example, (10, 20, 30,
		/// 40) gives (30, 0, 255, 10).
		/// </summary>
		public static Color32 _b01r(this Color32 i)
		{
			return new Color32(i.b, 0, 255, i.r);
		}

		public static Color32 _b01g(this Color32 i)
		{
			return new Color32(i.b, 0, 255, i.g);
		}

		public static Color32 _b01b(this Color32 i)
		{
			return new Color32(i.b, 0, 255, i.b);
		}

		public static Color32 _b01a(this Color32 i)
		{
			return new Color32(i.b, 0, 255, i.a);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (30, 0, 255, 0): a full blue slot with zero alpha.
		/// </summary>
		public static Color32 _b010(this Color32 i)
		{
			return new Color32(i.b, 0, 255, 0);
		}

		/// <summary>
		/// Both the blue and alpha slots are saturated. For example, (10, 20, 30, 40) gives (30, 0,
		/// 255, 255).
		/// </summary>
		public static Color32 _b011(this Color32 i)
		{
			return new Color32(i.b, 0, 255, 255);
		}

		/// <summary>
		/// For example, 99 on (10, 20, 30, 40) gives (30, 0, 255, 99).
		/// </summary>
		public static Color32 _b01p(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, 255, extraParameter);
		}

		/// <summary>
		/// The 'p' slot takes extraParameter as given. Because it is a byte, any value from 0 to
		/// 255 is valid and nothing is clamped or checked. For example, (10, 20, 30, 40) with 5
		/// gives (30, 0, 5, 10).
		/// </summary>
		public static Color32 _b0pr(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, extraParameter, i.r);
		}

		public static Color32 _b0pg(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, extraParameter, i.g);
		}

		public static Color32 _b0pb(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, extraParameter, i.b);
		}

		public static Color32 _b0pa(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, extraParameter, i.a);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 0, 5, 0); none of the input's alpha
		/// remains.
		/// </summary>
		public static Color32 _b0p0(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, extraParameter, 0);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 0, 5, 255).
		/// </summary>
		public static Color32 _b0p1(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, extraParameter, 255);
		}

		/// <summary>
		/// A method with two or more 'p' letters still takes a single parameter, so every 'p' slot
		/// gets the same value. For example, 7 on (10, 20, 30, 40) gives (30, 0, 7, 7).
		/// </summary>
		public static Color32 _b0pp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 0, extraParameter, extraParameter);
		}

		/// <summary>
		/// The '1' in the green slot is 255, not 1, so green is always saturated here.
		/// </summary>
		public static Color32 _b1rr(this Color32 i)
		{
			// Red is copied into both the blue and alpha slots. For example, (10, 20, 30, 40)
			// gives (30, 255, 10, 10).
			return new Color32(i.b, 255, i.r, i.r);
		}

		public static Color32 _b1rg(this Color32 i)
		{
			return new Color32(i.b, 255, i.r, i.g);
		}

		public static Color32 _b1rb(this Color32 i)
		{
			return new Color32(i.b, 255, i.r, i.b);
		}

		/// <summary>
		/// The input alpha is kept in place while blue and red move. For example, (10, 20, 30, 40)
		/// gives (30, 255, 10, 40).
		/// </summary>
		public static Color32 _b1ra(this Color32 i)
		{
			return new Color32(i.b, 255, i.r, i.a);
		}

		public static Color32 _b1r0(this Color32 i)
		{
			return new Color32(i.b, 255, i.r, 0);
		}

		public static Color32 _b1r1(this Color32 i)
		{
			return new Color32(i.b, 255, i.r, 255);
		}

		public static Color32 _b1rp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, i.r, extraParameter);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (30, 255, 20, 10), so the input red becomes alpha.
		/// </summary>
		public static Color32 _b1gr(this Color32 i)
		{
			return new Color32(i.b, 255, i.g, i.r);
		}

		public static Color32 _b1gg(this Color32 i)
		{
			return new Color32(i.b, 255, i.g, i.g);
		}

		public static Color32 _b1gb(this Color32 i)
		{
			return new Color32(i.b, 255, i.g, i.b);
		}

		public static Color32 _b1ga(this Color32 i)
		{
			return new Color32(i.b, 255, i.g, i.a);
		}

		public static Color32 _b1g0(this Color32 i)
		{
			return new Color32(i.b, 255, i.g, 0);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (30, 255, 20, 255); the input red and alpha are
		/// dropped.
		/// </summary>
		public static Color32 _b1g1(this Color32 i)
		{
			return new Color32(i.b, 255, i.g, 255);
		}

		public static Color32 _b1gp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, i.g, extraParameter);
		}

		public static Color32 _b1br(this Color32 i)
		{
			return new Color32(i.b, 255, i.b, i.r);
		}

		public static Color32 _b1bg(this Color32 i)
		{
			return new Color32(i.b, 255, i.b, i.g);
		}

		/// <summary>
		/// Blue fills every slot except green. For example, (10, 20, 30, 40) gives (30, 255, 30,
		/// 30).
		/// </summary>
		public static Color32 _b1bb(this Color32 i)
		{
			return new Color32(i.b, 255, i.b, i.b);
		}

		public static Color32 _b1ba(this Color32 i)
		{
			return new Color32(i.b, 255, i.b, i.a);
		}

		public static Color32 _b1b0(this Color32 i)
		{
			return new Color32(i.b, 255, i.b, 0);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (30, 255, 30, 255).
		/// </summary>
		public static Color32 _b1b1(this Color32 i)
		{
			return new Color32(i.b, 255, i.b, 255);
		}

		public static Color32 _b1bp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, i.b, extraParameter);
		}

		/// <summary>
		/// Alpha moves to blue and red to alpha. For example, (10, 20, 30, 40) gives (30, 255, 40,
		/// 10).
		/// </summary>
		public static Color32 _b1ar(this Color32 i)
		{
			return new Color32(i.b, 255, i.a, i.r);
		}

		public static Color32 _b1ag(this Color32 i)
		{
			return new Color32(i.b, 255, i.a, i.g);
		}

		public static Color32 _b1ab(this Color32 i)
		{
			return new Color32(i.b, 255, i.a, i.b);
		}

		public static Color32 _b1aa(this Color32 i)
		{
			return new Color32(i.b, 255, i.a, i.a);
		}

		public static Color32 _b1a0(this Color32 i)
		{
			return new Color32(i.b, 255, i.a, 0);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (30, 255, 40, 255), so the input alpha shows up only
		/// in the blue slot.
		/// </summary>
		public static Color32 _b1a1(this Color32 i)
		{
			return new Color32(i.b, 255, i.a, 255);
		}

		public static Color32 _b1ap(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, i.a, extraParameter);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (30, 255, 0, 10).
		/// </summary>
		public static Color32 _b10r(this Color32 i)
		{
			return new Color32(i.b, 255, 0, i.r);
		}

		public static Color32 _b10g(this Color32 i)
		{
			return new Color32(i.b, 255, 0, i.g);
		}

		public static Color32 _b10b(this Color32 i)
		{
			return new Color32(i.b, 255, 0, i.b);
		}

		public static Color32 _b10a(this Color32 i)
		{
			return new Color32(i.b, 255, 0, i.a);
		}

		/// <summary>
		/// Alpha is 0, so the result is fully transparent. For example, (10, 20, 30, 40) gives (30,
		/// 255, 0, 0).
		/// </summary>
		public static Color32 _b100(this Color32 i)
		{
			return new Color32(i.b, 255, 0, 0);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (30, 255, 0, 255).
		/// </summary>
		public static Color32 _b101(this Color32 i)
		{
			return new Color32(i.b, 255, 0, 255);
		}

		public static Color32 _b10p(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, 0, extraParameter);
		}

		/// <summary>
		/// Green and blue are both 255, and alpha comes from the input red. For example, (10, 20,
		/// 30, 40) gives (30, 255, 255, 10).
		/// </summary>
		public static Color32 _b11r(this Color32 i)
		{
			return new Color32(i.b, 255, 255, i.r);
		}

		public static Color32 _b11g(this Color32 i)
		{
			return new Color32(i.b, 255, 255, i.g);
		}

		public static Color32 _b11b(this Color32 i)
		{
			return new Color32(i.b, 255, 255, i.b);
		}

		public static Color32 _b11a(this Color32 i)
		{
			return new Color32(i.b, 255, 255, i.a);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (30, 255, 255, 0).
		/// </summary>
		public static Color32 _b110(this Color32 i)
		{
			return new Color32(i.b, 255, 255, 0);
		}

		public static Color32 _b111(this Color32 i)
		{
			// Only the red slot depends on the input, taken from its blue channel. For example,
			// (10, 20, 30, 40) gives (30, 255, 255, 255).
			return new Color32(i.b, 255, 255, 255);
		}

		/// <summary>
		/// For example, 99 on (10, 20, 30, 40) gives (30, 255, 255, 99).
		/// </summary>
		public static Color32 _b11p(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, 255, extraParameter);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 255, 5, 10).
		/// </summary>
		public static Color32 _b1pr(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, extraParameter, i.r);
		}

		public static Color32 _b1pg(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, extraParameter, i.g);
		}

		public static Color32 _b1pb(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, extraParameter, i.b);
		}

		public static Color32 _b1pa(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, extraParameter, i.a);
		}

		public static Color32 _b1p0(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, extraParameter, 0);
		}

		public static Color32 _b1p1(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, extraParameter, 255);
		}

		/// <summary>
		/// The single parameter fills both the blue and alpha slots. For example, 7 on (10, 20, 30,
		/// 40) gives (30, 255, 7, 7).
		/// </summary>
		public static Color32 _b1pp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, 255, extraParameter, extraParameter);
		}

		/// <summary>
		/// In every _bp... method, the single extraParameter goes into green and into any later 'p'
		/// slot.
		/// </summary>
		public static Color32 _bprr(this Color32 i, byte extraParameter)
		{
			// For example, 5 on (10, 20, 30, 40) gives (30, 5, 10, 10).
			return new Color32(i.b, extraParameter, i.r, i.r);
		}

		public static Color32 _bprg(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.r, i.g);
		}

		public static Color32 _bprb(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.r, i.b);
		}

		public static Color32 _bpra(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.r, i.a);
		}

		public static Color32 _bpr0(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.r, 0);
		}

		public static Color32 _bpr1(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.r, 255);
		}

		/// <summary>
		/// The parameter fills both green and alpha. For example, 5 on (10, 20, 30, 40) gives (30,
		/// 5, 10, 5).
		/// </summary>
		public static Color32 _bprp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.r, extraParameter);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 5, 20, 10).
		/// </summary>
		public static Color32 _bpgr(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.g, i.r);
		}

		public static Color32 _bpgg(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.g, i.g);
		}

		public static Color32 _bpgb(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.g, i.b);
		}

		public static Color32 _bpga(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.g, i.a);
		}

		public static Color32 _bpg0(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.g, 0);
		}

		public static Color32 _bpg1(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.g, 255);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 5, 20, 5).
		/// </summary>
		public static Color32 _bpgp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.g, extraParameter);
		}

		public static Color32 _bpbr(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.b, i.r);
		}

		public static Color32 _bpbg(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.b, i.g);
		}

		/// <summary>
		/// Blue fills the red, blue and alpha slots. For example, 5 on (10, 20, 30, 40) gives (30,
		/// 5, 30, 30).
		/// </summary>
		public static Color32 _bpbb(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.b, i.b);
		}

		public static Color32 _bpba(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.b, i.a);
		}

		public static Color32 _bpb0(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.b, 0);
		}

		public static Color32 _bpb1(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.b, 255);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 5, 30, 5).
		/// </summary>
		public static Color32 _bpbp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.b, extraParameter);
		}

		/// <summary>
		/// Alpha moves to blue and red to alpha. For example, 5 on (10, 20, 30, 40) gives (30, 5,
		/// 40, 10).
		/// </summary>
		public static Color32 _bpar(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.a, i.r);
		}

		public static Color32 _bpag(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.a, i.g);
		}

		public static Color32 _bpab(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.a, i.b);
		}

		public static Color32 _bpaa(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.a, i.a);
		}

		public static Color32 _bpa0(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.a, 0);
		}

		public static Color32 _bpa1(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.a, 255);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 5, 40, 5).
		/// </summary>
		public static Color32 _bpap(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, i.a, extraParameter);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 5, 0, 10).
		/// </summary>
		public static Color32 _bp0r(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 0, i.r);
		}

		public static Color32 _bp0g(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 0, i.g);
		}

		public static Color32 _bp0b(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 0, i.b);
		}

		public static Color32 _bp0a(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 0, i.a);
		}

		/// <summary>
		/// The result is fully transparent, whatever the parameter. For example, 5 on (10, 20, 30,
		/// 40) gives (30, 5, 0, 0).
		/// </summary>
		public static Color32 _bp00(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 0, 0);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 5, 0, 255).
		/// </summary>
		public static Color32 _bp01(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 0, 255);
		}

		public static Color32 _bp0p(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 0, extraParameter);
		}

		public static Color32 _bp1r(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 255, i.r);
		}

		public static Color32 _bp1g(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 255, i.g);
		}

		public static Color32 _bp1b(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 255, i.b);
		}

		public static Color32 _bp1a(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 255, i.a);
		}

		public static Color32 _bp10(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 255, 0);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 5, 255, 255).
		/// </summary>
		public static Color32 _bp11(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 255, 255);
		}

		public static Color32 _bp1p(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, 255, extraParameter);
		}

		/// <summary>
		/// The parameter fills green and blue, and the input red becomes alpha. For example, 5 on
		/// (10, 20, 30, 40) gives (30, 5, 5, 10).
		/// </summary>
		public static Color32 _bppr(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, extraParameter, i.r);
		}

		public static Color32 _bppg(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, extraParameter, i.g);
		}

		public static Color32 _bppb(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, extraParameter, i.b);
		}

		public static Color32 _bppa(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, extraParameter, i.a);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 5, 5, 0).
		/// </summary>
		public static Color32 _bpp0(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, extraParameter, 0);
		}

		/// <summary>
		/// For example, 5 on (10, 20, 30, 40) gives (30, 5, 5, 255).
		/// </summary>
		public static Color32 _bpp1(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, extraParameter, 255);
		}

		/// <summary>
		/// Only red comes from the input. For example, 9 on (10, 20, 30, 40) gives (30, 9, 9, 9).
		/// </summary>
		public static Color32 _bppp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.b, extraParameter, extraParameter, extraParameter);
		}

		/// <summary>
		/// The _a... methods move the input's alpha into the red slot. A colour whose alpha is 255
		/// therefore yields a full red channel whatever its original red was. For example, (10, 20,
		/// 30, 40) gives (40, 10, 10, 10).
		/// </summary>
		public static Color32 _arrr(this Color32 i)
		{
			return new Color32(i.a, i.r, i.r, i.r);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (40, 10, 10, 20), so the input green becomes alpha.
		/// </summary>
		public static Color32 _arrg(this Color32 i)
		{
			return new Color32(i.a, i.r, i.r, i.g);
		}

		public static Color32 _arrb(this Color32 i)
		{
			return new Color32(i.a, i.r, i.r, i.b);
		}

		public static Color32 _arra(this Color32 i)
		{
			// Alpha is read into both the red and alpha slots. For example, (10, 20, 30, 40) gives
			// (40, 10, 10, 40).
			return new Color32(i.a, i.r, i.r, i.a);
		}

		public static Color32 _arr0(this Color32 i)
		{
			return new Color32(i.a, i.r, i.r, 0);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (40, 10, 10, 255).
		/// </summary>
		public static Color32 _arr1(this Color32 i)
		{
			return new Color32(i.a, i.r, i.r, 255);
		}

		/// <summary>
		/// For example, 99 on (10, 20, 30, 40) gives (40, 10, 10, 99).
		/// </summary>
		public static Color32 _arrp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.a, i.r, i.r, extraParameter);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (40, 10, 20, 10); the input blue is dropped.
		/// </summary>
		public static Color32 _argr(this Color32 i)
		{
			return new Color32(i.a, i.r, i.g, i.r);
		}

		public static Color32 _argg(this Color32 i)
		{
			return new Color32(i.a, i.r, i.g, i.g);
		}

		/// <summary>
		/// This rotates all four channels by one place and keeps every input value. For example,
		/// (10, 20, 30, 40) gives (40, 10, 20, 30). Calling it four times in a row returns the
		/// original colour.
		/// </summary>
		public static Color32 _argb(this Color32 i)
		{
			return new Color32(i.a, i.r, i.g, i.b);
		}

		/// <summary>
		/// Alpha is kept and also copied into red, while blue is dropped. For example, (10, 20, 30,
		/// 40) gives (40, 10, 20, 40).
		/// </summary>
		public static Color32 _arga(this Color32 i)
		{
			return new Color32(i.a, i.r, i.g, i.a);
		}

		public static Color32 _arg0(this Color32 i)
		{
			// The '0' alpha makes the result fully transparent whatever the input alpha was. For
			// example, (10, 20, 30, 40) gives (40, 10, 20, 0).
			return new Color32(i.a, i.r, i.g, 0);
		}

		public static Color32 _arg1(this Color32 i)
		{
			return new Color32(i.a, i.r, i.g, 255);
		}

		/// <summary>
		/// Like _argb except that the parameter replaces the blue that would end up in alpha. For
		/// example, 99 on (10, 20, 30, 40) gives (40, 10, 20, 99).
		/// </summary>
		public static Color32 _argp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.a, i.r, i.g, extraParameter);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (40, 10, 30, 10).
		/// </summary>
		public static Color32 _arbr(this Color32 i)
		{
			return new Color32(i.a, i.r, i.b, i.r);
		}

		public static Color32 _arbg(this Color32 i)
		{
			return new Color32(i.a, i.r, i.b, i.g);
		}

		public static Color32 _arbb(this Color32 i)
		{
			return new Color32(i.a, i.r, i.b, i.b);
		}

		/// <summary>
		/// Blue stays in its own slot and alpha in both red and alpha. For example, (10, 20, 30,
		/// 40) gives (40, 10, 30, 40).
		/// </summary>
		public static Color32 _arba(this Color32 i)
		{
			return new Color32(i.a, i.r, i.b, i.a);
		}

		public static Color32 _arb0(this Color32 i)
		{
			return new Color32(i.a, i.r, i.b, 0);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (40, 10, 30, 255).
		/// </summary>
		public static Color32 _arb1(this Color32 i)
		{
			return new Color32(i.a, i.r, i.b, 255);
		}

		public static Color32 _arbp(this Color32 i, byte extraParameter)
		{
			return new Color32(i.a, i.r, i.b, extraParameter);
		}

		public static Color32 _arar(this Color32 i)
		{
			// The result repeats the pair alpha, red. For example, (10, 20, 30, 40) gives (40, 10,
			// 40, 10).
			return new Color32(i.a, i.r, i.a, i.r);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (40, 10, 40, 20).
		/// </summary>
		public static Color32 _arag(this Color32 i)
		{
			return new Color32(i.a, i.r, i.a, i.g);
		}

		public static Color32 _arab(this Color32 i)
		{
			return new Color32(i.a, i.r, i.a, i.b);
		}

		/// <summary>
		/// Alpha fills every slot except green. For example, (10, 20, 30, 40) gives (40, 10, 40,
		/// 40).
		/// </summary>
		public static Color32 _araa(this Color32 i)
		{
			return new Color32(i.a, i.r, i.a, i.a);
		}

		public static Color32 _ara0(this Color32 i)
		{
			return new Color32(i.a, i.r, i.a, 0);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (40, 10, 40, 255).
		/// </summary>
		public static Color32 _ara1(this Color32 i)
		{
			return new Color32(i.a, i.r, i.a, 255);
		}

		public static Color32 _arap(this Color32 i, byte extraParameter)
		{
			return new Color32(i.a, i.r, i.a, extraParameter);
		}

		public static Color32 _ar0r(this Color32 i)
		{
			// Red is read into both the green and alpha slots, and blue is forced to 0. For
			// example, (10, 20, 30, 40) gives (40, 10, 0, 10).
			return new Color32(i.a, i.r, 0, i.r);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (40, 10, 0, 20).
		/// </summary>
		public static Color32 _ar0g(this Color32 i)
		{
			return new Color32(i.a, i.r, 0, i.g);
		}

		/// <summary>
		/// For example, (10, 20, 30, 40) gives (40, 10, 0, 30).
		/// </summary>
		public static Color32 _ar0b(this Color32 i)
		{
			return new Color32(i.a, i.r, 0, i.b);
		}

		/// <summary>
		/// Alpha goes to both the red and alpha slots. For example, (10, 20, 30, 40) gives (40, 10,
		/// 0, 40).
		/// </summary>
		public static Color32 _ar0a(this Color32 i)
		{
			return new Color32(i.a, i.r, 0, i.a);
		}

	}
}
