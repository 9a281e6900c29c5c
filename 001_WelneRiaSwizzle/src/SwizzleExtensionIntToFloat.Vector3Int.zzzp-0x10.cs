/*
 * Builds Vector4 values from a Vector3Int by picking, for each of the four output slots in order,
 * one of the integer's x, y or z components, the constant 0 or 1, or a caller-supplied float.
 * Every method is a static extension with a single return statement, so they share no state and
 * can be called in any order. The Vector3Int struct arrives by value and is never changed. The
 * four characters after the leading underscore spell the slot sources from left to right, and a
 * method takes the extra float argument exactly when a p appears among them. Integer components
 * reach the Vector4 through C#'s implicit int-to-float conversion.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
	public static partial class SwizzleExtensionIntToFloat
	{
		/// <summary>
		/// Slots are z, z, z, then the float, so (4, -5, 6) with 0.5 gives (6, 6, 6, 0.5). The
		/// float is copied as given, while each integer goes through int-to-float conversion. That
		/// conversion is exact only up to a magnitude of 16,777,216, so a z of 16,777,217 turns
		/// into 16,777,216 in every z slot here.
		/// </summary>
		public static Vector4	_zzzp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, i.z, i.z, extraParameter); }
		/// <summary>
		/// In this run the third slot is the literal 0 and only the fourth slot varies. With i =
		/// (4, -5, 6) the result is (6, 6, 0, 4).
		/// </summary>
		public static Vector4	_zz0x_float(this Vector3Int i)	{ return new Vector4(i.z, i.z, 0, i.x); }
		public static Vector4	_zz0y_float(this Vector3Int i)	{ return new Vector4(i.z, i.z, 0, i.y); }
		public static Vector4	_zz0z_float(this Vector3Int i)	{ return new Vector4(i.z, i.z, 0, i.z); }
		/// <summary>
		/// Both trailing slots are literals, so only z carries data: (4, -5, 6) gives (6, 6, 0, 0).
		/// The literals 0 and 1 convert to exactly 0f and 1f.
		/// </summary>
		public static Vector4	_zz00_float(this Vector3Int i)	{ return new Vector4(i.z, i.z, 0, 0); }
		/// <summary>
		/// In Unity, multiplying a Matrix4x4 by a Vector4 adds the matrix's translation in
		/// proportion to w. A w of 1 therefore receives the full translation, and a w of 0 receives
		/// none. For (4, -5, 6) this returns (6, 6, 0, 1).
		/// </summary>
		public static Vector4	_zz01_float(this Vector3Int i)	{ return new Vector4(i.z, i.z, 0, 1); }
		/// <summary>
		/// The float lands in w untouched, including negative, infinite or NaN values. With (4, -5,
		/// 6) and 2.5 the result is (6, 6, 0, 2.5).
		/// </summary>
		public static Vector4	_zz0p_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, i.z, 0, extraParameter); }
		/// <summary>
		/// In this run the third slot is fixed at 1, and the fourth cycles through the same sources
		/// as before. With (4, -5, 6) the result is (6, 6, 1, 4).
		/// </summary>
		public static Vector4	_zz1x_float(this Vector3Int i)	{ return new Vector4(i.z, i.z, 1, i.x); }
		public static Vector4	_zz1y_float(this Vector3Int i)	{ return new Vector4(i.z, i.z, 1, i.y); }
		public static Vector4	_zz1z_float(this Vector3Int i)	{ return new Vector4(i.z, i.z, 1, i.z); }
		public static Vector4	_zz10_float(this Vector3Int i)	{ return new Vector4(i.z, i.z, 1, 0); }
		public static Vector4	_zz11_float(this Vector3Int i)	{ return new Vector4(i.z, i.z, 1, 1); }
		public static Vector4	_zz1p_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, i.z, 1, extraParameter); }
		/// <summary>
		/// From here the third slot comes from the float, so each method in the rest of the z-z
		/// group requires the argument even when w is a component. With (4, -5, 6) and 9 the result
		/// is (6, 6, 9, 4).
		/// </summary>
		public static Vector4	_zzpx_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, i.z, extraParameter, i.x); }
		public static Vector4	_zzpy_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, i.z, extraParameter, i.y); }
		public static Vector4	_zzpz_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, i.z, extraParameter, i.z); }
		public static Vector4	_zzp0_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, i.z, extraParameter, 0); }
		public static Vector4	_zzp1_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, i.z, extraParameter, 1); }
		/// <summary>
		/// One argument fills both z and w, so those two slots cannot differ: (4, -5, 6) with 7
		/// gives (6, 6, 7, 7).
		/// </summary>
		public static Vector4	_zzpp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, i.z, extraParameter, extraParameter); }
		/// <summary>
		/// The second slot becomes the literal 0, and the third and fourth slots step through x, y,
		/// z, 0, 1 and the float in nested order. With (4, -5, 6) the result is (6, 0, 4, 4).
		/// </summary>
		public static Vector4	_z0xx_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.x, i.x); }
		public static Vector4	_z0xy_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.x, i.y); }
		public static Vector4	_z0xz_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.x, i.z); }
		public static Vector4	_z0x0_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.x, 0); }
		public static Vector4	_z0x1_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.x, 1); }
		public static Vector4	_z0xp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, i.x, extraParameter); }
		/// <summary>
		/// A component's sign carries through unchanged, so y = -5 yields (6, 0, -5, 4) for (4, -5,
		/// 6).
		/// </summary>
		public static Vector4	_z0yx_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.y, i.x); }
		public static Vector4	_z0yy_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.y, i.y); }
		public static Vector4	_z0yz_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.y, i.z); }
		public static Vector4	_z0y0_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.y, 0); }
		public static Vector4	_z0y1_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.y, 1); }
		public static Vector4	_z0yp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, i.y, extraParameter); }
		public static Vector4	_z0zx_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.z, i.x); }
		public static Vector4	_z0zy_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.z, i.y); }
		public static Vector4	_z0zz_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.z, i.z); }
		public static Vector4	_z0z0_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.z, 0); }
		public static Vector4	_z0z1_float(this Vector3Int i)	{ return new Vector4(i.z, 0, i.z, 1); }
		public static Vector4	_z0zp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, i.z, extraParameter); }
		/// <summary>
		/// Two middle zeros leave only the first and last slots carrying data. With (4, -5, 6) the
		/// result is (6, 0, 0, 4).
		/// </summary>
		public static Vector4	_z00x_float(this Vector3Int i)	{ return new Vector4(i.z, 0, 0, i.x); }
		public static Vector4	_z00y_float(this Vector3Int i)	{ return new Vector4(i.z, 0, 0, i.y); }
		public static Vector4	_z00z_float(this Vector3Int i)	{ return new Vector4(i.z, 0, 0, i.z); }
		/// <summary>
		/// Only z survives, so a Vector3Int whose z is 0 produces Vector4.zero whatever its x and y
		/// are.
		/// </summary>
		public static Vector4	_z000_float(this Vector3Int i)	{ return new Vector4(i.z, 0, 0, 0); }
		public static Vector4	_z001_float(this Vector3Int i)	{ return new Vector4(i.z, 0, 0, 1); }
		public static Vector4	_z00p_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, 0, extraParameter); }
		public static Vector4	_z01x_float(this Vector3Int i)	{ return new Vector4(i.z, 0, 1, i.x); }
		public static Vector4	_z01y_float(this Vector3Int i)	{ return new Vector4(i.z, 0, 1, i.y); }
		public static Vector4	_z01z_float(this Vector3Int i)	{ return new Vector4(i.z, 0, 1, i.z); }
		public static Vector4	_z010_float(this Vector3Int i)	{ return new Vector4(i.z, 0, 1, 0); }
		public static Vector4	_z011_float(this Vector3Int i)	{ return new Vector4(i.z, 0, 1, 1); }
		public static Vector4	_z01p_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, 1, extraParameter); }
		/// <summary>
		/// The float sits in the third slot while w may still come from a component. With (4, -5,
		/// 6) and 3 the result is (6, 0, 3, 4).
		/// </summary>
		public static Vector4	_z0px_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, extraParameter, i.x); }
		public static Vector4	_z0py_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, extraParameter, i.y); }
		public static Vector4	_z0pz_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, extraParameter, i.z); }
		public static Vector4	_z0p0_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, extraParameter, 0); }
		public static Vector4	_z0p1_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, extraParameter, 1); }
		public static Vector4	_z0pp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 0, extraParameter, extraParameter); }
		/// <summary>
		/// The second slot is now the literal 1, and the same nested cycle of third and fourth
		/// sources repeats. With (4, -5, 6) the result is (6, 1, 4, 4).
		/// </summary>
		public static Vector4	_z1xx_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.x, i.x); }
		public static Vector4	_z1xy_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.x, i.y); }
		public static Vector4	_z1xz_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.x, i.z); }
		public static Vector4	_z1x0_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.x, 0); }
		public static Vector4	_z1x1_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.x, 1); }
		public static Vector4	_z1xp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, i.x, extraParameter); }
		public static Vector4	_z1yx_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.y, i.x); }
		public static Vector4	_z1yy_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.y, i.y); }
		public static Vector4	_z1yz_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.y, i.z); }
		public static Vector4	_z1y0_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.y, 0); }
		public static Vector4	_z1y1_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.y, 1); }
		public static Vector4	_z1yp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, i.y, extraParameter); }
		public static Vector4	_z1zx_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.z, i.x); }
		public static Vector4	_z1zy_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.z, i.y); }
		public static Vector4	_z1zz_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.z, i.z); }
		public static Vector4	_z1z0_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.z, 0); }
		public static Vector4	_z1z1_float(this Vector3Int i)	{ return new Vector4(i.z, 1, i.z, 1); }
		public static Vector4	_z1zp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, i.z, extraParameter); }
		public static Vector4	_z10x_float(this Vector3Int i)	{ return new Vector4(i.z, 1, 0, i.x); }
		public static Vector4	_z10y_float(this Vector3Int i)	{ return new Vector4(i.z, 1, 0, i.y); }
		public static Vector4	_z10z_float(this Vector3Int i)	{ return new Vector4(i.z, 1, 0, i.z); }
		public static Vector4	_z100_float(this Vector3Int i)	{ return new Vector4(i.z, 1, 0, 0); }
		public static Vector4	_z101_float(this Vector3Int i)	{ return new Vector4(i.z, 1, 0, 1); }
		public static Vector4	_z10p_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, 0, extraParameter); }
		public static Vector4	_z11x_float(this Vector3Int i)	{ return new Vector4(i.z, 1, 1, i.x); }
		public static Vector4	_z11y_float(this Vector3Int i)	{ return new Vector4(i.z, 1, 1, i.y); }
		public static Vector4	_z11z_float(this Vector3Int i)	{ return new Vector4(i.z, 1, 1, i.z); }
		public static Vector4	_z110_float(this Vector3Int i)	{ return new Vector4(i.z, 1, 1, 0); }
		/// <summary>
		/// Three constant slots mean only z varies. An input whose z is 1 returns Vector4.one.
		/// </summary>
		public static Vector4	_z111_float(this Vector3Int i)	{ return new Vector4(i.z, 1, 1, 1); }
		public static Vector4	_z11p_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, 1, extraParameter); }
		public static Vector4	_z1px_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, extraParameter, i.x); }
		public static Vector4	_z1py_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, extraParameter, i.y); }
		public static Vector4	_z1pz_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, extraParameter, i.z); }
		public static Vector4	_z1p0_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, extraParameter, 0); }
		public static Vector4	_z1p1_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, extraParameter, 1); }
		public static Vector4	_z1pp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, 1, extraParameter, extraParameter); }
		/// <summary>
		/// From here to the end of the z-led group the second slot is the float, so every method in
		/// that run requires it. With (4, -5, 6) and 0.25 the result is (6, 0.25, 4, 4).
		/// </summary>
		public static Vector4	_zpxx_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.x, i.x); }
		public static Vector4	_zpxy_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.x, i.y); }
		public static Vector4	_zpxz_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.x, i.z); }
		public static Vector4	_zpx0_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.x, 0); }
		public static Vector4	_zpx1_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.x, 1); }
		/// <summary>
		/// The same float appears in both y and w around the integer's x: (4, -5, 6) with 2 gives
		/// (6, 2, 4, 2).
		/// </summary>
		public static Vector4	_zpxp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.x, extraParameter); }
		public static Vector4	_zpyx_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.y, i.x); }
		public static Vector4	_zpyy_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.y, i.y); }
		public static Vector4	_zpyz_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.y, i.z); }
		public static Vector4	_zpy0_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.y, 0); }
		public static Vector4	_zpy1_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.y, 1); }
		public static Vector4	_zpyp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.y, extraParameter); }
		public static Vector4	_zpzx_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.z, i.x); }
		public static Vector4	_zpzy_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.z, i.y); }
		public static Vector4	_zpzz_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.z, i.z); }
		public static Vector4	_zpz0_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.z, 0); }
		public static Vector4	_zpz1_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.z, 1); }
		/// <summary>
		/// Here z fills both the first and third slots, and the float fills the second and fourth:
		/// (4, -5, 6) with 2 gives (6, 2, 6, 2).
		/// </summary>
		public static Vector4	_zpzp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, i.z, extraParameter); }
		public static Vector4	_zp0x_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 0, i.x); }
		public static Vector4	_zp0y_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 0, i.y); }
		public static Vector4	_zp0z_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 0, i.z); }
		public static Vector4	_zp00_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 0, 0); }
		public static Vector4	_zp01_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 0, 1); }
		public static Vector4	_zp0p_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 0, extraParameter); }
		public static Vector4	_zp1x_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 1, i.x); }
		public static Vector4	_zp1y_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 1, i.y); }
		public static Vector4	_zp1z_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 1, i.z); }
		public static Vector4	_zp10_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 1, 0); }
		public static Vector4	_zp11_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 1, 1); }
		public static Vector4	_zp1p_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, 1, extraParameter); }
		/// <summary>
		/// The float fills both middle slots, and the outer slots come from z and x. With (4, -5,
		/// 6) and 2 the result is (6, 2, 2, 4).
		/// </summary>
		public static Vector4	_zppx_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, extraParameter, i.x); }
		public static Vector4	_zppy_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, extraParameter, i.y); }
		public static Vector4	_zppz_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, extraParameter, i.z); }
		public static Vector4	_zpp0_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, extraParameter, 0); }
		public static Vector4	_zpp1_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, extraParameter, 1); }
		/// <summary>
		/// Only the first slot depends on the integer vector: (4, -5, 6) with 3 gives (6, 3, 3, 3).
		/// </summary>
		public static Vector4	_zppp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(i.z, extraParameter, extraParameter, extraParameter); }
		/// <summary>
		/// From here the first slot is the literal 0, and the integer's x moves into the second
		/// slot. With (4, -5, 6) the result is (0, 4, 4, 4).
		/// </summary>
		public static Vector4	_0xxx_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.x, i.x); }
		public static Vector4	_0xxy_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.x, i.y); }
		public static Vector4	_0xxz_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.x, i.z); }
		public static Vector4	_0xx0_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.x, 0); }
		public static Vector4	_0xx1_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.x, 1); }
		public static Vector4	_0xxp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(0, i.x, i.x, extraParameter); }
		public static Vector4	_0xyx_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.y, i.x); }
		public static Vector4	_0xyy_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.y, i.y); }
		/// <summary>
		/// The three components keep their original order but move one slot to the right, behind a
		/// leading zero. For example, (4, -5, 6) becomes (0, 4, -5, 6).
		/// </summary>
		public static Vector4	_0xyz_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.y, i.z); }
		public static Vector4	_0xy0_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.y, 0); }
		public static Vector4	_0xy1_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.y, 1); }
		public static Vector4	_0xyp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(0, i.x, i.y, extraParameter); }
		public static Vector4	_0xzx_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.z, i.x); }
		public static Vector4	_0xzy_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.z, i.y); }
		public static Vector4	_0xzz_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.z, i.z); }
		public static Vector4	_0xz0_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.z, 0); }
		public static Vector4	_0xz1_float(this Vector3Int i)	{ return new Vector4(0, i.x, i.z, 1); }
		public static Vector4	_0xzp_float(this Vector3Int i, float extraParameter)	{ return new Vector4(0, i.x, i.z, extraParameter); }
		/// <summary>
		/// Zeros alternate with x, so (4, -5, 6) gives (0, 4, 0, 4). An input with x = 0 returns
		/// Vector4.zero.
		/// </summary>
		public static Vector4	_0x0x_float(this Vector3Int i)	{ return new Vector4(0, i.x, 0, i.x); }
		public static Vector4	_0x0y_float(this Vector3Int i)	{ return new Vector4(0, i.x, 0, i.y); }
		public static Vector4	_0x0z_float(this Vector3Int i)	{ return new Vector4(0, i.x, 0, i.z); }
		public static Vector4	_0x00_float(this Vector3Int i)	{ return new Vector4(0, i.x, 0, 0); }
		public static Vector4	_0x01_float(this Vector3Int i)	{ return new Vector4(0, i.x, 0, 1); }
		public static Vector4	_0x0p_float(this Vector3Int i, float extraParameter)	{ return new Vector4(0, i.x, 0, extraParameter); }
		/// <summary>
		/// With the third slot fixed at 1, this returns (0, 4, 1, 4) for (4, -5, 6).
		/// </summary>
		public static Vector4	_0x1x_float(this Vector3Int i)	{ return new Vector4(0, i.x, 1, i.x); }
		public static Vector4	_0x1y_float(this Vector3Int i)	{ return new Vector4(0, i.x, 1, i.y); }
		public static Vector4	_0x1z_float(this Vector3Int i)	{ return new Vector4(0, i.x, 1, i.z); }
		/// <summary>
		/// Only the second slot varies, so (4, -5, 6) gives (0, 4, 1, 0), and y and z have no
		/// effect on the result.
		/// </summary>
		public static Vector4	_0x10_float(this Vector3Int i)	{ return new Vector4(0, i.x, 1, 0); }

	}
}
