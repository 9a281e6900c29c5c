/*
 * Builds new Vector4 values by rearranging the components of an existing Vector4. Every method
 * here puts the source z in the first slot and fills the other three slots from x, y, z or w, the
 * constant 0f or 1f, or a float the caller passes in. The letters after the underscore give the
 * output order slot by slot: '0' and '1' stand for those constants, and 'p' stands for
 * extraParameter. Each method is a stand-alone static extension with no shared state, so calls can
 * be chained, as in v._zxwy()._zzxx(). Vector4 is a struct passed by value, so the source vector
 * is left unchanged.
 */
using UnityEngine;
namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Components may repeat freely because each slot is just a read of the input. With i =
        /// (1,2,3,4), _zxzz returns (3,1,3,3).
        /// </summary>
        public static Vector4 _zxzz(this Vector4 i) { return new Vector4(i.z, i.x, i.z, i.z); }
        public static Vector4 _zxzw(this Vector4 i) { return new Vector4(i.z, i.x, i.z, i.w); }
        /// <summary>
        /// Constant slots use the literal 0f or 1f, not a component. With i = (1,2,3,4), _zxz0
        /// returns (3,1,3,0).
        /// </summary>
        public static Vector4 _zxz0(this Vector4 i) { return new Vector4(i.z, i.x, i.z, 0f); }
        public static Vector4 _zxz1(this Vector4 i) { return new Vector4(i.z, i.x, i.z, 1f); }
        /// <summary>
        /// Methods whose name contains 'p' require the float argument, and its value lands in the
        /// 'p' slot. _zxzp(5) on (1,2,3,4) returns (3,1,3,5).
        /// </summary>
        public static Vector4 _zxzp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, i.z, extraParameter); }
        /// <summary>
        /// From here the third letter moves through w, 0, 1 and p, while the fourth letter cycles
        /// x, y, z, w, 0, 1, p. Each block of seven methods therefore shares its first three
        /// letters.
        /// </summary>
        public static Vector4 _zxwx(this Vector4 i) { return new Vector4(i.z, i.x, i.w, i.x); }
        /// <summary>
        /// This is a pure reordering with no arithmetic, so every value, including NaN or an
        /// infinity, is copied across unchanged. _zxwy on (1,2,3,4) returns (3,1,4,2).
        /// </summary>
        public static Vector4 _zxwy(this Vector4 i) { return new Vector4(i.z, i.x, i.w, i.y); }
        public static Vector4 _zxwz(this Vector4 i) { return new Vector4(i.z, i.x, i.w, i.z); }
        public static Vector4 _zxww(this Vector4 i) { return new Vector4(i.z, i.x, i.w, i.w); }
        /// <summary>
        /// _zxw0 keeps three source components and zeroes the last, so (1,2,3,4) becomes (3,1,4,0).
        /// </summary>
        public static Vector4 _zxw0(this Vector4 i) { return new Vector4(i.z, i.x, i.w, 0f); }
        public static Vector4 _zxw1(this Vector4 i) { return new Vector4(i.z, i.x, i.w, 1f); }
        public static Vector4 _zxwp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, i.w, extraParameter); }
        /// <summary>
        /// In this block the third slot is fixed at 0f. _zx0y on (1,2,3,4) returns (3,1,0,2).
        /// </summary>
        public static Vector4 _zx0x(this Vector4 i) { return new Vector4(i.z, i.x, 0f, i.x); }
        public static Vector4 _zx0y(this Vector4 i) { return new Vector4(i.z, i.x, 0f, i.y); }
        public static Vector4 _zx0z(this Vector4 i) { return new Vector4(i.z, i.x, 0f, i.z); }
        public static Vector4 _zx0w(this Vector4 i) { return new Vector4(i.z, i.x, 0f, i.w); }
        /// <summary>
        /// Only z and x survive here: (1,2,3,4) becomes (3,1,0,0).
        /// </summary>
        public static Vector4 _zx00(this Vector4 i) { return new Vector4(i.z, i.x, 0f, 0f); }
        public static Vector4 _zx01(this Vector4 i) { return new Vector4(i.z, i.x, 0f, 1f); }
        public static Vector4 _zx0p(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, 0f, extraParameter); }
        /// <summary>
        /// In this block the third slot is fixed at 1f. _zx1w on (1,2,3,4) returns (3,1,1,4).
        /// </summary>
        public static Vector4 _zx1x(this Vector4 i) { return new Vector4(i.z, i.x, 1f, i.x); }
        public static Vector4 _zx1y(this Vector4 i) { return new Vector4(i.z, i.x, 1f, i.y); }
        public static Vector4 _zx1z(this Vector4 i) { return new Vector4(i.z, i.x, 1f, i.z); }
        public static Vector4 _zx1w(this Vector4 i) { return new Vector4(i.z, i.x, 1f, i.w); }
        public static Vector4 _zx10(this Vector4 i) { return new Vector4(i.z, i.x, 1f, 0f); }
        /// <summary>
        /// Both trailing slots are the constant 1f, so (1,2,3,4) becomes (3,1,1,1).
        /// </summary>
        public static Vector4 _zx11(this Vector4 i) { return new Vector4(i.z, i.x, 1f, 1f); }
        public static Vector4 _zx1p(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, 1f, extraParameter); }
        /// <summary>
        /// In this block the parameter fills the third slot and the fourth slot follows the usual
        /// cycle. _zxpx(9) on (1,2,3,4) returns (3,1,9,1).
        /// </summary>
        public static Vector4 _zxpx(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, extraParameter, i.x); }
        public static Vector4 _zxpy(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, extraParameter, i.y); }
        public static Vector4 _zxpz(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, extraParameter, i.z); }
        public static Vector4 _zxpw(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, extraParameter, i.w); }
        /// <summary>
        /// _zxp0(9) on (1,2,3,4) returns (3,1,9,0), since the parameter goes in the third slot and
        /// 0f in the fourth.
        /// </summary>
        public static Vector4 _zxp0(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, extraParameter, 0f); }
        public static Vector4 _zxp1(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, extraParameter, 1f); }
        /// <summary>
        /// A single extraParameter is written into both trailing slots, so _zxpp(7) on (1,2,3,4)
        /// returns (3,1,7,7). No method here takes two separate extra values.
        /// </summary>
        public static Vector4 _zxpp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.x, extraParameter, extraParameter); }
        /// <summary>
        /// The second letter y starts a run of 49 methods, covering all seven third-slot choices
        /// against all seven fourth-slot choices. _zyxx on (1,2,3,4) returns (3,2,1,1).
        /// </summary>
        public static Vector4 _zyxx(this Vector4 i) { return new Vector4(i.z, i.y, i.x, i.x); }
        public static Vector4 _zyxy(this Vector4 i) { return new Vector4(i.z, i.y, i.x, i.y); }
        public static Vector4 _zyxz(this Vector4 i) { return new Vector4(i.z, i.y, i.x, i.z); }
        /// <summary>
        /// _zyxw swaps x and z and leaves y and w in their own slots, so (1,2,3,4) becomes
        /// (3,2,1,4).
        /// </summary>
        public static Vector4 _zyxw(this Vector4 i) { return new Vector4(i.z, i.y, i.x, i.w); }
        public static Vector4 _zyx0(this Vector4 i) { return new Vector4(i.z, i.y, i.x, 0f); }
        public static Vector4 _zyx1(this Vector4 i) { return new Vector4(i.z, i.y, i.x, 1f); }
        public static Vector4 _zyxp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, i.x, extraParameter); }
        public static Vector4 _zyyx(this Vector4 i) { return new Vector4(i.z, i.y, i.y, i.x); }
        /// <summary>
        /// y is broadcast into the last three slots: (1,2,3,4) becomes (3,2,2,2).
        /// </summary>
        public static Vector4 _zyyy(this Vector4 i) { return new Vector4(i.z, i.y, i.y, i.y); }
        public static Vector4 _zyyz(this Vector4 i) { return new Vector4(i.z, i.y, i.y, i.z); }
        public static Vector4 _zyyw(this Vector4 i) { return new Vector4(i.z, i.y, i.y, i.w); }
        public static Vector4 _zyy0(this Vector4 i) { return new Vector4(i.z, i.y, i.y, 0f); }
        public static Vector4 _zyy1(this Vector4 i) { return new Vector4(i.z, i.y, i.y, 1f); }
        public static Vector4 _zyyp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, i.y, extraParameter); }
        /// <summary>
        /// In this block z appears in both the first and third slots. _zyzx on (1,2,3,4) returns
        /// (3,2,3,1).
        /// </summary>
        public static Vector4 _zyzx(this Vector4 i) { return new Vector4(i.z, i.y, i.z, i.x); }
        public static Vector4 _zyzy(this Vector4 i) { return new Vector4(i.z, i.y, i.z, i.y); }
        public static Vector4 _zyzz(this Vector4 i) { return new Vector4(i.z, i.y, i.z, i.z); }
        public static Vector4 _zyzw(this Vector4 i) { return new Vector4(i.z, i.y, i.z, i.w); }
        public static Vector4 _zyz0(this Vector4 i) { return new Vector4(i.z, i.y, i.z, 0f); }
        public static Vector4 _zyz1(this Vector4 i) { return new Vector4(i.z, i.y, i.z, 1f); }
        public static Vector4 _zyzp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, i.z, extraParameter); }
        /// <summary>
        /// _zywx on (1,2,3,4) returns (3,2,4,1), which uses each source component exactly once.
        /// </summary>
        public static Vector4 _zywx(this Vector4 i) { return new Vector4(i.z, i.y, i.w, i.x); }
        public static Vector4 _zywy(this Vector4 i) { return new Vector4(i.z, i.y, i.w, i.y); }
        public static Vector4 _zywz(this Vector4 i) { return new Vector4(i.z, i.y, i.w, i.z); }
        public static Vector4 _zyww(this Vector4 i) { return new Vector4(i.z, i.y, i.w, i.w); }
        public static Vector4 _zyw0(this Vector4 i) { return new Vector4(i.z, i.y, i.w, 0f); }
        public static Vector4 _zyw1(this Vector4 i) { return new Vector4(i.z, i.y, i.w, 1f); }
        public static Vector4 _zywp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, i.w, extraParameter); }
        /// <summary>
        /// The third slot is 0f in this block. _zy0w on (1,2,3,4) returns (3,2,0,4).
        /// </summary>
        public static Vector4 _zy0x(this Vector4 i) { return new Vector4(i.z, i.y, 0f, i.x); }
        public static Vector4 _zy0y(this Vector4 i) { return new Vector4(i.z, i.y, 0f, i.y); }
        public static Vector4 _zy0z(this Vector4 i) { return new Vector4(i.z, i.y, 0f, i.z); }
        public static Vector4 _zy0w(this Vector4 i) { return new Vector4(i.z, i.y, 0f, i.w); }
        public static Vector4 _zy00(this Vector4 i) { return new Vector4(i.z, i.y, 0f, 0f); }
        public static Vector4 _zy01(this Vector4 i) { return new Vector4(i.z, i.y, 0f, 1f); }
        public static Vector4 _zy0p(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, 0f, extraParameter); }
        /// <summary>
        /// The third slot is 1f in this block. _zy1x on (1,2,3,4) returns (3,2,1,1), where the
        /// third 1 comes from the constant and the fourth from x.
        /// </summary>
        public static Vector4 _zy1x(this Vector4 i) { return new Vector4(i.z, i.y, 1f, i.x); }
        public static Vector4 _zy1y(this Vector4 i) { return new Vector4(i.z, i.y, 1f, i.y); }
        public static Vector4 _zy1z(this Vector4 i) { return new Vector4(i.z, i.y, 1f, i.z); }
        public static Vector4 _zy1w(this Vector4 i) { return new Vector4(i.z, i.y, 1f, i.w); }
        public static Vector4 _zy10(this Vector4 i) { return new Vector4(i.z, i.y, 1f, 0f); }
        public static Vector4 _zy11(this Vector4 i) { return new Vector4(i.z, i.y, 1f, 1f); }
        public static Vector4 _zy1p(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, 1f, extraParameter); }
        /// <summary>
        /// The parameter takes the third slot in this block. _zypw(6) on (1,2,3,4) returns
        /// (3,2,6,4).
        /// </summary>
        public static Vector4 _zypx(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, extraParameter, i.x); }
        public static Vector4 _zypy(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, extraParameter, i.y); }
        public static Vector4 _zypz(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, extraParameter, i.z); }
        public static Vector4 _zypw(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, extraParameter, i.w); }
        public static Vector4 _zyp0(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, extraParameter, 0f); }
        public static Vector4 _zyp1(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, extraParameter, 1f); }
        /// <summary>
        /// The same argument fills both trailing slots: _zypp(6) on (1,2,3,4) gives (3,2,6,6).
        /// </summary>
        public static Vector4 _zypp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.y, extraParameter, extraParameter); }
        /// <summary>
        /// The second letter z starts a run of 49 methods in which z fills the first two slots.
        /// _zzxx on (1,2,3,4) returns (3,3,1,1).
        /// </summary>
        public static Vector4 _zzxx(this Vector4 i) { return new Vector4(i.z, i.z, i.x, i.x); }
        /// <summary>
        /// _zzxy on (1,2,3,4) returns (3,3,1,2).
        /// </summary>
        public static Vector4 _zzxy(this Vector4 i) { return new Vector4(i.z, i.z, i.x, i.y); }
        public static Vector4 _zzxz(this Vector4 i) { return new Vector4(i.z, i.z, i.x, i.z); }
        public static Vector4 _zzxw(this Vector4 i) { return new Vector4(i.z, i.z, i.x, i.w); }
        public static Vector4 _zzx0(this Vector4 i) { return new Vector4(i.z, i.z, i.x, 0f); }
        public static Vector4 _zzx1(this Vector4 i) { return new Vector4(i.z, i.z, i.x, 1f); }
        public static Vector4 _zzxp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, i.x, extraParameter); }
        public static Vector4 _zzyx(this Vector4 i) { return new Vector4(i.z, i.z, i.y, i.x); }
        public static Vector4 _zzyy(this Vector4 i) { return new Vector4(i.z, i.z, i.y, i.y); }
        public static Vector4 _zzyz(this Vector4 i) { return new Vector4(i.z, i.z, i.y, i.z); }
        public static Vector4 _zzyw(this Vector4 i) { return new Vector4(i.z, i.z, i.y, i.w); }
        public static Vector4 _zzy0(this Vector4 i) { return new Vector4(i.z, i.z, i.y, 0f); }
        public static Vector4 _zzy1(this Vector4 i) { return new Vector4(i.z, i.z, i.y, 1f); }
        public static Vector4 _zzyp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, i.y, extraParameter); }
        public static Vector4 _zzzx(this Vector4 i) { return new Vector4(i.z, i.z, i.z, i.x); }
        public static Vector4 _zzzy(this Vector4 i) { return new Vector4(i.z, i.z, i.z, i.y); }
        /// <summary>
        /// z is broadcast to all four slots, so (1,2,3,4) becomes (3,3,3,3).
        /// </summary>
        public static Vector4 _zzzz(this Vector4 i) { return new Vector4(i.z, i.z, i.z, i.z); }
        public static Vector4 _zzzw(this Vector4 i) { return new Vector4(i.z, i.z, i.z, i.w); }
        public static Vector4 _zzz0(this Vector4 i) { return new Vector4(i.z, i.z, i.z, 0f); }
        public static Vector4 _zzz1(this Vector4 i) { return new Vector4(i.z, i.z, i.z, 1f); }
        /// <summary>
        /// The first three slots come from z and the last from the argument: _zzzp(0.5f) on
        /// (1,2,3,4) returns (3,3,3,0.5).
        /// </summary>
        public static Vector4 _zzzp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, i.z, extraParameter); }
        /// <summary>
        /// In this block w fills the third slot. _zzwy on (1,2,3,4) returns (3,3,4,2).
        /// </summary>
        public static Vector4 _zzwx(this Vector4 i) { return new Vector4(i.z, i.z, i.w, i.x); }
        public static Vector4 _zzwy(this Vector4 i) { return new Vector4(i.z, i.z, i.w, i.y); }
        public static Vector4 _zzwz(this Vector4 i) { return new Vector4(i.z, i.z, i.w, i.z); }
        public static Vector4 _zzww(this Vector4 i) { return new Vector4(i.z, i.z, i.w, i.w); }
        public static Vector4 _zzw0(this Vector4 i) { return new Vector4(i.z, i.z, i.w, 0f); }
        public static Vector4 _zzw1(this Vector4 i) { return new Vector4(i.z, i.z, i.w, 1f); }
        public static Vector4 _zzwp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, i.w, extraParameter); }
        /// <summary>
        /// The third slot is 0f in this block. _zz0z on (1,2,3,4) returns (3,3,0,3).
        /// </summary>
        public static Vector4 _zz0x(this Vector4 i) { return new Vector4(i.z, i.z, 0f, i.x); }
        public static Vector4 _zz0y(this Vector4 i) { return new Vector4(i.z, i.z, 0f, i.y); }
        public static Vector4 _zz0z(this Vector4 i) { return new Vector4(i.z, i.z, 0f, i.z); }
        public static Vector4 _zz0w(this Vector4 i) { return new Vector4(i.z, i.z, 0f, i.w); }
        /// <summary>
        /// _zz00 keeps only z, doubled: (1,2,3,4) becomes (3,3,0,0).
        /// </summary>
        public static Vector4 _zz00(this Vector4 i) { return new Vector4(i.z, i.z, 0f, 0f); }
        public static Vector4 _zz01(this Vector4 i) { return new Vector4(i.z, i.z, 0f, 1f); }
        public static Vector4 _zz0p(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, 0f, extraParameter); }
        /// <summary>
        /// The third slot is 1f in this block. _zz1w on (1,2,3,4) returns (3,3,1,4).
        /// </summary>
        public static Vector4 _zz1x(this Vector4 i) { return new Vector4(i.z, i.z, 1f, i.x); }
        public static Vector4 _zz1y(this Vector4 i) { return new Vector4(i.z, i.z, 1f, i.y); }
        public static Vector4 _zz1z(this Vector4 i) { return new Vector4(i.z, i.z, 1f, i.z); }
        public static Vector4 _zz1w(this Vector4 i) { return new Vector4(i.z, i.z, 1f, i.w); }
        public static Vector4 _zz10(this Vector4 i) { return new Vector4(i.z, i.z, 1f, 0f); }
        /// <summary>
        /// _zz11 on (1,2,3,4) returns (3,3,1,1), with z doubled and both constants set to 1f.
        /// </summary>
        public static Vector4 _zz11(this Vector4 i) { return new Vector4(i.z, i.z, 1f, 1f); }
        public static Vector4 _zz1p(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, 1f, extraParameter); }
        /// <summary>
        /// The parameter fills the third slot in this block. _zzpy(8) on (1,2,3,4) returns
        /// (3,3,8,2).
        /// </summary>
        public static Vector4 _zzpx(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, extraParameter, i.x); }
        public static Vector4 _zzpy(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, extraParameter, i.y); }
        public static Vector4 _zzpz(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, extraParameter, i.z); }
        public static Vector4 _zzpw(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, extraParameter, i.w); }
        public static Vector4 _zzp0(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, extraParameter, 0f); }
        public static Vector4 _zzp1(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, extraParameter, 1f); }
        public static Vector4 _zzpp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.z, extraParameter, extraParameter); }
        /// <summary>
        /// The second letter w starts the run in which the second slot comes from w. _zwxx on
        /// (1,2,3,4) returns (3,4,1,1).
        /// </summary>
        public static Vector4 _zwxx(this Vector4 i) { return new Vector4(i.z, i.w, i.x, i.x); }
        /// <summary>
        /// The two halves of the input trade places: (1,2,3,4) becomes (3,4,1,2).
        /// </summary>
        public static Vector4 _zwxy(this Vector4 i) { return new Vector4(i.z, i.w, i.x, i.y); }
        public static Vector4 _zwxz(this Vector4 i) { return new Vector4(i.z, i.w, i.x, i.z); }
        public static Vector4 _zwxw(this Vector4 i) { return new Vector4(i.z, i.w, i.x, i.w); }
        public static Vector4 _zwx0(this Vector4 i) { return new Vector4(i.z, i.w, i.x, 0f); }
        public static Vector4 _zwx1(this Vector4 i) { return new Vector4(i.z, i.w, i.x, 1f); }
        public static Vector4 _zwxp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.w, i.x, extraParameter); }
        /// <summary>
        /// _zwyx uses each source component once, in the order z, w, y, x: (1,2,3,4) becomes
        /// (3,4,2,1).
        /// </summary>
        public static Vector4 _zwyx(this Vector4 i) { return new Vector4(i.z, i.w, i.y, i.x); }
        public static Vector4 _zwyy(this Vector4 i) { return new Vector4(i.z, i.w, i.y, i.y); }
        public static Vector4 _zwyz(this Vector4 i) { return new Vector4(i.z, i.w, i.y, i.z); }
        public static Vector4 _zwyw(this Vector4 i) { return new Vector4(i.z, i.w, i.y, i.w); }
        public static Vector4 _zwy0(this Vector4 i) { return new Vector4(i.z, i.w, i.y, 0f); }
        public static Vector4 _zwy1(this Vector4 i) { return new Vector4(i.z, i.w, i.y, 1f); }
        public static Vector4 _zwyp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.w, i.y, extraParameter); }
        public static Vector4 _zwzx(this Vector4 i) { return new Vector4(i.z, i.w, i.z, i.x); }
        public static Vector4 _zwzy(this Vector4 i) { return new Vector4(i.z, i.w, i.z, i.y); }
        public static Vector4 _zwzz(this Vector4 i) { return new Vector4(i.z, i.w, i.z, i.z); }
        /// <summary>
        /// The z,w pair is repeated: (1,2,3,4) becomes (3,4,3,4).
        /// </summary>
        public static Vector4 _zwzw(this Vector4 i) { return new Vector4(i.z, i.w, i.z, i.w); }
        public static Vector4 _zwz0(this Vector4 i) { return new Vector4(i.z, i.w, i.z, 0f); }
        public static Vector4 _zwz1(this Vector4 i) { return new Vector4(i.z, i.w, i.z, 1f); }
        public static Vector4 _zwzp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.w, i.z, extraParameter); }
        public static Vector4 _zwwx(this Vector4 i) { return new Vector4(i.z, i.w, i.w, i.x); }
        public static Vector4 _zwwy(this Vector4 i) { return new Vector4(i.z, i.w, i.w, i.y); }
        public static Vector4 _zwwz(this Vector4 i) { return new Vector4(i.z, i.w, i.w, i.z); }
        /// <summary>
        /// w is broadcast to the last three slots, so (1,2,3,4) becomes (3,4,4,4).
        /// </summary>
        public static Vector4 _zwww(this Vector4 i) { return new Vector4(i.z, i.w, i.w, i.w); }
        public static Vector4 _zww0(this Vector4 i) { return new Vector4(i.z, i.w, i.w, 0f); }
        public static Vector4 _zww1(this Vector4 i) { return new Vector4(i.z, i.w, i.w, 1f); }
        public static Vector4 _zwwp(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.w, i.w, extraParameter); }
        /// <summary>
        /// The third slot is 0f in this block. _zw0y on (1,2,3,4) returns (3,4,0,2).
        /// </summary>
        public static Vector4 _zw0x(this Vector4 i) { return new Vector4(i.z, i.w, 0f, i.x); }
        public static Vector4 _zw0y(this Vector4 i) { return new Vector4(i.z, i.w, 0f, i.y); }
        public static Vector4 _zw0z(this Vector4 i) { return new Vector4(i.z, i.w, 0f, i.z); }
        public static Vector4 _zw0w(this Vector4 i) { return new Vector4(i.z, i.w, 0f, i.w); }
        /// <summary>
        /// _zw00 keeps z and w in the front pair and zeroes the rest: (3,4,0,0) for the sample
        /// vector.
        /// </summary>
        public static Vector4 _zw00(this Vector4 i) { return new Vector4(i.z, i.w, 0f, 0f); }
        public static Vector4 _zw01(this Vector4 i) { return new Vector4(i.z, i.w, 0f, 1f); }
        public static Vector4 _zw0p(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.w, 0f, extraParameter); }
        /// <summary>
        /// The third slot is 1f in this block. _zw1z on (1,2,3,4) returns (3,4,1,3).
        /// </summary>
        public static Vector4 _zw1x(this Vector4 i) { return new Vector4(i.z, i.w, 1f, i.x); }
        public static Vector4 _zw1y(this Vector4 i) { return new Vector4(i.z, i.w, 1f, i.y); }
        public static Vector4 _zw1z(this Vector4 i) { return new Vector4(i.z, i.w, 1f, i.z); }
        public static Vector4 _zw1w(this Vector4 i) { return new Vector4(i.z, i.w, 1f, i.w); }
        public static Vector4 _zw10(this Vector4 i) { return new Vector4(i.z, i.w, 1f, 0f); }
        /// <summary>
        /// _zw11 on (1,2,3,4) returns (3,4,1,1).
        /// </summary>
        public static Vector4 _zw11(this Vector4 i) { return new Vector4(i.z, i.w, 1f, 1f); }
        public static Vector4 _zw1p(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.w, 1f, extraParameter); }
        /// <summary>
        /// The parameter fills the third slot and the fourth comes from the input. _zwpx(8) on
        /// (1,2,3,4) returns (3,4,8,1).
        /// </summary>
        public static Vector4 _zwpx(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.w, extraParameter, i.x); }
        public static Vector4 _zwpy(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.w, extraParameter, i.y); }
        /// <summary>
        /// The argument is only copied into the third slot and never read back from the vector.
        /// _zwpz(2) on (1,2,3,4) returns (3,4,2,3).
        /// </summary>
        public static Vector4 _zwpz(this Vector4 i, float extraParameter) { return new Vector4(i.z, i.w, extraParameter, i.z); }
    }
}
