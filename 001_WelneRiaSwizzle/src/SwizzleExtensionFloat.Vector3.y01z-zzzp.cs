/*
 * Extension methods that turn a Vector3 into a Vector4 by reading the four characters after the
 * underscore as recipes for the result's x, y, z and w slots, left to right. In each recipe, x, y
 * and z copy that component of the input, 0 and 1 are constants, and p copies the float argument
 * extraParameter. Every method is a single constructor call with no shared state, so calls need no
 * order and may run from any thread. Methods are listed with the last recipe character varying
 * fastest, through x, y, z, 0, 1 and p.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
		/// <summary>
		/// With input (2, 5, 7), _y01z returns (5, 0, 1, 7). The input y lands first, the literals
		/// fill the middle, and z lands last. The int literals 0 and 1 convert to float in the
		/// Vector4 constructor. Vector3 is a struct passed by value, and the method only reads it,
		/// so the caller's vector keeps its values. Components are copied without any check, so NaN
		/// or infinite values pass straight into the result.
		/// </summary>
		public static Vector4 _y01z(this Vector3 i){return new Vector4(i.y, 0, 1, i.z);}
		public static Vector4 _y010(this Vector3 i){return new Vector4(i.y, 0, 1, 0);}
		public static Vector4 _y011(this Vector3 i){return new Vector4(i.y, 0, 1, 1);}
		/// <summary>
		/// A method takes the extra float argument exactly when its name contains p, as here. So
		/// _y01p(v, 3) with v = (2, 5, 7) gives (5, 0, 1, 3). Adding a p to a name or removing one
		/// also changes the signature that every call site must match.
		/// </summary>
		public static Vector4 _y01p(this Vector3 i, float extraParameter){return new Vector4(i.y, 0, 1, extraParameter);}
		/// <summary>
		/// p may sit in any slot, not only the last. _y0px(v, 3) with v = (2, 5, 7) puts the
		/// argument third and the input x fourth, giving (5, 0, 3, 2).
		/// </summary>
		public static Vector4 _y0px(this Vector3 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, i.x);}
		public static Vector4 _y0py(this Vector3 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, i.y);}
		public static Vector4 _y0pz(this Vector3 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, i.z);}
		public static Vector4 _y0p0(this Vector3 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, 0);}
		public static Vector4 _y0p1(this Vector3 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, 1);}
		/// <summary>
		/// Every p in a name reads the same single argument, so _y0pp(v, 9) gives (5, 0, 9, 9) for
		/// v = (2, 5, 7). No method here fills two p slots with different values.
		/// </summary>
		public static Vector4 _y0pp(this Vector3 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, extraParameter);}
		/// <summary>
		/// The second slot switches from 0 to 1 here, and the third slot starts its run through x,
		/// y, z, 0, 1 and p again. _y1xx with v = (2, 5, 7) gives (5, 1, 2, 2), repeating the input
		/// x in the last two slots.
		/// </summary>
		public static Vector4 _y1xx(this Vector3 i){return new Vector4(i.y, 1, i.x, i.x);}
		public static Vector4 _y1xy(this Vector3 i){return new Vector4(i.y, 1, i.x, i.y);}
		public static Vector4 _y1xz(this Vector3 i){return new Vector4(i.y, 1, i.x, i.z);}
		public static Vector4 _y1x0(this Vector3 i){return new Vector4(i.y, 1, i.x, 0);}
		public static Vector4 _y1x1(this Vector3 i){return new Vector4(i.y, 1, i.x, 1);}
		public static Vector4 _y1xp(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, i.x, extraParameter);}
		/// <summary>
		/// A component may appear more than once. _y1yx with v = (2, 5, 7) gives (5, 1, 5, 2), with
		/// y in both the first and third slots.
		/// </summary>
		public static Vector4 _y1yx(this Vector3 i){return new Vector4(i.y, 1, i.y, i.x);}
		public static Vector4 _y1yy(this Vector3 i){return new Vector4(i.y, 1, i.y, i.y);}
		public static Vector4 _y1yz(this Vector3 i){return new Vector4(i.y, 1, i.y, i.z);}
		public static Vector4 _y1y0(this Vector3 i){return new Vector4(i.y, 1, i.y, 0);}
		public static Vector4 _y1y1(this Vector3 i){return new Vector4(i.y, 1, i.y, 1);}
		public static Vector4 _y1yp(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, i.y, extraParameter);}
		public static Vector4 _y1zx(this Vector3 i){return new Vector4(i.y, 1, i.z, i.x);}
		public static Vector4 _y1zy(this Vector3 i){return new Vector4(i.y, 1, i.z, i.y);}
		public static Vector4 _y1zz(this Vector3 i){return new Vector4(i.y, 1, i.z, i.z);}
		public static Vector4 _y1z0(this Vector3 i){return new Vector4(i.y, 1, i.z, 0);}
		public static Vector4 _y1z1(this Vector3 i){return new Vector4(i.y, 1, i.z, 1);}
		public static Vector4 _y1zp(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, i.z, extraParameter);}
		/// <summary>
		/// With a constant in the third slot, only the fourth character varies. _y10z with v = (2,
		/// 5, 7) gives (5, 1, 0, 7).
		/// </summary>
		public static Vector4 _y10x(this Vector3 i){return new Vector4(i.y, 1, 0, i.x);}
		public static Vector4 _y10y(this Vector3 i){return new Vector4(i.y, 1, 0, i.y);}
		public static Vector4 _y10z(this Vector3 i){return new Vector4(i.y, 1, 0, i.z);}
		/// <summary>
		/// _y100 keeps only the input y and fills the other slots with constants, so (2, 5, 7)
		/// becomes (5, 1, 0, 0).
		/// </summary>
		public static Vector4 _y100(this Vector3 i){return new Vector4(i.y, 1, 0, 0);}
		public static Vector4 _y101(this Vector3 i){return new Vector4(i.y, 1, 0, 1);}
		public static Vector4 _y10p(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, 0, extraParameter);}
		public static Vector4 _y11x(this Vector3 i){return new Vector4(i.y, 1, 1, i.x);}
		public static Vector4 _y11y(this Vector3 i){return new Vector4(i.y, 1, 1, i.y);}
		public static Vector4 _y11z(this Vector3 i){return new Vector4(i.y, 1, 1, i.z);}
		public static Vector4 _y110(this Vector3 i){return new Vector4(i.y, 1, 1, 0);}
		/// <summary>
		/// _y111 ignores the input x and z entirely. Any vector with y = 5 yields (5, 1, 1, 1).
		/// </summary>
		public static Vector4 _y111(this Vector3 i){return new Vector4(i.y, 1, 1, 1);}
		public static Vector4 _y11p(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, 1, extraParameter);}
		/// <summary>
		/// In this group the fixed 1 in the second slot is followed by the argument. _y1px(v, 8)
		/// with v = (2, 5, 7) gives (5, 1, 8, 2).
		/// </summary>
		public static Vector4 _y1px(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, i.x);}
		public static Vector4 _y1py(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, i.y);}
		public static Vector4 _y1pz(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, i.z);}
		public static Vector4 _y1p0(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, 0);}
		public static Vector4 _y1p1(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, 1);}
		public static Vector4 _y1pp(this Vector3 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, extraParameter);}
		/// <summary>
		/// From here on the second slot is p, so every method in this run needs the argument, even
		/// when the remaining letters are only components or constants. _ypxx(v, 4) with v = (2, 5,
		/// 7) gives (5, 4, 2, 2).
		/// </summary>
		public static Vector4 _ypxx(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, i.x);}
		public static Vector4 _ypxy(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, i.y);}
		public static Vector4 _ypxz(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, i.z);}
		public static Vector4 _ypx0(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, 0);}
		public static Vector4 _ypx1(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, 1);}
		/// <summary>
		/// _ypxp(v, 4) reads the argument twice, in the second and fourth slots, giving (5, 4, 2,
		/// 4) for v = (2, 5, 7).
		/// </summary>
		public static Vector4 _ypxp(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, extraParameter);}
		public static Vector4 _ypyx(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, i.x);}
		public static Vector4 _ypyy(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, i.y);}
		public static Vector4 _ypyz(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, i.z);}
		public static Vector4 _ypy0(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, 0);}
		public static Vector4 _ypy1(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, 1);}
		public static Vector4 _ypyp(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, extraParameter);}
		public static Vector4 _ypzx(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, i.x);}
		public static Vector4 _ypzy(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, i.y);}
		public static Vector4 _ypzz(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, i.z);}
		public static Vector4 _ypz0(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, 0);}
		public static Vector4 _ypz1(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, 1);}
		public static Vector4 _ypzp(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, extraParameter);}
		/// <summary>
		/// _yp0x(v, 4) with v = (2, 5, 7) gives (5, 4, 0, 2). The only input values used are y and
		/// x.
		/// </summary>
		public static Vector4 _yp0x(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, i.x);}
		public static Vector4 _yp0y(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, i.y);}
		public static Vector4 _yp0z(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, i.z);}
		public static Vector4 _yp00(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, 0);}
		public static Vector4 _yp01(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, 1);}
		public static Vector4 _yp0p(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, extraParameter);}
		/// <summary>
		/// _yp1z(v, 4) with v = (2, 5, 7) gives (5, 4, 1, 7). The constant 1 is fixed by the name,
		/// and only the second slot depends on the argument.
		/// </summary>
		public static Vector4 _yp1x(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, i.x);}
		public static Vector4 _yp1y(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, i.y);}
		public static Vector4 _yp1z(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, i.z);}
		public static Vector4 _yp10(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, 0);}
		public static Vector4 _yp11(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, 1);}
		public static Vector4 _yp1p(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, extraParameter);}
		/// <summary>
		/// The argument fills both middle slots in this run. _yppx(v, 4) with v = (2, 5, 7) gives
		/// (5, 4, 4, 2).
		/// </summary>
		public static Vector4 _yppx(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, i.x);}
		public static Vector4 _yppy(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, i.y);}
		public static Vector4 _yppz(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, i.z);}
		public static Vector4 _ypp0(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, 0);}
		public static Vector4 _ypp1(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, 1);}
		/// <summary>
		/// _yppp fills three slots from the one argument, so _yppp(v, 4) gives (5, 4, 4, 4). It is
		/// the last pattern that starts with y.
		/// </summary>
		public static Vector4 _yppp(this Vector3 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, extraParameter);}
		/// <summary>
		/// The first slot now copies the input z, and the second slot restarts at x. _zxxx with v =
		/// (2, 5, 7) gives (7, 2, 2, 2).
		/// </summary>
		public static Vector4 _zxxx(this Vector3 i){return new Vector4(i.z, i.x, i.x, i.x);}
		public static Vector4 _zxxy(this Vector3 i){return new Vector4(i.z, i.x, i.x, i.y);}
		public static Vector4 _zxxz(this Vector3 i){return new Vector4(i.z, i.x, i.x, i.z);}
		public static Vector4 _zxx0(this Vector3 i){return new Vector4(i.z, i.x, i.x, 0);}
		public static Vector4 _zxx1(this Vector3 i){return new Vector4(i.z, i.x, i.x, 1);}
		public static Vector4 _zxxp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, i.x, extraParameter);}
		public static Vector4 _zxyx(this Vector3 i){return new Vector4(i.z, i.x, i.y, i.x);}
		public static Vector4 _zxyy(this Vector3 i){return new Vector4(i.z, i.x, i.y, i.y);}
		/// <summary>
		/// _zxyz shifts the components one place and repeats z, so (2, 5, 7) becomes (7, 2, 5, 7).
		/// </summary>
		public static Vector4 _zxyz(this Vector3 i){return new Vector4(i.z, i.x, i.y, i.z);}
		public static Vector4 _zxy0(this Vector3 i){return new Vector4(i.z, i.x, i.y, 0);}
		public static Vector4 _zxy1(this Vector3 i){return new Vector4(i.z, i.x, i.y, 1);}
		/// <summary>
		/// _zxyp(v, 1) returns the same vector as _zxy1(v). The p form lets the fourth value be
		/// chosen at run time instead of being fixed at 0 or 1.
		/// </summary>
		public static Vector4 _zxyp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, i.y, extraParameter);}
		public static Vector4 _zxzx(this Vector3 i){return new Vector4(i.z, i.x, i.z, i.x);}
		public static Vector4 _zxzy(this Vector3 i){return new Vector4(i.z, i.x, i.z, i.y);}
		public static Vector4 _zxzz(this Vector3 i){return new Vector4(i.z, i.x, i.z, i.z);}
		public static Vector4 _zxz0(this Vector3 i){return new Vector4(i.z, i.x, i.z, 0);}
		public static Vector4 _zxz1(this Vector3 i){return new Vector4(i.z, i.x, i.z, 1);}
		public static Vector4 _zxzp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, i.z, extraParameter);}
		public static Vector4 _zx0x(this Vector3 i){return new Vector4(i.z, i.x, 0, i.x);}
		public static Vector4 _zx0y(this Vector3 i){return new Vector4(i.z, i.x, 0, i.y);}
		public static Vector4 _zx0z(this Vector3 i){return new Vector4(i.z, i.x, 0, i.z);}
		/// <summary>
		/// _zx00 keeps z and x and zeroes the rest, so (2, 5, 7) becomes (7, 2, 0, 0).
		/// </summary>
		public static Vector4 _zx00(this Vector3 i){return new Vector4(i.z, i.x, 0, 0);}
		public static Vector4 _zx01(this Vector3 i){return new Vector4(i.z, i.x, 0, 1);}
		public static Vector4 _zx0p(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, 0, extraParameter);}
		public static Vector4 _zx1x(this Vector3 i){return new Vector4(i.z, i.x, 1, i.x);}
		public static Vector4 _zx1y(this Vector3 i){return new Vector4(i.z, i.x, 1, i.y);}
		public static Vector4 _zx1z(this Vector3 i){return new Vector4(i.z, i.x, 1, i.z);}
		public static Vector4 _zx10(this Vector3 i){return new Vector4(i.z, i.x, 1, 0);}
		public static Vector4 _zx11(this Vector3 i){return new Vector4(i.z, i.x, 1, 1);}
		public static Vector4 _zx1p(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, 1, extraParameter);}
		/// <summary>
		/// _zxpx(v, 3) with v = (2, 5, 7) gives (7, 2, 3, 2). The input x appears on both sides of
		/// the argument.
		/// </summary>
		public static Vector4 _zxpx(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, extraParameter, i.x);}
		public static Vector4 _zxpy(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, extraParameter, i.y);}
		public static Vector4 _zxpz(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, extraParameter, i.z);}
		public static Vector4 _zxp0(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, extraParameter, 0);}
		public static Vector4 _zxp1(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, extraParameter, 1);}
		public static Vector4 _zxpp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.x, extraParameter, extraParameter);}
		/// <summary>
		/// The second slot now copies y. _zyxx with v = (2, 5, 7) gives (7, 5, 2, 2).
		/// </summary>
		public static Vector4 _zyxx(this Vector3 i){return new Vector4(i.z, i.y, i.x, i.x);}
		public static Vector4 _zyxy(this Vector3 i){return new Vector4(i.z, i.y, i.x, i.y);}
		public static Vector4 _zyxz(this Vector3 i){return new Vector4(i.z, i.y, i.x, i.z);}
		public static Vector4 _zyx0(this Vector3 i){return new Vector4(i.z, i.y, i.x, 0);}
		/// <summary>
		/// _zyx1 reverses the component order and appends 1, so (2, 5, 7) becomes (7, 5, 2, 1).
		/// </summary>
		public static Vector4 _zyx1(this Vector3 i){return new Vector4(i.z, i.y, i.x, 1);}
		/// <summary>
		/// _zyxp(v, 0) gives (7, 5, 2, 0) for v = (2, 5, 7), the same as _zyx0(v).
		/// </summary>
		public static Vector4 _zyxp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, i.x, extraParameter);}
		public static Vector4 _zyyx(this Vector3 i){return new Vector4(i.z, i.y, i.y, i.x);}
		public static Vector4 _zyyy(this Vector3 i){return new Vector4(i.z, i.y, i.y, i.y);}
		public static Vector4 _zyyz(this Vector3 i){return new Vector4(i.z, i.y, i.y, i.z);}
		public static Vector4 _zyy0(this Vector3 i){return new Vector4(i.z, i.y, i.y, 0);}
		public static Vector4 _zyy1(this Vector3 i){return new Vector4(i.z, i.y, i.y, 1);}
		public static Vector4 _zyyp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, i.y, extraParameter);}
		public static Vector4 _zyzx(this Vector3 i){return new Vector4(i.z, i.y, i.z, i.x);}
		public static Vector4 _zyzy(this Vector3 i){return new Vector4(i.z, i.y, i.z, i.y);}
		public static Vector4 _zyzz(this Vector3 i){return new Vector4(i.z, i.y, i.z, i.z);}
		public static Vector4 _zyz0(this Vector3 i){return new Vector4(i.z, i.y, i.z, 0);}
		public static Vector4 _zyz1(this Vector3 i){return new Vector4(i.z, i.y, i.z, 1);}
		public static Vector4 _zyzp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, i.z, extraParameter);}
		/// <summary>
		/// _zy0x with v = (2, 5, 7) gives (7, 5, 0, 2). The zero sits between the copied
		/// components.
		/// </summary>
		public static Vector4 _zy0x(this Vector3 i){return new Vector4(i.z, i.y, 0, i.x);}
		public static Vector4 _zy0y(this Vector3 i){return new Vector4(i.z, i.y, 0, i.y);}
		public static Vector4 _zy0z(this Vector3 i){return new Vector4(i.z, i.y, 0, i.z);}
		public static Vector4 _zy00(this Vector3 i){return new Vector4(i.z, i.y, 0, 0);}
		public static Vector4 _zy01(this Vector3 i){return new Vector4(i.z, i.y, 0, 1);}
		public static Vector4 _zy0p(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, 0, extraParameter);}
		/// <summary>
		/// _zy1x with v = (2, 5, 7) gives (7, 5, 1, 2).
		/// </summary>
		public static Vector4 _zy1x(this Vector3 i){return new Vector4(i.z, i.y, 1, i.x);}
		public static Vector4 _zy1y(this Vector3 i){return new Vector4(i.z, i.y, 1, i.y);}
		public static Vector4 _zy1z(this Vector3 i){return new Vector4(i.z, i.y, 1, i.z);}
		public static Vector4 _zy10(this Vector3 i){return new Vector4(i.z, i.y, 1, 0);}
		public static Vector4 _zy11(this Vector3 i){return new Vector4(i.z, i.y, 1, 1);}
		public static Vector4 _zy1p(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, 1, extraParameter);}
		/// <summary>
		/// _zypx(v, 6) with v = (2, 5, 7) gives (7, 5, 6, 2).
		/// </summary>
		public static Vector4 _zypx(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, extraParameter, i.x);}
		public static Vector4 _zypy(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, extraParameter, i.y);}
		public static Vector4 _zypz(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, extraParameter, i.z);}
		public static Vector4 _zyp0(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, extraParameter, 0);}
		public static Vector4 _zyp1(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, extraParameter, 1);}
		public static Vector4 _zypp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.y, extraParameter, extraParameter);}
		/// <summary>
		/// The second slot now repeats z. _zzxx with v = (2, 5, 7) gives (7, 7, 2, 2).
		/// </summary>
		public static Vector4 _zzxx(this Vector3 i){return new Vector4(i.z, i.z, i.x, i.x);}
		public static Vector4 _zzxy(this Vector3 i){return new Vector4(i.z, i.z, i.x, i.y);}
		public static Vector4 _zzxz(this Vector3 i){return new Vector4(i.z, i.z, i.x, i.z);}
		public static Vector4 _zzx0(this Vector3 i){return new Vector4(i.z, i.z, i.x, 0);}
		public static Vector4 _zzx1(this Vector3 i){return new Vector4(i.z, i.z, i.x, 1);}
		public static Vector4 _zzxp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.z, i.x, extraParameter);}
		/// <summary>
		/// _zzyx with v = (2, 5, 7) gives (7, 7, 5, 2).
		/// </summary>
		public static Vector4 _zzyx(this Vector3 i){return new Vector4(i.z, i.z, i.y, i.x);}
		public static Vector4 _zzyy(this Vector3 i){return new Vector4(i.z, i.z, i.y, i.y);}
		public static Vector4 _zzyz(this Vector3 i){return new Vector4(i.z, i.z, i.y, i.z);}
		public static Vector4 _zzy0(this Vector3 i){return new Vector4(i.z, i.z, i.y, 0);}
		public static Vector4 _zzy1(this Vector3 i){return new Vector4(i.z, i.z, i.y, 1);}
		public static Vector4 _zzyp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.z, i.y, extraParameter);}
		public static Vector4 _zzzx(this Vector3 i){return new Vector4(i.z, i.z, i.z, i.x);}
		public static Vector4 _zzzy(this Vector3 i){return new Vector4(i.z, i.z, i.z, i.y);}
		/// <summary>
		/// _zzzz broadcasts z to all four slots, so (2, 5, 7) becomes (7, 7, 7, 7).
		/// </summary>
		public static Vector4 _zzzz(this Vector3 i){return new Vector4(i.z, i.z, i.z, i.z);}
		public static Vector4 _zzz0(this Vector3 i){return new Vector4(i.z, i.z, i.z, 0);}
		public static Vector4 _zzz1(this Vector3 i){return new Vector4(i.z, i.z, i.z, 1);}
		/// <summary>
		/// _zzzp(v, 0) gives (7, 7, 7, 0) for v = (2, 5, 7). This group's last character runs
		/// through x, y, z, 0, 1 and p like every group above.
		/// </summary>
		public static Vector4 _zzzp(this Vector3 i, float extraParameter){return new Vector4(i.z, i.z, i.z, extraParameter);}
    }
}
