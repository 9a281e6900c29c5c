/*
 * Builds new Unity Vector4 values by choosing each output component from the receiver's x, y, z or
 * w, from the constants 0 or 1, or from a float the caller passes in. Every method is a one-line
 * extension on Vector4, and the four characters after the underscore name the output x, y, z and w
 * slots in that order: x, y, z or w copies that input component, 0 and 1 write those constants,
 * and p writes extraParameter. Only methods whose name contains p take the extra float, and every
 * p slot gets that same value. Vector4 is a struct passed by value, so the receiver is never
 * altered and each call returns a separate vector. No state is shared, so calls can come in any
 * order.
 */
namespace WelneRia.Swizzle
{
    using UnityEngine;

    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Output is (0, 0, i.x, extraParameter); with i = (2, 3, 4, 5) and extraParameter = 9 the
        /// result is (0, 0, 2, 9). Components are copied without checks, so NaN or infinity in the
        /// input or in extraParameter reaches the result unchanged.
        /// </summary>
        public static Vector4 _00xp(this Vector4 i,float extraParameter) { return new(0f, 0f, i.x, extraParameter); }
        /// <summary>
        /// From here, the first two output slots are fixed at 0 and the third slot takes i.y, while
        /// the last slot cycles through x, y, z, w, 0, 1 and p. With i = (2, 3, 4, 5) this method
        /// returns (0, 0, 3, 2).
        /// </summary>
        public static Vector4 _00yx(this Vector4 i) { return new Vector4(0f, 0f, i.y, i.x); }
        public static Vector4 _00yy(this Vector4 i) { return new Vector4(0f, 0f, i.y, i.y); }
        public static Vector4 _00yz(this Vector4 i) { return new Vector4(0f, 0f, i.y, i.z); }
        /// <summary>
        /// Copies y and w into the last two slots in their original order, so for i = (2, 3, 4, 5)
        /// the result is (0, 0, 3, 5).
        /// </summary>
        public static Vector4 _00yw(this Vector4 i) { return new Vector4(0f, 0f, i.y, i.w); }
        public static Vector4 _00y0(this Vector4 i) { return new Vector4(0f, 0f, i.y, 0f); }
        public static Vector4 _00y1(this Vector4 i) { return new Vector4(0f, 0f, i.y, 1f); }
        /// <summary>
        /// The target-typed new(...) here builds the same Vector4 as the explicit new Vector4(...)
        /// in the neighbouring methods; the return type fixes the constructed type.
        /// </summary>
        public static Vector4 _00yp(this Vector4 i,float extraParameter) { return new(0f, 0f, i.y, extraParameter); }
        /// <summary>
        /// Same layout as the y run, but the third slot now reads i.z; for i = (2, 3, 4, 5) the
        /// result is (0, 0, 4, 2).
        /// </summary>
        public static Vector4 _00zx(this Vector4 i) { return new Vector4(0f, 0f, i.z, i.x); }
        public static Vector4 _00zy(this Vector4 i) { return new Vector4(0f, 0f, i.z, i.y); }
        /// <summary>
        /// The same input component may fill more than one slot. Here z goes into both of the last
        /// two, so (2, 3, 4, 5) gives (0, 0, 4, 4).
        /// </summary>
        public static Vector4 _00zz(this Vector4 i) { return new Vector4(0f, 0f, i.z, i.z); }
        public static Vector4 _00zw(this Vector4 i) { return new Vector4(0f, 0f, i.z, i.w); }
        public static Vector4 _00z0(this Vector4 i) { return new Vector4(0f, 0f, i.z, 0f); }
        public static Vector4 _00z1(this Vector4 i) { return new Vector4(0f, 0f, i.z, 1f); }
        public static Vector4 _00zp(this Vector4 i,float extraParameter) { return new(0f, 0f, i.z, extraParameter); }
        /// <summary>
        /// Third slot reads i.w. For i = (2, 3, 4, 5) the result is (0, 0, 5, 2), which moves w
        /// ahead of x.
        /// </summary>
        public static Vector4 _00wx(this Vector4 i) { return new Vector4(0f, 0f, i.w, i.x); }
        public static Vector4 _00wy(this Vector4 i) { return new Vector4(0f, 0f, i.w, i.y); }
        public static Vector4 _00wz(this Vector4 i) { return new Vector4(0f, 0f, i.w, i.z); }
        public static Vector4 _00ww(this Vector4 i) { return new Vector4(0f, 0f, i.w, i.w); }
        public static Vector4 _00w0(this Vector4 i) { return new Vector4(0f, 0f, i.w, 0f); }
        public static Vector4 _00w1(this Vector4 i) { return new Vector4(0f, 0f, i.w, 1f); }
        /// <summary>
        /// With i = (2, 3, 4, 5) and extraParameter = -1 the result is (0, 0, 5, -1).
        /// </summary>
        public static Vector4 _00wp(this Vector4 i,float extraParameter) { return new(0f, 0f, i.w, extraParameter); }
        /// <summary>
        /// Here the third slot is the constant 0 and only the fourth slot reads the input. This run
        /// offers just x, y, z and w there, so (2, 3, 4, 5) gives (0, 0, 0, 2).
        /// </summary>
        public static Vector4 _000x(this Vector4 i) { return new Vector4(0f, 0f, 0f, i.x); }
        public static Vector4 _000y(this Vector4 i) { return new Vector4(0f, 0f, 0f, i.y); }
        public static Vector4 _000z(this Vector4 i) { return new Vector4(0f, 0f, 0f, i.z); }
        public static Vector4 _000w(this Vector4 i) { return new Vector4(0f, 0f, 0f, i.w); }
        /// <summary>
        /// Third slot is the constant 1. For i = (2, 3, 4, 5) the result is (0, 0, 1, 2).
        /// </summary>
        public static Vector4 _001x(this Vector4 i) { return new Vector4(0f, 0f, 1f, i.x); }
        public static Vector4 _001y(this Vector4 i) { return new Vector4(0f, 0f, 1f, i.y); }
        public static Vector4 _001z(this Vector4 i) { return new Vector4(0f, 0f, 1f, i.z); }
        public static Vector4 _001w(this Vector4 i) { return new Vector4(0f, 0f, 1f, i.w); }
        /// <summary>
        /// Here extraParameter fills the third slot instead of the fourth. With i = (2, 3, 4, 5)
        /// and extraParameter = 9 the result is (0, 0, 9, 2).
        /// </summary>
        public static Vector4 _00px(this Vector4 i,float extraParameter) { return new(0f, 0f, extraParameter, i.x); }
        public static Vector4 _00py(this Vector4 i,float extraParameter) { return new(0f, 0f, extraParameter, i.y); }
        public static Vector4 _00pz(this Vector4 i,float extraParameter) { return new(0f, 0f, extraParameter, i.z); }
        public static Vector4 _00pw(this Vector4 i,float extraParameter) { return new(0f, 0f, extraParameter, i.w); }
        /// <summary>
        /// From here, the second slot is the constant 1 rather than 0, and the same pattern of
        /// third and fourth slots repeats. With i = (2, 3, 4, 5) this returns (0, 1, 2, 2).
        /// </summary>
        public static Vector4 _01xx(this Vector4 i) { return new Vector4(0f, 1f, i.x, i.x); }
        public static Vector4 _01xy(this Vector4 i) { return new Vector4(0f, 1f, i.x, i.y); }
        public static Vector4 _01xz(this Vector4 i) { return new Vector4(0f, 1f, i.x, i.z); }
        public static Vector4 _01xw(this Vector4 i) { return new Vector4(0f, 1f, i.x, i.w); }
        public static Vector4 _01x0(this Vector4 i) { return new Vector4(0f, 1f, i.x, 0f); }
        public static Vector4 _01x1(this Vector4 i) { return new Vector4(0f, 1f, i.x, 1f); }
        public static Vector4 _01xp(this Vector4 i,float extraParameter) { return new(0f, 1f, i.x, extraParameter); }
        /// <summary>
        /// Second slot 1, third slot i.y. For i = (2, 3, 4, 5) the result is (0, 1, 3, 2).
        /// </summary>
        public static Vector4 _01yx(this Vector4 i) { return new Vector4(0f, 1f, i.y, i.x); }
        public static Vector4 _01yy(this Vector4 i) { return new Vector4(0f, 1f, i.y, i.y); }
        public static Vector4 _01yz(this Vector4 i) { return new Vector4(0f, 1f, i.y, i.z); }
        public static Vector4 _01yw(this Vector4 i) { return new Vector4(0f, 1f, i.y, i.w); }
        public static Vector4 _01y0(this Vector4 i) { return new Vector4(0f, 1f, i.y, 0f); }
        public static Vector4 _01y1(this Vector4 i) { return new Vector4(0f, 1f, i.y, 1f); }
        public static Vector4 _01yp(this Vector4 i,float extraParameter) { return new(0f, 1f, i.y, extraParameter); }
        /// <summary>
        /// For i = (2, 3, 4, 5) this returns (0, 1, 4, 2).
        /// </summary>
        public static Vector4 _01zx(this Vector4 i) { return new Vector4(0f, 1f, i.z, i.x); }
        public static Vector4 _01zy(this Vector4 i) { return new Vector4(0f, 1f, i.z, i.y); }
        public static Vector4 _01zz(this Vector4 i) { return new Vector4(0f, 1f, i.z, i.z); }
        public static Vector4 _01zw(this Vector4 i) { return new Vector4(0f, 1f, i.z, i.w); }
        public static Vector4 _01z0(this Vector4 i) { return new Vector4(0f, 1f, i.z, 0f); }
        public static Vector4 _01z1(this Vector4 i) { return new Vector4(0f, 1f, i.z, 1f); }
        public static Vector4 _01zp(this Vector4 i,float extraParameter) { return new(0f, 1f, i.z, extraParameter); }
        /// <summary>
        /// Third slot reads i.w. For i = (2, 3, 4, 5) the result is (0, 1, 5, 2).
        /// </summary>
        public static Vector4 _01wx(this Vector4 i) { return new Vector4(0f, 1f, i.w, i.x); }
        public static Vector4 _01wy(this Vector4 i) { return new Vector4(0f, 1f, i.w, i.y); }
        public static Vector4 _01wz(this Vector4 i) { return new Vector4(0f, 1f, i.w, i.z); }
        public static Vector4 _01ww(this Vector4 i) { return new Vector4(0f, 1f, i.w, i.w); }
        public static Vector4 _01w0(this Vector4 i) { return new Vector4(0f, 1f, i.w, 0f); }
        public static Vector4 _01w1(this Vector4 i) { return new Vector4(0f, 1f, i.w, 1f); }
        public static Vector4 _01wp(this Vector4 i,float extraParameter) { return new(0f, 1f, i.w, extraParameter); }
        /// <summary>
        /// Constant 0 in the third slot with only the fourth slot taken from input. (2, 3, 4, 5)
        /// gives (0, 1, 0, 2).
        /// </summary>
        public static Vector4 _010x(this Vector4 i) { return new Vector4(0f, 1f, 0f, i.x); }
        public static Vector4 _010y(this Vector4 i) { return new Vector4(0f, 1f, 0f, i.y); }
        public static Vector4 _010z(this Vector4 i) { return new Vector4(0f, 1f, 0f, i.z); }
        public static Vector4 _010w(this Vector4 i) { return new Vector4(0f, 1f, 0f, i.w); }
        /// <summary>
        /// Both middle slots are the constant 1. For i = (2, 3, 4, 5) the result is (0, 1, 1, 2).
        /// </summary>
        public static Vector4 _011x(this Vector4 i) { return new Vector4(0f, 1f, 1f, i.x); }
        public static Vector4 _011y(this Vector4 i) { return new Vector4(0f, 1f, 1f, i.y); }
        public static Vector4 _011z(this Vector4 i) { return new Vector4(0f, 1f, 1f, i.z); }
        public static Vector4 _011w(this Vector4 i) { return new Vector4(0f, 1f, 1f, i.w); }
        /// <summary>
        /// extraParameter fills the third slot after the fixed 0 and 1. With i = (2, 3, 4, 5) and
        /// extraParameter = 9 the result is (0, 1, 9, 2).
        /// </summary>
        public static Vector4 _01px(this Vector4 i,float extraParameter) { return new(0f, 1f, extraParameter, i.x); }
        public static Vector4 _01py(this Vector4 i,float extraParameter) { return new(0f, 1f, extraParameter, i.y); }
        public static Vector4 _01pz(this Vector4 i,float extraParameter) { return new(0f, 1f, extraParameter, i.z); }
        public static Vector4 _01pw(this Vector4 i,float extraParameter) { return new(0f, 1f, extraParameter, i.w); }
        /// <summary>
        /// From here, extraParameter takes the second slot, so every method in this run needs the
        /// extra argument. With i = (2, 3, 4, 5) and extraParameter = 7 the result is (0, 7, 2, 2).
        /// </summary>
        public static Vector4 _0pxx(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.x, i.x); }
        public static Vector4 _0pxy(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.x, i.y); }
        public static Vector4 _0pxz(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.x, i.z); }
        public static Vector4 _0pxw(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.x, i.w); }
        public static Vector4 _0px0(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.x, 0f); }
        public static Vector4 _0px1(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.x, 1f); }
        /// <summary>
        /// The single extraParameter is written into two slots, the second and the fourth. With i =
        /// (2, 3, 4, 5) and extraParameter = 7 the result is (0, 7, 2, 7).
        /// </summary>
        public static Vector4 _0pxp(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.x, extraParameter); }
        /// <summary>
        /// For i = (2, 3, 4, 5) and extraParameter = 7 the result is (0, 7, 3, 2).
        /// </summary>
        public static Vector4 _0pyx(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.y, i.x); }
        public static Vector4 _0pyy(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.y, i.y); }
        public static Vector4 _0pyz(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.y, i.z); }
        public static Vector4 _0pyw(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.y, i.w); }
        public static Vector4 _0py0(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.y, 0f); }
        public static Vector4 _0py1(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.y, 1f); }
        public static Vector4 _0pyp(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.y, extraParameter); }
        /// <summary>
        /// For i = (2, 3, 4, 5) and extraParameter = 7 the result is (0, 7, 4, 2).
        /// </summary>
        public static Vector4 _0pzx(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.z, i.x); }
        public static Vector4 _0pzy(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.z, i.y); }
        public static Vector4 _0pzz(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.z, i.z); }
        public static Vector4 _0pzw(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.z, i.w); }
        public static Vector4 _0pz0(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.z, 0f); }
        public static Vector4 _0pz1(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.z, 1f); }
        public static Vector4 _0pzp(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.z, extraParameter); }
        /// <summary>
        /// Third slot reads i.w. For i = (2, 3, 4, 5) and extraParameter = 7 the result is (0, 7,
        /// 5, 2).
        /// </summary>
        public static Vector4 _0pwx(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.w, i.x); }
        public static Vector4 _0pwy(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.w, i.y); }
        public static Vector4 _0pwz(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.w, i.z); }
        public static Vector4 _0pww(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.w, i.w); }
        public static Vector4 _0pw0(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.w, 0f); }
        public static Vector4 _0pw1(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.w, 1f); }
        public static Vector4 _0pwp(this Vector4 i,float extraParameter) { return new(0f, extraParameter, i.w, extraParameter); }
        /// <summary>
        /// extraParameter in the second slot and 0 in the third. (2, 3, 4, 5) with extraParameter =
        /// 7 gives (0, 7, 0, 2).
        /// </summary>
        public static Vector4 _0p0x(this Vector4 i,float extraParameter) { return new(0f, extraParameter, 0f, i.x); }
        public static Vector4 _0p0y(this Vector4 i,float extraParameter) { return new(0f, extraParameter, 0f, i.y); }
        public static Vector4 _0p0z(this Vector4 i,float extraParameter) { return new(0f, extraParameter, 0f, i.z); }
        public static Vector4 _0p0w(this Vector4 i,float extraParameter) { return new(0f, extraParameter, 0f, i.w); }
        /// <summary>
        /// Constant 1 in the third slot. For i = (2, 3, 4, 5) and extraParameter = 7 the result is
        /// (0, 7, 1, 2).
        /// </summary>
        public static Vector4 _0p1x(this Vector4 i,float extraParameter) { return new(0f, extraParameter, 1f, i.x); }
        public static Vector4 _0p1y(this Vector4 i,float extraParameter) { return new(0f, extraParameter, 1f, i.y); }
        public static Vector4 _0p1z(this Vector4 i,float extraParameter) { return new(0f, extraParameter, 1f, i.z); }
        public static Vector4 _0p1w(this Vector4 i,float extraParameter) { return new(0f, extraParameter, 1f, i.w); }
        /// <summary>
        /// extraParameter fills both middle slots. With i = (2, 3, 4, 5) and extraParameter = 7 the
        /// result is (0, 7, 7, 2).
        /// </summary>
        public static Vector4 _0ppx(this Vector4 i,float extraParameter) { return new(0f, extraParameter, extraParameter, i.x); }
        public static Vector4 _0ppy(this Vector4 i,float extraParameter) { return new(0f, extraParameter, extraParameter, i.y); }
        public static Vector4 _0ppz(this Vector4 i,float extraParameter) { return new(0f, extraParameter, extraParameter, i.z); }
        public static Vector4 _0ppw(this Vector4 i,float extraParameter) { return new(0f, extraParameter, extraParameter, i.w); }
        /// <summary>
        /// From here, the first slot is the constant 1 and the remaining three slots take input
        /// components, constants or extraParameter. With i = (2, 3, 4, 5) this method returns (1,
        /// 2, 2, 2).
        /// </summary>
        public static Vector4 _1xxx(this Vector4 i) { return new Vector4(1f, i.x, i.x, i.x); }
        public static Vector4 _1xxy(this Vector4 i) { return new Vector4(1f, i.x, i.x, i.y); }
        public static Vector4 _1xxz(this Vector4 i) { return new Vector4(1f, i.x, i.x, i.z); }
        public static Vector4 _1xxw(this Vector4 i) { return new Vector4(1f, i.x, i.x, i.w); }
        public static Vector4 _1xx0(this Vector4 i) { return new Vector4(1f, i.x, i.x, 0f); }
        public static Vector4 _1xx1(this Vector4 i) { return new Vector4(1f, i.x, i.x, 1f); }
        public static Vector4 _1xxp(this Vector4 i,float extraParameter) { return new(1f, i.x, i.x, extraParameter); }
        public static Vector4 _1xyx(this Vector4 i) { return new Vector4(1f, i.x, i.y, i.x); }
        public static Vector4 _1xyy(this Vector4 i) { return new Vector4(1f, i.x, i.y, i.y); }
        /// <summary>
        /// Shifts x, y and z one slot to the right behind a leading 1 and drops w. For i = (2, 3,
        /// 4, 5) the result is (1, 2, 3, 4).
        /// </summary>
        public static Vector4 _1xyz(this Vector4 i) { return new Vector4(1f, i.x, i.y, i.z); }
        public static Vector4 _1xyw(this Vector4 i) { return new Vector4(1f, i.x, i.y, i.w); }
        public static Vector4 _1xy0(this Vector4 i) { return new Vector4(1f, i.x, i.y, 0f); }
        public static Vector4 _1xy1(this Vector4 i) { return new Vector4(1f, i.x, i.y, 1f); }
        public static Vector4 _1xyp(this Vector4 i,float extraParameter) { return new(1f, i.x, i.y, extraParameter); }
        /// <summary>
        /// For i = (2, 3, 4, 5) this returns (1, 2, 4, 2).
        /// </summary>
        public static Vector4 _1xzx(this Vector4 i) { return new Vector4(1f, i.x, i.z, i.x); }
        public static Vector4 _1xzy(this Vector4 i) { return new Vector4(1f, i.x, i.z, i.y); }
        public static Vector4 _1xzz(this Vector4 i) { return new Vector4(1f, i.x, i.z, i.z); }
        public static Vector4 _1xzw(this Vector4 i) { return new Vector4(1f, i.x, i.z, i.w); }
        public static Vector4 _1xz0(this Vector4 i) { return new Vector4(1f, i.x, i.z, 0f); }
        public static Vector4 _1xz1(this Vector4 i) { return new Vector4(1f, i.x, i.z, 1f); }
        public static Vector4 _1xzp(this Vector4 i,float extraParameter) { return new(1f, i.x, i.z, extraParameter); }
        /// <summary>
        /// For i = (2, 3, 4, 5) this returns (1, 2, 5, 2).
        /// </summary>
        public static Vector4 _1xwx(this Vector4 i) { return new Vector4(1f, i.x, i.w, i.x); }
        public static Vector4 _1xwy(this Vector4 i) { return new Vector4(1f, i.x, i.w, i.y); }
        public static Vector4 _1xwz(this Vector4 i) { return new Vector4(1f, i.x, i.w, i.z); }
        public static Vector4 _1xww(this Vector4 i) { return new Vector4(1f, i.x, i.w, i.w); }
        public static Vector4 _1xw0(this Vector4 i) { return new Vector4(1f, i.x, i.w, 0f); }
        public static Vector4 _1xw1(this Vector4 i) { return new Vector4(1f, i.x, i.w, 1f); }
        public static Vector4 _1xwp(this Vector4 i,float extraParameter) { return new(1f, i.x, i.w, extraParameter); }
        /// <summary>
        /// Third slot is the constant 0 and only the fourth slot varies. (2, 3, 4, 5) gives (1, 2,
        /// 0, 2).
        /// </summary>
        public static Vector4 _1x0x(this Vector4 i) { return new Vector4(1f, i.x, 0f, i.x); }
        public static Vector4 _1x0y(this Vector4 i) { return new Vector4(1f, i.x, 0f, i.y); }
        public static Vector4 _1x0z(this Vector4 i) { return new Vector4(1f, i.x, 0f, i.z); }
        public static Vector4 _1x0w(this Vector4 i) { return new Vector4(1f, i.x, 0f, i.w); }
        /// <summary>
        /// Only x is taken from the input, so y, z and w have no effect on the result; (2, 3, 4, 5)
        /// gives (1, 2, 0, 0).
        /// </summary>
        public static Vector4 _1x00(this Vector4 i) { return new Vector4(1f, i.x, 0f, 0f); }
        public static Vector4 _1x01(this Vector4 i) { return new Vector4(1f, i.x, 0f, 1f); }
        public static Vector4 _1x0p(this Vector4 i,float extraParameter) { return new(1f, i.x, 0f, extraParameter); }
        /// <summary>
        /// Third slot is the constant 1. For i = (2, 3, 4, 5) the result is (1, 2, 1, 2).
        /// </summary>
        public static Vector4 _1x1x(this Vector4 i) { return new Vector4(1f, i.x, 1f, i.x); }
        public static Vector4 _1x1y(this Vector4 i) { return new Vector4(1f, i.x, 1f, i.y); }
        public static Vector4 _1x1z(this Vector4 i) { return new Vector4(1f, i.x, 1f, i.z); }
        public static Vector4 _1x1w(this Vector4 i) { return new Vector4(1f, i.x, 1f, i.w); }
        public static Vector4 _1x10(this Vector4 i) { return new Vector4(1f, i.x, 1f, 0f); }
        public static Vector4 _1x11(this Vector4 i) { return new Vector4(1f, i.x, 1f, 1f); }
        public static Vector4 _1x1p(this Vector4 i,float extraParameter) { return new(1f, i.x, 1f, extraParameter); }
        /// <summary>
        /// extraParameter fills the third slot. With i = (2, 3, 4, 5) and extraParameter = 9 the
        /// result is (1, 2, 9, 2).
        /// </summary>
        public static Vector4 _1xpx(this Vector4 i,float extraParameter) { return new(1f, i.x, extraParameter, i.x); }
        public static Vector4 _1xpy(this Vector4 i,float extraParameter) { return new(1f, i.x, extraParameter, i.y); }
        public static Vector4 _1xpz(this Vector4 i,float extraParameter) { return new(1f, i.x, extraParameter, i.z); }
        public static Vector4 _1xpw(this Vector4 i,float extraParameter) { return new(1f, i.x, extraParameter, i.w); }
        public static Vector4 _1xp0(this Vector4 i,float extraParameter) { return new(1f, i.x, extraParameter, 0f); }
        public static Vector4 _1xp1(this Vector4 i,float extraParameter) { return new(1f, i.x, extraParameter, 1f); }
        /// <summary>
        /// extraParameter fills both of the last two slots. With i = (2, 3, 4, 5) and
        /// extraParameter = 9 the result is (1, 2, 9, 9).
        /// </summary>
        public static Vector4 _1xpp(this Vector4 i,float extraParameter) { return new(1f, i.x, extraParameter, extraParameter); }
        /// <summary>
        /// From here, the second slot reads i.y instead of i.x. With i = (2, 3, 4, 5) this returns
        /// (1, 3, 2, 2).
        /// </summary>
        public static Vector4 _1yxx(this Vector4 i) { return new Vector4(1f, i.y, i.x, i.x); }
        public static Vector4 _1yxy(this Vector4 i) { return new Vector4(1f, i.y, i.x, i.y); }
        public static Vector4 _1yxz(this Vector4 i) { return new Vector4(1f, i.y, i.x, i.z); }
        public static Vector4 _1yxw(this Vector4 i) { return new Vector4(1f, i.y, i.x, i.w); }
        public static Vector4 _1yx0(this Vector4 i) { return new Vector4(1f, i.y, i.x, 0f); }
        public static Vector4 _1yx1(this Vector4 i) { return new Vector4(1f, i.y, i.x, 1f); }
        public static Vector4 _1yxp(this Vector4 i,float extraParameter) { return new(1f, i.y, i.x, extraParameter); }
        /// <summary>
        /// For i = (2, 3, 4, 5) this returns (1, 3, 3, 2).
        /// </summary>
        public static Vector4 _1yyx(this Vector4 i) { return new Vector4(1f, i.y, i.y, i.x); }
        /// <summary>
        /// Broadcasts y into the last three slots. For i = (2, 3, 4, 5) the result is (1, 3, 3, 3).
        /// </summary>
        public static Vector4 _1yyy(this Vector4 i) { return new Vector4(1f, i.y, i.y, i.y); }
        public static Vector4 _1yyz(this Vector4 i) { return new Vector4(1f, i.y, i.y, i.z); }
        public static Vector4 _1yyw(this Vector4 i) { return new Vector4(1f, i.y, i.y, i.w); }
        public static Vector4 _1yy0(this Vector4 i) { return new Vector4(1f, i.y, i.y, 0f); }
        /// <summary>
        /// With i = (2, 3, 4, 5) the result is (1, 3, 3, 1). Only y is read, so the other
        /// components of the receiver do not affect the output.
        /// </summary>
        public static Vector4 _1yy1(this Vector4 i) { return new Vector4(1f, i.y, i.y, 1f); }
    }
}
