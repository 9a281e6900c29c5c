/*
 * Builds reordered and padded copies of a Unity Vector4 as C# extension methods, so a call such as
 * v._xw1z() reads like a shader swizzle. Each method reads components of its input, mixes in the
 * constants 0 and 1 or a float passed by the caller, and returns a newly constructed Vector4. In
 * the methods here, the four characters after the underscore name the source of the result's x, y,
 * z and w slots, in that order. The letters x, y, z and w copy that input component, 0 and 1
 * insert the literal, and p inserts extraParameter. The methods keep no state and call nothing but
 * the Vector4 constructor, so their results depend only on their arguments.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Vector4 is a struct, so i arrives as a copy and the caller's vector is left untouched.
        /// Example: (2, 3, 4, 5)._xw1z() gives (2, 5, 1, 4). The input's w moves into the second
        /// slot and its z moves to the fourth.
        /// </summary>
        public static Vector4 _xw1z(this Vector4 i) { return new Vector4(i.x, i.w, 1.0f, i.z); }
        public static Vector4 _xw1w(this Vector4 i) { return new Vector4(i.x, i.w, 1.0f, i.w); }
        /// <summary>
        /// Both trailing slots are constants, so only x and w of the input survive. Example: (2, 3,
        /// 4, 5)._xw10() yields (2, 5, 1, 0), and the input's y and z are dropped.
        /// </summary>
        public static Vector4 _xw10(this Vector4 i) { return new Vector4(i.x, i.w, 1.0f, 0.0f); }
        public static Vector4 _xw11(this Vector4 i) { return new Vector4(i.x, i.w, 1.0f, 1.0f); }
        /// <summary>
        /// Methods whose name contains p take one extra float and place it in each slot marked p.
        /// The value is copied as it is, with no clamping, so NaN or infinity passes straight
        /// through. Example: (2, 3, 4, 5)._xw1p(7) gives (2, 5, 1, 7).
        /// </summary>
        public static Vector4 _xw1p(this Vector4 i, float extraParameter) { return new Vector4(i.x, i.w, 1.0f, extraParameter); }
        /// <summary>
        /// Here p sits in the third slot and the fourth slot repeats x, so x appears twice.
        /// Example: (2, 3, 4, 5)._xwpx(7) gives (2, 5, 7, 2).
        /// </summary>
        public static Vector4 _xwpx(this Vector4 i, float extraParameter) { return new Vector4(i.x, i.w, extraParameter, i.x); }
        public static Vector4 _xwpy(this Vector4 i, float extraParameter) { return new Vector4(i.x, i.w, extraParameter, i.y); }
        public static Vector4 _xwpz(this Vector4 i, float extraParameter) { return new Vector4(i.x, i.w, extraParameter, i.z); }
        public static Vector4 _xwpw(this Vector4 i, float extraParameter) { return new Vector4(i.x, i.w, extraParameter, i.w); }
        public static Vector4 _xwp0(this Vector4 i, float extraParameter) { return new Vector4(i.x, i.w, extraParameter, 0.0f); }
        public static Vector4 _xwp1(this Vector4 i, float extraParameter) { return new Vector4(i.x, i.w, extraParameter, 1.0f); }
        /// <summary>
        /// One extraParameter fills both p slots, so those two components cannot differ. Example:
        /// (2, 3, 4, 5)._xwpp(7) gives (2, 5, 7, 7).
        /// </summary>
        public static Vector4 _xwpp(this Vector4 i, float extraParameter) { return new Vector4(i.x, i.w, extraParameter, extraParameter); }
        /// <summary>
        /// From here through _x0pp the second letter is 0, so the result's y is zero whatever the
        /// input holds. Example: (2, 3, 4, 5)._x0xx() gives (2, 0, 2, 2).
        /// </summary>
        public static Vector4 _x0xx(this Vector4 i) { return new Vector4(i.x, 0.0f, i.x, i.x); }
        public static Vector4 _x0xy(this Vector4 i) { return new Vector4(i.x, 0.0f, i.x, i.y); }
        public static Vector4 _x0xz(this Vector4 i) { return new Vector4(i.x, 0.0f, i.x, i.z); }
        /// <summary>
        /// x and w stay in their own slots, y becomes zero and z becomes a second copy of x.
        /// Example: (2, 3, 4, 5)._x0xw() gives (2, 0, 2, 5).
        /// </summary>
        public static Vector4 _x0xw(this Vector4 i) { return new Vector4(i.x, 0.0f, i.x, i.w); }
        public static Vector4 _x0x0(this Vector4 i) { return new Vector4(i.x, 0.0f, i.x, 0.0f); }
        public static Vector4 _x0x1(this Vector4 i) { return new Vector4(i.x, 0.0f, i.x, 1.0f); }
        public static Vector4 _x0xp(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, i.x, extraParameter); }
        /// <summary>
        /// The third slot takes the input's y, which moves down one place because its own slot is
        /// zeroed. Example: (2, 3, 4, 5)._x0yx() gives (2, 0, 3, 2).
        /// </summary>
        public static Vector4 _x0yx(this Vector4 i) { return new Vector4(i.x, 0.0f, i.y, i.x); }
        public static Vector4 _x0yy(this Vector4 i) { return new Vector4(i.x, 0.0f, i.y, i.y); }
        /// <summary>
        /// y and z shift one place right behind the zero, and the input's w is discarded. Example:
        /// (2, 3, 4, 5)._x0yz() gives (2, 0, 3, 4).
        /// </summary>
        public static Vector4 _x0yz(this Vector4 i) { return new Vector4(i.x, 0.0f, i.y, i.z); }
        public static Vector4 _x0yw(this Vector4 i) { return new Vector4(i.x, 0.0f, i.y, i.w); }
        public static Vector4 _x0y0(this Vector4 i) { return new Vector4(i.x, 0.0f, i.y, 0.0f); }
        public static Vector4 _x0y1(this Vector4 i) { return new Vector4(i.x, 0.0f, i.y, 1.0f); }
        public static Vector4 _x0yp(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, i.y, extraParameter); }
        public static Vector4 _x0zx(this Vector4 i) { return new Vector4(i.x, 0.0f, i.z, i.x); }
        public static Vector4 _x0zy(this Vector4 i) { return new Vector4(i.x, 0.0f, i.z, i.y); }
        public static Vector4 _x0zz(this Vector4 i) { return new Vector4(i.x, 0.0f, i.z, i.z); }
        /// <summary>
        /// x, z and w stay at their own positions and only y is replaced. Example: (2, 3, 4,
        /// 5)._x0zw() gives (2, 0, 4, 5). For finite input this equals multiplying component-wise
        /// by (1, 0, 1, 1), but a NaN y still becomes 0 here.
        /// </summary>
        public static Vector4 _x0zw(this Vector4 i) { return new Vector4(i.x, 0.0f, i.z, i.w); }
        public static Vector4 _x0z0(this Vector4 i) { return new Vector4(i.x, 0.0f, i.z, 0.0f); }
        public static Vector4 _x0z1(this Vector4 i) { return new Vector4(i.x, 0.0f, i.z, 1.0f); }
        public static Vector4 _x0zp(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, i.z, extraParameter); }
        public static Vector4 _x0wx(this Vector4 i) { return new Vector4(i.x, 0.0f, i.w, i.x); }
        public static Vector4 _x0wy(this Vector4 i) { return new Vector4(i.x, 0.0f, i.w, i.y); }
        public static Vector4 _x0wz(this Vector4 i) { return new Vector4(i.x, 0.0f, i.w, i.z); }
        public static Vector4 _x0ww(this Vector4 i) { return new Vector4(i.x, 0.0f, i.w, i.w); }
        public static Vector4 _x0w0(this Vector4 i) { return new Vector4(i.x, 0.0f, i.w, 0.0f); }
        public static Vector4 _x0w1(this Vector4 i) { return new Vector4(i.x, 0.0f, i.w, 1.0f); }
        public static Vector4 _x0wp(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, i.w, extraParameter); }
        /// <summary>
        /// Both middle slots are zero in this run, and the last slot copies x back. Example: (2, 3,
        /// 4, 5)._x00x() gives (2, 0, 0, 2).
        /// </summary>
        public static Vector4 _x00x(this Vector4 i) { return new Vector4(i.x, 0.0f, 0.0f, i.x); }
        public static Vector4 _x00y(this Vector4 i) { return new Vector4(i.x, 0.0f, 0.0f, i.y); }
        public static Vector4 _x00z(this Vector4 i) { return new Vector4(i.x, 0.0f, 0.0f, i.z); }
        public static Vector4 _x00w(this Vector4 i) { return new Vector4(i.x, 0.0f, 0.0f, i.w); }
        /// <summary>
        /// Everything but x is discarded. Example: (2, 3, 4, 5)._x000() gives (2, 0, 0, 0). A NaN
        /// or infinite x is still copied unchanged into the first slot.
        /// </summary>
        public static Vector4 _x000(this Vector4 i) { return new Vector4(i.x, 0.0f, 0.0f, 0.0f); }
        public static Vector4 _x001(this Vector4 i) { return new Vector4(i.x, 0.0f, 0.0f, 1.0f); }
        public static Vector4 _x00p(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, 0.0f, extraParameter); }
        /// <summary>
        /// The third slot is the literal 1, whatever the input's z holds. Example: (2, 3, 4,
        /// 5)._x01x() gives (2, 0, 1, 2).
        /// </summary>
        public static Vector4 _x01x(this Vector4 i) { return new Vector4(i.x, 0.0f, 1.0f, i.x); }
        public static Vector4 _x01y(this Vector4 i) { return new Vector4(i.x, 0.0f, 1.0f, i.y); }
        public static Vector4 _x01z(this Vector4 i) { return new Vector4(i.x, 0.0f, 1.0f, i.z); }
        public static Vector4 _x01w(this Vector4 i) { return new Vector4(i.x, 0.0f, 1.0f, i.w); }
        public static Vector4 _x010(this Vector4 i) { return new Vector4(i.x, 0.0f, 1.0f, 0.0f); }
        public static Vector4 _x011(this Vector4 i) { return new Vector4(i.x, 0.0f, 1.0f, 1.0f); }
        public static Vector4 _x01p(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, 1.0f, extraParameter); }
        /// <summary>
        /// The extra float fills the third slot, between the zero and a copy of x. Example: (2, 3,
        /// 4, 5)._x0px(7) gives (2, 0, 7, 2).
        /// </summary>
        public static Vector4 _x0px(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, extraParameter, i.x); }
        public static Vector4 _x0py(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, extraParameter, i.y); }
        public static Vector4 _x0pz(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, extraParameter, i.z); }
        public static Vector4 _x0pw(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, extraParameter, i.w); }
        public static Vector4 _x0p0(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, extraParameter, 0.0f); }
        public static Vector4 _x0p1(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, extraParameter, 1.0f); }
        /// <summary>
        /// The same extraParameter is written twice, into z and w. Example: (2, 3, 4, 5)._x0pp(7)
        /// gives (2, 0, 7, 7).
        /// </summary>
        public static Vector4 _x0pp(this Vector4 i, float extraParameter) { return new Vector4(i.x, 0.0f, extraParameter, extraParameter); }
        /// <summary>
        /// From here through _x1pp the second letter is 1, so the result's y is 1.0 whatever the
        /// input holds. Example: (2, 3, 4, 5)._x1xx() gives (2, 1, 2, 2).
        /// </summary>
        public static Vector4 _x1xx(this Vector4 i) { return new Vector4(i.x, 1.0f, i.x, i.x); }
        public static Vector4 _x1xy(this Vector4 i) { return new Vector4(i.x, 1.0f, i.x, i.y); }
        public static Vector4 _x1xz(this Vector4 i) { return new Vector4(i.x, 1.0f, i.x, i.z); }
        public static Vector4 _x1xw(this Vector4 i) { return new Vector4(i.x, 1.0f, i.x, i.w); }
        public static Vector4 _x1x0(this Vector4 i) { return new Vector4(i.x, 1.0f, i.x, 0.0f); }
        public static Vector4 _x1x1(this Vector4 i) { return new Vector4(i.x, 1.0f, i.x, 1.0f); }
        public static Vector4 _x1xp(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, i.x, extraParameter); }
        public static Vector4 _x1yx(this Vector4 i) { return new Vector4(i.x, 1.0f, i.y, i.x); }
        public static Vector4 _x1yy(this Vector4 i) { return new Vector4(i.x, 1.0f, i.y, i.y); }
        /// <summary>
        /// y and z shift one place right behind the constant, and the input's w is dropped.
        /// Example: (2, 3, 4, 5)._x1yz() gives (2, 1, 3, 4).
        /// </summary>
        public static Vector4 _x1yz(this Vector4 i) { return new Vector4(i.x, 1.0f, i.y, i.z); }
        public static Vector4 _x1yw(this Vector4 i) { return new Vector4(i.x, 1.0f, i.y, i.w); }
        public static Vector4 _x1y0(this Vector4 i) { return new Vector4(i.x, 1.0f, i.y, 0.0f); }
        public static Vector4 _x1y1(this Vector4 i) { return new Vector4(i.x, 1.0f, i.y, 1.0f); }
        public static Vector4 _x1yp(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, i.y, extraParameter); }
        public static Vector4 _x1zx(this Vector4 i) { return new Vector4(i.x, 1.0f, i.z, i.x); }
        public static Vector4 _x1zy(this Vector4 i) { return new Vector4(i.x, 1.0f, i.z, i.y); }
        public static Vector4 _x1zz(this Vector4 i) { return new Vector4(i.x, 1.0f, i.z, i.z); }
        /// <summary>
        /// x, z and w keep their own slots and only y is overwritten with 1. Example: (2, 3, 4,
        /// 5)._x1zw() gives (2, 1, 4, 5).
        /// </summary>
        public static Vector4 _x1zw(this Vector4 i) { return new Vector4(i.x, 1.0f, i.z, i.w); }
        public static Vector4 _x1z0(this Vector4 i) { return new Vector4(i.x, 1.0f, i.z, 0.0f); }
        public static Vector4 _x1z1(this Vector4 i) { return new Vector4(i.x, 1.0f, i.z, 1.0f); }
        public static Vector4 _x1zp(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, i.z, extraParameter); }
        public static Vector4 _x1wx(this Vector4 i) { return new Vector4(i.x, 1.0f, i.w, i.x); }
        public static Vector4 _x1wy(this Vector4 i) { return new Vector4(i.x, 1.0f, i.w, i.y); }
        public static Vector4 _x1wz(this Vector4 i) { return new Vector4(i.x, 1.0f, i.w, i.z); }
        public static Vector4 _x1ww(this Vector4 i) { return new Vector4(i.x, 1.0f, i.w, i.w); }
        public static Vector4 _x1w0(this Vector4 i) { return new Vector4(i.x, 1.0f, i.w, 0.0f); }
        public static Vector4 _x1w1(this Vector4 i) { return new Vector4(i.x, 1.0f, i.w, 1.0f); }
        public static Vector4 _x1wp(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, i.w, extraParameter); }
        /// <summary>
        /// The middle slots are the constant 1 followed by the constant 0. Example: (2, 3, 4,
        /// 5)._x10x() gives (2, 1, 0, 2).
        /// </summary>
        public static Vector4 _x10x(this Vector4 i) { return new Vector4(i.x, 1.0f, 0.0f, i.x); }
        public static Vector4 _x10y(this Vector4 i) { return new Vector4(i.x, 1.0f, 0.0f, i.y); }
        public static Vector4 _x10z(this Vector4 i) { return new Vector4(i.x, 1.0f, 0.0f, i.z); }
        public static Vector4 _x10w(this Vector4 i) { return new Vector4(i.x, 1.0f, 0.0f, i.w); }
        public static Vector4 _x100(this Vector4 i) { return new Vector4(i.x, 1.0f, 0.0f, 0.0f); }
        public static Vector4 _x101(this Vector4 i) { return new Vector4(i.x, 1.0f, 0.0f, 1.0f); }
        public static Vector4 _x10p(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, 0.0f, extraParameter); }
        public static Vector4 _x11x(this Vector4 i) { return new Vector4(i.x, 1.0f, 1.0f, i.x); }
        public static Vector4 _x11y(this Vector4 i) { return new Vector4(i.x, 1.0f, 1.0f, i.y); }
        public static Vector4 _x11z(this Vector4 i) { return new Vector4(i.x, 1.0f, 1.0f, i.z); }
        public static Vector4 _x11w(this Vector4 i) { return new Vector4(i.x, 1.0f, 1.0f, i.w); }
        public static Vector4 _x110(this Vector4 i) { return new Vector4(i.x, 1.0f, 1.0f, 0.0f); }
        /// <summary>
        /// Only x comes from the input. Example: (2, 3, 4, 5)._x111() gives (2, 1, 1, 1), and an
        /// input with x = 0 gives (0, 1, 1, 1).
        /// </summary>
        public static Vector4 _x111(this Vector4 i) { return new Vector4(i.x, 1.0f, 1.0f, 1.0f); }
        public static Vector4 _x11p(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, 1.0f, extraParameter); }
        /// <summary>
        /// The constant 1 is followed by the extra float, then a copy of x. Example: (2, 3, 4,
        /// 5)._x1px(7) gives (2, 1, 7, 2).
        /// </summary>
        public static Vector4 _x1px(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, extraParameter, i.x); }
        public static Vector4 _x1py(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, extraParameter, i.y); }
        public static Vector4 _x1pz(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, extraParameter, i.z); }
        public static Vector4 _x1pw(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, extraParameter, i.w); }
        public static Vector4 _x1p0(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, extraParameter, 0.0f); }
        public static Vector4 _x1p1(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, extraParameter, 1.0f); }
        public static Vector4 _x1pp(this Vector4 i, float extraParameter) { return new Vector4(i.x, 1.0f, extraParameter, extraParameter); }
        /// <summary>
        /// From here through _xppp the second slot takes extraParameter. Example: (2, 3, 4,
        /// 5)._xpxx(7) gives (2, 7, 2, 2).
        /// </summary>
        public static Vector4 _xpxx(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.x, i.x); }
        public static Vector4 _xpxy(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.x, i.y); }
        public static Vector4 _xpxz(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.x, i.z); }
        public static Vector4 _xpxw(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.x, i.w); }
        public static Vector4 _xpx0(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.x, 0.0f); }
        public static Vector4 _xpx1(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.x, 1.0f); }
        /// <summary>
        /// The extra float and x alternate across the four slots. Example: (2, 3, 4, 5)._xpxp(7)
        /// gives (2, 7, 2, 7).
        /// </summary>
        public static Vector4 _xpxp(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.x, extraParameter); }
        public static Vector4 _xpyx(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.y, i.x); }
        public static Vector4 _xpyy(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.y, i.y); }
        public static Vector4 _xpyz(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.y, i.z); }
        public static Vector4 _xpyw(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.y, i.w); }
        public static Vector4 _xpy0(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.y, 0.0f); }
        public static Vector4 _xpy1(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.y, 1.0f); }
        public static Vector4 _xpyp(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.y, extraParameter); }
        public static Vector4 _xpzx(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.z, i.x); }
        public static Vector4 _xpzy(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.z, i.y); }
        public static Vector4 _xpzz(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.z, i.z); }
        /// <summary>
        /// Only y is replaced by the extra value, and x, z and w are kept. Example: (2, 3, 4,
        /// 5)._xpzw(7) gives (2, 7, 4, 5).
        /// </summary>
        public static Vector4 _xpzw(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.z, i.w); }
        public static Vector4 _xpz0(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.z, 0.0f); }
        public static Vector4 _xpz1(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.z, 1.0f); }
        public static Vector4 _xpzp(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.z, extraParameter); }
        public static Vector4 _xpwx(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.w, i.x); }
        public static Vector4 _xpwy(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.w, i.y); }
        public static Vector4 _xpwz(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.w, i.z); }
        public static Vector4 _xpww(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.w, i.w); }
        public static Vector4 _xpw0(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.w, 0.0f); }
        public static Vector4 _xpw1(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.w, 1.0f); }
        public static Vector4 _xpwp(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, i.w, extraParameter); }
        /// <summary>
        /// A literal zero follows the extra float. Example: (2, 3, 4, 5)._xp0x(7) gives (2, 7, 0,
        /// 2).
        /// </summary>
        public static Vector4 _xp0x(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 0.0f, i.x); }
        public static Vector4 _xp0y(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 0.0f, i.y); }
        public static Vector4 _xp0z(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 0.0f, i.z); }
        public static Vector4 _xp0w(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 0.0f, i.w); }
        public static Vector4 _xp00(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 0.0f, 0.0f); }
        public static Vector4 _xp01(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 0.0f, 1.0f); }
        public static Vector4 _xp0p(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 0.0f, extraParameter); }
        /// <summary>
        /// A literal one follows the extra float. Example: (2, 3, 4, 5)._xp1x(7) gives (2, 7, 1,
        /// 2).
        /// </summary>
        public static Vector4 _xp1x(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 1.0f, i.x); }
        public static Vector4 _xp1y(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 1.0f, i.y); }
        public static Vector4 _xp1z(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 1.0f, i.z); }
        public static Vector4 _xp1w(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 1.0f, i.w); }
        public static Vector4 _xp10(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 1.0f, 0.0f); }
        public static Vector4 _xp11(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 1.0f, 1.0f); }
        public static Vector4 _xp1p(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, 1.0f, extraParameter); }
        /// <summary>
        /// Two copies of the extra float sit between two copies of x. Example: (2, 3, 4,
        /// 5)._xppx(7) gives (2, 7, 7, 2).
        /// </summary>
        public static Vector4 _xppx(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, extraParameter, i.x); }
        public static Vector4 _xppy(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, extraParameter, i.y); }
        public static Vector4 _xppz(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, extraParameter, i.z); }
        public static Vector4 _xppw(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, extraParameter, i.w); }
        public static Vector4 _xpp0(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, extraParameter, 0.0f); }
        public static Vector4 _xpp1(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, extraParameter, 1.0f); }
        /// <summary>
        /// Only x comes from the input. Example: (2, 3, 4, 5)._xppp(7) gives (2, 7, 7, 7), and
        /// passing 0 gives (2, 0, 0, 0), the same result as _x000.
        /// </summary>
        public static Vector4 _xppp(this Vector4 i, float extraParameter) { return new Vector4(i.x, extraParameter, extraParameter, extraParameter); }
        /// <summary>
        /// From here the first slot takes the input's y instead of x, so the first two components
        /// start out swapped. Example: (2, 3, 4, 5)._yxxx() gives (3, 2, 2, 2).
        /// </summary>
        public static Vector4 _yxxx(this Vector4 i) { return new Vector4(i.y, i.x, i.x, i.x); }
        public static Vector4 _yxxy(this Vector4 i) { return new Vector4(i.y, i.x, i.x, i.y); }
        public static Vector4 _yxxz(this Vector4 i) { return new Vector4(i.y, i.x, i.x, i.z); }
        /// <summary>
        /// After the swap the third slot repeats x and the fourth keeps w. Example: (2, 3, 4,
        /// 5)._yxxw() gives (3, 2, 2, 5).
        /// </summary>
        public static Vector4 _yxxw(this Vector4 i) { return new Vector4(i.y, i.x, i.x, i.w); }
        public static Vector4 _yxx0(this Vector4 i) { return new Vector4(i.y, i.x, i.x, 0.0f); }
        public static Vector4 _yxx1(this Vector4 i) { return new Vector4(i.y, i.x, i.x, 1.0f); }
        /// <summary>
        /// Swapped x and y, a second x, then the extra float. Example: (2, 3, 4, 5)._yxxp(7) gives
        /// (3, 2, 2, 7).
        /// </summary>
        public static Vector4 _yxxp(this Vector4 i, float extraParameter) { return new Vector4(i.y, i.x, i.x, extraParameter); }
        /// <summary>
        /// y and x alternate across all four slots, and the input's z and w are discarded. Example:
        /// (2, 3, 4, 5)._yxyx() gives (3, 2, 3, 2).
        /// </summary>
        public static Vector4 _yxyx(this Vector4 i) { return new Vector4(i.y, i.x, i.y, i.x); }
        public static Vector4 _yxyy(this Vector4 i) { return new Vector4(i.y, i.x, i.y, i.y); }
        /// <summary>
        /// y repeats in the third slot and z moves to the last. Example: (2, 3, 4, 5)._yxyz() gives
        /// (3, 2, 3, 4).
        /// </summary>
        public static Vector4 _yxyz(this Vector4 i) { return new Vector4(i.y, i.x, i.y, i.z); }
        public static Vector4 _yxyw(this Vector4 i) { return new Vector4(i.y, i.x, i.y, i.w); }
        /// <summary>
        /// The fourth slot is forced to zero after the y, x, y pattern. Example: (2, 3, 4,
        /// 5)._yxy0() gives (3, 2, 3, 0).
        /// </summary>
        public static Vector4 _yxy0(this Vector4 i) { return new Vector4(i.y, i.x, i.y, 0.0f); }
    }
}
