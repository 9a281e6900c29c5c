/*
 * Builds a four-component UnityEngine.Vector4 from a UnityEngine.Vector3 by filling each output
 * slot with the input's x, y or z, the constant 0f or 1f, or a caller-supplied float. Every method
 * is a static extension method with one return statement, no branching and no shared state, so
 * calls may come in any order and no method depends on another. Reading the name after the
 * underscore left to right gives the source of the x, y, z and w output slots in turn, and each
 * body here follows its name exactly. Only the methods whose name holds p take extraParameter; the
 * others take just the vector.
 */
namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// With i = (2, 3, 5) and extraParameter = 7 this returns (2, 1, 7, 1). The receiver is a
        /// struct passed by value, so the caller's Vector3 is never changed by this or any other
        /// method here.
        /// </summary>
        public static UnityEngine.Vector4 _x1p1(this UnityEngine.Vector3 i, float extraParameter)
        {
            // The Vector4 constructor assigns its four arguments to x, y, z and w in that order,
            // so the literal 1f lands in both y and w whatever the input holds.
            return new UnityEngine.Vector4(i.x, 1f, extraParameter, 1f);
        }
        /// <summary>
        /// Repeats extraParameter in z and w: with i = (2, 3, 5) and 7 it gives (2, 1, 7, 7); the
        /// input's y and z are read nowhere.
        /// </summary>
        public static UnityEngine.Vector4 _x1pp(this UnityEngine.Vector3 i, float extraParameter)
        {
            // Nothing is validated or clamped, so a NaN or infinity in i.x or extraParameter is
            // copied through unchanged, as is a negative zero.
            return new UnityEngine.Vector4(i.x, 1f, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here through _xppp the first two slots are always i.x then extraParameter, and only
        /// z and w vary: six sources for z times six for w, 36 methods in all.
        /// </summary>
        public static UnityEngine.Vector4 _xpxx(this UnityEngine.Vector3 i, float extraParameter)
        {
            // i.x fills three slots, so (2, 3, 5) with 7 gives (2, 7, 2, 2); a change to the
            // input's y or z has no effect on the result.
            return new UnityEngine.Vector4(i.x, extraParameter, i.x, i.x);
        }
        /// <summary>
        /// Same prefix as _xpxx, but w now takes i.y: (2, 3, 5) with 7 gives (2, 7, 2, 3).
        /// </summary>
        public static UnityEngine.Vector4 _xpxy(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, i.x, i.y);
        }
        public static UnityEngine.Vector4 _xpxz(this UnityEngine.Vector3 i, float extraParameter)
        {
            // Here w takes i.z, giving (2, 7, 2, 5) for the sample input; the input's y is the
            // only component left unused.
            return new UnityEngine.Vector4(i.x, extraParameter, i.x, i.z);
        }
        public static UnityEngine.Vector4 _xpx0(this UnityEngine.Vector3 i, float extraParameter)
        {
            // The zero in w is the literal 0f, so the result's w is 0 even when every input
            // component is nonzero, e.g. (2, 7, 2, 0).
            return new UnityEngine.Vector4(i.x, extraParameter, i.x, 0f);
        }
        /// <summary>
        /// A w of exactly 1f means that multiplying the result by a 4x4 matrix adds the matrix's
        /// translation column; a w of 0f, as in _xpx0, drops it.
        /// </summary>
        public static UnityEngine.Vector4 _xpx1(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, i.x, 1f);
        }
        public static UnityEngine.Vector4 _xpxp(this UnityEngine.Vector3 i, float extraParameter)
        {
            // extraParameter is read twice but is one value, so y and w always hold identical
            // floats: (2, 7, 2, 7).
            return new UnityEngine.Vector4(i.x, extraParameter, i.x, extraParameter);
        }
        public static UnityEngine.Vector4 _xpyx(this UnityEngine.Vector3 i, float extraParameter)
        {
            // Third slot switches to i.y; the four variants that follow differ only in w, so (2,
            // 3, 5) with 7 gives (2, 7, 3, 2) here.
            return new UnityEngine.Vector4(i.x, extraParameter, i.y, i.x);
        }
        public static UnityEngine.Vector4 _xpyy(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, i.y, i.y);
        }
        public static UnityEngine.Vector4 _xpyz(this UnityEngine.Vector3 i, float extraParameter)
        {
            // All three input components appear in their original order with extraParameter placed
            // between x and y: (2, 3, 5) with 7 gives (2, 7, 3, 5).
            return new UnityEngine.Vector4(i.x, extraParameter, i.y, i.z);
        }
        public static UnityEngine.Vector4 _xpy0(this UnityEngine.Vector3 i, float extraParameter)
        {
            // Drops i.z entirely and ends with 0f: (2, 7, 3, 0).
            return new UnityEngine.Vector4(i.x, extraParameter, i.y, 0f);
        }
        public static UnityEngine.Vector4 _xpy1(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, i.y, 1f);
        }
        public static UnityEngine.Vector4 _xpyp(this UnityEngine.Vector3 i, float extraParameter)
        {
            // Result (2, 7, 3, 7) for the sample inputs; the value in w is a copy of the argument,
            // not of any input component.
            return new UnityEngine.Vector4(i.x, extraParameter, i.y, extraParameter);
        }
        public static UnityEngine.Vector4 _xpzx(this UnityEngine.Vector3 i, float extraParameter)
        {
            // z now takes i.z and w takes i.x again, so (2, 3, 5) with 7 gives (2, 7, 5, 2).
            return new UnityEngine.Vector4(i.x, extraParameter, i.z, i.x);
        }
        public static UnityEngine.Vector4 _xpzy(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, i.z, i.y);
        }
        public static UnityEngine.Vector4 _xpzz(this UnityEngine.Vector3 i, float extraParameter)
        {
            // The input's z fills both z and w, giving (2, 7, 5, 5); i.y is never read.
            return new UnityEngine.Vector4(i.x, extraParameter, i.z, i.z);
        }
        public static UnityEngine.Vector4 _xpz0(this UnityEngine.Vector3 i, float extraParameter)
        {
            // Keeps the input's z in place and zeroes w: (2, 7, 5, 0).
            return new UnityEngine.Vector4(i.x, extraParameter, i.z, 0f);
        }
        public static UnityEngine.Vector4 _xpz1(this UnityEngine.Vector3 i, float extraParameter)
        {
            // (2, 7, 5, 1) for the sample inputs, i.e. the input's x and z with extraParameter in
            // between and a w of 1f.
            return new UnityEngine.Vector4(i.x, extraParameter, i.z, 1f);
        }
        public static UnityEngine.Vector4 _xpzp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, i.z, extraParameter);
        }
        /// <summary>
        /// From here the third slot is the literal 0f; the next six methods vary only w.
        /// </summary>
        public static UnityEngine.Vector4 _xp0x(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, 0f, i.x);
        }
        public static UnityEngine.Vector4 _xp0y(this UnityEngine.Vector3 i, float extraParameter)
        {
            // (2, 7, 0, 3) for the sample inputs: the input's y moves to w while z is zeroed.
            return new UnityEngine.Vector4(i.x, extraParameter, 0f, i.y);
        }
        public static UnityEngine.Vector4 _xp0z(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, 0f, i.z);
        }
        public static UnityEngine.Vector4 _xp00(this UnityEngine.Vector3 i, float extraParameter)
        {
            // Only i.x and extraParameter survive: (2, 3, 5) with 7 gives (2, 7, 0, 0), whatever
            // the input's y and z are.
            return new UnityEngine.Vector4(i.x, extraParameter, 0f, 0f);
        }
        public static UnityEngine.Vector4 _xp01(this UnityEngine.Vector3 i, float extraParameter)
        {
            // (2, 7, 0, 1): z is zeroed and w set to 1f, so the input's y and z do not reach the
            // result.
            return new UnityEngine.Vector4(i.x, extraParameter, 0f, 1f);
        }
        public static UnityEngine.Vector4 _xp0p(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, 0f, extraParameter);
        }
        /// <summary>
        /// Third slot now holds the literal 1f; the six methods from here to _xp1p vary only w.
        /// </summary>
        public static UnityEngine.Vector4 _xp1x(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, 1f, i.x);
        }
        public static UnityEngine.Vector4 _xp1y(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, 1f, i.y);
        }
        public static UnityEngine.Vector4 _xp1z(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, 1f, i.z);
        }
        /// <summary>
        /// (2, 7, 1, 0) for the sample inputs; the constants sit in z and w in that order, not the
        /// reverse as in _xp01.
        /// </summary>
        public static UnityEngine.Vector4 _xp10(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, 1f, 0f);
        }
        /// <summary>
        /// (2, 7, 1, 1): both trailing slots are 1f, so the input's y and z are never read.
        /// </summary>
        public static UnityEngine.Vector4 _xp11(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, 1f, 1f);
        }
        public static UnityEngine.Vector4 _xp1p(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, 1f, extraParameter);
        }
        /// <summary>
        /// extraParameter fills both y and z here; the six methods through _xppp vary only w.
        /// </summary>
        public static UnityEngine.Vector4 _xppx(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, extraParameter, i.x);
        }
        public static UnityEngine.Vector4 _xppy(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, extraParameter, i.y);
        }
        public static UnityEngine.Vector4 _xppz(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, extraParameter, i.z);
        }
        /// <summary>
        /// (2, 7, 7, 0) for the sample inputs.
        /// </summary>
        public static UnityEngine.Vector4 _xpp0(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, extraParameter, 0f);
        }
        public static UnityEngine.Vector4 _xpp1(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, extraParameter, 1f);
        }
        /// <summary>
        /// The last method of the run that began at _xpxx; only i.x comes from the input and the
        /// other three slots all copy extraParameter: (2, 7, 7, 7).
        /// </summary>
        public static UnityEngine.Vector4 _xppp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.x, extraParameter, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here the first slot is always i.y. Methods whose name holds no p take only the
        /// vector, so they are called as v._yxxx() with no second argument.
        /// </summary>
        public static UnityEngine.Vector4 _yxxx(this UnityEngine.Vector3 i)
        {
            // With i = (2, 3, 5) this returns (3, 2, 2, 2); i.z is never read.
            return new UnityEngine.Vector4(i.y, i.x, i.x, i.x);
        }
        public static UnityEngine.Vector4 _yxxy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.x, i.y);
        }
        /// <summary>
        /// (3, 2, 2, 5) for the sample input: the input's y and x swap places and x is repeated
        /// before z.
        /// </summary>
        public static UnityEngine.Vector4 _yxxz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.x, i.z);
        }
        public static UnityEngine.Vector4 _yxx0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.x, 0f);
        }
        public static UnityEngine.Vector4 _yxx1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.x, 1f);
        }
        /// <summary>
        /// The first y-led method that takes extraParameter; with 7 it gives (3, 2, 2, 7), and the
        /// argument touches only w.
        /// </summary>
        public static UnityEngine.Vector4 _yxxp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.x, extraParameter);
        }
        public static UnityEngine.Vector4 _yxyx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.y, i.x);
        }
        public static UnityEngine.Vector4 _yxyy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.y, i.y);
        }
        /// <summary>
        /// (3, 2, 3, 5): the input's y appears twice, in x and z, and the input's z ends in w.
        /// </summary>
        public static UnityEngine.Vector4 _yxyz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.y, i.z);
        }
        public static UnityEngine.Vector4 _yxy0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.y, 0f);
        }
        public static UnityEngine.Vector4 _yxy1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.y, 1f);
        }
        public static UnityEngine.Vector4 _yxyp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.y, extraParameter);
        }
        /// <summary>
        /// (3, 2, 5, 2): the input's x is read twice, for y and w.
        /// </summary>
        public static UnityEngine.Vector4 _yxzx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.z, i.x);
        }
        public static UnityEngine.Vector4 _yxzy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.z, i.y);
        }
        public static UnityEngine.Vector4 _yxzz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.z, i.z);
        }
        public static UnityEngine.Vector4 _yxz0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.z, 0f);
        }
        /// <summary>
        /// Swaps the input's x and y, keeps z in third place and sets w to 1f: (2, 3, 5) becomes
        /// (3, 2, 5, 1).
        /// </summary>
        public static UnityEngine.Vector4 _yxz1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.z, 1f);
        }
        /// <summary>
        /// Same first three slots as _yxz1 but w comes from extraParameter: (3, 2, 5, 7) with 7.
        /// </summary>
        public static UnityEngine.Vector4 _yxzp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, i.z, extraParameter);
        }
        public static UnityEngine.Vector4 _yx0x(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, 0f, i.x);
        }
        public static UnityEngine.Vector4 _yx0y(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, 0f, i.y);
        }
        public static UnityEngine.Vector4 _yx0z(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, 0f, i.z);
        }
        /// <summary>
        /// (3, 2, 0, 0): the input's z is dropped and both trailing slots are the literal 0f.
        /// </summary>
        public static UnityEngine.Vector4 _yx00(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, 0f, 0f);
        }
        public static UnityEngine.Vector4 _yx01(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, 0f, 1f);
        }
        public static UnityEngine.Vector4 _yx0p(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, 0f, extraParameter);
        }
        public static UnityEngine.Vector4 _yx1x(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, 1f, i.x);
        }
        public static UnityEngine.Vector4 _yx1y(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, 1f, i.y);
        }
        public static UnityEngine.Vector4 _yx1z(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, 1f, i.z);
        }
        public static UnityEngine.Vector4 _yx10(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, 1f, 0f);
        }
        /// <summary>
        /// (3, 2, 1, 1) for the sample input.
        /// </summary>
        public static UnityEngine.Vector4 _yx11(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.x, 1f, 1f);
        }
        public static UnityEngine.Vector4 _yx1p(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, 1f, extraParameter);
        }
        /// <summary>
        /// extraParameter lands in z rather than w: (3, 2, 7, 2) for (2, 3, 5) and 7.
        /// </summary>
        public static UnityEngine.Vector4 _yxpx(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, extraParameter, i.x);
        }
        public static UnityEngine.Vector4 _yxpy(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, extraParameter, i.y);
        }
        public static UnityEngine.Vector4 _yxpz(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, extraParameter, i.z);
        }
        public static UnityEngine.Vector4 _yxp0(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, extraParameter, 0f);
        }
        public static UnityEngine.Vector4 _yxp1(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, extraParameter, 1f);
        }
        /// <summary>
        /// (3, 2, 7, 7): only x and y come from the input, and the argument fills both trailing
        /// slots.
        /// </summary>
        public static UnityEngine.Vector4 _yxpp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.x, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here both the first and second slots read i.y; the following methods vary z and w
        /// in the same x, y, z, 0, 1, p order used above.
        /// </summary>
        public static UnityEngine.Vector4 _yyxx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.x, i.x);
        }
        public static UnityEngine.Vector4 _yyxy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.x, i.y);
        }
        public static UnityEngine.Vector4 _yyxz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.x, i.z);
        }
        public static UnityEngine.Vector4 _yyx0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.x, 0f);
        }
        public static UnityEngine.Vector4 _yyx1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.x, 1f);
        }
        public static UnityEngine.Vector4 _yyxp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.x, extraParameter);
        }
        public static UnityEngine.Vector4 _yyyx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.y, i.x);
        }
        /// <summary>
        /// Copies i.y into all four slots: (2, 3, 5) gives (3, 3, 3, 3), and changing the input's x
        /// or z has no effect.
        /// </summary>
        public static UnityEngine.Vector4 _yyyy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.y, i.y);
        }
        public static UnityEngine.Vector4 _yyyz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.y, i.z);
        }
        public static UnityEngine.Vector4 _yyy0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.y, 0f);
        }
        /// <summary>
        /// (3, 3, 3, 1): y is broadcast to x, y and z and w is 1f.
        /// </summary>
        public static UnityEngine.Vector4 _yyy1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.y, 1f);
        }
        public static UnityEngine.Vector4 _yyyp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.y, extraParameter);
        }
        public static UnityEngine.Vector4 _yyzx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.z, i.x);
        }
        public static UnityEngine.Vector4 _yyzy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.z, i.y);
        }
        /// <summary>
        /// (3, 3, 5, 5): the input's y and z are each repeated once and x is unused.
        /// </summary>
        public static UnityEngine.Vector4 _yyzz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.z, i.z);
        }
        public static UnityEngine.Vector4 _yyz0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.z, 0f);
        }
        public static UnityEngine.Vector4 _yyz1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.z, 1f);
        }
        public static UnityEngine.Vector4 _yyzp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, i.z, extraParameter);
        }
        public static UnityEngine.Vector4 _yy0x(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, 0f, i.x);
        }
        public static UnityEngine.Vector4 _yy0y(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, 0f, i.y);
        }
        public static UnityEngine.Vector4 _yy0z(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, 0f, i.z);
        }
        /// <summary>
        /// (3, 3, 0, 0) for the sample input.
        /// </summary>
        public static UnityEngine.Vector4 _yy00(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, 0f, 0f);
        }
        public static UnityEngine.Vector4 _yy01(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, 0f, 1f);
        }
        public static UnityEngine.Vector4 _yy0p(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, 0f, extraParameter);
        }
        public static UnityEngine.Vector4 _yy1x(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, 1f, i.x);
        }
        public static UnityEngine.Vector4 _yy1y(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, 1f, i.y);
        }
        public static UnityEngine.Vector4 _yy1z(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, 1f, i.z);
        }
        public static UnityEngine.Vector4 _yy10(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, 1f, 0f);
        }
        public static UnityEngine.Vector4 _yy11(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.y, 1f, 1f);
        }
        /// <summary>
        /// (3, 3, 1, 7) for (2, 3, 5) and 7; the 1f literal precedes extraParameter.
        /// </summary>
        public static UnityEngine.Vector4 _yy1p(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, 1f, extraParameter);
        }
        public static UnityEngine.Vector4 _yypx(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, extraParameter, i.x);
        }
        public static UnityEngine.Vector4 _yypy(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, extraParameter, i.y);
        }
        public static UnityEngine.Vector4 _yypz(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, extraParameter, i.z);
        }
        public static UnityEngine.Vector4 _yyp0(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, extraParameter, 0f);
        }
        public static UnityEngine.Vector4 _yyp1(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, extraParameter, 1f);
        }
        /// <summary>
        /// (3, 3, 7, 7): the input's x and z are never read.
        /// </summary>
        public static UnityEngine.Vector4 _yypp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.y, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here the second slot reads i.z; z and w cycle through the same six sources as
        /// before.
        /// </summary>
        public static UnityEngine.Vector4 _yzxx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.x, i.x);
        }
        public static UnityEngine.Vector4 _yzxy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.x, i.y);
        }
        public static UnityEngine.Vector4 _yzxz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.x, i.z);
        }
        public static UnityEngine.Vector4 _yzx0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.x, 0f);
        }
        /// <summary>
        /// Rotates the input's components one place left and appends 1f: (2, 3, 5) becomes (3, 5,
        /// 2, 1).
        /// </summary>
        public static UnityEngine.Vector4 _yzx1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.x, 1f);
        }
        /// <summary>
        /// Same rotation as _yzx1 with w taken from extraParameter: (3, 5, 2, 7) with 7.
        /// </summary>
        public static UnityEngine.Vector4 _yzxp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.x, extraParameter);
        }
        public static UnityEngine.Vector4 _yzyx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.y, i.x);
        }
        public static UnityEngine.Vector4 _yzyy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.y, i.y);
        }
        /// <summary>
        /// (3, 5, 3, 5): the y and z pair is repeated, and the input's x is unused.
        /// </summary>
        public static UnityEngine.Vector4 _yzyz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.y, i.z);
        }
        public static UnityEngine.Vector4 _yzy0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.y, 0f);
        }
        public static UnityEngine.Vector4 _yzy1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.y, 1f);
        }
        public static UnityEngine.Vector4 _yzyp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.y, extraParameter);
        }
        public static UnityEngine.Vector4 _yzzx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.z, i.x);
        }
        public static UnityEngine.Vector4 _yzzy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.z, i.y);
        }
        /// <summary>
        /// (3, 5, 5, 5): the input's z fills the last three slots.
        /// </summary>
        public static UnityEngine.Vector4 _yzzz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.z, i.z);
        }
        public static UnityEngine.Vector4 _yzz0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.z, 0f);
        }
        public static UnityEngine.Vector4 _yzz1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.z, 1f);
        }
        public static UnityEngine.Vector4 _yzzp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, i.z, extraParameter);
        }
        public static UnityEngine.Vector4 _yz0x(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, 0f, i.x);
        }
        public static UnityEngine.Vector4 _yz0y(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, 0f, i.y);
        }
        public static UnityEngine.Vector4 _yz0z(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, 0f, i.z);
        }
        /// <summary>
        /// (3, 5, 0, 0): the input's y and z move down one place and the rest is zeroed.
        /// </summary>
        public static UnityEngine.Vector4 _yz00(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, 0f, 0f);
        }
        public static UnityEngine.Vector4 _yz01(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, 0f, 1f);
        }
        public static UnityEngine.Vector4 _yz0p(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, 0f, extraParameter);
        }
        public static UnityEngine.Vector4 _yz1x(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, 1f, i.x);
        }
        public static UnityEngine.Vector4 _yz1y(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, 1f, i.y);
        }
        public static UnityEngine.Vector4 _yz1z(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, 1f, i.z);
        }
        public static UnityEngine.Vector4 _yz10(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, 1f, 0f);
        }
        /// <summary>
        /// (3, 5, 1, 1) for the sample input.
        /// </summary>
        public static UnityEngine.Vector4 _yz11(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, i.z, 1f, 1f);
        }
        public static UnityEngine.Vector4 _yz1p(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, 1f, extraParameter);
        }
        public static UnityEngine.Vector4 _yzpx(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, extraParameter, i.x);
        }
        public static UnityEngine.Vector4 _yzpy(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, extraParameter, i.y);
        }
        public static UnityEngine.Vector4 _yzpz(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, extraParameter, i.z);
        }
        public static UnityEngine.Vector4 _yzp0(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, extraParameter, 0f);
        }
        public static UnityEngine.Vector4 _yzp1(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, extraParameter, 1f);
        }
        /// <summary>
        /// (3, 5, 7, 7) with extraParameter 7; the input's x is never read.
        /// </summary>
        public static UnityEngine.Vector4 _yzpp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, i.z, extraParameter, extraParameter);
        }
        /// <summary>
        /// From here the second slot is the literal 0f, so the result's y is 0 whatever the input
        /// holds.
        /// </summary>
        public static UnityEngine.Vector4 _y0xx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.x, i.x);
        }
        public static UnityEngine.Vector4 _y0xy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.x, i.y);
        }
        public static UnityEngine.Vector4 _y0xz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.x, i.z);
        }
        /// <summary>
        /// (3, 0, 2, 0): the zeros fall in y and w, alternating with the input's y and x.
        /// </summary>
        public static UnityEngine.Vector4 _y0x0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.x, 0f);
        }
        public static UnityEngine.Vector4 _y0x1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.x, 1f);
        }
        public static UnityEngine.Vector4 _y0xp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.x, extraParameter);
        }
        public static UnityEngine.Vector4 _y0yx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.y, i.x);
        }
        public static UnityEngine.Vector4 _y0yy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.y, i.y);
        }
        public static UnityEngine.Vector4 _y0yz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.y, i.z);
        }
        /// <summary>
        /// (3, 0, 3, 0): i.y is read for x and z, and both zeros are literals.
        /// </summary>
        public static UnityEngine.Vector4 _y0y0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.y, 0f);
        }
        public static UnityEngine.Vector4 _y0y1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.y, 1f);
        }
        public static UnityEngine.Vector4 _y0yp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.y, extraParameter);
        }
        public static UnityEngine.Vector4 _y0zx(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.z, i.x);
        }
        public static UnityEngine.Vector4 _y0zy(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.z, i.y);
        }
        public static UnityEngine.Vector4 _y0zz(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.z, i.z);
        }
        /// <summary>
        /// (3, 0, 5, 0) for the sample input; the input's x is never read.
        /// </summary>
        public static UnityEngine.Vector4 _y0z0(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.z, 0f);
        }
        public static UnityEngine.Vector4 _y0z1(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.z, 1f);
        }
        public static UnityEngine.Vector4 _y0zp(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, 0f, i.z, extraParameter);
        }
        public static UnityEngine.Vector4 _y00x(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, 0f, i.x);
        }
        public static UnityEngine.Vector4 _y00y(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, 0f, i.y);
        }
        public static UnityEngine.Vector4 _y00z(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, 0f, i.z);
        }
        /// <summary>
        /// Only x is nonzero in general: (2, 3, 5) gives (3, 0, 0, 0).
        /// </summary>
        public static UnityEngine.Vector4 _y000(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, 0f, 0f);
        }
        /// <summary>
        /// (3, 0, 0, 1): a w of 1f with two zeroed middle slots.
        /// </summary>
        public static UnityEngine.Vector4 _y001(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, 0f, 1f);
        }
        /// <summary>
        /// (3, 0, 0, 7) with extraParameter 7; the argument reaches only w.
        /// </summary>
        public static UnityEngine.Vector4 _y00p(this UnityEngine.Vector3 i, float extraParameter)
        {
            return new UnityEngine.Vector4(i.y, 0f, 0f, extraParameter);
        }
        /// <summary>
        /// (3, 0, 1, 2): the input's x moves to w after the two constants.
        /// </summary>
        public static UnityEngine.Vector4 _y01x(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, 1f, i.x);
        }
        /// <summary>
        /// (3, 0, 1, 3): i.y is read twice, for x and w, and the input's x and z are unused.
        /// </summary>
        public static UnityEngine.Vector4 _y01y(this UnityEngine.Vector3 i)
        {
            return new UnityEngine.Vector4(i.y, 0f, 1f, i.y);
        }
    }
}
