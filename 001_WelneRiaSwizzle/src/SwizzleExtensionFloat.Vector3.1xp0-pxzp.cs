/*
 * Builds Unity Vector4 values from a Vector3 as static extension methods, placing x, y or z of i,
 * the constant 0f or 1f, or a caller-supplied float into each of the four output slots. The
 * characters after the underscore list the output slots in order: a letter copies that component
 * of i, a digit is that constant, and p is extraParameter. Only methods containing p take the
 * second argument. No method shares state or calls another, so calls can come in any order.
 * Methods are sorted slot by slot in the order x, y, z, 0, 1, p.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Vector3 is a struct, so i arrives as a copy and no method here can change the caller's
        /// vector. The result is a new Vector4 built from copied floats: with i = (2, 3, 4) and
        /// extraParameter = 7, _1xp0 returns (1, 2, 7, 0).
        /// </summary>
        public static Vector4 _1xp0(this Vector3 i, float extraParameter) { return new Vector4(1f, i.x, extraParameter, 0f); }
        /// <summary>
        /// No arithmetic happens, so NaN, infinity or negative zero in i or extraParameter reaches
        /// the output unchanged. For i = (2, 3, 4) and p = 7 this returns (1, 2, 7, 1).
        /// </summary>
        public static Vector4 _1xp1(this Vector3 i, float extraParameter) { return new Vector4(1f, i.x, extraParameter, 1f); }
        /// <summary>
        /// When p appears twice in a name, the single extraParameter fills both slots, so one call
        /// cannot give them different values. Here z and w both become extraParameter.
        /// </summary>
        public static Vector4 _1xpp(this Vector3 i, float extraParameter) { return new Vector4(1f, i.x, extraParameter, extraParameter); }
        /// <summary>
        /// From here the second slot is i.y, while the first slot stays the constant 1f. With i =
        /// (2, 3, 4), _1yxx gives (1, 3, 2, 2), repeating x in two slots.
        /// </summary>
        public static Vector4 _1yxx(this Vector3 i) { return new Vector4(1f, i.y, i.x, i.x); }
        public static Vector4 _1yxy(this Vector3 i) { return new Vector4(1f, i.y, i.x, i.y); }
        /// <summary>
        /// Swaps x and y into slots two and three and keeps z last, so i = (2, 3, 4) yields (1, 3,
        /// 2, 4). Components may be reordered or repeated in any slot.
        /// </summary>
        public static Vector4 _1yxz(this Vector3 i) { return new Vector4(1f, i.y, i.x, i.z); }
        public static Vector4 _1yx0(this Vector3 i) { return new Vector4(1f, i.y, i.x, 0f); }
        public static Vector4 _1yx1(this Vector3 i) { return new Vector4(1f, i.y, i.x, 1f); }
        public static Vector4 _1yxp(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, i.x, extraParameter); }
        public static Vector4 _1yyx(this Vector3 i) { return new Vector4(1f, i.y, i.y, i.x); }
        /// <summary>
        /// Copies y into all three trailing slots and ignores x and z, so i = (2, 3, 4) gives (1,
        /// 3, 3, 3).
        /// </summary>
        public static Vector4 _1yyy(this Vector3 i) { return new Vector4(1f, i.y, i.y, i.y); }
        public static Vector4 _1yyz(this Vector3 i) { return new Vector4(1f, i.y, i.y, i.z); }
        public static Vector4 _1yy0(this Vector3 i) { return new Vector4(1f, i.y, i.y, 0f); }
        public static Vector4 _1yy1(this Vector3 i) { return new Vector4(1f, i.y, i.y, 1f); }
        public static Vector4 _1yyp(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, i.y, extraParameter); }
        /// <summary>
        /// With i.z in the third slot, the components behind the 1f are rotated: i = (2, 3, 4)
        /// gives (1, 3, 4, 2).
        /// </summary>
        public static Vector4 _1yzx(this Vector3 i) { return new Vector4(1f, i.y, i.z, i.x); }
        public static Vector4 _1yzy(this Vector3 i) { return new Vector4(1f, i.y, i.z, i.y); }
        public static Vector4 _1yzz(this Vector3 i) { return new Vector4(1f, i.y, i.z, i.z); }
        public static Vector4 _1yz0(this Vector3 i) { return new Vector4(1f, i.y, i.z, 0f); }
        public static Vector4 _1yz1(this Vector3 i) { return new Vector4(1f, i.y, i.z, 1f); }
        public static Vector4 _1yzp(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, i.z, extraParameter); }
        /// <summary>
        /// The third slot becomes the constant 0f here, and the fourth slot still steps through x,
        /// y, z, 0, 1, p. For _1y0x, i = (2, 3, 4) gives (1, 3, 0, 2).
        /// </summary>
        public static Vector4 _1y0x(this Vector3 i) { return new Vector4(1f, i.y, 0f, i.x); }
        public static Vector4 _1y0y(this Vector3 i) { return new Vector4(1f, i.y, 0f, i.y); }
        public static Vector4 _1y0z(this Vector3 i) { return new Vector4(1f, i.y, 0f, i.z); }
        /// <summary>
        /// Reads only i.y, so the other components of i do not affect the result. Both (5, 3, 9)
        /// and (2, 3, 4) produce (1, 3, 0, 0).
        /// </summary>
        public static Vector4 _1y00(this Vector3 i) { return new Vector4(1f, i.y, 0f, 0f); }
        public static Vector4 _1y01(this Vector3 i) { return new Vector4(1f, i.y, 0f, 1f); }
        public static Vector4 _1y0p(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, 0f, extraParameter); }
        /// <summary>
        /// The third slot is now the constant 1f, giving (1, 3, 1, 2) for i = (2, 3, 4).
        /// </summary>
        public static Vector4 _1y1x(this Vector3 i) { return new Vector4(1f, i.y, 1f, i.x); }
        public static Vector4 _1y1y(this Vector3 i) { return new Vector4(1f, i.y, 1f, i.y); }
        public static Vector4 _1y1z(this Vector3 i) { return new Vector4(1f, i.y, 1f, i.z); }
        public static Vector4 _1y10(this Vector3 i) { return new Vector4(1f, i.y, 1f, 0f); }
        public static Vector4 _1y11(this Vector3 i) { return new Vector4(1f, i.y, 1f, 1f); }
        public static Vector4 _1y1p(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, 1f, extraParameter); }
        /// <summary>
        /// In this run the extra argument takes the third slot. These methods need two arguments
        /// even when only one component of i is read, as with _1yp0.
        /// </summary>
        public static Vector4 _1ypx(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, i.x); }
        public static Vector4 _1ypy(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, i.y); }
        public static Vector4 _1ypz(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, i.z); }
        public static Vector4 _1yp0(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, 0f); }
        public static Vector4 _1yp1(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, 1f); }
        /// <summary>
        /// Ends the run whose second slot is i.y; the next run uses i.z there. With p = 7, _1ypp
        /// gives (1, 3, 7, 7) for i = (2, 3, 4).
        /// </summary>
        public static Vector4 _1ypp(this Vector3 i, float extraParameter) { return new Vector4(1f, i.y, extraParameter, extraParameter); }
        /// <summary>
        /// The second slot is i.z from here, following the i.y run slot for slot. For _1zxx, i =
        /// (2, 3, 4) gives (1, 4, 2, 2).
        /// </summary>
        public static Vector4 _1zxx(this Vector3 i) { return new Vector4(1f, i.z, i.x, i.x); }
        public static Vector4 _1zxy(this Vector3 i) { return new Vector4(1f, i.z, i.x, i.y); }
        public static Vector4 _1zxz(this Vector3 i) { return new Vector4(1f, i.z, i.x, i.z); }
        public static Vector4 _1zx0(this Vector3 i) { return new Vector4(1f, i.z, i.x, 0f); }
        public static Vector4 _1zx1(this Vector3 i) { return new Vector4(1f, i.z, i.x, 1f); }
        public static Vector4 _1zxp(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, i.x, extraParameter); }
        /// <summary>
        /// Reverses the three components behind the leading 1f, so i = (2, 3, 4) becomes (1, 4, 3,
        /// 2).
        /// </summary>
        public static Vector4 _1zyx(this Vector3 i) { return new Vector4(1f, i.z, i.y, i.x); }
        public static Vector4 _1zyy(this Vector3 i) { return new Vector4(1f, i.z, i.y, i.y); }
        public static Vector4 _1zyz(this Vector3 i) { return new Vector4(1f, i.z, i.y, i.z); }
        public static Vector4 _1zy0(this Vector3 i) { return new Vector4(1f, i.z, i.y, 0f); }
        public static Vector4 _1zy1(this Vector3 i) { return new Vector4(1f, i.z, i.y, 1f); }
        public static Vector4 _1zyp(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, i.y, extraParameter); }
        public static Vector4 _1zzx(this Vector3 i) { return new Vector4(1f, i.z, i.z, i.x); }
        public static Vector4 _1zzy(this Vector3 i) { return new Vector4(1f, i.z, i.z, i.y); }
        public static Vector4 _1zzz(this Vector3 i) { return new Vector4(1f, i.z, i.z, i.z); }
        public static Vector4 _1zz0(this Vector3 i) { return new Vector4(1f, i.z, i.z, 0f); }
        public static Vector4 _1zz1(this Vector3 i) { return new Vector4(1f, i.z, i.z, 1f); }
        public static Vector4 _1zzp(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, i.z, extraParameter); }
        /// <summary>
        /// The constant 0f is in the third slot again, this time after i.z. For i = (2, 3, 4) this
        /// gives (1, 4, 0, 2).
        /// </summary>
        public static Vector4 _1z0x(this Vector3 i) { return new Vector4(1f, i.z, 0f, i.x); }
        public static Vector4 _1z0y(this Vector3 i) { return new Vector4(1f, i.z, 0f, i.y); }
        public static Vector4 _1z0z(this Vector3 i) { return new Vector4(1f, i.z, 0f, i.z); }
        public static Vector4 _1z00(this Vector3 i) { return new Vector4(1f, i.z, 0f, 0f); }
        public static Vector4 _1z01(this Vector3 i) { return new Vector4(1f, i.z, 0f, 1f); }
        public static Vector4 _1z0p(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, 0f, extraParameter); }
        public static Vector4 _1z1x(this Vector3 i) { return new Vector4(1f, i.z, 1f, i.x); }
        public static Vector4 _1z1y(this Vector3 i) { return new Vector4(1f, i.z, 1f, i.y); }
        public static Vector4 _1z1z(this Vector3 i) { return new Vector4(1f, i.z, 1f, i.z); }
        public static Vector4 _1z10(this Vector3 i) { return new Vector4(1f, i.z, 1f, 0f); }
        public static Vector4 _1z11(this Vector3 i) { return new Vector4(1f, i.z, 1f, 1f); }
        public static Vector4 _1z1p(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, 1f, extraParameter); }
        /// <summary>
        /// Puts extraParameter in slot three after i.z, so i = (2, 3, 4) with p = 7 gives (1, 4, 7,
        /// 2).
        /// </summary>
        public static Vector4 _1zpx(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, extraParameter, i.x); }
        public static Vector4 _1zpy(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, extraParameter, i.y); }
        public static Vector4 _1zpz(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, extraParameter, i.z); }
        public static Vector4 _1zp0(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, extraParameter, 0f); }
        public static Vector4 _1zp1(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, extraParameter, 1f); }
        public static Vector4 _1zpp(this Vector3 i, float extraParameter) { return new Vector4(1f, i.z, extraParameter, extraParameter); }
        /// <summary>
        /// The second slot becomes the constant 0f, so only the last two slots read from i. For
        /// _10xx, i = (2, 3, 4) gives (1, 0, 2, 2).
        /// </summary>
        public static Vector4 _10xx(this Vector3 i) { return new Vector4(1f, 0f, i.x, i.x); }
        public static Vector4 _10xy(this Vector3 i) { return new Vector4(1f, 0f, i.x, i.y); }
        public static Vector4 _10xz(this Vector3 i) { return new Vector4(1f, 0f, i.x, i.z); }
        public static Vector4 _10x0(this Vector3 i) { return new Vector4(1f, 0f, i.x, 0f); }
        public static Vector4 _10x1(this Vector3 i) { return new Vector4(1f, 0f, i.x, 1f); }
        public static Vector4 _10xp(this Vector3 i, float extraParameter) { return new Vector4(1f, 0f, i.x, extraParameter); }
        public static Vector4 _10yx(this Vector3 i) { return new Vector4(1f, 0f, i.y, i.x); }
        public static Vector4 _10yy(this Vector3 i) { return new Vector4(1f, 0f, i.y, i.y); }
        public static Vector4 _10yz(this Vector3 i) { return new Vector4(1f, 0f, i.y, i.z); }
        public static Vector4 _10y0(this Vector3 i) { return new Vector4(1f, 0f, i.y, 0f); }
        public static Vector4 _10y1(this Vector3 i) { return new Vector4(1f, 0f, i.y, 1f); }
        public static Vector4 _10yp(this Vector3 i, float extraParameter) { return new Vector4(1f, 0f, i.y, extraParameter); }
        public static Vector4 _10zx(this Vector3 i) { return new Vector4(1f, 0f, i.z, i.x); }
        public static Vector4 _10zy(this Vector3 i) { return new Vector4(1f, 0f, i.z, i.y); }
        public static Vector4 _10zz(this Vector3 i) { return new Vector4(1f, 0f, i.z, i.z); }
        public static Vector4 _10z0(this Vector3 i) { return new Vector4(1f, 0f, i.z, 0f); }
        public static Vector4 _10z1(this Vector3 i) { return new Vector4(1f, 0f, i.z, 1f); }
        public static Vector4 _10zp(this Vector3 i, float extraParameter) { return new Vector4(1f, 0f, i.z, extraParameter); }
        /// <summary>
        /// With both middle slots constant, each method in this run reads a single component of i
        /// and places it in w. For i = (2, 3, 4) the results are (1, 0, 0, 2), (1, 0, 0, 3) or (1,
        /// 0, 0, 4). Every method in this run ends with a component of i.
        /// </summary>
        public static Vector4 _100x(this Vector3 i) { return new Vector4(1f, 0f, 0f, i.x); }
        public static Vector4 _100y(this Vector3 i) { return new Vector4(1f, 0f, 0f, i.y); }
        public static Vector4 _100z(this Vector3 i) { return new Vector4(1f, 0f, 0f, i.z); }
        /// <summary>
        /// Same pattern with 1f in the third slot: _101z on i = (2, 3, 4) returns (1, 0, 1, 4).
        /// </summary>
        public static Vector4 _101x(this Vector3 i) { return new Vector4(1f, 0f, 1f, i.x); }
        public static Vector4 _101y(this Vector3 i) { return new Vector4(1f, 0f, 1f, i.y); }
        public static Vector4 _101z(this Vector3 i) { return new Vector4(1f, 0f, 1f, i.z); }
        /// <summary>
        /// Only w comes from i here, and z is the extra argument. For _10px, p = 7 and i = (2, 3,
        /// 4) give (1, 0, 7, 2).
        /// </summary>
        public static Vector4 _10px(this Vector3 i, float extraParameter) { return new Vector4(1f, 0f, extraParameter, i.x); }
        public static Vector4 _10py(this Vector3 i, float extraParameter) { return new Vector4(1f, 0f, extraParameter, i.y); }
        public static Vector4 _10pz(this Vector3 i, float extraParameter) { return new Vector4(1f, 0f, extraParameter, i.z); }
        /// <summary>
        /// Both leading slots are 1f from here. For _11xy, i = (2, 3, 4) gives (1, 1, 2, 3).
        /// </summary>
        public static Vector4 _11xx(this Vector3 i) { return new Vector4(1f, 1f, i.x, i.x); }
        public static Vector4 _11xy(this Vector3 i) { return new Vector4(1f, 1f, i.x, i.y); }
        public static Vector4 _11xz(this Vector3 i) { return new Vector4(1f, 1f, i.x, i.z); }
        public static Vector4 _11x0(this Vector3 i) { return new Vector4(1f, 1f, i.x, 0f); }
        public static Vector4 _11x1(this Vector3 i) { return new Vector4(1f, 1f, i.x, 1f); }
        public static Vector4 _11xp(this Vector3 i, float extraParameter) { return new Vector4(1f, 1f, i.x, extraParameter); }
        public static Vector4 _11yx(this Vector3 i) { return new Vector4(1f, 1f, i.y, i.x); }
        public static Vector4 _11yy(this Vector3 i) { return new Vector4(1f, 1f, i.y, i.y); }
        public static Vector4 _11yz(this Vector3 i) { return new Vector4(1f, 1f, i.y, i.z); }
        public static Vector4 _11y0(this Vector3 i) { return new Vector4(1f, 1f, i.y, 0f); }
        public static Vector4 _11y1(this Vector3 i) { return new Vector4(1f, 1f, i.y, 1f); }
        public static Vector4 _11yp(this Vector3 i, float extraParameter) { return new Vector4(1f, 1f, i.y, extraParameter); }
        public static Vector4 _11zx(this Vector3 i) { return new Vector4(1f, 1f, i.z, i.x); }
        public static Vector4 _11zy(this Vector3 i) { return new Vector4(1f, 1f, i.z, i.y); }
        public static Vector4 _11zz(this Vector3 i) { return new Vector4(1f, 1f, i.z, i.z); }
        public static Vector4 _11z0(this Vector3 i) { return new Vector4(1f, 1f, i.z, 0f); }
        public static Vector4 _11z1(this Vector3 i) { return new Vector4(1f, 1f, i.z, 1f); }
        public static Vector4 _11zp(this Vector3 i, float extraParameter) { return new Vector4(1f, 1f, i.z, extraParameter); }
        /// <summary>
        /// The third slot is 0f behind the two leading 1f constants, so for _110x, i = (2, 3, 4)
        /// gives (1, 1, 0, 2).
        /// </summary>
        public static Vector4 _110x(this Vector3 i) { return new Vector4(1f, 1f, 0f, i.x); }
        public static Vector4 _110y(this Vector3 i) { return new Vector4(1f, 1f, 0f, i.y); }
        public static Vector4 _110z(this Vector3 i) { return new Vector4(1f, 1f, 0f, i.z); }
        /// <summary>
        /// Fills x, y and z with 1f and copies only i.x into w, so i = (2, 3, 4) gives (1, 1, 1,
        /// 2).
        /// </summary>
        public static Vector4 _111x(this Vector3 i) { return new Vector4(1f, 1f, 1f, i.x); }
        public static Vector4 _111y(this Vector3 i) { return new Vector4(1f, 1f, 1f, i.y); }
        public static Vector4 _111z(this Vector3 i) { return new Vector4(1f, 1f, 1f, i.z); }
        /// <summary>
        /// The extra argument sits in z and a component of i in w. For _11px, p = 7 and i = (2, 3,
        /// 4) give (1, 1, 7, 2).
        /// </summary>
        public static Vector4 _11px(this Vector3 i, float extraParameter) { return new Vector4(1f, 1f, extraParameter, i.x); }
        public static Vector4 _11py(this Vector3 i, float extraParameter) { return new Vector4(1f, 1f, extraParameter, i.y); }
        public static Vector4 _11pz(this Vector3 i, float extraParameter) { return new Vector4(1f, 1f, extraParameter, i.z); }
        /// <summary>
        /// The second slot is extraParameter from here, so every remaining method takes two
        /// arguments. For _1pxx, i = (2, 3, 4) and p = 7 give (1, 7, 2, 2).
        /// </summary>
        public static Vector4 _1pxx(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.x, i.x); }
        public static Vector4 _1pxy(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.x, i.y); }
        public static Vector4 _1pxz(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.x, i.z); }
        public static Vector4 _1px0(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.x, 0f); }
        public static Vector4 _1px1(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.x, 1f); }
        /// <summary>
        /// The one argument fills both the second and fourth slots, so _1pxp with i = (2, 3, 4) and
        /// p = 7 returns (1, 7, 2, 7).
        /// </summary>
        public static Vector4 _1pxp(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.x, extraParameter); }
        public static Vector4 _1pyx(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.y, i.x); }
        public static Vector4 _1pyy(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.y, i.y); }
        public static Vector4 _1pyz(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.y, i.z); }
        public static Vector4 _1py0(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.y, 0f); }
        public static Vector4 _1py1(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.y, 1f); }
        public static Vector4 _1pyp(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.y, extraParameter); }
        public static Vector4 _1pzx(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.z, i.x); }
        public static Vector4 _1pzy(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.z, i.y); }
        public static Vector4 _1pzz(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.z, i.z); }
        public static Vector4 _1pz0(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.z, 0f); }
        public static Vector4 _1pz1(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.z, 1f); }
        public static Vector4 _1pzp(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, i.z, extraParameter); }
        /// <summary>
        /// Constant 0f sits between the extra argument and a component of i. For _1p0x, p = 7 and i
        /// = (2, 3, 4) give (1, 7, 0, 2).
        /// </summary>
        public static Vector4 _1p0x(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, 0f, i.x); }
        public static Vector4 _1p0y(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, 0f, i.y); }
        public static Vector4 _1p0z(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, 0f, i.z); }
        public static Vector4 _1p1x(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, 1f, i.x); }
        public static Vector4 _1p1y(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, 1f, i.y); }
        public static Vector4 _1p1z(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, 1f, i.z); }
        /// <summary>
        /// Puts extraParameter in both y and z and i.x in w, so p = 7 and i = (2, 3, 4) give (1, 7,
        /// 7, 2).
        /// </summary>
        public static Vector4 _1ppx(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, extraParameter, i.x); }
        public static Vector4 _1ppy(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, extraParameter, i.y); }
        public static Vector4 _1ppz(this Vector3 i, float extraParameter) { return new Vector4(1f, extraParameter, extraParameter, i.z); }
        /// <summary>
        /// From here the first slot is extraParameter instead of 1f, and the other three slots
        /// follow the same x, y, z, 0, 1, p order. For _pxxx, i = (2, 3, 4) and p = 7 give (7, 2,
        /// 2, 2).
        /// </summary>
        public static Vector4 _pxxx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.x, i.x); }
        public static Vector4 _pxxy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.x, i.y); }
        public static Vector4 _pxxz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.x, i.z); }
        public static Vector4 _pxx0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.x, 0f); }
        public static Vector4 _pxx1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.x, 1f); }
        /// <summary>
        /// The extra argument appears in both x and w, giving (7, 2, 2, 7) for i = (2, 3, 4) and p
        /// = 7.
        /// </summary>
        public static Vector4 _pxxp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.x, extraParameter); }
        public static Vector4 _pxyx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.y, i.x); }
        public static Vector4 _pxyy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.y, i.y); }
        /// <summary>
        /// Keeps the input order and puts the extra argument in front, turning (2, 3, 4) with p = 7
        /// into (7, 2, 3, 4).
        /// </summary>
        public static Vector4 _pxyz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.y, i.z); }
        public static Vector4 _pxy0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.y, 0f); }
        /// <summary>
        /// The constant 1f goes last after the extra argument and x, y of i, so p = 7 and i = (2,
        /// 3, 4) give (7, 2, 3, 1).
        /// </summary>
        public static Vector4 _pxy1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.y, 1f); }
        public static Vector4 _pxyp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.y, extraParameter); }
        public static Vector4 _pxzx(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.z, i.x); }
        /// <summary>
        /// Reorders z before y behind x, so i = (2, 3, 4) with p = 7 becomes (7, 2, 4, 3).
        /// </summary>
        public static Vector4 _pxzy(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.z, i.y); }
        public static Vector4 _pxzz(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.z, i.z); }
        public static Vector4 _pxz0(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.z, 0f); }
        public static Vector4 _pxz1(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.z, 1f); }
        /// <summary>
        /// Puts extraParameter in x and w with i.x and i.z between them, so the result is (7, 2, 4,
        /// 7) for i = (2, 3, 4). Because the class is declared partial, a method added to any
        /// declaration of SwizzleExtensionFloat with the same name and parameter types as one here
        /// will not compile.
        /// </summary>
        public static Vector4 _pxzp(this Vector3 i, float extraParameter) { return new Vector4(extraParameter, i.x, i.z, extraParameter); }
    }
}
