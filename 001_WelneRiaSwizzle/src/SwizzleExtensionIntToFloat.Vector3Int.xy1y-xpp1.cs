/*
 * Builds a Vector4 from a Vector3Int by filling each of the four output slots with the integer x,
 * y or z component, the constant 0, the constant 1, or one caller-supplied float. Every method is
 * a one-line static extension that reads only its argument and returns a new Vector4, so no state
 * is shared and calls can come in any order. The slot-one value is i.x in each method, and the
 * second slot varies through y, z, 0, 1 and the extra float in that order down the file. Integer
 * components become floats through the Vector4 constructor's float parameters, so magnitudes above
 * 2^24 can round.
 */
using UnityEngine;

namespace WelneRia.Swizzle{
    public static partial class SwizzleExtensionIntToFloat {
        
        /// <summary>
        /// Called as an extension, for example new Vector3Int(3, -5, 7)._xy1y_float() yields (3,
        /// -5, 1, -5); Vector3Int is a struct passed by value, so the caller's vector is never
        /// changed and there is no null case to handle.
        /// </summary>
        public static Vector4 _xy1y_float(this Vector3Int i){ return new Vector4(     i.x,     i.y, 1.0f,     i.y); }
        /// <summary>
        /// Each int component converts implicitly to float, which is exact up to 16777216 in
        /// magnitude; i.z of 16777217 arrives in w as 16777216 because float has a 24-bit
        /// significand.
        /// </summary>
        public static Vector4 _xy1z_float(this Vector3Int i){ return new Vector4(     i.x,     i.y, 1.0f,     i.z); }
        /// <summary>
        /// The bare 0 is an int literal that converts to 0f, so this w slot holds the same value
        /// the other methods get from 0; the spacing mixes 0 and 1.0f but the results are identical
        /// floats.
        /// </summary>
        public static Vector4 _xy10_float(this Vector3Int i){ return new Vector4(     i.x,     i.y, 1.0f, 0         ); }
        public static Vector4 _xy11_float(this Vector3Int i){ return new Vector4(     i.x,     i.y, 1.0f, 1.0f      ); }
        /// <summary>
        /// extraParameter is copied straight into w with no check, so NaN or infinity pass through
        /// unchanged; with i = (2, 4, 6) and 0.5f the result is (2, 4, 1, 0.5).
        /// </summary>
        public static Vector4 _xy1p_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.y, 1.0f, extraParameter ); }
        /// <summary>
        /// The single float fills z while w repeats i.x, so x appears twice; i = (2, 4, 6) with 9f
        /// gives (2, 4, 9, 2).
        /// </summary>
        public static Vector4 _xypx_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.y, extraParameter, i.x); }
        public static Vector4 _xypy_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.y, extraParameter, i.y); }
        public static Vector4 _xypz_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.y, extraParameter, i.z); }
        public static Vector4 _xyp0_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.y, extraParameter, 0          ); }
        public static Vector4 _xyp1_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.y, extraParameter, 1.0f       ); }
        /// <summary>
        /// One float argument serves both the z and w slots, so they always hold equal values;
        /// there is no overload that takes two separate extras.
        /// </summary>
        public static Vector4 _xypp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.y, extraParameter, extraParameter  ); }
        /// <summary>
        /// From here the second slot takes i.z instead of i.y; i = (1, 2, 3) gives (1, 3, 1, 1),
        /// with x copied into three slots.
        /// </summary>
        public static Vector4 _xzxx_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.x,     i.x); }
        public static Vector4 _xzxy_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.x,     i.y); }
        public static Vector4 _xzxz_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.x,     i.z); }
        public static Vector4 _xzx0_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.x, 0         ); }
        public static Vector4 _xzx1_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.x, 1.0f      ); }
        public static Vector4 _xzxp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z,     i.x, extraParameter ); }
        /// <summary>
        /// Reading z before y reverses their usual order; i = (1, 2, 3) gives (1, 3, 2, 1), so a
        /// caller wanting y in the second slot must use the xy methods above instead.
        /// </summary>
        public static Vector4 _xzyx_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.y,     i.x); }
        public static Vector4 _xzyy_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.y,     i.y); }
        /// <summary>
        /// All three components appear once in the first three slots, with z repeated in w; i = (1,
        /// 2, 3) gives (1, 3, 2, 3).
        /// </summary>
        public static Vector4 _xzyz_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.y,     i.z); }
        public static Vector4 _xzy0_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.y, 0         ); }
        public static Vector4 _xzy1_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.y, 1.0f      ); }
        /// <summary>
        /// The extra float only reaches w; i = (1, 2, 3) with -4f gives (1, 3, 2, -4), and the int
        /// components are widened before the float is placed.
        /// </summary>
        public static Vector4 _xzyp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z,     i.y, extraParameter ); }
        public static Vector4 _xzzx_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.z,     i.x); }
        public static Vector4 _xzzy_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.z,     i.y); }
        public static Vector4 _xzzz_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.z,     i.z); }
        public static Vector4 _xzz0_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.z, 0         ); }
        public static Vector4 _xzz1_float(this Vector3Int i){ return new Vector4(     i.x,     i.z,     i.z, 1.0f      ); }
        public static Vector4 _xzzp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z,     i.z, extraParameter ); }
        /// <summary>
        /// A literal zero sits in the third slot here, so i.y never reaches the output unless it is
        /// named in w; i = (5, 6, 7) gives (5, 7, 0, 5).
        /// </summary>
        public static Vector4 _xz0x_float(this Vector3Int i){ return new Vector4(     i.x,     i.z, 0         ,     i.x); }
        public static Vector4 _xz0y_float(this Vector3Int i){ return new Vector4(     i.x,     i.z, 0         ,     i.y); }
        public static Vector4 _xz0z_float(this Vector3Int i){ return new Vector4(     i.x,     i.z, 0         ,     i.z); }
        /// <summary>
        /// Only x and z survive and both trailing slots are zero; i = (4, 9, -2) gives (4, -2, 0,
        /// 0), dropping the y value of 9 entirely.
        /// </summary>
        public static Vector4 _xz00_float(this Vector3Int i){ return new Vector4(     i.x,     i.z, 0         , 0         ); }
        /// <summary>
        /// Same as the previous line except w is set to 1.0f; i = (4, 9, -2) gives (4, -2, 0, 1).
        /// </summary>
        public static Vector4 _xz01_float(this Vector3Int i){ return new Vector4(     i.x,     i.z, 0         , 1.0f      ); }
        public static Vector4 _xz0p_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z, 0         , extraParameter ); }
        public static Vector4 _xz1x_float(this Vector3Int i){ return new Vector4(     i.x,     i.z, 1.0f,     i.x); }
        public static Vector4 _xz1y_float(this Vector3Int i){ return new Vector4(     i.x,     i.z, 1.0f,     i.y); }
        public static Vector4 _xz1z_float(this Vector3Int i){ return new Vector4(     i.x,     i.z, 1.0f,     i.z); }
        public static Vector4 _xz10_float(this Vector3Int i){ return new Vector4(     i.x,     i.z, 1.0f, 0         ); }
        public static Vector4 _xz11_float(this Vector3Int i){ return new Vector4(     i.x,     i.z, 1.0f, 1.0f      ); }
        public static Vector4 _xz1p_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z, 1.0f, extraParameter ); }
        /// <summary>
        /// The extra float goes into the third slot and a component returns in w; i = (4, 9, -2)
        /// with 3f gives (4, -2, 3, 4).
        /// </summary>
        public static Vector4 _xzpx_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z, extraParameter, i.x); }
        public static Vector4 _xzpy_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z, extraParameter, i.y); }
        public static Vector4 _xzpz_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z, extraParameter, i.z); }
        public static Vector4 _xzp0_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z, extraParameter, 0          ); }
        public static Vector4 _xzp1_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z, extraParameter, 1.0f       ); }
        public static Vector4 _xzpp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x,     i.z, extraParameter, extraParameter  ); }
        /// <summary>
        /// From here the second slot is always the constant 0 rather than a component, so i.y or
        /// i.z can only appear in the last two slots.
        /// </summary>
        public static Vector4 _x0xx_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.x,     i.x); }
        public static Vector4 _x0xy_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.x,     i.y); }
        public static Vector4 _x0xz_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.x,     i.z); }
        public static Vector4 _x0x0_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.x, 0         ); }
        public static Vector4 _x0x1_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.x, 1.0f      ); }
        public static Vector4 _x0xp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         ,     i.x, extraParameter ); }
        public static Vector4 _x0yx_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.y,     i.x); }
        public static Vector4 _x0yy_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.y,     i.y); }
        /// <summary>
        /// All three components still appear, just shifted right past the zero; i = (1, 2, 3) gives
        /// (1, 0, 2, 3).
        /// </summary>
        public static Vector4 _x0yz_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.y,     i.z); }
        public static Vector4 _x0y0_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.y, 0         ); }
        public static Vector4 _x0y1_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.y, 1.0f      ); }
        public static Vector4 _x0yp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         ,     i.y, extraParameter ); }
        public static Vector4 _x0zx_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.z,     i.x); }
        public static Vector4 _x0zy_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.z,     i.y); }
        public static Vector4 _x0zz_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.z,     i.z); }
        public static Vector4 _x0z0_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.z, 0         ); }
        public static Vector4 _x0z1_float(this Vector3Int i){ return new Vector4(     i.x, 0         ,     i.z, 1.0f      ); }
        public static Vector4 _x0zp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         ,     i.z, extraParameter ); }
        public static Vector4 _x00x_float(this Vector3Int i){ return new Vector4(     i.x, 0         , 0         ,     i.x); }
        public static Vector4 _x00y_float(this Vector3Int i){ return new Vector4(     i.x, 0         , 0         ,     i.y); }
        public static Vector4 _x00z_float(this Vector3Int i){ return new Vector4(     i.x, 0         , 0         ,     i.z); }
        /// <summary>
        /// Keeps only x and zeroes the rest; i = (-8, 1, 1) gives (-8, 0, 0, 0), and an all-zero
        /// input gives the zero vector.
        /// </summary>
        public static Vector4 _x000_float(this Vector3Int i){ return new Vector4(     i.x, 0         , 0         , 0         ); }
        public static Vector4 _x001_float(this Vector3Int i){ return new Vector4(     i.x, 0         , 0         , 1.0f      ); }
        /// <summary>
        /// Zeros in the middle slots with the extra float in w; i = (-8, 1, 1) with 2.5f gives (-8,
        /// 0, 0, 2.5).
        /// </summary>
        public static Vector4 _x00p_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         , 0         , extraParameter ); }
        public static Vector4 _x01x_float(this Vector3Int i){ return new Vector4(     i.x, 0         , 1.0f,     i.x); }
        public static Vector4 _x01y_float(this Vector3Int i){ return new Vector4(     i.x, 0         , 1.0f,     i.y); }
        public static Vector4 _x01z_float(this Vector3Int i){ return new Vector4(     i.x, 0         , 1.0f,     i.z); }
        public static Vector4 _x010_float(this Vector3Int i){ return new Vector4(     i.x, 0         , 1.0f, 0         ); }
        public static Vector4 _x011_float(this Vector3Int i){ return new Vector4(     i.x, 0         , 1.0f, 1.0f      ); }
        public static Vector4 _x01p_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         , 1.0f, extraParameter ); }
        /// <summary>
        /// The extra float occupies the third slot after the forced zero; i = (1, 2, 3) with 7f
        /// gives (1, 0, 7, 1).
        /// </summary>
        public static Vector4 _x0px_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         , extraParameter, i.x); }
        public static Vector4 _x0py_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         , extraParameter, i.y); }
        public static Vector4 _x0pz_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         , extraParameter, i.z); }
        public static Vector4 _x0p0_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         , extraParameter, 0          ); }
        public static Vector4 _x0p1_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         , extraParameter, 1.0f       ); }
        public static Vector4 _x0pp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 0         , extraParameter, extraParameter  ); }
        /// <summary>
        /// From here the second slot is fixed at 1.0f; i = (1, 2, 3) gives (1, 1, 1, 1), identical
        /// to the input-free constant only because x happens to be 1.
        /// </summary>
        public static Vector4 _x1xx_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.x,     i.x); }
        public static Vector4 _x1xy_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.x,     i.y); }
        public static Vector4 _x1xz_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.x,     i.z); }
        public static Vector4 _x1x0_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.x, 0         ); }
        public static Vector4 _x1x1_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.x, 1.0f      ); }
        public static Vector4 _x1xp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f,     i.x, extraParameter ); }
        public static Vector4 _x1yx_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.y,     i.x); }
        public static Vector4 _x1yy_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.y,     i.y); }
        /// <summary>
        /// All three components follow the constant; i = (1, 2, 3) gives (1, 1, 2, 3), so the
        /// second slot can never be used to recover i.y.
        /// </summary>
        public static Vector4 _x1yz_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.y,     i.z); }
        public static Vector4 _x1y0_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.y, 0         ); }
        public static Vector4 _x1y1_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.y, 1.0f      ); }
        public static Vector4 _x1yp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f,     i.y, extraParameter ); }
        public static Vector4 _x1zx_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.z,     i.x); }
        public static Vector4 _x1zy_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.z,     i.y); }
        public static Vector4 _x1zz_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.z,     i.z); }
        public static Vector4 _x1z0_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.z, 0         ); }
        public static Vector4 _x1z1_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f,     i.z, 1.0f      ); }
        public static Vector4 _x1zp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f,     i.z, extraParameter ); }
        public static Vector4 _x10x_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f, 0         ,     i.x); }
        public static Vector4 _x10y_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f, 0         ,     i.y); }
        public static Vector4 _x10z_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f, 0         ,     i.z); }
        /// <summary>
        /// Constants fill all but the first slot; i = (6, 0, 0) gives (6, 1, 0, 0), and the y and z
        /// components are ignored.
        /// </summary>
        public static Vector4 _x100_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f, 0         , 0         ); }
        public static Vector4 _x101_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f, 0         , 1.0f      ); }
        public static Vector4 _x10p_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f, 0         , extraParameter ); }
        public static Vector4 _x11x_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f, 1.0f,     i.x); }
        public static Vector4 _x11y_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f, 1.0f,     i.y); }
        public static Vector4 _x11z_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f, 1.0f,     i.z); }
        public static Vector4 _x110_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f, 1.0f, 0         ); }
        /// <summary>
        /// Only x is read, the other three slots are 1.0f; i = (0, 5, 5) gives (0, 1, 1, 1).
        /// </summary>
        public static Vector4 _x111_float(this Vector3Int i){ return new Vector4(     i.x, 1.0f, 1.0f, 1.0f      ); }
        public static Vector4 _x11p_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f, 1.0f, extraParameter ); }
        /// <summary>
        /// The 1.0f sits before the extra float, which is then followed by x again; i = (2, 4, 6)
        /// with -1f gives (2, 1, -1, 2).
        /// </summary>
        public static Vector4 _x1px_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f, extraParameter, i.x); }
        public static Vector4 _x1py_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f, extraParameter, i.y); }
        public static Vector4 _x1pz_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f, extraParameter, i.z); }
        public static Vector4 _x1p0_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f, extraParameter, 0          ); }
        public static Vector4 _x1p1_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f, extraParameter, 1.0f       ); }
        public static Vector4 _x1pp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, 1.0f, extraParameter, extraParameter  ); }
        /// <summary>
        /// From here the extra float fills the second slot, so every method below takes
        /// extraParameter; i = (2, 4, 6) with 0.5f gives (2, 0.5, 2, 2).
        /// </summary>
        public static Vector4 _xpxx_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.x,     i.x); }
        public static Vector4 _xpxy_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.x,     i.y); }
        public static Vector4 _xpxz_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.x,     i.z); }
        public static Vector4 _xpx0_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.x, 0         ); }
        public static Vector4 _xpx1_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.x, 1.0f      ); }
        /// <summary>
        /// The extra float lands in both the second and fourth slots, alternating with x; i = (2,
        /// 4, 6) with 0.5f gives (2, 0.5, 2, 0.5).
        /// </summary>
        public static Vector4 _xpxp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.x, extraParameter ); }
        public static Vector4 _xpyx_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.y,     i.x); }
        public static Vector4 _xpyy_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.y,     i.y); }
        /// <summary>
        /// The extra float is inserted between x and the remaining components, pushing y and z to
        /// the last two slots; i = (2, 4, 6) with 0.5f gives (2, 0.5, 4, 6).
        /// </summary>
        public static Vector4 _xpyz_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.y,     i.z); }
        public static Vector4 _xpy0_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.y, 0         ); }
        public static Vector4 _xpy1_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.y, 1.0f      ); }
        public static Vector4 _xpyp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.y, extraParameter ); }
        public static Vector4 _xpzx_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.z,     i.x); }
        public static Vector4 _xpzy_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.z,     i.y); }
        public static Vector4 _xpzz_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.z,     i.z); }
        public static Vector4 _xpz0_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.z, 0         ); }
        public static Vector4 _xpz1_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.z, 1.0f      ); }
        public static Vector4 _xpzp_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, i.z, extraParameter ); }
        public static Vector4 _xp0x_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 0         ,     i.x); }
        public static Vector4 _xp0y_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 0         ,     i.y); }
        public static Vector4 _xp0z_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 0         ,     i.z); }
        /// <summary>
        /// Only x and the extra float are used, the rest are zero; i = (2, 4, 6) with 9f gives (2,
        /// 9, 0, 0).
        /// </summary>
        public static Vector4 _xp00_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 0         , 0         ); }
        public static Vector4 _xp01_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 0         , 1.0f      ); }
        public static Vector4 _xp0p_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 0         , extraParameter ); }
        public static Vector4 _xp1x_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 1.0f,     i.x); }
        public static Vector4 _xp1y_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 1.0f,     i.y); }
        public static Vector4 _xp1z_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 1.0f,     i.z); }
        /// <summary>
        /// The extra float is followed by 1.0f and then 0; i = (2, 4, 6) with 9f gives (2, 9, 1,
        /// 0).
        /// </summary>
        public static Vector4 _xp10_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 1.0f, 0         ); }
        public static Vector4 _xp11_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 1.0f, 1.0f      ); }
        public static Vector4 _xp1p_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, 1.0f, extraParameter ); }
        /// <summary>
        /// The extra float fills both middle slots, with x at either end; i = (2, 4, 6) with 0.5f
        /// gives (2, 0.5, 0.5, 2).
        /// </summary>
        public static Vector4 _xppx_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, extraParameter, i.x); }
        public static Vector4 _xppy_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, extraParameter, i.y); }
        public static Vector4 _xppz_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, extraParameter, i.z); }
        /// <summary>
        /// Both middle slots take the extra float and w is zero; i = (2, 4, 6) with 0.5f gives (2,
        /// 0.5, 0.5, 0).
        /// </summary>
        public static Vector4 _xpp0_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, extraParameter, 0          ); }
        /// <summary>
        /// Last of the methods here; i = (2, 4, 6) with 0.5f gives (2, 0.5, 0.5, 1), so a NaN
        /// argument would make two of the four slots NaN.
        /// </summary>
        public static Vector4 _xpp1_float(this Vector3Int i, float extraParameter){ return new Vector4(     i.x, extraParameter, extraParameter, 1.0f       ); }
        
    }
}
