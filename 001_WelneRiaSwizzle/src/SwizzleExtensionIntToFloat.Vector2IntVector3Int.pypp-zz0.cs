/*
 * Extension methods that turn a Unity integer vector into a float vector by picking components in
 * a fixed order. Reading the method name after the underscore from left to right gives each output
 * slot in turn: x, y and z copy that component of the input, 0 and 1 are constants, and p is
 * extraParameter. The methods share no state, so the calls can come in any order. They do not
 * modify the receiver. Each int is converted to float implicitly, so a magnitude above 16777216
 * may round, for example 16777217 becomes 16777216.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
	public static partial class SwizzleExtensionIntToFloat
	{
		/// <summary>
		/// Takes a Vector2Int, so only x and y can be read, and this method uses y alone. The input
		/// x is dropped. For (7, -2) with extraParameter 0.5 the result is (0.5, -2, 0.5, 0.5).
		/// </summary>
		public static Vector4 _pypp_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, i.y, extraParameter, extraParameter);
		}
		/// <summary>
		/// In the Vector2Int to Vector4 methods, extraParameter always fills the first slot. The
		/// second slot here is the constant 0. For (3, 9) with extraParameter 2 the result is (2,
		/// 0, 3, 3).
		/// </summary>
		public static Vector4 _p0xx_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, i.x, i.x);
		}
		public static Vector4 _p0xy_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, i.x, i.y);
		}
		public static Vector4 _p0x0_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, i.x, 0);
		}
		public static Vector4 _p0x1_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, i.x, 1);
		}
		/// <summary>
		/// The same extraParameter value goes into both the first and the last slot. No separate
		/// value can be given for each slot.
		/// </summary>
		public static Vector4 _p0xp_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, i.x, extraParameter);
		}
		public static Vector4 _p0yx_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, i.y, i.x);
		}
		public static Vector4 _p0yy_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, i.y, i.y);
		}
		public static Vector4 _p0y0_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, i.y, 0);
		}
		public static Vector4 _p0y1_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, i.y, 1);
		}
		public static Vector4 _p0yp_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, i.y, extraParameter);
		}
		/// <summary>
		/// Zeros fill the two middle slots and x lands last. For (4, 6) with extraParameter 1.5 the
		/// result is (1.5, 0, 0, 4).
		/// </summary>
		public static Vector4 _p00x_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, 0, i.x);
		}
		public static Vector4 _p00y_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, 0, i.y);
		}
		public static Vector4 _p01x_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, 1, i.x);
		}
		public static Vector4 _p01y_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, 1, i.y);
		}
		/// <summary>
		/// The third slot repeats extraParameter rather than reading the input. For (4, 6) with
		/// extraParameter -1 the result is (-1, 0, -1, 4).
		/// </summary>
		public static Vector4 _p0px_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, extraParameter, i.x);
		}
		public static Vector4 _p0py_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 0, extraParameter, i.y);
		}
		/// <summary>
		/// From here to the _p1py method the second slot is the constant 1 instead of 0. The last
		/// two slots follow the same pattern as the 0 group above.
		/// </summary>
		public static Vector4 _p1xx_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, i.x, i.x);
		}
		public static Vector4 _p1xy_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, i.x, i.y);
		}
		public static Vector4 _p1x0_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, i.x, 0);
		}
		public static Vector4 _p1x1_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, i.x, 1);
		}
		public static Vector4 _p1xp_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, i.x, extraParameter);
		}
		public static Vector4 _p1yx_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, i.y, i.x);
		}
		public static Vector4 _p1yy_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, i.y, i.y);
		}
		public static Vector4 _p1y0_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, i.y, 0);
		}
		public static Vector4 _p1y1_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, i.y, 1);
		}
		public static Vector4 _p1yp_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, i.y, extraParameter);
		}
		/// <summary>
		/// The two constants sit in slots two and three. For (-8, 5) with extraParameter 3 the
		/// result is (3, 1, 0, -8).
		/// </summary>
		public static Vector4 _p10x_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, 0, i.x);
		}
		public static Vector4 _p10y_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, 0, i.y);
		}
		public static Vector4 _p11x_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, 1, i.x);
		}
		public static Vector4 _p11y_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, 1, i.y);
		}
		public static Vector4 _p1px_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, extraParameter, i.x);
		}
		public static Vector4 _p1py_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, 1, extraParameter, i.y);
		}
		/// <summary>
		/// From here to the end of the Vector4 methods, extraParameter fills both of the first two
		/// slots. For (2, 5) with extraParameter 0.25 the result is (0.25, 0.25, 2, 2).
		/// </summary>
		public static Vector4 _ppxx_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, i.x, i.x);
		}
		public static Vector4 _ppxy_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, i.x, i.y);
		}
		public static Vector4 _ppx0_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, i.x, 0);
		}
		public static Vector4 _ppx1_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, i.x, 1);
		}
		/// <summary>
		/// Three of the four slots take extraParameter and only the third reads x. For (10, 20)
		/// with extraParameter 0 the result is (0, 0, 10, 0).
		/// </summary>
		public static Vector4 _ppxp_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, i.x, extraParameter);
		}
		public static Vector4 _ppyx_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, i.y, i.x);
		}
		public static Vector4 _ppyy_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, i.y, i.y);
		}
		public static Vector4 _ppy0_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, i.y, 0);
		}
		public static Vector4 _ppy1_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, i.y, 1);
		}
		public static Vector4 _ppyp_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, i.y, extraParameter);
		}
		public static Vector4 _pp0x_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, 0, i.x);
		}
		public static Vector4 _pp0y_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, 0, i.y);
		}
		public static Vector4 _pp1x_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, 1, i.x);
		}
		public static Vector4 _pp1y_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, 1, i.y);
		}
		/// <summary>
		/// Only the last slot comes from the input. For (12, 34) with extraParameter 9 the result
		/// is (9, 9, 9, 12).
		/// </summary>
		public static Vector4 _pppx_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, extraParameter, i.x);
		}
		public static Vector4 _pppy_float(this Vector2Int i, float extraParameter) 
		{
			return new Vector4(extraParameter, extraParameter, extraParameter, i.y);
		}
		/// <summary>
		/// From here the receiver is a Vector3Int, so z can also be read. Methods without a p in
		/// the name take no extraParameter. For (1, 2, 3) the result is (1, 1).
		/// </summary>
		public static Vector2 _xx_float(this Vector3Int i) 
		{
			return new Vector2(i.x, i.x);
		}
		public static Vector2 _xy_float(this Vector3Int i) 
		{
			return new Vector2(i.x, i.y);
		}
		/// <summary>
		/// Skips y and keeps x and z in order. For (1, 2, 3) the result is (1, 3).
		/// </summary>
		public static Vector2 _xz_float(this Vector3Int i) 
		{
			return new Vector2(i.x, i.z);
		}
		public static Vector2 _x0_float(this Vector3Int i) 
		{
			return new Vector2(i.x, 0);
		}
		public static Vector2 _x1_float(this Vector3Int i) 
		{
			return new Vector2(i.x, 1);
		}
		/// <summary>
		/// extraParameter replaces the second slot, so the input y and z are both dropped. For (1,
		/// 2, 3) with extraParameter 0.5 the result is (1, 0.5).
		/// </summary>
		public static Vector2 _xp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector2(i.x, extraParameter);
		}
		public static Vector2 _yx_float(this Vector3Int i) 
		{
			return new Vector2(i.y, i.x);
		}
		public static Vector2 _yy_float(this Vector3Int i) 
		{
			return new Vector2(i.y, i.y);
		}
		public static Vector2 _yz_float(this Vector3Int i) 
		{
			return new Vector2(i.y, i.z);
		}
		public static Vector2 _y0_float(this Vector3Int i) 
		{
			return new Vector2(i.y, 0);
		}
		public static Vector2 _y1_float(this Vector3Int i) 
		{
			return new Vector2(i.y, 1);
		}
		public static Vector2 _yp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector2(i.y, extraParameter);
		}
		/// <summary>
		/// Reverses the order, so z comes before x. For (1, 2, 3) the result is (3, 1).
		/// </summary>
		public static Vector2 _zx_float(this Vector3Int i) 
		{
			return new Vector2(i.z, i.x);
		}
		public static Vector2 _zy_float(this Vector3Int i) 
		{
			return new Vector2(i.z, i.y);
		}
		public static Vector2 _zz_float(this Vector3Int i) 
		{
			return new Vector2(i.z, i.z);
		}
		public static Vector2 _z0_float(this Vector3Int i) 
		{
			return new Vector2(i.z, 0);
		}
		public static Vector2 _z1_float(this Vector3Int i) 
		{
			return new Vector2(i.z, 1);
		}
		public static Vector2 _zp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector2(i.z, extraParameter);
		}
		/// <summary>
		/// The constant comes first and the input component second. For (1, 2, 3) the result is (0,
		/// 1).
		/// </summary>
		public static Vector2 _0x_float(this Vector3Int i) 
		{
			return new Vector2(0, i.x);
		}
		public static Vector2 _0y_float(this Vector3Int i) 
		{
			return new Vector2(0, i.y);
		}
		public static Vector2 _0z_float(this Vector3Int i) 
		{
			return new Vector2(0, i.z);
		}
		public static Vector2 _1x_float(this Vector3Int i) 
		{
			return new Vector2(1, i.x);
		}
		public static Vector2 _1y_float(this Vector3Int i) 
		{
			return new Vector2(1, i.y);
		}
		public static Vector2 _1z_float(this Vector3Int i) 
		{
			return new Vector2(1, i.z);
		}
		/// <summary>
		/// extraParameter goes first and x second. For (1, 2, 3) with extraParameter 4 the result
		/// is (4, 1).
		/// </summary>
		public static Vector2 _px_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector2(extraParameter, i.x);
		}
		public static Vector2 _py_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector2(extraParameter, i.y);
		}
		public static Vector2 _pz_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector2(extraParameter, i.z);
		}
		/// <summary>
		/// From here the methods return a three-component Vector3 built from a Vector3Int. For (5,
		/// 6, 7) the result is (5, 5, 5).
		/// </summary>
		public static Vector3 _xxx_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.x, i.x);
		}
		public static Vector3 _xxy_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.x, i.y);
		}
		public static Vector3 _xxz_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.x, i.z);
		}
		public static Vector3 _xx0_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.x, 0);
		}
		public static Vector3 _xx1_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.x, 1);
		}
		public static Vector3 _xxp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, i.x, extraParameter);
		}
		public static Vector3 _xyx_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.y, i.x);
		}
		public static Vector3 _xyy_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.y, i.y);
		}
		/// <summary>
		/// Keeps every component in place, so this only converts int to float. For (1, 2, 3) the
		/// result is (1, 2, 3). Values beyond 16777216 in magnitude may round during the
		/// conversion.
		/// </summary>
		public static Vector3 _xyz_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.y, i.z);
		}
		public static Vector3 _xy0_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.y, 0);
		}
		public static Vector3 _xy1_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.y, 1);
		}
		/// <summary>
		/// Keeps x and y, and extraParameter replaces the input z. For (1, 2, 3) with
		/// extraParameter 9 the result is (1, 2, 9).
		/// </summary>
		public static Vector3 _xyp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, i.y, extraParameter);
		}
		public static Vector3 _xzx_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.z, i.x);
		}
		public static Vector3 _xzy_float(this Vector3Int i) 
		{
			// Swaps y and z while x stays first. For (1, 2, 3) the result is (1, 3, 2).
			return new Vector3(i.x, i.z, i.y);
		}
		public static Vector3 _xzz_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.z, i.z);
		}
		public static Vector3 _xz0_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.z, 0);
		}
		public static Vector3 _xz1_float(this Vector3Int i) 
		{
			return new Vector3(i.x, i.z, 1);
		}
		public static Vector3 _xzp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, i.z, extraParameter);
		}
		/// <summary>
		/// x fills both outer slots around a zero. For (1, 2, 3) the result is (1, 0, 1).
		/// </summary>
		public static Vector3 _x0x_float(this Vector3Int i) 
		{
			return new Vector3(i.x, 0, i.x);
		}
		public static Vector3 _x0y_float(this Vector3Int i) 
		{
			return new Vector3(i.x, 0, i.y);
		}
		public static Vector3 _x0z_float(this Vector3Int i) 
		{
			return new Vector3(i.x, 0, i.z);
		}
		public static Vector3 _x00_float(this Vector3Int i) 
		{
			return new Vector3(i.x, 0, 0);
		}
		public static Vector3 _x01_float(this Vector3Int i) 
		{
			return new Vector3(i.x, 0, 1);
		}
		public static Vector3 _x0p_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, 0, extraParameter);
		}
		public static Vector3 _x1x_float(this Vector3Int i) 
		{
			return new Vector3(i.x, 1, i.x);
		}
		public static Vector3 _x1y_float(this Vector3Int i) 
		{
			return new Vector3(i.x, 1, i.y);
		}
		public static Vector3 _x1z_float(this Vector3Int i) 
		{
			return new Vector3(i.x, 1, i.z);
		}
		public static Vector3 _x10_float(this Vector3Int i) 
		{
			return new Vector3(i.x, 1, 0);
		}
		public static Vector3 _x11_float(this Vector3Int i) 
		{
			return new Vector3(i.x, 1, 1);
		}
		public static Vector3 _x1p_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, 1, extraParameter);
		}
		/// <summary>
		/// extraParameter sits between two copies of x. For (1, 2, 3) with extraParameter 8 the
		/// result is (1, 8, 1).
		/// </summary>
		public static Vector3 _xpx_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, extraParameter, i.x);
		}
		public static Vector3 _xpy_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, extraParameter, i.y);
		}
		public static Vector3 _xpz_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, extraParameter, i.z);
		}
		public static Vector3 _xp0_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, extraParameter, 0);
		}
		public static Vector3 _xp1_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, extraParameter, 1);
		}
		/// <summary>
		/// Only the first slot reads the input. The last two share one extraParameter value. For
		/// (1, 2, 3) with extraParameter 8 the result is (1, 8, 8).
		/// </summary>
		public static Vector3 _xpp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.x, extraParameter, extraParameter);
		}
		/// <summary>
		/// From here each method puts y first. For (1, 2, 3) the result is (2, 1, 1).
		/// </summary>
		public static Vector3 _yxx_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.x, i.x);
		}
		public static Vector3 _yxy_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.x, i.y);
		}
		public static Vector3 _yxz_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.x, i.z);
		}
		public static Vector3 _yx0_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.x, 0);
		}
		public static Vector3 _yx1_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.x, 1);
		}
		public static Vector3 _yxp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, i.x, extraParameter);
		}
		public static Vector3 _yyx_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.y, i.x);
		}
		public static Vector3 _yyy_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.y, i.y);
		}
		public static Vector3 _yyz_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.y, i.z);
		}
		public static Vector3 _yy0_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.y, 0);
		}
		public static Vector3 _yy1_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.y, 1);
		}
		public static Vector3 _yyp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, i.y, extraParameter);
		}
		public static Vector3 _yzx_float(this Vector3Int i) 
		{
			// Rotates the components left by one place. For (1, 2, 3) the result is (2, 3, 1).
			return new Vector3(i.y, i.z, i.x);
		}
		public static Vector3 _yzy_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.z, i.y);
		}
		public static Vector3 _yzz_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.z, i.z);
		}
		public static Vector3 _yz0_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.z, 0);
		}
		public static Vector3 _yz1_float(this Vector3Int i) 
		{
			return new Vector3(i.y, i.z, 1);
		}
		public static Vector3 _yzp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, i.z, extraParameter);
		}
		public static Vector3 _y0x_float(this Vector3Int i) 
		{
			return new Vector3(i.y, 0, i.x);
		}
		public static Vector3 _y0y_float(this Vector3Int i) 
		{
			return new Vector3(i.y, 0, i.y);
		}
		public static Vector3 _y0z_float(this Vector3Int i) 
		{
			return new Vector3(i.y, 0, i.z);
		}
		public static Vector3 _y00_float(this Vector3Int i) 
		{
			return new Vector3(i.y, 0, 0);
		}
		public static Vector3 _y01_float(this Vector3Int i) 
		{
			return new Vector3(i.y, 0, 1);
		}
		public static Vector3 _y0p_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, 0, extraParameter);
		}
		public static Vector3 _y1x_float(this Vector3Int i) 
		{
			return new Vector3(i.y, 1, i.x);
		}
		public static Vector3 _y1y_float(this Vector3Int i) 
		{
			return new Vector3(i.y, 1, i.y);
		}
		public static Vector3 _y1z_float(this Vector3Int i) 
		{
			return new Vector3(i.y, 1, i.z);
		}
		public static Vector3 _y10_float(this Vector3Int i) 
		{
			return new Vector3(i.y, 1, 0);
		}
		public static Vector3 _y11_float(this Vector3Int i) 
		{
			return new Vector3(i.y, 1, 1);
		}
		public static Vector3 _y1p_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, 1, extraParameter);
		}
		/// <summary>
		/// y goes first, then extraParameter, then x. For (1, 2, 3) with extraParameter 5 the
		/// result is (2, 5, 1).
		/// </summary>
		public static Vector3 _ypx_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, extraParameter, i.x);
		}
		public static Vector3 _ypy_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, extraParameter, i.y);
		}
		public static Vector3 _ypz_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, extraParameter, i.z);
		}
		public static Vector3 _yp0_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, extraParameter, 0);
		}
		public static Vector3 _yp1_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, extraParameter, 1);
		}
		public static Vector3 _ypp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.y, extraParameter, extraParameter);
		}
		/// <summary>
		/// From here each method puts z first. For (1, 2, 3) the result is (3, 1, 1).
		/// </summary>
		public static Vector3 _zxx_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.x, i.x);
		}
		public static Vector3 _zxy_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.x, i.y);
		}
		public static Vector3 _zxz_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.x, i.z);
		}
		public static Vector3 _zx0_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.x, 0);
		}
		public static Vector3 _zx1_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.x, 1);
		}
		public static Vector3 _zxp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.z, i.x, extraParameter);
		}
		public static Vector3 _zyx_float(this Vector3Int i) 
		{
			// Reverses all three components. For (1, 2, 3) the result is (3, 2, 1).
			return new Vector3(i.z, i.y, i.x);
		}
		public static Vector3 _zyy_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.y, i.y);
		}
		public static Vector3 _zyz_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.y, i.z);
		}
		public static Vector3 _zy0_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.y, 0);
		}
		public static Vector3 _zy1_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.y, 1);
		}
		public static Vector3 _zyp_float(this Vector3Int i, float extraParameter) 
		{
			return new Vector3(i.z, i.y, extraParameter);
		}
		public static Vector3 _zzx_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.z, i.x);
		}
		public static Vector3 _zzy_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.z, i.y);
		}
		/// <summary>
		/// Fills every slot with z. For (1, 2, 3) the result is (3, 3, 3).
		/// </summary>
		public static Vector3 _zzz_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.z, i.z);
		}
		/// <summary>
		/// Copies z into the first two slots and puts 0 in the third. For (1, 2, 3) the result is
		/// (3, 3, 0).
		/// </summary>
		public static Vector3 _zz0_float(this Vector3Int i) 
		{
			return new Vector3(i.z, i.z, 0);
		}
	}
}
