/*
 * Builds Unity Vector4 values from a Vector3 plus one extra float, using extension methods that
 * each hard-code one layout of the four output slots. The letters after the underscore spell the
 * slots in order: x, y or z copy that component of the input, 0 or 1 write that constant, and p
 * writes extraParameter. Every method here puts extraParameter in the first slot, so all their
 * names start with p. The methods only read the input vector and share no state, so they can be
 * called in any order and from any thread.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    static public partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// The second slot is i.x and the third is the constant 0, and the fourth letter picks the
        /// last slot. For example, with i = (2, 3, 4) and extraParameter = 7, _px0x returns (7, 2,
        /// 0, 2) and _px0z returns (7, 2, 0, 4). The integer literal 0 is converted implicitly to
        /// 0f when it is passed to the float constructor.
        /// </summary>
        static public Vector4 _px0x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 0, i.x); }
        static public Vector4 _px0y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 0, i.y); }
        static public Vector4 _px0z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 0, i.z); }
        /// <summary>
        /// These three end with a constant or the extra value instead of a component. With i.x = 2
        /// and extraParameter = 7, _px00, _px01 and _px0p return (7, 2, 0, 0), (7, 2, 0, 1) and (7,
        /// 2, 0, 7).
        /// </summary>
        static public Vector4 _px00(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 0, 0); }
        static public Vector4 _px01(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 0, 1); }
        static public Vector4 _px0p(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 0, extraParameter); }
        /// <summary>
        /// These follow the same layout as the group above, but the third slot holds the constant
        /// 1. With i = (2, 3, 4) and 7, _px1y returns (7, 2, 1, 3) and _px11 returns (7, 2, 1, 1).
        /// </summary>
        static public Vector4 _px1x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 1, i.x); }
        static public Vector4 _px1y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 1, i.y); }
        static public Vector4 _px1z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 1, i.z); }
        static public Vector4 _px10(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 1, 0); }
        static public Vector4 _px11(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 1, 1); }
        static public Vector4 _px1p(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, 1, extraParameter); }
        /// <summary>
        /// Here extraParameter fills both the first and third slots, so a NaN or infinite argument
        /// shows up in at least two components. _pxpp puts it in three: with i.x = 2 and 7 the
        /// result is (7, 2, 7, 7).
        /// </summary>
        static public Vector4 _pxpx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, extraParameter, i.x); }
        static public Vector4 _pxpy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, extraParameter, i.y); }
        static public Vector4 _pxpz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, extraParameter, i.z); }
        static public Vector4 _pxp0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, extraParameter, 0); }
        static public Vector4 _pxp1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, extraParameter, 1); }
        static public Vector4 _pxpp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, extraParameter, extraParameter); }
        /// <summary>
        /// From here on the second slot reads i.y instead of i.x, and the third and fourth letters
        /// keep the order x, y, z, 0, 1, p. With i = (2, 3, 4) and 7, _pyxz returns (7, 3, 2, 4),
        /// which swaps x and y behind the extra value.
        /// </summary>
        static public Vector4 _pyxx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.x, i.x); }
        static public Vector4 _pyxy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.x, i.y); }
        static public Vector4 _pyxz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.x, i.z); }
        static public Vector4 _pyx0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.x, 0); }
        static public Vector4 _pyx1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.x, 1); }
        static public Vector4 _pyxp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.x, extraParameter); }
        /// <summary>
        /// These put i.y in both the second and third slots. _pyyy with i.y = 3 and 7 returns (7,
        /// 3, 3, 3), so only the first slot differs from a vector filled with i.y.
        /// </summary>
        static public Vector4 _pyyx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.y, i.x); }
        static public Vector4 _pyyy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.y, i.y); }
        static public Vector4 _pyyz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.y, i.z); }
        static public Vector4 _pyy0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.y, 0); }
        static public Vector4 _pyy1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.y, 1); }
        static public Vector4 _pyyp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.y, extraParameter); }
        /// <summary>
        /// These copy y and then z in input order. With i = (2, 3, 4) and 7, _pyzx returns (7, 3,
        /// 4, 2), which rotates the components, and _pyz1 returns (7, 3, 4, 1), with the last slot
        /// fixed at 1.
        /// </summary>
        static public Vector4 _pyzx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.z, i.x); }
        static public Vector4 _pyzy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.z, i.y); }
        static public Vector4 _pyzz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.z, i.z); }
        static public Vector4 _pyz0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.z, 0); }
        static public Vector4 _pyz1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.z, 1); }
        static public Vector4 _pyzp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, i.z, extraParameter); }
        /// <summary>
        /// The third slot is the constant 0. _py00 depends on the input only through i.y: with i.y
        /// = 3 and 7 it returns (7, 3, 0, 0). _py0z with i = (2, 3, 4) returns (7, 3, 0, 4).
        /// </summary>
        static public Vector4 _py0x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 0, i.x); }
        static public Vector4 _py0y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 0, i.y); }
        static public Vector4 _py0z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 0, i.z); }
        static public Vector4 _py00(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 0, 0); }
        static public Vector4 _py01(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 0, 1); }
        static public Vector4 _py0p(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 0, extraParameter); }
        /// <summary>
        /// The third slot is the constant 1. With i = (2, 3, 4) and 7, _py1x returns (7, 3, 1, 2)
        /// and _py10 returns (7, 3, 1, 0).
        /// </summary>
        static public Vector4 _py1x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 1, i.x); }
        static public Vector4 _py1y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 1, i.y); }
        static public Vector4 _py1z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 1, i.z); }
        static public Vector4 _py10(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 1, 0); }
        static public Vector4 _py11(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 1, 1); }
        static public Vector4 _py1p(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, 1, extraParameter); }
        /// <summary>
        /// extraParameter appears again in the third slot. With i = (2, 3, 4) and 7, _pypz returns
        /// (7, 3, 7, 4). Changing extraParameter moves two components together, and _pypp moves
        /// three.
        /// </summary>
        static public Vector4 _pypx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, extraParameter, i.x); }
        static public Vector4 _pypy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, extraParameter, i.y); }
        static public Vector4 _pypz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, extraParameter, i.z); }
        static public Vector4 _pyp0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, extraParameter, 0); }
        static public Vector4 _pyp1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, extraParameter, 1); }
        static public Vector4 _pypp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.y, extraParameter, extraParameter); }
        /// <summary>
        /// The second slot now reads i.z. _pzxy takes the components in the order z, x, y, so i =
        /// (2, 3, 4) with 7 gives (7, 4, 2, 3).
        /// </summary>
        static public Vector4 _pzxx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.x, i.x); }
        static public Vector4 _pzxy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.x, i.y); }
        static public Vector4 _pzxz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.x, i.z); }
        static public Vector4 _pzx0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.x, 0); }
        static public Vector4 _pzx1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.x, 1); }
        static public Vector4 _pzxp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.x, extraParameter); }
        /// <summary>
        /// _pzyx writes the whole input reversed into the last three slots: (2, 3, 4) with 7
        /// becomes (7, 4, 3, 2). The others in this group replace the last slot with a repeated
        /// component, a constant or the extra value.
        /// </summary>
        static public Vector4 _pzyx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.y, i.x); }
        static public Vector4 _pzyy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.y, i.y); }
        static public Vector4 _pzyz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.y, i.z); }
        static public Vector4 _pzy0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.y, 0); }
        static public Vector4 _pzy1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.y, 1); }
        static public Vector4 _pzyp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.y, extraParameter); }
        /// <summary>
        /// These put i.z in both the second and third slots. With i.z = 4 and 7, _pzzp returns (7,
        /// 4, 4, 7), with the extra value at both ends, and _pzzz returns (7, 4, 4, 4).
        /// </summary>
        static public Vector4 _pzzx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.z, i.x); }
        static public Vector4 _pzzy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.z, i.y); }
        static public Vector4 _pzzz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.z, i.z); }
        static public Vector4 _pzz0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.z, 0); }
        static public Vector4 _pzz1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.z, 1); }
        static public Vector4 _pzzp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, i.z, extraParameter); }
        /// <summary>
        /// The third slot is the constant 0. With i = (2, 3, 4) and 7, _pz0x returns (7, 4, 0, 2)
        /// and _pz01 returns (7, 4, 0, 1).
        /// </summary>
        static public Vector4 _pz0x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 0, i.x); }
        static public Vector4 _pz0y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 0, i.y); }
        static public Vector4 _pz0z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 0, i.z); }
        static public Vector4 _pz00(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 0, 0); }
        static public Vector4 _pz01(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 0, 1); }
        static public Vector4 _pz0p(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 0, extraParameter); }
        /// <summary>
        /// The third slot is the constant 1. With i = (2, 3, 4) and 7, _pz1y returns (7, 4, 1, 3)
        /// and _pz1p returns (7, 4, 1, 7).
        /// </summary>
        static public Vector4 _pz1x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 1, i.x); }
        static public Vector4 _pz1y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 1, i.y); }
        static public Vector4 _pz1z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 1, i.z); }
        static public Vector4 _pz10(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 1, 0); }
        static public Vector4 _pz11(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 1, 1); }
        static public Vector4 _pz1p(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, 1, extraParameter); }
        /// <summary>
        /// extraParameter fills the first and third slots and i.z the second. With i = (2, 3, 4)
        /// and 7, _pzpx returns (7, 4, 7, 2).
        /// </summary>
        static public Vector4 _pzpx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, extraParameter, i.x); }
        static public Vector4 _pzpy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, extraParameter, i.y); }
        static public Vector4 _pzpz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, extraParameter, i.z); }
        static public Vector4 _pzp0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, extraParameter, 0); }
        static public Vector4 _pzp1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, extraParameter, 1); }
        static public Vector4 _pzpp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.z, extraParameter, extraParameter); }
        /// <summary>
        /// The second slot is now the constant 0, so the layout is p, 0 and then two more letters.
        /// With i = (2, 3, 4) and 7, _p0xy returns (7, 0, 2, 3) and _p0xp returns (7, 0, 2, 7).
        /// </summary>
        static public Vector4 _p0xx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.x, i.x); }
        static public Vector4 _p0xy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.x, i.y); }
        static public Vector4 _p0xz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.x, i.z); }
        static public Vector4 _p0x0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.x, 0); }
        static public Vector4 _p0x1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.x, 1); }
        static public Vector4 _p0xp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.x, extraParameter); }
        /// <summary>
        /// i.y goes in the third slot after the 0. With i = (2, 3, 4) and 7, _p0yz returns (7, 0,
        /// 3, 4) and _p0yx returns (7, 0, 3, 2).
        /// </summary>
        static public Vector4 _p0yx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.y, i.x); }
        static public Vector4 _p0yy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.y, i.y); }
        static public Vector4 _p0yz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.y, i.z); }
        static public Vector4 _p0y0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.y, 0); }
        static public Vector4 _p0y1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.y, 1); }
        static public Vector4 _p0yp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.y, extraParameter); }
        /// <summary>
        /// i.z goes in the third slot after the 0. With i = (2, 3, 4) and 7, _p0zy returns (7, 0,
        /// 4, 3) and _p0z0 returns (7, 0, 4, 0).
        /// </summary>
        static public Vector4 _p0zx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.z, i.x); }
        static public Vector4 _p0zy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.z, i.y); }
        static public Vector4 _p0zz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.z, i.z); }
        static public Vector4 _p0z0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.z, 0); }
        static public Vector4 _p0z1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.z, 1); }
        static public Vector4 _p0zp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, i.z, extraParameter); }
        /// <summary>
        /// These read a single input component and place it last, behind two zeros. With i = (2, 3,
        /// 4) and 7, _p00z returns (7, 0, 0, 4).
        /// </summary>
        static public Vector4 _p00x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, 0, i.x); }
        static public Vector4 _p00y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, 0, i.y); }
        static public Vector4 _p00z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, 0, i.z); }
        /// <summary>
        /// The middle slots are fixed at 0 and 1, and only the last slot comes from the input.
        /// _p01x with i.x = 2 and 7 returns (7, 0, 1, 2).
        /// </summary>
        static public Vector4 _p01x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, 1, i.x); }
        static public Vector4 _p01y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, 1, i.y); }
        static public Vector4 _p01z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, 1, i.z); }
        /// <summary>
        /// extraParameter fills the first and third slots around the 0. With i = (2, 3, 4) and 7,
        /// _p0py returns (7, 0, 7, 3).
        /// </summary>
        static public Vector4 _p0px(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, extraParameter, i.x); }
        static public Vector4 _p0py(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, extraParameter, i.y); }
        static public Vector4 _p0pz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 0, extraParameter, i.z); }
        /// <summary>
        /// The second slot is the constant 1, and the last two letters follow the same pattern as
        /// the 0 groups above. With i = (2, 3, 4) and 7, _p1xz returns (7, 1, 2, 4) and _p1x1
        /// returns (7, 1, 2, 1).
        /// </summary>
        static public Vector4 _p1xx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.x, i.x); }
        static public Vector4 _p1xy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.x, i.y); }
        static public Vector4 _p1xz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.x, i.z); }
        static public Vector4 _p1x0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.x, 0); }
        static public Vector4 _p1x1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.x, 1); }
        static public Vector4 _p1xp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.x, extraParameter); }
        /// <summary>
        /// i.y goes in the third slot after the 1. With i = (2, 3, 4) and 7, _p1yx returns (7, 1,
        /// 3, 2) and _p1yp returns (7, 1, 3, 7).
        /// </summary>
        static public Vector4 _p1yx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.y, i.x); }
        static public Vector4 _p1yy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.y, i.y); }
        static public Vector4 _p1yz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.y, i.z); }
        static public Vector4 _p1y0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.y, 0); }
        static public Vector4 _p1y1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.y, 1); }
        static public Vector4 _p1yp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.y, extraParameter); }
        /// <summary>
        /// i.z goes in the third slot after the 1. With i = (2, 3, 4) and 7, _p1zz returns (7, 1,
        /// 4, 4) and _p1z0 returns (7, 1, 4, 0).
        /// </summary>
        static public Vector4 _p1zx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, i.x); }
        static public Vector4 _p1zy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, i.y); }
        static public Vector4 _p1zz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, i.z); }
        static public Vector4 _p1z0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, 0); }
        static public Vector4 _p1z1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, 1); }
        static public Vector4 _p1zp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, extraParameter); }
        /// <summary>
        /// The slots 1 and 0 are fixed in the middle and a single component comes last. _p10y with
        /// i.y = 3 and 7 returns (7, 1, 0, 3).
        /// </summary>
        static public Vector4 _p10x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, 0, i.x); }
        static public Vector4 _p10y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, 0, i.y); }
        static public Vector4 _p10z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, 0, i.z); }
        /// <summary>
        /// These give two constant 1 slots followed by one component. _p11z with i.z = 4 and 7
        /// returns (7, 1, 1, 4).
        /// </summary>
        static public Vector4 _p11x(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, 1, i.x); }
        static public Vector4 _p11y(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, 1, i.y); }
        static public Vector4 _p11z(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, 1, i.z); }
        /// <summary>
        /// extraParameter fills the first and third slots around the 1. With i = (2, 3, 4) and 7,
        /// _p1pz returns (7, 1, 7, 4).
        /// </summary>
        static public Vector4 _p1px(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, extraParameter, i.x); }
        static public Vector4 _p1py(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, extraParameter, i.y); }
        static public Vector4 _p1pz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, 1, extraParameter, i.z); }
        /// <summary>
        /// The first two slots both hold extraParameter, so every result here begins (p, p). With i
        /// = (2, 3, 4) and 7, _ppxy returns (7, 7, 2, 3), which shifts the input's x and y into the
        /// back half, and _ppxp returns (7, 7, 2, 7).
        /// </summary>
        static public Vector4 _ppxx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, i.x); }
        static public Vector4 _ppxy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, i.y); }
        static public Vector4 _ppxz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, i.z); }
        static public Vector4 _ppx0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, 0); }
        static public Vector4 _ppx1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, 1); }
        static public Vector4 _ppxp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, extraParameter); }
        /// <summary>
        /// The same leading pair of extra values, with i.y in the third slot. With i = (2, 3, 4)
        /// and 7, _ppyz returns (7, 7, 3, 4) and _ppy1 returns (7, 7, 3, 1).
        /// </summary>
        static public Vector4 _ppyx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, i.x); }
        static public Vector4 _ppyy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, i.y); }
        static public Vector4 _ppyz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, i.z); }
        static public Vector4 _ppy0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, 0); }
        static public Vector4 _ppy1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, 1); }
        static public Vector4 _ppyp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, extraParameter); }
        /// <summary>
        /// The leading pair of extra values is followed by i.z. With i = (2, 3, 4) and 7, _ppzx
        /// returns (7, 7, 4, 2) and _ppz0 returns (7, 7, 4, 0).
        /// </summary>
        static public Vector4 _ppzx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, i.x); }
        static public Vector4 _ppzy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, i.y); }
        static public Vector4 _ppzz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, i.z); }
        static public Vector4 _ppz0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, 0); }
    }
}
