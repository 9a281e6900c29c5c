/*
 * Builds a new Unity Vector3 or Vector4 from a Vector4, taking each output component from the
 * source's x, y, z or w, from the constant 0 or 1, or from a float the caller passes in. Each
 * method is a static extension, so it is called on the vector itself, as in v._wzy(), and returns
 * a fresh value without writing to its argument. The name after the underscore spells the output
 * components from left to right: a component letter copies that field, a digit writes that
 * constant, and p writes extraParameter. That is why only the methods with p in their name take a
 * second argument. No state is shared and none of the methods calls another, so they can be used
 * in any order. Because the class is partial, these members join any other declarations of the
 * same static class.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{

	public static partial class SwizzleExtensionFloat {
		/// <summary>
		/// With i = (1, 2, 3, 4) and extraParameter 9, the result is (3, 1, 9): z goes to x, the
		/// literal 1 goes to y, and the parameter goes to z. The integer literal converts
		/// implicitly to float, so y is exactly 1f.
		/// </summary>
		public static Vector3 _z1p(this Vector4 i, float extraParameter) { return new Vector3(i.z, 1, extraParameter); }
		public static Vector3 _zpx(this Vector4 i, float extraParameter) { return new Vector3(i.z, extraParameter, i.x); }
		public static Vector3 _zpy(this Vector4 i, float extraParameter) { return new Vector3(i.z, extraParameter, i.y); }
		/// <summary>
		/// Source z is read twice, so the result's x and z always match, with the parameter between
		/// them. For i = (1, 2, 3, 4) and p = 9 the result is (3, 9, 3).
		/// </summary>
		public static Vector3 _zpz(this Vector4 i, float extraParameter) { return new Vector3(i.z, extraParameter, i.z); }
		public static Vector3 _zpw(this Vector4 i, float extraParameter) { return new Vector3(i.z, extraParameter, i.w); }
		public static Vector3 _zp0(this Vector4 i, float extraParameter) { return new Vector3(i.z, extraParameter, 0); }
		public static Vector3 _zp1(this Vector4 i, float extraParameter) { return new Vector3(i.z, extraParameter, 1); }
		/// <summary>
		/// One argument fills both y and z, so these two outputs cannot differ. The float is copied
		/// through unchecked, so a NaN or infinity in extraParameter reaches the result as it is.
		/// </summary>
		public static Vector3 _zpp(this Vector4 i, float extraParameter) { return new Vector3(i.z, extraParameter, extraParameter); }
		/// <summary>
		/// The w-led group starts here. Its second letter runs x, y, z, w, 0, 1, p, and for each of
		/// those the third letter cycles through the same seven choices. Keeping that order makes a
		/// duplicated or skipped name easy to spot when members are added. For (1, 2, 3, 4) this
		/// method returns (4, 1, 1).
		/// </summary>
		public static Vector3 _wxx(this Vector4 i) { return new Vector3(i.w, i.x, i.x); }
		public static Vector3 _wxy(this Vector4 i) { return new Vector3(i.w, i.x, i.y); }
		public static Vector3 _wxz(this Vector4 i) { return new Vector3(i.w, i.x, i.z); }
		/// <summary>
		/// w is read both first and last, so (1, 2, 3, 4) gives (4, 1, 4). Vector4 is a struct
		/// passed by value, so the caller's vector is left untouched.
		/// </summary>
		public static Vector3 _wxw(this Vector4 i) { return new Vector3(i.w, i.x, i.w); }
		/// <summary>
		/// Source y and z are dropped, and (1, 2, 3, 4) gives (4, 1, 0). A Vector3 has only x, y
		/// and z, so the output has no fourth slot.
		/// </summary>
		public static Vector3 _wx0(this Vector4 i) { return new Vector3(i.w, i.x, 0); }
		public static Vector3 _wx1(this Vector4 i) { return new Vector3(i.w, i.x, 1); }
		/// <summary>
		/// This method needs the extra argument because its last letter is p: v._wxp(7) on (1, 2,
		/// 3, 4) yields (4, 1, 7).
		/// </summary>
		public static Vector3 _wxp(this Vector4 i, float extraParameter) { return new Vector3(i.w, i.x, extraParameter); }
		public static Vector3 _wyx(this Vector4 i) { return new Vector3(i.w, i.y, i.x); }
		public static Vector3 _wyy(this Vector4 i) { return new Vector3(i.w, i.y, i.y); }
		public static Vector3 _wyz(this Vector4 i) { return new Vector3(i.w, i.y, i.z); }
		public static Vector3 _wyw(this Vector4 i) { return new Vector3(i.w, i.y, i.w); }
		public static Vector3 _wy0(this Vector4 i) { return new Vector3(i.w, i.y, 0); }
		public static Vector3 _wy1(this Vector4 i) { return new Vector3(i.w, i.y, 1); }
		public static Vector3 _wyp(this Vector4 i, float extraParameter) { return new Vector3(i.w, i.y, extraParameter); }
		public static Vector3 _wzx(this Vector4 i) { return new Vector3(i.w, i.z, i.x); }
		/// <summary>
		/// Reverses the order of y, z and w, so (1, 2, 3, 4) gives (4, 3, 2).
		/// </summary>
		public static Vector3 _wzy(this Vector4 i) { return new Vector3(i.w, i.z, i.y); }
		public static Vector3 _wzz(this Vector4 i) { return new Vector3(i.w, i.z, i.z); }
		public static Vector3 _wzw(this Vector4 i) { return new Vector3(i.w, i.z, i.w); }
		public static Vector3 _wz0(this Vector4 i) { return new Vector3(i.w, i.z, 0); }
		public static Vector3 _wz1(this Vector4 i) { return new Vector3(i.w, i.z, 1); }
		public static Vector3 _wzp(this Vector4 i, float extraParameter) { return new Vector3(i.w, i.z, extraParameter); }
		public static Vector3 _wwx(this Vector4 i) { return new Vector3(i.w, i.w, i.x); }
		public static Vector3 _wwy(this Vector4 i) { return new Vector3(i.w, i.w, i.y); }
		public static Vector3 _wwz(this Vector4 i) { return new Vector3(i.w, i.w, i.z); }
		/// <summary>
		/// Broadcasts w to all three outputs, so (1, 2, 3, 4) gives (4, 4, 4).
		/// </summary>
		public static Vector3 _www(this Vector4 i) { return new Vector3(i.w, i.w, i.w); }
		public static Vector3 _ww0(this Vector4 i) { return new Vector3(i.w, i.w, 0); }
		public static Vector3 _ww1(this Vector4 i) { return new Vector3(i.w, i.w, 1); }
		public static Vector3 _wwp(this Vector4 i, float extraParameter) { return new Vector3(i.w, i.w, extraParameter); }
		/// <summary>
		/// From here the middle output is a constant rather than a source field, so (1, 2, 3, 4)
		/// gives (4, 0, 1).
		/// </summary>
		public static Vector3 _w0x(this Vector4 i) { return new Vector3(i.w, 0, i.x); }
		public static Vector3 _w0y(this Vector4 i) { return new Vector3(i.w, 0, i.y); }
		public static Vector3 _w0z(this Vector4 i) { return new Vector3(i.w, 0, i.z); }
		public static Vector3 _w0w(this Vector4 i) { return new Vector3(i.w, 0, i.w); }
		/// <summary>
		/// Only w of the source survives, so (1, 2, 3, 4) gives (4, 0, 0).
		/// </summary>
		public static Vector3 _w00(this Vector4 i) { return new Vector3(i.w, 0, 0); }
		public static Vector3 _w01(this Vector4 i) { return new Vector3(i.w, 0, 1); }
		public static Vector3 _w0p(this Vector4 i, float extraParameter) { return new Vector3(i.w, 0, extraParameter); }
		public static Vector3 _w1x(this Vector4 i) { return new Vector3(i.w, 1, i.x); }
		public static Vector3 _w1y(this Vector4 i) { return new Vector3(i.w, 1, i.y); }
		public static Vector3 _w1z(this Vector4 i) { return new Vector3(i.w, 1, i.z); }
		public static Vector3 _w1w(this Vector4 i) { return new Vector3(i.w, 1, i.w); }
		public static Vector3 _w10(this Vector4 i) { return new Vector3(i.w, 1, 0); }
		/// <summary>
		/// Both trailing outputs are the constant 1, so the result depends on i.w alone: (1, 2, 3,
		/// 4) gives (4, 1, 1).
		/// </summary>
		public static Vector3 _w11(this Vector4 i) { return new Vector3(i.w, 1, 1); }
		public static Vector3 _w1p(this Vector4 i, float extraParameter) { return new Vector3(i.w, 1, extraParameter); }
		/// <summary>
		/// With p in the middle, the parameter lands in y: v._wpx(9) on (1, 2, 3, 4) returns (4, 9,
		/// 1).
		/// </summary>
		public static Vector3 _wpx(this Vector4 i, float extraParameter) { return new Vector3(i.w, extraParameter, i.x); }
		public static Vector3 _wpy(this Vector4 i, float extraParameter) { return new Vector3(i.w, extraParameter, i.y); }
		public static Vector3 _wpz(this Vector4 i, float extraParameter) { return new Vector3(i.w, extraParameter, i.z); }
		public static Vector3 _wpw(this Vector4 i, float extraParameter) { return new Vector3(i.w, extraParameter, i.w); }
		public static Vector3 _wp0(this Vector4 i, float extraParameter) { return new Vector3(i.w, extraParameter, 0); }
		public static Vector3 _wp1(this Vector4 i, float extraParameter) { return new Vector3(i.w, extraParameter, 1); }
		/// <summary>
		/// extraParameter fills y and z while w fills x, so v._wpp(9) on (1, 2, 3, 4) is (4, 9, 9).
		/// </summary>
		public static Vector3 _wpp(this Vector4 i, float extraParameter) { return new Vector3(i.w, extraParameter, extraParameter); }
		/// <summary>
		/// In this group the result's x is always the constant 0. For (1, 2, 3, 4) this method
		/// gives (0, 1, 1).
		/// </summary>
		public static Vector3 _0xx(this Vector4 i) { return new Vector3(0, i.x, i.x); }
		public static Vector3 _0xy(this Vector4 i) { return new Vector3(0, i.x, i.y); }
		public static Vector3 _0xz(this Vector4 i) { return new Vector3(0, i.x, i.z); }
		public static Vector3 _0xw(this Vector4 i) { return new Vector3(0, i.x, i.w); }
		public static Vector3 _0x0(this Vector4 i) { return new Vector3(0, i.x, 0); }
		public static Vector3 _0x1(this Vector4 i) { return new Vector3(0, i.x, 1); }
		public static Vector3 _0xp(this Vector4 i, float extraParameter) { return new Vector3(0, i.x, extraParameter); }
		public static Vector3 _0yx(this Vector4 i) { return new Vector3(0, i.y, i.x); }
		public static Vector3 _0yy(this Vector4 i) { return new Vector3(0, i.y, i.y); }
		public static Vector3 _0yz(this Vector4 i) { return new Vector3(0, i.y, i.z); }
		public static Vector3 _0yw(this Vector4 i) { return new Vector3(0, i.y, i.w); }
		public static Vector3 _0y0(this Vector4 i) { return new Vector3(0, i.y, 0); }
		public static Vector3 _0y1(this Vector4 i) { return new Vector3(0, i.y, 1); }
		public static Vector3 _0yp(this Vector4 i, float extraParameter) { return new Vector3(0, i.y, extraParameter); }
		public static Vector3 _0zx(this Vector4 i) { return new Vector3(0, i.z, i.x); }
		public static Vector3 _0zy(this Vector4 i) { return new Vector3(0, i.z, i.y); }
		public static Vector3 _0zz(this Vector4 i) { return new Vector3(0, i.z, i.z); }
		public static Vector3 _0zw(this Vector4 i) { return new Vector3(0, i.z, i.w); }
		public static Vector3 _0z0(this Vector4 i) { return new Vector3(0, i.z, 0); }
		public static Vector3 _0z1(this Vector4 i) { return new Vector3(0, i.z, 1); }
		public static Vector3 _0zp(this Vector4 i, float extraParameter) { return new Vector3(0, i.z, extraParameter); }
		public static Vector3 _0wx(this Vector4 i) { return new Vector3(0, i.w, i.x); }
		public static Vector3 _0wy(this Vector4 i) { return new Vector3(0, i.w, i.y); }
		public static Vector3 _0wz(this Vector4 i) { return new Vector3(0, i.w, i.z); }
		public static Vector3 _0ww(this Vector4 i) { return new Vector3(0, i.w, i.w); }
		public static Vector3 _0w0(this Vector4 i) { return new Vector3(0, i.w, 0); }
		public static Vector3 _0w1(this Vector4 i) { return new Vector3(0, i.w, 1); }
		public static Vector3 _0wp(this Vector4 i, float extraParameter) { return new Vector3(0, i.w, extraParameter); }
		/// <summary>
		/// When the second output is a constant or p, the third letter runs only x, y, z, w, and
		/// this holds for the 0, 1 and p subgroups alike. (1, 2, 3, 4) gives (0, 0, 1).
		/// </summary>
		public static Vector3 _00x(this Vector4 i) { return new Vector3(0, 0, i.x); }
		public static Vector3 _00y(this Vector4 i) { return new Vector3(0, 0, i.y); }
		public static Vector3 _00z(this Vector4 i) { return new Vector3(0, 0, i.z); }
		public static Vector3 _00w(this Vector4 i) { return new Vector3(0, 0, i.w); }
		/// <summary>
		/// Writes the constants into x and y and reads i.x only, so (1, 2, 3, 4) gives (0, 1, 1).
		/// </summary>
		public static Vector3 _01x(this Vector4 i) { return new Vector3(0, 1, i.x); }
		public static Vector3 _01y(this Vector4 i) { return new Vector3(0, 1, i.y); }
		public static Vector3 _01z(this Vector4 i) { return new Vector3(0, 1, i.z); }
		public static Vector3 _01w(this Vector4 i) { return new Vector3(0, 1, i.w); }
		/// <summary>
		/// v._0px(9) on (1, 2, 3, 4) gives (0, 9, 1), with the parameter in the middle output.
		/// </summary>
		public static Vector3 _0px(this Vector4 i, float extraParameter) { return new Vector3(0, extraParameter, i.x); }
		public static Vector3 _0py(this Vector4 i, float extraParameter) { return new Vector3(0, extraParameter, i.y); }
		public static Vector3 _0pz(this Vector4 i, float extraParameter) { return new Vector3(0, extraParameter, i.z); }
		public static Vector3 _0pw(this Vector4 i, float extraParameter) { return new Vector3(0, extraParameter, i.w); }
		/// <summary>
		/// The 1-led group follows the same layout as the 0-led group. Second letters x, y, z, w
		/// each take all seven third letters, then 0, 1 and p each take only x, y, z, w. (1, 2, 3,
		/// 4) gives (1, 1, 1).
		/// </summary>
		public static Vector3 _1xx(this Vector4 i) { return new Vector3(1, i.x, i.x); }
		public static Vector3 _1xy(this Vector4 i) { return new Vector3(1, i.x, i.y); }
		public static Vector3 _1xz(this Vector4 i) { return new Vector3(1, i.x, i.z); }
		public static Vector3 _1xw(this Vector4 i) { return new Vector3(1, i.x, i.w); }
		public static Vector3 _1x0(this Vector4 i) { return new Vector3(1, i.x, 0); }
		public static Vector3 _1x1(this Vector4 i) { return new Vector3(1, i.x, 1); }
		public static Vector3 _1xp(this Vector4 i, float extraParameter) { return new Vector3(1, i.x, extraParameter); }
		public static Vector3 _1yx(this Vector4 i) { return new Vector3(1, i.y, i.x); }
		public static Vector3 _1yy(this Vector4 i) { return new Vector3(1, i.y, i.y); }
		public static Vector3 _1yz(this Vector4 i) { return new Vector3(1, i.y, i.z); }
		public static Vector3 _1yw(this Vector4 i) { return new Vector3(1, i.y, i.w); }
		public static Vector3 _1y0(this Vector4 i) { return new Vector3(1, i.y, 0); }
		public static Vector3 _1y1(this Vector4 i) { return new Vector3(1, i.y, 1); }
		public static Vector3 _1yp(this Vector4 i, float extraParameter) { return new Vector3(1, i.y, extraParameter); }
		public static Vector3 _1zx(this Vector4 i) { return new Vector3(1, i.z, i.x); }
		public static Vector3 _1zy(this Vector4 i) { return new Vector3(1, i.z, i.y); }
		public static Vector3 _1zz(this Vector4 i) { return new Vector3(1, i.z, i.z); }
		public static Vector3 _1zw(this Vector4 i) { return new Vector3(1, i.z, i.w); }
		public static Vector3 _1z0(this Vector4 i) { return new Vector3(1, i.z, 0); }
		public static Vector3 _1z1(this Vector4 i) { return new Vector3(1, i.z, 1); }
		public static Vector3 _1zp(this Vector4 i, float extraParameter) { return new Vector3(1, i.z, extraParameter); }
		public static Vector3 _1wx(this Vector4 i) { return new Vector3(1, i.w, i.x); }
		public static Vector3 _1wy(this Vector4 i) { return new Vector3(1, i.w, i.y); }
		public static Vector3 _1wz(this Vector4 i) { return new Vector3(1, i.w, i.z); }
		public static Vector3 _1ww(this Vector4 i) { return new Vector3(1, i.w, i.w); }
		public static Vector3 _1w0(this Vector4 i) { return new Vector3(1, i.w, 0); }
		public static Vector3 _1w1(this Vector4 i) { return new Vector3(1, i.w, 1); }
		public static Vector3 _1wp(this Vector4 i, float extraParameter) { return new Vector3(1, i.w, extraParameter); }
		/// <summary>
		/// With i = (5, 6, 7, 8) the result is (1, 0, 5): the two constants come first, then source
		/// x.
		/// </summary>
		public static Vector3 _10x(this Vector4 i) { return new Vector3(1, 0, i.x); }
		public static Vector3 _10y(this Vector4 i) { return new Vector3(1, 0, i.y); }
		public static Vector3 _10z(this Vector4 i) { return new Vector3(1, 0, i.z); }
		public static Vector3 _10w(this Vector4 i) { return new Vector3(1, 0, i.w); }
		/// <summary>
		/// The constants are indistinguishable from a source value of 1. With i = (5, 6, 7, 8) the
		/// result is (1, 1, 5), which shows that only z comes from i.
		/// </summary>
		public static Vector3 _11x(this Vector4 i) { return new Vector3(1, 1, i.x); }
		public static Vector3 _11y(this Vector4 i) { return new Vector3(1, 1, i.y); }
		public static Vector3 _11z(this Vector4 i) { return new Vector3(1, 1, i.z); }
		public static Vector3 _11w(this Vector4 i) { return new Vector3(1, 1, i.w); }
		public static Vector3 _1px(this Vector4 i, float extraParameter) { return new Vector3(1, extraParameter, i.x); }
		public static Vector3 _1py(this Vector4 i, float extraParameter) { return new Vector3(1, extraParameter, i.y); }
		public static Vector3 _1pz(this Vector4 i, float extraParameter) { return new Vector3(1, extraParameter, i.z); }
		public static Vector3 _1pw(this Vector4 i, float extraParameter) { return new Vector3(1, extraParameter, i.w); }
		/// <summary>
		/// In this group the first output is always extraParameter, so every method here takes it,
		/// even when the other two outputs read only from i. v._pxx(9) on (1, 2, 3, 4) gives (9, 1,
		/// 1).
		/// </summary>
		public static Vector3 _pxx(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.x, i.x); }
		public static Vector3 _pxy(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.x, i.y); }
		public static Vector3 _pxz(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.x, i.z); }
		public static Vector3 _pxw(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.x, i.w); }
		public static Vector3 _px0(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.x, 0); }
		public static Vector3 _px1(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.x, 1); }
		/// <summary>
		/// p appears at both ends, so the output's x and z both equal extraParameter: v._pxp(9) on
		/// (1, 2, 3, 4) gives (9, 1, 9).
		/// </summary>
		public static Vector3 _pxp(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.x, extraParameter); }
		public static Vector3 _pyx(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.y, i.x); }
		public static Vector3 _pyy(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.y, i.y); }
		public static Vector3 _pyz(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.y, i.z); }
		public static Vector3 _pyw(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.y, i.w); }
		public static Vector3 _py0(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.y, 0); }
		public static Vector3 _py1(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.y, 1); }
		public static Vector3 _pyp(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.y, extraParameter); }
		public static Vector3 _pzx(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.z, i.x); }
		public static Vector3 _pzy(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.z, i.y); }
		public static Vector3 _pzz(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.z, i.z); }
		public static Vector3 _pzw(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.z, i.w); }
		public static Vector3 _pz0(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.z, 0); }
		public static Vector3 _pz1(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.z, 1); }
		/// <summary>
		/// v._pzp(9) on (1, 2, 3, 4) gives (9, 3, 9), with source z between two copies of the
		/// parameter.
		/// </summary>
		public static Vector3 _pzp(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.z, extraParameter); }
		public static Vector3 _pwx(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.w, i.x); }
		public static Vector3 _pwy(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.w, i.y); }
		public static Vector3 _pwz(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.w, i.z); }
		public static Vector3 _pww(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.w, i.w); }
		public static Vector3 _pw0(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.w, 0); }
		public static Vector3 _pw1(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.w, 1); }
		public static Vector3 _pwp(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, i.w, extraParameter); }
		/// <summary>
		/// v._p0x(9) on (1, 2, 3, 4) gives (9, 0, 1).
		/// </summary>
		public static Vector3 _p0x(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, 0, i.x); }
		public static Vector3 _p0y(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, 0, i.y); }
		public static Vector3 _p0z(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, 0, i.z); }
		public static Vector3 _p0w(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, 0, i.w); }
		public static Vector3 _p1x(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, 1, i.x); }
		public static Vector3 _p1y(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, 1, i.y); }
		public static Vector3 _p1z(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, 1, i.z); }
		public static Vector3 _p1w(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, 1, i.w); }
		/// <summary>
		/// The parameter fills both leading outputs, so v._ppx(9) on (1, 2, 3, 4) gives (9, 9, 1).
		/// </summary>
		public static Vector3 _ppx(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, extraParameter, i.x); }
		public static Vector3 _ppy(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, extraParameter, i.y); }
		public static Vector3 _ppz(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, extraParameter, i.z); }
		public static Vector3 _ppw(this Vector4 i, float extraParameter) { return new Vector3(extraParameter, extraParameter, i.w); }
		/// <summary>
		/// Vector4 results begin here. Four name letters map to the four arguments of the Vector4
		/// constructor in order, so (1, 2, 3, 4) becomes (1, 1, 1, 1).
		/// </summary>
		public static Vector4 _xxxx(this Vector4 i) { return new Vector4(i.x, i.x, i.x, i.x); }
		public static Vector4 _xxxy(this Vector4 i) { return new Vector4(i.x, i.x, i.x, i.y); }
		public static Vector4 _xxxz(this Vector4 i) { return new Vector4(i.x, i.x, i.x, i.z); }
		public static Vector4 _xxxw(this Vector4 i) { return new Vector4(i.x, i.x, i.x, i.w); }
		/// <summary>
		/// The constant lands in the result's w, so (1, 2, 3, 4) gives (1, 1, 1, 0).
		/// </summary>
		public static Vector4 _xxx0(this Vector4 i) { return new Vector4(i.x, i.x, i.x, 0); }
		public static Vector4 _xxx1(this Vector4 i) { return new Vector4(i.x, i.x, i.x, 1); }
		/// <summary>
		/// v._xxxp(9) on (1, 2, 3, 4) gives (1, 1, 1, 9), with the parameter only in w.
		/// </summary>
		public static Vector4 _xxxp(this Vector4 i, float extraParameter) { return new Vector4(i.x, i.x, i.x, extraParameter); }
		/// <summary>
		/// Once the fourth letter has run through x, y, z, w, 0, 1 and p, the third letter moves on
		/// to y, the same ordering the Vector3 groups use. (1, 2, 3, 4) gives (1, 1, 2, 1).
		/// </summary>
		public static Vector4 _xxyx(this Vector4 i) { return new Vector4(i.x, i.x, i.y, i.x); }
	}
}
