/*
 * Builds Vector4 values from a Vector2Int. Each of the four float components comes from one letter
 * of the method name after the underscore, read left to right: x takes i.x, y takes i.y, 0 and 1
 * are literal constants, and p takes the extraParameter argument. Every method is a stateless
 * static extension, so calls share no state and need no order; each one passes the chosen values
 * straight to the Vector4 constructor, converting ints to float on the way. A method takes
 * extraParameter exactly when its name contains p, and every name here includes at least one x or
 * y. Methods are ordered 0, 1, p by first letter, then x, y, 0, 1, p for each later letter.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionIntToFloat
    {
        /// <summary>
        /// Reading the name as 0, p, y, p gives the constructor's argument order. For i = (3, -7)
        /// and extraParameter = 2.5 the result is (0, 2.5, -7, 2.5), and i.x never reaches the
        /// output. Vector2Int is a struct, so i cannot be null and there is no failure path.
        /// </summary>
        public static Vector4 _0pyp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(0, extraParameter, i.y, extraParameter);
        }
        /// <summary>
        /// Both zero slots are int literals that become 0f. i = (3, -7) with extraParameter = 2.5
        /// yields (0, 2.5, 0, 3), so only i.x contributes and i.y is dropped.
        /// </summary>
        public static Vector4 _0p0x_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(0, extraParameter, 0, i.x);
        }
        public static Vector4 _0p0y_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(0, extraParameter, 0, i.y);
        }
        /// <summary>
        /// The literal 1 in the z slot becomes 1f through the implicit int-to-float conversion that
        /// Vector4's float constructor requires. i = (3, -7) with extraParameter = 2.5 gives (0,
        /// 2.5, 1, 3).
        /// </summary>
        public static Vector4 _0p1x_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(0, extraParameter, 1, i.x);
        }
        public static Vector4 _0p1y_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(0, extraParameter, 1, i.y);
        }
        /// <summary>
        /// extraParameter is copied into both y and z, so one call cannot give those two slots
        /// different values. i = (3, -7) with extraParameter = -1 gives (0, -1, -1, 3).
        /// </summary>
        public static Vector4 _0ppx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(0, extraParameter, extraParameter, i.x);
        }
        public static Vector4 _0ppy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(0, extraParameter, extraParameter, i.y);
        }
        /// <summary>
        /// No p appears in this name, so the method takes only the vector. i = (3, -7) gives (1, 3,
        /// 3, 3), with i.x repeated into y, z and w.
        /// </summary>
        public static Vector4 _1xxx_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, i.x, i.x);
        }
        public static Vector4 _1xxy_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, i.x, i.y);
        }
        public static Vector4 _1xx0_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, i.x, 0);
        }
        /// <summary>
        /// Both ends of the result are the constant 1 and the middle two slots repeat i.x. i = (-4,
        /// 9) gives (1, -4, -4, 1), and i.y has no effect.
        /// </summary>
        public static Vector4 _1xx1_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, i.x, 1);
        }
        public static Vector4 _1xxp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.x, i.x, extraParameter);
        }
        /// <summary>
        /// i = (3, -7) gives (1, 3, -7, 3). The int-to-float conversion is exact only up to
        /// 16,777,216 in magnitude, so i.x = 16,777,217 would arrive in the result as 16,777,216.
        /// </summary>
        public static Vector4 _1xyx_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, i.y, i.x);
        }
        public static Vector4 _1xyy_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, i.y, i.y);
        }
        public static Vector4 _1xy0_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, i.y, 0);
        }
        public static Vector4 _1xy1_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, i.y, 1);
        }
        /// <summary>
        /// extraParameter lands only in w, so the middle keeps the input order x then y. i = (3,
        /// -7) with extraParameter = 0.5 gives (1, 3, -7, 0.5). A NaN or infinite extraParameter
        /// passes through unchanged because it is placed, not computed.
        /// </summary>
        public static Vector4 _1xyp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.x, i.y, extraParameter);
        }
        public static Vector4 _1x0x_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, 0, i.x);
        }
        public static Vector4 _1x0y_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, 0, i.y);
        }
        /// <summary>
        /// i = (3, -7) gives (1, 3, 0, 0). The last two zeros come from literals rather than the
        /// input, so i.y has no effect on the result.
        /// </summary>
        public static Vector4 _1x00_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, 0, 0);
        }
        public static Vector4 _1x01_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, 0, 1);
        }
        public static Vector4 _1x0p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.x, 0, extraParameter);
        }
        /// <summary>
        /// i.x appears twice with a literal 1 between the copies. i = (3, -7) gives (1, 3, 1, 3).
        /// </summary>
        public static Vector4 _1x1x_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, 1, i.x);
        }
        public static Vector4 _1x1y_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, 1, i.y);
        }
        public static Vector4 _1x10_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, 1, 0);
        }
        public static Vector4 _1x11_float(this Vector2Int i)
        {
            return new Vector4(1, i.x, 1, 1);
        }
        public static Vector4 _1x1p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.x, 1, extraParameter);
        }
        /// <summary>
        /// extraParameter sits between two copies of i.x. i = (3, -7) with extraParameter = 2.5
        /// gives (1, 3, 2.5, 3).
        /// </summary>
        public static Vector4 _1xpx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.x, extraParameter, i.x);
        }
        public static Vector4 _1xpy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.x, extraParameter, i.y);
        }
        public static Vector4 _1xp0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.x, extraParameter, 0);
        }
        public static Vector4 _1xp1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.x, extraParameter, 1);
        }
        public static Vector4 _1xpp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.x, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here the second letter is y, so i.y fills the result's y component. i = (3, -7)
        /// gives (1, -7, 3, 3), which reverses the input order before i.x is repeated.
        /// </summary>
        public static Vector4 _1yxx_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, i.x, i.x);
        }
        public static Vector4 _1yxy_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, i.x, i.y);
        }
        public static Vector4 _1yx0_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, i.x, 0);
        }
        public static Vector4 _1yx1_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, i.x, 1);
        }
        public static Vector4 _1yxp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.y, i.x, extraParameter);
        }
        /// <summary>
        /// i = (3, -7) gives (1, -7, -7, 3). i.y fills two slots and i.x moves to the last one.
        /// </summary>
        public static Vector4 _1yyx_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, i.y, i.x);
        }
        public static Vector4 _1yyy_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, i.y, i.y);
        }
        public static Vector4 _1yy0_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, i.y, 0);
        }
        public static Vector4 _1yy1_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, i.y, 1);
        }
        public static Vector4 _1yyp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.y, i.y, extraParameter);
        }
        /// <summary>
        /// i = (3, -7) gives (1, -7, 0, 3). The literal zero separates the swapped pair of input
        /// components.
        /// </summary>
        public static Vector4 _1y0x_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, 0, i.x);
        }
        public static Vector4 _1y0y_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, 0, i.y);
        }
        public static Vector4 _1y00_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, 0, 0);
        }
        public static Vector4 _1y01_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, 0, 1);
        }
        public static Vector4 _1y0p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.y, 0, extraParameter);
        }
        public static Vector4 _1y1x_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, 1, i.x);
        }
        public static Vector4 _1y1y_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, 1, i.y);
        }
        public static Vector4 _1y10_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, 1, 0);
        }
        public static Vector4 _1y11_float(this Vector2Int i)
        {
            return new Vector4(1, i.y, 1, 1);
        }
        public static Vector4 _1y1p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.y, 1, extraParameter);
        }
        /// <summary>
        /// i = (3, -7) with extraParameter = 2.5 gives (1, -7, 2.5, 3). The input components appear
        /// in reverse order with the float between them.
        /// </summary>
        public static Vector4 _1ypx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.y, extraParameter, i.x);
        }
        public static Vector4 _1ypy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.y, extraParameter, i.y);
        }
        public static Vector4 _1yp0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.y, extraParameter, 0);
        }
        public static Vector4 _1yp1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.y, extraParameter, 1);
        }
        public static Vector4 _1ypp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, i.y, extraParameter, extraParameter);
        }
        /// <summary>
        /// A second letter of 0 starts a group whose y component is the literal zero. i = (3, -7)
        /// gives (1, 0, 3, 3).
        /// </summary>
        public static Vector4 _10xx_float(this Vector2Int i)
        {
            return new Vector4(1, 0, i.x, i.x);
        }
        public static Vector4 _10xy_float(this Vector2Int i)
        {
            return new Vector4(1, 0, i.x, i.y);
        }
        public static Vector4 _10x0_float(this Vector2Int i)
        {
            return new Vector4(1, 0, i.x, 0);
        }
        public static Vector4 _10x1_float(this Vector2Int i)
        {
            return new Vector4(1, 0, i.x, 1);
        }
        public static Vector4 _10xp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, 0, i.x, extraParameter);
        }
        public static Vector4 _10yx_float(this Vector2Int i)
        {
            return new Vector4(1, 0, i.y, i.x);
        }
        public static Vector4 _10yy_float(this Vector2Int i)
        {
            return new Vector4(1, 0, i.y, i.y);
        }
        public static Vector4 _10y0_float(this Vector2Int i)
        {
            return new Vector4(1, 0, i.y, 0);
        }
        public static Vector4 _10y1_float(this Vector2Int i)
        {
            return new Vector4(1, 0, i.y, 1);
        }
        public static Vector4 _10yp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, 0, i.y, extraParameter);
        }
        /// <summary>
        /// After _10yp the names continue with _100x, so no method in this group is built from 0, 1
        /// and p alone. i = (3, -7) gives (1, 0, 0, 3), where the input x appears only in w.
        /// </summary>
        public static Vector4 _100x_float(this Vector2Int i)
        {
            return new Vector4(1, 0, 0, i.x);
        }
        public static Vector4 _100y_float(this Vector2Int i)
        {
            return new Vector4(1, 0, 0, i.y);
        }
        public static Vector4 _101x_float(this Vector2Int i)
        {
            return new Vector4(1, 0, 1, i.x);
        }
        public static Vector4 _101y_float(this Vector2Int i)
        {
            return new Vector4(1, 0, 1, i.y);
        }
        public static Vector4 _10px_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, 0, extraParameter, i.x);
        }
        public static Vector4 _10py_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, 0, extraParameter, i.y);
        }
        /// <summary>
        /// A second letter of 1 makes both leading components 1. i = (3, -7) gives (1, 1, 3, 3).
        /// </summary>
        public static Vector4 _11xx_float(this Vector2Int i)
        {
            return new Vector4(1, 1, i.x, i.x);
        }
        public static Vector4 _11xy_float(this Vector2Int i)
        {
            return new Vector4(1, 1, i.x, i.y);
        }
        public static Vector4 _11x0_float(this Vector2Int i)
        {
            return new Vector4(1, 1, i.x, 0);
        }
        public static Vector4 _11x1_float(this Vector2Int i)
        {
            return new Vector4(1, 1, i.x, 1);
        }
        public static Vector4 _11xp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, 1, i.x, extraParameter);
        }
        public static Vector4 _11yx_float(this Vector2Int i)
        {
            return new Vector4(1, 1, i.y, i.x);
        }
        public static Vector4 _11yy_float(this Vector2Int i)
        {
            return new Vector4(1, 1, i.y, i.y);
        }
        public static Vector4 _11y0_float(this Vector2Int i)
        {
            return new Vector4(1, 1, i.y, 0);
        }
        public static Vector4 _11y1_float(this Vector2Int i)
        {
            return new Vector4(1, 1, i.y, 1);
        }
        public static Vector4 _11yp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, 1, i.y, extraParameter);
        }
        /// <summary>
        /// i = (3, -7) gives (1, 1, 0, 3). As in the 10 group, this run goes from _110y straight to
        /// _111x, so every result keeps at least one input component.
        /// </summary>
        public static Vector4 _110x_float(this Vector2Int i)
        {
            return new Vector4(1, 1, 0, i.x);
        }
        public static Vector4 _110y_float(this Vector2Int i)
        {
            return new Vector4(1, 1, 0, i.y);
        }
        public static Vector4 _111x_float(this Vector2Int i)
        {
            return new Vector4(1, 1, 1, i.x);
        }
        public static Vector4 _111y_float(this Vector2Int i)
        {
            return new Vector4(1, 1, 1, i.y);
        }
        public static Vector4 _11px_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, 1, extraParameter, i.x);
        }
        public static Vector4 _11py_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, 1, extraParameter, i.y);
        }
        /// <summary>
        /// A second letter of p means every method in this group requires extraParameter. i = (3,
        /// -7) with extraParameter = 2.5 gives (1, 2.5, 3, 3).
        /// </summary>
        public static Vector4 _1pxx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, i.x, i.x);
        }
        public static Vector4 _1pxy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, i.x, i.y);
        }
        public static Vector4 _1px0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, i.x, 0);
        }
        public static Vector4 _1px1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, i.x, 1);
        }
        public static Vector4 _1pxp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, i.x, extraParameter);
        }
        public static Vector4 _1pyx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, i.y, i.x);
        }
        public static Vector4 _1pyy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, i.y, i.y);
        }
        public static Vector4 _1py0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, i.y, 0);
        }
        public static Vector4 _1py1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, i.y, 1);
        }
        /// <summary>
        /// extraParameter fills y and w on either side of i.y. i = (3, -7) with extraParameter =
        /// 2.5 gives (1, 2.5, -7, 2.5).
        /// </summary>
        public static Vector4 _1pyp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, i.y, extraParameter);
        }
        public static Vector4 _1p0x_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, 0, i.x);
        }
        public static Vector4 _1p0y_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, 0, i.y);
        }
        public static Vector4 _1p1x_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, 1, i.x);
        }
        public static Vector4 _1p1y_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, 1, i.y);
        }
        public static Vector4 _1ppx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, extraParameter, i.x);
        }
        public static Vector4 _1ppy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(1, extraParameter, extraParameter, i.y);
        }
        /// <summary>
        /// A first letter of p starts the last group, where the result's x is extraParameter itself
        /// rather than a constant. i = (3, -7) with extraParameter = 2.5 gives (2.5, 3, 3, 3).
        /// </summary>
        public static Vector4 _pxxx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.x, i.x);
        }
        public static Vector4 _pxxy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.x, i.y);
        }
        public static Vector4 _pxx0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.x, 0);
        }
        public static Vector4 _pxx1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.x, 1);
        }
        public static Vector4 _pxxp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.x, extraParameter);
        }
        public static Vector4 _pxyx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.y, i.x);
        }
        public static Vector4 _pxyy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.y, i.y);
        }
        public static Vector4 _pxy0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.y, 0);
        }
        public static Vector4 _pxy1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.y, 1);
        }
        /// <summary>
        /// i = (3, -7) with extraParameter = 2.5 gives (2.5, 3, -7, 2.5). The input pair keeps its
        /// order and has the same float on both sides.
        /// </summary>
        public static Vector4 _pxyp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.y, extraParameter);
        }
        public static Vector4 _px0x_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 0, i.x);
        }
        public static Vector4 _px0y_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 0, i.y);
        }
        public static Vector4 _px00_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 0, 0);
        }
        public static Vector4 _px01_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 0, 1);
        }
        public static Vector4 _px0p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 0, extraParameter);
        }
        public static Vector4 _px1x_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 1, i.x);
        }
        public static Vector4 _px1y_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 1, i.y);
        }
        public static Vector4 _px10_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 1, 0);
        }
        public static Vector4 _px11_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 1, 1);
        }
        public static Vector4 _px1p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 1, extraParameter);
        }
        /// <summary>
        /// The float and i.x alternate. i = (3, -7) with extraParameter = 2.5 gives (2.5, 3, 2.5,
        /// 3).
        /// </summary>
        public static Vector4 _pxpx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, extraParameter, i.x);
        }
        public static Vector4 _pxpy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, extraParameter, i.y);
        }
        public static Vector4 _pxp0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, extraParameter, 0);
        }
        public static Vector4 _pxp1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, extraParameter, 1);
        }
        /// <summary>
        /// Three of the four slots come from extraParameter. i = (3, -7) with extraParameter = 2.5
        /// gives (2.5, 3, 2.5, 2.5), and only i.x is read.
        /// </summary>
        public static Vector4 _pxpp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, extraParameter, extraParameter);
        }
        /// <summary>
        /// i.y now fills the y slot. i = (3, -7) with extraParameter = 2.5 gives (2.5, -7, 3, 3).
        /// </summary>
        public static Vector4 _pyxx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.x, i.x);
        }
        public static Vector4 _pyxy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.x, i.y);
        }
        public static Vector4 _pyx0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.x, 0);
        }
        public static Vector4 _pyx1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.x, 1);
        }
        public static Vector4 _pyxp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.x, extraParameter);
        }
        public static Vector4 _pyyx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.y, i.x);
        }
        /// <summary>
        /// i = (3, -7) with extraParameter = 2.5 gives (2.5, -7, -7, -7). i.x is never read.
        /// </summary>
        public static Vector4 _pyyy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.y, i.y);
        }
        public static Vector4 _pyy0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.y, 0);
        }
        public static Vector4 _pyy1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.y, 1);
        }
        public static Vector4 _pyyp_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.y, extraParameter);
        }
        public static Vector4 _py0x_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 0, i.x);
        }
        public static Vector4 _py0y_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 0, i.y);
        }
        public static Vector4 _py00_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 0, 0);
        }
        public static Vector4 _py01_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 0, 1);
        }
        public static Vector4 _py0p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 0, extraParameter);
        }
        /// <summary>
        /// i = (3, -7) with extraParameter = 2.5 gives (2.5, -7, 1, 3). Both input components and
        /// both non-zero sources appear once each.
        /// </summary>
        public static Vector4 _py1x_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 1, i.x);
        }
        public static Vector4 _py1y_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 1, i.y);
        }
        public static Vector4 _py10_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 1, 0);
        }
        public static Vector4 _py11_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 1, 1);
        }
        public static Vector4 _py1p_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 1, extraParameter);
        }
        public static Vector4 _pypx_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, extraParameter, i.x);
        }
        public static Vector4 _pypy_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, extraParameter, i.y);
        }
        public static Vector4 _pyp0_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, extraParameter, 0);
        }
        /// <summary>
        /// i = (3, -7) with extraParameter = 2.5 gives (2.5, -7, 2.5, 1). The result is a Vector4
        /// struct returned by value, so a caller that changes it affects no other result.
        /// </summary>
        public static Vector4 _pyp1_float(this Vector2Int i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, extraParameter, 1);
        }
    }
}
