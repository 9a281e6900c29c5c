/*
 * Builds Unity vectors from a single float through extension methods, so a call such as 3f._f0()
 * yields a Vector2, Vector3 or Vector4 filled slot by slot. The letters after the underscore in
 * each name spell the components in order: f puts the receiver there, 0 and 1 put those constants,
 * and p puts the second argument. Only names containing p take that extra float, and every p slot
 * in one vector gets the same value. The methods keep no state and never call one another, so they
 * can be used in any order, and each returns a new vector value.
 */
using UnityEngine; 

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Float value to swizzle of 2 places
        /// </summary>
        /// <param name="i"> the value of the float</param>
        /// <returns> a 2 Vector </returns>

        #region Swizzle Vector2 Component (of 2 place)

        public static Vector2 _ff(this float i)
        {
            // The receiver is copied into both slots, so 2.5f._ff() gives (2.5, 2.5); NaN or
            // infinity pass through unchanged because nothing here checks or clamps the value.
            return new Vector2(i, i);
        }

        /// <summary>
        /// The leading underscore is what makes names like _f0 and _0f legal, since a C# identifier
        /// can't begin with a digit; the letters after it read left to right as x then y.
        /// </summary>
        public static Vector2 _f0(this float i)
        {
            // The int literals 0 and 1 in this region convert implicitly to float, so (i, 0) here
            // equals (i, 0f) in the Vector3 and Vector4 regions; 4f._f0() gives (4, 0).
            return new Vector2(i, 0);
        }

        /// <summary>
        /// Same layout as _f0 with 1 in y, so 0.5f._f1() gives (0.5, 1).
        /// </summary>
        public static Vector2 _f1(this float i)
        {
            return new Vector2(i, 1);
        }

        /// <summary>
        /// Names with p are the only ones that need a second float, passed by value, so 3f._fp(5f)
        /// gives (3, 5) and neither input is changed.
        /// </summary>
        public static Vector2 _fp(this float i, float extraParameter)
        {
            return new Vector2(i, extraParameter);
        }

        /// <summary>
        /// The reverse of _f0: the constant fills x and the receiver fills y, so 4f._0f() gives (0,
        /// 4).
        /// </summary>
        public static Vector2 _0f(this float i)
        {
            return new Vector2(0, i);
        }

        /// <summary>
        /// 1 goes in x and the receiver in y, so 3f._1f() gives (1, 3).
        /// </summary>
        public static Vector2 _1f(this float i)
        {
            return new Vector2(1, i);
        }

        /// <summary>
        /// Mirror of _fp with the argument first, so 3f._pf(5f) gives (5, 3), whereas 3f._fp(5f)
        /// gives (3, 5).
        /// </summary>
        public static Vector2 _pf(this float i, float extraParameter)
        {
            // Every two-place name here contains f, so each Vector2 method places the receiver in
            // at least one slot.
            return new Vector2(extraParameter, i);
        }
        #endregion

        /// <summary>
        /// Float value to swizzle of 3 places
        /// </summary>
        /// <param name="i"> the value of the float</param>
        /// <returns> a 3 Vector </returns>

        #region Swizzle Vector3 Component (of 3 place)
        public static Vector3 _fff(this float i)
        {
            // The three-place region keeps the same letter code with x, y, z read left to right,
            // so 2f._fff() gives (2, 2, 2); its constants are written as float literals.
            return new Vector3(i, i, i);
        }


        /// <summary>
        /// Methods in this region are grouped by first letter in the order f, 0, 1, p, then by
        /// second and third letter in that same order, which is how to find a given combination.
        /// </summary>
        public static Vector3 _ff0(this float i)
        {
            return new Vector3(i, i, 0f);
        }


        public static Vector3 _ff1(this float i)
        {
            return new Vector3(i, i, 1f);
        }


        /// <summary>
        /// A Vector3 with p still takes one extra float, shared by every p slot, so 2f._ffp(9f)
        /// gives (2, 2, 9).
        /// </summary>
        public static Vector3 _ffp(this float i, float extraParameter)
        {
            return new Vector3(i, i, extraParameter);
        }


        /// <summary>
        /// The receiver can sit in slots that are not next to each other, so 5f._f0f() gives (5, 0,
        /// 5).
        /// </summary>
        public static Vector3 _f0f(this float i)
        {
            return new Vector3(i, 0f, i);
        }


        /// <summary>
        /// Only x carries the receiver, so 5f._f00() gives (5, 0, 0), and an input of 0 gives the
        /// zero vector.
        /// </summary>
        public static Vector3 _f00(this float i)
        {
            return new Vector3(i, 0f, 0f);
        }


        public static Vector3 _f01(this float i)
        {
            return new Vector3(i, 0f, 1f);
        }


        /// <summary>
        /// x comes from the receiver and z from the argument, with a zero between, so
        /// 1.5f._f0p(-2f) gives (1.5, 0, -2); negative values pass through as given.
        /// </summary>
        public static Vector3 _f0p(this float i, float extraParameter)
        {
            return new Vector3(i, 0f, extraParameter);
        }


        public static Vector3 _f1f(this float i)
        {
            return new Vector3(i, 1f, i);
        }


        public static Vector3 _f10(this float i)
        {
            return new Vector3(i, 1f, 0f);
        }


        /// <summary>
        /// A zero input is not treated specially, so 0f._f11() gives (0, 1, 1).
        /// </summary>
        public static Vector3 _f11(this float i)
        {
            return new Vector3(i, 1f, 1f);
        }


        public static Vector3 _f1p(this float i, float extraParameter)
        {
            return new Vector3(i, 1f, extraParameter);
        }


        /// <summary>
        /// Like _f0f but with the argument in the middle, so 4f._fpf(7f) gives (4, 7, 4).
        /// </summary>
        public static Vector3 _fpf(this float i, float extraParameter)
        {
            return new Vector3(i, extraParameter, i);
        }


        public static Vector3 _fp0(this float i, float extraParameter)
        {
            return new Vector3(i, extraParameter, 0f);
        }


        public static Vector3 _fp1(this float i, float extraParameter)
        {
            return new Vector3(i, extraParameter, 1f);
        }


        /// <summary>
        /// Two p letters do not mean two parameters; the single argument fills both y and z.
        /// </summary>
        public static Vector3 _fpp(this float i, float extraParameter)
        {
            // Example: 2f._fpp(7f) gives (2, 7, 7), so y and z always match in the result.
            return new Vector3(i, extraParameter, extraParameter);
        }


        /// <summary>
        /// The zero-led group starts here with 0 in x, and the other two slots follow the letters
        /// after it, so 3f._0ff() gives (0, 3, 3).
        /// </summary>
        public static Vector3 _0ff(this float i)
        {
            return new Vector3(0f, i, i);
        }


        public static Vector3 _0f0(this float i)
        {
            return new Vector3(0f, i, 0f);
        }


        public static Vector3 _0f1(this float i)
        {
            return new Vector3(0f, i, 1f);
        }


        public static Vector3 _0fp(this float i, float extraParameter)
        {
            return new Vector3(0f, i, extraParameter);
        }


        /// <summary>
        /// Every name in this group keeps at least one f, so with x and y both fixed at 0 the
        /// receiver lands in z, and 6f._00f() gives (0, 0, 6).
        /// </summary>
        public static Vector3 _00f(this float i)
        {
            return new Vector3(0f, 0f, i);
        }


        public static Vector3 _01f(this float i)
        {
            return new Vector3(0f, 1f, i);
        }


        /// <summary>
        /// The argument goes in y and the receiver in z, the reverse of _0fp, so 2f._0pf(8f) gives
        /// (0, 8, 2) while 2f._0fp(8f) gives (0, 2, 8).
        /// </summary>
        public static Vector3 _0pf(this float i, float extraParameter)
        {
            return new Vector3(0f, extraParameter, i);
        }


        /// <summary>
        /// The one-led group mirrors the zero-led one with 1 in x, so 3f._1ff() gives (1, 3, 3).
        /// </summary>
        public static Vector3 _1ff(this float i)
        {
            return new Vector3(1f, i, i);
        }


        public static Vector3 _1f0(this float i)
        {
            return new Vector3(1f, i, 0f);
        }


        public static Vector3 _1f1(this float i)
        {
            return new Vector3(1f, i, 1f);
        }


        public static Vector3 _1fp(this float i, float extraParameter)
        {
            return new Vector3(1f, i, extraParameter);
        }


        /// <summary>
        /// Mixed constants keep their written order, so 4f._10f() gives (1, 0, 4), while _01f would
        /// give (0, 1, 4).
        /// </summary>
        public static Vector3 _10f(this float i)
        {
            return new Vector3(1f, 0f, i);
        }


        public static Vector3 _11f(this float i)
        {
            return new Vector3(1f, 1f, i);
        }


        public static Vector3 _1pf(this float i, float extraParameter)
        {
            return new Vector3(1f, extraParameter, i);
        }


        /// <summary>
        /// Every method in the p-led group takes the argument because p is its first letter, so
        /// 3f._pff(1f) gives (1, 3, 3).
        /// </summary>
        public static Vector3 _pff(this float i, float extraParameter)
        {
            return new Vector3(extraParameter, i, i);
        }


        public static Vector3 _pf0(this float i, float extraParameter)
        {
            return new Vector3(extraParameter, i, 0f);
        }


        public static Vector3 _pf1(this float i, float extraParameter)
        {
            return new Vector3(extraParameter, i, 1f);
        }


        public static Vector3 _pfp(this float i, float extraParameter)
        {
            // The argument is used twice, around the receiver, so 3f._pfp(9f) gives (9, 3, 9).
            return new Vector3(extraParameter, i, extraParameter);
        }


        /// <summary>
        /// The argument takes x, 0 takes y and the receiver takes z, so 4f._p0f(2f) gives (2, 0,
        /// 4).
        /// </summary>
        public static Vector3 _p0f(this float i, float extraParameter)
        {
            return new Vector3(extraParameter, 0f, i);
        }


        public static Vector3 _p1f(this float i, float extraParameter)
        {
            return new Vector3(extraParameter, 1f, i);
        }


        public static Vector3 _ppf(this float i, float extraParameter)
        {
            // The argument fills x and y and the receiver only z, so 1f._ppf(0.5f) gives (0.5,
            // 0.5, 1).
            return new Vector3(extraParameter, extraParameter, i);
        }
        #endregion
        /// <summary>
        /// Float value to swizzle of 4 places
        /// </summary>
        /// <param name="i"> the value of the float</param>
        /// <returns> a  4 Vector</returns>

        #region Swizzle Vector4 Component(of 4 place)

        public static Vector4 _ffff(this float i)
        {
            // The four-place region reads the letters as x, y, z, w, so 2f._ffff() gives (2, 2, 2,
            // 2), the same as Vector4.one times 2.
            return new Vector4(i, i, i, i);
        }


        public static Vector4 _fff0(this float i)
        {
            return new Vector4(i, i, i, 0f);
        }


        /// <summary>
        /// _fff0 and _fff1 differ only in w, and in Unity's Matrix4x4 multiplication a w of 1 picks
        /// up the translation column while a w of 0 drops it, so 2f._fff1() behaves as a point and
        /// 2f._fff0() as a direction under such a matrix.
        /// </summary>
        public static Vector4 _fff1(this float i)
        {
            return new Vector4(i, i, i, 1f);
        }


        public static Vector4 _fffp(this float i, float extraParameter)
        {
            // The argument alone fills w, so 3f._fffp(0.5f) gives (3, 3, 3, 0.5).
            return new Vector4(i, i, i, extraParameter);
        }


        public static Vector4 _ff0f(this float i)
        {
            return new Vector4(i, i, 0f, i);
        }


        /// <summary>
        /// Trailing zeros leave only x and y to the receiver, so 7f._ff00() gives (7, 7, 0, 0).
        /// </summary>
        public static Vector4 _ff00(this float i)
        {
            return new Vector4(i, i, 0f, 0f);
        }


        public static Vector4 _ff01(this float i)
        {
            return new Vector4(i, i, 0f, 1f);
        }


        public static Vector4 _ff0p(this float i, float extraParameter)
        {
            return new Vector4(i, i, 0f, extraParameter);
        }


        public static Vector4 _ff1f(this float i)
        {
            return new Vector4(i, i, 1f, i);
        }


        /// <summary>
        /// The constants keep the order they are written in, so 3f._ff10() gives (3, 3, 1, 0).
        /// </summary>
        public static Vector4 _ff10(this float i)
        {
            return new Vector4(i, i, 1f, 0f);
        }


        public static Vector4 _ff11(this float i)
        {
            return new Vector4(i, i, 1f, 1f);
        }


        public static Vector4 _ff1p(this float i, float extraParameter)
        {
            return new Vector4(i, i, 1f, extraParameter);
        }


        public static Vector4 _ffpf(this float i, float extraParameter)
        {
            return new Vector4(i, i, extraParameter, i);
        }


        public static Vector4 _ffp0(this float i, float extraParameter)
        {
            return new Vector4(i, i, extraParameter, 0f);
        }


        public static Vector4 _ffp1(this float i, float extraParameter)
        {
            return new Vector4(i, i, extraParameter, 1f);
        }


        /// <summary>
        /// Both z and w come from the one argument, so 1f._ffpp(4f) gives (1, 1, 4, 4).
        /// </summary>
        public static Vector4 _ffpp(this float i, float extraParameter)
        {
            return new Vector4(i, i, extraParameter, extraParameter);
        }


        /// <summary>
        /// The f-led block moves on to names with 0 in y, again stepping the later letters through
        /// f, 0, 1, p, so 2f._f0ff() gives (2, 0, 2, 2).
        /// </summary>
        public static Vector4 _f0ff(this float i)
        {
            return new Vector4(i, 0f, i, i);
        }


        public static Vector4 _f0f0(this float i)
        {
            return new Vector4(i, 0f, i, 0f);
        }


        public static Vector4 _f0f1(this float i)
        {
            return new Vector4(i, 0f, i, 1f);
        }


        public static Vector4 _f0fp(this float i, float extraParameter)
        {
            return new Vector4(i, 0f, i, extraParameter);
        }


        public static Vector4 _f00f(this float i)
        {
            return new Vector4(i, 0f, 0f, i);
        }


        /// <summary>
        /// Only x carries the receiver, so an input of 0 gives the same value as Vector4.zero.
        /// </summary>
        public static Vector4 _f000(this float i)
        {
            return new Vector4(i, 0f, 0f, 0f);
        }


        public static Vector4 _f001(this float i)
        {
            return new Vector4(i, 0f, 0f, 1f);
        }


        /// <summary>
        /// The argument goes only in w, so 2f._f00p(9f) gives (2, 0, 0, 9).
        /// </summary>
        public static Vector4 _f00p(this float i, float extraParameter)
        {
            return new Vector4(i, 0f, 0f, extraParameter);
        }


        public static Vector4 _f01f(this float i)
        {
            return new Vector4(i, 0f, 1f, i);
        }


        public static Vector4 _f010(this float i)
        {
            return new Vector4(i, 0f, 1f, 0f);
        }


        public static Vector4 _f011(this float i)
        {
            return new Vector4(i, 0f, 1f, 1f);
        }


        public static Vector4 _f01p(this float i, float extraParameter)
        {
            return new Vector4(i, 0f, 1f, extraParameter);
        }


        /// <summary>
        /// The argument lands in z, between the constant y and the receiver in w, so 2f._f0pf(6f)
        /// gives (2, 0, 6, 2).
        /// </summary>
        public static Vector4 _f0pf(this float i, float extraParameter)
        {
            return new Vector4(i, 0f, extraParameter, i);
        }


        public static Vector4 _f0p0(this float i, float extraParameter)
        {
            return new Vector4(i, 0f, extraParameter, 0f);
        }


        public static Vector4 _f0p1(this float i, float extraParameter)
        {
            return new Vector4(i, 0f, extraParameter, 1f);
        }


        public static Vector4 _f0pp(this float i, float extraParameter)
        {
            return new Vector4(i, 0f, extraParameter, extraParameter);
        }


        /// <summary>
        /// This block puts 1 in y, so 3f._f1ff() gives (3, 1, 3, 3).
        /// </summary>
        public static Vector4 _f1ff(this float i)
        {
            return new Vector4(i, 1f, i, i);
        }


        public static Vector4 _f1f0(this float i)
        {
            return new Vector4(i, 1f, i, 0f);
        }


        public static Vector4 _f1f1(this float i)
        {
            return new Vector4(i, 1f, i, 1f);
        }


        public static Vector4 _f1fp(this float i, float extraParameter)
        {
            return new Vector4(i, 1f, i, extraParameter);
        }


        public static Vector4 _f10f(this float i)
        {
            return new Vector4(i, 1f, 0f, i);
        }


        public static Vector4 _f100(this float i)
        {
            return new Vector4(i, 1f, 0f, 0f);
        }


        public static Vector4 _f101(this float i)
        {
            return new Vector4(i, 1f, 0f, 1f);
        }


        public static Vector4 _f10p(this float i, float extraParameter)
        {
            return new Vector4(i, 1f, 0f, extraParameter);
        }


        /// <summary>
        /// The receiver is at both ends with two ones between, so 6f._f11f() gives (6, 1, 1, 6).
        /// </summary>
        public static Vector4 _f11f(this float i)
        {
            return new Vector4(i, 1f, 1f, i);
        }


        public static Vector4 _f110(this float i)
        {
            return new Vector4(i, 1f, 1f, 0f);
        }


        /// <summary>
        /// A zero input is not treated specially, so 0f._f111() gives (0, 1, 1, 1).
        /// </summary>
        public static Vector4 _f111(this float i)
        {
            return new Vector4(i, 1f, 1f, 1f);
        }


        public static Vector4 _f11p(this float i, float extraParameter)
        {
            return new Vector4(i, 1f, 1f, extraParameter);
        }


        public static Vector4 _f1pf(this float i, float extraParameter)
        {
            return new Vector4(i, 1f, extraParameter, i);
        }


        public static Vector4 _f1p0(this float i, float extraParameter)
        {
            return new Vector4(i, 1f, extraParameter, 0f);
        }


        public static Vector4 _f1p1(this float i, float extraParameter)
        {
            return new Vector4(i, 1f, extraParameter, 1f);
        }


        public static Vector4 _f1pp(this float i, float extraParameter)
        {
            return new Vector4(i, 1f, extraParameter, extraParameter);
        }


        /// <summary>
        /// From here on, the f-led block has p in y, so every method up to _fppp needs the
        /// argument; 2f._fpff(5f) gives (2, 5, 2, 2).
        /// </summary>
        public static Vector4 _fpff(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, i, i);
        }


        public static Vector4 _fpf0(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, i, 0f);
        }


        public static Vector4 _fpf1(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, i, 1f);
        }


        /// <summary>
        /// The components alternate, so 1f._fpfp(2f) gives (1, 2, 1, 2).
        /// </summary>
        public static Vector4 _fpfp(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, i, extraParameter);
        }


        public static Vector4 _fp0f(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, 0f, i);
        }


        public static Vector4 _fp00(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, 0f, 0f);
        }


        public static Vector4 _fp01(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, 0f, 1f);
        }


        public static Vector4 _fp0p(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, 0f, extraParameter);
        }


        public static Vector4 _fp1f(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, 1f, i);
        }


        public static Vector4 _fp10(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, 1f, 0f);
        }


        public static Vector4 _fp11(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, 1f, 1f);
        }


        /// <summary>
        /// The argument appears in y and w around a 1, so 2f._fp1p(5f) gives (2, 5, 1, 5).
        /// </summary>
        public static Vector4 _fp1p(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, 1f, extraParameter);
        }


        public static Vector4 _fppf(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, extraParameter, i);
        }


        public static Vector4 _fpp0(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, extraParameter, 0f);
        }


        public static Vector4 _fpp1(this float i, float extraParameter)
        {
            return new Vector4(i, extraParameter, extraParameter, 1f);
        }


        public static Vector4 _fppp(this float i, float extraParameter)
        {
            // The argument fills y, z and w, so 4f._fppp(0f) gives (4, 0, 0, 0), the same result
            // as 4f._f000().
            return new Vector4(i, extraParameter, extraParameter, extraParameter);
        }


        /// <summary>
        /// The zero-led four-place group, like the three-place one, lists only names with at least
        /// one f, so 3f._0fff() gives (0, 3, 3, 3).
        /// </summary>
        public static Vector4 _0fff(this float i)
        {
            return new Vector4(0f, i, i, i);
        }


        public static Vector4 _0ff0(this float i)
        {
            return new Vector4(0f, i, i, 0f);
        }


        public static Vector4 _0ff1(this float i)
        {
            return new Vector4(0f, i, i, 1f);
        }


        public static Vector4 _0ffp(this float i, float extraParameter)
        {
            return new Vector4(0f, i, i, extraParameter);
        }


        public static Vector4 _0f0f(this float i)
        {
            return new Vector4(0f, i, 0f, i);
        }


        public static Vector4 _0f00(this float i)
        {
            return new Vector4(0f, i, 0f, 0f);
        }


        public static Vector4 _0f01(this float i)
        {
            return new Vector4(0f, i, 0f, 1f);
        }


        public static Vector4 _0f0p(this float i, float extraParameter)
        {
            return new Vector4(0f, i, 0f, extraParameter);
        }


        /// <summary>
        /// The receiver sits in y and w with a 1 between, so 3f._0f1f() gives (0, 3, 1, 3).
        /// </summary>
        public static Vector4 _0f1f(this float i)
        {
            return new Vector4(0f, i, 1f, i);
        }


        public static Vector4 _0f10(this float i)
        {
            return new Vector4(0f, i, 1f, 0f);
        }


        public static Vector4 _0f11(this float i)
        {
            return new Vector4(0f, i, 1f, 1f);
        }


        public static Vector4 _0f1p(this float i, float extraParameter)
        {
            return new Vector4(0f, i, 1f, extraParameter);
        }


        public static Vector4 _0fpf(this float i, float extraParameter)
        {
            return new Vector4(0f, i, extraParameter, i);
        }


        public static Vector4 _0fp0(this float i, float extraParameter)
        {
            return new Vector4(0f, i, extraParameter, 0f);
        }


        public static Vector4 _0fp1(this float i, float extraParameter)
        {
            return new Vector4(0f, i, extraParameter, 1f);
        }


        public static Vector4 _0fpp(this float i, float extraParameter)
        {
            return new Vector4(0f, i, extraParameter, extraParameter);
        }


        /// <summary>
        /// With x and y both 0, the receiver has to appear in z or w, so 2f._00ff() gives (0, 0, 2,
        /// 2).
        /// </summary>
        public static Vector4 _00ff(this float i)
        {
            return new Vector4(0f, 0f, i, i);
        }


        public static Vector4 _00f0(this float i)
        {
            return new Vector4(0f, 0f, i, 0f);
        }


        public static Vector4 _00f1(this float i)
        {
            return new Vector4(0f, 0f, i, 1f);
        }


        public static Vector4 _00fp(this float i, float extraParameter)
        {
            return new Vector4(0f, 0f, i, extraParameter);
        }


        public static Vector4 _000f(this float i)
        {
            // Only w is left to the receiver, so 1f._000f() gives (0, 0, 0, 1).
            return new Vector4(0f, 0f, 0f, i);
        }


        public static Vector4 _001f(this float i)
        {
            return new Vector4(0f, 0f, 1f, i);
        }


        public static Vector4 _00pf(this float i, float extraParameter)
        {
            // The argument goes in z and the receiver in w, so 4f._00pf(9f) gives (0, 0, 9, 4).
            return new Vector4(0f, 0f, extraParameter, i);
        }


        public static Vector4 _01ff(this float i)
        {
            return new Vector4(0f, 1f, i, i);
        }


        public static Vector4 _01f0(this float i)
        {
            return new Vector4(0f, 1f, i, 0f);
        }


        public static Vector4 _01f1(this float i)
        {
            return new Vector4(0f, 1f, i, 1f);
        }


        public static Vector4 _01fp(this float i, float extraParameter)
        {
            return new Vector4(0f, 1f, i, extraParameter);
        }


        public static Vector4 _010f(this float i)
        {
            return new Vector4(0f, 1f, 0f, i);
        }


        public static Vector4 _011f(this float i)
        {
            return new Vector4(0f, 1f, 1f, i);
        }


        public static Vector4 _01pf(this float i, float extraParameter)
        {
            return new Vector4(0f, 1f, extraParameter, i);
        }


        /// <summary>
        /// Every method in this 0p sub-block takes the argument for y, so 2f._0pff(3f) gives (0, 3,
        /// 2, 2).
        /// </summary>
        public static Vector4 _0pff(this float i, float extraParameter)
        {
            return new Vector4(0f, extraParameter, i, i);
        }


        public static Vector4 _0pf0(this float i, float extraParameter)
        {
            return new Vector4(0f, extraParameter, i, 0f);
        }


        public static Vector4 _0pf1(this float i, float extraParameter)
        {
            return new Vector4(0f, extraParameter, i, 1f);
        }


        public static Vector4 _0pfp(this float i, float extraParameter)
        {
            return new Vector4(0f, extraParameter, i, extraParameter);
        }


        public static Vector4 _0p0f(this float i, float extraParameter)
        {
            return new Vector4(0f, extraParameter, 0f, i);
        }


        public static Vector4 _0p1f(this float i, float extraParameter)
        {
            return new Vector4(0f, extraParameter, 1f, i);
        }


        public static Vector4 _0ppf(this float i, float extraParameter)
        {
            // This is the last zero-led method, and 5f._0ppf(1f) gives (0, 1, 1, 5).
            return new Vector4(0f, extraParameter, extraParameter, i);
        }


        /// <summary>
        /// The one-led four-place group follows the same letter order as the zero-led one but with
        /// 1 in x, so 2f._1fff() gives (1, 2, 2, 2).
        /// </summary>
        public static Vector4 _1fff(this float i)
        {
            return new Vector4(1f, i, i, i);
        }


        public static Vector4 _1ff0(this float i)
        {
            return new Vector4(1f, i, i, 0f);
        }


        public static Vector4 _1ff1(this float i)
        {
            return new Vector4(1f, i, i, 1f);
        }


        public static Vector4 _1ffp(this float i, float extraParameter)
        {
            return new Vector4(1f, i, i, extraParameter);
        }


        public static Vector4 _1f0f(this float i)
        {
            return new Vector4(1f, i, 0f, i);
        }


        public static Vector4 _1f00(this float i)
        {
            return new Vector4(1f, i, 0f, 0f);
        }


        public static Vector4 _1f01(this float i)
        {
            return new Vector4(1f, i, 0f, 1f);
        }


        public static Vector4 _1f0p(this float i, float extraParameter)
        {
            return new Vector4(1f, i, 0f, extraParameter);
        }


        public static Vector4 _1f1f(this float i)
        {
            return new Vector4(1f, i, 1f, i);
        }


        public static Vector4 _1f10(this float i)
        {
            return new Vector4(1f, i, 1f, 0f);
        }


        public static Vector4 _1f11(this float i)
        {
            return new Vector4(1f, i, 1f, 1f);
        }


        public static Vector4 _1f1p(this float i, float extraParameter)
        {
            return new Vector4(1f, i, 1f, extraParameter);
        }


        public static Vector4 _1fpf(this float i, float extraParameter)
        {
            return new Vector4(1f, i, extraParameter, i);
        }


        public static Vector4 _1fp0(this float i, float extraParameter)
        {
            return new Vector4(1f, i, extraParameter, 0f);
        }


        public static Vector4 _1fp1(this float i, float extraParameter)
        {
            return new Vector4(1f, i, extraParameter, 1f);
        }


        public static Vector4 _1fpp(this float i, float extraParameter)
        {
            return new Vector4(1f, i, extraParameter, extraParameter);
        }


        public static Vector4 _10ff(this float i)
        {
            // Constants in x and y, receiver in z and w, so 2f._10ff() gives (1, 0, 2, 2).
            return new Vector4(1f, 0f, i, i);
        }


        public static Vector4 _10f0(this float i)
        {
            return new Vector4(1f, 0f, i, 0f);
        }


        public static Vector4 _10f1(this float i)
        {
            return new Vector4(1f, 0f, i, 1f);
        }


        public static Vector4 _10fp(this float i, float extraParameter)
        {
            return new Vector4(1f, 0f, i, extraParameter);
        }


        public static Vector4 _100f(this float i)
        {
            // 4f._100f() gives (1, 0, 0, 4), while _001f gives (0, 0, 1, 4) for the same input, so
            // the letter order decides which slot holds the 1.
            return new Vector4(1f, 0f, 0f, i);
        }


        public static Vector4 _101f(this float i)
        {
            return new Vector4(1f, 0f, 1f, i);
        }


        public static Vector4 _10pf(this float i, float extraParameter)
        {
            return new Vector4(1f, 0f, extraParameter, i);
        }


        public static Vector4 _11ff(this float i)
        {
            return new Vector4(1f, 1f, i, i);
        }


        public static Vector4 _11f0(this float i)
        {
            return new Vector4(1f, 1f, i, 0f);
        }


        public static Vector4 _11f1(this float i)
        {
            return new Vector4(1f, 1f, i, 1f);
        }


        public static Vector4 _11fp(this float i, float extraParameter)
        {
            return new Vector4(1f, 1f, i, extraParameter);
        }


        public static Vector4 _110f(this float i)
        {
            return new Vector4(1f, 1f, 0f, i);
        }


        public static Vector4 _111f(this float i)
        {
            // With three leading ones only w changes, so 0.25f._111f() gives (1, 1, 1, 0.25).
            return new Vector4(1f, 1f, 1f, i);
        }


        public static Vector4 _11pf(this float i, float extraParameter)
        {
            return new Vector4(1f, 1f, extraParameter, i);
        }


        public static Vector4 _1pff(this float i, float extraParameter)
        {
            return new Vector4(1f, extraParameter, i, i);
        }


        public static Vector4 _1pf0(this float i, float extraParameter)
        {
            return new Vector4(1f, extraParameter, i, 0f);
        }


        public static Vector4 _1pf1(this float i, float extraParameter)
        {
            return new Vector4(1f, extraParameter, i, 1f);
        }


        public static Vector4 _1pfp(this float i, float extraParameter)
        {
            return new Vector4(1f, extraParameter, i, extraParameter);
        }


        public static Vector4 _1p0f(this float i, float extraParameter)
        {
            return new Vector4(1f, extraParameter, 0f, i);
        }


        public static Vector4 _1p1f(this float i, float extraParameter)
        {
            return new Vector4(1f, extraParameter, 1f, i);
        }


        public static Vector4 _1ppf(this float i, float extraParameter)
        {
            // This is the last one-led method, and 3f._1ppf(2f) gives (1, 2, 2, 3).
            return new Vector4(1f, extraParameter, extraParameter, i);
        }


        /// <summary>
        /// The p-led four-place group starts here, and every method in it takes the argument
        /// because x comes from it; 3f._pfff(8f) gives (8, 3, 3, 3).
        /// </summary>
        public static Vector4 _pfff(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, i, i);
        }


        public static Vector4 _pff0(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, i, 0f);
        }


        public static Vector4 _pff1(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, i, 1f);
        }


        public static Vector4 _pffp(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, i, extraParameter);
        }


        public static Vector4 _pf0f(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, 0f, i);
        }


        public static Vector4 _pf00(this float i, float extraParameter)
        {
            // The argument takes x and the receiver y, with zeros after, so 3f._pf00(4f) gives (4,
            // 3, 0, 0).
            return new Vector4(extraParameter, i, 0f, 0f);
        }


        public static Vector4 _pf01(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, 0f, 1f);
        }


        public static Vector4 _pf0p(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, 0f, extraParameter);
        }


        public static Vector4 _pf1f(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, 1f, i);
        }


        public static Vector4 _pf10(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, 1f, 0f);
        }


        public static Vector4 _pf11(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, 1f, 1f);
        }


        public static Vector4 _pf1p(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, 1f, extraParameter);
        }


        public static Vector4 _pfpf(this float i, float extraParameter)
        {
            // The components alternate with p first, so 1f._pfpf(2f) gives (2, 1, 2, 1), the
            // reverse of _fpfp.
            return new Vector4(extraParameter, i, extraParameter, i);
        }


        public static Vector4 _pfp0(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, extraParameter, 0f);
        }


        public static Vector4 _pfp1(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, i, extraParameter, 1f);
        }


        public static Vector4 _pfpp(this float i, float extraParameter)
        {
            // The receiver appears only in y, so 5f._pfpp(0f) gives (0, 5, 0, 0), the same as
            // 5f._0f00().
            return new Vector4(extraParameter, i, extraParameter, extraParameter);
        }


        /// <summary>
        /// Names starting p then 0 keep the zero in y, so 2f._p0ff(7f) gives (7, 0, 2, 2).
        /// </summary>
        public static Vector4 _p0ff(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 0f, i, i);
        }


        public static Vector4 _p0f0(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 0f, i, 0f);
        }


        public static Vector4 _p0f1(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 0f, i, 1f);
        }


        public static Vector4 _p0fp(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 0f, i, extraParameter);
        }


        public static Vector4 _p00f(this float i, float extraParameter)
        {
            // The argument takes x and the receiver w, with zeros between, so 3f._p00f(6f) gives
            // (6, 0, 0, 3).
            return new Vector4(extraParameter, 0f, 0f, i);
        }


        public static Vector4 _p01f(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 0f, 1f, i);
        }


        public static Vector4 _p0pf(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 0f, extraParameter, i);
        }


        /// <summary>
        /// Names starting p then 1 keep the 1 in y, so 2f._p1ff(4f) gives (4, 1, 2, 2).
        /// </summary>
        public static Vector4 _p1ff(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 1f, i, i);
        }


        public static Vector4 _p1f0(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 1f, i, 0f);
        }


        public static Vector4 _p1f1(this float i, float extraParameter)
        {
            // The receiver sits alone in z between two ones, so 2f._p1f1(0f) gives (0, 1, 2, 1).
            return new Vector4(extraParameter, 1f, i, 1f);
        }


        public static Vector4 _p1fp(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 1f, i, extraParameter);
        }


        public static Vector4 _p10f(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 1f, 0f, i);
        }


        public static Vector4 _p11f(this float i, float extraParameter)
        {
            return new Vector4(extraParameter, 1f, 1f, i);
        }


        public static Vector4 _p1pf(this float i, float extraParameter)
        {
            // The argument fills x and z, the constant fills y and the receiver fills w, so
            // 2f._p1pf(3f) gives (3, 1, 3, 2).
            return new Vector4(extraParameter, 1f, extraParameter, i);
        }
        #endregion
    }
}
