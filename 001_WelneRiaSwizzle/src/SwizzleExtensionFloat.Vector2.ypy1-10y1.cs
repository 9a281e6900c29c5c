/*
 * Extension methods that build a Unity Vector4 from a Vector2 by placing its x and y fields, the
 * constants 0 and 1, and in some methods a caller-supplied float into the four result slots in a
 * fixed order. Each method is a single constructor call with no branching and no shared state, and
 * there is no call order to keep, so any one can be used on its own, as in i._0xy1() or
 * i._yp0x(5f). The Vector2 is a struct passed by value and is only read, so the caller's vector is
 * never changed. Nothing is computed, so input values, including NaN and infinity, reach the
 * result unaltered.
 */
using UnityEngine;
namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// In every method shown, the four characters after the underscore match the Vector4
        /// arguments in order. x and y read the input's fields, 0 and 1 place those constants, and
        /// p places extraParameter. Methods whose name holds a p take extraParameter, and the rest
        /// take only the vector. With i = (2, 3) and extraParameter 5, this returns (3, 5, 3, 1).
        /// </summary>
        public static Vector4 _ypy1(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, i.y, 1f); }
        /// <summary>
        /// The one extraParameter argument fills both the second and fourth slots, so those two
        /// slots always hold the same value here. For i = (2, 3) and 5 the result is (3, 5, 3, 5).
        /// </summary>
        public static Vector4 _ypyp(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, i.y, extraParameter); }
        /// <summary>
        /// The input order is reversed here: y goes first and x goes fourth. For i = (2, 3) and 5
        /// the result is (3, 5, 0, 2).
        /// </summary>
        public static Vector4 _yp0x(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, 0f, i.x); }
        public static Vector4 _yp0y(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, 0f, i.y); }
        /// <summary>
        /// Only y and extraParameter come from the caller, and the last two slots are fixed at
        /// zero, so (2, 3) with 5 gives (3, 5, 0, 0).
        /// </summary>
        public static Vector4 _yp00(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, 0f, 0f); }
        public static Vector4 _yp01(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, 0f, 1f); }
        public static Vector4 _yp0p(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, 0f, extraParameter); }
        public static Vector4 _yp1x(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, 1f, i.x); }
        public static Vector4 _yp1y(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, 1f, i.y); }
        public static Vector4 _yp10(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, 1f, 0f); }
        public static Vector4 _yp11(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, 1f, 1f); }
        public static Vector4 _yp1p(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, 1f, extraParameter); }
        /// <summary>
        /// From here the third slot switches from the constant 1 to extraParameter. This follows
        /// the slot order x, y, 0, 1, p that the list uses at each position, which makes a name
        /// easy to find and a duplicate easy to spot. _yppx with (2, 3) and 5 gives (3, 5, 5, 2).
        /// </summary>
        public static Vector4 _yppx(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, extraParameter, i.x); }
        public static Vector4 _yppy(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, extraParameter, i.y); }
        public static Vector4 _ypp0(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, extraParameter, 0f); }
        public static Vector4 _ypp1(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, extraParameter, 1f); }
        /// <summary>
        /// The input's x is never read here, because only i.y and extraParameter reach the result.
        /// (2, 3) with 5 gives (3, 5, 5, 5), and (7, 3) with 5 gives the same.
        /// </summary>
        public static Vector4 _yppp(this Vector2 i, float extraParameter) { return new Vector4(i.y, extraParameter, extraParameter, extraParameter); }
        /// <summary>
        /// The methods that begin with 0 start here. The first slot is the constant 0f, and the
        /// other three follow the same x, y, 0, 1, p order. This one repeats x three times, so (2,
        /// 3) becomes (0, 2, 2, 2).
        /// </summary>
        public static Vector4 _0xxx(this Vector2 i) { return new Vector4(0f, i.x, i.x, i.x); }
        public static Vector4 _0xxy(this Vector2 i) { return new Vector4(0f, i.x, i.x, i.y); }
        public static Vector4 _0xx0(this Vector2 i) { return new Vector4(0f, i.x, i.x, 0f); }
        public static Vector4 _0xx1(this Vector2 i) { return new Vector4(0f, i.x, i.x, 1f); }
        /// <summary>
        /// The trailing p is the only difference from _0xx0 and _0xx1, but it changes the
        /// signature. This method needs a float argument with no default, so callers must pass it.
        /// (2, 3) with 5 gives (0, 2, 2, 5).
        /// </summary>
        public static Vector4 _0xxp(this Vector2 i, float extraParameter) { return new Vector4(0f, i.x, i.x, extraParameter); }
        public static Vector4 _0xyx(this Vector2 i) { return new Vector4(0f, i.x, i.y, i.x); }
        public static Vector4 _0xyy(this Vector2 i) { return new Vector4(0f, i.x, i.y, i.y); }
        public static Vector4 _0xy0(this Vector2 i) { return new Vector4(0f, i.x, i.y, 0f); }
        /// <summary>
        /// x and y keep their input order, shifted one slot right, with 1 in the last slot, so (2,
        /// 3) becomes (0, 2, 3, 1).
        /// </summary>
        public static Vector4 _0xy1(this Vector2 i) { return new Vector4(0f, i.x, i.y, 1f); }
        public static Vector4 _0xyp(this Vector2 i, float extraParameter) { return new Vector4(0f, i.x, i.y, extraParameter); }
        public static Vector4 _0x0x(this Vector2 i) { return new Vector4(0f, i.x, 0f, i.x); }
        public static Vector4 _0x0y(this Vector2 i) { return new Vector4(0f, i.x, 0f, i.y); }
        public static Vector4 _0x00(this Vector2 i) { return new Vector4(0f, i.x, 0f, 0f); }
        public static Vector4 _0x01(this Vector2 i) { return new Vector4(0f, i.x, 0f, 1f); }
        public static Vector4 _0x0p(this Vector2 i, float extraParameter) { return new Vector4(0f, i.x, 0f, extraParameter); }
        public static Vector4 _0x1x(this Vector2 i) { return new Vector4(0f, i.x, 1f, i.x); }
        public static Vector4 _0x1y(this Vector2 i) { return new Vector4(0f, i.x, 1f, i.y); }
        public static Vector4 _0x10(this Vector2 i) { return new Vector4(0f, i.x, 1f, 0f); }
        public static Vector4 _0x11(this Vector2 i) { return new Vector4(0f, i.x, 1f, 1f); }
        public static Vector4 _0x1p(this Vector2 i, float extraParameter) { return new Vector4(0f, i.x, 1f, extraParameter); }
        public static Vector4 _0xpx(this Vector2 i, float extraParameter) { return new Vector4(0f, i.x, extraParameter, i.x); }
        public static Vector4 _0xpy(this Vector2 i, float extraParameter) { return new Vector4(0f, i.x, extraParameter, i.y); }
        public static Vector4 _0xp0(this Vector2 i, float extraParameter) { return new Vector4(0f, i.x, extraParameter, 0f); }
        public static Vector4 _0xp1(this Vector2 i, float extraParameter) { return new Vector4(0f, i.x, extraParameter, 1f); }
        public static Vector4 _0xpp(this Vector2 i, float extraParameter) { return new Vector4(0f, i.x, extraParameter, extraParameter); }
        /// <summary>
        /// The second slot now switches from x to y. Through _0yxx, (2, 3) gives (0, 3, 2, 2): y
        /// comes first among the values read, and x fills both later slots.
        /// </summary>
        public static Vector4 _0yxx(this Vector2 i) { return new Vector4(0f, i.y, i.x, i.x); }
        public static Vector4 _0yxy(this Vector2 i) { return new Vector4(0f, i.y, i.x, i.y); }
        public static Vector4 _0yx0(this Vector2 i) { return new Vector4(0f, i.y, i.x, 0f); }
        public static Vector4 _0yx1(this Vector2 i) { return new Vector4(0f, i.y, i.x, 1f); }
        public static Vector4 _0yxp(this Vector2 i, float extraParameter) { return new Vector4(0f, i.y, i.x, extraParameter); }
        public static Vector4 _0yyx(this Vector2 i) { return new Vector4(0f, i.y, i.y, i.x); }
        public static Vector4 _0yyy(this Vector2 i) { return new Vector4(0f, i.y, i.y, i.y); }
        public static Vector4 _0yy0(this Vector2 i) { return new Vector4(0f, i.y, i.y, 0f); }
        public static Vector4 _0yy1(this Vector2 i) { return new Vector4(0f, i.y, i.y, 1f); }
        public static Vector4 _0yyp(this Vector2 i, float extraParameter) { return new Vector4(0f, i.y, i.y, extraParameter); }
        public static Vector4 _0y0x(this Vector2 i) { return new Vector4(0f, i.y, 0f, i.x); }
        public static Vector4 _0y0y(this Vector2 i) { return new Vector4(0f, i.y, 0f, i.y); }
        public static Vector4 _0y00(this Vector2 i) { return new Vector4(0f, i.y, 0f, 0f); }
        public static Vector4 _0y01(this Vector2 i) { return new Vector4(0f, i.y, 0f, 1f); }
        public static Vector4 _0y0p(this Vector2 i, float extraParameter) { return new Vector4(0f, i.y, 0f, extraParameter); }
        public static Vector4 _0y1x(this Vector2 i) { return new Vector4(0f, i.y, 1f, i.x); }
        public static Vector4 _0y1y(this Vector2 i) { return new Vector4(0f, i.y, 1f, i.y); }
        public static Vector4 _0y10(this Vector2 i) { return new Vector4(0f, i.y, 1f, 0f); }
        public static Vector4 _0y11(this Vector2 i) { return new Vector4(0f, i.y, 1f, 1f); }
        public static Vector4 _0y1p(this Vector2 i, float extraParameter) { return new Vector4(0f, i.y, 1f, extraParameter); }
        public static Vector4 _0ypx(this Vector2 i, float extraParameter) { return new Vector4(0f, i.y, extraParameter, i.x); }
        public static Vector4 _0ypy(this Vector2 i, float extraParameter) { return new Vector4(0f, i.y, extraParameter, i.y); }
        public static Vector4 _0yp0(this Vector2 i, float extraParameter) { return new Vector4(0f, i.y, extraParameter, 0f); }
        public static Vector4 _0yp1(this Vector2 i, float extraParameter) { return new Vector4(0f, i.y, extraParameter, 1f); }
        public static Vector4 _0ypp(this Vector2 i, float extraParameter) { return new Vector4(0f, i.y, extraParameter, extraParameter); }
        public static Vector4 _00xx(this Vector2 i) { return new Vector4(0f, 0f, i.x, i.x); }
        /// <summary>
        /// After two leading zeros, the vector is copied unchanged into the third and fourth slots,
        /// so (2, 3) becomes (0, 0, 2, 3).
        /// </summary>
        public static Vector4 _00xy(this Vector2 i) { return new Vector4(0f, 0f, i.x, i.y); }
        public static Vector4 _00x0(this Vector2 i) { return new Vector4(0f, 0f, i.x, 0f); }
        public static Vector4 _00x1(this Vector2 i) { return new Vector4(0f, 0f, i.x, 1f); }
        public static Vector4 _00xp(this Vector2 i, float extraParameter) { return new Vector4(0f, 0f, i.x, extraParameter); }
        public static Vector4 _00yx(this Vector2 i) { return new Vector4(0f, 0f, i.y, i.x); }
        public static Vector4 _00yy(this Vector2 i) { return new Vector4(0f, 0f, i.y, i.y); }
        public static Vector4 _00y0(this Vector2 i) { return new Vector4(0f, 0f, i.y, 0f); }
        public static Vector4 _00y1(this Vector2 i) { return new Vector4(0f, 0f, i.y, 1f); }
        public static Vector4 _00yp(this Vector2 i, float extraParameter) { return new Vector4(0f, 0f, i.y, extraParameter); }
        /// <summary>
        /// In this run the third slot takes 0, 1 or p, and the fourth takes only x or y. _000x with
        /// (2, 3) gives (0, 0, 0, 2), and y is not read.
        /// </summary>
        public static Vector4 _000x(this Vector2 i) { return new Vector4(0f, 0f, 0f, i.x); }
        public static Vector4 _000y(this Vector2 i) { return new Vector4(0f, 0f, 0f, i.y); }
        public static Vector4 _001x(this Vector2 i) { return new Vector4(0f, 0f, 1f, i.x); }
        public static Vector4 _001y(this Vector2 i) { return new Vector4(0f, 0f, 1f, i.y); }
        /// <summary>
        /// extraParameter goes in the third slot, ahead of the input field. (2, 3) with 5 gives (0,
        /// 0, 5, 2).
        /// </summary>
        public static Vector4 _00px(this Vector2 i, float extraParameter) { return new Vector4(0f, 0f, extraParameter, i.x); }
        public static Vector4 _00py(this Vector2 i, float extraParameter) { return new Vector4(0f, 0f, extraParameter, i.y); }
        /// <summary>
        /// A leading 0 and then 1 fix the first two slots, and the last two follow the usual order.
        /// _01xx with (2, 3) gives (0, 1, 2, 2).
        /// </summary>
        public static Vector4 _01xx(this Vector2 i) { return new Vector4(0f, 1f, i.x, i.x); }
        public static Vector4 _01xy(this Vector2 i) { return new Vector4(0f, 1f, i.x, i.y); }
        public static Vector4 _01x0(this Vector2 i) { return new Vector4(0f, 1f, i.x, 0f); }
        public static Vector4 _01x1(this Vector2 i) { return new Vector4(0f, 1f, i.x, 1f); }
        public static Vector4 _01xp(this Vector2 i, float extraParameter) { return new Vector4(0f, 1f, i.x, extraParameter); }
        public static Vector4 _01yx(this Vector2 i) { return new Vector4(0f, 1f, i.y, i.x); }
        public static Vector4 _01yy(this Vector2 i) { return new Vector4(0f, 1f, i.y, i.y); }
        public static Vector4 _01y0(this Vector2 i) { return new Vector4(0f, 1f, i.y, 0f); }
        public static Vector4 _01y1(this Vector2 i) { return new Vector4(0f, 1f, i.y, 1f); }
        public static Vector4 _01yp(this Vector2 i, float extraParameter) { return new Vector4(0f, 1f, i.y, extraParameter); }
        /// <summary>
        /// _010x and the methods next to it each read only one input field. (2, 3) gives (0, 1, 0,
        /// 2) here and (0, 1, 0, 3) in _010y.
        /// </summary>
        public static Vector4 _010x(this Vector2 i) { return new Vector4(0f, 1f, 0f, i.x); }
        public static Vector4 _010y(this Vector2 i) { return new Vector4(0f, 1f, 0f, i.y); }
        public static Vector4 _011x(this Vector2 i) { return new Vector4(0f, 1f, 1f, i.x); }
        public static Vector4 _011y(this Vector2 i) { return new Vector4(0f, 1f, 1f, i.y); }
        public static Vector4 _01px(this Vector2 i, float extraParameter) { return new Vector4(0f, 1f, extraParameter, i.x); }
        public static Vector4 _01py(this Vector2 i, float extraParameter) { return new Vector4(0f, 1f, extraParameter, i.y); }
        /// <summary>
        /// extraParameter now sits in the second slot. _0pxx with (2, 3) and 5 returns (0, 5, 2,
        /// 2).
        /// </summary>
        public static Vector4 _0pxx(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, i.x, i.x); }
        public static Vector4 _0pxy(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, i.x, i.y); }
        public static Vector4 _0px0(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, i.x, 0f); }
        public static Vector4 _0px1(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, i.x, 1f); }
        public static Vector4 _0pxp(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, i.x, extraParameter); }
        public static Vector4 _0pyx(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, i.y, i.x); }
        public static Vector4 _0pyy(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, i.y, i.y); }
        public static Vector4 _0py0(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, i.y, 0f); }
        public static Vector4 _0py1(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, i.y, 1f); }
        public static Vector4 _0pyp(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, i.y, extraParameter); }
        /// <summary>
        /// As in the 00 and 01 runs, a third slot of 0 or 1 is followed only by x or y. _0p0x with
        /// (2, 3) and 5 gives (0, 5, 0, 2).
        /// </summary>
        public static Vector4 _0p0x(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, 0f, i.x); }
        public static Vector4 _0p0y(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, 0f, i.y); }
        public static Vector4 _0p1x(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, 1f, i.x); }
        public static Vector4 _0p1y(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, 1f, i.y); }
        public static Vector4 _0ppx(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, extraParameter, i.x); }
        public static Vector4 _0ppy(this Vector2 i, float extraParameter) { return new Vector4(0f, extraParameter, extraParameter, i.y); }
        /// <summary>
        /// The methods that begin with 1 start here. They use 1f in the first slot in place of 0f
        /// and follow the same slot order. _1xxx with (2, 3) gives (1, 2, 2, 2).
        /// </summary>
        public static Vector4 _1xxx(this Vector2 i) { return new Vector4(1f, i.x, i.x, i.x); }
        public static Vector4 _1xxy(this Vector2 i) { return new Vector4(1f, i.x, i.x, i.y); }
        public static Vector4 _1xx0(this Vector2 i) { return new Vector4(1f, i.x, i.x, 0f); }
        public static Vector4 _1xx1(this Vector2 i) { return new Vector4(1f, i.x, i.x, 1f); }
        public static Vector4 _1xxp(this Vector2 i, float extraParameter) { return new Vector4(1f, i.x, i.x, extraParameter); }
        public static Vector4 _1xyx(this Vector2 i) { return new Vector4(1f, i.x, i.y, i.x); }
        public static Vector4 _1xyy(this Vector2 i) { return new Vector4(1f, i.x, i.y, i.y); }
        public static Vector4 _1xy0(this Vector2 i) { return new Vector4(1f, i.x, i.y, 0f); }
        /// <summary>
        /// A 1 sits at each end around the input, so (2, 3) becomes (1, 2, 3, 1).
        /// </summary>
        public static Vector4 _1xy1(this Vector2 i) { return new Vector4(1f, i.x, i.y, 1f); }
        public static Vector4 _1xyp(this Vector2 i, float extraParameter) { return new Vector4(1f, i.x, i.y, extraParameter); }
        public static Vector4 _1x0x(this Vector2 i) { return new Vector4(1f, i.x, 0f, i.x); }
        public static Vector4 _1x0y(this Vector2 i) { return new Vector4(1f, i.x, 0f, i.y); }
        public static Vector4 _1x00(this Vector2 i) { return new Vector4(1f, i.x, 0f, 0f); }
        public static Vector4 _1x01(this Vector2 i) { return new Vector4(1f, i.x, 0f, 1f); }
        public static Vector4 _1x0p(this Vector2 i, float extraParameter) { return new Vector4(1f, i.x, 0f, extraParameter); }
        public static Vector4 _1x1x(this Vector2 i) { return new Vector4(1f, i.x, 1f, i.x); }
        public static Vector4 _1x1y(this Vector2 i) { return new Vector4(1f, i.x, 1f, i.y); }
        public static Vector4 _1x10(this Vector2 i) { return new Vector4(1f, i.x, 1f, 0f); }
        public static Vector4 _1x11(this Vector2 i) { return new Vector4(1f, i.x, 1f, 1f); }
        /// <summary>
        /// The last slot takes extraParameter after a fixed 1 in the third. (2, 3) with 5 gives (1,
        /// 2, 1, 5).
        /// </summary>
        public static Vector4 _1x1p(this Vector2 i, float extraParameter) { return new Vector4(1f, i.x, 1f, extraParameter); }
        public static Vector4 _1xpx(this Vector2 i, float extraParameter) { return new Vector4(1f, i.x, extraParameter, i.x); }
        public static Vector4 _1xpy(this Vector2 i, float extraParameter) { return new Vector4(1f, i.x, extraParameter, i.y); }
        public static Vector4 _1xp0(this Vector2 i, float extraParameter) { return new Vector4(1f, i.x, extraParameter, 0f); }
        public static Vector4 _1xp1(this Vector2 i, float extraParameter) { return new Vector4(1f, i.x, extraParameter, 1f); }
        public static Vector4 _1xpp(this Vector2 i, float extraParameter) { return new Vector4(1f, i.x, extraParameter, extraParameter); }
        public static Vector4 _1yxx(this Vector2 i) { return new Vector4(1f, i.y, i.x, i.x); }
        public static Vector4 _1yxy(this Vector2 i) { return new Vector4(1f, i.y, i.x, i.y); }
        public static Vector4 _1yx0(this Vector2 i) { return new Vector4(1f, i.y, i.x, 0f); }
        public static Vector4 _1yx1(this Vector2 i) { return new Vector4(1f, i.y, i.x, 1f); }
        public static Vector4 _1yxp(this Vector2 i, float extraParameter) { return new Vector4(1f, i.y, i.x, extraParameter); }
        public static Vector4 _1yyx(this Vector2 i) { return new Vector4(1f, i.y, i.y, i.x); }
        /// <summary>
        /// All three later slots read y, so x is ignored. (2, 3) and (9, 3) both give (1, 3, 3, 3).
        /// </summary>
        public static Vector4 _1yyy(this Vector2 i) { return new Vector4(1f, i.y, i.y, i.y); }
        public static Vector4 _1yy0(this Vector2 i) { return new Vector4(1f, i.y, i.y, 0f); }
        public static Vector4 _1yy1(this Vector2 i) { return new Vector4(1f, i.y, i.y, 1f); }
        public static Vector4 _1yyp(this Vector2 i, float extraParameter) { return new Vector4(1f, i.y, i.y, extraParameter); }
        public static Vector4 _1y0x(this Vector2 i) { return new Vector4(1f, i.y, 0f, i.x); }
        public static Vector4 _1y0y(this Vector2 i) { return new Vector4(1f, i.y, 0f, i.y); }
        public static Vector4 _1y00(this Vector2 i) { return new Vector4(1f, i.y, 0f, 0f); }
        public static Vector4 _1y01(this Vector2 i) { return new Vector4(1f, i.y, 0f, 1f); }
        /// <summary>
        /// y follows the leading 1, the third slot is zero, and extraParameter comes last. (2, 3)
        /// with 5 gives (1, 3, 0, 5).
        /// </summary>
        public static Vector4 _1y0p(this Vector2 i, float extraParameter) { return new Vector4(1f, i.y, 0f, extraParameter); }
        public static Vector4 _1y1x(this Vector2 i) { return new Vector4(1f, i.y, 1f, i.x); }
        public static Vector4 _1y1y(this Vector2 i) { return new Vector4(1f, i.y, 1f, i.y); }
        public static Vector4 _1y10(this Vector2 i) { return new Vector4(1f, i.y, 1f, 0f); }
        public static Vector4 _1y11(this Vector2 i) { return new Vector4(1f, i.y, 1f, 1f); }
        public static Vector4 _1y1p(this Vector2 i, float extraParameter) { return new Vector4(1f, i.y, 1f, extraParameter); }
        public static Vector4 _1ypx(this Vector2 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, i.x); }
        public static Vector4 _1ypy(this Vector2 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, i.y); }
        public static Vector4 _1yp0(this Vector2 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, 0f); }
        public static Vector4 _1yp1(this Vector2 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, 1f); }
        public static Vector4 _1ypp(this Vector2 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, extraParameter); }
        /// <summary>
        /// With 1 and then 0 in front, only the last two slots vary with the input. _10xx with (2,
        /// 3) gives (1, 0, 2, 2).
        /// </summary>
        public static Vector4 _10xx(this Vector2 i) { return new Vector4(1f, 0f, i.x, i.x); }
        public static Vector4 _10xy(this Vector2 i) { return new Vector4(1f, 0f, i.x, i.y); }
        public static Vector4 _10x0(this Vector2 i) { return new Vector4(1f, 0f, i.x, 0f); }
        public static Vector4 _10x1(this Vector2 i) { return new Vector4(1f, 0f, i.x, 1f); }
        public static Vector4 _10xp(this Vector2 i, float extraParameter) { return new Vector4(1f, 0f, i.x, extraParameter); }
        /// <summary>
        /// The input's order is reversed in the last two slots, so (2, 3) gives (1, 0, 3, 2).
        /// </summary>
        public static Vector4 _10yx(this Vector2 i) { return new Vector4(1f, 0f, i.y, i.x); }
        public static Vector4 _10yy(this Vector2 i) { return new Vector4(1f, 0f, i.y, i.y); }
        public static Vector4 _10y0(this Vector2 i) { return new Vector4(1f, 0f, i.y, 0f); }
        /// <summary>
        /// y and then the constant 1 follow the leading 1 and 0. (2, 3) gives (1, 0, 3, 1). Any
        /// method added in this pattern is a single constructor call whose arguments follow the
        /// characters of its name.
        /// </summary>
        public static Vector4 _10y1(this Vector2 i) { return new Vector4(1f, 0f, i.y, 1f); }
    }
}
