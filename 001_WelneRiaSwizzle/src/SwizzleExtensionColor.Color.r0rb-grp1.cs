/*
 * Builds rearranged copies of a UnityEngine.Color through extension methods that each return a new
 * Color. The four characters after the underscore in a method name choose, in r, g, b, a order,
 * what fills each output channel. A letter r, g, b or a copies that channel of the input, the
 * digits 0 and 1 write the constants 0f and 1f, and p writes the float argument extraParameter,
 * which the methods with a p in their name take. No method keeps state or calls another, so calls
 * can be made in any order and chained, and each one reads only the color it is called on. Because
 * Color is a struct, the receiver arrives as a copy and the caller's variable is left unchanged.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// Fills r and b from the input's red, writes 0f to green and moves the input's blue into
        /// alpha. With input (0.2, 0.4, 0.6, 0.8), the result is (0.2, 0, 0.2, 0.6). The input's
        /// green and alpha do not appear in the result, so the call cannot be undone from its
        /// output.
        /// </summary>
        public static UnityEngine.Color _r0rb(this UnityEngine.Color i)
        {
            // The Color constructor takes r, g, b, a by position, so the argument order here must
            // match the name order character for character. Swapping two arguments changes the
            // result while the name stays the same, and callers would silently get a different
            // channel layout.
            return new UnityEngine.Color(i.r, 0f, i.r, i.b);
        }
        /// <summary>
        /// Same layout as _r0rb except that alpha comes from the input's alpha, so transparency
        /// survives the swizzle: (0.2, 0.4, 0.6, 0.8) becomes (0.2, 0, 0.2, 0.8).
        /// </summary>
        public static UnityEngine.Color _r0ra(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.r, i.a);
        }
        /// <summary>
        /// _r0r0 and _r0r1 differ only in the constant written to alpha. On (0.2, 0.4, 0.6, 0.8)
        /// they give (0.2, 0, 0.2, 0) and (0.2, 0, 0.2, 1) respectively.
        /// </summary>
        public static UnityEngine.Color _r0r0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.r, 0f);
        }
        public static UnityEngine.Color _r0r1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.r, 1f);
        }
        /// <summary>
        /// Needs the extra float because the name ends in p, and that value goes into alpha as
        /// given. The method does no clamping, so _r0rp(2.5f) on (0.2, 0.4, 0.6, 0.8) yields (0.2,
        /// 0, 0.2, 2.5), and a NaN argument is stored the same way.
        /// </summary>
        public static UnityEngine.Color _r0rp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, i.r, extraParameter);
        }
        /// <summary>
        /// Input red is read twice, once for the r slot and once for alpha, while input green moves
        /// into blue. For example, (0.2, 0.4, 0.6, 0.8) becomes (0.2, 0, 0.4, 0.2).
        /// </summary>
        public static UnityEngine.Color _r0gr(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.g, i.r);
        }
        public static UnityEngine.Color _r0gg(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.g, i.g);
        }
        public static UnityEngine.Color _r0gb(this UnityEngine.Color i)
        {
            // Moves green and blue one slot toward alpha and zeroes the green slot. (0.2, 0.4,
            // 0.6, 0.8) becomes (0.2, 0, 0.4, 0.6), and the input's alpha is dropped.
            return new UnityEngine.Color(i.r, 0f, i.g, i.b);
        }
        public static UnityEngine.Color _r0ga(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.g, i.a);
        }
        public static UnityEngine.Color _r0g0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.g, 0f);
        }
        public static UnityEngine.Color _r0g1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.g, 1f);
        }
        /// <summary>
        /// Same as _r0gb except that the caller's float becomes alpha. _r0gp(1f) on (0.2, 0.4, 0.6,
        /// 0.8) gives (0.2, 0, 0.4, 1).
        /// </summary>
        public static UnityEngine.Color _r0gp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, i.g, extraParameter);
        }
        /// <summary>
        /// Blue moves down into the b slot's neighbour order reversed: input blue fills b and input
        /// red fills alpha, so (0.2, 0.4, 0.6, 0.8) becomes (0.2, 0, 0.6, 0.2).
        /// </summary>
        public static UnityEngine.Color _r0br(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.b, i.r);
        }
        public static UnityEngine.Color _r0bg(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.b, i.g);
        }
        public static UnityEngine.Color _r0bb(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.b, i.b);
        }
        /// <summary>
        /// Leaves r, b and a where they are and only forces green to 0f. (0.2, 0.4, 0.6, 0.8)
        /// becomes (0.2, 0, 0.6, 0.8), and calling it again on that result changes nothing.
        /// </summary>
        public static UnityEngine.Color _r0ba(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.b, i.a);
        }
        public static UnityEngine.Color _r0b0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.b, 0f);
        }
        public static UnityEngine.Color _r0b1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.b, 1f);
        }
        public static UnityEngine.Color _r0bp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, i.b, extraParameter);
        }
        /// <summary>
        /// Input alpha moves into the blue slot and input red fills alpha. (0.2, 0.4, 0.6, 0.8)
        /// becomes (0.2, 0, 0.8, 0.2).
        /// </summary>
        public static UnityEngine.Color _r0ar(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.a, i.r);
        }
        public static UnityEngine.Color _r0ag(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.a, i.g);
        }
        public static UnityEngine.Color _r0ab(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.a, i.b);
        }
        /// <summary>
        /// Copies the input's alpha into both blue and alpha. (0.2, 0.4, 0.6, 0.8) becomes (0.2, 0,
        /// 0.8, 0.8), and the input's green and blue are both discarded.
        /// </summary>
        public static UnityEngine.Color _r0aa(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.a, i.a);
        }
        public static UnityEngine.Color _r0a0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.a, 0f);
        }
        public static UnityEngine.Color _r0a1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, i.a, 1f);
        }
        public static UnityEngine.Color _r0ap(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, i.a, extraParameter);
        }
        /// <summary>
        /// Only red from the input is used, in both the first and last slots, with green and blue
        /// zeroed. (0.2, 0.4, 0.6, 0.8) becomes (0.2, 0, 0, 0.2).
        /// </summary>
        public static UnityEngine.Color _r00r(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 0f, i.r);
        }
        public static UnityEngine.Color _r00g(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 0f, i.g);
        }
        public static UnityEngine.Color _r00b(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 0f, i.b);
        }
        public static UnityEngine.Color _r00a(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 0f, i.a);
        }
        /// <summary>
        /// Keeps the input's red and sets every other channel to 0f, alpha included. (0.2, 0.4,
        /// 0.6, 0.8) becomes (0.2, 0, 0, 0), whereas _r001 below gives (0.2, 0, 0, 1).
        /// </summary>
        public static UnityEngine.Color _r000(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 0f, 0f);
        }
        public static UnityEngine.Color _r001(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 0f, 1f);
        }
        /// <summary>
        /// The float argument lands in alpha next to two zeroed channels. _r00p(0.5f) on (0.2, 0.4,
        /// 0.6, 0.8) gives (0.2, 0, 0.5, ...) is not the layout: the result is (0.2, 0, 0, 0.5).
        /// </summary>
        public static UnityEngine.Color _r00p(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, 0f, extraParameter);
        }
        public static UnityEngine.Color _r01r(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 1f, i.r);
        }
        public static UnityEngine.Color _r01g(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 1f, i.g);
        }
        public static UnityEngine.Color _r01b(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 1f, i.b);
        }
        public static UnityEngine.Color _r01a(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 1f, i.a);
        }
        /// <summary>
        /// Blue is fixed at 1f and alpha at 0f, so the result depends only on the input's red.
        /// (0.2, 0.4, 0.6, 0.8) becomes (0.2, 0, 1, 0).
        /// </summary>
        public static UnityEngine.Color _r010(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 1f, 0f);
        }
        /// <summary>
        /// With the all-zero default Color as input, this returns (0, 0, 1, 1). Any input gives (r,
        /// 0, 1, 1), where r is the input's red.
        /// </summary>
        public static UnityEngine.Color _r011(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 0f, 1f, 1f);
        }
        public static UnityEngine.Color _r01p(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, 1f, extraParameter);
        }
        /// <summary>
        /// Here the p sits in the third position, so the argument fills blue rather than alpha, and
        /// input red fills alpha. _r0pr(0.5f) on (0.2, 0.4, 0.6, 0.8) gives (0.2, 0, 0.5, 0.2).
        /// </summary>
        public static UnityEngine.Color _r0pr(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, extraParameter, i.r);
        }
        public static UnityEngine.Color _r0pg(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, extraParameter, i.g);
        }
        public static UnityEngine.Color _r0pb(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, extraParameter, i.b);
        }
        public static UnityEngine.Color _r0pa(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, extraParameter, i.a);
        }
        public static UnityEngine.Color _r0p0(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, extraParameter, 0f);
        }
        public static UnityEngine.Color _r0p1(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, extraParameter, 1f);
        }
        /// <summary>
        /// A single extraParameter fills both blue and alpha, so they always end up equal.
        /// _r0pp(0.3f) gives (r, 0, 0.3, 0.3), and this method cannot set the two slots to
        /// different values.
        /// </summary>
        public static UnityEngine.Color _r0pp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 0f, extraParameter, extraParameter);
        }
        /// <summary>
        /// Starts the run where green is the constant 1f instead of 0f, with the r, b and a slots
        /// following the same pattern as the 0f run above. This method writes input red to every
        /// slot except green: (0.2, 0.4, 0.6, 0.8) becomes (0.2, 1, 0.2, 0.2).
        /// </summary>
        public static UnityEngine.Color _r1rr(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.r, i.r);
        }
        public static UnityEngine.Color _r1rg(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.r, i.g);
        }
        public static UnityEngine.Color _r1rb(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.r, i.b);
        }
        public static UnityEngine.Color _r1ra(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.r, i.a);
        }
        public static UnityEngine.Color _r1r0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.r, 0f);
        }
        public static UnityEngine.Color _r1r1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.r, 1f);
        }
        public static UnityEngine.Color _r1rp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, i.r, extraParameter);
        }
        public static UnityEngine.Color _r1gr(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.g, i.r);
        }
        public static UnityEngine.Color _r1gg(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.g, i.g);
        }
        /// <summary>
        /// Green is forced to 1f while input green and blue shift into b and a. (0.2, 0.4, 0.6,
        /// 0.8) becomes (0.2, 1, 0.4, 0.6).
        /// </summary>
        public static UnityEngine.Color _r1gb(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.g, i.b);
        }
        public static UnityEngine.Color _r1ga(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.g, i.a);
        }
        public static UnityEngine.Color _r1g0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.g, 0f);
        }
        public static UnityEngine.Color _r1g1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.g, 1f);
        }
        public static UnityEngine.Color _r1gp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, i.g, extraParameter);
        }
        public static UnityEngine.Color _r1br(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.b, i.r);
        }
        public static UnityEngine.Color _r1bg(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.b, i.g);
        }
        public static UnityEngine.Color _r1bb(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.b, i.b);
        }
        /// <summary>
        /// Returns the input with only green replaced by 1f. (0.2, 0.4, 0.6, 0.8) becomes (0.2, 1,
        /// 0.6, 0.8), and a second call leaves that result unchanged.
        /// </summary>
        public static UnityEngine.Color _r1ba(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.b, i.a);
        }
        public static UnityEngine.Color _r1b0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.b, 0f);
        }
        public static UnityEngine.Color _r1b1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.b, 1f);
        }
        public static UnityEngine.Color _r1bp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, i.b, extraParameter);
        }
        public static UnityEngine.Color _r1ar(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.a, i.r);
        }
        public static UnityEngine.Color _r1ag(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.a, i.g);
        }
        public static UnityEngine.Color _r1ab(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.a, i.b);
        }
        /// <summary>
        /// Input alpha fills both blue and alpha while green is fixed at 1f. (0.2, 0.4, 0.6, 0.8)
        /// becomes (0.2, 1, 0.8, 0.8).
        /// </summary>
        public static UnityEngine.Color _r1aa(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.a, i.a);
        }
        public static UnityEngine.Color _r1a0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.a, 0f);
        }
        public static UnityEngine.Color _r1a1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, i.a, 1f);
        }
        public static UnityEngine.Color _r1ap(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, i.a, extraParameter);
        }
        public static UnityEngine.Color _r10r(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 0f, i.r);
        }
        public static UnityEngine.Color _r10g(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 0f, i.g);
        }
        public static UnityEngine.Color _r10b(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 0f, i.b);
        }
        public static UnityEngine.Color _r10a(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 0f, i.a);
        }
        /// <summary>
        /// Fixed green 1f and zeros in blue and alpha. (0.2, 0.4, 0.6, 0.8) becomes (0.2, 1, 0, 0);
        /// _r101 below differs only in writing 1f to alpha.
        /// </summary>
        public static UnityEngine.Color _r100(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 0f, 0f);
        }
        public static UnityEngine.Color _r101(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 0f, 1f);
        }
        public static UnityEngine.Color _r10p(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, 0f, extraParameter);
        }
        public static UnityEngine.Color _r11r(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 1f, i.r);
        }
        public static UnityEngine.Color _r11g(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 1f, i.g);
        }
        public static UnityEngine.Color _r11b(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 1f, i.b);
        }
        public static UnityEngine.Color _r11a(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 1f, i.a);
        }
        public static UnityEngine.Color _r110(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 1f, 0f);
        }
        /// <summary>
        /// Only the input's red survives and the other three slots become 1f. (0.2, 0.4, 0.6, 0.8)
        /// becomes (0.2, 1, 1, 1), and the default all-zero Color becomes (0, 1, 1, 1).
        /// </summary>
        public static UnityEngine.Color _r111(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.r, 1f, 1f, 1f);
        }
        public static UnityEngine.Color _r11p(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, 1f, extraParameter);
        }
        public static UnityEngine.Color _r1pr(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, extraParameter, i.r);
        }
        public static UnityEngine.Color _r1pg(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, extraParameter, i.g);
        }
        public static UnityEngine.Color _r1pb(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, extraParameter, i.b);
        }
        public static UnityEngine.Color _r1pa(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, extraParameter, i.a);
        }
        public static UnityEngine.Color _r1p0(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, extraParameter, 0f);
        }
        public static UnityEngine.Color _r1p1(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, extraParameter, 1f);
        }
        /// <summary>
        /// The same argument is written to blue and alpha, beside a fixed green of 1f. _r1pp(0.25f)
        /// on (0.2, 0.4, 0.6, 0.8) gives (0.2, 1, 0.25, 0.25).
        /// </summary>
        public static UnityEngine.Color _r1pp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, 1f, extraParameter, extraParameter);
        }
        /// <summary>
        /// Starts the run where the argument fills green, so from here every method takes
        /// extraParameter even when the name has no other p. _rprr(0.5f) on (0.2, 0.4, 0.6, 0.8)
        /// gives (0.2, 0.5, 0.2, 0.2).
        /// </summary>
        public static UnityEngine.Color _rprr(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.r, i.r);
        }
        public static UnityEngine.Color _rprg(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.r, i.g);
        }
        public static UnityEngine.Color _rprb(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.r, i.b);
        }
        public static UnityEngine.Color _rpra(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.r, i.a);
        }
        public static UnityEngine.Color _rpr0(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.r, 0f);
        }
        public static UnityEngine.Color _rpr1(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.r, 1f);
        }
        /// <summary>
        /// The argument is written to both green and alpha. _rprp(0.5f) on (0.2, 0.4, 0.6, 0.8)
        /// gives (0.2, 0.5, 0.2, 0.5).
        /// </summary>
        public static UnityEngine.Color _rprp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.r, extraParameter);
        }
        public static UnityEngine.Color _rpgr(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.g, i.r);
        }
        public static UnityEngine.Color _rpgg(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.g, i.g);
        }
        public static UnityEngine.Color _rpgb(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.g, i.b);
        }
        public static UnityEngine.Color _rpga(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.g, i.a);
        }
        public static UnityEngine.Color _rpg0(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.g, 0f);
        }
        public static UnityEngine.Color _rpg1(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.g, 1f);
        }
        public static UnityEngine.Color _rpgp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.g, extraParameter);
        }
        public static UnityEngine.Color _rpbr(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.b, i.r);
        }
        public static UnityEngine.Color _rpbg(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.b, i.g);
        }
        public static UnityEngine.Color _rpbb(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.b, i.b);
        }
        /// <summary>
        /// Returns the input with only green replaced by the argument. _rpba(0.9f) on (0.2, 0.4,
        /// 0.6, 0.8) gives (0.2, 0.9, 0.6, 0.8).
        /// </summary>
        public static UnityEngine.Color _rpba(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.b, i.a);
        }
        public static UnityEngine.Color _rpb0(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.b, 0f);
        }
        public static UnityEngine.Color _rpb1(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.b, 1f);
        }
        public static UnityEngine.Color _rpbp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.b, extraParameter);
        }
        /// <summary>
        /// The argument fills green, input alpha moves into blue and input red fills alpha.
        /// _rpar(0.5f) on (0.2, 0.4, 0.6, 0.8) gives (0.2, 0.5, 0.8, 0.2).
        /// </summary>
        public static UnityEngine.Color _rpar(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.a, i.r);
        }
        public static UnityEngine.Color _rpag(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.a, i.g);
        }
        public static UnityEngine.Color _rpab(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.a, i.b);
        }
        public static UnityEngine.Color _rpaa(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.a, i.a);
        }
        public static UnityEngine.Color _rpa0(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.a, 0f);
        }
        public static UnityEngine.Color _rpa1(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.a, 1f);
        }
        public static UnityEngine.Color _rpap(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, i.a, extraParameter);
        }
        public static UnityEngine.Color _rp0r(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 0f, i.r);
        }
        public static UnityEngine.Color _rp0g(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 0f, i.g);
        }
        public static UnityEngine.Color _rp0b(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 0f, i.b);
        }
        public static UnityEngine.Color _rp0a(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 0f, i.a);
        }
        /// <summary>
        /// Keeps red, writes the argument to green and zeroes blue and alpha. _rp00(0.7f) on (0.2,
        /// 0.4, 0.6, 0.8) gives (0.2, 0.7, 0, 0).
        /// </summary>
        public static UnityEngine.Color _rp00(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 0f, 0f);
        }
        public static UnityEngine.Color _rp01(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 0f, 1f);
        }
        public static UnityEngine.Color _rp0p(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 0f, extraParameter);
        }
        public static UnityEngine.Color _rp1r(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 1f, i.r);
        }
        public static UnityEngine.Color _rp1g(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 1f, i.g);
        }
        public static UnityEngine.Color _rp1b(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 1f, i.b);
        }
        public static UnityEngine.Color _rp1a(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 1f, i.a);
        }
        public static UnityEngine.Color _rp10(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 1f, 0f);
        }
        public static UnityEngine.Color _rp11(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 1f, 1f);
        }
        /// <summary>
        /// Blue is fixed at 1f, and the single argument fills both green and alpha. _rp1p(0.5f)
        /// gives (r, 0.5, 1, 0.5), where r is the input's red.
        /// </summary>
        public static UnityEngine.Color _rp1p(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, 1f, extraParameter);
        }
        public static UnityEngine.Color _rppr(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, extraParameter, i.r);
        }
        public static UnityEngine.Color _rppg(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, extraParameter, i.g);
        }
        public static UnityEngine.Color _rppb(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, extraParameter, i.b);
        }
        public static UnityEngine.Color _rppa(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, extraParameter, i.a);
        }
        public static UnityEngine.Color _rpp0(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, extraParameter, 0f);
        }
        public static UnityEngine.Color _rpp1(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, extraParameter, 1f);
        }
        /// <summary>
        /// Only the input's red is read, and the argument is copied into the other three slots.
        /// _rppp(0.5f) on (0.2, 0.4, 0.6, 0.8) gives (0.2, 0.5, 0.5, 0.5); passing 0.2f here makes
        /// all four channels equal to a red of 0.2.
        /// </summary>
        public static UnityEngine.Color _rppp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.r, extraParameter, extraParameter, extraParameter);
        }
        /// <summary>
        /// Starts the methods whose output red comes from the input's green and whose output green
        /// comes from the input's red. This one also copies input red into blue and alpha, so (0.2,
        /// 0.4, 0.6, 0.8) becomes (0.4, 0.2, 0.2, 0.2).
        /// </summary>
        public static UnityEngine.Color _grrr(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.r, i.r);
        }
        public static UnityEngine.Color _grrg(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.r, i.g);
        }
        public static UnityEngine.Color _grrb(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.r, i.b);
        }
        public static UnityEngine.Color _grra(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.r, i.a);
        }
        public static UnityEngine.Color _grr0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.r, 0f);
        }
        public static UnityEngine.Color _grr1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.r, 1f);
        }
        public static UnityEngine.Color _grrp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, i.r, extraParameter);
        }
        /// <summary>
        /// Alternates the two input channels across the four slots. (0.2, 0.4, 0.6, 0.8) becomes
        /// (0.4, 0.2, 0.4, 0.2).
        /// </summary>
        public static UnityEngine.Color _grgr(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.g, i.r);
        }
        public static UnityEngine.Color _grgg(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.g, i.g);
        }
        public static UnityEngine.Color _grgb(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.g, i.b);
        }
        public static UnityEngine.Color _grga(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.g, i.a);
        }
        public static UnityEngine.Color _grg0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.g, 0f);
        }
        public static UnityEngine.Color _grg1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.g, 1f);
        }
        public static UnityEngine.Color _grgp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, i.g, extraParameter);
        }
        public static UnityEngine.Color _grbr(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.b, i.r);
        }
        public static UnityEngine.Color _grbg(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.b, i.g);
        }
        public static UnityEngine.Color _grbb(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.b, i.b);
        }
        /// <summary>
        /// Swaps red and green and leaves blue and alpha in place. (0.2, 0.4, 0.6, 0.8) becomes
        /// (0.4, 0.2, 0.6, 0.8), and a second call restores the original (0.2, 0.4, 0.6, 0.8).
        /// </summary>
        public static UnityEngine.Color _grba(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.b, i.a);
        }
        public static UnityEngine.Color _grb0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.b, 0f);
        }
        public static UnityEngine.Color _grb1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.b, 1f);
        }
        public static UnityEngine.Color _grbp(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, i.b, extraParameter);
        }
        /// <summary>
        /// After the red-green swap, input alpha moves into blue and input red is repeated into
        /// alpha. (0.2, 0.4, 0.6, 0.8) becomes (0.4, 0.2, 0.8, 0.2).
        /// </summary>
        public static UnityEngine.Color _grar(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.a, i.r);
        }
        public static UnityEngine.Color _grag(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.a, i.g);
        }
        public static UnityEngine.Color _grab(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.a, i.b);
        }
        /// <summary>
        /// Swaps red and green and copies input alpha into both blue and alpha. (0.2, 0.4, 0.6,
        /// 0.8) becomes (0.4, 0.2, 0.8, 0.8), and the input's blue is lost.
        /// </summary>
        public static UnityEngine.Color _graa(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.a, i.a);
        }
        public static UnityEngine.Color _gra0(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.a, 0f);
        }
        public static UnityEngine.Color _gra1(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, i.a, 1f);
        }
        public static UnityEngine.Color _grap(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, i.a, extraParameter);
        }
        public static UnityEngine.Color _gr0r(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 0f, i.r);
        }
        public static UnityEngine.Color _gr0g(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 0f, i.g);
        }
        public static UnityEngine.Color _gr0b(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 0f, i.b);
        }
        public static UnityEngine.Color _gr0a(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 0f, i.a);
        }
        /// <summary>
        /// Swaps red and green and zeroes blue and alpha. (0.2, 0.4, 0.6, 0.8) becomes (0.4, 0.2,
        /// 0, 0).
        /// </summary>
        public static UnityEngine.Color _gr00(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 0f, 0f);
        }
        public static UnityEngine.Color _gr01(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 0f, 1f);
        }
        public static UnityEngine.Color _gr0p(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, 0f, extraParameter);
        }
        public static UnityEngine.Color _gr1r(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 1f, i.r);
        }
        public static UnityEngine.Color _gr1g(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 1f, i.g);
        }
        public static UnityEngine.Color _gr1b(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 1f, i.b);
        }
        public static UnityEngine.Color _gr1a(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 1f, i.a);
        }
        public static UnityEngine.Color _gr10(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 1f, 0f);
        }
        /// <summary>
        /// Swaps red and green and fixes blue and alpha at 1f. (0.2, 0.4, 0.6, 0.8) becomes (0.4,
        /// 0.2, 1, 1).
        /// </summary>
        public static UnityEngine.Color _gr11(this UnityEngine.Color i)
        {
            return new UnityEngine.Color(i.g, i.r, 1f, 1f);
        }
        public static UnityEngine.Color _gr1p(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, 1f, extraParameter);
        }
        /// <summary>
        /// The argument fills blue and input red is repeated into alpha, after the swap.
        /// _grpr(0.5f) on (0.2, 0.4, 0.6, 0.8) gives (0.4, 0.2, 0.5, 0.2).
        /// </summary>
        public static UnityEngine.Color _grpr(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, extraParameter, i.r);
        }
        public static UnityEngine.Color _grpg(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, extraParameter, i.g);
        }
        public static UnityEngine.Color _grpb(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, extraParameter, i.b);
        }
        /// <summary>
        /// Swaps red and green, writes the argument to blue and keeps the input's alpha.
        /// _grpa(0.5f) on (0.2, 0.4, 0.6, 0.8) gives (0.4, 0.2, 0.5, 0.8).
        /// </summary>
        public static UnityEngine.Color _grpa(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, extraParameter, i.a);
        }
        public static UnityEngine.Color _grp0(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, extraParameter, 0f);
        }
        /// <summary>
        /// Swaps red and green, writes the argument to blue and fixes alpha at 1f. _grp1(0.5f) on
        /// (0.2, 0.4, 0.6, 0.8) gives (0.4, 0.2, 0.5, 1), whatever the input's blue and alpha were.
        /// </summary>
        public static UnityEngine.Color _grp1(this UnityEngine.Color i, float extraParameter)
        {
            return new UnityEngine.Color(i.g, i.r, extraParameter, 1f);
        }
    }
}
