/*
 * Builds Vector4 values from the integer components of a Vector3Int by placing selected
 * components, the constants 0 and 1, and an optional float argument into fixed output slots. Each
 * method is one expression-bodied extension that calls the Vector4 constructor once, so no state
 * is shared between calls and the calls can run in any order. The four characters before "_float"
 * in each name list the constructor arguments in order: x, y and z read that component of i, 0 and
 * 1 are literal constants, and p is extraParameter. Every method reads at least one component of
 * i, and all but the first also take extraParameter.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionIntToFloat
    {
        /// <summary>
        /// The only method here without extraParameter: slots x, y and z are fixed at 1 and only w
        /// comes from the vector. For i = (4, -2, 9) the result is (1, 1, 1, 9). Vector3Int is a
        /// struct, so i arrives as a value, cannot be null, and is never modified by any of these
        /// methods.
        /// </summary>
        public static Vector4 _111z_float(this Vector3Int i) => new Vector4(1f, 1f, 1f, i.z);
        /// <summary>
        /// extraParameter goes into the z slot and i.x into w, so (5, 6, 7) with 0.25 gives (1, 1,
        /// 0.25, 5). The int component becomes a float through C#'s implicit conversion, which
        /// rounds once the magnitude passes 2^24; for example, 16777217 becomes 16777216.
        /// </summary>
        public static Vector4 _11px_float(this Vector3Int i, float extraParameter) => new Vector4(1f, 1f, extraParameter, i.x);
        public static Vector4 _11py_float(this Vector3Int i, float extraParameter) => new Vector4(1f, 1f, extraParameter, i.y);
        public static Vector4 _11pz_float(this Vector3Int i, float extraParameter) => new Vector4(1f, 1f, extraParameter, i.z);
        /// <summary>
        /// From here through _1ppz, the x slot is the constant 1 and extraParameter sits in y,
        /// while the last two slots follow the name. A repeated letter copies one component twice,
        /// so (3, 8, 1) with 2 gives (1, 2, 3, 3).
        /// </summary>
        public static Vector4 _1pxx_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.x, i.x);
        public static Vector4 _1pxy_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.x, i.y);
        public static Vector4 _1pxz_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.x, i.z);
        public static Vector4 _1px0_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.x, 0f);
        public static Vector4 _1px1_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.x, 1f);
        /// <summary>
        /// extraParameter is written to both y and w, so the same float appears twice. For example,
        /// (7, 0, 0) with -1 gives (1, -1, 7, -1). NaN or infinity in extraParameter is copied
        /// unchanged into both slots.
        /// </summary>
        public static Vector4 _1pxp_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.x, extraParameter);
        public static Vector4 _1pyx_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.y, i.x);
        public static Vector4 _1pyy_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.y, i.y);
        public static Vector4 _1pyz_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.y, i.z);
        public static Vector4 _1py0_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.y, 0f);
        public static Vector4 _1py1_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.y, 1f);
        public static Vector4 _1pyp_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.y, extraParameter);
        public static Vector4 _1pzx_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.z, i.x);
        public static Vector4 _1pzy_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.z, i.y);
        public static Vector4 _1pzz_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.z, i.z);
        public static Vector4 _1pz0_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.z, 0f);
        public static Vector4 _1pz1_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.z, 1f);
        public static Vector4 _1pzp_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, i.z, extraParameter);
        /// <summary>
        /// The z slot holds a literal 0 rather than a component. For example, (2, 4, 6) with 9
        /// gives (1, 9, 0, 2), and i.y and i.z are not read.
        /// </summary>
        public static Vector4 _1p0x_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, 0f, i.x);
        public static Vector4 _1p0y_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, 0f, i.y);
        public static Vector4 _1p0z_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, 0f, i.z);
        /// <summary>
        /// The z slot is the constant 1, so (2, 4, 6) with 9 gives (1, 9, 1, 2). This differs from
        /// _1p0x only in that one literal.
        /// </summary>
        public static Vector4 _1p1x_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, 1f, i.x);
        public static Vector4 _1p1y_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, 1f, i.y);
        public static Vector4 _1p1z_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, 1f, i.z);
        /// <summary>
        /// Two copies of extraParameter fill y and z, leaving only w for a vector component. For
        /// example, (5, 6, 7) with 3 gives (1, 3, 3, 5).
        /// </summary>
        public static Vector4 _1ppx_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, extraParameter, i.x);
        public static Vector4 _1ppy_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, extraParameter, i.y);
        public static Vector4 _1ppz_float(this Vector3Int i, float extraParameter) => new Vector4(1f, extraParameter, extraParameter, i.z);
        /// <summary>
        /// From this method onward, extraParameter occupies the x slot and slots y to w follow the
        /// rest of the name. Here all three trailing slots read i.x, so (5, 1, 2) with 0.5 gives
        /// (0.5, 5, 5, 5).
        /// </summary>
        public static Vector4 _pxxx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.x, i.x);
        public static Vector4 _pxxy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.x, i.y);
        public static Vector4 _pxxz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.x, i.z);
        public static Vector4 _pxx0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.x, 0f);
        public static Vector4 _pxx1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.x, 1f);
        public static Vector4 _pxxp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.x, extraParameter);
        public static Vector4 _pxyx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.y, i.x);
        public static Vector4 _pxyy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.y, i.y);
        /// <summary>
        /// Keeps the vector's own x, y, z order and puts extraParameter in front. For example, (3,
        /// -4, 7) with 0.5 becomes (0.5, 3, -4, 7). Negative integers keep their sign through the
        /// float conversion.
        /// </summary>
        public static Vector4 _pxyz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.y, i.z);
        public static Vector4 _pxy0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.y, 0f);
        public static Vector4 _pxy1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.y, 1f);
        public static Vector4 _pxyp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.y, extraParameter);
        public static Vector4 _pxzx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.z, i.x);
        public static Vector4 _pxzy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.z, i.y);
        public static Vector4 _pxzz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.z, i.z);
        /// <summary>
        /// Skips i.y and places i.z right after i.x, then a literal 0 in w. For example, (10, 20,
        /// 30) with 1 gives (1, 10, 30, 0).
        /// </summary>
        public static Vector4 _pxz0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.z, 0f);
        public static Vector4 _pxz1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.z, 1f);
        public static Vector4 _pxzp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, i.z, extraParameter);
        public static Vector4 _px0x_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 0f, i.x);
        public static Vector4 _px0y_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 0f, i.y);
        public static Vector4 _px0z_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 0f, i.z);
        /// <summary>
        /// Only i.x and extraParameter carry data, and z and w are forced to 0. For (10, 20, 30)
        /// with 2 the result is (2, 10, 0, 0), so i.y and i.z are ignored.
        /// </summary>
        public static Vector4 _px00_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 0f, 0f);
        public static Vector4 _px01_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 0f, 1f);
        public static Vector4 _px0p_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 0f, extraParameter);
        public static Vector4 _px1x_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 1f, i.x);
        public static Vector4 _px1y_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 1f, i.y);
        public static Vector4 _px1z_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 1f, i.z);
        public static Vector4 _px10_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 1f, 0f);
        /// <summary>
        /// The z and w slots are both fixed at 1. For example, (8, 0, 0) with 4 gives (4, 8, 1, 1).
        /// </summary>
        public static Vector4 _px11_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 1f, 1f);
        public static Vector4 _px1p_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, 1f, extraParameter);
        /// <summary>
        /// i.x and extraParameter alternate across the four slots. For example, (6, 0, 0) with 1.5
        /// yields (1.5, 6, 1.5, 6).
        /// </summary>
        public static Vector4 _pxpx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, extraParameter, i.x);
        public static Vector4 _pxpy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, extraParameter, i.y);
        public static Vector4 _pxpz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, extraParameter, i.z);
        public static Vector4 _pxp0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, extraParameter, 0f);
        public static Vector4 _pxp1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, extraParameter, 1f);
        /// <summary>
        /// extraParameter fills three of the four slots, and only the y slot reads i.x. For
        /// example, (6, 0, 0) with 2 gives (2, 6, 2, 2).
        /// </summary>
        public static Vector4 _pxpp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.x, extraParameter, extraParameter);
        /// <summary>
        /// Start of the methods whose y slot reads i.y. The third and fourth slots run through the
        /// same patterns, in the same order, as the i.x methods above.
        /// </summary>
        public static Vector4 _pyxx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.x, i.x);
        public static Vector4 _pyxy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.x, i.y);
        public static Vector4 _pyxz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.x, i.z);
        public static Vector4 _pyx0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.x, 0f);
        public static Vector4 _pyx1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.x, 1f);
        public static Vector4 _pyxp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.x, extraParameter);
        public static Vector4 _pyyx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.y, i.x);
        /// <summary>
        /// Puts extraParameter first and then i.y in the other three slots. For example, (1, 4, 9)
        /// with 0 gives (0, 4, 4, 4), and i.x and i.z are not read.
        /// </summary>
        public static Vector4 _pyyy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.y, i.y);
        public static Vector4 _pyyz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.y, i.z);
        public static Vector4 _pyy0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.y, 0f);
        public static Vector4 _pyy1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.y, 1f);
        public static Vector4 _pyyp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.y, extraParameter);
        /// <summary>
        /// Rotates the components so y comes first and x moves to the end. For example, (1, 2, 3)
        /// with 7 gives (7, 2, 3, 1).
        /// </summary>
        public static Vector4 _pyzx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.z, i.x);
        public static Vector4 _pyzy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.z, i.y);
        public static Vector4 _pyzz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.z, i.z);
        public static Vector4 _pyz0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.z, 0f);
        public static Vector4 _pyz1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.z, 1f);
        public static Vector4 _pyzp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, i.z, extraParameter);
        public static Vector4 _py0x_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 0f, i.x);
        public static Vector4 _py0y_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 0f, i.y);
        public static Vector4 _py0z_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 0f, i.z);
        /// <summary>
        /// Follows i.y with two zeros. For example, (8, -3, 5) with 1 gives (1, -3, 0, 0).
        /// </summary>
        public static Vector4 _py00_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 0f, 0f);
        public static Vector4 _py01_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 0f, 1f);
        public static Vector4 _py0p_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 0f, extraParameter);
        public static Vector4 _py1x_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 1f, i.x);
        public static Vector4 _py1y_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 1f, i.y);
        public static Vector4 _py1z_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 1f, i.z);
        public static Vector4 _py10_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 1f, 0f);
        /// <summary>
        /// Both z and w are the constant 1. For example, (0, 12, 0) with 4 gives (4, 12, 1, 1).
        /// </summary>
        public static Vector4 _py11_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 1f, 1f);
        public static Vector4 _py1p_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, 1f, extraParameter);
        /// <summary>
        /// Alternates extraParameter with i.y and then i.x. For example, (1, 2, 3) with 9 gives (9,
        /// 2, 9, 1).
        /// </summary>
        public static Vector4 _pypx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, extraParameter, i.x);
        public static Vector4 _pypy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, extraParameter, i.y);
        public static Vector4 _pypz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, extraParameter, i.z);
        public static Vector4 _pyp0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, extraParameter, 0f);
        public static Vector4 _pyp1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, extraParameter, 1f);
        /// <summary>
        /// extraParameter fills the x, z and w slots, and only y reads the vector. For example, (0,
        /// 5, 0) with -2 gives (-2, 5, -2, -2).
        /// </summary>
        public static Vector4 _pypp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.y, extraParameter, extraParameter);
        /// <summary>
        /// Start of the methods whose y slot reads i.z. The remaining two slots again follow the
        /// same pattern sequence as the i.x and i.y methods.
        /// </summary>
        public static Vector4 _pzxx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.x, i.x);
        public static Vector4 _pzxy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.x, i.y);
        public static Vector4 _pzxz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.x, i.z);
        public static Vector4 _pzx0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.x, 0f);
        public static Vector4 _pzx1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.x, 1f);
        public static Vector4 _pzxp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.x, extraParameter);
        /// <summary>
        /// Reverses the component order after extraParameter. For example, (1, 2, 3) with 0 gives
        /// (0, 3, 2, 1).
        /// </summary>
        public static Vector4 _pzyx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.y, i.x);
        public static Vector4 _pzyy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.y, i.y);
        public static Vector4 _pzyz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.y, i.z);
        public static Vector4 _pzy0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.y, 0f);
        public static Vector4 _pzy1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.y, 1f);
        public static Vector4 _pzyp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.y, extraParameter);
        public static Vector4 _pzzx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.z, i.x);
        public static Vector4 _pzzy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.z, i.y);
        /// <summary>
        /// Copies i.z into the three slots after extraParameter. For example, (2, 2, 11) with 5
        /// gives (5, 11, 11, 11).
        /// </summary>
        public static Vector4 _pzzz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.z, i.z);
        public static Vector4 _pzz0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.z, 0f);
        public static Vector4 _pzz1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.z, 1f);
        public static Vector4 _pzzp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, i.z, extraParameter);
        public static Vector4 _pz0x_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 0f, i.x);
        public static Vector4 _pz0y_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 0f, i.y);
        public static Vector4 _pz0z_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 0f, i.z);
        /// <summary>
        /// Keeps only i.z and extraParameter, and z and w are set to 0. For example, (4, 5, 6) with
        /// 1 gives (1, 6, 0, 0).
        /// </summary>
        public static Vector4 _pz00_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 0f, 0f);
        public static Vector4 _pz01_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 0f, 1f);
        public static Vector4 _pz0p_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 0f, extraParameter);
        public static Vector4 _pz1x_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 1f, i.x);
        public static Vector4 _pz1y_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 1f, i.y);
        public static Vector4 _pz1z_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 1f, i.z);
        public static Vector4 _pz10_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 1f, 0f);
        public static Vector4 _pz11_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 1f, 1f);
        /// <summary>
        /// The z slot is the constant 1 and w repeats extraParameter. For example, (0, 0, 7) with 3
        /// gives (3, 7, 1, 3).
        /// </summary>
        public static Vector4 _pz1p_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, 1f, extraParameter);
        public static Vector4 _pzpx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, extraParameter, i.x);
        public static Vector4 _pzpy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, extraParameter, i.y);
        public static Vector4 _pzpz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, extraParameter, i.z);
        public static Vector4 _pzp0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, extraParameter, 0f);
        public static Vector4 _pzp1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, extraParameter, 1f);
        /// <summary>
        /// Three copies of extraParameter surround i.z in the y slot. For example, (0, 0, 7) with
        /// 0.5 gives (0.5, 7, 0.5, 0.5).
        /// </summary>
        public static Vector4 _pzpp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, i.z, extraParameter, extraParameter);
        /// <summary>
        /// From here the y slot is the constant 0, and the last two slots follow the name. For
        /// example, (4, 5, 6) with 3 gives (3, 0, 4, 4).
        /// </summary>
        public static Vector4 _p0xx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, 0f, i.x, i.x);
        public static Vector4 _p0xy_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, 0f, i.x, i.y);
        public static Vector4 _p0xz_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, 0f, i.x, i.z);
        /// <summary>
        /// Places i.x between two zeros. For example, (9, 1, 1) with -2 gives (-2, 0, 9, 0).
        /// </summary>
        public static Vector4 _p0x0_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, 0f, i.x, 0f);
        public static Vector4 _p0x1_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, 0f, i.x, 1f);
        public static Vector4 _p0xp_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, 0f, i.x, extraParameter);
        /// <summary>
        /// Reads i.y before i.x, which swaps their order in the output. For example, (1, 2, 3) with
        /// 0.5 gives (0.5, 0, 2, 1), and i.z is not used.
        /// </summary>
        public static Vector4 _p0yx_float(this Vector3Int i, float extraParameter) => new Vector4(extraParameter, 0f, i.y, i.x);
    }
}
