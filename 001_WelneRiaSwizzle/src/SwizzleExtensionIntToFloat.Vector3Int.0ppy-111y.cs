/*
 * Builds Vector4 values from the components of a Vector3Int. Each extension method fills the four
 * output slots in the order its name spells after the underscore: x, y or z takes that component
 * of the receiver, 0 or 1 is that constant, and p is the caller's extraParameter. Every int
 * component is converted to float implicitly as it is passed to the Vector4 constructor. The
 * methods share no state and never call one another, so they can be used in any order and any
 * number of times. Each returns a new Vector4 and only reads the receiver, which as a struct
 * cannot be null.
 */
using UnityEngine;

namespace WelneRia.Swizzle {
/// <summary>
/// Swizzles an integer into a float
/// </summary>
public static partial class SwizzleExtensionIntToFloat
{
    /// <summary>
    /// Puts 0 in x, extraParameter in both y and z, and the receiver's y in w, while i.x and i.z
    /// are ignored. For example, i = (4, 5, 6) with extraParameter 2.5 gives (0, 2.5, 2.5, 5).
    /// </summary>
    public static Vector4 _0ppy_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(0, extraParameter, extraParameter, i.y);
    }
    public static Vector4 _0ppz_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(0, extraParameter, extraParameter, i.z);
    }
    /// <summary>
    /// Every method from here to the end of the class puts the constant 1 in the result's x slot,
    /// and the other three slots are read from the rest of the name. For i = (3, -7, 9) this one
    /// copies x three times and gives (1, 3, 3, 3). A sign survives the int-to-float conversion, so
    /// -7 would become -7f.
    /// </summary>
    public static Vector4 _1xxx_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.x, i.x);
    }
    public static Vector4 _1xxy_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.x, i.y);
    }
    public static Vector4 _1xxz_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.x, i.z);
    }
    public static Vector4 _1xx0_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.x, 0);
    }
    public static Vector4 _1xx1_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.x, 1);
    }
    /// <summary>
    /// extraParameter is placed in w exactly as given, with no conversion or check. A NaN or an
    /// infinity passes straight into the result. For example, i = (2, 0, 0) with 0.5 gives (1, 2,
    /// 2, 0.5).
    /// </summary>
    public static Vector4 _1xxp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, i.x, extraParameter);
    }
    public static Vector4 _1xyx_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.y, i.x);
    }
    public static Vector4 _1xyy_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.y, i.y);
    }
    /// <summary>
    /// Keeps the receiver's components in their own order but moves each one a slot to the right,
    /// behind the leading 1. For example, i = (2, 4, 6) gives (1, 2, 4, 6). No arithmetic is done,
    /// so the values change only through the int-to-float conversion.
    /// </summary>
    public static Vector4 _1xyz_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.y, i.z);
    }
    public static Vector4 _1xy0_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.y, 0);
    }
    public static Vector4 _1xy1_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.y, 1);
    }
    /// <summary>
    /// Like _1xy1 below, but w comes from the caller rather than a constant, and i.z is dropped.
    /// For example, i = (7, 8, 9) with -1.25 gives (1, 7, 8, -1.25).
    /// </summary>
    public static Vector4 _1xyp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, i.y, extraParameter);
    }
    public static Vector4 _1xzx_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.z, i.x);
    }
    public static Vector4 _1xzy_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.z, i.y);
    }
    public static Vector4 _1xzz_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.z, i.z);
    }
    public static Vector4 _1xz0_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.z, 0);
    }
    public static Vector4 _1xz1_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, i.z, 1);
    }
    public static Vector4 _1xzp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, i.z, extraParameter);
    }
    public static Vector4 _1x0x_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, 0, i.x);
    }
    public static Vector4 _1x0y_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, 0, i.y);
    }
    public static Vector4 _1x0z_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, 0, i.z);
    }
    /// <summary>
    /// Only i.x is read, and the last two slots are the literal 0. The int-to-float conversion is
    /// exact only while the magnitude is at most 2^24 = 16777216. So i.x = 16777217 comes out as
    /// 16777216f, and int.MaxValue 2147483647 comes out as 2147483648f. This rounding applies to
    /// every component slot in the class.
    /// </summary>
    public static Vector4 _1x00_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, 0, 0);
    }
    public static Vector4 _1x01_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, 0, 1);
    }
    public static Vector4 _1x0p_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, 0, extraParameter);
    }
    public static Vector4 _1x1x_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, 1, i.x);
    }
    public static Vector4 _1x1y_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, 1, i.y);
    }
    public static Vector4 _1x1z_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, 1, i.z);
    }
    public static Vector4 _1x10_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, 1, 0);
    }
    /// <summary>
    /// Only i.x varies here, and the constants fill the other three slots. For example, i = (-5,
    /// 100, 100) gives (1, -5, 1, 1), since y and z of the receiver are never read.
    /// </summary>
    public static Vector4 _1x11_float(this Vector3Int i)
    {
        return new Vector4(1, i.x, 1, 1);
    }
    public static Vector4 _1x1p_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, 1, extraParameter);
    }
    public static Vector4 _1xpx_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, extraParameter, i.x);
    }
    public static Vector4 _1xpy_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, extraParameter, i.y);
    }
    public static Vector4 _1xpz_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, extraParameter, i.z);
    }
    public static Vector4 _1xp0_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, extraParameter, 0);
    }
    public static Vector4 _1xp1_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, extraParameter, 1);
    }
    /// <summary>
    /// Both z and w take the one extraParameter, so they always hold the same value and cannot be
    /// set apart through this method. For example, i = (3, 0, 0) with 0.75 gives (1, 3, 0.75,
    /// 0.75).
    /// </summary>
    public static Vector4 _1xpp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.x, extraParameter, extraParameter);
    }
    public static Vector4 _1yxx_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.x, i.x);
    }
    public static Vector4 _1yxy_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.x, i.y);
    }
    /// <summary>
    /// Swaps the receiver's x and y in the result's y and z slots and keeps z last. For example, i
    /// = (1, 2, 3) gives (1, 2, 1, 3).
    /// </summary>
    public static Vector4 _1yxz_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.x, i.z);
    }
    public static Vector4 _1yx0_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.x, 0);
    }
    public static Vector4 _1yx1_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.x, 1);
    }
    public static Vector4 _1yxp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, i.x, extraParameter);
    }
    public static Vector4 _1yyx_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.y, i.x);
    }
    public static Vector4 _1yyy_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.y, i.y);
    }
    public static Vector4 _1yyz_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.y, i.z);
    }
    public static Vector4 _1yy0_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.y, 0);
    }
    public static Vector4 _1yy1_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.y, 1);
    }
    public static Vector4 _1yyp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, i.y, extraParameter);
    }
    /// <summary>
    /// Rotates the components one step, y then z then x, behind the leading 1. For example, i = (1,
    /// 2, 3) gives (1, 2, 3, 1). Applying the same rotation to (y, z, x) again would yield (z, x,
    /// y).
    /// </summary>
    public static Vector4 _1yzx_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.z, i.x);
    }
    public static Vector4 _1yzy_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.z, i.y);
    }
    public static Vector4 _1yzz_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.z, i.z);
    }
    public static Vector4 _1yz0_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.z, 0);
    }
    public static Vector4 _1yz1_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, i.z, 1);
    }
    public static Vector4 _1yzp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, i.z, extraParameter);
    }
    public static Vector4 _1y0x_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, 0, i.x);
    }
    public static Vector4 _1y0y_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, 0, i.y);
    }
    public static Vector4 _1y0z_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, 0, i.z);
    }
    public static Vector4 _1y00_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, 0, 0);
    }
    public static Vector4 _1y01_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, 0, 1);
    }
    public static Vector4 _1y0p_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, 0, extraParameter);
    }
    /// <summary>
    /// A constant 1 sits in z, between the receiver's y and x. For example, i = (10, 20, 30) gives
    /// (1, 20, 1, 10), and i.z is not read.
    /// </summary>
    public static Vector4 _1y1x_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, 1, i.x);
    }
    public static Vector4 _1y1y_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, 1, i.y);
    }
    public static Vector4 _1y1z_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, 1, i.z);
    }
    public static Vector4 _1y10_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, 1, 0);
    }
    public static Vector4 _1y11_float(this Vector3Int i)
    {
        return new Vector4(1, i.y, 1, 1);
    }
    public static Vector4 _1y1p_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, 1, extraParameter);
    }
    /// <summary>
    /// The float argument lands in z, between two receiver components. For example, i = (6, 7, 8)
    /// with 0.5 gives (1, 7, 0.5, 6).
    /// </summary>
    public static Vector4 _1ypx_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, extraParameter, i.x);
    }
    public static Vector4 _1ypy_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, extraParameter, i.y);
    }
    public static Vector4 _1ypz_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, extraParameter, i.z);
    }
    public static Vector4 _1yp0_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, extraParameter, 0);
    }
    public static Vector4 _1yp1_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, extraParameter, 1);
    }
    public static Vector4 _1ypp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.y, extraParameter, extraParameter);
    }
    public static Vector4 _1zxx_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.x, i.x);
    }
    public static Vector4 _1zxy_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.x, i.y);
    }
    public static Vector4 _1zxz_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.x, i.z);
    }
    public static Vector4 _1zx0_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.x, 0);
    }
    public static Vector4 _1zx1_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.x, 1);
    }
    public static Vector4 _1zxp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, i.x, extraParameter);
    }
    /// <summary>
    /// Reverses the component order behind the leading 1. For example, i = (1, 2, 3) gives (1, 3,
    /// 2, 1). Each component is read once, so no value is duplicated.
    /// </summary>
    public static Vector4 _1zyx_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.y, i.x);
    }
    public static Vector4 _1zyy_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.y, i.y);
    }
    public static Vector4 _1zyz_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.y, i.z);
    }
    public static Vector4 _1zy0_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.y, 0);
    }
    public static Vector4 _1zy1_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.y, 1);
    }
    public static Vector4 _1zyp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, i.y, extraParameter);
    }
    public static Vector4 _1zzx_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.z, i.x);
    }
    public static Vector4 _1zzy_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.z, i.y);
    }
    /// <summary>
    /// Repeats i.z in three slots, so i = (0, 0, -4) gives (1, -4, -4, -4). int.MinValue, which is
    /// -2^31, is a power of two and converts to float with no rounding.
    /// </summary>
    public static Vector4 _1zzz_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.z, i.z);
    }
    public static Vector4 _1zz0_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.z, 0);
    }
    public static Vector4 _1zz1_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, i.z, 1);
    }
    public static Vector4 _1zzp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, i.z, extraParameter);
    }
    public static Vector4 _1z0x_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, 0, i.x);
    }
    public static Vector4 _1z0y_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, 0, i.y);
    }
    public static Vector4 _1z0z_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, 0, i.z);
    }
    public static Vector4 _1z00_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, 0, 0);
    }
    public static Vector4 _1z01_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, 0, 1);
    }
    public static Vector4 _1z0p_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, 0, extraParameter);
    }
    public static Vector4 _1z1x_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, 1, i.x);
    }
    public static Vector4 _1z1y_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, 1, i.y);
    }
    public static Vector4 _1z1z_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, 1, i.z);
    }
    public static Vector4 _1z10_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, 1, 0);
    }
    public static Vector4 _1z11_float(this Vector3Int i)
    {
        return new Vector4(1, i.z, 1, 1);
    }
    public static Vector4 _1z1p_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, 1, extraParameter);
    }
    /// <summary>
    /// z comes from the caller and w from i.x. For example, i = (9, 1, 2) with 3.5 gives (1, 2,
    /// 3.5, 9), and i.y is not read.
    /// </summary>
    public static Vector4 _1zpx_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, extraParameter, i.x);
    }
    public static Vector4 _1zpy_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, extraParameter, i.y);
    }
    public static Vector4 _1zpz_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, extraParameter, i.z);
    }
    public static Vector4 _1zp0_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, extraParameter, 0);
    }
    public static Vector4 _1zp1_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, extraParameter, 1);
    }
    public static Vector4 _1zpp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, i.z, extraParameter, extraParameter);
    }
    /// <summary>
    /// From here the result's y slot is the constant 0, so only the last two slots depend on the
    /// receiver or the caller. For example, i = (5, 6, 7) gives (1, 0, 5, 5).
    /// </summary>
    public static Vector4 _10xx_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.x, i.x);
    }
    public static Vector4 _10xy_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.x, i.y);
    }
    public static Vector4 _10xz_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.x, i.z);
    }
    public static Vector4 _10x0_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.x, 0);
    }
    public static Vector4 _10x1_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.x, 1);
    }
    public static Vector4 _10xp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, 0, i.x, extraParameter);
    }
    public static Vector4 _10yx_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.y, i.x);
    }
    public static Vector4 _10yy_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.y, i.y);
    }
    public static Vector4 _10yz_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.y, i.z);
    }
    public static Vector4 _10y0_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.y, 0);
    }
    public static Vector4 _10y1_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.y, 1);
    }
    public static Vector4 _10yp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, 0, i.y, extraParameter);
    }
    public static Vector4 _10zx_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.z, i.x);
    }
    public static Vector4 _10zy_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.z, i.y);
    }
    public static Vector4 _10zz_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.z, i.z);
    }
    public static Vector4 _10z0_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.z, 0);
    }
    public static Vector4 _10z1_float(this Vector3Int i)
    {
        return new Vector4(1, 0, i.z, 1);
    }
    public static Vector4 _10zp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, 0, i.z, extraParameter);
    }
    /// <summary>
    /// Only w depends on the receiver here. For example, i = (12, 13, 14) gives (1, 0, 0, 12). The
    /// two constants and the leading 1 never change, whatever the input.
    /// </summary>
    public static Vector4 _100x_float(this Vector3Int i)
    {
        return new Vector4(1, 0, 0, i.x);
    }
    public static Vector4 _100y_float(this Vector3Int i)
    {
        return new Vector4(1, 0, 0, i.y);
    }
    public static Vector4 _100z_float(this Vector3Int i)
    {
        return new Vector4(1, 0, 0, i.z);
    }
    public static Vector4 _101x_float(this Vector3Int i)
    {
        return new Vector4(1, 0, 1, i.x);
    }
    public static Vector4 _101y_float(this Vector3Int i)
    {
        return new Vector4(1, 0, 1, i.y);
    }
    public static Vector4 _101z_float(this Vector3Int i)
    {
        return new Vector4(1, 0, 1, i.z);
    }
    /// <summary>
    /// z takes extraParameter and w takes i.x. For example, i = (4, 0, 0) with 2.0 gives (1, 0, 2,
    /// 4).
    /// </summary>
    public static Vector4 _10px_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, 0, extraParameter, i.x);
    }
    public static Vector4 _10py_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, 0, extraParameter, i.y);
    }
    public static Vector4 _10pz_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, 0, extraParameter, i.z);
    }
    /// <summary>
    /// From here to the end, the result's y slot is also the constant 1, so each method varies at
    /// most the last two slots. For example, i = (8, 9, 10) gives (1, 1, 8, 8).
    /// </summary>
    public static Vector4 _11xx_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.x, i.x);
    }
    public static Vector4 _11xy_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.x, i.y);
    }
    public static Vector4 _11xz_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.x, i.z);
    }
    public static Vector4 _11x0_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.x, 0);
    }
    public static Vector4 _11x1_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.x, 1);
    }
    public static Vector4 _11xp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, 1, i.x, extraParameter);
    }
    public static Vector4 _11yx_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.y, i.x);
    }
    public static Vector4 _11yy_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.y, i.y);
    }
    public static Vector4 _11yz_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.y, i.z);
    }
    public static Vector4 _11y0_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.y, 0);
    }
    public static Vector4 _11y1_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.y, 1);
    }
    public static Vector4 _11yp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, 1, i.y, extraParameter);
    }
    public static Vector4 _11zx_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.z, i.x);
    }
    public static Vector4 _11zy_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.z, i.y);
    }
    public static Vector4 _11zz_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.z, i.z);
    }
    public static Vector4 _11z0_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.z, 0);
    }
    public static Vector4 _11z1_float(this Vector3Int i)
    {
        return new Vector4(1, 1, i.z, 1);
    }
    /// <summary>
    /// w is the caller's float and z is the receiver's z, converted as the other components are.
    /// For example, i = (0, 0, 16777217) with 1.5 gives (1, 1, 16777216, 1.5), showing the rounding
    /// above 2^24.
    /// </summary>
    public static Vector4 _11zp_float(this Vector3Int i, float extraParameter)
    {
        return new Vector4(1, 1, i.z, extraParameter);
    }
    public static Vector4 _110x_float(this Vector3Int i)
    {
        return new Vector4(1, 1, 0, i.x);
    }
    public static Vector4 _110y_float(this Vector3Int i)
    {
        return new Vector4(1, 1, 0, i.y);
    }
    public static Vector4 _110z_float(this Vector3Int i)
    {
        return new Vector4(1, 1, 0, i.z);
    }
    /// <summary>
    /// Three fixed slots leave only w tied to the receiver. For example, i = (-8, 0, 0) gives (1,
    /// 1, 1, -8).
    /// </summary>
    public static Vector4 _111x_float(this Vector3Int i)
    {
        return new Vector4(1, 1, 1, i.x);
    }
    /// <summary>
    /// Reads only i.y, so i = (0, 33, 0) gives (1, 1, 1, 33). Like every method here, it returns a
    /// fresh value and leaves the receiver untouched.
    /// </summary>
    public static Vector4 _111y_float(this Vector3Int i)
    {
        return new Vector4(1, 1, 1, i.y);
    }
}
}
