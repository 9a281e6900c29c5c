/*
 * Converts an integer 3D vector into a float Vector4 by choosing what goes into each of the four
 * output slots, in order. A slot can hold the source's x, y or z, the constant 0 or 1, or a float
 * passed in by the caller. Each method is an extension on Vector3Int, so callers write
 * v._zyx1_float() and get back a new Vector4. Nothing is stored and no method calls another, so
 * the methods can be called in any order. The letters after the underscore spell the output slots
 * from left to right, with p standing for the extraParameter argument, which only the methods with
 * p in their name take.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionIntToFloat
    {
        /// <summary>
        /// Returns (y, 1, y, 0): y fills both the first and third slots, so for i = (3, -5, 7) the
        /// result is (-5, 1, -5, 0), and x and z are ignored.
        /// </summary>
        public static Vector4 _y1y0_float(this Vector3Int i)
        {
            // Each int argument is widened to float by C#'s implicit conversion on its way into
            // the Vector4 constructor. Ints with a magnitude above 16777216 can lose their lowest
            // bits, so y = 16777217 comes out as 16777216f.
            return new Vector4(i.y, 1, i.y, 0);
        }
        public static Vector4 _y1y1_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, i.y, 1);
        }
        /// <summary>
        /// The p in the name marks the slot taken from extraParameter, here the fourth. The value
        /// is placed exactly as given, with no clamping, so NaN or infinity passes straight
        /// through. For i = (3, -5, 7) and extraParameter 0.5 the result is (-5, 1, -5, 0.5).
        /// </summary>
        public static Vector4 _y1yp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, 1, i.y, extraParameter);
        }
        /// <summary>
        /// Reads all three source components in the order y, z, x, with the constant 1 in the
        /// second slot: (3, -5, 7) gives (-5, 1, 7, 3).
        /// </summary>
        public static Vector4 _y1zx_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, i.z, i.x);
        }
        public static Vector4 _y1zy_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, i.z, i.y);
        }
        public static Vector4 _y1zz_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, i.z, i.z);
        }
        /// <summary>
        /// Yields (y, 1, z, 0); the next method, _y1z1_float, differs only in the last slot, so
        /// choosing between them changes just w.
        /// </summary>
        public static Vector4 _y1z0_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, i.z, 0);
        }
        public static Vector4 _y1z1_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, i.z, 1);
        }
        public static Vector4 _y1zp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, 1, i.z, extraParameter);
        }
        /// <summary>
        /// The methods from here to _y10p_float put the literal 0 in the third slot; for (3, -5, 7)
        /// this one gives (-5, 1, 0, 3).
        /// </summary>
        public static Vector4 _y10x_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, 0, i.x);
        }
        public static Vector4 _y10y_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, 0, i.y);
        }
        public static Vector4 _y10z_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, 0, i.z);
        }
        /// <summary>
        /// Only y is read from the source and the other three slots are constants, so inputs with
        /// the same y but different x or z give equal results: (3, -5, 7) and (0, -5, 0) both give
        /// (-5, 1, 0, 0).
        /// </summary>
        public static Vector4 _y100_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, 0, 0);
        }
        public static Vector4 _y101_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, 0, 1);
        }
        /// <summary>
        /// extraParameter lands in w while the third slot is forced to 0, giving (y, 1, 0, p).
        /// </summary>
        public static Vector4 _y10p_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, 1, 0, extraParameter);
        }
        public static Vector4 _y11x_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, 1, i.x);
        }
        public static Vector4 _y11y_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, 1, i.y);
        }
        public static Vector4 _y11z_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, 1, i.z);
        }
        public static Vector4 _y110_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, 1, 0);
        }
        /// <summary>
        /// Yields (y, 1, 1, 1); the int literals convert to exactly 1f, so the last three slots
        /// never depend on the input.
        /// </summary>
        public static Vector4 _y111_float(this Vector3Int i)
        {
            return new Vector4(i.y, 1, 1, 1);
        }
        public static Vector4 _y11p_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, 1, 1, extraParameter);
        }
        /// <summary>
        /// From here through _y1pp_float, extraParameter fills the third slot rather than the
        /// fourth; for (3, -5, 7) with p = 2.5 this returns (-5, 1, 2.5, 3).
        /// </summary>
        public static Vector4 _y1px_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, 1, extraParameter, i.x);
        }
        public static Vector4 _y1py_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, 1, extraParameter, i.y);
        }
        public static Vector4 _y1pz_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, 1, extraParameter, i.z);
        }
        public static Vector4 _y1p0_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, 1, extraParameter, 0);
        }
        public static Vector4 _y1p1_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, 1, extraParameter, 1);
        }
        /// <summary>
        /// The single extraParameter is written into both the third and fourth slots, so they hold
        /// the same float: p = 2.5 gives (y, 1, 2.5, 2.5).
        /// </summary>
        public static Vector4 _y1pp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, 1, extraParameter, extraParameter);
        }
        /// <summary>
        /// From this method through _yppp_float the second slot holds extraParameter instead of 1,
        /// so every method in that run takes the extra argument; for (3, -5, 7) with p = 4 this
        /// gives (-5, 4, 3, 3).
        /// </summary>
        public static Vector4 _ypxx_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.x, i.x);
        }
        public static Vector4 _ypxy_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.x, i.y);
        }
        public static Vector4 _ypxz_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.x, i.z);
        }
        public static Vector4 _ypx0_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.x, 0);
        }
        public static Vector4 _ypx1_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.x, 1);
        }
        public static Vector4 _ypxp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.x, extraParameter);
        }
        /// <summary>
        /// y appears again in the third slot, after the parameter: (y, p, y, x), which is (-5, 4,
        /// -5, 3) for the example input.
        /// </summary>
        public static Vector4 _ypyx_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.y, i.x);
        }
        public static Vector4 _ypyy_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.y, i.y);
        }
        public static Vector4 _ypyz_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.y, i.z);
        }
        public static Vector4 _ypy0_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.y, 0);
        }
        public static Vector4 _ypy1_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.y, 1);
        }
        /// <summary>
        /// Alternates y and the parameter: (y, p, y, p), for example (-5, 4, -5, 4).
        /// </summary>
        public static Vector4 _ypyp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.y, extraParameter);
        }
        public static Vector4 _ypzx_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.z, i.x);
        }
        public static Vector4 _ypzy_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.z, i.y);
        }
        public static Vector4 _ypzz_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.z, i.z);
        }
        public static Vector4 _ypz0_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.z, 0);
        }
        public static Vector4 _ypz1_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.z, 1);
        }
        public static Vector4 _ypzp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, i.z, extraParameter);
        }
        /// <summary>
        /// Puts 0 in the third slot and x in the fourth: (-5, 4, 0, 3) with p = 4.
        /// </summary>
        public static Vector4 _yp0x_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 0, i.x);
        }
        public static Vector4 _yp0y_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 0, i.y);
        }
        public static Vector4 _yp0z_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 0, i.z);
        }
        /// <summary>
        /// Zero-fills the two trailing slots, leaving (y, p, 0, 0), so x and z have no effect.
        /// </summary>
        public static Vector4 _yp00_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 0, 0);
        }
        public static Vector4 _yp01_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 0, 1);
        }
        public static Vector4 _yp0p_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 0, extraParameter);
        }
        public static Vector4 _yp1x_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 1, i.x);
        }
        public static Vector4 _yp1y_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 1, i.y);
        }
        public static Vector4 _yp1z_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 1, i.z);
        }
        public static Vector4 _yp10_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 1, 0);
        }
        public static Vector4 _yp11_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 1, 1);
        }
        public static Vector4 _yp1p_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, 1, extraParameter);
        }
        /// <summary>
        /// Both middle slots come from extraParameter, so (3, -5, 7) with p = 4 gives (-5, 4, 4,
        /// 3).
        /// </summary>
        public static Vector4 _yppx_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, extraParameter, i.x);
        }
        public static Vector4 _yppy_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, extraParameter, i.y);
        }
        public static Vector4 _yppz_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, extraParameter, i.z);
        }
        public static Vector4 _ypp0_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, extraParameter, 0);
        }
        public static Vector4 _ypp1_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, extraParameter, 1);
        }
        /// <summary>
        /// Only the first slot depends on the vector; the other three all copy extraParameter,
        /// giving (y, p, p, p).
        /// </summary>
        public static Vector4 _yppp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.y, extraParameter, extraParameter, extraParameter);
        }
        /// <summary>
        /// The methods from here on start with z instead of y. This one copies x into the last
        /// three slots, so (3, -5, 7) yields (7, 3, 3, 3). As before, only the names containing p
        /// take an extra argument.
        /// </summary>
        public static Vector4 _zxxx_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.x, i.x);
        }
        public static Vector4 _zxxy_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.x, i.y);
        }
        public static Vector4 _zxxz_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.x, i.z);
        }
        public static Vector4 _zxx0_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.x, 0);
        }
        public static Vector4 _zxx1_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.x, 1);
        }
        public static Vector4 _zxxp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.x, i.x, extraParameter);
        }
        public static Vector4 _zxyx_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.y, i.x);
        }
        public static Vector4 _zxyy_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.y, i.y);
        }
        public static Vector4 _zxyz_float(this Vector3Int i)
        {
            // Returns (z, x, y, z): the input rotated so z comes first, then z repeated at the
            // end, so (3, -5, 7) gives (7, 3, -5, 7).
            return new Vector4(i.z, i.x, i.y, i.z);
        }
        public static Vector4 _zxy0_float(this Vector3Int i)
        {
            // Keeps all three source values in the rotated order z, x, y and sets w to 0.
            return new Vector4(i.z, i.x, i.y, 0);
        }
        public static Vector4 _zxy1_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.y, 1);
        }
        /// <summary>
        /// Same rotation as _zxy0_float and _zxy1_float, but w comes from extraParameter: p = 0.25
        /// gives (7, 3, -5, 0.25).
        /// </summary>
        public static Vector4 _zxyp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.x, i.y, extraParameter);
        }
        public static Vector4 _zxzx_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.z, i.x);
        }
        public static Vector4 _zxzy_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.z, i.y);
        }
        public static Vector4 _zxzz_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.z, i.z);
        }
        public static Vector4 _zxz0_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.z, 0);
        }
        public static Vector4 _zxz1_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, i.z, 1);
        }
        public static Vector4 _zxzp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.x, i.z, extraParameter);
        }
        public static Vector4 _zx0x_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, 0, i.x);
        }
        public static Vector4 _zx0y_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, 0, i.y);
        }
        public static Vector4 _zx0z_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, 0, i.z);
        }
        /// <summary>
        /// Keeps z and x and clears the last two slots: (7, 3, 0, 0) for the example input.
        /// </summary>
        public static Vector4 _zx00_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, 0, 0);
        }
        public static Vector4 _zx01_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, 0, 1);
        }
        public static Vector4 _zx0p_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.x, 0, extraParameter);
        }
        /// <summary>
        /// Returns (z, x, 1, x), with x on both sides of the constant 1: (7, 3, 1, 3).
        /// </summary>
        public static Vector4 _zx1x_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, 1, i.x);
        }
        public static Vector4 _zx1y_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, 1, i.y);
        }
        public static Vector4 _zx1z_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, 1, i.z);
        }
        public static Vector4 _zx10_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, 1, 0);
        }
        public static Vector4 _zx11_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.x, 1, 1);
        }
        public static Vector4 _zx1p_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.x, 1, extraParameter);
        }
        public static Vector4 _zxpx_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.x, extraParameter, i.x);
        }
        public static Vector4 _zxpy_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.x, extraParameter, i.y);
        }
        public static Vector4 _zxpz_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.x, extraParameter, i.z);
        }
        public static Vector4 _zxp0_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.x, extraParameter, 0);
        }
        public static Vector4 _zxp1_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.x, extraParameter, 1);
        }
        public static Vector4 _zxpp_float(this Vector3Int i, float extraParameter)
        {
            // extraParameter fills both trailing slots, so the result is (z, x, p, p).
            return new Vector4(i.z, i.x, extraParameter, extraParameter);
        }
        /// <summary>
        /// The second slot now reads y; this method returns (z, y, x, x), for example (7, -5, 3,
        /// 3).
        /// </summary>
        public static Vector4 _zyxx_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.x, i.x);
        }
        public static Vector4 _zyxy_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.x, i.y);
        }
        public static Vector4 _zyxz_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.x, i.z);
        }
        /// <summary>
        /// Reverses the component order and appends 0: (3, -5, 7) becomes (7, -5, 3, 0).
        /// </summary>
        public static Vector4 _zyx0_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.x, 0);
        }
        /// <summary>
        /// Same reversed order as _zyx0_float, but with 1 appended: (7, -5, 3, 1).
        /// </summary>
        public static Vector4 _zyx1_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.x, 1);
        }
        public static Vector4 _zyxp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.y, i.x, extraParameter);
        }
        public static Vector4 _zyyx_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.y, i.x);
        }
        public static Vector4 _zyyy_float(this Vector3Int i)
        {
            // Fills slots two to four with y, giving (z, y, y, y); with (3, -5, 7) that is (7, -5,
            // -5, -5).
            return new Vector4(i.z, i.y, i.y, i.y);
        }
        public static Vector4 _zyyz_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.y, i.z);
        }
        public static Vector4 _zyy0_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.y, 0);
        }
        public static Vector4 _zyy1_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.y, 1);
        }
        public static Vector4 _zyyp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.y, i.y, extraParameter);
        }
        /// <summary>
        /// Returns (z, y, z, x), with z repeated in the third slot: (7, -5, 7, 3).
        /// </summary>
        public static Vector4 _zyzx_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.z, i.x);
        }
        public static Vector4 _zyzy_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.z, i.y);
        }
        public static Vector4 _zyzz_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.z, i.z);
        }
        public static Vector4 _zyz0_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.z, 0);
        }
        public static Vector4 _zyz1_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, i.z, 1);
        }
        public static Vector4 _zyzp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.y, i.z, extraParameter);
        }
        public static Vector4 _zy0x_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, 0, i.x);
        }
        public static Vector4 _zy0y_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, 0, i.y);
        }
        public static Vector4 _zy0z_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, 0, i.z);
        }
        /// <summary>
        /// Keeps z and y and zero-fills the rest, so the value of x never affects the result.
        /// </summary>
        public static Vector4 _zy00_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, 0, 0);
        }
        public static Vector4 _zy01_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, 0, 1);
        }
        public static Vector4 _zy0p_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.y, 0, extraParameter);
        }
        /// <summary>
        /// Puts 1 in the third slot and x in the last: (7, -5, 1, 3).
        /// </summary>
        public static Vector4 _zy1x_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, 1, i.x);
        }
        public static Vector4 _zy1y_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, 1, i.y);
        }
        public static Vector4 _zy1z_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, 1, i.z);
        }
        public static Vector4 _zy10_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, 1, 0);
        }
        public static Vector4 _zy11_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.y, 1, 1);
        }
        public static Vector4 _zy1p_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.y, 1, extraParameter);
        }
        public static Vector4 _zypx_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.y, extraParameter, i.x);
        }
        public static Vector4 _zypy_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.y, extraParameter, i.y);
        }
        public static Vector4 _zypz_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.y, extraParameter, i.z);
        }
        public static Vector4 _zyp0_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.y, extraParameter, 0);
        }
        public static Vector4 _zyp1_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.y, extraParameter, 1);
        }
        public static Vector4 _zypp_float(this Vector3Int i, float extraParameter)
        {
            // Both trailing slots take extraParameter: (z, y, p, p).
            return new Vector4(i.z, i.y, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here to the end the first two slots both hold z; this method gives (z, z, x, x),
        /// for example (7, 7, 3, 3).
        /// </summary>
        public static Vector4 _zzxx_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.x, i.x);
        }
        public static Vector4 _zzxy_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.x, i.y);
        }
        public static Vector4 _zzxz_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.x, i.z);
        }
        public static Vector4 _zzx0_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.x, 0);
        }
        public static Vector4 _zzx1_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.x, 1);
        }
        public static Vector4 _zzxp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.z, i.x, extraParameter);
        }
        public static Vector4 _zzyx_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.y, i.x);
        }
        public static Vector4 _zzyy_float(this Vector3Int i)
        {
            // Returns a pair of z followed by a pair of y: (7, 7, -5, -5) for the example input.
            return new Vector4(i.z, i.z, i.y, i.y);
        }
        public static Vector4 _zzyz_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.y, i.z);
        }
        public static Vector4 _zzy0_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.y, 0);
        }
        public static Vector4 _zzy1_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.y, 1);
        }
        public static Vector4 _zzyp_float(this Vector3Int i, float extraParameter)
        {
            return new Vector4(i.z, i.z, i.y, extraParameter);
        }
        /// <summary>
        /// Three copies of z followed by x: (7, 7, 7, 3).
        /// </summary>
        public static Vector4 _zzzx_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.z, i.x);
        }
        public static Vector4 _zzzy_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.z, i.y);
        }
        /// <summary>
        /// Copies z into every slot, so (3, -5, 7) gives (7, 7, 7, 7), and x and y have no effect.
        /// </summary>
        public static Vector4 _zzzz_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.z, i.z);
        }
        public static Vector4 _zzz0_float(this Vector3Int i)
        {
            return new Vector4(i.z, i.z, i.z, 0);
        }
        /// <summary>
        /// Three copies of z, with w fixed at 1.
        /// </summary>
        public static Vector4 _zzz1_float(this Vector3Int i)
        {
            // As with every method here, a new Vector4 is returned by value. The Vector3Int
            // argument is a struct passed as a copy, so the caller's vector is not modified and
            // there is no null case to handle.
            return new Vector4(i.z, i.z, i.z, 1);
        }
    }
}
