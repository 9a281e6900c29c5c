/*
 * Builds four-component float vectors from a three-component integer vector plus one float
 * argument, with one extension method per layout. After the leading underscore, each method name
 * spells the output components in order: x, y or z copies that component of i, 0 and 1 are
 * constants, and p places extraParameter. Every method here puts extraParameter in the first slot
 * and reads at least one component of i, and the integers widen implicitly to float in the Vector4
 * constructor. No state is shared and calls need no particular order, since each method is a
 * single expression that only builds and returns a new value.
 */
namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionIntToFloat
    {
        /// <summary>
        /// With i = (3, -2, 7) and extraParameter 0.5, the result is (0.5, 0, -2, -2). The name's y
        /// appears twice, so i.y is copied into both z and w of the Vector4.
        /// </summary>
        public static UnityEngine.Vector4 _p0yy_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.y, i.y);
        public static UnityEngine.Vector4 _p0yz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.y, i.z);
        /// <summary>
        /// A 0 in a letter position is a literal constant, not a component read, so this method
        /// ignores i.x and i.z entirely. For i = (3, -2, 7) and p = 0.5 it yields (0.5, 0, -2, 0).
        /// </summary>
        public static UnityEngine.Vector4 _p0y0_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.y, 0);
        public static UnityEngine.Vector4 _p0y1_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.y, 1);
        /// <summary>
        /// A p may appear more than once, and here extraParameter fills both x and w. Vector3Int is
        /// a struct passed by value, so the receiver cannot be null and the method cannot change
        /// the caller's copy.
        /// </summary>
        public static UnityEngine.Vector4 _p0yp_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.y, extraParameter);
        /// <summary>
        /// Components may be reordered freely. Writing z before x puts i.z into the Vector4's z
        /// slot and i.x into w, so (3, -2, 7) with p = 0.5 gives (0.5, 0, 7, 3).
        /// </summary>
        public static UnityEngine.Vector4 _p0zx_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.z, i.x);
        public static UnityEngine.Vector4 _p0zy_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.z, i.y);
        public static UnityEngine.Vector4 _p0zz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.z, i.z);
        public static UnityEngine.Vector4 _p0z0_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.z, 0);
        public static UnityEngine.Vector4 _p0z1_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.z, 1);
        public static UnityEngine.Vector4 _p0zp_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, i.z, extraParameter);
        /// <summary>
        /// Int-to-float widening is exact only up to a magnitude of 16,777,216. Beyond that the
        /// float rounds, so an i.x of 16,777,217 comes out as 16,777,216 in w, and the same holds
        /// for every component of i read by any of these methods.
        /// </summary>
        public static UnityEngine.Vector4 _p00x_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, 0, i.x);
        public static UnityEngine.Vector4 _p00y_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, 0, i.y);
        public static UnityEngine.Vector4 _p00z_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, 0, i.z);
        /// <summary>
        /// The constants 0 and 1 are written as int literals and converted to 0f and 1f to match
        /// the four-float Vector4 constructor.
        /// </summary>
        public static UnityEngine.Vector4 _p01x_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, 1, i.x);
        public static UnityEngine.Vector4 _p01y_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, 1, i.y);
        public static UnityEngine.Vector4 _p01z_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, 1, i.z);
        /// <summary>
        /// Three of the four slots come from extraParameter and the constant, and only w comes from
        /// i. For example, p = 2 and i.x = 5 gives (2, 0, 2, 5).
        /// </summary>
        public static UnityEngine.Vector4 _p0px_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, extraParameter, i.x);
        public static UnityEngine.Vector4 _p0py_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, extraParameter, i.y);
        public static UnityEngine.Vector4 _p0pz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 0, extraParameter, i.z);
        /// <summary>
        /// From here on the second component is the constant 1 instead of 0. The last two letters
        /// follow the same ordering as the 0 group: x, y and z each paired with x, y, z, 0, 1 or p,
        /// then 0, 1 and p each paired with x, y or z.
        /// </summary>
        public static UnityEngine.Vector4 _p1xx_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.x, i.x);
        public static UnityEngine.Vector4 _p1xy_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.x, i.y);
        public static UnityEngine.Vector4 _p1xz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.x, i.z);
        public static UnityEngine.Vector4 _p1x0_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.x, 0);
        public static UnityEngine.Vector4 _p1x1_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.x, 1);
        public static UnityEngine.Vector4 _p1xp_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.x, extraParameter);
        public static UnityEngine.Vector4 _p1yx_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.y, i.x);
        /// <summary>
        /// With i = (3, -2, 7) and p = 0.5 this gives (0.5, 1, -2, -2), the same as _p0yy except
        /// for the second slot.
        /// </summary>
        public static UnityEngine.Vector4 _p1yy_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.y, i.y);
        public static UnityEngine.Vector4 _p1yz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.y, i.z);
        public static UnityEngine.Vector4 _p1y0_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.y, 0);
        public static UnityEngine.Vector4 _p1y1_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.y, 1);
        public static UnityEngine.Vector4 _p1yp_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.y, extraParameter);
        public static UnityEngine.Vector4 _p1zx_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.z, i.x);
        public static UnityEngine.Vector4 _p1zy_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.z, i.y);
        /// <summary>
        /// Only i.z is read here, so i.x and i.y can hold any value without affecting the result.
        /// For example, i.z = 7 and p = 0.5 gives (0.5, 1, 7, 0).
        /// </summary>
        public static UnityEngine.Vector4 _p1zz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.z, i.z);
        public static UnityEngine.Vector4 _p1z0_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.z, 0);
        public static UnityEngine.Vector4 _p1z1_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.z, 1);
        public static UnityEngine.Vector4 _p1zp_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, i.z, extraParameter);
        /// <summary>
        /// When the third letter is a constant or p, the fourth is only x, y or z, which keeps at
        /// least one component of i in the result. With i = (3, -2, 7) and p = 0.5, _p10y yields
        /// (0.5, 1, 0, -2).
        /// </summary>
        public static UnityEngine.Vector4 _p10x_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, 0, i.x);
        public static UnityEngine.Vector4 _p10y_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, 0, i.y);
        public static UnityEngine.Vector4 _p10z_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, 0, i.z);
        public static UnityEngine.Vector4 _p11x_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, 1, i.x);
        public static UnityEngine.Vector4 _p11y_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, 1, i.y);
        public static UnityEngine.Vector4 _p11z_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, 1, i.z);
        /// <summary>
        /// The second and third slots are the constant 1 and extraParameter, and the last slot
        /// takes i.x, so i.x = 5 and p = 2 gives (2, 1, 2, 5).
        /// </summary>
        public static UnityEngine.Vector4 _p1px_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, extraParameter, i.x);
        public static UnityEngine.Vector4 _p1py_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, extraParameter, i.y);
        public static UnityEngine.Vector4 _p1pz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, 1, extraParameter, i.z);
        /// <summary>
        /// The pp group places extraParameter in both of the first two slots. A NaN or infinite
        /// extraParameter passes straight through into every slot named p, since no method inspects
        /// the float argument.
        /// </summary>
        public static UnityEngine.Vector4 _ppxx_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.x, i.x);
        public static UnityEngine.Vector4 _ppxy_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.x, i.y);
        public static UnityEngine.Vector4 _ppxz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.x, i.z);
        public static UnityEngine.Vector4 _ppx0_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.x, 0);
        public static UnityEngine.Vector4 _ppx1_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.x, 1);
        /// <summary>
        /// extraParameter appears three times here, leaving x as the only input taken from i. With
        /// i.x = -4 and p = 1.5 the result is (1.5, 1.5, -4, 1.5).
        /// </summary>
        public static UnityEngine.Vector4 _ppxp_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.x, extraParameter);
        public static UnityEngine.Vector4 _ppyx_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.y, i.x);
        public static UnityEngine.Vector4 _ppyy_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.y, i.y);
        public static UnityEngine.Vector4 _ppyz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.y, i.z);
        public static UnityEngine.Vector4 _ppy0_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.y, 0);
        public static UnityEngine.Vector4 _ppy1_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.y, 1);
        public static UnityEngine.Vector4 _ppyp_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.y, extraParameter);
        public static UnityEngine.Vector4 _ppzx_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.z, i.x);
        public static UnityEngine.Vector4 _ppzy_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.z, i.y);
        /// <summary>
        /// Both trailing slots copy i.z, so i.z = 7 and p = 0.5 gives (0.5, 0.5, 7, 7).
        /// </summary>
        public static UnityEngine.Vector4 _ppzz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.z, i.z);
        public static UnityEngine.Vector4 _ppz0_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.z, 0);
        public static UnityEngine.Vector4 _ppz1_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.z, 1);
        public static UnityEngine.Vector4 _ppzp_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, i.z, extraParameter);
        /// <summary>
        /// The pp0 and pp1 forms end with a single component of i, so within each of these groups
        /// the results differ only in their last slot.
        /// </summary>
        public static UnityEngine.Vector4 _pp0x_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, 0, i.x);
        public static UnityEngine.Vector4 _pp0y_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, 0, i.y);
        public static UnityEngine.Vector4 _pp0z_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, 0, i.z);
        public static UnityEngine.Vector4 _pp1x_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, 1, i.x);
        public static UnityEngine.Vector4 _pp1y_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, 1, i.y);
        public static UnityEngine.Vector4 _pp1z_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, 1, i.z);
        /// <summary>
        /// The ppp forms place three copies of extraParameter ahead of one integer component
        /// widened to float. For example, i.y = 9 and p = 0.25 gives (0.25, 0.25, 0.25, 9).
        /// </summary>
        public static UnityEngine.Vector4 _pppx_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, extraParameter, i.x);
        public static UnityEngine.Vector4 _pppy_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, extraParameter, i.y);
        /// <summary>
        /// i.z lands in w of a freshly constructed Vector4 value, so later changes to the returned
        /// vector never reach i.
        /// </summary>
        public static UnityEngine.Vector4 _pppz_float(this UnityEngine.Vector3Int i, float extraParameter) => new UnityEngine.Vector4(extraParameter, extraParameter, extraParameter, i.z);
    }
}
