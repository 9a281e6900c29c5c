/*
 * Builds new Unity vectors by picking fields from a Vector3 or Vector4 extension receiver and
 * mixing in constants. Each method name spells its output field by field: x, y, z and w copy that
 * field of the source, 0 and 1 insert those literal floats, and p inserts the caller's
 * extraParameter. That is why only the names containing p take that argument. The methods share no
 * state and only call the target vector's constructor, so they can be called in any order. The
 * Vector3 overloads here return Vector4 results, and the Vector4 overloads return Vector2 and
 * Vector3 results.
 */
using WelneRia.Swizzle;
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Writes extraParameter into both x and y, copies the source z, and sets w to the constant
        /// 1, so the source x and y are dropped. Example: (2, 3, 4) with 7 gives (7, 7, 4, 1).
        /// </summary>
        public static Vector4 _ppz1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, 1f); }

        /// <summary>
        /// Here extraParameter fills three of the four slots (x, y and w), so one argument value is
        /// written three times: (2, 3, 4) with 7 gives (7, 7, 4, 7).
        /// </summary>
        public static Vector4 _ppzp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, extraParameter); }

        /// <summary>
        /// The third slot is the literal 0 rather than a source field, and the source x moves to
        /// the last slot: (2, 3, 4) with 7 gives (7, 7, 0, 2).
        /// </summary>
        public static Vector4 _pp0x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 0f, i.x); }

        /// <summary>
        /// Copies the source y into w: (2, 3, 4) with 7 gives (7, 7, 0, 3).
        /// </summary>
        public static Vector4 _pp0y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 0f, i.y); }

        /// <summary>
        /// Has the same layout as _pp0x and _pp0y; only the field copied into w differs, here z, so
        /// (2, 3, 4) with 7 gives (7, 7, 0, 4).
        /// </summary>
        public static Vector4 _pp0z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 0f, i.z); }

        /// <summary>
        /// Puts 1 instead of 0 in the third slot: (2, 3, 4) with 7 gives (7, 7, 1, 2).
        /// </summary>
        public static Vector4 _pp1x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 1f, i.x); }

        public static Vector4 _pp1y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 1f, i.y); }

        public static Vector4 _pp1z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 1f, i.z); }

        /// <summary>
        /// Only one source field survives: (2, 3, 4) with 7 gives (7, 7, 7, 2). Values are copied
        /// without arithmetic, so a NaN or infinite extraParameter appears unchanged in all three
        /// slots.
        /// </summary>
        public static Vector4 _pppx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, extraParameter, i.x); }

        public static Vector4 _pppy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, extraParameter, i.y); }

        /// <summary>
        /// Produces (p, p, p, z), for example (7, 7, 7, 4) for source (2, 3, 4) and p = 7.
        /// </summary>
        public static Vector4 _pppz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, extraParameter, i.z); }

        /// <summary>
        /// The Vector4-to-Vector2 overloads start here. They are grouped by first output letter in
        /// the order x, y, z, w, then the 0-first, 1-first and p-first groups. In the x, y, z and w
        /// groups the second letter runs x, y, z, w, 0, 1, p. This method duplicates x: (1, 2, 3,
        /// 4) gives (1, 1).
        /// </summary>
        public static Vector2 _xx(this Vector4 i) { return new Vector2(i.x, i.x); }

        public static Vector2 _xy(this Vector4 i) { return new Vector2(i.x, i.y); }

        public static Vector2 _xz(this Vector4 i) { return new Vector2(i.x, i.z); }

        /// <summary>
        /// Skips y and z: (1, 2, 3, 4) gives (1, 4).
        /// </summary>
        public static Vector2 _xw(this Vector4 i) { return new Vector2(i.x, i.w); }

        public static Vector2 _x0(this Vector4 i) { return new Vector2(i.x, 0f); }

        public static Vector2 _x1(this Vector4 i) { return new Vector2(i.x, 1f); }

        /// <summary>
        /// Vector4 is a struct, so the receiver arrives as a copy and the caller's vector is never
        /// changed. (1, 2, 3, 4) with 9 gives (1, 9).
        /// </summary>
        public static Vector2 _xp(this Vector4 i, float extraParameter) { return new Vector2(i.x, extraParameter); }

        /// <summary>
        /// Reverses the first two fields: (1, 2, 3, 4) gives (2, 1).
        /// </summary>
        public static Vector2 _yx(this Vector4 i) { return new Vector2(i.y, i.x); }

        public static Vector2 _yy(this Vector4 i) { return new Vector2(i.y, i.y); }

        public static Vector2 _yz(this Vector4 i) { return new Vector2(i.y, i.z); }

        public static Vector2 _yw(this Vector4 i) { return new Vector2(i.y, i.w); }

        public static Vector2 _y0(this Vector4 i) { return new Vector2(i.y, 0f); }

        public static Vector2 _y1(this Vector4 i) { return new Vector2(i.y, 1f); }

        /// <summary>
        /// The argument takes the second slot after y: (1, 2, 3, 4) with 9 gives (2, 9).
        /// </summary>
        public static Vector2 _yp(this Vector4 i, float extraParameter) { return new Vector2(i.y, extraParameter); }

        public static Vector2 _zx(this Vector4 i) { return new Vector2(i.z, i.x); }

        public static Vector2 _zy(this Vector4 i) { return new Vector2(i.z, i.y); }

        public static Vector2 _zz(this Vector4 i) { return new Vector2(i.z, i.z); }

        /// <summary>
        /// Takes the last two fields of the Vector4: (1, 2, 3, 4) gives (3, 4).
        /// </summary>
        public static Vector2 _zw(this Vector4 i) { return new Vector2(i.z, i.w); }

        public static Vector2 _z0(this Vector4 i) { return new Vector2(i.z, 0f); }

        public static Vector2 _z1(this Vector4 i) { return new Vector2(i.z, 1f); }

        public static Vector2 _zp(this Vector4 i, float extraParameter) { return new Vector2(i.z, extraParameter); }

        public static Vector2 _wx(this Vector4 i) { return new Vector2(i.w, i.x); }

        public static Vector2 _wy(this Vector4 i) { return new Vector2(i.w, i.y); }

        public static Vector2 _wz(this Vector4 i) { return new Vector2(i.w, i.z); }

        /// <summary>
        /// Duplicates w: (1, 2, 3, 4) gives (4, 4).
        /// </summary>
        public static Vector2 _ww(this Vector4 i) { return new Vector2(i.w, i.w); }

        public static Vector2 _w0(this Vector4 i) { return new Vector2(i.w, 0f); }

        public static Vector2 _w1(this Vector4 i) { return new Vector2(i.w, 1f); }

        /// <summary>
        /// (1, 2, 3, 4) with 9 gives (4, 9).
        /// </summary>
        public static Vector2 _wp(this Vector4 i, float extraParameter) { return new Vector2(i.w, extraParameter); }

        /// <summary>
        /// The 0-first group puts the literal first and a source field second, so (1, 2, 3, 4)
        /// gives (0, 1) here and (0, 4) for _0w.
        /// </summary>
        public static Vector2 _0x(this Vector4 i) { return new Vector2(0f, i.x); }

        public static Vector2 _0y(this Vector4 i) { return new Vector2(0f, i.y); }

        public static Vector2 _0z(this Vector4 i) { return new Vector2(0f, i.z); }

        public static Vector2 _0w(this Vector4 i) { return new Vector2(0f, i.w); }

        /// <summary>
        /// Same as the 0-first group but with 1 as the leading constant: (1, 2, 3, 4) gives (1, 1).
        /// </summary>
        public static Vector2 _1x(this Vector4 i) { return new Vector2(1f, i.x); }

        public static Vector2 _1y(this Vector4 i) { return new Vector2(1f, i.y); }

        public static Vector2 _1z(this Vector4 i) { return new Vector2(1f, i.z); }

        public static Vector2 _1w(this Vector4 i) { return new Vector2(1f, i.w); }

        /// <summary>
        /// extraParameter comes first and one source field follows. Unlike _xp, the argument lands
        /// in x, so (1, 2, 3, 4) with 9 gives (9, 1).
        /// </summary>
        public static Vector2 _px(this Vector4 i, float extraParameter) { return new Vector2(extraParameter, i.x); }

        public static Vector2 _py(this Vector4 i, float extraParameter) { return new Vector2(extraParameter, i.y); }

        public static Vector2 _pz(this Vector4 i, float extraParameter) { return new Vector2(extraParameter, i.z); }

        public static Vector2 _pw(this Vector4 i, float extraParameter) { return new Vector2(extraParameter, i.w); }

        /// <summary>
        /// The Vector4-to-Vector3 overloads start here and follow the Vector2 ordering over three
        /// letters, with each position cycling through x, y, z, w, 0, 1, p. This one broadcasts x
        /// into all three slots: (1, 2, 3, 4) gives (1, 1, 1).
        /// </summary>
        public static Vector3 _xxx(this Vector4 i) { return new Vector3(i.x, i.x, i.x); }

        public static Vector3 _xxy(this Vector4 i) { return new Vector3(i.x, i.x, i.y); }

        public static Vector3 _xxz(this Vector4 i) { return new Vector3(i.x, i.x, i.z); }

        public static Vector3 _xxw(this Vector4 i) { return new Vector3(i.x, i.x, i.w); }

        public static Vector3 _xx0(this Vector4 i) { return new Vector3(i.x, i.x, 0f); }

        public static Vector3 _xx1(this Vector4 i) { return new Vector3(i.x, i.x, 1f); }

        public static Vector3 _xxp(this Vector4 i, float extraParameter) { return new Vector3(i.x, i.x, extraParameter); }

        public static Vector3 _xyx(this Vector4 i) { return new Vector3(i.x, i.y, i.x); }

        public static Vector3 _xyy(this Vector4 i) { return new Vector3(i.x, i.y, i.y); }

        /// <summary>
        /// Drops w and keeps the rest in order: (1, 2, 3, 4) gives (1, 2, 3).
        /// </summary>
        public static Vector3 _xyz(this Vector4 i) { return new Vector3(i.x, i.y, i.z); }

        public static Vector3 _xyw(this Vector4 i) { return new Vector3(i.x, i.y, i.w); }

        public static Vector3 _xy0(this Vector4 i) { return new Vector3(i.x, i.y, 0f); }

        /// <summary>
        /// Keeps x and y and writes the literal 1 into z, ignoring the source z and w: (1, 2, 3, 4)
        /// gives (1, 2, 1).
        /// </summary>
        public static Vector3 _xy1(this Vector4 i) { return new Vector3(i.x, i.y, 1f); }

        /// <summary>
        /// (1, 2, 3, 4) with 9 gives (1, 2, 9).
        /// </summary>
        public static Vector3 _xyp(this Vector4 i, float extraParameter) { return new Vector3(i.x, i.y, extraParameter); }

        public static Vector3 _xzx(this Vector4 i) { return new Vector3(i.x, i.z, i.x); }

        public static Vector3 _xzy(this Vector4 i) { return new Vector3(i.x, i.z, i.y); }

        public static Vector3 _xzz(this Vector4 i) { return new Vector3(i.x, i.z, i.z); }

        public static Vector3 _xzw(this Vector4 i) { return new Vector3(i.x, i.z, i.w); }

        public static Vector3 _xz0(this Vector4 i) { return new Vector3(i.x, i.z, 0f); }

        public static Vector3 _xz1(this Vector4 i) { return new Vector3(i.x, i.z, 1f); }

        public static Vector3 _xzp(this Vector4 i, float extraParameter) { return new Vector3(i.x, i.z, extraParameter); }

        public static Vector3 _xwx(this Vector4 i) { return new Vector3(i.x, i.w, i.x); }

        public static Vector3 _xwy(this Vector4 i) { return new Vector3(i.x, i.w, i.y); }

        /// <summary>
        /// Puts w in the middle ahead of z: (1, 2, 3, 4) gives (1, 4, 3).
        /// </summary>
        public static Vector3 _xwz(this Vector4 i) { return new Vector3(i.x, i.w, i.z); }

        public static Vector3 _xww(this Vector4 i) { return new Vector3(i.x, i.w, i.w); }

        public static Vector3 _xw0(this Vector4 i) { return new Vector3(i.x, i.w, 0f); }

        public static Vector3 _xw1(this Vector4 i) { return new Vector3(i.x, i.w, 1f); }

        public static Vector3 _xwp(this Vector4 i, float extraParameter) { return new Vector3(i.x, i.w, extraParameter); }

        public static Vector3 _x0x(this Vector4 i) { return new Vector3(i.x, 0f, i.x); }

        public static Vector3 _x0y(this Vector4 i) { return new Vector3(i.x, 0f, i.y); }

        public static Vector3 _x0z(this Vector4 i) { return new Vector3(i.x, 0f, i.z); }

        public static Vector3 _x0w(this Vector4 i) { return new Vector3(i.x, 0f, i.w); }

        /// <summary>
        /// Keeps only x and zeroes the other two slots: (1, 2, 3, 4) gives (1, 0, 0).
        /// </summary>
        public static Vector3 _x00(this Vector4 i) { return new Vector3(i.x, 0f, 0f); }

        public static Vector3 _x01(this Vector4 i) { return new Vector3(i.x, 0f, 1f); }

        public static Vector3 _x0p(this Vector4 i, float extraParameter) { return new Vector3(i.x, 0f, extraParameter); }

        public static Vector3 _x1x(this Vector4 i) { return new Vector3(i.x, 1f, i.x); }

        public static Vector3 _x1y(this Vector4 i) { return new Vector3(i.x, 1f, i.y); }

        public static Vector3 _x1z(this Vector4 i) { return new Vector3(i.x, 1f, i.z); }

        public static Vector3 _x1w(this Vector4 i) { return new Vector3(i.x, 1f, i.w); }

        /// <summary>
        /// Mixes both constants after x: (1, 2, 3, 4) gives (1, 1, 0).
        /// </summary>
        public static Vector3 _x10(this Vector4 i) { return new Vector3(i.x, 1f, 0f); }

        public static Vector3 _x11(this Vector4 i) { return new Vector3(i.x, 1f, 1f); }

        public static Vector3 _x1p(this Vector4 i, float extraParameter) { return new Vector3(i.x, 1f, extraParameter); }

        /// <summary>
        /// extraParameter sits between two copies of x: (1, 2, 3, 4) with 9 gives (1, 9, 1).
        /// </summary>
        public static Vector3 _xpx(this Vector4 i, float extraParameter) { return new Vector3(i.x, extraParameter, i.x); }

        public static Vector3 _xpy(this Vector4 i, float extraParameter) { return new Vector3(i.x, extraParameter, i.y); }

        public static Vector3 _xpz(this Vector4 i, float extraParameter) { return new Vector3(i.x, extraParameter, i.z); }

        public static Vector3 _xpw(this Vector4 i, float extraParameter) { return new Vector3(i.x, extraParameter, i.w); }

        public static Vector3 _xp0(this Vector4 i, float extraParameter) { return new Vector3(i.x, extraParameter, 0f); }

        public static Vector3 _xp1(this Vector4 i, float extraParameter) { return new Vector3(i.x, extraParameter, 1f); }

        /// <summary>
        /// extraParameter fills both y and z, so one argument is written twice: (1, 2, 3, 4) with 9
        /// gives (1, 9, 9).
        /// </summary>
        public static Vector3 _xpp(this Vector4 i, float extraParameter) { return new Vector3(i.x, extraParameter, extraParameter); }

        public static Vector3 _yxx(this Vector4 i) { return new Vector3(i.y, i.x, i.x); }

        public static Vector3 _yxy(this Vector4 i) { return new Vector3(i.y, i.x, i.y); }

        /// <summary>
        /// Swaps the first two fields and drops w: (1, 2, 3, 4) gives (2, 1, 3).
        /// </summary>
        public static Vector3 _yxz(this Vector4 i) { return new Vector3(i.y, i.x, i.z); }

        public static Vector3 _yxw(this Vector4 i) { return new Vector3(i.y, i.x, i.w); }

        public static Vector3 _yx0(this Vector4 i) { return new Vector3(i.y, i.x, 0f); }

        public static Vector3 _yx1(this Vector4 i) { return new Vector3(i.y, i.x, 1f); }

        public static Vector3 _yxp(this Vector4 i, float extraParameter) { return new Vector3(i.y, i.x, extraParameter); }

        public static Vector3 _yyx(this Vector4 i) { return new Vector3(i.y, i.y, i.x); }

        public static Vector3 _yyy(this Vector4 i) { return new Vector3(i.y, i.y, i.y); }

        public static Vector3 _yyz(this Vector4 i) { return new Vector3(i.y, i.y, i.z); }

        public static Vector3 _yyw(this Vector4 i) { return new Vector3(i.y, i.y, i.w); }

        public static Vector3 _yy0(this Vector4 i) { return new Vector3(i.y, i.y, 0f); }

        public static Vector3 _yy1(this Vector4 i) { return new Vector3(i.y, i.y, 1f); }

        public static Vector3 _yyp(this Vector4 i, float extraParameter) { return new Vector3(i.y, i.y, extraParameter); }

        /// <summary>
        /// Rotates x, y and z left by one: (1, 2, 3, 4) gives (2, 3, 1).
        /// </summary>
        public static Vector3 _yzx(this Vector4 i) { return new Vector3(i.y, i.z, i.x); }

        public static Vector3 _yzy(this Vector4 i) { return new Vector3(i.y, i.z, i.y); }

        public static Vector3 _yzz(this Vector4 i) { return new Vector3(i.y, i.z, i.z); }

        /// <summary>
        /// Drops x and keeps the last three fields in order: (1, 2, 3, 4) gives (2, 3, 4).
        /// </summary>
        public static Vector3 _yzw(this Vector4 i) { return new Vector3(i.y, i.z, i.w); }

        public static Vector3 _yz0(this Vector4 i) { return new Vector3(i.y, i.z, 0f); }

        public static Vector3 _yz1(this Vector4 i) { return new Vector3(i.y, i.z, 1f); }

        public static Vector3 _yzp(this Vector4 i, float extraParameter) { return new Vector3(i.y, i.z, extraParameter); }

        public static Vector3 _ywx(this Vector4 i) { return new Vector3(i.y, i.w, i.x); }

        public static Vector3 _ywy(this Vector4 i) { return new Vector3(i.y, i.w, i.y); }

        public static Vector3 _ywz(this Vector4 i) { return new Vector3(i.y, i.w, i.z); }

        public static Vector3 _yww(this Vector4 i) { return new Vector3(i.y, i.w, i.w); }

        public static Vector3 _yw0(this Vector4 i) { return new Vector3(i.y, i.w, 0f); }

        public static Vector3 _yw1(this Vector4 i) { return new Vector3(i.y, i.w, 1f); }

        public static Vector3 _ywp(this Vector4 i, float extraParameter) { return new Vector3(i.y, i.w, extraParameter); }

        public static Vector3 _y0x(this Vector4 i) { return new Vector3(i.y, 0f, i.x); }

        public static Vector3 _y0y(this Vector4 i) { return new Vector3(i.y, 0f, i.y); }

        public static Vector3 _y0z(this Vector4 i) { return new Vector3(i.y, 0f, i.z); }

        public static Vector3 _y0w(this Vector4 i) { return new Vector3(i.y, 0f, i.w); }

        /// <summary>
        /// Keeps only y in the first slot: (1, 2, 3, 4) gives (2, 0, 0).
        /// </summary>
        public static Vector3 _y00(this Vector4 i) { return new Vector3(i.y, 0f, 0f); }

        public static Vector3 _y01(this Vector4 i) { return new Vector3(i.y, 0f, 1f); }

        public static Vector3 _y0p(this Vector4 i, float extraParameter) { return new Vector3(i.y, 0f, extraParameter); }

        public static Vector3 _y1x(this Vector4 i) { return new Vector3(i.y, 1f, i.x); }

        public static Vector3 _y1y(this Vector4 i) { return new Vector3(i.y, 1f, i.y); }

        public static Vector3 _y1z(this Vector4 i) { return new Vector3(i.y, 1f, i.z); }

        public static Vector3 _y1w(this Vector4 i) { return new Vector3(i.y, 1f, i.w); }

        public static Vector3 _y10(this Vector4 i) { return new Vector3(i.y, 1f, 0f); }

        public static Vector3 _y11(this Vector4 i) { return new Vector3(i.y, 1f, 1f); }

        public static Vector3 _y1p(this Vector4 i, float extraParameter) { return new Vector3(i.y, 1f, extraParameter); }

        /// <summary>
        /// (1, 2, 3, 4) with 9 gives (2, 9, 1).
        /// </summary>
        public static Vector3 _ypx(this Vector4 i, float extraParameter) { return new Vector3(i.y, extraParameter, i.x); }

        public static Vector3 _ypy(this Vector4 i, float extraParameter) { return new Vector3(i.y, extraParameter, i.y); }

        public static Vector3 _ypz(this Vector4 i, float extraParameter) { return new Vector3(i.y, extraParameter, i.z); }

        public static Vector3 _ypw(this Vector4 i, float extraParameter) { return new Vector3(i.y, extraParameter, i.w); }

        public static Vector3 _yp0(this Vector4 i, float extraParameter) { return new Vector3(i.y, extraParameter, 0f); }

        public static Vector3 _yp1(this Vector4 i, float extraParameter) { return new Vector3(i.y, extraParameter, 1f); }

        /// <summary>
        /// (1, 2, 3, 4) with 9 gives (2, 9, 9).
        /// </summary>
        public static Vector3 _ypp(this Vector4 i, float extraParameter) { return new Vector3(i.y, extraParameter, extraParameter); }

        public static Vector3 _zxx(this Vector4 i) { return new Vector3(i.z, i.x, i.x); }

        /// <summary>
        /// Rotates x, y and z right by one, which undoes _yzx: (1, 2, 3, 4) gives (3, 1, 2), and
        /// applying it to (2, 3, 1) restores (1, 2, 3).
        /// </summary>
        public static Vector3 _zxy(this Vector4 i) { return new Vector3(i.z, i.x, i.y); }

        public static Vector3 _zxz(this Vector4 i) { return new Vector3(i.z, i.x, i.z); }

        public static Vector3 _zxw(this Vector4 i) { return new Vector3(i.z, i.x, i.w); }

        public static Vector3 _zx0(this Vector4 i) { return new Vector3(i.z, i.x, 0f); }

        public static Vector3 _zx1(this Vector4 i) { return new Vector3(i.z, i.x, 1f); }

        public static Vector3 _zxp(this Vector4 i, float extraParameter) { return new Vector3(i.z, i.x, extraParameter); }

        /// <summary>
        /// Reverses x, y and z: (1, 2, 3, 4) gives (3, 2, 1).
        /// </summary>
        public static Vector3 _zyx(this Vector4 i) { return new Vector3(i.z, i.y, i.x); }

        public static Vector3 _zyy(this Vector4 i) { return new Vector3(i.z, i.y, i.y); }

        public static Vector3 _zyz(this Vector4 i) { return new Vector3(i.z, i.y, i.z); }

        public static Vector3 _zyw(this Vector4 i) { return new Vector3(i.z, i.y, i.w); }

        public static Vector3 _zy0(this Vector4 i) { return new Vector3(i.z, i.y, 0f); }

        public static Vector3 _zy1(this Vector4 i) { return new Vector3(i.z, i.y, 1f); }

        public static Vector3 _zyp(this Vector4 i, float extraParameter) { return new Vector3(i.z, i.y, extraParameter); }

        public static Vector3 _zzx(this Vector4 i) { return new Vector3(i.z, i.z, i.x); }

        public static Vector3 _zzy(this Vector4 i) { return new Vector3(i.z, i.z, i.y); }

        public static Vector3 _zzz(this Vector4 i) { return new Vector3(i.z, i.z, i.z); }

        public static Vector3 _zzw(this Vector4 i) { return new Vector3(i.z, i.z, i.w); }

        public static Vector3 _zz0(this Vector4 i) { return new Vector3(i.z, i.z, 0f); }

        public static Vector3 _zz1(this Vector4 i) { return new Vector3(i.z, i.z, 1f); }

        public static Vector3 _zzp(this Vector4 i, float extraParameter) { return new Vector3(i.z, i.z, extraParameter); }

        /// <summary>
        /// (1, 2, 3, 4) gives (3, 4, 1).
        /// </summary>
        public static Vector3 _zwx(this Vector4 i) { return new Vector3(i.z, i.w, i.x); }

        public static Vector3 _zwy(this Vector4 i) { return new Vector3(i.z, i.w, i.y); }

        public static Vector3 _zwz(this Vector4 i) { return new Vector3(i.z, i.w, i.z); }

        public static Vector3 _zww(this Vector4 i) { return new Vector3(i.z, i.w, i.w); }

        public static Vector3 _zw0(this Vector4 i) { return new Vector3(i.z, i.w, 0f); }

        public static Vector3 _zw1(this Vector4 i) { return new Vector3(i.z, i.w, 1f); }

        public static Vector3 _zwp(this Vector4 i, float extraParameter) { return new Vector3(i.z, i.w, extraParameter); }

        public static Vector3 _z0x(this Vector4 i) { return new Vector3(i.z, 0f, i.x); }

        public static Vector3 _z0y(this Vector4 i) { return new Vector3(i.z, 0f, i.y); }

        public static Vector3 _z0z(this Vector4 i) { return new Vector3(i.z, 0f, i.z); }

        public static Vector3 _z0w(this Vector4 i) { return new Vector3(i.z, 0f, i.w); }

        /// <summary>
        /// Keeps only z: (1, 2, 3, 4) gives (3, 0, 0).
        /// </summary>
        public static Vector3 _z00(this Vector4 i) { return new Vector3(i.z, 0f, 0f); }

        public static Vector3 _z01(this Vector4 i) { return new Vector3(i.z, 0f, 1f); }

        /// <summary>
        /// (1, 2, 3, 4) with 9 gives (3, 0, 9).
        /// </summary>
        public static Vector3 _z0p(this Vector4 i, float extraParameter) { return new Vector3(i.z, 0f, extraParameter); }

        public static Vector3 _z1x(this Vector4 i) { return new Vector3(i.z, 1f, i.x); }

        public static Vector3 _z1y(this Vector4 i) { return new Vector3(i.z, 1f, i.y); }

        public static Vector3 _z1z(this Vector4 i) { return new Vector3(i.z, 1f, i.z); }

        public static Vector3 _z1w(this Vector4 i) { return new Vector3(i.z, 1f, i.w); }

        public static Vector3 _z10(this Vector4 i) { return new Vector3(i.z, 1f, 0f); }

        /// <summary>
        /// Keeps the source z in the first slot and writes 1 into the other two: (1, 2, 3, 4) gives
        /// (3, 1, 1).
        /// </summary>
        public static Vector3 _z11(this Vector4 i) { return new Vector3(i.z, 1f, 1f); }
    }
}
