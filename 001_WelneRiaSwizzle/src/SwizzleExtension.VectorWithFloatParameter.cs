/*
 * Builds a Unity Vector4 from a Vector3 by choosing what goes into each of the four slots, with
 * every method written as a single expression. Read a method name slot by slot: x, y and z copy
 * that component of the receiver i, 0 and 1 put those constants, and p puts the float argument
 * extraParameter. A method takes extraParameter only when its name contains p, and every p slot in
 * one call gets that same value. Every method here puts i.x in the first slot. The methods share
 * no state and need no call order. For example, for i = (2, 3, 4), _xzy1 returns (2, 4, 3, 1).
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Three slots read the same i.x and w is the literal 0, so for i = (2, 3, 4) the result is
        /// (2, 2, 2, 0). Each method only reads i and builds a new Vector4, so the vector it is
        /// called on keeps its values.
        /// </summary>
        public static Vector4 _xxx0(this Vector3 i) => new Vector4(i.x, i.x, i.x, 0f);
        public static Vector4 _xxx1(this Vector3 i) => new Vector4(i.x, i.x, i.x, 1f);
        /// <summary>
        /// extraParameter is written into w as given, with no clamping or scaling. For i = (2, 3,
        /// 4), _xxxp(7) gives (2, 2, 2, 7), and any float, including NaN or infinity, passes
        /// straight through.
        /// </summary>
        public static Vector4 _xxxp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, i.x, extraParameter);
        public static Vector4 _xxyx(this Vector3 i) => new Vector4(i.x, i.x, i.y, i.x);
        public static Vector4 _xxyy(this Vector3 i) => new Vector4(i.x, i.x, i.y, i.y);
        /// <summary>
        /// y and z keep their order but move one slot right, because x fills both of the first two
        /// slots. For i = (2, 3, 4) this gives (2, 2, 3, 4).
        /// </summary>
        public static Vector4 _xxyz(this Vector3 i) => new Vector4(i.x, i.x, i.y, i.z);
        public static Vector4 _xxy0(this Vector3 i) => new Vector4(i.x, i.x, i.y, 0f);
        public static Vector4 _xxy1(this Vector3 i) => new Vector4(i.x, i.x, i.y, 1f);
        public static Vector4 _xxyp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, i.y, extraParameter);
        public static Vector4 _xxzx(this Vector3 i) => new Vector4(i.x, i.x, i.z, i.x);
        public static Vector4 _xxzy(this Vector3 i) => new Vector4(i.x, i.x, i.z, i.y);
        public static Vector4 _xxzz(this Vector3 i) => new Vector4(i.x, i.x, i.z, i.z);
        /// <summary>
        /// A 0 in the name means the constant itself, not a component, so i.y never reaches the
        /// result here: for i = (2, 3, 4), _xxz0 gives (2, 2, 4, 0).
        /// </summary>
        public static Vector4 _xxz0(this Vector3 i) => new Vector4(i.x, i.x, i.z, 0f);
        public static Vector4 _xxz1(this Vector3 i) => new Vector4(i.x, i.x, i.z, 1f);
        public static Vector4 _xxzp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, i.z, extraParameter);
        /// <summary>
        /// Here the constant sits in the third slot and a component fills w, so the slot order in
        /// the name matches the constructor order exactly: for i = (2, 3, 4), _xx0x gives (2, 2, 0,
        /// 2).
        /// </summary>
        public static Vector4 _xx0x(this Vector3 i) => new Vector4(i.x, i.x, 0f, i.x);
        public static Vector4 _xx0y(this Vector3 i) => new Vector4(i.x, i.x, 0f, i.y);
        public static Vector4 _xx0z(this Vector3 i) => new Vector4(i.x, i.x, 0f, i.z);
        public static Vector4 _xx00(this Vector3 i) => new Vector4(i.x, i.x, 0f, 0f);
        public static Vector4 _xx01(this Vector3 i) => new Vector4(i.x, i.x, 0f, 1f);
        public static Vector4 _xx0p(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, 0f, extraParameter);
        public static Vector4 _xx1x(this Vector3 i) => new Vector4(i.x, i.x, 1f, i.x);
        public static Vector4 _xx1y(this Vector3 i) => new Vector4(i.x, i.x, 1f, i.y);
        public static Vector4 _xx1z(this Vector3 i) => new Vector4(i.x, i.x, 1f, i.z);
        public static Vector4 _xx10(this Vector3 i) => new Vector4(i.x, i.x, 1f, 0f);
        public static Vector4 _xx11(this Vector3 i) => new Vector4(i.x, i.x, 1f, 1f);
        public static Vector4 _xx1p(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, 1f, extraParameter);
        /// <summary>
        /// p can sit in any slot, not only w. For i = (2, 3, 4), _xxpz(9) places the argument third
        /// and i.z last, giving (2, 2, 9, 4).
        /// </summary>
        public static Vector4 _xxpx(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, i.x);
        public static Vector4 _xxpy(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, i.y);
        public static Vector4 _xxpz(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, i.z);
        public static Vector4 _xxp0(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, 0f);
        public static Vector4 _xxp1(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, 1f);
        /// <summary>
        /// Both p slots take the one extraParameter, so they can't differ; _xxpp(5) on (2, 3, 4)
        /// gives (2, 2, 5, 5). Two different values would have to be set on the result afterwards.
        /// </summary>
        public static Vector4 _xxpp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, extraParameter);
        /// <summary>
        /// From here the second slot reads i.y instead of i.x. The same run of third and fourth
        /// slot choices then repeats.
        /// </summary>
        public static Vector4 _xyxx(this Vector3 i) => new Vector4(i.x, i.y, i.x, i.x);
        public static Vector4 _xyxy(this Vector3 i) => new Vector4(i.x, i.y, i.x, i.y);
        public static Vector4 _xyxz(this Vector3 i) => new Vector4(i.x, i.y, i.x, i.z);
        public static Vector4 _xyx0(this Vector3 i) => new Vector4(i.x, i.y, i.x, 0f);
        public static Vector4 _xyx1(this Vector3 i) => new Vector4(i.x, i.y, i.x, 1f);
        public static Vector4 _xyxp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, i.x, extraParameter);
        public static Vector4 _xyyx(this Vector3 i) => new Vector4(i.x, i.y, i.y, i.x);
        public static Vector4 _xyyy(this Vector3 i) => new Vector4(i.x, i.y, i.y, i.y);
        public static Vector4 _xyyz(this Vector3 i) => new Vector4(i.x, i.y, i.y, i.z);
        public static Vector4 _xyy0(this Vector3 i) => new Vector4(i.x, i.y, i.y, 0f);
        public static Vector4 _xyy1(this Vector3 i) => new Vector4(i.x, i.y, i.y, 1f);
        public static Vector4 _xyyp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, i.y, extraParameter);
        /// <summary>
        /// For i = (2, 3, 4), _xyzx keeps the vector in order and repeats x into w, giving (2, 3,
        /// 4, 2).
        /// </summary>
        public static Vector4 _xyzx(this Vector3 i) => new Vector4(i.x, i.y, i.z, i.x);
        public static Vector4 _xyzy(this Vector3 i) => new Vector4(i.x, i.y, i.z, i.y);
        public static Vector4 _xyzz(this Vector3 i) => new Vector4(i.x, i.y, i.z, i.z);
        /// <summary>
        /// This pair differs only in w. When the result is multiplied by a 4x4 matrix, w = 0 drops
        /// the translation column and w = 1 applies it, so _xyz0 suits a direction and _xyz1 a
        /// position.
        /// </summary>
        public static Vector4 _xyz0(this Vector3 i) => new Vector4(i.x, i.y, i.z, 0f);
        public static Vector4 _xyz1(this Vector3 i) => new Vector4(i.x, i.y, i.z, 1f);
        /// <summary>
        /// The same values as new Vector4(i.x, i.y, i.z, extraParameter): the vector is copied in
        /// order and only w comes from the argument.
        /// </summary>
        public static Vector4 _xyzp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, i.z, extraParameter);
        public static Vector4 _xy0x(this Vector3 i) => new Vector4(i.x, i.y, 0f, i.x);
        public static Vector4 _xy0y(this Vector3 i) => new Vector4(i.x, i.y, 0f, i.y);
        public static Vector4 _xy0z(this Vector3 i) => new Vector4(i.x, i.y, 0f, i.z);
        /// <summary>
        /// For i = (2, 3, 4), _xy00 keeps the first two components and zeroes the rest, giving (2,
        /// 3, 0, 0).
        /// </summary>
        public static Vector4 _xy00(this Vector3 i) => new Vector4(i.x, i.y, 0f, 0f);
        public static Vector4 _xy01(this Vector3 i) => new Vector4(i.x, i.y, 0f, 1f);
        public static Vector4 _xy0p(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, 0f, extraParameter);
        public static Vector4 _xy1x(this Vector3 i) => new Vector4(i.x, i.y, 1f, i.x);
        public static Vector4 _xy1y(this Vector3 i) => new Vector4(i.x, i.y, 1f, i.y);
        public static Vector4 _xy1z(this Vector3 i) => new Vector4(i.x, i.y, 1f, i.z);
        public static Vector4 _xy10(this Vector3 i) => new Vector4(i.x, i.y, 1f, 0f);
        public static Vector4 _xy11(this Vector3 i) => new Vector4(i.x, i.y, 1f, 1f);
        public static Vector4 _xy1p(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, 1f, extraParameter);
        /// <summary>
        /// For i = (2, 3, 4), _xypx(6) gives (2, 3, 6, 2): the argument replaces the third slot and
        /// i.x comes back in w.
        /// </summary>
        public static Vector4 _xypx(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, i.x);
        public static Vector4 _xypy(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, i.y);
        public static Vector4 _xypz(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, i.z);
        public static Vector4 _xyp0(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, 0f);
        public static Vector4 _xyp1(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, 1f);
        public static Vector4 _xypp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, extraParameter);
        /// <summary>
        /// From here the second slot reads i.z, so the result skips y in that position. For i = (2,
        /// 3, 4), _xzxx gives (2, 4, 2, 2).
        /// </summary>
        public static Vector4 _xzxx(this Vector3 i) => new Vector4(i.x, i.z, i.x, i.x);
        public static Vector4 _xzxy(this Vector3 i) => new Vector4(i.x, i.z, i.x, i.y);
        public static Vector4 _xzxz(this Vector3 i) => new Vector4(i.x, i.z, i.x, i.z);
        public static Vector4 _xzx0(this Vector3 i) => new Vector4(i.x, i.z, i.x, 0f);
        public static Vector4 _xzx1(this Vector3 i) => new Vector4(i.x, i.z, i.x, 1f);
        public static Vector4 _xzxp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, i.x, extraParameter);
        /// <summary>
        /// y and z trade places, with y moved after z. For i = (2, 3, 4), _xzyx gives (2, 4, 3, 2).
        /// </summary>
        public static Vector4 _xzyx(this Vector3 i) => new Vector4(i.x, i.z, i.y, i.x);
        public static Vector4 _xzyy(this Vector3 i) => new Vector4(i.x, i.z, i.y, i.y);
        public static Vector4 _xzyz(this Vector3 i) => new Vector4(i.x, i.z, i.y, i.z);
        public static Vector4 _xzy0(this Vector3 i) => new Vector4(i.x, i.z, i.y, 0f);
        public static Vector4 _xzy1(this Vector3 i) => new Vector4(i.x, i.z, i.y, 1f);
        public static Vector4 _xzyp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, i.y, extraParameter);
        public static Vector4 _xzzx(this Vector3 i) => new Vector4(i.x, i.z, i.z, i.x);
        public static Vector4 _xzzy(this Vector3 i) => new Vector4(i.x, i.z, i.z, i.y);
        public static Vector4 _xzzz(this Vector3 i) => new Vector4(i.x, i.z, i.z, i.z);
        public static Vector4 _xzz0(this Vector3 i) => new Vector4(i.x, i.z, i.z, 0f);
        public static Vector4 _xzz1(this Vector3 i) => new Vector4(i.x, i.z, i.z, 1f);
        public static Vector4 _xzzp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, i.z, extraParameter);
        public static Vector4 _xz0x(this Vector3 i) => new Vector4(i.x, i.z, 0f, i.x);
        public static Vector4 _xz0y(this Vector3 i) => new Vector4(i.x, i.z, 0f, i.y);
        public static Vector4 _xz0z(this Vector3 i) => new Vector4(i.x, i.z, 0f, i.z);
        /// <summary>
        /// For i = (2, 3, 4), _xz00 gives (2, 4, 0, 0), which keeps the two components that span
        /// the plane formed by the x and z axes.
        /// </summary>
        public static Vector4 _xz00(this Vector3 i) => new Vector4(i.x, i.z, 0f, 0f);
        public static Vector4 _xz01(this Vector3 i) => new Vector4(i.x, i.z, 0f, 1f);
        public static Vector4 _xz0p(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, 0f, extraParameter);
        public static Vector4 _xz1x(this Vector3 i) => new Vector4(i.x, i.z, 1f, i.x);
        public static Vector4 _xz1y(this Vector3 i) => new Vector4(i.x, i.z, 1f, i.y);
        public static Vector4 _xz1z(this Vector3 i) => new Vector4(i.x, i.z, 1f, i.z);
        public static Vector4 _xz10(this Vector3 i) => new Vector4(i.x, i.z, 1f, 0f);
        public static Vector4 _xz11(this Vector3 i) => new Vector4(i.x, i.z, 1f, 1f);
        public static Vector4 _xz1p(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, 1f, extraParameter);
        /// <summary>
        /// For i = (2, 3, 4), _xzpx(8) gives (2, 4, 8, 2).
        /// </summary>
        public static Vector4 _xzpx(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, i.x);
        public static Vector4 _xzpy(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, i.y);
        public static Vector4 _xzpz(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, i.z);
        public static Vector4 _xzp0(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, 0f);
        public static Vector4 _xzp1(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, 1f);
        public static Vector4 _xzpp(this Vector3 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, extraParameter);
        /// <summary>
        /// From here the second slot is the constant 0 and never reads i.y, so changing y on the
        /// receiver doesn't change that slot.
        /// </summary>
        public static Vector4 _x0xx(this Vector3 i) => new Vector4(i.x, 0f, i.x, i.x);
        public static Vector4 _x0xy(this Vector3 i) => new Vector4(i.x, 0f, i.x, i.y);
        public static Vector4 _x0xz(this Vector3 i) => new Vector4(i.x, 0f, i.x, i.z);
        public static Vector4 _x0x0(this Vector3 i) => new Vector4(i.x, 0f, i.x, 0f);
        public static Vector4 _x0x1(this Vector3 i) => new Vector4(i.x, 0f, i.x, 1f);
        public static Vector4 _x0xp(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, i.x, extraParameter);
        public static Vector4 _x0yx(this Vector3 i) => new Vector4(i.x, 0f, i.y, i.x);
        public static Vector4 _x0yy(this Vector3 i) => new Vector4(i.x, 0f, i.y, i.y);
        /// <summary>
        /// For i = (2, 3, 4), _x0yz gives (2, 0, 3, 4): y and z move one slot right behind a zero.
        /// </summary>
        public static Vector4 _x0yz(this Vector3 i) => new Vector4(i.x, 0f, i.y, i.z);
        public static Vector4 _x0y0(this Vector3 i) => new Vector4(i.x, 0f, i.y, 0f);
        public static Vector4 _x0y1(this Vector3 i) => new Vector4(i.x, 0f, i.y, 1f);
        public static Vector4 _x0yp(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, i.y, extraParameter);
        public static Vector4 _x0zx(this Vector3 i) => new Vector4(i.x, 0f, i.z, i.x);
        public static Vector4 _x0zy(this Vector3 i) => new Vector4(i.x, 0f, i.z, i.y);
        public static Vector4 _x0zz(this Vector3 i) => new Vector4(i.x, 0f, i.z, i.z);
        public static Vector4 _x0z0(this Vector3 i) => new Vector4(i.x, 0f, i.z, 0f);
        public static Vector4 _x0z1(this Vector3 i) => new Vector4(i.x, 0f, i.z, 1f);
        public static Vector4 _x0zp(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, i.z, extraParameter);
        public static Vector4 _x00x(this Vector3 i) => new Vector4(i.x, 0f, 0f, i.x);
        public static Vector4 _x00y(this Vector3 i) => new Vector4(i.x, 0f, 0f, i.y);
        public static Vector4 _x00z(this Vector3 i) => new Vector4(i.x, 0f, 0f, i.z);
        /// <summary>
        /// Only i.x survives; for i = (2, 3, 4) the result is (2, 0, 0, 0).
        /// </summary>
        public static Vector4 _x000(this Vector3 i) => new Vector4(i.x, 0f, 0f, 0f);
        public static Vector4 _x001(this Vector3 i) => new Vector4(i.x, 0f, 0f, 1f);
        public static Vector4 _x00p(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, 0f, extraParameter);
        public static Vector4 _x01x(this Vector3 i) => new Vector4(i.x, 0f, 1f, i.x);
        public static Vector4 _x01y(this Vector3 i) => new Vector4(i.x, 0f, 1f, i.y);
        public static Vector4 _x01z(this Vector3 i) => new Vector4(i.x, 0f, 1f, i.z);
        public static Vector4 _x010(this Vector3 i) => new Vector4(i.x, 0f, 1f, 0f);
        public static Vector4 _x011(this Vector3 i) => new Vector4(i.x, 0f, 1f, 1f);
        public static Vector4 _x01p(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, 1f, extraParameter);
        /// <summary>
        /// For i = (2, 3, 4), _x0px(5) gives (2, 0, 5, 2).
        /// </summary>
        public static Vector4 _x0px(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, extraParameter, i.x);
        public static Vector4 _x0py(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, extraParameter, i.y);
        public static Vector4 _x0pz(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, extraParameter, i.z);
        public static Vector4 _x0p0(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, extraParameter, 0f);
        public static Vector4 _x0p1(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, extraParameter, 1f);
        public static Vector4 _x0pp(this Vector3 i, float extraParameter) => new Vector4(i.x, 0f, extraParameter, extraParameter);
        /// <summary>
        /// From here the second slot is the constant 1, which is independent of the receiver. For i
        /// = (2, 3, 4), _x1xx gives (2, 1, 2, 2).
        /// </summary>
        public static Vector4 _x1xx(this Vector3 i) => new Vector4(i.x, 1f, i.x, i.x);
        public static Vector4 _x1xy(this Vector3 i) => new Vector4(i.x, 1f, i.x, i.y);
        public static Vector4 _x1xz(this Vector3 i) => new Vector4(i.x, 1f, i.x, i.z);
        public static Vector4 _x1x0(this Vector3 i) => new Vector4(i.x, 1f, i.x, 0f);
        public static Vector4 _x1x1(this Vector3 i) => new Vector4(i.x, 1f, i.x, 1f);
        public static Vector4 _x1xp(this Vector3 i, float extraParameter) => new Vector4(i.x, 1f, i.x, extraParameter);
        public static Vector4 _x1yx(this Vector3 i) => new Vector4(i.x, 1f, i.y, i.x);
        public static Vector4 _x1yy(this Vector3 i) => new Vector4(i.x, 1f, i.y, i.y);
        /// <summary>
        /// For i = (2, 3, 4), _x1yz gives (2, 1, 3, 4): y and z shift right behind the constant.
        /// </summary>
        public static Vector4 _x1yz(this Vector3 i) => new Vector4(i.x, 1f, i.y, i.z);
        public static Vector4 _x1y0(this Vector3 i) => new Vector4(i.x, 1f, i.y, 0f);
        public static Vector4 _x1y1(this Vector3 i) => new Vector4(i.x, 1f, i.y, 1f);
        public static Vector4 _x1yp(this Vector3 i, float extraParameter) => new Vector4(i.x, 1f, i.y, extraParameter);
        public static Vector4 _x1zx(this Vector3 i) => new Vector4(i.x, 1f, i.z, i.x);
        public static Vector4 _x1zy(this Vector3 i) => new Vector4(i.x, 1f, i.z, i.y);
        public static Vector4 _x1zz(this Vector3 i) => new Vector4(i.x, 1f, i.z, i.z);
        public static Vector4 _x1z0(this Vector3 i) => new Vector4(i.x, 1f, i.z, 0f);
        public static Vector4 _x1z1(this Vector3 i) => new Vector4(i.x, 1f, i.z, 1f);
        public static Vector4 _x1zp(this Vector3 i, float extraParameter) => new Vector4(i.x, 1f, i.z, extraParameter);
        public static Vector4 _x10x(this Vector3 i) => new Vector4(i.x, 1f, 0f, i.x);
        public static Vector4 _x10y(this Vector3 i) => new Vector4(i.x, 1f, 0f, i.y);
        public static Vector4 _x10z(this Vector3 i) => new Vector4(i.x, 1f, 0f, i.z);
        /// <summary>
        /// For i = (2, 3, 4), _x100 gives (2, 1, 0, 0).
        /// </summary>
        public static Vector4 _x100(this Vector3 i) => new Vector4(i.x, 1f, 0f, 0f);
        public static Vector4 _x101(this Vector3 i) => new Vector4(i.x, 1f, 0f, 1f);
        public static Vector4 _x10p(this Vector3 i, float extraParameter) => new Vector4(i.x, 1f, 0f, extraParameter);
        public static Vector4 _x11x(this Vector3 i) => new Vector4(i.x, 1f, 1f, i.x);
        public static Vector4 _x11y(this Vector3 i) => new Vector4(i.x, 1f, 1f, i.y);
        public static Vector4 _x11z(this Vector3 i) => new Vector4(i.x, 1f, 1f, i.z);
        public static Vector4 _x110(this Vector3 i) => new Vector4(i.x, 1f, 1f, 0f);
        /// <summary>
        /// Only the first slot depends on the receiver; for i = (2, 3, 4) the result is (2, 1, 1,
        /// 1).
        /// </summary>
        public static Vector4 _x111(this Vector3 i) => new Vector4(i.x, 1f, 1f, 1f);
        public static Vector4 _x11p(this Vector3 i, float extraParameter) => new Vector4(i.x, 1f, 1f, extraParameter);
        /// <summary>
        /// For i = (2, 3, 4), _x1px(7) gives (2, 1, 7, 2).
        /// </summary>
        public static Vector4 _x1px(this Vector3 i, float extraParameter) => new Vector4(i.x, 1f, extraParameter, i.x);
        public static Vector4 _x1py(this Vector3 i, float extraParameter) => new Vector4(i.x, 1f, extraParameter, i.y);
        public static Vector4 _x1pz(this Vector3 i, float extraParameter) => new Vector4(i.x, 1f, extraParameter, i.z);
        /// <summary>
        /// The argument goes into the third slot between two constants. For i = (2, 3, 4), _x1p0(7)
        /// gives (2, 1, 7, 0).
        /// </summary>
        public static Vector4 _x1p0(this Vector3 i, float extraParameter) => new Vector4(i.x, 1f, extraParameter, 0f);
    }
}
