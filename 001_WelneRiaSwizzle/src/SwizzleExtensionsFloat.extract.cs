/*
 * Builds new Vector4 values by reordering, repeating or replacing the components of an existing
 * Vector4, through extension methods called like v._yxzw(). The four characters after the
 * underscore name the four result slots in order: x, y, z or w copies that component of the input,
 * 0 and 1 write those constants, and p writes the float passed as extraParameter. A method takes
 * that extra argument exactly when its name holds a p, and every p slot receives the same value.
 * Every method here puts the input's y in the first slot. Because Vector4 is a struct, the input
 * arrives as a copy and is not changed; only the returned value carries the result, and no method
 * shares state with another.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Fills the last slot with the constant 1 rather than a component, so for i = (1, 2, 3, 4)
        /// the result is (2, 1, 2, 1); the p form below it puts the caller's float in that slot
        /// instead.
        /// </summary>
        public static Vector4 _yxy1(this Vector4 i) { return new  Vector4(i.y, i.x, i.y, 1.0f); }
        public static Vector4 _yxyp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, i.y, extraParameter); }
        /// <summary>
        /// The _yxz methods swap x and y into the first two slots and keep z third. The fourth slot
        /// then follows the order used in every group of this class: x, y, z, w, 0, 1, p. Keeping
        /// that order makes a missing or doubled name easy to spot.
        /// </summary>
        public static Vector4 _yxzx(this Vector4 i) { return new  Vector4(i.y, i.x, i.z, i.x); }
        public static Vector4 _yxzy(this Vector4 i) { return new  Vector4(i.y, i.x, i.z, i.y); }
        public static Vector4 _yxzz(this Vector4 i) { return new  Vector4(i.y, i.x, i.z, i.z); }
        /// <summary>
        /// Swaps only the first two components and keeps z and w in place, so (1, 2, 3, 4) becomes
        /// (2, 1, 3, 4).
        /// </summary>
        public static Vector4 _yxzw(this Vector4 i) { return new  Vector4(i.y, i.x, i.z, i.w); }
        public static Vector4 _yxz0(this Vector4 i) { return new  Vector4(i.y, i.x, i.z, 0.0f); }
        public static Vector4 _yxz1(this Vector4 i) { return new  Vector4(i.y, i.x, i.z, 1.0f); }
        /// <summary>
        /// extraParameter goes straight into w without any check, so NaN or infinity is passed
        /// through unchanged.
        /// </summary>
        public static Vector4 _yxzp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, i.z, extraParameter); }
        /// <summary>
        /// The _yxw methods put the input's w third, so _yxwz turns (1, 2, 3, 4) into (2, 1, 4, 3).
        /// </summary>
        public static Vector4 _yxwx(this Vector4 i) { return new  Vector4(i.y, i.x, i.w, i.x); }
        public static Vector4 _yxwy(this Vector4 i) { return new  Vector4(i.y, i.x, i.w, i.y); }
        public static Vector4 _yxwz(this Vector4 i) { return new  Vector4(i.y, i.x, i.w, i.z); }
        public static Vector4 _yxww(this Vector4 i) { return new  Vector4(i.y, i.x, i.w, i.w); }
        /// <summary>
        /// With 0 in the last slot the result drops the input's x, y and w components except those
        /// copied into the first three slots; for (1, 2, 3, 4) this gives (2, 1, 4, 0).
        /// </summary>
        public static Vector4 _yxw0(this Vector4 i) { return new  Vector4(i.y, i.x, i.w, 0.0f); }
        public static Vector4 _yxw1(this Vector4 i) { return new  Vector4(i.y, i.x, i.w, 1.0f); }
        public static Vector4 _yxwp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, i.w, extraParameter); }
        /// <summary>
        /// From here the third slot is a constant rather than a component: 0 in the _yx0 methods, 1
        /// in the _yx1 methods. The fourth slot still runs x, y, z, w, 0, 1, p.
        /// </summary>
        public static Vector4 _yx0x(this Vector4 i) { return new  Vector4(i.y, i.x, 0.0f, i.x); }
        public static Vector4 _yx0y(this Vector4 i) { return new  Vector4(i.y, i.x, 0.0f, i.y); }
        public static Vector4 _yx0z(this Vector4 i) { return new  Vector4(i.y, i.x, 0.0f, i.z); }
        public static Vector4 _yx0w(this Vector4 i) { return new  Vector4(i.y, i.x, 0.0f, i.w); }
        /// <summary>
        /// Both trailing slots are zero, so only x and y of the input survive, swapped: (1, 2, 3,
        /// 4) gives (2, 1, 0, 0).
        /// </summary>
        public static Vector4 _yx00(this Vector4 i) { return new  Vector4(i.y, i.x, 0.0f, 0.0f); }
        public static Vector4 _yx01(this Vector4 i) { return new  Vector4(i.y, i.x, 0.0f, 1.0f); }
        /// <summary>
        /// Mixes a constant and the caller's float: _yx0p((1, 2, 3, 4), 9) gives (2, 1, 0, 9).
        /// </summary>
        public static Vector4 _yx0p(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, 0.0f, extraParameter); }
        /// <summary>
        /// The _yx1 methods write 1 into the third slot. For (1, 2, 3, 4), _yx1w gives (2, 1, 1,
        /// 4).
        /// </summary>
        public static Vector4 _yx1x(this Vector4 i) { return new  Vector4(i.y, i.x, 1.0f, i.x); }
        public static Vector4 _yx1y(this Vector4 i) { return new  Vector4(i.y, i.x, 1.0f, i.y); }
        public static Vector4 _yx1z(this Vector4 i) { return new  Vector4(i.y, i.x, 1.0f, i.z); }
        public static Vector4 _yx1w(this Vector4 i) { return new  Vector4(i.y, i.x, 1.0f, i.w); }
        public static Vector4 _yx10(this Vector4 i) { return new  Vector4(i.y, i.x, 1.0f, 0.0f); }
        public static Vector4 _yx11(this Vector4 i) { return new  Vector4(i.y, i.x, 1.0f, 1.0f); }
        public static Vector4 _yx1p(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, 1.0f, extraParameter); }
        /// <summary>
        /// Every method in the _yxp group takes extraParameter, because its third slot comes from
        /// that argument even when the fourth slot copies a component.
        /// </summary>
        public static Vector4 _yxpx(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, extraParameter, i.x); }
        public static Vector4 _yxpy(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, extraParameter, i.y); }
        public static Vector4 _yxpz(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, extraParameter, i.z); }
        public static Vector4 _yxpw(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, extraParameter, i.w); }
        public static Vector4 _yxp0(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, extraParameter, 0.0f); }
        public static Vector4 _yxp1(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, extraParameter, 1.0f); }
        /// <summary>
        /// With two p slots the same argument is written twice: _yxpp((1, 2, 3, 4), 7) gives (2, 1,
        /// 7, 7).
        /// </summary>
        public static Vector4 _yxpp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.x, extraParameter, extraParameter); }
        /// <summary>
        /// The _yy methods repeat the input's y in both leading slots, so the input's x can appear
        /// only in the last two slots.
        /// </summary>
        public static Vector4 _yyxx(this Vector4 i) { return new  Vector4(i.y, i.y, i.x, i.x); }
        public static Vector4 _yyxy(this Vector4 i) { return new  Vector4(i.y, i.y, i.x, i.y); }
        public static Vector4 _yyxz(this Vector4 i) { return new  Vector4(i.y, i.y, i.x, i.z); }
        public static Vector4 _yyxw(this Vector4 i) { return new  Vector4(i.y, i.y, i.x, i.w); }
        public static Vector4 _yyx0(this Vector4 i) { return new  Vector4(i.y, i.y, i.x, 0.0f); }
        public static Vector4 _yyx1(this Vector4 i) { return new  Vector4(i.y, i.y, i.x, 1.0f); }
        public static Vector4 _yyxp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, i.x, extraParameter); }
        public static Vector4 _yyyx(this Vector4 i) { return new  Vector4(i.y, i.y, i.y, i.x); }
        /// <summary>
        /// Copies y into all four slots, so (1, 2, 3, 4) becomes (2, 2, 2, 2).
        /// </summary>
        public static Vector4 _yyyy(this Vector4 i) { return new  Vector4(i.y, i.y, i.y, i.y); }
        public static Vector4 _yyyz(this Vector4 i) { return new  Vector4(i.y, i.y, i.y, i.z); }
        public static Vector4 _yyyw(this Vector4 i) { return new  Vector4(i.y, i.y, i.y, i.w); }
        public static Vector4 _yyy0(this Vector4 i) { return new  Vector4(i.y, i.y, i.y, 0.0f); }
        public static Vector4 _yyy1(this Vector4 i) { return new  Vector4(i.y, i.y, i.y, 1.0f); }
        /// <summary>
        /// Repeats y three times and takes the last slot from the caller: (1, 2, 3, 4) with 5 gives
        /// (2, 2, 2, 5).
        /// </summary>
        public static Vector4 _yyyp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, i.y, extraParameter); }
        public static Vector4 _yyzx(this Vector4 i) { return new  Vector4(i.y, i.y, i.z, i.x); }
        public static Vector4 _yyzy(this Vector4 i) { return new  Vector4(i.y, i.y, i.z, i.y); }
        public static Vector4 _yyzz(this Vector4 i) { return new  Vector4(i.y, i.y, i.z, i.z); }
        /// <summary>
        /// Replaces only the input's x with its y, so (1, 2, 3, 4) becomes (2, 2, 3, 4).
        /// </summary>
        public static Vector4 _yyzw(this Vector4 i) { return new  Vector4(i.y, i.y, i.z, i.w); }
        public static Vector4 _yyz0(this Vector4 i) { return new  Vector4(i.y, i.y, i.z, 0.0f); }
        public static Vector4 _yyz1(this Vector4 i) { return new  Vector4(i.y, i.y, i.z, 1.0f); }
        public static Vector4 _yyzp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, i.z, extraParameter); }
        public static Vector4 _yywx(this Vector4 i) { return new  Vector4(i.y, i.y, i.w, i.x); }
        public static Vector4 _yywy(this Vector4 i) { return new  Vector4(i.y, i.y, i.w, i.y); }
        public static Vector4 _yywz(this Vector4 i) { return new  Vector4(i.y, i.y, i.w, i.z); }
        public static Vector4 _yyww(this Vector4 i) { return new  Vector4(i.y, i.y, i.w, i.w); }
        public static Vector4 _yyw0(this Vector4 i) { return new  Vector4(i.y, i.y, i.w, 0.0f); }
        public static Vector4 _yyw1(this Vector4 i) { return new  Vector4(i.y, i.y, i.w, 1.0f); }
        public static Vector4 _yywp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, i.w, extraParameter); }
        /// <summary>
        /// The _yy0 and _yy1 groups fix the third slot to a constant after the doubled y. For (1,
        /// 2, 3, 4), _yy0w gives (2, 2, 0, 4).
        /// </summary>
        public static Vector4 _yy0x(this Vector4 i) { return new  Vector4(i.y, i.y, 0.0f, i.x); }
        public static Vector4 _yy0y(this Vector4 i) { return new  Vector4(i.y, i.y, 0.0f, i.y); }
        public static Vector4 _yy0z(this Vector4 i) { return new  Vector4(i.y, i.y, 0.0f, i.z); }
        public static Vector4 _yy0w(this Vector4 i) { return new  Vector4(i.y, i.y, 0.0f, i.w); }
        public static Vector4 _yy00(this Vector4 i) { return new  Vector4(i.y, i.y, 0.0f, 0.0f); }
        public static Vector4 _yy01(this Vector4 i) { return new  Vector4(i.y, i.y, 0.0f, 1.0f); }
        public static Vector4 _yy0p(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, 0.0f, extraParameter); }
        public static Vector4 _yy1x(this Vector4 i) { return new  Vector4(i.y, i.y, 1.0f, i.x); }
        public static Vector4 _yy1y(this Vector4 i) { return new  Vector4(i.y, i.y, 1.0f, i.y); }
        public static Vector4 _yy1z(this Vector4 i) { return new  Vector4(i.y, i.y, 1.0f, i.z); }
        public static Vector4 _yy1w(this Vector4 i) { return new  Vector4(i.y, i.y, 1.0f, i.w); }
        public static Vector4 _yy10(this Vector4 i) { return new  Vector4(i.y, i.y, 1.0f, 0.0f); }
        public static Vector4 _yy11(this Vector4 i) { return new  Vector4(i.y, i.y, 1.0f, 1.0f); }
        public static Vector4 _yy1p(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, 1.0f, extraParameter); }
        /// <summary>
        /// Each method in the _yyp group takes extraParameter for the third slot. For example,
        /// _yypx((1, 2, 3, 4), 8) gives (2, 2, 8, 1).
        /// </summary>
        public static Vector4 _yypx(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, extraParameter, i.x); }
        public static Vector4 _yypy(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, extraParameter, i.y); }
        public static Vector4 _yypz(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, extraParameter, i.z); }
        public static Vector4 _yypw(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, extraParameter, i.w); }
        public static Vector4 _yyp0(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, extraParameter, 0.0f); }
        public static Vector4 _yyp1(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, extraParameter, 1.0f); }
        /// <summary>
        /// Both trailing slots get the same argument, so _yypp((1, 2, 3, 4), 6) gives (2, 2, 6, 6).
        /// </summary>
        public static Vector4 _yypp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.y, extraParameter, extraParameter); }
        /// <summary>
        /// The _yz methods start with y and z in their input order, so only the last two slots vary
        /// across this block.
        /// </summary>
        public static Vector4 _yzxx(this Vector4 i) { return new  Vector4(i.y, i.z, i.x, i.x); }
        public static Vector4 _yzxy(this Vector4 i) { return new  Vector4(i.y, i.z, i.x, i.y); }
        public static Vector4 _yzxz(this Vector4 i) { return new  Vector4(i.y, i.z, i.x, i.z); }
        /// <summary>
        /// Rotates the first three components left and keeps w, so (1, 2, 3, 4) becomes (2, 3, 1,
        /// 4).
        /// </summary>
        public static Vector4 _yzxw(this Vector4 i) { return new  Vector4(i.y, i.z, i.x, i.w); }
        public static Vector4 _yzx0(this Vector4 i) { return new  Vector4(i.y, i.z, i.x, 0.0f); }
        public static Vector4 _yzx1(this Vector4 i) { return new  Vector4(i.y, i.z, i.x, 1.0f); }
        public static Vector4 _yzxp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, i.x, extraParameter); }
        /// <summary>
        /// The _yzy methods repeat y in the third slot, so _yzyz on (1, 2, 3, 4) gives (2, 3, 2,
        /// 3).
        /// </summary>
        public static Vector4 _yzyx(this Vector4 i) { return new  Vector4(i.y, i.z, i.y, i.x); }
        public static Vector4 _yzyy(this Vector4 i) { return new  Vector4(i.y, i.z, i.y, i.y); }
        public static Vector4 _yzyz(this Vector4 i) { return new  Vector4(i.y, i.z, i.y, i.z); }
        public static Vector4 _yzyw(this Vector4 i) { return new  Vector4(i.y, i.z, i.y, i.w); }
        public static Vector4 _yzy0(this Vector4 i) { return new  Vector4(i.y, i.z, i.y, 0.0f); }
        public static Vector4 _yzy1(this Vector4 i) { return new  Vector4(i.y, i.z, i.y, 1.0f); }
        public static Vector4 _yzyp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, i.y, extraParameter); }
        /// <summary>
        /// The _yzz methods repeat z in the third slot; _yzzz gives (2, 3, 3, 3) for (1, 2, 3, 4).
        /// </summary>
        public static Vector4 _yzzx(this Vector4 i) { return new  Vector4(i.y, i.z, i.z, i.x); }
        public static Vector4 _yzzy(this Vector4 i) { return new  Vector4(i.y, i.z, i.z, i.y); }
        public static Vector4 _yzzz(this Vector4 i) { return new  Vector4(i.y, i.z, i.z, i.z); }
        public static Vector4 _yzzw(this Vector4 i) { return new  Vector4(i.y, i.z, i.z, i.w); }
        public static Vector4 _yzz0(this Vector4 i) { return new  Vector4(i.y, i.z, i.z, 0.0f); }
        public static Vector4 _yzz1(this Vector4 i) { return new  Vector4(i.y, i.z, i.z, 1.0f); }
        public static Vector4 _yzzp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, i.z, extraParameter); }
        /// <summary>
        /// Rotates all four components left by one slot: (1, 2, 3, 4) becomes (2, 3, 4, 1).
        /// </summary>
        public static Vector4 _yzwx(this Vector4 i) { return new  Vector4(i.y, i.z, i.w, i.x); }
        public static Vector4 _yzwy(this Vector4 i) { return new  Vector4(i.y, i.z, i.w, i.y); }
        public static Vector4 _yzwz(this Vector4 i) { return new  Vector4(i.y, i.z, i.w, i.z); }
        public static Vector4 _yzww(this Vector4 i) { return new  Vector4(i.y, i.z, i.w, i.w); }
        /// <summary>
        /// Shifts y, z and w down one slot and writes 0 last, so (1, 2, 3, 4) becomes (2, 3, 4, 0);
        /// _yzw1 below writes 1 there instead.
        /// </summary>
        public static Vector4 _yzw0(this Vector4 i) { return new  Vector4(i.y, i.z, i.w, 0.0f); }
        public static Vector4 _yzw1(this Vector4 i) { return new  Vector4(i.y, i.z, i.w, 1.0f); }
        public static Vector4 _yzwp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, i.w, extraParameter); }
        /// <summary>
        /// The _yz0 and _yz1 groups put a constant third, after y and z. For (1, 2, 3, 4), _yz01
        /// gives (2, 3, 0, 1).
        /// </summary>
        public static Vector4 _yz0x(this Vector4 i) { return new  Vector4(i.y, i.z, 0.0f, i.x); }
        public static Vector4 _yz0y(this Vector4 i) { return new  Vector4(i.y, i.z, 0.0f, i.y); }
        public static Vector4 _yz0z(this Vector4 i) { return new  Vector4(i.y, i.z, 0.0f, i.z); }
        public static Vector4 _yz0w(this Vector4 i) { return new  Vector4(i.y, i.z, 0.0f, i.w); }
        public static Vector4 _yz00(this Vector4 i) { return new  Vector4(i.y, i.z, 0.0f, 0.0f); }
        public static Vector4 _yz01(this Vector4 i) { return new  Vector4(i.y, i.z, 0.0f, 1.0f); }
        public static Vector4 _yz0p(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, 0.0f, extraParameter); }
        public static Vector4 _yz1x(this Vector4 i) { return new  Vector4(i.y, i.z, 1.0f, i.x); }
        public static Vector4 _yz1y(this Vector4 i) { return new  Vector4(i.y, i.z, 1.0f, i.y); }
        public static Vector4 _yz1z(this Vector4 i) { return new  Vector4(i.y, i.z, 1.0f, i.z); }
        public static Vector4 _yz1w(this Vector4 i) { return new  Vector4(i.y, i.z, 1.0f, i.w); }
        public static Vector4 _yz10(this Vector4 i) { return new  Vector4(i.y, i.z, 1.0f, 0.0f); }
        public static Vector4 _yz11(this Vector4 i) { return new  Vector4(i.y, i.z, 1.0f, 1.0f); }
        public static Vector4 _yz1p(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, 1.0f, extraParameter); }
        /// <summary>
        /// Each _yzp method takes extraParameter and writes it into the third slot; _yzpw((1, 2, 3,
        /// 4), 5) gives (2, 3, 5, 4).
        /// </summary>
        public static Vector4 _yzpx(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, extraParameter, i.x); }
        public static Vector4 _yzpy(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, extraParameter, i.y); }
        public static Vector4 _yzpz(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, extraParameter, i.z); }
        public static Vector4 _yzpw(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, extraParameter, i.w); }
        public static Vector4 _yzp0(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, extraParameter, 0.0f); }
        public static Vector4 _yzp1(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, extraParameter, 1.0f); }
        /// <summary>
        /// Uses the argument in both trailing slots, so _yzpp((1, 2, 3, 4), 0.5f) gives (2, 3, 0.5,
        /// 0.5).
        /// </summary>
        public static Vector4 _yzpp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.z, extraParameter, extraParameter); }
        /// <summary>
        /// The _yw methods put the input's w second. The third and fourth slots then step through
        /// the same x, y, z, w, 0, 1, p order as the earlier groups.
        /// </summary>
        public static Vector4 _ywxx(this Vector4 i) { return new  Vector4(i.y, i.w, i.x, i.x); }
        public static Vector4 _ywxy(this Vector4 i) { return new  Vector4(i.y, i.w, i.x, i.y); }
        /// <summary>
        /// Moves w into the second slot and x and z after it: (1, 2, 3, 4) becomes (2, 4, 1, 3).
        /// </summary>
        public static Vector4 _ywxz(this Vector4 i) { return new  Vector4(i.y, i.w, i.x, i.z); }
        public static Vector4 _ywxw(this Vector4 i) { return new  Vector4(i.y, i.w, i.x, i.w); }
        public static Vector4 _ywx0(this Vector4 i) { return new  Vector4(i.y, i.w, i.x, 0.0f); }
        public static Vector4 _ywx1(this Vector4 i) { return new  Vector4(i.y, i.w, i.x, 1.0f); }
        public static Vector4 _ywxp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.w, i.x, extraParameter); }
        public static Vector4 _ywyx(this Vector4 i) { return new  Vector4(i.y, i.w, i.y, i.x); }
        public static Vector4 _ywyy(this Vector4 i) { return new  Vector4(i.y, i.w, i.y, i.y); }
        public static Vector4 _ywyz(this Vector4 i) { return new  Vector4(i.y, i.w, i.y, i.z); }
        /// <summary>
        /// Repeats the pair y, w: (1, 2, 3, 4) becomes (2, 4, 2, 4).
        /// </summary>
        public static Vector4 _ywyw(this Vector4 i) { return new  Vector4(i.y, i.w, i.y, i.w); }
        public static Vector4 _ywy0(this Vector4 i) { return new  Vector4(i.y, i.w, i.y, 0.0f); }
        public static Vector4 _ywy1(this Vector4 i) { return new  Vector4(i.y, i.w, i.y, 1.0f); }
        public static Vector4 _ywyp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.w, i.y, extraParameter); }
        public static Vector4 _ywzx(this Vector4 i) { return new  Vector4(i.y, i.w, i.z, i.x); }
        public static Vector4 _ywzy(this Vector4 i) { return new  Vector4(i.y, i.w, i.z, i.y); }
        public static Vector4 _ywzz(this Vector4 i) { return new  Vector4(i.y, i.w, i.z, i.z); }
        /// <summary>
        /// Repeats the pair y, w in the first and second slots and puts z third, so (1, 2, 3, 4)
        /// gives (2, 4, 3, 4).
        /// </summary>
        public static Vector4 _ywzw(this Vector4 i) { return new  Vector4(i.y, i.w, i.z, i.w); }
        public static Vector4 _ywz0(this Vector4 i) { return new  Vector4(i.y, i.w, i.z, 0.0f); }
        public static Vector4 _ywz1(this Vector4 i) { return new  Vector4(i.y, i.w, i.z, 1.0f); }
        public static Vector4 _ywzp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.w, i.z, extraParameter); }
        public static Vector4 _ywwx(this Vector4 i) { return new  Vector4(i.y, i.w, i.w, i.x); }
        public static Vector4 _ywwy(this Vector4 i) { return new  Vector4(i.y, i.w, i.w, i.y); }
        public static Vector4 _ywwz(this Vector4 i) { return new  Vector4(i.y, i.w, i.w, i.z); }
        /// <summary>
        /// Copies w into the last three slots after y: (1, 2, 3, 4) gives (2, 4, 4, 4).
        /// </summary>
        public static Vector4 _ywww(this Vector4 i) { return new  Vector4(i.y, i.w, i.w, i.w); }
        public static Vector4 _yww0(this Vector4 i) { return new  Vector4(i.y, i.w, i.w, 0.0f); }
        public static Vector4 _yww1(this Vector4 i) { return new  Vector4(i.y, i.w, i.w, 1.0f); }
        public static Vector4 _ywwp(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.w, i.w, extraParameter); }
        /// <summary>
        /// The _yw0 methods write 0 third. For (1, 2, 3, 4), _yw0x gives (2, 4, 0, 1).
        /// </summary>
        public static Vector4 _yw0x(this Vector4 i) { return new  Vector4(i.y, i.w, 0.0f, i.x); }
        public static Vector4 _yw0y(this Vector4 i) { return new  Vector4(i.y, i.w, 0.0f, i.y); }
        public static Vector4 _yw0z(this Vector4 i) { return new  Vector4(i.y, i.w, 0.0f, i.z); }
        public static Vector4 _yw0w(this Vector4 i) { return new  Vector4(i.y, i.w, 0.0f, i.w); }
        public static Vector4 _yw00(this Vector4 i) { return new  Vector4(i.y, i.w, 0.0f, 0.0f); }
        public static Vector4 _yw01(this Vector4 i) { return new  Vector4(i.y, i.w, 0.0f, 1.0f); }
        /// <summary>
        /// Takes extraParameter only for the last slot: _yw0p((1, 2, 3, 4), 9) gives (2, 4, 0, 9).
        /// </summary>
        public static Vector4 _yw0p(this Vector4 i, float extraParameter) { return new  Vector4(i.y, i.w, 0.0f, extraParameter); }
        /// <summary>
        /// The _yw1 methods write 1 third. For (1, 2, 3, 4), _yw1z gives (2, 4, 1, 3).
        /// </summary>
        public static Vector4 _yw1x(this Vector4 i) { return new  Vector4(i.y, i.w, 1.0f, i.x); }
        public static Vector4 _yw1y(this Vector4 i) { return new  Vector4(i.y, i.w, 1.0f, i.y); }
        public static Vector4 _yw1z(this Vector4 i) { return new  Vector4(i.y, i.w, 1.0f, i.z); }
        public static Vector4 _yw1w(this Vector4 i) { return new  Vector4(i.y, i.w, 1.0f, i.w); }
        public static Vector4 _yw10(this Vector4 i) { return new  Vector4(i.y, i.w, 1.0f, 0.0f); }
        /// <summary>
        /// Keeps only y and w of the input, followed by two constant ones: (1, 2, 3, 4) becomes (2,
        /// 4, 1, 1).
        /// </summary>
        public static Vector4 _yw11(this Vector4 i) { return new  Vector4(i.y, i.w, 1.0f, 1.0f); }
    }
}
