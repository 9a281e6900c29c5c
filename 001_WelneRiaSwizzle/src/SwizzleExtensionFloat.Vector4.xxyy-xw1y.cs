/*
 * Builds new Vector4 values by choosing, for each of the four output slots in order, a component
 * of the input vector, the constant 0 or 1, or a float supplied by the caller. The four characters
 * after the underscore in each method name spell that choice slot by slot: x, y, z and w copy that
 * input component, 0 and 1 insert the constant, and p inserts extraParameter. Every method here
 * puts i.x in the first slot, and the methods are grouped by their second letter: x, then y, z and
 * w. The methods share no state and call only the Vector4 constructor, so they can be called in
 * any order or chained, and each call returns a fresh value.
 */
using UnityEngine;

namespace WelneRia.Swizzle {
    public static partial class SwizzleExtensionFloat {
        /// <summary>
        /// Vector4 is a struct passed by value, so i is a copy and the caller's vector is left
        /// unchanged. For i = (1, 2, 3, 4) this returns (1, 1, 2, 2): x fills the first two slots
        /// and y fills the last two.
        /// </summary>
        public static Vector4 _xxyy(this Vector4 i) => new Vector4(i.x, i.x, i.y, i.y);
        public static Vector4 _xxyz(this Vector4 i) => new Vector4(i.x, i.x, i.y, i.z);
        public static Vector4 _xxyw(this Vector4 i) => new Vector4(i.x, i.x, i.y, i.w);
        /// <summary>
        /// The integer literal 0 converts implicitly to float for the constructor, so the fourth
        /// slot is exactly 0f whatever i.w holds. With i = (5, 6, 7, 8) the result is (5, 5, 6, 0).
        /// </summary>
        public static Vector4 _xxy0(this Vector4 i) => new Vector4(i.x, i.x, i.y, 0);
        /// <summary>
        /// Same shape as _xxy0, but the last slot is the literal 1, so (5, 6, 7, 8) becomes (5, 5,
        /// 6, 1).
        /// </summary>
        public static Vector4 _xxy1(this Vector4 i) => new Vector4(i.x, i.x, i.y, 1);
        /// <summary>
        /// A p in the name adds the float extraParameter, which lands in the slot where p appears.
        /// The value is not checked, so NaN or infinity passes straight into the result. Example: i
        /// = (1, 2, 3, 4) with extraParameter = 9 gives (1, 1, 2, 9).
        /// </summary>
        public static Vector4 _xxyp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, i.y, extraParameter);
        /// <summary>
        /// From here the third slot reads i.z instead of i.y. The fourth slot runs through x, y, z,
        /// w, 0, 1 and p, the same order the groups below also follow.
        /// </summary>
        public static Vector4 _xxzx(this Vector4 i) => new Vector4(i.x, i.x, i.z, i.x);
        public static Vector4 _xxzy(this Vector4 i) => new Vector4(i.x, i.x, i.z, i.y);
        public static Vector4 _xxzz(this Vector4 i) => new Vector4(i.x, i.x, i.z, i.z);
        public static Vector4 _xxzw(this Vector4 i) => new Vector4(i.x, i.x, i.z, i.w);
        public static Vector4 _xxz0(this Vector4 i) => new Vector4(i.x, i.x, i.z, 0);
        public static Vector4 _xxz1(this Vector4 i) => new Vector4(i.x, i.x, i.z, 1);
        public static Vector4 _xxzp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, i.z, extraParameter);
        public static Vector4 _xxwx(this Vector4 i) => new Vector4(i.x, i.x, i.w, i.x);
        public static Vector4 _xxwy(this Vector4 i) => new Vector4(i.x, i.x, i.w, i.y);
        public static Vector4 _xxwz(this Vector4 i) => new Vector4(i.x, i.x, i.w, i.z);
        public static Vector4 _xxww(this Vector4 i) => new Vector4(i.x, i.x, i.w, i.w);
        public static Vector4 _xxw0(this Vector4 i) => new Vector4(i.x, i.x, i.w, 0);
        public static Vector4 _xxw1(this Vector4 i) => new Vector4(i.x, i.x, i.w, 1);
        public static Vector4 _xxwp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, i.w, extraParameter);
        /// <summary>
        /// With 0 in the third slot, the input's z is dropped unless a later letter reads it. For i
        /// = (1, 2, 3, 4), _xx0w gives (1, 1, 0, 4).
        /// </summary>
        public static Vector4 _xx0x(this Vector4 i) => new Vector4(i.x, i.x, 0, i.x);
        public static Vector4 _xx0y(this Vector4 i) => new Vector4(i.x, i.x, 0, i.y);
        public static Vector4 _xx0z(this Vector4 i) => new Vector4(i.x, i.x, 0, i.z);
        public static Vector4 _xx0w(this Vector4 i) => new Vector4(i.x, i.x, 0, i.w);
        public static Vector4 _xx00(this Vector4 i) => new Vector4(i.x, i.x, 0, 0);
        public static Vector4 _xx01(this Vector4 i) => new Vector4(i.x, i.x, 0, 1);
        public static Vector4 _xx0p(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, 0, extraParameter);
        /// <summary>
        /// The third slot is fixed at 1 while the fourth still reads the input, so _xx1z on (1, 2,
        /// 3, 4) gives (1, 1, 1, 3).
        /// </summary>
        public static Vector4 _xx1x(this Vector4 i) => new Vector4(i.x, i.x, 1, i.x);
        public static Vector4 _xx1y(this Vector4 i) => new Vector4(i.x, i.x, 1, i.y);
        public static Vector4 _xx1z(this Vector4 i) => new Vector4(i.x, i.x, 1, i.z);
        public static Vector4 _xx1w(this Vector4 i) => new Vector4(i.x, i.x, 1, i.w);
        public static Vector4 _xx10(this Vector4 i) => new Vector4(i.x, i.x, 1, 0);
        public static Vector4 _xx11(this Vector4 i) => new Vector4(i.x, i.x, 1, 1);
        public static Vector4 _xx1p(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, 1, extraParameter);
        /// <summary>
        /// When p sits in the third slot, the method still takes a single extraParameter. _xxpx
        /// with i = (1, 2, 3, 4) and extraParameter = 7 yields (1, 1, 7, 1).
        /// </summary>
        public static Vector4 _xxpx(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, i.x);
        public static Vector4 _xxpy(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, i.y);
        public static Vector4 _xxpz(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, i.z);
        public static Vector4 _xxpw(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, i.w);
        public static Vector4 _xxp0(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, 0);
        public static Vector4 _xxp1(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, 1);
        /// <summary>
        /// Both p slots receive the same single extraParameter, so this method cannot give them
        /// different values. With extraParameter = 7 the result is (i.x, i.x, 7, 7).
        /// </summary>
        public static Vector4 _xxpp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.x, extraParameter, extraParameter);
        /// <summary>
        /// The second slot now reads i.y, so the first two outputs keep the input's own x, y order.
        /// The third letter then runs through x, y, z, w, 0, 1 and p, and each is paired with the
        /// same run of fourth letters.
        /// </summary>
        public static Vector4 _xyxx(this Vector4 i) => new Vector4(i.x, i.y, i.x, i.x);
        public static Vector4 _xyxy(this Vector4 i) => new Vector4(i.x, i.y, i.x, i.y);
        public static Vector4 _xyxz(this Vector4 i) => new Vector4(i.x, i.y, i.x, i.z);
        public static Vector4 _xyxw(this Vector4 i) => new Vector4(i.x, i.y, i.x, i.w);
        public static Vector4 _xyx0(this Vector4 i) => new Vector4(i.x, i.y, i.x, 0);
        public static Vector4 _xyx1(this Vector4 i) => new Vector4(i.x, i.y, i.x, 1);
        public static Vector4 _xyxp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, i.x, extraParameter);
        /// <summary>
        /// _xyyx repeats y in the middle slots and puts x at both ends, so (1, 2, 3, 4) gives (1,
        /// 2, 2, 1).
        /// </summary>
        public static Vector4 _xyyx(this Vector4 i) => new Vector4(i.x, i.y, i.y, i.x);
        public static Vector4 _xyyy(this Vector4 i) => new Vector4(i.x, i.y, i.y, i.y);
        public static Vector4 _xyyz(this Vector4 i) => new Vector4(i.x, i.y, i.y, i.z);
        public static Vector4 _xyyw(this Vector4 i) => new Vector4(i.x, i.y, i.y, i.w);
        public static Vector4 _xyy0(this Vector4 i) => new Vector4(i.x, i.y, i.y, 0);
        public static Vector4 _xyy1(this Vector4 i) => new Vector4(i.x, i.y, i.y, 1);
        public static Vector4 _xyyp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, i.y, extraParameter);
        public static Vector4 _xyzx(this Vector4 i) => new Vector4(i.x, i.y, i.z, i.x);
        public static Vector4 _xyzy(this Vector4 i) => new Vector4(i.x, i.y, i.z, i.y);
        public static Vector4 _xyzz(this Vector4 i) => new Vector4(i.x, i.y, i.z, i.z);
        /// <summary>
        /// _xyzw copies all four components into their original positions, so its result equals the
        /// input: (1, 2, 3, 4) returns (1, 2, 3, 4).
        /// </summary>
        public static Vector4 _xyzw(this Vector4 i) => new Vector4(i.x, i.y, i.z, i.w);
        /// <summary>
        /// Keeps x, y and z and forces w to 0. When the result is multiplied by a Matrix4x4, a w of
        /// 0 means the matrix's translation column adds nothing.
        /// </summary>
        public static Vector4 _xyz0(this Vector4 i) => new Vector4(i.x, i.y, i.z, 0);
        /// <summary>
        /// Keeps x, y and z and forces w to 1, so a Matrix4x4 product applies the matrix's
        /// translation column once. Example: (2, 3, 4, 0) becomes (2, 3, 4, 1).
        /// </summary>
        public static Vector4 _xyz1(this Vector4 i) => new Vector4(i.x, i.y, i.z, 1);
        /// <summary>
        /// Replaces only w with extraParameter. For example, (1, 2, 3, 4) with extraParameter = 0.5
        /// gives (1, 2, 3, 0.5).
        /// </summary>
        public static Vector4 _xyzp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, i.z, extraParameter);
        public static Vector4 _xywx(this Vector4 i) => new Vector4(i.x, i.y, i.w, i.x);
        public static Vector4 _xywy(this Vector4 i) => new Vector4(i.x, i.y, i.w, i.y);
        public static Vector4 _xywz(this Vector4 i) => new Vector4(i.x, i.y, i.w, i.z);
        public static Vector4 _xyww(this Vector4 i) => new Vector4(i.x, i.y, i.w, i.w);
        public static Vector4 _xyw0(this Vector4 i) => new Vector4(i.x, i.y, i.w, 0);
        public static Vector4 _xyw1(this Vector4 i) => new Vector4(i.x, i.y, i.w, 1);
        public static Vector4 _xywp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, i.w, extraParameter);
        /// <summary>
        /// Zeroes the third slot while the fourth slot still reads the input. _xy0w on (1, 2, 3, 4)
        /// yields (1, 2, 0, 4), and _xy0z moves z into the last slot to give (1, 2, 0, 3).
        /// </summary>
        public static Vector4 _xy0x(this Vector4 i) => new Vector4(i.x, i.y, 0, i.x);
        public static Vector4 _xy0y(this Vector4 i) => new Vector4(i.x, i.y, 0, i.y);
        public static Vector4 _xy0z(this Vector4 i) => new Vector4(i.x, i.y, 0, i.z);
        public static Vector4 _xy0w(this Vector4 i) => new Vector4(i.x, i.y, 0, i.w);
        public static Vector4 _xy00(this Vector4 i) => new Vector4(i.x, i.y, 0, 0);
        public static Vector4 _xy01(this Vector4 i) => new Vector4(i.x, i.y, 0, 1);
        public static Vector4 _xy0p(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, 0, extraParameter);
        public static Vector4 _xy1x(this Vector4 i) => new Vector4(i.x, i.y, 1, i.x);
        public static Vector4 _xy1y(this Vector4 i) => new Vector4(i.x, i.y, 1, i.y);
        public static Vector4 _xy1z(this Vector4 i) => new Vector4(i.x, i.y, 1, i.z);
        public static Vector4 _xy1w(this Vector4 i) => new Vector4(i.x, i.y, 1, i.w);
        public static Vector4 _xy10(this Vector4 i) => new Vector4(i.x, i.y, 1, 0);
        /// <summary>
        /// _xy11 discards the input's z and w and fills both slots with 1, so (1, 2, 3, 4) becomes
        /// (1, 2, 1, 1).
        /// </summary>
        public static Vector4 _xy11(this Vector4 i) => new Vector4(i.x, i.y, 1, 1);
        public static Vector4 _xy1p(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, 1, extraParameter);
        /// <summary>
        /// The third slot takes extraParameter and the fourth reads the input. _xypw with (1, 2, 3,
        /// 4) and extraParameter = 9 gives (1, 2, 9, 4), which replaces only z.
        /// </summary>
        public static Vector4 _xypx(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, i.x);
        public static Vector4 _xypy(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, i.y);
        public static Vector4 _xypz(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, i.z);
        public static Vector4 _xypw(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, i.w);
        public static Vector4 _xyp0(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, 0);
        public static Vector4 _xyp1(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, 1);
        public static Vector4 _xypp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.y, extraParameter, extraParameter);
        /// <summary>
        /// The second slot now reads i.z. For i = (1, 2, 3, 4), _xzxx yields (1, 3, 1, 1).
        /// </summary>
        public static Vector4 _xzxx(this Vector4 i) => new Vector4(i.x, i.z, i.x, i.x);
        public static Vector4 _xzxy(this Vector4 i) => new Vector4(i.x, i.z, i.x, i.y);
        public static Vector4 _xzxz(this Vector4 i) => new Vector4(i.x, i.z, i.x, i.z);
        public static Vector4 _xzxw(this Vector4 i) => new Vector4(i.x, i.z, i.x, i.w);
        public static Vector4 _xzx0(this Vector4 i) => new Vector4(i.x, i.z, i.x, 0);
        public static Vector4 _xzx1(this Vector4 i) => new Vector4(i.x, i.z, i.x, 1);
        public static Vector4 _xzxp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, i.x, extraParameter);
        /// <summary>
        /// _xzyw swaps the y and z components and leaves x and w in place, so (1, 2, 3, 4) becomes
        /// (1, 3, 2, 4).
        /// </summary>
        public static Vector4 _xzyx(this Vector4 i) => new Vector4(i.x, i.z, i.y, i.x);
        public static Vector4 _xzyy(this Vector4 i) => new Vector4(i.x, i.z, i.y, i.y);
        public static Vector4 _xzyz(this Vector4 i) => new Vector4(i.x, i.z, i.y, i.z);
        public static Vector4 _xzyw(this Vector4 i) => new Vector4(i.x, i.z, i.y, i.w);
        public static Vector4 _xzy0(this Vector4 i) => new Vector4(i.x, i.z, i.y, 0);
        public static Vector4 _xzy1(this Vector4 i) => new Vector4(i.x, i.z, i.y, 1);
        public static Vector4 _xzyp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, i.y, extraParameter);
        public static Vector4 _xzzx(this Vector4 i) => new Vector4(i.x, i.z, i.z, i.x);
        public static Vector4 _xzzy(this Vector4 i) => new Vector4(i.x, i.z, i.z, i.y);
        /// <summary>
        /// _xzzz fills the last three slots with z, so (1, 2, 3, 4) becomes (1, 3, 3, 3).
        /// </summary>
        public static Vector4 _xzzz(this Vector4 i) => new Vector4(i.x, i.z, i.z, i.z);
        public static Vector4 _xzzw(this Vector4 i) => new Vector4(i.x, i.z, i.z, i.w);
        public static Vector4 _xzz0(this Vector4 i) => new Vector4(i.x, i.z, i.z, 0);
        public static Vector4 _xzz1(this Vector4 i) => new Vector4(i.x, i.z, i.z, 1);
        public static Vector4 _xzzp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, i.z, extraParameter);
        /// <summary>
        /// The third slot reads i.w, so _xzwy rotates the last three components: (1, 2, 3, 4)
        /// becomes (1, 3, 4, 2).
        /// </summary>
        public static Vector4 _xzwx(this Vector4 i) => new Vector4(i.x, i.z, i.w, i.x);
        public static Vector4 _xzwy(this Vector4 i) => new Vector4(i.x, i.z, i.w, i.y);
        public static Vector4 _xzwz(this Vector4 i) => new Vector4(i.x, i.z, i.w, i.z);
        public static Vector4 _xzww(this Vector4 i) => new Vector4(i.x, i.z, i.w, i.w);
        public static Vector4 _xzw0(this Vector4 i) => new Vector4(i.x, i.z, i.w, 0);
        public static Vector4 _xzw1(this Vector4 i) => new Vector4(i.x, i.z, i.w, 1);
        public static Vector4 _xzwp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, i.w, extraParameter);
        public static Vector4 _xz0x(this Vector4 i) => new Vector4(i.x, i.z, 0, i.x);
        public static Vector4 _xz0y(this Vector4 i) => new Vector4(i.x, i.z, 0, i.y);
        public static Vector4 _xz0z(this Vector4 i) => new Vector4(i.x, i.z, 0, i.z);
        public static Vector4 _xz0w(this Vector4 i) => new Vector4(i.x, i.z, 0, i.w);
        /// <summary>
        /// _xz00 keeps x and z in the first two slots and clears the rest, so (1, 2, 3, 4) gives
        /// (1, 3, 0, 0).
        /// </summary>
        public static Vector4 _xz00(this Vector4 i) => new Vector4(i.x, i.z, 0, 0);
        public static Vector4 _xz01(this Vector4 i) => new Vector4(i.x, i.z, 0, 1);
        public static Vector4 _xz0p(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, 0, extraParameter);
        public static Vector4 _xz1x(this Vector4 i) => new Vector4(i.x, i.z, 1, i.x);
        public static Vector4 _xz1y(this Vector4 i) => new Vector4(i.x, i.z, 1, i.y);
        public static Vector4 _xz1z(this Vector4 i) => new Vector4(i.x, i.z, 1, i.z);
        public static Vector4 _xz1w(this Vector4 i) => new Vector4(i.x, i.z, 1, i.w);
        public static Vector4 _xz10(this Vector4 i) => new Vector4(i.x, i.z, 1, 0);
        public static Vector4 _xz11(this Vector4 i) => new Vector4(i.x, i.z, 1, 1);
        public static Vector4 _xz1p(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, 1, extraParameter);
        public static Vector4 _xzpx(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, i.x);
        public static Vector4 _xzpy(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, i.y);
        public static Vector4 _xzpz(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, i.z);
        public static Vector4 _xzpw(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, i.w);
        public static Vector4 _xzp0(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, 0);
        public static Vector4 _xzp1(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, 1);
        public static Vector4 _xzpp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.z, extraParameter, extraParameter);
        /// <summary>
        /// The second slot now reads i.w. _xwxx on (1, 2, 3, 4) yields (1, 4, 1, 1).
        /// </summary>
        public static Vector4 _xwxx(this Vector4 i) => new Vector4(i.x, i.w, i.x, i.x);
        public static Vector4 _xwxy(this Vector4 i) => new Vector4(i.x, i.w, i.x, i.y);
        public static Vector4 _xwxz(this Vector4 i) => new Vector4(i.x, i.w, i.x, i.z);
        public static Vector4 _xwxw(this Vector4 i) => new Vector4(i.x, i.w, i.x, i.w);
        public static Vector4 _xwx0(this Vector4 i) => new Vector4(i.x, i.w, i.x, 0);
        public static Vector4 _xwx1(this Vector4 i) => new Vector4(i.x, i.w, i.x, 1);
        public static Vector4 _xwxp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.w, i.x, extraParameter);
        public static Vector4 _xwyx(this Vector4 i) => new Vector4(i.x, i.w, i.y, i.x);
        public static Vector4 _xwyy(this Vector4 i) => new Vector4(i.x, i.w, i.y, i.y);
        public static Vector4 _xwyz(this Vector4 i) => new Vector4(i.x, i.w, i.y, i.z);
        public static Vector4 _xwyw(this Vector4 i) => new Vector4(i.x, i.w, i.y, i.w);
        public static Vector4 _xwy0(this Vector4 i) => new Vector4(i.x, i.w, i.y, 0);
        public static Vector4 _xwy1(this Vector4 i) => new Vector4(i.x, i.w, i.y, 1);
        public static Vector4 _xwyp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.w, i.y, extraParameter);
        /// <summary>
        /// _xwzy reverses the order of the last three components, so (1, 2, 3, 4) becomes (1, 4, 3,
        /// 2).
        /// </summary>
        public static Vector4 _xwzx(this Vector4 i) => new Vector4(i.x, i.w, i.z, i.x);
        public static Vector4 _xwzy(this Vector4 i) => new Vector4(i.x, i.w, i.z, i.y);
        public static Vector4 _xwzz(this Vector4 i) => new Vector4(i.x, i.w, i.z, i.z);
        public static Vector4 _xwzw(this Vector4 i) => new Vector4(i.x, i.w, i.z, i.w);
        public static Vector4 _xwz0(this Vector4 i) => new Vector4(i.x, i.w, i.z, 0);
        public static Vector4 _xwz1(this Vector4 i) => new Vector4(i.x, i.w, i.z, 1);
        public static Vector4 _xwzp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.w, i.z, extraParameter);
        public static Vector4 _xwwx(this Vector4 i) => new Vector4(i.x, i.w, i.w, i.x);
        public static Vector4 _xwwy(this Vector4 i) => new Vector4(i.x, i.w, i.w, i.y);
        public static Vector4 _xwwz(this Vector4 i) => new Vector4(i.x, i.w, i.w, i.z);
        /// <summary>
        /// _xwww copies w into the last three slots, so (1, 2, 3, 4) gives (1, 4, 4, 4).
        /// </summary>
        public static Vector4 _xwww(this Vector4 i) => new Vector4(i.x, i.w, i.w, i.w);
        public static Vector4 _xww0(this Vector4 i) => new Vector4(i.x, i.w, i.w, 0);
        public static Vector4 _xww1(this Vector4 i) => new Vector4(i.x, i.w, i.w, 1);
        public static Vector4 _xwwp(this Vector4 i, float extraParameter) => new Vector4(i.x, i.w, i.w, extraParameter);
        /// <summary>
        /// With 0 in the third slot, _xw0y on (1, 2, 3, 4) yields (1, 4, 0, 2).
        /// </summary>
        public static Vector4 _xw0x(this Vector4 i) => new Vector4(i.x, i.w, 0, i.x);
        public static Vector4 _xw0y(this Vector4 i) => new Vector4(i.x, i.w, 0, i.y);
        public static Vector4 _xw0z(this Vector4 i) => new Vector4(i.x, i.w, 0, i.z);
        public static Vector4 _xw0w(this Vector4 i) => new Vector4(i.x, i.w, 0, i.w);
        public static Vector4 _xw00(this Vector4 i) => new Vector4(i.x, i.w, 0, 0);
        public static Vector4 _xw01(this Vector4 i) => new Vector4(i.x, i.w, 0, 1);
        public static Vector4 _xw0p(this Vector4 i, float extraParameter) => new Vector4(i.x, i.w, 0, extraParameter);
        /// <summary>
        /// The third slot is fixed at 1 and the fourth reads the input. _xw1x on (1, 2, 3, 4) gives
        /// (1, 4, 1, 1).
        /// </summary>
        public static Vector4 _xw1x(this Vector4 i) => new Vector4(i.x, i.w, 1, i.x);
        /// <summary>
        /// _xw1y puts y last, so (1, 2, 3, 4) becomes (1, 4, 1, 2). Because Vector4 is a value
        /// type, this method, like every method here, makes no heap allocation for its result.
        /// </summary>
        public static Vector4 _xw1y(this Vector4 i) => new Vector4(i.x, i.w, 1, i.y);
    }
}
