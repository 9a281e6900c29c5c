/*
 * Builds new Unity vectors from a scalar float or a Vector2 by naming where each component of the
 * result comes from. Each character after the underscore picks one slot of the result, in x, y, z,
 * w order. In a name, x or y copies that component of the receiving Vector2, f copies the
 * receiving float, 0 and 1 insert those literals, and p inserts the extraParameter argument. A
 * method takes that extra float only if its name holds a p, and every p slot in one result
 * receives the same value. Each method is a single constructor call with no arithmetic, no
 * validation and no shared state, so calls can run in any order and NaN or infinity pass straight
 * through.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    /// <summary>
    /// Defines a comprehensive set of swizzle operations for scalar floats and Vector2, allowing creation of vectors in various permutations,
    /// including parameterized extensions where a custom float value is placed in the 'p' positions.
    /// </summary>
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Reads the name as (p, p, f, f), so extraParameter fills x and y and the receiver fills z
        /// and w. For example, 3f._ppff(5f) gives (5, 5, 3, 3). Each float method here begins with
        /// pp, so its first two slots come from the argument.
        /// </summary>
        public static Vector4 _ppff(this float i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i, i); }
        /// <summary>
        /// Same layout as _ppff, but w is fixed at 0 instead of the receiver, so 3f._ppf0(5f) gives
        /// (5, 5, 3, 0).
        /// </summary>
        public static Vector4 _ppf0(this float i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i, 0f); }
        /// <summary>
        /// With w fixed at 1, 3f._ppf1(5f) gives (5, 5, 3, 1).
        /// </summary>
        public static Vector4 _ppf1(this float i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i, 1f); }
        /// <summary>
        /// Three p slots mean the single extraParameter is written three times, so this call cannot
        /// give x, y and w different values. For example, 3f._ppfp(5f) gives (5, 5, 3, 5).
        /// </summary>
        public static Vector4 _ppfp(this float i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i, extraParameter); }
        /// <summary>
        /// The literal now sits in z and the receiver moves to w, so 3f._pp0f(5f) gives (5, 5, 0,
        /// 3).
        /// </summary>
        public static Vector4 _pp0f(this float i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 0f, i); }
        public static Vector4 _pp1f(this float i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 1f, i); }
        /// <summary>
        /// The receiver appears only once, in w, so 3f._pppf(5f) gives (5, 5, 5, 3). No name here
        /// is made only of p, 0 and 1, since each keeps at least one receiver slot.
        /// </summary>
        public static Vector4 _pppf(this float i, float extraParameter) { return new Vector4(extraParameter, extraParameter, extraParameter, i); }

        // --- Vector2 ---
        public static Vector2 _xx(this Vector2 i) { return new Vector2(i.x, i.x); }
        /// <summary>
        /// Copies x and y in their own order. Because Vector2 is a value type, the result equals
        /// the receiver, and changing it leaves the caller's vector untouched.
        /// </summary>
        public static Vector2 _xy(this Vector2 i) { return new Vector2(i.x, i.y); }
        public static Vector2 _x0(this Vector2 i) { return new Vector2(i.x, 0f); }
        public static Vector2 _x1(this Vector2 i) { return new Vector2(i.x, 1f); }
        /// <summary>
        /// The p adds the extraParameter argument and places it in y while x is kept, so new
        /// Vector2(2, 7)._xp(4) gives (2, 4).
        /// </summary>
        public static Vector2 _xp(this Vector2 i, float extraParameter) { return new Vector2(i.x, extraParameter); }
        /// <summary>
        /// Swaps the two components, so (2, 7)._yx() gives (7, 2), and applying it twice restores
        /// the original order.
        /// </summary>
        public static Vector2 _yx(this Vector2 i) { return new Vector2(i.y, i.x); }
        public static Vector2 _yy(this Vector2 i) { return new Vector2(i.y, i.y); }
        public static Vector2 _y0(this Vector2 i) { return new Vector2(i.y, 0f); }
        public static Vector2 _y1(this Vector2 i) { return new Vector2(i.y, 1f); }
        public static Vector2 _yp(this Vector2 i, float extraParameter) { return new Vector2(i.y, extraParameter); }
        /// <summary>
        /// A leading literal shifts the source component into y, so (2, 7)._0x() gives (0, 2). No
        /// Vector2 name here is made only of literals and p, such as _00 or _p1, since each keeps a
        /// source letter.
        /// </summary>
        public static Vector2 _0x(this Vector2 i) { return new Vector2(0f, i.x); }
        public static Vector2 _0y(this Vector2 i) { return new Vector2(0f, i.y); }
        public static Vector2 _1x(this Vector2 i) { return new Vector2(1f, i.x); }
        public static Vector2 _1y(this Vector2 i) { return new Vector2(1f, i.y); }
        /// <summary>
        /// The argument comes first and the source component second, the mirror of _xp, so (2,
        /// 7)._px(4) gives (4, 2).
        /// </summary>
        public static Vector2 _px(this Vector2 i, float extraParameter) { return new Vector2(extraParameter, i.x); }
        public static Vector2 _py(this Vector2 i, float extraParameter) { return new Vector2(extraParameter, i.y); }

        // --- Vector3 ---
        public static Vector3 _xxx(this Vector2 i) { return new Vector3(i.x, i.x, i.x); }
        /// <summary>
        /// Three-letter names return a Vector3 from a Vector2, with the letters giving x, y and z
        /// of the result, so (2, 7)._xxy() gives (2, 2, 7). The names run through x, y, 0, 1, p for
        /// each slot, with the last letter changing fastest.
        /// </summary>
        public static Vector3 _xxy(this Vector2 i) { return new Vector3(i.x, i.x, i.y); }
        public static Vector3 _xx0(this Vector2 i) { return new Vector3(i.x, i.x, 0f); }
        public static Vector3 _xx1(this Vector2 i) { return new Vector3(i.x, i.x, 1f); }
        /// <summary>
        /// Only z takes the argument here, so (2, 7)._xxp(4) gives (2, 2, 4).
        /// </summary>
        public static Vector3 _xxp(this Vector2 i, float extraParameter) { return new Vector3(i.x, i.x, extraParameter); }
        public static Vector3 _xyx(this Vector2 i) { return new Vector3(i.x, i.y, i.x); }
        public static Vector3 _xyy(this Vector2 i) { return new Vector3(i.x, i.y, i.y); }
        /// <summary>
        /// Keeps x and y and sets z to 0, giving the same vector as Unity's implicit
        /// Vector2-to-Vector3 conversion. For example, (2, 7)._xy0() gives (2, 7, 0).
        /// </summary>
        public static Vector3 _xy0(this Vector2 i) { return new Vector3(i.x, i.y, 0f); }
        /// <summary>
        /// With z fixed at 1, (2, 7)._xy1() gives (2, 7, 1).
        /// </summary>
        public static Vector3 _xy1(this Vector2 i) { return new Vector3(i.x, i.y, 1f); }
        public static Vector3 _xyp(this Vector2 i, float extraParameter) { return new Vector3(i.x, i.y, extraParameter); }
        public static Vector3 _x0x(this Vector2 i) { return new Vector3(i.x, 0f, i.x); }
        public static Vector3 _x0y(this Vector2 i) { return new Vector3(i.x, 0f, i.y); }
        /// <summary>
        /// Only x survives and the receiver's y is ignored, so (2, 7)._x00() gives (2, 0, 0).
        /// </summary>
        public static Vector3 _x00(this Vector2 i) { return new Vector3(i.x, 0f, 0f); }
        public static Vector3 _x01(this Vector2 i) { return new Vector3(i.x, 0f, 1f); }
        public static Vector3 _x0p(this Vector2 i, float extraParameter) { return new Vector3(i.x, 0f, extraParameter); }
        public static Vector3 _x1x(this Vector2 i) { return new Vector3(i.x, 1f, i.x); }
        public static Vector3 _x1y(this Vector2 i) { return new Vector3(i.x, 1f, i.y); }
        public static Vector3 _x10(this Vector2 i) { return new Vector3(i.x, 1f, 0f); }
        public static Vector3 _x11(this Vector2 i) { return new Vector3(i.x, 1f, 1f); }
        public static Vector3 _x1p(this Vector2 i, float extraParameter) { return new Vector3(i.x, 1f, extraParameter); }
        /// <summary>
        /// The argument sits between two copies of x, so (2, 7)._xpx(4) gives (2, 4, 2).
        /// </summary>
        public static Vector3 _xpx(this Vector2 i, float extraParameter) { return new Vector3(i.x, extraParameter, i.x); }
        public static Vector3 _xpy(this Vector2 i, float extraParameter) { return new Vector3(i.x, extraParameter, i.y); }
        public static Vector3 _xp0(this Vector2 i, float extraParameter) { return new Vector3(i.x, extraParameter, 0f); }
        public static Vector3 _xp1(this Vector2 i, float extraParameter) { return new Vector3(i.x, extraParameter, 1f); }
        /// <summary>
        /// Both p slots receive the same argument value, so (2, 7)._xpp(4) gives (2, 4, 4).
        /// </summary>
        public static Vector3 _xpp(this Vector2 i, float extraParameter) { return new Vector3(i.x, extraParameter, extraParameter); }
        /// <summary>
        /// From here the first slot reads y instead of x. The second and third letters repeat the
        /// same 25 patterns as the x-led names above.
        /// </summary>
        public static Vector3 _yxx(this Vector2 i) { return new Vector3(i.y, i.x, i.x); }
        public static Vector3 _yxy(this Vector2 i) { return new Vector3(i.y, i.x, i.y); }
        public static Vector3 _yx0(this Vector2 i) { return new Vector3(i.y, i.x, 0f); }
        public static Vector3 _yx1(this Vector2 i) { return new Vector3(i.y, i.x, 1f); }
        public static Vector3 _yxp(this Vector2 i, float extraParameter) { return new Vector3(i.y, i.x, extraParameter); }
        public static Vector3 _yyx(this Vector2 i) { return new Vector3(i.y, i.y, i.x); }
        /// <summary>
        /// Copies y into every slot, so (2, 7)._yyy() gives (7, 7, 7).
        /// </summary>
        public static Vector3 _yyy(this Vector2 i) { return new Vector3(i.y, i.y, i.y); }
        public static Vector3 _yy0(this Vector2 i) { return new Vector3(i.y, i.y, 0f); }
        public static Vector3 _yy1(this Vector2 i) { return new Vector3(i.y, i.y, 1f); }
        public static Vector3 _yyp(this Vector2 i, float extraParameter) { return new Vector3(i.y, i.y, extraParameter); }
        public static Vector3 _y0x(this Vector2 i) { return new Vector3(i.y, 0f, i.x); }
        public static Vector3 _y0y(this Vector2 i) { return new Vector3(i.y, 0f, i.y); }
        public static Vector3 _y00(this Vector2 i) { return new Vector3(i.y, 0f, 0f); }
        public static Vector3 _y01(this Vector2 i) { return new Vector3(i.y, 0f, 1f); }
        public static Vector3 _y0p(this Vector2 i, float extraParameter) { return new Vector3(i.y, 0f, extraParameter); }
        public static Vector3 _y1x(this Vector2 i) { return new Vector3(i.y, 1f, i.x); }
        public static Vector3 _y1y(this Vector2 i) { return new Vector3(i.y, 1f, i.y); }
        public static Vector3 _y10(this Vector2 i) { return new Vector3(i.y, 1f, 0f); }
        public static Vector3 _y11(this Vector2 i) { return new Vector3(i.y, 1f, 1f); }
        public static Vector3 _y1p(this Vector2 i, float extraParameter) { return new Vector3(i.y, 1f, extraParameter); }
        public static Vector3 _ypx(this Vector2 i, float extraParameter) { return new Vector3(i.y, extraParameter, i.x); }
        public static Vector3 _ypy(this Vector2 i, float extraParameter) { return new Vector3(i.y, extraParameter, i.y); }
        public static Vector3 _yp0(this Vector2 i, float extraParameter) { return new Vector3(i.y, extraParameter, 0f); }
        public static Vector3 _yp1(this Vector2 i, float extraParameter) { return new Vector3(i.y, extraParameter, 1f); }
        public static Vector3 _ypp(this Vector2 i, float extraParameter) { return new Vector3(i.y, extraParameter, extraParameter); }
        /// <summary>
        /// Names that start with a literal list fewer entries, because combinations with no x or y
        /// letter are left out. Among the 0-led names, _00x and _00y appear but _000, _001 and _00p
        /// do not.
        /// </summary>
        public static Vector3 _0xx(this Vector2 i) { return new Vector3(0f, i.x, i.x); }
        public static Vector3 _0xy(this Vector2 i) { return new Vector3(0f, i.x, i.y); }
        public static Vector3 _0x0(this Vector2 i) { return new Vector3(0f, i.x, 0f); }
        public static Vector3 _0x1(this Vector2 i) { return new Vector3(0f, i.x, 1f); }
        public static Vector3 _0xp(this Vector2 i, float extraParameter) { return new Vector3(0f, i.x, extraParameter); }
        public static Vector3 _0yx(this Vector2 i) { return new Vector3(0f, i.y, i.x); }
        public static Vector3 _0yy(this Vector2 i) { return new Vector3(0f, i.y, i.y); }
        public static Vector3 _0y0(this Vector2 i) { return new Vector3(0f, i.y, 0f); }
        public static Vector3 _0y1(this Vector2 i) { return new Vector3(0f, i.y, 1f); }
        public static Vector3 _0yp(this Vector2 i, float extraParameter) { return new Vector3(0f, i.y, extraParameter); }
        /// <summary>
        /// The source component lands only in z, so (2, 7)._00y() gives (0, 0, 7).
        /// </summary>
        public static Vector3 _00x(this Vector2 i) { return new Vector3(0f, 0f, i.x); }
        public static Vector3 _00y(this Vector2 i) { return new Vector3(0f, 0f, i.y); }
        public static Vector3 _01x(this Vector2 i) { return new Vector3(0f, 1f, i.x); }
        public static Vector3 _01y(this Vector2 i) { return new Vector3(0f, 1f, i.y); }
        /// <summary>
        /// With p in the middle, (2, 7)._0px(4) gives (0, 4, 2), and the only third letters listed
        /// are x and y.
        /// </summary>
        public static Vector3 _0px(this Vector2 i, float extraParameter) { return new Vector3(0f, extraParameter, i.x); }
        public static Vector3 _0py(this Vector2 i, float extraParameter) { return new Vector3(0f, extraParameter, i.y); }
        public static Vector3 _1xx(this Vector2 i) { return new Vector3(1f, i.x, i.x); }
        public static Vector3 _1xy(this Vector2 i) { return new Vector3(1f, i.x, i.y); }
        public static Vector3 _1x0(this Vector2 i) { return new Vector3(1f, i.x, 0f); }
        public static Vector3 _1x1(this Vector2 i) { return new Vector3(1f, i.x, 1f); }
        public static Vector3 _1xp(this Vector2 i, float extraParameter) { return new Vector3(1f, i.x, extraParameter); }
        public static Vector3 _1yx(this Vector2 i) { return new Vector3(1f, i.y, i.x); }
        public static Vector3 _1yy(this Vector2 i) { return new Vector3(1f, i.y, i.y); }
        public static Vector3 _1y0(this Vector2 i) { return new Vector3(1f, i.y, 0f); }
        public static Vector3 _1y1(this Vector2 i) { return new Vector3(1f, i.y, 1f); }
        public static Vector3 _1yp(this Vector2 i, float extraParameter) { return new Vector3(1f, i.y, extraParameter); }
        /// <summary>
        /// Two literals lead and x fills the last slot, so (2, 7)._10x() gives (1, 0, 2).
        /// </summary>
        public static Vector3 _10x(this Vector2 i) { return new Vector3(1f, 0f, i.x); }
        public static Vector3 _10y(this Vector2 i) { return new Vector3(1f, 0f, i.y); }
        public static Vector3 _11x(this Vector2 i) { return new Vector3(1f, 1f, i.x); }
        public static Vector3 _11y(this Vector2 i) { return new Vector3(1f, 1f, i.y); }
        public static Vector3 _1px(this Vector2 i, float extraParameter) { return new Vector3(1f, extraParameter, i.x); }
        public static Vector3 _1py(this Vector2 i, float extraParameter) { return new Vector3(1f, extraParameter, i.y); }
        /// <summary>
        /// Names starting with p place extraParameter in x and put source components after it, so
        /// (2, 7)._pxy(4) gives (4, 2, 7).
        /// </summary>
        public static Vector3 _pxx(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, i.x, i.x); }
        public static Vector3 _pxy(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, i.x, i.y); }
        public static Vector3 _px0(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, i.x, 0f); }
        public static Vector3 _px1(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, i.x, 1f); }
        /// <summary>
        /// Both x and z take the one argument, so (2, 7)._pxp(4) gives (4, 2, 4).
        /// </summary>
        public static Vector3 _pxp(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, i.x, extraParameter); }
        public static Vector3 _pyx(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, i.y, i.x); }
        public static Vector3 _pyy(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, i.y, i.y); }
        public static Vector3 _py0(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, i.y, 0f); }
        public static Vector3 _py1(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, i.y, 1f); }
        public static Vector3 _pyp(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, i.y, extraParameter); }
        public static Vector3 _p0x(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, 0f, i.x); }
        public static Vector3 _p0y(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, 0f, i.y); }
        public static Vector3 _p1x(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, 1f, i.x); }
        public static Vector3 _p1y(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, 1f, i.y); }
        /// <summary>
        /// The call (2, 7)._ppy(4) gives (4, 4, 7). The only pp-led Vector3 names are _ppx and
        /// _ppy, since a third literal or p would leave no source letter.
        /// </summary>
        public static Vector3 _ppx(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, extraParameter, i.x); }
        public static Vector3 _ppy(this Vector2 i, float extraParameter) { return new Vector3(extraParameter, extraParameter, i.y); }

        // --- Vector4 ---
        public static Vector4 _xxxx(this Vector2 i) { return new Vector4(i.x, i.x, i.x, i.x); }
        /// <summary>
        /// Four-letter names return a Vector4, with the letters giving x, y, z and w of the result,
        /// so (2, 7)._xxxy() gives (2, 2, 2, 7).
        /// </summary>
        public static Vector4 _xxxy(this Vector2 i) { return new Vector4(i.x, i.x, i.x, i.y); }
        public static Vector4 _xxx0(this Vector2 i) { return new Vector4(i.x, i.x, i.x, 0f); }
        public static Vector4 _xxx1(this Vector2 i) { return new Vector4(i.x, i.x, i.x, 1f); }
        /// <summary>
        /// The argument fills only w, so (2, 7)._xxxp(4) gives (2, 2, 2, 4).
        /// </summary>
        public static Vector4 _xxxp(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.x, i.x, extraParameter); }
        public static Vector4 _xxyx(this Vector2 i) { return new Vector4(i.x, i.x, i.y, i.x); }
        /// <summary>
        /// Each component is doubled in place, so (2, 7)._xxyy() gives (2, 2, 7, 7).
        /// </summary>
        public static Vector4 _xxyy(this Vector2 i) { return new Vector4(i.x, i.x, i.y, i.y); }
        public static Vector4 _xxy0(this Vector2 i) { return new Vector4(i.x, i.x, i.y, 0f); }
        public static Vector4 _xxy1(this Vector2 i) { return new Vector4(i.x, i.x, i.y, 1f); }
        public static Vector4 _xxyp(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.x, i.y, extraParameter); }
        public static Vector4 _xx0x(this Vector2 i) { return new Vector4(i.x, i.x, 0f, i.x); }
        public static Vector4 _xx0y(this Vector2 i) { return new Vector4(i.x, i.x, 0f, i.y); }
        /// <summary>
        /// Copies x twice and pads z and w with 0, so (2, 7)._xx00() gives (2, 2, 0, 0).
        /// </summary>
        public static Vector4 _xx00(this Vector2 i) { return new Vector4(i.x, i.x, 0f, 0f); }
        public static Vector4 _xx01(this Vector2 i) { return new Vector4(i.x, i.x, 0f, 1f); }
        public static Vector4 _xx0p(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.x, 0f, extraParameter); }
        public static Vector4 _xx1x(this Vector2 i) { return new Vector4(i.x, i.x, 1f, i.x); }
        public static Vector4 _xx1y(this Vector2 i) { return new Vector4(i.x, i.x, 1f, i.y); }
        public static Vector4 _xx10(this Vector2 i) { return new Vector4(i.x, i.x, 1f, 0f); }
        public static Vector4 _xx11(this Vector2 i) { return new Vector4(i.x, i.x, 1f, 1f); }
        public static Vector4 _xx1p(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.x, 1f, extraParameter); }
        public static Vector4 _xxpx(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.x, extraParameter, i.x); }
        public static Vector4 _xxpy(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.x, extraParameter, i.y); }
        public static Vector4 _xxp0(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.x, extraParameter, 0f); }
        public static Vector4 _xxp1(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.x, extraParameter, 1f); }
        /// <summary>
        /// Both z and w take the same argument, so (2, 7)._xxpp(4) gives (2, 2, 4, 4).
        /// </summary>
        public static Vector4 _xxpp(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.x, extraParameter, extraParameter); }
        public static Vector4 _xyxx(this Vector2 i) { return new Vector4(i.x, i.y, i.x, i.x); }
        /// <summary>
        /// Repeats the pair in order, so (2, 7)._xyxy() gives (2, 7, 2, 7).
        /// </summary>
        public static Vector4 _xyxy(this Vector2 i) { return new Vector4(i.x, i.y, i.x, i.y); }
        public static Vector4 _xyx0(this Vector2 i) { return new Vector4(i.x, i.y, i.x, 0f); }
        public static Vector4 _xyx1(this Vector2 i) { return new Vector4(i.x, i.y, i.x, 1f); }
        public static Vector4 _xyxp(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.y, i.x, extraParameter); }
        public static Vector4 _xyyx(this Vector2 i) { return new Vector4(i.x, i.y, i.y, i.x); }
        public static Vector4 _xyyy(this Vector2 i) { return new Vector4(i.x, i.y, i.y, i.y); }
        public static Vector4 _xyy0(this Vector2 i) { return new Vector4(i.x, i.y, i.y, 0f); }
        public static Vector4 _xyy1(this Vector2 i) { return new Vector4(i.x, i.y, i.y, 1f); }
        public static Vector4 _xyyp(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.y, i.y, extraParameter); }
        public static Vector4 _xy0x(this Vector2 i) { return new Vector4(i.x, i.y, 0f, i.x); }
        public static Vector4 _xy0y(this Vector2 i) { return new Vector4(i.x, i.y, 0f, i.y); }
        /// <summary>
        /// Keeps x and y and zeroes z and w, which matches Unity's implicit Vector2-to-Vector4
        /// conversion. For example, (2, 7)._xy00() gives (2, 7, 0, 0).
        /// </summary>
        public static Vector4 _xy00(this Vector2 i) { return new Vector4(i.x, i.y, 0f, 0f); }
        /// <summary>
        /// With z at 0 and w at 1, (2, 7)._xy01() gives (2, 7, 0, 1).
        /// </summary>
        public static Vector4 _xy01(this Vector2 i) { return new Vector4(i.x, i.y, 0f, 1f); }
        public static Vector4 _xy0p(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.y, 0f, extraParameter); }
        public static Vector4 _xy1x(this Vector2 i) { return new Vector4(i.x, i.y, 1f, i.x); }
        public static Vector4 _xy1y(this Vector2 i) { return new Vector4(i.x, i.y, 1f, i.y); }
        public static Vector4 _xy10(this Vector2 i) { return new Vector4(i.x, i.y, 1f, 0f); }
        /// <summary>
        /// Both trailing slots are 1, so (2, 7)._xy11() gives (2, 7, 1, 1).
        /// </summary>
        public static Vector4 _xy11(this Vector2 i) { return new Vector4(i.x, i.y, 1f, 1f); }
        public static Vector4 _xy1p(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.y, 1f, extraParameter); }
        public static Vector4 _xypx(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.y, extraParameter, i.x); }
        public static Vector4 _xypy(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.y, extraParameter, i.y); }
        public static Vector4 _xyp0(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.y, extraParameter, 0f); }
        public static Vector4 _xyp1(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.y, extraParameter, 1f); }
        /// <summary>
        /// The argument fills z and w together, so (2, 7)._xypp(4) gives (2, 7, 4, 4).
        /// </summary>
        public static Vector4 _xypp(this Vector2 i, float extraParameter) { return new Vector4(i.x, i.y, extraParameter, extraParameter); }
        /// <summary>
        /// With a 0 in y, the remaining slots follow the same x, y, 0, 1, p order, so (2,
        /// 7)._x0xx() gives (2, 0, 2, 2).
        /// </summary>
        public static Vector4 _x0xx(this Vector2 i) { return new Vector4(i.x, 0f, i.x, i.x); }
        public static Vector4 _x0xy(this Vector2 i) { return new Vector4(i.x, 0f, i.x, i.y); }
        public static Vector4 _x0x0(this Vector2 i) { return new Vector4(i.x, 0f, i.x, 0f); }
        public static Vector4 _x0x1(this Vector2 i) { return new Vector4(i.x, 0f, i.x, 1f); }
        public static Vector4 _x0xp(this Vector2 i, float extraParameter) { return new Vector4(i.x, 0f, i.x, extraParameter); }
        public static Vector4 _x0yx(this Vector2 i) { return new Vector4(i.x, 0f, i.y, i.x); }
        public static Vector4 _x0yy(this Vector2 i) { return new Vector4(i.x, 0f, i.y, i.y); }
        /// <summary>
        /// Alternates the components with zeros, so (2, 7)._x0y0() gives (2, 0, 7, 0).
        /// </summary>
        public static Vector4 _x0y0(this Vector2 i) { return new Vector4(i.x, 0f, i.y, 0f); }
        public static Vector4 _x0y1(this Vector2 i) { return new Vector4(i.x, 0f, i.y, 1f); }
        /// <summary>
        /// The argument goes into w after the 0 and y slots, so (2, 7)._x0yp(4) gives (2, 0, 7, 4).
        /// </summary>
        public static Vector4 _x0yp(this Vector2 i, float extraParameter) { return new Vector4(i.x, 0f, i.y, extraParameter); }
        public static Vector4 _x00x(this Vector2 i) { return new Vector4(i.x, 0f, 0f, i.x); }
        /// <summary>
        /// The receiver's y is read only for w, so (2, 7)._x00y() gives (2, 0, 0, 7).
        /// </summary>
        public static Vector4 _x00y(this Vector2 i) { return new Vector4(i.x, 0f, 0f, i.y); }
    }
}
