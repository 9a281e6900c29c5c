/*
 * Builds four-component float vectors from a two-component integer vector by choosing, for each
 * output slot, the source's x or y, the constant 0 or 1, or a float the caller passes in. The four
 * characters between the leading underscore and "_float" give the slots in order: x and y read the
 * source, 0 and 1 are literals, and p stands for extraParameter, which a method takes when its
 * pattern contains p. Each method is a single-expression extension that reads the copy of the
 * Vector2Int it was given and returns a new Vector4. No state is shared, so calls need no
 * particular order. Methods are listed in counting order, with each slot cycling through x, y, 0,
 * 1 and p.
 */
using UnityEngine;
namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionIntToFloat
    {
		/// <summary>
		/// The same extraParameter value can fill several slots, and an int component can repeat,
		/// as y does here. With i = (3, -7) and extraParameter 2.5 the result is (-7, 0, -7, 2.5).
		/// The receiver is a struct passed by value, so nothing the caller holds is changed.
		/// </summary>
		public static Vector4 _y0yp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 0, i.y, extraParameter);  }
		/// <summary>
		/// The int components become floats through the implicit int-to-float conversion at the
		/// Vector4 constructor, so no explicit cast appears. With i = (3, -7) this returns (-7, 0,
		/// 0, 3).
		/// </summary>
		public static Vector4 _y00x_float  (this Vector2Int i)  { return new Vector4(i.y, 0, 0, i.x);  }
		public static Vector4 _y00y_float  (this Vector2Int i)  { return new Vector4(i.y, 0, 0, i.y);  }
		/// <summary>
		/// Only i.y is read and the other three slots are the literal 0. With i = (5, 9) the result
		/// is (9, 0, 0, 0). The int literals 0 and 1 convert to exactly 0f and 1f.
		/// </summary>
		public static Vector4 _y000_float  (this Vector2Int i)  { return new Vector4(i.y, 0, 0, 0);  }
		/// <summary>
		/// Putting 1 in the last slot gives a w of 1 next to the copied y. With i = (2, 4) the
		/// result is (4, 0, 0, 1).
		/// </summary>
		public static Vector4 _y001_float  (this Vector2Int i)  { return new Vector4(i.y, 0, 0, 1);  }
		/// <summary>
		/// extraParameter is stored as given, so NaN or an infinity passed in appears unchanged in
		/// w. With i = (0, 6) and extraParameter -1.5 the result is (6, 0, 0, -1.5).
		/// </summary>
		public static Vector4 _y00p_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 0, 0, extraParameter);  }
		/// <summary>
		/// With i = (8, 1) the result is (1, 0, 1, 8): y goes first and x last, which reverses
		/// their order.
		/// </summary>
		public static Vector4 _y01x_float  (this Vector2Int i)  { return new Vector4(i.y, 0, 1, i.x);  }
		public static Vector4 _y01y_float  (this Vector2Int i)  { return new Vector4(i.y, 0, 1, i.y);  }
		public static Vector4 _y010_float  (this Vector2Int i)  { return new Vector4(i.y, 0, 1, 0);  }
		public static Vector4 _y011_float  (this Vector2Int i)  { return new Vector4(i.y, 0, 1, 1);  }
		public static Vector4 _y01p_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 0, 1, extraParameter);  }
		/// <summary>
		/// In the p pattern letter, p may sit in any slot, not just the last; here it fills z. With
		/// i = (3, 4) and extraParameter 0.5 the result is (4, 0, 0.5, 3).
		/// </summary>
		public static Vector4 _y0px_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 0, extraParameter, i.x);  }
		public static Vector4 _y0py_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 0, extraParameter, i.y);  }
		public static Vector4 _y0p0_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 0, extraParameter, 0);  }
		public static Vector4 _y0p1_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 0, extraParameter, 1);  }
		/// <summary>
		/// One argument fills both z and w. With i = (1, 2) and extraParameter 7 the result is (2,
		/// 0, 7, 7).
		/// </summary>
		public static Vector4 _y0pp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 0, extraParameter, extraParameter);  }
		/// <summary>
		/// In this block the second slot is the literal 1. With i = (10, -2) the result is (-2, 1,
		/// 10, 10).
		/// </summary>
		public static Vector4 _y1xx_float  (this Vector2Int i)  { return new Vector4(i.y, 1, i.x, i.x);  }
		public static Vector4 _y1xy_float  (this Vector2Int i)  { return new Vector4(i.y, 1, i.x, i.y);  }
		public static Vector4 _y1x0_float  (this Vector2Int i)  { return new Vector4(i.y, 1, i.x, 0);  }
		public static Vector4 _y1x1_float  (this Vector2Int i)  { return new Vector4(i.y, 1, i.x, 1);  }
		/// <summary>
		/// With i = (6, 9) and extraParameter 0.25 the result is (9, 1, 6, 0.25).
		/// </summary>
		public static Vector4 _y1xp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 1, i.x, extraParameter);  }
		public static Vector4 _y1yx_float  (this Vector2Int i)  { return new Vector4(i.y, 1, i.y, i.x);  }
		public static Vector4 _y1yy_float  (this Vector2Int i)  { return new Vector4(i.y, 1, i.y, i.y);  }
		public static Vector4 _y1y0_float  (this Vector2Int i)  { return new Vector4(i.y, 1, i.y, 0);  }
		public static Vector4 _y1y1_float  (this Vector2Int i)  { return new Vector4(i.y, 1, i.y, 1);  }
		public static Vector4 _y1yp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 1, i.y, extraParameter);  }
		/// <summary>
		/// With i = (4, 5) the result is (5, 1, 0, 4).
		/// </summary>
		public static Vector4 _y10x_float  (this Vector2Int i)  { return new Vector4(i.y, 1, 0, i.x);  }
		public static Vector4 _y10y_float  (this Vector2Int i)  { return new Vector4(i.y, 1, 0, i.y);  }
		public static Vector4 _y100_float  (this Vector2Int i)  { return new Vector4(i.y, 1, 0, 0);  }
		public static Vector4 _y101_float  (this Vector2Int i)  { return new Vector4(i.y, 1, 0, 1);  }
		public static Vector4 _y10p_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 1, 0, extraParameter);  }
		public static Vector4 _y11x_float  (this Vector2Int i)  { return new Vector4(i.y, 1, 1, i.x);  }
		public static Vector4 _y11y_float  (this Vector2Int i)  { return new Vector4(i.y, 1, 1, i.y);  }
		public static Vector4 _y110_float  (this Vector2Int i)  { return new Vector4(i.y, 1, 1, 0);  }
		/// <summary>
		/// With i = (0, 3) the result is (3, 1, 1, 1), with the constant 1 in the last three slots.
		/// </summary>
		public static Vector4 _y111_float  (this Vector2Int i)  { return new Vector4(i.y, 1, 1, 1);  }
		public static Vector4 _y11p_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 1, 1, extraParameter);  }
		public static Vector4 _y1px_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 1, extraParameter, i.x);  }
		public static Vector4 _y1py_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 1, extraParameter, i.y);  }
		public static Vector4 _y1p0_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 1, extraParameter, 0);  }
		public static Vector4 _y1p1_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 1, extraParameter, 1);  }
		public static Vector4 _y1pp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, 1, extraParameter, extraParameter);  }
		/// <summary>
		/// In this block extraParameter fills the second slot, so every method here takes it. With
		/// i = (2, 3) and extraParameter 9 the result is (3, 9, 2, 2).
		/// </summary>
		public static Vector4 _ypxx_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, i.x, i.x);  }
		public static Vector4 _ypxy_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, i.x, i.y);  }
		public static Vector4 _ypx0_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, i.x, 0);  }
		public static Vector4 _ypx1_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, i.x, 1);  }
		/// <summary>
		/// With i = (1, 0) and extraParameter 4 the result is (0, 4, 1, 4): p is placed in both y
		/// and w.
		/// </summary>
		public static Vector4 _ypxp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, i.x, extraParameter);  }
		public static Vector4 _ypyx_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, i.y, i.x);  }
		public static Vector4 _ypyy_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, i.y, i.y);  }
		public static Vector4 _ypy0_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, i.y, 0);  }
		public static Vector4 _ypy1_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, i.y, 1);  }
		/// <summary>
		/// With i = (5, 6) and extraParameter -1 the result is (6, -1, 6, -1), which alternates y
		/// and p.
		/// </summary>
		public static Vector4 _ypyp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, i.y, extraParameter);  }
		public static Vector4 _yp0x_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, 0, i.x);  }
		public static Vector4 _yp0y_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, 0, i.y);  }
		/// <summary>
		/// With i = (7, 8) and extraParameter 3 the result is (8, 3, 0, 0).
		/// </summary>
		public static Vector4 _yp00_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, 0, 0);  }
		public static Vector4 _yp01_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, 0, 1);  }
		public static Vector4 _yp0p_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, 0, extraParameter);  }
		public static Vector4 _yp1x_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, 1, i.x);  }
		public static Vector4 _yp1y_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, 1, i.y);  }
		public static Vector4 _yp10_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, 1, 0);  }
		public static Vector4 _yp11_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, 1, 1);  }
		public static Vector4 _yp1p_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, 1, extraParameter);  }
		/// <summary>
		/// With i = (1, 2) and extraParameter 0 the result is (2, 0, 0, 1). Here 0 is the passed
		/// value and not a literal, which shows how a p slot can look like a 0 slot.
		/// </summary>
		public static Vector4 _yppx_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, extraParameter, i.x);  }
		public static Vector4 _yppy_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, extraParameter, i.y);  }
		public static Vector4 _ypp0_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, extraParameter, 0);  }
		public static Vector4 _ypp1_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, extraParameter, 1);  }
		/// <summary>
		/// After the first slot, only extraParameter is used. With i = (4, 12) and extraParameter
		/// 1.5 the result is (12, 1.5, 1.5, 1.5).
		/// </summary>
		public static Vector4 _yppp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(i.y, extraParameter, extraParameter, extraParameter);  }
		/// <summary>
		/// From here on the first slot is the literal 0, and the source components fill the rest.
		/// With i = (3, 4) the result is (0, 3, 3, 3).
		/// </summary>
		public static Vector4 _0xxx_float  (this Vector2Int i)  { return new Vector4(0, i.x, i.x, i.x);  }
		public static Vector4 _0xxy_float  (this Vector2Int i)  { return new Vector4(0, i.x, i.x, i.y);  }
		public static Vector4 _0xx0_float  (this Vector2Int i)  { return new Vector4(0, i.x, i.x, 0);  }
		public static Vector4 _0xx1_float  (this Vector2Int i)  { return new Vector4(0, i.x, i.x, 1);  }
		public static Vector4 _0xxp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.x, i.x, extraParameter);  }
		/// <summary>
		/// Float has a 24-bit significand, so an int larger in magnitude than 16777216 may round.
		/// For example i.x = 16777217 stores 16777216 in both y and w, and i.x = int.MaxValue
		/// becomes 2147483648.
		/// </summary>
		public static Vector4 _0xyx_float  (this Vector2Int i)  { return new Vector4(0, i.x, i.y, i.x);  }
		public static Vector4 _0xyy_float  (this Vector2Int i)  { return new Vector4(0, i.x, i.y, i.y);  }
		public static Vector4 _0xy0_float  (this Vector2Int i)  { return new Vector4(0, i.x, i.y, 0);  }
		public static Vector4 _0xy1_float  (this Vector2Int i)  { return new Vector4(0, i.x, i.y, 1);  }
		public static Vector4 _0xyp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.x, i.y, extraParameter);  }
		/// <summary>
		/// With i = (9, 1) the result is (0, 9, 0, 9): x sits in y and w with 0 between them.
		/// </summary>
		public static Vector4 _0x0x_float  (this Vector2Int i)  { return new Vector4(0, i.x, 0, i.x);  }
		public static Vector4 _0x0y_float  (this Vector2Int i)  { return new Vector4(0, i.x, 0, i.y);  }
		public static Vector4 _0x00_float  (this Vector2Int i)  { return new Vector4(0, i.x, 0, 0);  }
		public static Vector4 _0x01_float  (this Vector2Int i)  { return new Vector4(0, i.x, 0, 1);  }
		public static Vector4 _0x0p_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.x, 0, extraParameter);  }
		public static Vector4 _0x1x_float  (this Vector2Int i)  { return new Vector4(0, i.x, 1, i.x);  }
		public static Vector4 _0x1y_float  (this Vector2Int i)  { return new Vector4(0, i.x, 1, i.y);  }
		public static Vector4 _0x10_float  (this Vector2Int i)  { return new Vector4(0, i.x, 1, 0);  }
		public static Vector4 _0x11_float  (this Vector2Int i)  { return new Vector4(0, i.x, 1, 1);  }
		public static Vector4 _0x1p_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.x, 1, extraParameter);  }
		public static Vector4 _0xpx_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.x, extraParameter, i.x);  }
		public static Vector4 _0xpy_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.x, extraParameter, i.y);  }
		public static Vector4 _0xp0_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.x, extraParameter, 0);  }
		public static Vector4 _0xp1_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.x, extraParameter, 1);  }
		public static Vector4 _0xpp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.x, extraParameter, extraParameter);  }
		/// <summary>
		/// Negative ints keep their sign, and int.MinValue converts exactly because it is a power
		/// of two. With i = (-1, -2) the result is (0, -2, -1, -1).
		/// </summary>
		public static Vector4 _0yxx_float  (this Vector2Int i)  { return new Vector4(0, i.y, i.x, i.x);  }
		public static Vector4 _0yxy_float  (this Vector2Int i)  { return new Vector4(0, i.y, i.x, i.y);  }
		public static Vector4 _0yx0_float  (this Vector2Int i)  { return new Vector4(0, i.y, i.x, 0);  }
		public static Vector4 _0yx1_float  (this Vector2Int i)  { return new Vector4(0, i.y, i.x, 1);  }
		public static Vector4 _0yxp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.y, i.x, extraParameter);  }
		public static Vector4 _0yyx_float  (this Vector2Int i)  { return new Vector4(0, i.y, i.y, i.x);  }
		/// <summary>
		/// With i = (0, 5) the result is (0, 5, 5, 5).
		/// </summary>
		public static Vector4 _0yyy_float  (this Vector2Int i)  { return new Vector4(0, i.y, i.y, i.y);  }
		public static Vector4 _0yy0_float  (this Vector2Int i)  { return new Vector4(0, i.y, i.y, 0);  }
		public static Vector4 _0yy1_float  (this Vector2Int i)  { return new Vector4(0, i.y, i.y, 1);  }
		public static Vector4 _0yyp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.y, i.y, extraParameter);  }
		public static Vector4 _0y0x_float  (this Vector2Int i)  { return new Vector4(0, i.y, 0, i.x);  }
		public static Vector4 _0y0y_float  (this Vector2Int i)  { return new Vector4(0, i.y, 0, i.y);  }
		public static Vector4 _0y00_float  (this Vector2Int i)  { return new Vector4(0, i.y, 0, 0);  }
		public static Vector4 _0y01_float  (this Vector2Int i)  { return new Vector4(0, i.y, 0, 1);  }
		public static Vector4 _0y0p_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.y, 0, extraParameter);  }
		public static Vector4 _0y1x_float  (this Vector2Int i)  { return new Vector4(0, i.y, 1, i.x);  }
		public static Vector4 _0y1y_float  (this Vector2Int i)  { return new Vector4(0, i.y, 1, i.y);  }
		public static Vector4 _0y10_float  (this Vector2Int i)  { return new Vector4(0, i.y, 1, 0);  }
		public static Vector4 _0y11_float  (this Vector2Int i)  { return new Vector4(0, i.y, 1, 1);  }
		public static Vector4 _0y1p_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.y, 1, extraParameter);  }
		public static Vector4 _0ypx_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.y, extraParameter, i.x);  }
		public static Vector4 _0ypy_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.y, extraParameter, i.y);  }
		public static Vector4 _0yp0_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.y, extraParameter, 0);  }
		public static Vector4 _0yp1_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.y, extraParameter, 1);  }
		public static Vector4 _0ypp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, i.y, extraParameter, extraParameter);  }
		/// <summary>
		/// In this block the first two slots are 0. With i = (3, 4) the result is (0, 0, 3, 3).
		/// </summary>
		public static Vector4 _00xx_float  (this Vector2Int i)  { return new Vector4(0, 0, i.x, i.x);  }
		public static Vector4 _00xy_float  (this Vector2Int i)  { return new Vector4(0, 0, i.x, i.y);  }
		public static Vector4 _00x0_float  (this Vector2Int i)  { return new Vector4(0, 0, i.x, 0);  }
		public static Vector4 _00x1_float  (this Vector2Int i)  { return new Vector4(0, 0, i.x, 1);  }
		public static Vector4 _00xp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, 0, i.x, extraParameter);  }
		public static Vector4 _00yx_float  (this Vector2Int i)  { return new Vector4(0, 0, i.y, i.x);  }
		public static Vector4 _00yy_float  (this Vector2Int i)  { return new Vector4(0, 0, i.y, i.y);  }
		public static Vector4 _00y0_float  (this Vector2Int i)  { return new Vector4(0, 0, i.y, 0);  }
		public static Vector4 _00y1_float  (this Vector2Int i)  { return new Vector4(0, 0, i.y, 1);  }
		public static Vector4 _00yp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, 0, i.y, extraParameter);  }
		/// <summary>
		/// Only w comes from the source. With i = (11, 12) the result is (0, 0, 0, 11).
		/// </summary>
		public static Vector4 _000x_float  (this Vector2Int i)  { return new Vector4(0, 0, 0, i.x);  }
		public static Vector4 _000y_float  (this Vector2Int i)  { return new Vector4(0, 0, 0, i.y);  }
		/// <summary>
		/// With i = (2, 3) the result is (0, 0, 1, 2).
		/// </summary>
		public static Vector4 _001x_float  (this Vector2Int i)  { return new Vector4(0, 0, 1, i.x);  }
		public static Vector4 _001y_float  (this Vector2Int i)  { return new Vector4(0, 0, 1, i.y);  }
		/// <summary>
		/// With i = (5, 6) and extraParameter 0.5 the result is (0, 0, 0.5, 5).
		/// </summary>
		public static Vector4 _00px_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, 0, extraParameter, i.x);  }
		public static Vector4 _00py_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, 0, extraParameter, i.y);  }
		/// <summary>
		/// In this block the leading pair is the constants 0 and 1. With i = (7, 8) the result is
		/// (0, 1, 7, 7).
		/// </summary>
		public static Vector4 _01xx_float  (this Vector2Int i)  { return new Vector4(0, 1, i.x, i.x);  }
		public static Vector4 _01xy_float  (this Vector2Int i)  { return new Vector4(0, 1, i.x, i.y);  }
		public static Vector4 _01x0_float  (this Vector2Int i)  { return new Vector4(0, 1, i.x, 0);  }
		public static Vector4 _01x1_float  (this Vector2Int i)  { return new Vector4(0, 1, i.x, 1);  }
		public static Vector4 _01xp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, 1, i.x, extraParameter);  }
		public static Vector4 _01yx_float  (this Vector2Int i)  { return new Vector4(0, 1, i.y, i.x);  }
		public static Vector4 _01yy_float  (this Vector2Int i)  { return new Vector4(0, 1, i.y, i.y);  }
		public static Vector4 _01y0_float  (this Vector2Int i)  { return new Vector4(0, 1, i.y, 0);  }
		public static Vector4 _01y1_float  (this Vector2Int i)  { return new Vector4(0, 1, i.y, 1);  }
		public static Vector4 _01yp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, 1, i.y, extraParameter);  }
		/// <summary>
		/// With i = (3, 4) the result is (0, 1, 0, 3).
		/// </summary>
		public static Vector4 _010x_float  (this Vector2Int i)  { return new Vector4(0, 1, 0, i.x);  }
		public static Vector4 _010y_float  (this Vector2Int i)  { return new Vector4(0, 1, 0, i.y);  }
		public static Vector4 _011x_float  (this Vector2Int i)  { return new Vector4(0, 1, 1, i.x);  }
		public static Vector4 _011y_float  (this Vector2Int i)  { return new Vector4(0, 1, 1, i.y);  }
		/// <summary>
		/// With i = (6, 2) and extraParameter 9 the result is (0, 1, 9, 6).
		/// </summary>
		public static Vector4 _01px_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, 1, extraParameter, i.x);  }
		public static Vector4 _01py_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, 1, extraParameter, i.y);  }
		/// <summary>
		/// extraParameter now fills the second slot after a leading 0. With i = (1, 2) and
		/// extraParameter 5 the result is (0, 5, 1, 1).
		/// </summary>
		public static Vector4 _0pxx_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, extraParameter, i.x, i.x);  }
		public static Vector4 _0pxy_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, extraParameter, i.x, i.y);  }
		public static Vector4 _0px0_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, extraParameter, i.x, 0);  }
		public static Vector4 _0px1_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, extraParameter, i.x, 1);  }
		public static Vector4 _0pxp_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, extraParameter, i.x, extraParameter);  }
		/// <summary>
		/// With i = (4, 7) and extraParameter -3 the result is (0, -3, 7, 4), with y before x in
		/// the last two slots.
		/// </summary>
		public static Vector4 _0pyx_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, extraParameter, i.y, i.x);  }
		public static Vector4 _0pyy_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, extraParameter, i.y, i.y);  }
		public static Vector4 _0py0_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, extraParameter, i.y, 0);  }
		/// <summary>
		/// With i = (0, 8) and extraParameter 2 the result is (0, 2, 8, 1): one passed value, one
		/// source component and the constant 1.
		/// </summary>
		public static Vector4 _0py1_float  (this Vector2Int i, float extraParameter)  { return new Vector4(0, extraParameter, i.y, 1);  }

	}
}
