/*
 * Builds new Vector4 values whose x component is always 1.0f, while y, z and w each come from a
 * component of the receiver, from the constant 0.0f or 1.0f, or from the float argument
 * extraParameter. Each method is a separate static extension on Vector4, so a call reads as
 * v._1zyx(). The methods share no state and can be called in any order. Because Vector4 is a
 * struct passed by value, the receiver is never modified and each call returns a fresh value. No
 * input is checked, so NaN or infinity in a source component or in extraParameter is copied into
 * the result unchanged.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// The four constructor arguments map in order to x, y and z, then w. Here y fills both the
        /// second and third slots and extraParameter goes last, so (3, 5, 7, 9) with extraParameter
        /// 2 gives (1, 5, 5, 2), and the receiver's x, z and w are dropped. The receiver must
        /// already be a Vector4: C# does not apply user-defined conversions to an extension
        /// method's receiver, so a Vector3 needs an explicit cast before any method here can be
        /// called on it.
        /// </summary>
        public static Vector4 _1yyp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, i.y, extraParameter); }
        /// <summary>
        /// Shifts the receiver's y, z and x into slots two to four, so x ends up last and w is
        /// discarded. For (3, 5, 7, 9) the result is (1, 5, 7, 3).
        /// </summary>
        public static Vector4 _1yzx(this Vector4 i) { return new Vector4(1.0f, i.y, i.z, i.x); }
        public static Vector4 _1yzy(this Vector4 i) { return new Vector4(1.0f, i.y, i.z, i.y); }
        public static Vector4 _1yzz(this Vector4 i) { return new Vector4(1.0f, i.y, i.z, i.z); }
        /// <summary>
        /// Keeps y, z and w in their own slots and only replaces x with 1.0f, so (3, 5, 7, 9)
        /// becomes (1, 5, 7, 9). If the receiver's x is already 1, the output equals the input.
        /// </summary>
        public static Vector4 _1yzw(this Vector4 i) { return new Vector4(1.0f, i.y, i.z, i.w); }
        public static Vector4 _1yz0(this Vector4 i) { return new Vector4(1.0f, i.y, i.z, 0.0f); }
        public static Vector4 _1yz1(this Vector4 i) { return new Vector4(1.0f, i.y, i.z, 1.0f); }
        /// <summary>
        /// Matches the method above except that w comes from extraParameter instead of the
        /// receiver. (3, 5, 7, 9) with extraParameter 4 gives (1, 5, 7, 4). Passing the receiver's
        /// own w as extraParameter reproduces the result of _1yzw.
        /// </summary>
        public static Vector4 _1yzp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, i.z, extraParameter); }
        public static Vector4 _1ywx(this Vector4 i) { return new Vector4(1.0f, i.y, i.w, i.x); }
        public static Vector4 _1ywy(this Vector4 i) { return new Vector4(1.0f, i.y, i.w, i.y); }
        public static Vector4 _1ywz(this Vector4 i) { return new Vector4(1.0f, i.y, i.w, i.z); }
        public static Vector4 _1yww(this Vector4 i) { return new Vector4(1.0f, i.y, i.w, i.w); }
        public static Vector4 _1yw0(this Vector4 i) { return new Vector4(1.0f, i.y, i.w, 0.0f); }
        public static Vector4 _1yw1(this Vector4 i) { return new Vector4(1.0f, i.y, i.w, 1.0f); }
        /// <summary>
        /// Puts w in the third slot and the argument in the fourth, so (3, 5, 7, 9) with
        /// extraParameter 0.5 gives (1, 5, 9, 0.5). The receiver's x and z do not reach the result.
        /// </summary>
        public static Vector4 _1ywp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, i.w, extraParameter); }
        public static Vector4 _1y0x(this Vector4 i) { return new Vector4(1.0f, i.y, 0.0f, i.x); }
        public static Vector4 _1y0y(this Vector4 i) { return new Vector4(1.0f, i.y, 0.0f, i.y); }
        public static Vector4 _1y0z(this Vector4 i) { return new Vector4(1.0f, i.y, 0.0f, i.z); }
        public static Vector4 _1y0w(this Vector4 i) { return new Vector4(1.0f, i.y, 0.0f, i.w); }
        /// <summary>
        /// Only y survives from the receiver. x is forced to 1 and z and w to 0, so (3, 5, 7, 9)
        /// becomes (1, 5, 0, 0) whatever the other three components held.
        /// </summary>
        public static Vector4 _1y00(this Vector4 i) { return new Vector4(1.0f, i.y, 0.0f, 0.0f); }
        public static Vector4 _1y01(this Vector4 i) { return new Vector4(1.0f, i.y, 0.0f, 1.0f); }
        public static Vector4 _1y0p(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, 0.0f, extraParameter); }
        /// <summary>
        /// A constant 1.0f fills the third slot and the receiver's x moves to the last slot, so (3,
        /// 5, 7, 9) gives (1, 5, 1, 3).
        /// </summary>
        public static Vector4 _1y1x(this Vector4 i) { return new Vector4(1.0f, i.y, 1.0f, i.x); }
        public static Vector4 _1y1y(this Vector4 i) { return new Vector4(1.0f, i.y, 1.0f, i.y); }
        public static Vector4 _1y1z(this Vector4 i) { return new Vector4(1.0f, i.y, 1.0f, i.z); }
        public static Vector4 _1y1w(this Vector4 i) { return new Vector4(1.0f, i.y, 1.0f, i.w); }
        public static Vector4 _1y10(this Vector4 i) { return new Vector4(1.0f, i.y, 1.0f, 0.0f); }
        public static Vector4 _1y11(this Vector4 i) { return new Vector4(1.0f, i.y, 1.0f, 1.0f); }
        public static Vector4 _1y1p(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, 1.0f, extraParameter); }
        /// <summary>
        /// From here to _1ypp, extraParameter fills the third slot rather than the last, and the
        /// fourth slot varies over x, y, z, w, 0, 1 and the argument. (3, 5, 7, 9) with
        /// extraParameter 4 gives (1, 5, 4, 3).
        /// </summary>
        public static Vector4 _1ypx(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, extraParameter, i.x); }
        public static Vector4 _1ypy(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, extraParameter, i.y); }
        public static Vector4 _1ypz(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, extraParameter, i.z); }
        public static Vector4 _1ypw(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, extraParameter, i.w); }
        public static Vector4 _1yp0(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, extraParameter, 0.0f); }
        public static Vector4 _1yp1(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, extraParameter, 1.0f); }
        /// <summary>
        /// The single extraParameter is written to both z and w, so (3, 5, 7, 9) with
        /// extraParameter 2 gives (1, 5, 2, 2). This method cannot give the two slots different
        /// values.
        /// </summary>
        public static Vector4 _1ypp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.y, extraParameter, extraParameter); }
        /// <summary>
        /// From here to _1zpp the second slot is always the receiver's z, and the last two slots
        /// vary in the same order as the y-based block above. For (3, 5, 7, 9), every result in
        /// this block begins (1, 7, ...), and this first one is (1, 7, 3, 3).
        /// </summary>
        public static Vector4 _1zxx(this Vector4 i) { return new Vector4(1.0f, i.z, i.x, i.x); }
        public static Vector4 _1zxy(this Vector4 i) { return new Vector4(1.0f, i.z, i.x, i.y); }
        public static Vector4 _1zxz(this Vector4 i) { return new Vector4(1.0f, i.z, i.x, i.z); }
        public static Vector4 _1zxw(this Vector4 i) { return new Vector4(1.0f, i.z, i.x, i.w); }
        public static Vector4 _1zx0(this Vector4 i) { return new Vector4(1.0f, i.z, i.x, 0.0f); }
        public static Vector4 _1zx1(this Vector4 i) { return new Vector4(1.0f, i.z, i.x, 1.0f); }
        public static Vector4 _1zxp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, i.x, extraParameter); }
        /// <summary>
        /// Reverses the first three receiver components into slots two to four and discards w, so
        /// (3, 5, 7, 9) gives (1, 7, 5, 3).
        /// </summary>
        public static Vector4 _1zyx(this Vector4 i) { return new Vector4(1.0f, i.z, i.y, i.x); }
        public static Vector4 _1zyy(this Vector4 i) { return new Vector4(1.0f, i.z, i.y, i.y); }
        public static Vector4 _1zyz(this Vector4 i) { return new Vector4(1.0f, i.z, i.y, i.z); }
        public static Vector4 _1zyw(this Vector4 i) { return new Vector4(1.0f, i.z, i.y, i.w); }
        public static Vector4 _1zy0(this Vector4 i) { return new Vector4(1.0f, i.z, i.y, 0.0f); }
        public static Vector4 _1zy1(this Vector4 i) { return new Vector4(1.0f, i.z, i.y, 1.0f); }
        public static Vector4 _1zyp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, i.y, extraParameter); }
        public static Vector4 _1zzx(this Vector4 i) { return new Vector4(1.0f, i.z, i.z, i.x); }
        public static Vector4 _1zzy(this Vector4 i) { return new Vector4(1.0f, i.z, i.z, i.y); }
        /// <summary>
        /// Copies z into every slot except the first, so (3, 5, 7, 9) gives (1, 7, 7, 7).
        /// </summary>
        public static Vector4 _1zzz(this Vector4 i) { return new Vector4(1.0f, i.z, i.z, i.z); }
        public static Vector4 _1zzw(this Vector4 i) { return new Vector4(1.0f, i.z, i.z, i.w); }
        public static Vector4 _1zz0(this Vector4 i) { return new Vector4(1.0f, i.z, i.z, 0.0f); }
        public static Vector4 _1zz1(this Vector4 i) { return new Vector4(1.0f, i.z, i.z, 1.0f); }
        public static Vector4 _1zzp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, i.z, extraParameter); }
        /// <summary>
        /// Shifts z, w and then x into slots two to four, dropping y, so (3, 5, 7, 9) gives (1, 7,
        /// 9, 3).
        /// </summary>
        public static Vector4 _1zwx(this Vector4 i) { return new Vector4(1.0f, i.z, i.w, i.x); }
        public static Vector4 _1zwy(this Vector4 i) { return new Vector4(1.0f, i.z, i.w, i.y); }
        public static Vector4 _1zwz(this Vector4 i) { return new Vector4(1.0f, i.z, i.w, i.z); }
        public static Vector4 _1zww(this Vector4 i) { return new Vector4(1.0f, i.z, i.w, i.w); }
        public static Vector4 _1zw0(this Vector4 i) { return new Vector4(1.0f, i.z, i.w, 0.0f); }
        public static Vector4 _1zw1(this Vector4 i) { return new Vector4(1.0f, i.z, i.w, 1.0f); }
        public static Vector4 _1zwp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, i.w, extraParameter); }
        public static Vector4 _1z0x(this Vector4 i) { return new Vector4(1.0f, i.z, 0.0f, i.x); }
        public static Vector4 _1z0y(this Vector4 i) { return new Vector4(1.0f, i.z, 0.0f, i.y); }
        public static Vector4 _1z0z(this Vector4 i) { return new Vector4(1.0f, i.z, 0.0f, i.z); }
        public static Vector4 _1z0w(this Vector4 i) { return new Vector4(1.0f, i.z, 0.0f, i.w); }
        public static Vector4 _1z00(this Vector4 i) { return new Vector4(1.0f, i.z, 0.0f, 0.0f); }
        public static Vector4 _1z01(this Vector4 i) { return new Vector4(1.0f, i.z, 0.0f, 1.0f); }
        public static Vector4 _1z0p(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, 0.0f, extraParameter); }
        public static Vector4 _1z1x(this Vector4 i) { return new Vector4(1.0f, i.z, 1.0f, i.x); }
        public static Vector4 _1z1y(this Vector4 i) { return new Vector4(1.0f, i.z, 1.0f, i.y); }
        public static Vector4 _1z1z(this Vector4 i) { return new Vector4(1.0f, i.z, 1.0f, i.z); }
        public static Vector4 _1z1w(this Vector4 i) { return new Vector4(1.0f, i.z, 1.0f, i.w); }
        public static Vector4 _1z10(this Vector4 i) { return new Vector4(1.0f, i.z, 1.0f, 0.0f); }
        public static Vector4 _1z11(this Vector4 i) { return new Vector4(1.0f, i.z, 1.0f, 1.0f); }
        public static Vector4 _1z1p(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, 1.0f, extraParameter); }
        public static Vector4 _1zpx(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, extraParameter, i.x); }
        public static Vector4 _1zpy(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, extraParameter, i.y); }
        public static Vector4 _1zpz(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, extraParameter, i.z); }
        public static Vector4 _1zpw(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, extraParameter, i.w); }
        public static Vector4 _1zp0(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, extraParameter, 0.0f); }
        public static Vector4 _1zp1(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, extraParameter, 1.0f); }
        /// <summary>
        /// Writes the same argument to both z and w, after the receiver's z. (3, 5, 7, 9) with
        /// extraParameter 2 gives (1, 7, 2, 2).
        /// </summary>
        public static Vector4 _1zpp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.z, extraParameter, extraParameter); }
        /// <summary>
        /// From here to _1wpp the second slot is always the receiver's w. For (3, 5, 7, 9), every
        /// result in this block begins (1, 9, ...), and this first one is (1, 9, 3, 3).
        /// </summary>
        public static Vector4 _1wxx(this Vector4 i) { return new Vector4(1.0f, i.w, i.x, i.x); }
        public static Vector4 _1wxy(this Vector4 i) { return new Vector4(1.0f, i.w, i.x, i.y); }
        public static Vector4 _1wxz(this Vector4 i) { return new Vector4(1.0f, i.w, i.x, i.z); }
        public static Vector4 _1wxw(this Vector4 i) { return new Vector4(1.0f, i.w, i.x, i.w); }
        public static Vector4 _1wx0(this Vector4 i) { return new Vector4(1.0f, i.w, i.x, 0.0f); }
        public static Vector4 _1wx1(this Vector4 i) { return new Vector4(1.0f, i.w, i.x, 1.0f); }
        public static Vector4 _1wxp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, i.x, extraParameter); }
        public static Vector4 _1wyx(this Vector4 i) { return new Vector4(1.0f, i.w, i.y, i.x); }
        public static Vector4 _1wyy(this Vector4 i) { return new Vector4(1.0f, i.w, i.y, i.y); }
        public static Vector4 _1wyz(this Vector4 i) { return new Vector4(1.0f, i.w, i.y, i.z); }
        public static Vector4 _1wyw(this Vector4 i) { return new Vector4(1.0f, i.w, i.y, i.w); }
        public static Vector4 _1wy0(this Vector4 i) { return new Vector4(1.0f, i.w, i.y, 0.0f); }
        public static Vector4 _1wy1(this Vector4 i) { return new Vector4(1.0f, i.w, i.y, 1.0f); }
        public static Vector4 _1wyp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, i.y, extraParameter); }
        public static Vector4 _1wzx(this Vector4 i) { return new Vector4(1.0f, i.w, i.z, i.x); }
        public static Vector4 _1wzy(this Vector4 i) { return new Vector4(1.0f, i.w, i.z, i.y); }
        public static Vector4 _1wzz(this Vector4 i) { return new Vector4(1.0f, i.w, i.z, i.z); }
        public static Vector4 _1wzw(this Vector4 i) { return new Vector4(1.0f, i.w, i.z, i.w); }
        public static Vector4 _1wz0(this Vector4 i) { return new Vector4(1.0f, i.w, i.z, 0.0f); }
        public static Vector4 _1wz1(this Vector4 i) { return new Vector4(1.0f, i.w, i.z, 1.0f); }
        public static Vector4 _1wzp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, i.z, extraParameter); }
        public static Vector4 _1wwx(this Vector4 i) { return new Vector4(1.0f, i.w, i.w, i.x); }
        public static Vector4 _1wwy(this Vector4 i) { return new Vector4(1.0f, i.w, i.w, i.y); }
        public static Vector4 _1wwz(this Vector4 i) { return new Vector4(1.0f, i.w, i.w, i.z); }
        /// <summary>
        /// Copies w into slots two to four, so (3, 5, 7, 9) gives (1, 9, 9, 9). The receiver's x, y
        /// and z are ignored.
        /// </summary>
        public static Vector4 _1www(this Vector4 i) { return new Vector4(1.0f, i.w, i.w, i.w); }
        public static Vector4 _1ww0(this Vector4 i) { return new Vector4(1.0f, i.w, i.w, 0.0f); }
        public static Vector4 _1ww1(this Vector4 i) { return new Vector4(1.0f, i.w, i.w, 1.0f); }
        public static Vector4 _1wwp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, i.w, extraParameter); }
        public static Vector4 _1w0x(this Vector4 i) { return new Vector4(1.0f, i.w, 0.0f, i.x); }
        public static Vector4 _1w0y(this Vector4 i) { return new Vector4(1.0f, i.w, 0.0f, i.y); }
        public static Vector4 _1w0z(this Vector4 i) { return new Vector4(1.0f, i.w, 0.0f, i.z); }
        public static Vector4 _1w0w(this Vector4 i) { return new Vector4(1.0f, i.w, 0.0f, i.w); }
        public static Vector4 _1w00(this Vector4 i) { return new Vector4(1.0f, i.w, 0.0f, 0.0f); }
        public static Vector4 _1w01(this Vector4 i) { return new Vector4(1.0f, i.w, 0.0f, 1.0f); }
        public static Vector4 _1w0p(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, 0.0f, extraParameter); }
        public static Vector4 _1w1x(this Vector4 i) { return new Vector4(1.0f, i.w, 1.0f, i.x); }
        public static Vector4 _1w1y(this Vector4 i) { return new Vector4(1.0f, i.w, 1.0f, i.y); }
        public static Vector4 _1w1z(this Vector4 i) { return new Vector4(1.0f, i.w, 1.0f, i.z); }
        public static Vector4 _1w1w(this Vector4 i) { return new Vector4(1.0f, i.w, 1.0f, i.w); }
        public static Vector4 _1w10(this Vector4 i) { return new Vector4(1.0f, i.w, 1.0f, 0.0f); }
        public static Vector4 _1w11(this Vector4 i) { return new Vector4(1.0f, i.w, 1.0f, 1.0f); }
        public static Vector4 _1w1p(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, 1.0f, extraParameter); }
        public static Vector4 _1wpx(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, extraParameter, i.x); }
        public static Vector4 _1wpy(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, extraParameter, i.y); }
        public static Vector4 _1wpz(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, extraParameter, i.z); }
        public static Vector4 _1wpw(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, extraParameter, i.w); }
        public static Vector4 _1wp0(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, extraParameter, 0.0f); }
        public static Vector4 _1wp1(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, extraParameter, 1.0f); }
        public static Vector4 _1wpp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, i.w, extraParameter, extraParameter); }
        /// <summary>
        /// From here to _10pw the second slot is the constant 0.0f, so no receiver data reaches y
        /// and only slots three and four can carry components or the argument. (3, 5, 7, 9) gives
        /// (1, 0, 3, 3) here.
        /// </summary>
        public static Vector4 _10xx(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.x, i.x); }
        public static Vector4 _10xy(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.x, i.y); }
        public static Vector4 _10xz(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.x, i.z); }
        public static Vector4 _10xw(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.x, i.w); }
        public static Vector4 _10x0(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.x, 0.0f); }
        public static Vector4 _10x1(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.x, 1.0f); }
        public static Vector4 _10xp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, 0.0f, i.x, extraParameter); }
        public static Vector4 _10yx(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.y, i.x); }
        public static Vector4 _10yy(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.y, i.y); }
        public static Vector4 _10yz(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.y, i.z); }
        public static Vector4 _10yw(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.y, i.w); }
        public static Vector4 _10y0(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.y, 0.0f); }
        public static Vector4 _10y1(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.y, 1.0f); }
        public static Vector4 _10yp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, 0.0f, i.y, extraParameter); }
        public static Vector4 _10zx(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.z, i.x); }
        public static Vector4 _10zy(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.z, i.y); }
        public static Vector4 _10zz(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.z, i.z); }
        public static Vector4 _10zw(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.z, i.w); }
        public static Vector4 _10z0(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.z, 0.0f); }
        public static Vector4 _10z1(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.z, 1.0f); }
        public static Vector4 _10zp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, 0.0f, i.z, extraParameter); }
        public static Vector4 _10wx(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.w, i.x); }
        public static Vector4 _10wy(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.w, i.y); }
        public static Vector4 _10wz(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.w, i.z); }
        public static Vector4 _10ww(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.w, i.w); }
        public static Vector4 _10w0(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.w, 0.0f); }
        public static Vector4 _10w1(this Vector4 i) { return new Vector4(1.0f, 0.0f, i.w, 1.0f); }
        public static Vector4 _10wp(this Vector4 i, float extraParameter) { return new Vector4(1.0f, 0.0f, i.w, extraParameter); }
        /// <summary>
        /// Both middle slots are constants and only the last slot reads the receiver, so (3, 5, 7,
        /// 9) gives (1, 0, 0, 3).
        /// </summary>
        public static Vector4 _100x(this Vector4 i) { return new Vector4(1.0f, 0.0f, 0.0f, i.x); }
        public static Vector4 _100y(this Vector4 i) { return new Vector4(1.0f, 0.0f, 0.0f, i.y); }
        public static Vector4 _100z(this Vector4 i) { return new Vector4(1.0f, 0.0f, 0.0f, i.z); }
        public static Vector4 _100w(this Vector4 i) { return new Vector4(1.0f, 0.0f, 0.0f, i.w); }
        /// <summary>
        /// The third slot is the constant 1.0f and the last holds a receiver component, so (3, 5,
        /// 7, 9) gives (1, 0, 1, 3).
        /// </summary>
        public static Vector4 _101x(this Vector4 i) { return new Vector4(1.0f, 0.0f, 1.0f, i.x); }
        public static Vector4 _101y(this Vector4 i) { return new Vector4(1.0f, 0.0f, 1.0f, i.y); }
        public static Vector4 _101z(this Vector4 i) { return new Vector4(1.0f, 0.0f, 1.0f, i.z); }
        public static Vector4 _101w(this Vector4 i) { return new Vector4(1.0f, 0.0f, 1.0f, i.w); }
        /// <summary>
        /// The argument fills the third slot and a receiver component fills the fourth, so (3, 5,
        /// 7, 9) with extraParameter 4 gives (1, 0, 4, 3).
        /// </summary>
        public static Vector4 _10px(this Vector4 i, float extraParameter) { return new Vector4(1.0f, 0.0f, extraParameter, i.x); }
        public static Vector4 _10py(this Vector4 i, float extraParameter) { return new Vector4(1.0f, 0.0f, extraParameter, i.y); }
        public static Vector4 _10pz(this Vector4 i, float extraParameter) { return new Vector4(1.0f, 0.0f, extraParameter, i.z); }
        public static Vector4 _10pw(this Vector4 i, float extraParameter) { return new Vector4(1.0f, 0.0f, extraParameter, i.w); }
        /// <summary>
        /// From here the first two slots are both the constant 1.0f and only the last two draw on
        /// the receiver. (3, 5, 7, 9) gives (1, 1, 3, 3).
        /// </summary>
        public static Vector4 _11xx(this Vector4 i) { return new Vector4(1.0f, 1.0f, i.x, i.x); }
        public static Vector4 _11xy(this Vector4 i) { return new Vector4(1.0f, 1.0f, i.x, i.y); }
        public static Vector4 _11xz(this Vector4 i) { return new Vector4(1.0f, 1.0f, i.x, i.z); }
        public static Vector4 _11xw(this Vector4 i) { return new Vector4(1.0f, 1.0f, i.x, i.w); }
        /// <summary>
        /// Only the receiver's x is used, in the third slot, with 0.0f after it, so (3, 5, 7, 9)
        /// gives (1, 1, 3, 0).
        /// </summary>
        public static Vector4 _11x0(this Vector4 i) { return new Vector4(1.0f, 1.0f, i.x, 0.0f); }
    }
}
