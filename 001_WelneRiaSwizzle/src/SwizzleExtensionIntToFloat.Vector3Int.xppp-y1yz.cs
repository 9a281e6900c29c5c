/*
 * Builds four-component float vectors from an integer three-component vector, with one extension
 * method for each way of filling the four slots. The letters between the leading underscore and
 * the "_float" suffix name the output slots from left to right. Each x, y or z copies that
 * component of the source. Each 0 or 1 places that constant, and each p places the caller's
 * extraParameter. The methods share no state and call only the Vector4 constructor, so each can be
 * used alone and in any order. The int components reach the constructor's float parameters through
 * C#'s implicit int-to-float conversion.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
	public static partial class SwizzleExtensionIntToFloat
	{
		
		
		/// <summary>
		/// Only the source's x is read and its y and z are ignored. Each p slot receives the same
		/// extraParameter, so for i = (3, 5, 7) and 2.5f the result is (3, 2.5, 2.5, 2.5).
		/// </summary>
		public static Vector4 _xppp_float(this Vector3Int i, float extraParameter)
		{
			// A float holds every int from -16777216 to 16777216 exactly, but larger magnitudes
			// are rounded by the implicit conversion. For example, 16777217 lands in the slot as
			// 16777216, and int.MaxValue becomes 2147483648. The conversion cannot overflow, so no
			// input throws here.
			return new Vector4(i.x, extraParameter, extraParameter, extraParameter);
		}
		
		/// <summary>
		/// Puts y first and then repeats x in the last three slots, so i = (3, 5, 7) gives (5, 3,
		/// 3, 3). The z component plays no part in the result.
		/// </summary>
		public static Vector4 _yxxx_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.x, i.x);
		}
		
		/// <summary>
		/// The y component fills both the first and last slots around two copies of x, so i = (3,
		/// 5, 7) gives (5, 3, 3, 5).
		/// </summary>
		public static Vector4 _yxxy_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.x, i.y);
		}
		
		/// <summary>
		/// Reads all three source components, placing z only in the last slot, so i = (3, 5, 7)
		/// gives (5, 3, 3, 7).
		/// </summary>
		public static Vector4 _yxxz_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.x, i.z);
		}
		
		/// <summary>
		/// The w slot is the constant 0f. When such a vector is multiplied by a Matrix4x4, a w of 0
		/// makes the matrix's translation column contribute nothing. For i = (3, 5, 7) this returns
		/// (5, 3, 3, 0).
		/// </summary>
		public static Vector4 _yxx0_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.x, 0f);
		}
		
		/// <summary>
		/// The w slot is the constant 1f, so a Matrix4x4 multiplication of the result does apply
		/// the matrix's translation column. For i = (3, 5, 7) this returns (5, 3, 3, 1).
		/// </summary>
		public static Vector4 _yxx1_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.x, 1f);
		}
		
		/// <summary>
		/// The extraParameter is neither checked nor clamped, so NaN, infinities and negative
		/// values reach the w slot exactly as passed. For i = (3, 5, 7) and 2.5f the result is (5,
		/// 3, 3, 2.5).
		/// </summary>
		public static Vector4 _yxxp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.x, i.x, extraParameter);
		}
		
		public static Vector4 _yxyx_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.y, i.x);
		}
		
		public static Vector4 _yxyy_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.y, i.y);
		}
		
		public static Vector4 _yxyz_float(this Vector3Int i)
		{
			// The y component appears twice, around x, and z ends the vector, so i = (3, 5, 7)
			// gives (5, 3, 5, 7).
			return new Vector4(i.y, i.x, i.y, i.z);
		}
		
		public static Vector4 _yxy0_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.y, 0f);
		}
		
		public static Vector4 _yxy1_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.y, 1f);
		}
		
		public static Vector4 _yxyp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.x, i.y, extraParameter);
		}
		
		public static Vector4 _yxzx_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.z, i.x);
		}
		
		public static Vector4 _yxzy_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.z, i.y);
		}
		
		public static Vector4 _yxzz_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.z, i.z);
		}
		
		public static Vector4 _yxz0_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.z, 0f);
		}
		
		public static Vector4 _yxz1_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, i.z, 1f);
		}
		
		public static Vector4 _yxzp_float(this Vector3Int i, float extraParameter)
		{
			// Swaps the first two source components, keeps z in third place and appends the
			// caller's value. For i = (3, 5, 7) and 2.5f the result is (5, 3, 7, 2.5).
			return new Vector4(i.y, i.x, i.z, extraParameter);
		}
		
		public static Vector4 _yx0x_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, 0f, i.x);
		}
		
		public static Vector4 _yx0y_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, 0f, i.y);
		}
		
		public static Vector4 _yx0z_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, 0f, i.z);
		}
		
		/// <summary>
		/// Only the first two slots come from the source and both trailing slots are zero, so i =
		/// (3, 5, 7) gives (5, 3, 0, 0).
		/// </summary>
		public static Vector4 _yx00_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, 0f, 0f);
		}
		
		public static Vector4 _yx01_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, 0f, 1f);
		}
		
		public static Vector4 _yx0p_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.x, 0f, extraParameter);
		}
		
		/// <summary>
		/// The constant 1f sits in the third slot, between two reads of x, so i = (3, 5, 7) gives
		/// (5, 3, 1, 3).
		/// </summary>
		public static Vector4 _yx1x_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, 1f, i.x);
		}
		
		public static Vector4 _yx1y_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, 1f, i.y);
		}
		
		public static Vector4 _yx1z_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, 1f, i.z);
		}
		
		public static Vector4 _yx10_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, 1f, 0f);
		}
		
		public static Vector4 _yx11_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.x, 1f, 1f);
		}
		
		public static Vector4 _yx1p_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.x, 1f, extraParameter);
		}
		
		/// <summary>
		/// The caller's value goes in the third slot rather than the last, so i = (3, 5, 7) with
		/// 2.5f gives (5, 3, 2.5, 3).
		/// </summary>
		public static Vector4 _yxpx_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.x, extraParameter, i.x);
		}
		
		public static Vector4 _yxpy_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.x, extraParameter, i.y);
		}
		
		public static Vector4 _yxpz_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.x, extraParameter, i.z);
		}
		
		public static Vector4 _yxp0_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.x, extraParameter, 0f);
		}
		
		public static Vector4 _yxp1_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.x, extraParameter, 1f);
		}
		
		/// <summary>
		/// Both trailing slots take the one extraParameter, so they cannot differ. For i = (3, 5,
		/// 7) and 2.5f the result is (5, 3, 2.5, 2.5).
		/// </summary>
		public static Vector4 _yxpp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.x, extraParameter, extraParameter);
		}
		
		public static Vector4 _yyxx_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.x, i.x);
		}
		
		public static Vector4 _yyxy_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.x, i.y);
		}
		
		public static Vector4 _yyxz_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.x, i.z);
		}
		
		public static Vector4 _yyx0_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.x, 0f);
		}
		
		public static Vector4 _yyx1_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.x, 1f);
		}
		
		public static Vector4 _yyxp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, i.x, extraParameter);
		}
		
		public static Vector4 _yyyx_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.y, i.x);
		}
		
		/// <summary>
		/// Copies y into all four slots, so i = (3, 5, 7) gives (5, 5, 5, 5). Neither x nor z
		/// affects the result.
		/// </summary>
		public static Vector4 _yyyy_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.y, i.y);
		}
		
		public static Vector4 _yyyz_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.y, i.z);
		}
		
		public static Vector4 _yyy0_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.y, 0f);
		}
		
		public static Vector4 _yyy1_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.y, 1f);
		}
		
		public static Vector4 _yyyp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, i.y, extraParameter);
		}
		
		/// <summary>
		/// Duplicates y in the first two slots, then places z and x, so i = (3, 5, 7) gives (5, 5,
		/// 7, 3).
		/// </summary>
		public static Vector4 _yyzx_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.z, i.x);
		}
		
		public static Vector4 _yyzy_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.z, i.y);
		}
		
		public static Vector4 _yyzz_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.z, i.z);
		}
		
		public static Vector4 _yyz0_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.z, 0f);
		}
		
		public static Vector4 _yyz1_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, i.z, 1f);
		}
		
		public static Vector4 _yyzp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, i.z, extraParameter);
		}
		
		public static Vector4 _yy0x_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, 0f, i.x);
		}
		
		public static Vector4 _yy0y_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, 0f, i.y);
		}
		
		public static Vector4 _yy0z_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, 0f, i.z);
		}
		
		public static Vector4 _yy00_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, 0f, 0f);
		}
		
		public static Vector4 _yy01_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, 0f, 1f);
		}
		
		public static Vector4 _yy0p_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, 0f, extraParameter);
		}
		
		public static Vector4 _yy1x_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, 1f, i.x);
		}
		
		public static Vector4 _yy1y_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, 1f, i.y);
		}
		
		public static Vector4 _yy1z_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, 1f, i.z);
		}
		
		public static Vector4 _yy10_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, 1f, 0f);
		}
		
		public static Vector4 _yy11_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.y, 1f, 1f);
		}
		
		public static Vector4 _yy1p_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, 1f, extraParameter);
		}
		
		/// <summary>
		/// Puts the caller's value in the third slot and x in the fourth, so i = (3, 5, 7) with
		/// 2.5f gives (5, 5, 2.5, 3).
		/// </summary>
		public static Vector4 _yypx_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, extraParameter, i.x);
		}
		
		public static Vector4 _yypy_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, extraParameter, i.y);
		}
		
		public static Vector4 _yypz_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, extraParameter, i.z);
		}
		
		public static Vector4 _yyp0_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, extraParameter, 0f);
		}
		
		public static Vector4 _yyp1_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, extraParameter, 1f);
		}
		
		public static Vector4 _yypp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.y, extraParameter, extraParameter);
		}
		
		public static Vector4 _yzxx_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.x, i.x);
		}
		
		public static Vector4 _yzxy_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.x, i.y);
		}
		
		public static Vector4 _yzxz_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.x, i.z);
		}
		
		public static Vector4 _yzx0_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.x, 0f);
		}
		
		public static Vector4 _yzx1_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.x, 1f);
		}
		
		/// <summary>
		/// Shifts the source components left by one, so x moves to the third slot, and then appends
		/// the caller's value. For i = (3, 5, 7) and 2.5f the result is (5, 7, 3, 2.5).
		/// </summary>
		public static Vector4 _yzxp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, i.x, extraParameter);
		}
		
		public static Vector4 _yzyx_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.y, i.x);
		}
		
		public static Vector4 _yzyy_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.y, i.y);
		}
		
		public static Vector4 _yzyz_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.y, i.z);
		}
		
		public static Vector4 _yzy0_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.y, 0f);
		}
		
		public static Vector4 _yzy1_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.y, 1f);
		}
		
		public static Vector4 _yzyp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, i.y, extraParameter);
		}
		
		public static Vector4 _yzzx_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.z, i.x);
		}
		
		public static Vector4 _yzzy_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.z, i.y);
		}
		
		/// <summary>
		/// Keeps y first and fills the other three slots with z, so i = (3, 5, 7) gives (5, 7, 7,
		/// 7).
		/// </summary>
		public static Vector4 _yzzz_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.z, i.z);
		}
		
		public static Vector4 _yzz0_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.z, 0f);
		}
		
		public static Vector4 _yzz1_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, i.z, 1f);
		}
		
		public static Vector4 _yzzp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, i.z, extraParameter);
		}
		
		public static Vector4 _yz0x_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, 0f, i.x);
		}
		
		public static Vector4 _yz0y_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, 0f, i.y);
		}
		
		public static Vector4 _yz0z_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, 0f, i.z);
		}
		
		public static Vector4 _yz00_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, 0f, 0f);
		}
		
		public static Vector4 _yz01_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, 0f, 1f);
		}
		
		public static Vector4 _yz0p_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, 0f, extraParameter);
		}
		
		public static Vector4 _yz1x_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, 1f, i.x);
		}
		
		public static Vector4 _yz1y_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, 1f, i.y);
		}
		
		public static Vector4 _yz1z_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, 1f, i.z);
		}
		
		public static Vector4 _yz10_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, 1f, 0f);
		}
		
		public static Vector4 _yz11_float(this Vector3Int i)
		{
			return new Vector4(i.y, i.z, 1f, 1f);
		}
		
		public static Vector4 _yz1p_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, 1f, extraParameter);
		}
		
		/// <summary>
		/// The caller's value sits between z and x, so i = (3, 5, 7) with 2.5f gives (5, 7, 2.5,
		/// 3).
		/// </summary>
		public static Vector4 _yzpx_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, extraParameter, i.x);
		}
		
		public static Vector4 _yzpy_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, extraParameter, i.y);
		}
		
		public static Vector4 _yzpz_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, extraParameter, i.z);
		}
		
		public static Vector4 _yzp0_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, extraParameter, 0f);
		}
		
		public static Vector4 _yzp1_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, extraParameter, 1f);
		}
		
		public static Vector4 _yzpp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, i.z, extraParameter, extraParameter);
		}
		
		/// <summary>
		/// A zero occupies the second slot, with x copied into both trailing slots, so i = (3, 5,
		/// 7) gives (5, 0, 3, 3).
		/// </summary>
		public static Vector4 _y0xx_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.x, i.x);
		}
		
		public static Vector4 _y0xy_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.x, i.y);
		}
		
		public static Vector4 _y0xz_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.x, i.z);
		}
		
		public static Vector4 _y0x0_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.x, 0f);
		}
		
		public static Vector4 _y0x1_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.x, 1f);
		}
		
		public static Vector4 _y0xp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, i.x, extraParameter);
		}
		
		public static Vector4 _y0yx_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.y, i.x);
		}
		
		public static Vector4 _y0yy_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.y, i.y);
		}
		
		public static Vector4 _y0yz_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.y, i.z);
		}
		
		public static Vector4 _y0y0_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.y, 0f);
		}
		
		public static Vector4 _y0y1_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.y, 1f);
		}
		
		public static Vector4 _y0yp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, i.y, extraParameter);
		}
		
		public static Vector4 _y0zx_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.z, i.x);
		}
		
		public static Vector4 _y0zy_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.z, i.y);
		}
		
		public static Vector4 _y0zz_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.z, i.z);
		}
		
		public static Vector4 _y0z0_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.z, 0f);
		}
		
		public static Vector4 _y0z1_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, i.z, 1f);
		}
		
		public static Vector4 _y0zp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, i.z, extraParameter);
		}
		
		public static Vector4 _y00x_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, 0f, i.x);
		}
		
		public static Vector4 _y00y_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, 0f, i.y);
		}
		
		public static Vector4 _y00z_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, 0f, i.z);
		}
		
		/// <summary>
		/// Only y survives, and the other three slots are zero, so i = (3, 5, 7) gives (5, 0, 0,
		/// 0). A source with y = 0 yields the all-zero vector.
		/// </summary>
		public static Vector4 _y000_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, 0f, 0f);
		}
		
		/// <summary>
		/// Sets w to 1f with zeros in the middle, so i = (3, 5, 7) gives (5, 0, 0, 1).
		/// </summary>
		public static Vector4 _y001_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, 0f, 1f);
		}
		
		public static Vector4 _y00p_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, 0f, extraParameter);
		}
		
		public static Vector4 _y01x_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, 1f, i.x);
		}
		
		public static Vector4 _y01y_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, 1f, i.y);
		}
		
		public static Vector4 _y01z_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, 1f, i.z);
		}
		
		public static Vector4 _y010_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, 1f, 0f);
		}
		
		public static Vector4 _y011_float(this Vector3Int i)
		{
			return new Vector4(i.y, 0f, 1f, 1f);
		}
		
		/// <summary>
		/// Mixes both constants and the caller's value after y, so i = (3, 5, 7) with 2.5f gives
		/// (5, 0, 1, 2.5).
		/// </summary>
		public static Vector4 _y01p_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, 1f, extraParameter);
		}
		
		public static Vector4 _y0px_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, extraParameter, i.x);
		}
		
		public static Vector4 _y0py_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, extraParameter, i.y);
		}
		
		public static Vector4 _y0pz_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, extraParameter, i.z);
		}
		
		public static Vector4 _y0p0_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, extraParameter, 0f);
		}
		
		public static Vector4 _y0p1_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, extraParameter, 1f);
		}
		
		/// <summary>
		/// A single extraParameter fills both trailing slots after a zero, so i = (3, 5, 7) with
		/// 2.5f gives (5, 0, 2.5, 2.5).
		/// </summary>
		public static Vector4 _y0pp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 0f, extraParameter, extraParameter);
		}
		
		/// <summary>
		/// The constant 1f fills the second slot, and x fills both trailing slots, so i = (3, 5, 7)
		/// gives (5, 1, 3, 3).
		/// </summary>
		public static Vector4 _y1xx_float(this Vector3Int i)
		{
			return new Vector4(i.y, 1f, i.x, i.x);
		}
		
		public static Vector4 _y1xy_float(this Vector3Int i)
		{
			return new Vector4(i.y, 1f, i.x, i.y);
		}
		
		public static Vector4 _y1xz_float(this Vector3Int i)
		{
			return new Vector4(i.y, 1f, i.x, i.z);
		}
		
		public static Vector4 _y1x0_float(this Vector3Int i)
		{
			return new Vector4(i.y, 1f, i.x, 0f);
		}
		
		public static Vector4 _y1x1_float(this Vector3Int i)
		{
			return new Vector4(i.y, 1f, i.x, 1f);
		}
		
		public static Vector4 _y1xp_float(this Vector3Int i, float extraParameter)
		{
			return new Vector4(i.y, 1f, i.x, extraParameter);
		}
		
		public static Vector4 _y1yx_float(this Vector3Int i)
		{
			return new Vector4(i.y, 1f, i.y, i.x);
		}
		
		public static Vector4 _y1yy_float(this Vector3Int i)
		{
			return new Vector4(i.y, 1f, i.y, i.y);
		}
		
		/// <summary>
		/// Reads y twice and z once, with 1f between them, so i = (3, 5, 7) gives (5, 1, 5, 7). As
		/// with every method here, x plays no part unless its letter appears in the name.
		/// </summary>
		public static Vector4 _y1yz_float(this Vector3Int i)
		{
			return new Vector4(i.y, 1f, i.y, i.z);
		}
		
		
	}
}
