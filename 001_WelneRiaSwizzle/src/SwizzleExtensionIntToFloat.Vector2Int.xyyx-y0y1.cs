/*
 * Extension methods turn a Vector2Int into a Vector4 of floats. For each of the four output slots,
 * in order, a method picks the source x, the source y, the constant 0, the constant 1, or a float
 * the caller supplies. The four characters between the leading underscore and the _float suffix
 * spell those picks from left to right, and p stands for the extraParameter argument, so only
 * names containing p take that second argument. Each method is one constructor call with no shared
 * state, so calls can be made in any order and never change the source vector. Methods are laid
 * out in odometer order, with the last slot cycling fastest through x, y, 0, 1, p before the slot
 * to its left advances.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionIntToFloat
    {
        
        /// <summary>
        /// The slots read x, y, y, x, so a source of (3, 7) gives (3f, 7f, 7f, 3f). Vector2Int is a
        /// struct passed by value as the extension receiver, so the caller's vector is only read.
        /// The int components become floats because the Vector4 constructor takes float parameters.
        /// </summary>
        public static Vector4 _xyyx_float(this Vector2Int i)
        {
            // Implicit int-to-float conversion is exact only up to a magnitude of 16,777,216. A
            // component of 16,777,217 comes out as 16,777,216f, so very large integer coordinates
            // can shift after this call.
            return new Vector4(i.x, i.y, i.y, i.x);
        }
        /// <summary>
        /// Only the last slot differs from _xyyx. For (3, 7) the result is (3f, 7f, 7f, 7f), so y
        /// fills three of the four slots.
        /// </summary>
        public static Vector4 _xyyy_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, i.y, i.y);
        }
        /// <summary>
        /// The literals 0 and 1 are int constants that the compiler turns into 0f and 1f, so the
        /// constant slots need no conversion at run time. Here (3, 7) gives (3f, 7f, 7f, 0f).
        /// </summary>
        public static Vector4 _xyy0_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, i.y, 0);
        }
        /// <summary>
        /// Differs from _xyy0 only in w, so (3, 7) gives (3f, 7f, 7f, 1f).
        /// </summary>
        public static Vector4 _xyy1_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, i.y, 1);
        }
        /// <summary>
        /// The p in the name maps to extraParameter, which lands unchanged in w: (3, 7) with 2.5f
        /// gives (3f, 7f, 7f, 2.5f). NaN or infinity passes straight through, since nothing checks
        /// the value.
        /// </summary>
        public static Vector4 _xyyp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, i.y, i.y, extraParameter);
        }
        /// <summary>
        /// The third slot is fixed at zero. For (-4, 9) the result is (-4f, 9f, 0f, -4f), and
        /// negative components keep their sign after widening.
        /// </summary>
        public static Vector4 _xy0x_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, 0, i.x);
        }
        public static Vector4 _xy0y_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, 0, i.y);
        }
        /// <summary>
        /// Lifts (x, y) into a Vector4 with zeros in z and w, so (5, -2) gives (5f, -2f, 0f, 0f).
        /// </summary>
        public static Vector4 _xy00_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, 0, 0);
        }
        /// <summary>
        /// Puts 1 in w while z stays 0, so (5, -2) gives (5f, -2f, 0f, 1f).
        /// </summary>
        public static Vector4 _xy01_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, 0, 1);
        }
        /// <summary>
        /// Only w comes from the caller here, so (5, -2) with 3f gives (5f, -2f, 0f, 3f).
        /// </summary>
        public static Vector4 _xy0p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, i.y, 0, extraParameter);
        }
        /// <summary>
        /// The third slot advances to the constant 1 and the fourth starts its cycle again at x, so
        /// (2, 6) gives (2f, 6f, 1f, 2f).
        /// </summary>
        public static Vector4 _xy1x_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, 1, i.x);
        }
        public static Vector4 _xy1y_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, 1, i.y);
        }
        public static Vector4 _xy10_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, 1, 0);
        }
        public static Vector4 _xy11_float(this Vector2Int i)
        {
            return new Vector4(i.x, i.y, 1, 1);
        }
        public static Vector4 _xy1p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, i.y, 1, extraParameter);
        }
        /// <summary>
        /// Once the third slot reaches p, every method in this run needs extraParameter, even when
        /// the fourth slot is a component or a constant. For example, (2, 6) with 0.5f gives (2f,
        /// 6f, 0.5f, 2f).
        /// </summary>
        public static Vector4 _xypx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, i.y, extraParameter, i.x);
        }
        public static Vector4 _xypy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, i.y, extraParameter, i.y);
        }
        public static Vector4 _xyp0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, i.y, extraParameter, 0);
        }
        public static Vector4 _xyp1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, i.y, extraParameter, 1);
        }
        /// <summary>
        /// p appears twice, so the same float fills z and w: (2, 6) with -1f gives (2f, 6f, -1f,
        /// -1f). Each method has one extra argument, so two slots can never receive different
        /// caller values.
        /// </summary>
        public static Vector4 _xypp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, i.y, extraParameter, extraParameter);
        }
        /// <summary>
        /// The second slot advances from y to 0 and the third starts again at x. For (8, 1) this
        /// gives (8f, 0f, 8f, 8f), reading i.x three times.
        /// </summary>
        public static Vector4 _x0xx_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, i.x, i.x);
        }
        public static Vector4 _x0xy_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, i.x, i.y);
        }
        /// <summary>
        /// x and zero alternate, so (8, 1) gives (8f, 0f, 8f, 0f) and y is never read.
        /// </summary>
        public static Vector4 _x0x0_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, i.x, 0);
        }
        public static Vector4 _x0x1_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, i.x, 1);
        }
        public static Vector4 _x0xp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 0, i.x, extraParameter);
        }
        /// <summary>
        /// With a zero between them, x lands in slots 0 and 3 and y in slot 2, so (8, 1) gives (8f,
        /// 0f, 1f, 8f).
        /// </summary>
        public static Vector4 _x0yx_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, i.y, i.x);
        }
        public static Vector4 _x0yy_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, i.y, i.y);
        }
        public static Vector4 _x0y0_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, i.y, 0);
        }
        public static Vector4 _x0y1_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, i.y, 1);
        }
        public static Vector4 _x0yp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 0, i.y, extraParameter);
        }
        public static Vector4 _x00x_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, 0, i.x);
        }
        public static Vector4 _x00y_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, 0, i.y);
        }
        /// <summary>
        /// Only x survives. (8, 1) becomes (8f, 0f, 0f, 0f), and the y component is ignored.
        /// </summary>
        public static Vector4 _x000_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, 0, 0);
        }
        public static Vector4 _x001_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, 0, 1);
        }
        public static Vector4 _x00p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 0, 0, extraParameter);
        }
        /// <summary>
        /// The constants sit in the middle slots, so (8, 1) gives (8f, 0f, 1f, 8f). This matches
        /// _x0yx for this input only because i.y happens to be 1.
        /// </summary>
        public static Vector4 _x01x_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, 1, i.x);
        }
        public static Vector4 _x01y_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, 1, i.y);
        }
        public static Vector4 _x010_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, 1, 0);
        }
        public static Vector4 _x011_float(this Vector2Int i)
        {
            return new Vector4(i.x, 0, 1, 1);
        }
        public static Vector4 _x01p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 0, 1, extraParameter);
        }
        public static Vector4 _x0px_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 0, extraParameter, i.x);
        }
        public static Vector4 _x0py_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 0, extraParameter, i.y);
        }
        public static Vector4 _x0p0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 0, extraParameter, 0);
        }
        public static Vector4 _x0p1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 0, extraParameter, 1);
        }
        public static Vector4 _x0pp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 0, extraParameter, extraParameter);
        }
        /// <summary>
        /// The second slot is now the constant 1, so (8, 1) gives (8f, 1f, 8f, 8f). Here the 1f
        /// comes from the literal, not from i.y, even though both equal 1 for this input.
        /// </summary>
        public static Vector4 _x1xx_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, i.x, i.x);
        }
        public static Vector4 _x1xy_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, i.x, i.y);
        }
        public static Vector4 _x1x0_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, i.x, 0);
        }
        public static Vector4 _x1x1_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, i.x, 1);
        }
        public static Vector4 _x1xp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 1, i.x, extraParameter);
        }
        public static Vector4 _x1yx_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, i.y, i.x);
        }
        public static Vector4 _x1yy_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, i.y, i.y);
        }
        public static Vector4 _x1y0_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, i.y, 0);
        }
        public static Vector4 _x1y1_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, i.y, 1);
        }
        public static Vector4 _x1yp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 1, i.y, extraParameter);
        }
        /// <summary>
        /// The 1 and 0 constants sit in slots 1 and 2, so (-3, 4) gives (-3f, 1f, 0f, -3f).
        /// </summary>
        public static Vector4 _x10x_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, 0, i.x);
        }
        public static Vector4 _x10y_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, 0, i.y);
        }
        public static Vector4 _x100_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, 0, 0);
        }
        public static Vector4 _x101_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, 0, 1);
        }
        public static Vector4 _x10p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 1, 0, extraParameter);
        }
        public static Vector4 _x11x_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, 1, i.x);
        }
        public static Vector4 _x11y_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, 1, i.y);
        }
        public static Vector4 _x110_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, 1, 0);
        }
        /// <summary>
        /// Keeps only x and fills the rest with ones, so (-3, 4) gives (-3f, 1f, 1f, 1f).
        /// </summary>
        public static Vector4 _x111_float(this Vector2Int i)
        {
            return new Vector4(i.x, 1, 1, 1);
        }
        public static Vector4 _x11p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 1, 1, extraParameter);
        }
        public static Vector4 _x1px_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 1, extraParameter, i.x);
        }
        public static Vector4 _x1py_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 1, extraParameter, i.y);
        }
        public static Vector4 _x1p0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 1, extraParameter, 0);
        }
        public static Vector4 _x1p1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 1, extraParameter, 1);
        }
        public static Vector4 _x1pp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, 1, extraParameter, extraParameter);
        }
        /// <summary>
        /// The second slot reaches p, so every method from here through _xppp takes extraParameter
        /// whatever the later slots hold. For example, (4, 5) with 9f gives (4f, 9f, 4f, 4f).
        /// </summary>
        public static Vector4 _xpxx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, i.x, i.x);
        }
        public static Vector4 _xpxy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, i.x, i.y);
        }
        public static Vector4 _xpx0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, i.x, 0);
        }
        public static Vector4 _xpx1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, i.x, 1);
        }
        public static Vector4 _xpxp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, i.x, extraParameter);
        }
        public static Vector4 _xpyx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, i.y, i.x);
        }
        public static Vector4 _xpyy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, i.y, i.y);
        }
        public static Vector4 _xpy0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, i.y, 0);
        }
        public static Vector4 _xpy1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, i.y, 1);
        }
        public static Vector4 _xpyp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, i.y, extraParameter);
        }
        /// <summary>
        /// The caller's value is in slot 1 and the components are at both ends, so (4, 5) with 9f
        /// gives (4f, 9f, 0f, 4f).
        /// </summary>
        public static Vector4 _xp0x_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, 0, i.x);
        }
        public static Vector4 _xp0y_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, 0, i.y);
        }
        public static Vector4 _xp00_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, 0, 0);
        }
        public static Vector4 _xp01_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, 0, 1);
        }
        public static Vector4 _xp0p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, 0, extraParameter);
        }
        public static Vector4 _xp1x_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, 1, i.x);
        }
        public static Vector4 _xp1y_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, 1, i.y);
        }
        public static Vector4 _xp10_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, 1, 0);
        }
        public static Vector4 _xp11_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, 1, 1);
        }
        public static Vector4 _xp1p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, 1, extraParameter);
        }
        public static Vector4 _xppx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, extraParameter, i.x);
        }
        public static Vector4 _xppy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, extraParameter, i.y);
        }
        public static Vector4 _xpp0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, extraParameter, 0);
        }
        public static Vector4 _xpp1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, extraParameter, 1);
        }
        /// <summary>
        /// Repeats extraParameter three times, so (4, 5) with 9f gives (4f, 9f, 9f, 9f). It is the
        /// last method whose first slot is x.
        /// </summary>
        public static Vector4 _xppp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.x, extraParameter, extraParameter, extraParameter);
        }
        /// <summary>
        /// The first slot changes from x to y and the lower slots start their cycle again at x, so
        /// (3, 7) gives (7f, 3f, 3f, 3f).
        /// </summary>
        public static Vector4 _yxxx_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, i.x, i.x);
        }
        public static Vector4 _yxxy_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, i.x, i.y);
        }
        public static Vector4 _yxx0_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, i.x, 0);
        }
        public static Vector4 _yxx1_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, i.x, 1);
        }
        public static Vector4 _yxxp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.x, i.x, extraParameter);
        }
        /// <summary>
        /// Alternates the two components starting with y, so (3, 7) gives (7f, 3f, 7f, 3f).
        /// </summary>
        public static Vector4 _yxyx_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, i.y, i.x);
        }
        public static Vector4 _yxyy_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, i.y, i.y);
        }
        public static Vector4 _yxy0_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, i.y, 0);
        }
        public static Vector4 _yxy1_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, i.y, 1);
        }
        public static Vector4 _yxyp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.x, i.y, extraParameter);
        }
        public static Vector4 _yx0x_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, 0, i.x);
        }
        public static Vector4 _yx0y_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, 0, i.y);
        }
        /// <summary>
        /// Swaps x and y into the first two slots and zeroes the rest, so (3, 7) becomes (7f, 3f,
        /// 0f, 0f).
        /// </summary>
        public static Vector4 _yx00_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, 0, 0);
        }
        public static Vector4 _yx01_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, 0, 1);
        }
        public static Vector4 _yx0p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.x, 0, extraParameter);
        }
        public static Vector4 _yx1x_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, 1, i.x);
        }
        public static Vector4 _yx1y_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, 1, i.y);
        }
        public static Vector4 _yx10_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, 1, 0);
        }
        public static Vector4 _yx11_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.x, 1, 1);
        }
        /// <summary>
        /// The swapped pair is followed by the constant 1 and the caller's value, so (3, 7) with 4f
        /// gives (7f, 3f, 1f, 4f).
        /// </summary>
        public static Vector4 _yx1p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.x, 1, extraParameter);
        }
        public static Vector4 _yxpx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.x, extraParameter, i.x);
        }
        public static Vector4 _yxpy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.x, extraParameter, i.y);
        }
        public static Vector4 _yxp0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.x, extraParameter, 0);
        }
        public static Vector4 _yxp1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.x, extraParameter, 1);
        }
        public static Vector4 _yxpp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.x, extraParameter, extraParameter);
        }
        /// <summary>
        /// Both leading slots now take y, so (3, 7) gives (7f, 7f, 3f, 3f).
        /// </summary>
        public static Vector4 _yyxx_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, i.x, i.x);
        }
        public static Vector4 _yyxy_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, i.x, i.y);
        }
        public static Vector4 _yyx0_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, i.x, 0);
        }
        public static Vector4 _yyx1_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, i.x, 1);
        }
        public static Vector4 _yyxp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.y, i.x, extraParameter);
        }
        public static Vector4 _yyyx_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, i.y, i.x);
        }
        /// <summary>
        /// Every slot takes i.y, spreading one component across all four: (3, 7) becomes (7f, 7f,
        /// 7f, 7f), and x is not read.
        /// </summary>
        public static Vector4 _yyyy_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, i.y, i.y);
        }
        public static Vector4 _yyy0_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, i.y, 0);
        }
        public static Vector4 _yyy1_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, i.y, 1);
        }
        public static Vector4 _yyyp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.y, i.y, extraParameter);
        }
        public static Vector4 _yy0x_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, 0, i.x);
        }
        public static Vector4 _yy0y_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, 0, i.y);
        }
        public static Vector4 _yy00_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, 0, 0);
        }
        /// <summary>
        /// Two copies of y, then 0 and 1, so (3, 7) gives (7f, 7f, 0f, 1f).
        /// </summary>
        public static Vector4 _yy01_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, 0, 1);
        }
        public static Vector4 _yy0p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.y, 0, extraParameter);
        }
        public static Vector4 _yy1x_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, 1, i.x);
        }
        public static Vector4 _yy1y_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, 1, i.y);
        }
        public static Vector4 _yy10_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, 1, 0);
        }
        public static Vector4 _yy11_float(this Vector2Int i)
        {
            return new Vector4(i.y, i.y, 1, 1);
        }
        public static Vector4 _yy1p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.y, 1, extraParameter);
        }
        public static Vector4 _yypx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.y, extraParameter, i.x);
        }
        public static Vector4 _yypy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.y, extraParameter, i.y);
        }
        public static Vector4 _yyp0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.y, extraParameter, 0);
        }
        public static Vector4 _yyp1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.y, extraParameter, 1);
        }
        /// <summary>
        /// As in the other double-p methods, one float fills both z and w, so (3, 7) with 0.25f
        /// gives (7f, 7f, 0.25f, 0.25f).
        /// </summary>
        public static Vector4 _yypp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, i.y, extraParameter, extraParameter);
        }
        /// <summary>
        /// The second slot advances to 0 with y leading, so (3, 7) gives (7f, 0f, 3f, 3f).
        /// </summary>
        public static Vector4 _y0xx_float(this Vector2Int i)
        {
            return new Vector4(i.y, 0, i.x, i.x);
        }
        public static Vector4 _y0xy_float(this Vector2Int i)
        {
            return new Vector4(i.y, 0, i.x, i.y);
        }
        public static Vector4 _y0x0_float(this Vector2Int i)
        {
            return new Vector4(i.y, 0, i.x, 0);
        }
        public static Vector4 _y0x1_float(this Vector2Int i)
        {
            return new Vector4(i.y, 0, i.x, 1);
        }
        /// <summary>
        /// Needs extraParameter only for w, so (3, 7) with 2f gives (7f, 0f, 3f, 2f).
        /// </summary>
        public static Vector4 _y0xp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(i.y, 0, i.x, extraParameter);
        }
        public static Vector4 _y0yx_float(this Vector2Int i)
        {
            return new Vector4(i.y, 0, i.y, i.x);
        }
        public static Vector4 _y0yy_float(this Vector2Int i)
        {
            return new Vector4(i.y, 0, i.y, i.y);
        }
        /// <summary>
        /// y and zero alternate, so (3, 7) gives (7f, 0f, 7f, 0f) and x is never read.
        /// </summary>
        public static Vector4 _y0y0_float(this Vector2Int i)
        {
            return new Vector4(i.y, 0, i.y, 0);
        }
        /// <summary>
        /// Last method in this run. For (3, 7) it gives (7f, 0f, 7f, 1f), the same layout as _y0y0
        /// with w set to one.
        /// </summary>
        public static Vector4 _y0y1_float(this Vector2Int i)
        {
            return new Vector4(i.y, 0, i.y, 1);
        }
    }
}
