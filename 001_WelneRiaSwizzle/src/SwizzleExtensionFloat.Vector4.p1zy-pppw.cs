/*
 * Builds four-component vectors by picking each output slot from a component of the source
 * Vector4, from the constant 0 or 1, or from the float passed as extraParameter. Each method is an
 * extension on Vector4 that takes its source by value and returns a new Vector4, so the caller's
 * vector is left unchanged and calls share no state. The letters after the underscore spell the
 * output slots in order: x, y, z and w name source components, 0 and 1 name constants, and p names
 * extraParameter. Every method here writes extraParameter into the first slot and reads at least
 * one source component.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    // ReSharper disable once InconsistentNaming
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// This group fixes the second slot at 1 and puts source z in the third slot. With i = (2,
        /// 3, 4, 5) and extraParameter 7, _p1zy returns (7, 1, 4, 3), so y lands in the last slot
        /// while x and w are dropped.
        /// </summary>
        public static Vector4 _p1zy(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, i.y); }
        public static Vector4 _p1zz(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, i.z); }
        public static Vector4 _p1zw(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, i.w); }
        /// <summary>
        /// Here the last slot is a literal rather than a read from the source, so _p1z0 gives (7,
        /// 1, 4, 0) for the example above. _p1zp repeats extraParameter, so that one value fills
        /// two slots.
        /// </summary>
        public static Vector4 _p1z0(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, 0); }
        public static Vector4 _p1z1(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, 1); }
        public static Vector4 _p1zp(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.z, extraParameter); }
        /// <summary>
        /// The w-led group mirrors the z-led one, with source w moved into the third slot. _p1wx on
        /// (2, 3, 4, 5) with 7 returns (7, 1, 5, 2), which reverses the order of x and w.
        /// </summary>
        public static Vector4 _p1wx(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.w, i.x); }
        public static Vector4 _p1wy(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.w, i.y); }
        public static Vector4 _p1wz(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.w, i.z); }
        public static Vector4 _p1ww(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.w, i.w); }
        public static Vector4 _p1w0(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.w, 0); }
        public static Vector4 _p1w1(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.w, 1); }
        public static Vector4 _p1wp(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, i.w, extraParameter); }
        /// <summary>
        /// When the third slot is the constant 0, the fourth slot in these four methods always
        /// comes from the source, so they differ only in which component ends the vector. _p10w
        /// keeps w in place and gives (7, 1, 0, 5).
        /// </summary>
        public static Vector4 _p10x(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, 0, i.x); }
        public static Vector4 _p10y(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, 0, i.y); }
        public static Vector4 _p10z(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, 0, i.z); }
        public static Vector4 _p10w(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, 0, i.w); }
        /// <summary>
        /// This group follows the same pattern with 1 in the third slot, so _p11y on the example
        /// yields (7, 1, 1, 3).
        /// </summary>
        public static Vector4 _p11x(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, 1, i.x); }
        public static Vector4 _p11y(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, 1, i.y); }
        public static Vector4 _p11z(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, 1, i.z); }
        public static Vector4 _p11w(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, 1, i.w); }
        /// <summary>
        /// extraParameter fills both the first and third slots here, so one float appears twice in
        /// the output, for example (7, 1, 7, 2) from _p1px.
        /// </summary>
        public static Vector4 _p1px(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, extraParameter, i.x); }
        public static Vector4 _p1py(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, extraParameter, i.y); }
        public static Vector4 _p1pz(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, extraParameter, i.z); }
        public static Vector4 _p1pw(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, 1, extraParameter, i.w); }
        /// <summary>
        /// From here on, the first two slots both take extraParameter instead of p then 1. _ppxy
        /// copies x and y into the back half and gives (7, 7, 2, 3), which is the source's front
        /// half shifted right by two.
        /// </summary>
        public static Vector4 _ppxx(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, i.x); }
        public static Vector4 _ppxy(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, i.y); }
        public static Vector4 _ppxz(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, i.z); }
        public static Vector4 _ppxw(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, i.w); }
        public static Vector4 _ppx0(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, 0); }
        public static Vector4 _ppx1(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, 1); }
        public static Vector4 _ppxp(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.x, extraParameter); }
        /// <summary>
        /// The y-led set uses the same seven endings as the x-led set: the four source components,
        /// then 0, 1 and extraParameter.
        /// </summary>
        public static Vector4 _ppyx(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, i.x); }
        public static Vector4 _ppyy(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, i.y); }
        public static Vector4 _ppyz(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, i.z); }
        public static Vector4 _ppyw(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, i.w); }
        public static Vector4 _ppy0(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, 0); }
        public static Vector4 _ppy1(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, 1); }
        public static Vector4 _ppyp(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.y, extraParameter); }
        public static Vector4 _ppzx(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, i.x); }
        public static Vector4 _ppzy(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, i.y); }
        public static Vector4 _ppzz(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, i.z); }
        public static Vector4 _ppzw(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, i.w); }
        public static Vector4 _ppz0(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, 0); }
        public static Vector4 _ppz1(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, 1); }
        public static Vector4 _ppzp(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.z, extraParameter); }
        /// <summary>
        /// _ppwz returns (7, 7, 5, 4), which is the source's last two components in reverse order.
        /// </summary>
        public static Vector4 _ppwx(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.w, i.x); }
        public static Vector4 _ppwy(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.w, i.y); }
        public static Vector4 _ppwz(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.w, i.z); }
        public static Vector4 _ppww(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.w, i.w); }
        public static Vector4 _ppw0(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.w, 0); }
        public static Vector4 _ppw1(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.w, 1); }
        public static Vector4 _ppwp(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, i.w, extraParameter); }
        /// <summary>
        /// With the constant 0 or 1 in the third slot, the fourth slot again reads the source, so
        /// _pp0x returns (7, 7, 0, 2).
        /// </summary>
        public static Vector4 _pp0x(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 0, i.x); }
        public static Vector4 _pp0y(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 0, i.y); }
        public static Vector4 _pp0z(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 0, i.z); }
        public static Vector4 _pp0w(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 0, i.w); }
        public static Vector4 _pp1x(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 1, i.x); }
        public static Vector4 _pp1y(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 1, i.y); }
        public static Vector4 _pp1z(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 1, i.z); }
        public static Vector4 _pp1w(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, 1, i.w); }
        /// <summary>
        /// The last four methods fill three slots with extraParameter and keep one source component
        /// at the end. _pppw on (2, 3, 4, 5) with 7 returns (7, 7, 7, 5), the same as new
        /// Vector4(p, p, p, i.w).
        /// </summary>
        public static Vector4 _pppx(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, extraParameter, i.x); }
        public static Vector4 _pppy(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, extraParameter, i.y); }
        public static Vector4 _pppz(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, extraParameter, i.z); }
        public static Vector4 _pppw(this Vector4 i, float extraParameter) { return new Vector4(extraParameter, extraParameter, extraParameter, i.w); }
    }
}
