/*
 * Extension methods on Vector3Int that build float Vector3 and Vector4 values from the integer x,
 * y and z components. Each method places those components in a fixed order, mixed with the
 * constants 0 and 1 or with a float supplied by the caller. The letters after the leading
 * underscore follow the order of the constructor arguments: x, y and z pick source components, 0
 * and 1 are literals, and p is the extraParameter argument. Every method is a single constructor
 * call with no shared state, so the methods can be called in any order. Because Vector3Int is a
 * struct passed by value, the caller's vector is never changed.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionIntToFloat
    {
        #region vec3
#region 
/// <summary>
/// The int components convert implicitly to float inside the constructor call, and only the literal
/// 1 is added. For i = (2, 5, -3) the result is (-3, -3, 1). Ints whose magnitude is above 16777216
/// cannot all be held exactly in a float, so 16777217 comes out as 16777216. This applies to every
/// method here.
/// </summary>
public static Vector3 _zz1_float(this Vector3Int i) 
{
    return new Vector3(i.z, i.z, 1);
}
/// <summary>
/// extraParameter goes into the z slot unchanged, with no conversion, so NaN or infinity passes
/// straight through. With i = (2, 5, -3) and extraParameter = 0.5 the result is (-3, -3, 0.5).
/// </summary>
public static Vector3 _zzp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(i.z, i.z, extraParameter);
}
/// <summary>
/// Source z lands in the x slot and source x in the z slot, and the middle is forced to 0, so for i
/// = (2, 5, -3) the result is (-3, 0, 2). Source y is ignored.
/// </summary>
public static Vector3 _z0x_float(this Vector3Int i) 
{
    return new Vector3(i.z, 0, i.x);
}
public static Vector3 _z0y_float(this Vector3Int i) 
{
    return new Vector3(i.z, 0, i.y);
}
public static Vector3 _z0z_float(this Vector3Int i) 
{
    return new Vector3(i.z, 0, i.z);
}
/// <summary>
/// Only source z survives, moved into the x slot, so (2, 5, -3) gives (-3, 0, 0). A zero vector
/// comes back whenever i.z is 0, whatever x and y hold.
/// </summary>
public static Vector3 _z00_float(this Vector3Int i) 
{
    return new Vector3(i.z, 0, 0);
}
public static Vector3 _z01_float(this Vector3Int i) 
{
    return new Vector3(i.z, 0, 1);
}
public static Vector3 _z0p_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(i.z, 0, extraParameter);
}
/// <summary>
/// The literal 1 fills the middle slot, so for i = (2, 5, -3) the result is (-3, 1, 2), the same as
/// _z0x_float but with y set to 1 instead of 0.
/// </summary>
public static Vector3 _z1x_float(this Vector3Int i) 
{
    return new Vector3(i.z, 1, i.x);
}
public static Vector3 _z1y_float(this Vector3Int i) 
{
    return new Vector3(i.z, 1, i.y);
}
public static Vector3 _z1z_float(this Vector3Int i) 
{
    return new Vector3(i.z, 1, i.z);
}
public static Vector3 _z10_float(this Vector3Int i) 
{
    return new Vector3(i.z, 1, 0);
}
public static Vector3 _z11_float(this Vector3Int i) 
{
    return new Vector3(i.z, 1, 1);
}
public static Vector3 _z1p_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(i.z, 1, extraParameter);
}
/// <summary>
/// The caller's float sits between two converted ints: i = (2, 5, -3) with extraParameter = 0.5
/// gives (-3, 0.5, 2).
/// </summary>
public static Vector3 _zpx_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(i.z, extraParameter, i.x);
}
public static Vector3 _zpy_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(i.z, extraParameter, i.y);
}
public static Vector3 _zpz_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(i.z, extraParameter, i.z);
}
public static Vector3 _zp0_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(i.z, extraParameter, 0);
}
public static Vector3 _zp1_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(i.z, extraParameter, 1);
}
/// <summary>
/// One parameter fills both y and z, so those two slots always hold the same value; with
/// extraParameter = 4 and i.z = -3 the result is (-3, 4, 4).
/// </summary>
public static Vector3 _zpp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(i.z, extraParameter, extraParameter);
}
/// <summary>
/// The x slot is the literal 0 and source x is copied twice, so (2, 5, -3) becomes (0, 2, 2).
/// </summary>
public static Vector3 _0xx_float(this Vector3Int i) 
{
    return new Vector3(0, i.x, i.x);
}
public static Vector3 _0xy_float(this Vector3Int i) 
{
    return new Vector3(0, i.x, i.y);
}
public static Vector3 _0xz_float(this Vector3Int i) 
{
    return new Vector3(0, i.x, i.z);
}
public static Vector3 _0x0_float(this Vector3Int i) 
{
    return new Vector3(0, i.x, 0);
}
public static Vector3 _0x1_float(this Vector3Int i) 
{
    return new Vector3(0, i.x, 1);
}
public static Vector3 _0xp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(0, i.x, extraParameter);
}
public static Vector3 _0yx_float(this Vector3Int i) 
{
    return new Vector3(0, i.y, i.x);
}
public static Vector3 _0yy_float(this Vector3Int i) 
{
    return new Vector3(0, i.y, i.y);
}
/// <summary>
/// Source y and z stay in their own slots and only x is cleared: (2, 5, -3) becomes (0, 5, -3).
/// </summary>
public static Vector3 _0yz_float(this Vector3Int i) 
{
    return new Vector3(0, i.y, i.z);
}
public static Vector3 _0y0_float(this Vector3Int i) 
{
    return new Vector3(0, i.y, 0);
}
public static Vector3 _0y1_float(this Vector3Int i) 
{
    return new Vector3(0, i.y, 1);
}
public static Vector3 _0yp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(0, i.y, extraParameter);
}
public static Vector3 _0zx_float(this Vector3Int i) 
{
    return new Vector3(0, i.z, i.x);
}
public static Vector3 _0zy_float(this Vector3Int i) 
{
    return new Vector3(0, i.z, i.y);
}
public static Vector3 _0zz_float(this Vector3Int i) 
{
    return new Vector3(0, i.z, i.z);
}
public static Vector3 _0z0_float(this Vector3Int i) 
{
    return new Vector3(0, i.z, 0);
}
public static Vector3 _0z1_float(this Vector3Int i) 
{
    return new Vector3(0, i.z, 1);
}
public static Vector3 _0zp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(0, i.z, extraParameter);
}
/// <summary>
/// Two literal zeros lead, so the result depends on i.x alone; (2, 5, -3) gives (0, 0, 2).
/// </summary>
public static Vector3 _00x_float(this Vector3Int i) 
{
    return new Vector3(0, 0, i.x);
}
public static Vector3 _00y_float(this Vector3Int i) 
{
    return new Vector3(0, 0, i.y);
}
public static Vector3 _00z_float(this Vector3Int i) 
{
    return new Vector3(0, 0, i.z);
}
public static Vector3 _01x_float(this Vector3Int i) 
{
    return new Vector3(0, 1, i.x);
}
public static Vector3 _01y_float(this Vector3Int i) 
{
    return new Vector3(0, 1, i.y);
}
public static Vector3 _01z_float(this Vector3Int i) 
{
    return new Vector3(0, 1, i.z);
}
/// <summary>
/// extraParameter is placed in the y slot between a literal 0 and source x; p = 7.25 with i = (2,
/// 5, -3) gives (0, 7.25, 2).
/// </summary>
public static Vector3 _0px_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(0, extraParameter, i.x);
}
public static Vector3 _0py_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(0, extraParameter, i.y);
}
public static Vector3 _0pz_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(0, extraParameter, i.z);
}
/// <summary>
/// The literal 1 leads and source x fills both remaining slots: (2, 5, -3) gives (1, 2, 2).
/// </summary>
public static Vector3 _1xx_float(this Vector3Int i) 
{
    return new Vector3(1, i.x, i.x);
}
public static Vector3 _1xy_float(this Vector3Int i) 
{
    return new Vector3(1, i.x, i.y);
}
public static Vector3 _1xz_float(this Vector3Int i) 
{
    return new Vector3(1, i.x, i.z);
}
public static Vector3 _1x0_float(this Vector3Int i) 
{
    return new Vector3(1, i.x, 0);
}
public static Vector3 _1x1_float(this Vector3Int i) 
{
    return new Vector3(1, i.x, 1);
}
public static Vector3 _1xp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(1, i.x, extraParameter);
}
public static Vector3 _1yx_float(this Vector3Int i) 
{
    return new Vector3(1, i.y, i.x);
}
public static Vector3 _1yy_float(this Vector3Int i) 
{
    return new Vector3(1, i.y, i.y);
}
/// <summary>
/// The x slot is 1 and y and z are copied in their own positions, so (2, 5, -3) becomes (1, 5, -3).
/// </summary>
public static Vector3 _1yz_float(this Vector3Int i) 
{
    return new Vector3(1, i.y, i.z);
}
public static Vector3 _1y0_float(this Vector3Int i) 
{
    return new Vector3(1, i.y, 0);
}
public static Vector3 _1y1_float(this Vector3Int i) 
{
    return new Vector3(1, i.y, 1);
}
public static Vector3 _1yp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(1, i.y, extraParameter);
}
public static Vector3 _1zx_float(this Vector3Int i) 
{
    return new Vector3(1, i.z, i.x);
}
public static Vector3 _1zy_float(this Vector3Int i) 
{
    return new Vector3(1, i.z, i.y);
}
public static Vector3 _1zz_float(this Vector3Int i) 
{
    return new Vector3(1, i.z, i.z);
}
public static Vector3 _1z0_float(this Vector3Int i) 
{
    return new Vector3(1, i.z, 0);
}
public static Vector3 _1z1_float(this Vector3Int i) 
{
    return new Vector3(1, i.z, 1);
}
public static Vector3 _1zp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(1, i.z, extraParameter);
}
public static Vector3 _10x_float(this Vector3Int i) 
{
    return new Vector3(1, 0, i.x);
}
public static Vector3 _10y_float(this Vector3Int i) 
{
    return new Vector3(1, 0, i.y);
}
public static Vector3 _10z_float(this Vector3Int i) 
{
    return new Vector3(1, 0, i.z);
}
public static Vector3 _11x_float(this Vector3Int i) 
{
    return new Vector3(1, 1, i.x);
}
public static Vector3 _11y_float(this Vector3Int i) 
{
    return new Vector3(1, 1, i.y);
}
public static Vector3 _11z_float(this Vector3Int i) 
{
    return new Vector3(1, 1, i.z);
}
/// <summary>
/// The leading 1 and the caller's float come first and source x last: p = 0.5 with i = (2, 5, -3)
/// gives (1, 0.5, 2).
/// </summary>
public static Vector3 _1px_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(1, extraParameter, i.x);
}
public static Vector3 _1py_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(1, extraParameter, i.y);
}
public static Vector3 _1pz_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(1, extraParameter, i.z);
}
/// <summary>
/// extraParameter leads and source x is repeated in y and z: p = 9 with i = (2, 5, -3) gives (9, 2,
/// 2).
/// </summary>
public static Vector3 _pxx_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.x, i.x);
}
public static Vector3 _pxy_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.x, i.y);
}
public static Vector3 _pxz_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.x, i.z);
}
public static Vector3 _px0_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.x, 0);
}
public static Vector3 _px1_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.x, 1);
}
/// <summary>
/// The same float fills both the first and last slots around source x; p = -1 with i.x = 2 gives
/// (-1, 2, -1).
/// </summary>
public static Vector3 _pxp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.x, extraParameter);
}
public static Vector3 _pyx_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.y, i.x);
}
public static Vector3 _pyy_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.y, i.y);
}
/// <summary>
/// extraParameter replaces only the x slot while y and z keep their places: p = 0.5 with (2, 5, -3)
/// gives (0.5, 5, -3).
/// </summary>
public static Vector3 _pyz_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.y, i.z);
}
public static Vector3 _py0_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.y, 0);
}
public static Vector3 _py1_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.y, 1);
}
public static Vector3 _pyp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.y, extraParameter);
}
public static Vector3 _pzx_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.z, i.x);
}
public static Vector3 _pzy_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.z, i.y);
}
public static Vector3 _pzz_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.z, i.z);
}
public static Vector3 _pz0_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.z, 0);
}
public static Vector3 _pz1_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.z, 1);
}
public static Vector3 _pzp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, i.z, extraParameter);
}
public static Vector3 _p0x_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, 0, i.x);
}
public static Vector3 _p0y_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, 0, i.y);
}
public static Vector3 _p0z_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, 0, i.z);
}
public static Vector3 _p1x_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, 1, i.x);
}
public static Vector3 _p1y_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, 1, i.y);
}
public static Vector3 _p1z_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, 1, i.z);
}
/// <summary>
/// Both leading slots take the caller's float and only i.x is read: p = 3 with i = (2, 5, -3) gives
/// (3, 3, 2).
/// </summary>
public static Vector3 _ppx_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, extraParameter, i.x);
}
public static Vector3 _ppy_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, extraParameter, i.y);
}
/// <summary>
/// Same shape as _ppx_float, but source z fills the last slot, so p = 3 with (2, 5, -3) gives (3,
/// 3, -3).
/// </summary>
public static Vector3 _ppz_float(this Vector3Int i, float extraParameter) 
{
    return new Vector3(extraParameter, extraParameter, i.z);
}
#endregion
#endregion
        #region vec4
#region 
/// <summary>
/// Source x fills all four slots of the Vector4, so (2, 5, -3) gives (2, 2, 2, 2).
/// </summary>
public static Vector4 _xxxx_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.x, i.x);
}
public static Vector4 _xxxy_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.x, i.y);
}
public static Vector4 _xxxz_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.x, i.z);
}
public static Vector4 _xxx0_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.x, 0);
}
/// <summary>
/// Source x is repeated three times and w is the literal 1: (2, 5, -3) gives (2, 2, 2, 1).
/// </summary>
public static Vector4 _xxx1_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.x, 1);
}
public static Vector4 _xxxp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, i.x, extraParameter);
}
public static Vector4 _xxyx_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.y, i.x);
}
public static Vector4 _xxyy_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.y, i.y);
}
/// <summary>
/// x is repeated and y and z move one slot right, so (2, 5, -3) gives (2, 2, 5, -3). No component
/// is dropped.
/// </summary>
public static Vector4 _xxyz_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.y, i.z);
}
public static Vector4 _xxy0_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.y, 0);
}
public static Vector4 _xxy1_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.y, 1);
}
public static Vector4 _xxyp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, i.y, extraParameter);
}
public static Vector4 _xxzx_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.z, i.x);
}
public static Vector4 _xxzy_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.z, i.y);
}
/// <summary>
/// Pairs of x and z: (2, 5, -3) gives (2, 2, -3, -3), and source y is not read.
/// </summary>
public static Vector4 _xxzz_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.z, i.z);
}
public static Vector4 _xxz0_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.z, 0);
}
public static Vector4 _xxz1_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, i.z, 1);
}
public static Vector4 _xxzp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, i.z, extraParameter);
}
public static Vector4 _xx0x_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, 0, i.x);
}
public static Vector4 _xx0y_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, 0, i.y);
}
public static Vector4 _xx0z_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, 0, i.z);
}
public static Vector4 _xx00_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, 0, 0);
}
public static Vector4 _xx01_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, 0, 1);
}
public static Vector4 _xx0p_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, 0, extraParameter);
}
public static Vector4 _xx1x_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, 1, i.x);
}
public static Vector4 _xx1y_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, 1, i.y);
}
public static Vector4 _xx1z_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, 1, i.z);
}
public static Vector4 _xx10_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, 1, 0);
}
/// <summary>
/// Source x fills the first two slots and both trailing slots are the literal 1: (2, 5, -3) gives
/// (2, 2, 1, 1).
/// </summary>
public static Vector4 _xx11_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.x, 1, 1);
}
public static Vector4 _xx1p_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, 1, extraParameter);
}
public static Vector4 _xxpx_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, extraParameter, i.x);
}
public static Vector4 _xxpy_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, extraParameter, i.y);
}
public static Vector4 _xxpz_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, extraParameter, i.z);
}
public static Vector4 _xxp0_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, extraParameter, 0);
}
public static Vector4 _xxp1_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, extraParameter, 1);
}
/// <summary>
/// One float fills both z and w, so those two slots are always equal; p = 0.5 with i.x = 2 gives
/// (2, 2, 0.5, 0.5).
/// </summary>
public static Vector4 _xxpp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.x, extraParameter, extraParameter);
}
public static Vector4 _xyxx_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.x, i.x);
}
/// <summary>
/// Alternates x and y: (2, 5, -3) gives (2, 5, 2, 5).
/// </summary>
public static Vector4 _xyxy_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.x, i.y);
}
public static Vector4 _xyxz_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.x, i.z);
}
public static Vector4 _xyx0_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.x, 0);
}
public static Vector4 _xyx1_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.x, 1);
}
public static Vector4 _xyxp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.y, i.x, extraParameter);
}
public static Vector4 _xyyx_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.y, i.x);
}
public static Vector4 _xyyy_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.y, i.y);
}
public static Vector4 _xyyz_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.y, i.z);
}
public static Vector4 _xyy0_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.y, 0);
}
public static Vector4 _xyy1_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.y, 1);
}
public static Vector4 _xyyp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.y, i.y, extraParameter);
}
/// <summary>
/// The source is copied in order and x is repeated as w: (2, 5, -3) gives (2, 5, -3, 2).
/// </summary>
public static Vector4 _xyzx_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.z, i.x);
}
public static Vector4 _xyzy_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.z, i.y);
}
public static Vector4 _xyzz_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.z, i.z);
}
/// <summary>
/// The source is copied in order with w set to 0: (2, 5, -3) gives (2, 5, -3, 0).
/// </summary>
public static Vector4 _xyz0_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.z, 0);
}
/// <summary>
/// Same as _xyz0_float except w is the literal 1, so (2, 5, -3) gives (2, 5, -3, 1).
/// </summary>
public static Vector4 _xyz1_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, i.z, 1);
}
/// <summary>
/// The source is kept in order and the caller's float becomes w unchanged: p = 0.25 with (2, 5, -3)
/// gives (2, 5, -3, 0.25).
/// </summary>
public static Vector4 _xyzp_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.y, i.z, extraParameter);
}
public static Vector4 _xy0x_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, 0, i.x);
}
public static Vector4 _xy0y_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, 0, i.y);
}
public static Vector4 _xy0z_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, 0, i.z);
}
/// <summary>
/// Only x and y are kept and both trailing slots are 0: (2, 5, -3) gives (2, 5, 0, 0).
/// </summary>
public static Vector4 _xy00_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, 0, 0);
}
public static Vector4 _xy01_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, 0, 1);
}
public static Vector4 _xy0p_float(this Vector3Int i, float extraParameter) 
{
    return new Vector4(i.x, i.y, 0, extraParameter);
}
/// <summary>
/// Source z is never read here. The z slot is the literal 1 and x is repeated as w, so (2, 5, -3)
/// gives (2, 5, 1, 2).
/// </summary>
public static Vector4 _xy1x_float(this Vector3Int i) 
{
    return new Vector4(i.x, i.y, 1, i.x);
}
#endregion
#endregion
    }
}
