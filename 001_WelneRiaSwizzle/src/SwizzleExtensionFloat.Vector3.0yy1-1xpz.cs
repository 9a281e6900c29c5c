/*
 * Builds Unity Vector4 values from a Vector3 by picking, repeating or reordering its components
 * and filling the other slots with the constants 0 and 1 or with a float the caller passes in.
 * Each public static extension method here reads fields of its receiver, builds a new Vector4 and
 * returns it, without changing the input. The methods share no state and none calls another, so
 * any one can be used on its own and in any order. The names follow one fixed scheme, so the
 * output layout can be read straight from the method name.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
		/// <summary>
		/// Each character after the underscore names one output slot, in the order x, y, z, w. The
		/// letters x, y and z copy that component of the input, the digits 0 and 1 are the float
		/// literals, and p is extraParameter. With i = (2, 5, 7) this returns (0, 5, 5, 1). The
		/// leading underscore is needed because a C# identifier can't begin with a digit.
		/// </summary>
		public static Vector4 _0yy1(this Vector3 i) { return new Vector4(0, i.y, i.y, 1); }
		/// <summary>
		/// Only names containing p take the extra float, and every p slot receives that same value:
		/// (2, 5, 7)._0yyp(9) gives (0, 5, 5, 9). The method does no arithmetic, so NaN or infinity
		/// passes through unchanged.
		/// </summary>
		public static Vector4 _0yyp(this Vector3 i, float extraParameter) { return new Vector4(0, i.y, i.y, extraParameter); }
		/// <summary>
		/// Reorders the input: y stays in the second slot, z goes to the third and x moves to w, so
		/// (2, 5, 7) becomes (0, 5, 7, 2).
		/// </summary>
		public static Vector4 _0yzx(this Vector3 i) { return new Vector4(0, i.y, i.z, i.x); }
		/// <summary>
		/// Being an extension method on Vector3, this binds only to a Vector3 receiver. C# does not
		/// apply user-defined implicit conversions to the receiver of an extension call, so a
		/// Vector2 or Vector4 variable must first be converted to a Vector3 explicitly.
		/// </summary>
		public static Vector4 _0yzy(this Vector3 i) { return new Vector4(0, i.y, i.z, i.y); }
		public static Vector4 _0yzz(this Vector3 i) { return new Vector4(0, i.y, i.z, i.z); }
		/// <summary>
		/// A name may drop input components entirely. Here x is discarded: (2, 5, 7) gives (0, 5,
		/// 7, 0).
		/// </summary>
		public static Vector4 _0yz0(this Vector3 i) { return new Vector4(0, i.y, i.z, 0); }
		public static Vector4 _0yz1(this Vector3 i) { return new Vector4(0, i.y, i.z, 1); }
		public static Vector4 _0yzp(this Vector3 i, float extraParameter) { return new Vector4(0, i.y, i.z, extraParameter); }
		/// <summary>
		/// The third slot is the literal 0 in this run, and the last character steps through x, y,
		/// z, 0, 1, p as in the earlier runs. For example, (2, 5, 7)._0y0x() gives (0, 5, 0, 2).
		/// </summary>
		public static Vector4 _0y0x(this Vector3 i) { return new Vector4(0, i.y, 0, i.x); }
		public static Vector4 _0y0y(this Vector3 i) { return new Vector4(0, i.y, 0, i.y); }
		public static Vector4 _0y0z(this Vector3 i) { return new Vector4(0, i.y, 0, i.z); }
		/// <summary>
		/// Keeps only y and moves it into the second slot, with zeros everywhere else: (2, 5, 7)
		/// gives (0, 5, 0, 0).
		/// </summary>
		public static Vector4 _0y00(this Vector3 i) { return new Vector4(0, i.y, 0, 0); }
		public static Vector4 _0y01(this Vector3 i) { return new Vector4(0, i.y, 0, 1); }
		public static Vector4 _0y0p(this Vector3 i, float extraParameter) { return new Vector4(0, i.y, 0, extraParameter); }
		/// <summary>
		/// The third slot now holds the literal 1. (2, 5, 7)._0y1z() gives (0, 5, 1, 7).
		/// </summary>
		public static Vector4 _0y1x(this Vector3 i) { return new Vector4(0, i.y, 1, i.x); }
		public static Vector4 _0y1y(this Vector3 i) { return new Vector4(0, i.y, 1, i.y); }
		public static Vector4 _0y1z(this Vector3 i) { return new Vector4(0, i.y, 1, i.z); }
		/// <summary>
		/// The Vector4 constructor takes floats, so the int literals 1 and 0 are converted
		/// implicitly to 1f and 0f. (2, 5, 7) therefore gives (0, 5, 1, 0).
		/// </summary>
		public static Vector4 _0y10(this Vector3 i) { return new Vector4(0, i.y, 1, 0); }
		public static Vector4 _0y11(this Vector3 i) { return new Vector4(0, i.y, 1, 1); }
		public static Vector4 _0y1p(this Vector3 i, float extraParameter) { return new Vector4(0, i.y, 1, extraParameter); }
		/// <summary>
		/// Here p sits in the third slot, so every method in this run requires the extra argument
		/// even when the last slot reads from the input: _0ypx(9) on (2, 5, 7) gives (0, 5, 9, 2).
		/// </summary>
		public static Vector4 _0ypx(this Vector3 i, float extraParameter) { return new Vector4(0, i.y, extraParameter, i.x); }
		public static Vector4 _0ypy(this Vector3 i, float extraParameter) { return new Vector4(0, i.y, extraParameter, i.y); }
		public static Vector4 _0ypz(this Vector3 i, float extraParameter) { return new Vector4(0, i.y, extraParameter, i.z); }
		public static Vector4 _0yp0(this Vector3 i, float extraParameter) { return new Vector4(0, i.y, extraParameter, 0); }
		public static Vector4 _0yp1(this Vector3 i, float extraParameter) { return new Vector4(0, i.y, extraParameter, 1); }
		/// <summary>
		/// The single extraParameter fills both z and w. One call cannot place two different extra
		/// values: (2, 5, 7)._0ypp(9) gives (0, 5, 9, 9).
		/// </summary>
		public static Vector4 _0ypp(this Vector3 i, float extraParameter) { return new Vector4(0, i.y, extraParameter, extraParameter); }
		/// <summary>
		/// The second slot now copies i.z instead of i.y. (2, 5, 7)._0zxx() gives (0, 7, 2, 2),
		/// with x repeated in the last two slots.
		/// </summary>
		public static Vector4 _0zxx(this Vector3 i) { return new Vector4(0, i.z, i.x, i.x); }
		public static Vector4 _0zxy(this Vector3 i) { return new Vector4(0, i.z, i.x, i.y); }
		public static Vector4 _0zxz(this Vector3 i) { return new Vector4(0, i.z, i.x, i.z); }
		public static Vector4 _0zx0(this Vector3 i) { return new Vector4(0, i.z, i.x, 0); }
		public static Vector4 _0zx1(this Vector3 i) { return new Vector4(0, i.z, i.x, 1); }
		public static Vector4 _0zxp(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, i.x, extraParameter); }
		/// <summary>
		/// Writes the input in reverse order behind a leading 0: (2, 5, 7) gives (0, 7, 5, 2).
		/// </summary>
		public static Vector4 _0zyx(this Vector3 i) { return new Vector4(0, i.z, i.y, i.x); }
		public static Vector4 _0zyy(this Vector3 i) { return new Vector4(0, i.z, i.y, i.y); }
		public static Vector4 _0zyz(this Vector3 i) { return new Vector4(0, i.z, i.y, i.z); }
		public static Vector4 _0zy0(this Vector3 i) { return new Vector4(0, i.z, i.y, 0); }
		public static Vector4 _0zy1(this Vector3 i) { return new Vector4(0, i.z, i.y, 1); }
		public static Vector4 _0zyp(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, i.y, extraParameter); }
		public static Vector4 _0zzx(this Vector3 i) { return new Vector4(0, i.z, i.z, i.x); }
		public static Vector4 _0zzy(this Vector3 i) { return new Vector4(0, i.z, i.z, i.y); }
		/// <summary>
		/// Copies z into three slots: (2, 5, 7) gives (0, 7, 7, 7).
		/// </summary>
		public static Vector4 _0zzz(this Vector3 i) { return new Vector4(0, i.z, i.z, i.z); }
		public static Vector4 _0zz0(this Vector3 i) { return new Vector4(0, i.z, i.z, 0); }
		public static Vector4 _0zz1(this Vector3 i) { return new Vector4(0, i.z, i.z, 1); }
		public static Vector4 _0zzp(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, i.z, extraParameter); }
		/// <summary>
		/// The literal 0 sits in the third slot; (2, 5, 7)._0z0y() gives (0, 7, 0, 5).
		/// </summary>
		public static Vector4 _0z0x(this Vector3 i) { return new Vector4(0, i.z, 0, i.x); }
		public static Vector4 _0z0y(this Vector3 i) { return new Vector4(0, i.z, 0, i.y); }
		public static Vector4 _0z0z(this Vector3 i) { return new Vector4(0, i.z, 0, i.z); }
		public static Vector4 _0z00(this Vector3 i) { return new Vector4(0, i.z, 0, 0); }
		public static Vector4 _0z01(this Vector3 i) { return new Vector4(0, i.z, 0, 1); }
		public static Vector4 _0z0p(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, 0, extraParameter); }
		/// <summary>
		/// The literal 1 sits in the third slot; (2, 5, 7)._0z1x() gives (0, 7, 1, 2).
		/// </summary>
		public static Vector4 _0z1x(this Vector3 i) { return new Vector4(0, i.z, 1, i.x); }
		public static Vector4 _0z1y(this Vector3 i) { return new Vector4(0, i.z, 1, i.y); }
		public static Vector4 _0z1z(this Vector3 i) { return new Vector4(0, i.z, 1, i.z); }
		public static Vector4 _0z10(this Vector3 i) { return new Vector4(0, i.z, 1, 0); }
		public static Vector4 _0z11(this Vector3 i) { return new Vector4(0, i.z, 1, 1); }
		public static Vector4 _0z1p(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, 1, extraParameter); }
		/// <summary>
		/// The parameter sits in the third slot; _0zpx(9) on (2, 5, 7) gives (0, 7, 9, 2).
		/// </summary>
		public static Vector4 _0zpx(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, extraParameter, i.x); }
		public static Vector4 _0zpy(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, extraParameter, i.y); }
		public static Vector4 _0zpz(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, extraParameter, i.z); }
		public static Vector4 _0zp0(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, extraParameter, 0); }
		public static Vector4 _0zp1(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, extraParameter, 1); }
		public static Vector4 _0zpp(this Vector3 i, float extraParameter) { return new Vector4(0, i.z, extraParameter, extraParameter); }
		/// <summary>
		/// With a leading 00, only the third and fourth slots can carry input values. (2, 5,
		/// 7)._00xy() gives (0, 0, 2, 5).
		/// </summary>
		public static Vector4 _00xx(this Vector3 i) { return new Vector4(0, 0, i.x, i.x); }
		public static Vector4 _00xy(this Vector3 i) { return new Vector4(0, 0, i.x, i.y); }
		public static Vector4 _00xz(this Vector3 i) { return new Vector4(0, 0, i.x, i.z); }
		public static Vector4 _00x0(this Vector3 i) { return new Vector4(0, 0, i.x, 0); }
		public static Vector4 _00x1(this Vector3 i) { return new Vector4(0, 0, i.x, 1); }
		public static Vector4 _00xp(this Vector3 i, float extraParameter) { return new Vector4(0, 0, i.x, extraParameter); }
		public static Vector4 _00yx(this Vector3 i) { return new Vector4(0, 0, i.y, i.x); }
		public static Vector4 _00yy(this Vector3 i) { return new Vector4(0, 0, i.y, i.y); }
		public static Vector4 _00yz(this Vector3 i) { return new Vector4(0, 0, i.y, i.z); }
		public static Vector4 _00y0(this Vector3 i) { return new Vector4(0, 0, i.y, 0); }
		public static Vector4 _00y1(this Vector3 i) { return new Vector4(0, 0, i.y, 1); }
		public static Vector4 _00yp(this Vector3 i, float extraParameter) { return new Vector4(0, 0, i.y, extraParameter); }
		public static Vector4 _00zx(this Vector3 i) { return new Vector4(0, 0, i.z, i.x); }
		public static Vector4 _00zy(this Vector3 i) { return new Vector4(0, 0, i.z, i.y); }
		public static Vector4 _00zz(this Vector3 i) { return new Vector4(0, 0, i.z, i.z); }
		public static Vector4 _00z0(this Vector3 i) { return new Vector4(0, 0, i.z, 0); }
		public static Vector4 _00z1(this Vector3 i) { return new Vector4(0, 0, i.z, 1); }
		public static Vector4 _00zp(this Vector3 i, float extraParameter) { return new Vector4(0, 0, i.z, extraParameter); }
		/// <summary>
		/// Every method in the 00 run still reads at least one input component. When the third slot
		/// is 0, 1 or p, the fourth slot is x, y or z. (2, 5, 7)._000z() gives (0, 0, 0, 7).
		/// </summary>
		public static Vector4 _000x(this Vector3 i) { return new Vector4(0, 0, 0, i.x); }
		public static Vector4 _000y(this Vector3 i) { return new Vector4(0, 0, 0, i.y); }
		public static Vector4 _000z(this Vector3 i) { return new Vector4(0, 0, 0, i.z); }
		/// <summary>
		/// (2, 5, 7)._001x() gives (0, 0, 1, 2). The input's x lands in w.
		/// </summary>
		public static Vector4 _001x(this Vector3 i) { return new Vector4(0, 0, 1, i.x); }
		public static Vector4 _001y(this Vector3 i) { return new Vector4(0, 0, 1, i.y); }
		public static Vector4 _001z(this Vector3 i) { return new Vector4(0, 0, 1, i.z); }
		/// <summary>
		/// The parameter goes in the third slot and one input component goes last: _00px(9) on (2,
		/// 5, 7) gives (0, 0, 9, 2).
		/// </summary>
		public static Vector4 _00px(this Vector3 i, float extraParameter) { return new Vector4(0, 0, extraParameter, i.x); }
		public static Vector4 _00py(this Vector3 i, float extraParameter) { return new Vector4(0, 0, extraParameter, i.y); }
		public static Vector4 _00pz(this Vector3 i, float extraParameter) { return new Vector4(0, 0, extraParameter, i.z); }
		/// <summary>
		/// In the 01 run the second slot is the literal 1. (2, 5, 7)._01xz() gives (0, 1, 2, 7).
		/// </summary>
		public static Vector4 _01xx(this Vector3 i) { return new Vector4(0, 1, i.x, i.x); }
		public static Vector4 _01xy(this Vector3 i) { return new Vector4(0, 1, i.x, i.y); }
		public static Vector4 _01xz(this Vector3 i) { return new Vector4(0, 1, i.x, i.z); }
		public static Vector4 _01x0(this Vector3 i) { return new Vector4(0, 1, i.x, 0); }
		public static Vector4 _01x1(this Vector3 i) { return new Vector4(0, 1, i.x, 1); }
		public static Vector4 _01xp(this Vector3 i, float extraParameter) { return new Vector4(0, 1, i.x, extraParameter); }
		public static Vector4 _01yx(this Vector3 i) { return new Vector4(0, 1, i.y, i.x); }
		public static Vector4 _01yy(this Vector3 i) { return new Vector4(0, 1, i.y, i.y); }
		public static Vector4 _01yz(this Vector3 i) { return new Vector4(0, 1, i.y, i.z); }
		public static Vector4 _01y0(this Vector3 i) { return new Vector4(0, 1, i.y, 0); }
		public static Vector4 _01y1(this Vector3 i) { return new Vector4(0, 1, i.y, 1); }
		public static Vector4 _01yp(this Vector3 i, float extraParameter) { return new Vector4(0, 1, i.y, extraParameter); }
		public static Vector4 _01zx(this Vector3 i) { return new Vector4(0, 1, i.z, i.x); }
		public static Vector4 _01zy(this Vector3 i) { return new Vector4(0, 1, i.z, i.y); }
		public static Vector4 _01zz(this Vector3 i) { return new Vector4(0, 1, i.z, i.z); }
		public static Vector4 _01z0(this Vector3 i) { return new Vector4(0, 1, i.z, 0); }
		public static Vector4 _01z1(this Vector3 i) { return new Vector4(0, 1, i.z, 1); }
		public static Vector4 _01zp(this Vector3 i, float extraParameter) { return new Vector4(0, 1, i.z, extraParameter); }
		/// <summary>
		/// As in the 00 run, a constant third slot is paired only with x, y or z in the fourth
		/// slot. _010y on (2, 5, 7) gives (0, 1, 0, 5).
		/// </summary>
		public static Vector4 _010x(this Vector3 i) { return new Vector4(0, 1, 0, i.x); }
		public static Vector4 _010y(this Vector3 i) { return new Vector4(0, 1, 0, i.y); }
		public static Vector4 _010z(this Vector3 i) { return new Vector4(0, 1, 0, i.z); }
		public static Vector4 _011x(this Vector3 i) { return new Vector4(0, 1, 1, i.x); }
		public static Vector4 _011y(this Vector3 i) { return new Vector4(0, 1, 1, i.y); }
		public static Vector4 _011z(this Vector3 i) { return new Vector4(0, 1, 1, i.z); }
		/// <summary>
		/// _01px(9) on (2, 5, 7) gives (0, 1, 9, 2).
		/// </summary>
		public static Vector4 _01px(this Vector3 i, float extraParameter) { return new Vector4(0, 1, extraParameter, i.x); }
		public static Vector4 _01py(this Vector3 i, float extraParameter) { return new Vector4(0, 1, extraParameter, i.y); }
		public static Vector4 _01pz(this Vector3 i, float extraParameter) { return new Vector4(0, 1, extraParameter, i.z); }
		/// <summary>
		/// In the 0p run the parameter fills the second slot, so every method in it takes the float
		/// argument. _0pxy(9) on (2, 5, 7) gives (0, 9, 2, 5).
		/// </summary>
		public static Vector4 _0pxx(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.x, i.x); }
		public static Vector4 _0pxy(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.x, i.y); }
		public static Vector4 _0pxz(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.x, i.z); }
		public static Vector4 _0px0(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.x, 0); }
		public static Vector4 _0px1(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.x, 1); }
		/// <summary>
		/// The same extraParameter appears in both y and w: _0pxp(9) on (2, 5, 7) gives (0, 9, 2,
		/// 9).
		/// </summary>
		public static Vector4 _0pxp(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.x, extraParameter); }
		public static Vector4 _0pyx(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.y, i.x); }
		public static Vector4 _0pyy(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.y, i.y); }
		public static Vector4 _0pyz(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.y, i.z); }
		public static Vector4 _0py0(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.y, 0); }
		public static Vector4 _0py1(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.y, 1); }
		public static Vector4 _0pyp(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.y, extraParameter); }
		public static Vector4 _0pzx(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.z, i.x); }
		public static Vector4 _0pzy(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.z, i.y); }
		public static Vector4 _0pzz(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.z, i.z); }
		public static Vector4 _0pz0(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.z, 0); }
		public static Vector4 _0pz1(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.z, 1); }
		public static Vector4 _0pzp(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, i.z, extraParameter); }
		/// <summary>
		/// The third slot is a constant here, and each method ends with one input component:
		/// _0p0x(9) on (2, 5, 7) gives (0, 9, 0, 2).
		/// </summary>
		public static Vector4 _0p0x(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, 0, i.x); }
		public static Vector4 _0p0y(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, 0, i.y); }
		public static Vector4 _0p0z(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, 0, i.z); }
		public static Vector4 _0p1x(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, 1, i.x); }
		public static Vector4 _0p1y(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, 1, i.y); }
		public static Vector4 _0p1z(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, 1, i.z); }
		/// <summary>
		/// The parameter fills the middle two slots: _0ppx(9) on (2, 5, 7) gives (0, 9, 9, 2).
		/// </summary>
		public static Vector4 _0ppx(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, extraParameter, i.x); }
		public static Vector4 _0ppy(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, extraParameter, i.y); }
		public static Vector4 _0ppz(this Vector3 i, float extraParameter) { return new Vector4(0, extraParameter, extraParameter, i.z); }
		/// <summary>
		/// In the 1 run the first slot is the literal 1 and the second slot is i.x throughout. (2,
		/// 5, 7)._1xxx() gives (1, 2, 2, 2).
		/// </summary>
		public static Vector4 _1xxx(this Vector3 i) { return new Vector4(1, i.x, i.x, i.x); }
		public static Vector4 _1xxy(this Vector3 i) { return new Vector4(1, i.x, i.x, i.y); }
		public static Vector4 _1xxz(this Vector3 i) { return new Vector4(1, i.x, i.x, i.z); }
		public static Vector4 _1xx0(this Vector3 i) { return new Vector4(1, i.x, i.x, 0); }
		public static Vector4 _1xx1(this Vector3 i) { return new Vector4(1, i.x, i.x, 1); }
		public static Vector4 _1xxp(this Vector3 i, float extraParameter) { return new Vector4(1, i.x, i.x, extraParameter); }
		public static Vector4 _1xyx(this Vector3 i) { return new Vector4(1, i.x, i.y, i.x); }
		public static Vector4 _1xyy(this Vector3 i) { return new Vector4(1, i.x, i.y, i.y); }
		/// <summary>
		/// Keeps x, y and z in their order and shifts them up one slot behind a leading 1: (2, 5,
		/// 7) gives (1, 2, 5, 7).
		/// </summary>
		public static Vector4 _1xyz(this Vector3 i) { return new Vector4(1, i.x, i.y, i.z); }
		public static Vector4 _1xy0(this Vector3 i) { return new Vector4(1, i.x, i.y, 0); }
		/// <summary>
		/// Wraps the input's x and y between two 1s: (2, 5, 7) gives (1, 2, 5, 1). The input's z is
		/// dropped.
		/// </summary>
		public static Vector4 _1xy1(this Vector3 i) { return new Vector4(1, i.x, i.y, 1); }
		public static Vector4 _1xyp(this Vector3 i, float extraParameter) { return new Vector4(1, i.x, i.y, extraParameter); }
		public static Vector4 _1xzx(this Vector3 i) { return new Vector4(1, i.x, i.z, i.x); }
		public static Vector4 _1xzy(this Vector3 i) { return new Vector4(1, i.x, i.z, i.y); }
		public static Vector4 _1xzz(this Vector3 i) { return new Vector4(1, i.x, i.z, i.z); }
		public static Vector4 _1xz0(this Vector3 i) { return new Vector4(1, i.x, i.z, 0); }
		public static Vector4 _1xz1(this Vector3 i) { return new Vector4(1, i.x, i.z, 1); }
		public static Vector4 _1xzp(this Vector3 i, float extraParameter) { return new Vector4(1, i.x, i.z, extraParameter); }
		/// <summary>
		/// The literal 0 sits in the third slot; (2, 5, 7)._1x0z() gives (1, 2, 0, 7).
		/// </summary>
		public static Vector4 _1x0x(this Vector3 i) { return new Vector4(1, i.x, 0, i.x); }
		public static Vector4 _1x0y(this Vector3 i) { return new Vector4(1, i.x, 0, i.y); }
		public static Vector4 _1x0z(this Vector3 i) { return new Vector4(1, i.x, 0, i.z); }
		public static Vector4 _1x00(this Vector3 i) { return new Vector4(1, i.x, 0, 0); }
		public static Vector4 _1x01(this Vector3 i) { return new Vector4(1, i.x, 0, 1); }
		public static Vector4 _1x0p(this Vector3 i, float extraParameter) { return new Vector4(1, i.x, 0, extraParameter); }
		/// <summary>
		/// The literal 1 sits in the third slot; (2, 5, 7)._1x1x() gives (1, 2, 1, 2).
		/// </summary>
		public static Vector4 _1x1x(this Vector3 i) { return new Vector4(1, i.x, 1, i.x); }
		public static Vector4 _1x1y(this Vector3 i) { return new Vector4(1, i.x, 1, i.y); }
		public static Vector4 _1x1z(this Vector3 i) { return new Vector4(1, i.x, 1, i.z); }
		public static Vector4 _1x10(this Vector3 i) { return new Vector4(1, i.x, 1, 0); }
		public static Vector4 _1x11(this Vector3 i) { return new Vector4(1, i.x, 1, 1); }
		public static Vector4 _1x1p(this Vector3 i, float extraParameter) { return new Vector4(1, i.x, 1, extraParameter); }
		/// <summary>
		/// The parameter sits in the third slot; _1xpx(9) on (2, 5, 7) gives (1, 2, 9, 2).
		/// </summary>
		public static Vector4 _1xpx(this Vector3 i, float extraParameter) { return new Vector4(1, i.x, extraParameter, i.x); }
		public static Vector4 _1xpy(this Vector3 i, float extraParameter) { return new Vector4(1, i.x, extraParameter, i.y); }
		/// <summary>
		/// _1xpz(9) on (2, 5, 7) gives (1, 2, 9, 7). The input's y is not used.
		/// </summary>
		public static Vector4 _1xpz(this Vector3 i, float extraParameter) { return new Vector4(1, i.x, extraParameter, i.z); }
	}
}
