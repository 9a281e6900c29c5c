/*
 * Builds Unity Vector2, Vector3 and Vector4 values from one int by placing that int, the constants
 * 0 and 1, and an optional float argument into chosen components. Each method is a static
 * extension on int, so a call reads 5._i0_float() and yields (5, 0). No method keeps state, and
 * none calls another. Each returns a newly constructed vector, so calls can come in any order. The
 * int reaches each float component through C#'s implicit int-to-float conversion, which is exact
 * only up to magnitude 16777216; 16777217 arrives as 16777216.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    ///<summary> Contains all extension methods on int. </summary>
    public static partial class SwizzleExtensionIntToFloat
    {
        #region Swizzle From Int --> Float

        // int to 2
        public static Vector2 _ii_float       (this int i) { return new Vector2(i, i);   }
        /// <summary>
        /// Returns (i, 0): the receiver lands in x and y is zero, so 7._i0_float() gives (7, 0). In
        /// this and every method below, the characters between the leading underscore and _float
        /// list the components from x onward.
        /// </summary>
        public static Vector2 _i0_float       (this int i) { return new Vector2(i, 0);           }
        /// <summary>
        /// Member access binds tighter than unary minus. (-3)._i1_float() gives (-3, 1), but
        /// -3._i1_float() builds (3, 1) first and then negates the whole Vector2, giving (-3, -1).
        /// </summary>
        public static Vector2 _i1_float       (this int i) { return new Vector2(i, 1);           }
        /// <summary>
        /// The only Vector2 here whose second component comes from the caller. extraParameter is a
        /// float, so an int argument converts implicitly while a double needs an explicit cast.
        /// 4._ip_float(0.5f) gives (4, 0.5).
        /// </summary>
        public static Vector2 _ip_float       (this int i, float extraParameter) { return new Vector2(i, extraParameter); }
        /// <summary>
        /// Moves the receiver to y: 9._0i_float() gives (0, 9).
        /// </summary>
        public static Vector2 _0i_float       (this int i) { return new Vector2(0,         i);   }
        public static Vector2 _1i_float       (this int i) { return new Vector2(1,         i);   }
        /// <summary>
        /// The argument order differs from the component order: the receiver is still written first
        /// at the call site but ends up in y. 2._pi_float(8f) gives (8, 2).
        /// </summary>
        public static Vector2 _pi_float       (this int i, float extraParameter) { return new Vector2(extraParameter, i); }

        // int to 3
        public static Vector3 _iii_float      (this int i) { return new Vector3(i, i, i);   }
        /// <summary>
        /// Vector3 results: x and y both take the int and z is 0, so 2._ii0_float() gives (2, 2).
        /// Unity's implicit Vector3-to-Vector2 conversion drops that z and gives back (2, 2).
        /// </summary>
        public static Vector3 _ii0_float      (this int i) { return new Vector3(i, i, 0);           }
        public static Vector3 _ii1_float      (this int i) { return new Vector3(i, i, 1);           }
        /// <summary>
        /// extraParameter is copied into z without any check, so NaN or infinity passes straight
        /// through into the result.
        /// </summary>
        public static Vector3 _iip_float      (this int i, float extraParameter) { return new Vector3(i, i, extraParameter); }
        public static Vector3 _i0i_float      (this int i) { return new Vector3(i, 0,         i);   }
        /// <summary>
        /// Puts the int on the x axis only: (-5)._i00_float() gives (-5, 0, 0), whose magnitude is
        /// 5.
        /// </summary>
        public static Vector3 _i00_float      (this int i) { return new Vector3(i, 0,         0);           }
        public static Vector3 _i01_float      (this int i) { return new Vector3(i, 0,         1);           }
        public static Vector3 _i0p_float      (this int i, float extraParameter) { return new Vector3(i, 0,         extraParameter); }
        /// <summary>
        /// The constant 1 sits between two copies of the int: 4._i1i_float() gives (4, 1, 4).
        /// </summary>
        public static Vector3 _i1i_float      (this int i) { return new Vector3(i, 1,         i);   }
        public static Vector3 _i10_float      (this int i) { return new Vector3(i, 1,         0);           }
        public static Vector3 _i11_float      (this int i) { return new Vector3(i, 1,         1);           }
        public static Vector3 _i1p_float      (this int i, float extraParameter) { return new Vector3(i, 1,         extraParameter); }
        /// <summary>
        /// The receiver fills x and z, with extraParameter between them: 3._ipi_float(0.25f) gives
        /// (3, 0.25, 3).
        /// </summary>
        public static Vector3 _ipi_float      (this int i, float extraParameter) { return new Vector3(i, extraParameter, i);   }
        public static Vector3 _ip0_float      (this int i, float extraParameter) { return new Vector3(i, extraParameter, 0);           }
        public static Vector3 _ip1_float      (this int i, float extraParameter) { return new Vector3(i, extraParameter, 1);           }
        /// <summary>
        /// One argument feeds both y and z, so those two components always match: 1._ipp_float(2f)
        /// gives (1, 2, 2).
        /// </summary>
        public static Vector3 _ipp_float      (this int i, float extraParameter) { return new Vector3(i, extraParameter, extraParameter); }
        public static Vector3 _0ii_float      (this int i) { return new Vector3(0,            i, i);   }
        /// <summary>
        /// The int goes only into y: 10._0i0_float() gives (0, 10, 0).
        /// </summary>
        public static Vector3 _0i0_float      (this int i) { return new Vector3(0,            i, 0);           }
        public static Vector3 _0i1_float      (this int i) { return new Vector3(0,            i, 1);           }
        /// <summary>
        /// x is fixed at 0 and the caller chooses z: 6._0ip_float(-1f) gives (0, 6, -1).
        /// </summary>
        public static Vector3 _0ip_float      (this int i, float extraParameter) { return new Vector3(0,            i, extraParameter); }
        public static Vector3 _00i_float      (this int i) { return new Vector3(0,            0,         i);   }
        public static Vector3 _01i_float      (this int i) { return new Vector3(0,            1,         i);   }
        /// <summary>
        /// The receiver goes last, after 0 and extraParameter: 2._0pi_float(9f) gives (0, 9, 2).
        /// </summary>
        public static Vector3 _0pi_float      (this int i, float extraParameter) { return new Vector3(0,            extraParameter, i);   }
        /// <summary>
        /// The constant 1 now leads and the int fills y and z: 3._1ii_float() gives (1, 3, 3).
        /// </summary>
        public static Vector3 _1ii_float      (this int i) { return new Vector3(1,            i, i);   }
        public static Vector3 _1i0_float      (this int i) { return new Vector3(1,            i, 0);           }
        public static Vector3 _1i1_float      (this int i) { return new Vector3(1,            i, 1);           }
        /// <summary>
        /// 1 leads, the int is in y and the caller's float is in z: 5._1ip_float(0.5f) gives (1, 5,
        /// 0.5).
        /// </summary>
        public static Vector3 _1ip_float      (this int i, float extraParameter) { return new Vector3(1,            i, extraParameter); }
        public static Vector3 _10i_float      (this int i) { return new Vector3(1,            0,         i);   }
        public static Vector3 _11i_float      (this int i) { return new Vector3(1,            1,         i);   }
        public static Vector3 _1pi_float      (this int i, float extraParameter) { return new Vector3(1,            extraParameter, i);   }
        /// <summary>
        /// extraParameter leads and the int repeats after it: 6._pii_float(-1f) gives (-1, 6, 6).
        /// </summary>
        public static Vector3 _pii_float      (this int i, float extraParameter) { return new Vector3(extraParameter, i, i);   }
        public static Vector3 _pi0_float      (this int i, float extraParameter) { return new Vector3(extraParameter, i, 0);           }
        public static Vector3 _pi1_float      (this int i, float extraParameter) { return new Vector3(extraParameter, i, 1);           }
        /// <summary>
        /// extraParameter fills x and z around the int: 7._pip_float(2f) gives (2, 7, 2).
        /// </summary>
        public static Vector3 _pip_float      (this int i, float extraParameter) { return new Vector3(extraParameter, i, extraParameter); }
        public static Vector3 _p0i_float      (this int i, float extraParameter) { return new Vector3(extraParameter, 0,         i);   }
        public static Vector3 _p1i_float      (this int i, float extraParameter) { return new Vector3(extraParameter, 1,         i);   }
        /// <summary>
        /// Both x and y come from extraParameter and the int comes last. 8._ppi_float(0f) gives (0,
        /// 0, 8), the same vector as 8._00i_float().
        /// </summary>
        public static Vector3 _ppi_float      (this int i, float extraParameter) { return new Vector3(extraParameter, extraParameter, i);   }

        // int to 4
        public static Vector4 _iiii_float     (this int i) { return new Vector4(i, i, i, i);   }
        /// <summary>
        /// Vector4 results: the int fills x, y and z and w is 0. The int is converted to the same
        /// float each time, so those three components always match. 3._iii0_float() gives (3, 3, 3,
        /// 0).
        /// </summary>
        public static Vector4 _iii0_float     (this int i) { return new Vector4(i, i, i, 0);           }
        /// <summary>
        /// Same as _iii0_float with w set to 1: 3._iii1_float() gives (3, 3, 3, 1). Unity's
        /// implicit Vector4-to-Vector3 conversion drops that w.
        /// </summary>
        public static Vector4 _iii1_float     (this int i) { return new Vector4(i, i, i, 1);           }
        public static Vector4 _iiip_float     (this int i, float extraParameter) { return new Vector4(i, i, i, extraParameter); }
        public static Vector4 _ii0i_float     (this int i) { return new Vector4(i, i, 0,         i);   }
        /// <summary>
        /// Only x and y carry the int: 2._ii00_float() gives (2, 2, 0, 0).
        /// </summary>
        public static Vector4 _ii00_float     (this int i) { return new Vector4(i, i, 0,         0);           }
        public static Vector4 _ii01_float     (this int i) { return new Vector4(i, i, 0,         1);           }
        public static Vector4 _ii0p_float     (this int i, float extraParameter) { return new Vector4(i, i, 0,         extraParameter); }
        public static Vector4 _ii1i_float     (this int i) { return new Vector4(i, i, 1,         i);   }
        public static Vector4 _ii10_float     (this int i) { return new Vector4(i, i, 1,         0);           }
        public static Vector4 _ii11_float     (this int i) { return new Vector4(i, i, 1,         1);           }
        public static Vector4 _ii1p_float     (this int i, float extraParameter) { return new Vector4(i, i, 1,         extraParameter); }
        /// <summary>
        /// The caller's float goes into z and the int fills the rest: 4._iipi_float(0f) gives (4,
        /// 4, 0, 4).
        /// </summary>
        public static Vector4 _iipi_float     (this int i, float extraParameter) { return new Vector4(i, i, extraParameter, i);   }
        public static Vector4 _iip0_float     (this int i, float extraParameter) { return new Vector4(i, i, extraParameter, 0);           }
        public static Vector4 _iip1_float     (this int i, float extraParameter) { return new Vector4(i, i, extraParameter, 1);           }
        /// <summary>
        /// z and w both come from the one argument: 1._iipp_float(5f) gives (1, 1, 5, 5).
        /// </summary>
        public static Vector4 _iipp_float     (this int i, float extraParameter) { return new Vector4(i, i, extraParameter, extraParameter); }
        public static Vector4 _i0ii_float     (this int i) { return new Vector4(i, 0,         i, i);   }
        public static Vector4 _i0i0_float     (this int i) { return new Vector4(i, 0,         i, 0);           }
        public static Vector4 _i0i1_float     (this int i) { return new Vector4(i, 0,         i, 1);           }
        public static Vector4 _i0ip_float     (this int i, float extraParameter) { return new Vector4(i, 0,         i, extraParameter); }
        /// <summary>
        /// The int fills both ends with zeros between them: 9._i00i_float() gives (9, 0, 0, 9).
        /// </summary>
        public static Vector4 _i00i_float     (this int i) { return new Vector4(i, 0,         0,         i);   }
        /// <summary>
        /// Only x is set. int.MaxValue rounds to 2147483648 in x, while int.MinValue converts
        /// exactly to -2147483648 because it is a power of two.
        /// </summary>
        public static Vector4 _i000_float     (this int i) { return new Vector4(i, 0,         0,         0);           }
        public static Vector4 _i001_float     (this int i) { return new Vector4(i, 0,         0,         1);           }
        public static Vector4 _i00p_float     (this int i, float extraParameter) { return new Vector4(i, 0,         0,         extraParameter); }
        public static Vector4 _i01i_float     (this int i) { return new Vector4(i, 0,         1,         i);   }
        public static Vector4 _i010_float     (this int i) { return new Vector4(i, 0,         1,         0);           }
        public static Vector4 _i011_float     (this int i) { return new Vector4(i, 0,         1,         1);           }
        /// <summary>
        /// 0 and 1 fill the middle and the caller picks w: 2._i01p_float(3f) gives (2, 0, 1, 3).
        /// </summary>
        public static Vector4 _i01p_float     (this int i, float extraParameter) { return new Vector4(i, 0,         1,         extraParameter); }
        public static Vector4 _i0pi_float     (this int i, float extraParameter) { return new Vector4(i, 0,         extraParameter, i);   }
        public static Vector4 _i0p0_float     (this int i, float extraParameter) { return new Vector4(i, 0,         extraParameter, 0);           }
        public static Vector4 _i0p1_float     (this int i, float extraParameter) { return new Vector4(i, 0,         extraParameter, 1);           }
        public static Vector4 _i0pp_float     (this int i, float extraParameter) { return new Vector4(i, 0,         extraParameter, extraParameter); }
        /// <summary>
        /// 1 sits in y and the int fills x, z and w: 6._i1ii_float() gives (6, 1, 6, 6).
        /// </summary>
        public static Vector4 _i1ii_float     (this int i) { return new Vector4(i, 1,         i, i);   }
        public static Vector4 _i1i0_float     (this int i) { return new Vector4(i, 1,         i, 0);           }
        public static Vector4 _i1i1_float     (this int i) { return new Vector4(i, 1,         i, 1);           }
        public static Vector4 _i1ip_float     (this int i, float extraParameter) { return new Vector4(i, 1,         i, extraParameter); }
        public static Vector4 _i10i_float     (this int i) { return new Vector4(i, 1,         0,         i);   }
        public static Vector4 _i100_float     (this int i) { return new Vector4(i, 1,         0,         0);           }
        public static Vector4 _i101_float     (this int i) { return new Vector4(i, 1,         0,         1);           }
        public static Vector4 _i10p_float     (this int i, float extraParameter) { return new Vector4(i, 1,         0,         extraParameter); }
        /// <summary>
        /// 1 fills both middle components: 5._i11i_float() gives (5, 1, 1, 5).
        /// </summary>
        public static Vector4 _i11i_float     (this int i) { return new Vector4(i, 1,         1,         i);   }
        public static Vector4 _i110_float     (this int i) { return new Vector4(i, 1,         1,         0);           }
        /// <summary>
        /// The int goes in x and w, y and z are 1: 0._i111_float() gives (0, 1, 1, 1).
        /// </summary>
        public static Vector4 _i111_float     (this int i) { return new Vector4(i, 1,         1,         1);           }
        public static Vector4 _i11p_float     (this int i, float extraParameter) { return new Vector4(i, 1,         1,         extraParameter); }
        public static Vector4 _i1pi_float     (this int i, float extraParameter) { return new Vector4(i, 1,         extraParameter, i);   }
        public static Vector4 _i1p0_float     (this int i, float extraParameter) { return new Vector4(i, 1,         extraParameter, 0);           }
        public static Vector4 _i1p1_float     (this int i, float extraParameter) { return new Vector4(i, 1,         extraParameter, 1);           }
        public static Vector4 _i1pp_float     (this int i, float extraParameter) { return new Vector4(i, 1,         extraParameter, extraParameter); }
        /// <summary>
        /// extraParameter goes only into y: 3._ipii_float(-2f) gives (3, -2, 3, 3).
        /// </summary>
        public static Vector4 _ipii_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, i, i);   }
        public static Vector4 _ipi0_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, i, 0);           }
        public static Vector4 _ipi1_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, i, 1);           }
        /// <summary>
        /// The int and extraParameter alternate: 1._ipip_float(0.5f) gives (1, 0.5, 1, 0.5).
        /// </summary>
        public static Vector4 _ipip_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, i, extraParameter); }
        public static Vector4 _ip0i_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, 0,         i);   }
        public static Vector4 _ip00_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, 0,         0);           }
        public static Vector4 _ip01_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, 0,         1);           }
        /// <summary>
        /// The caller's float fills y and w around a fixed 0: 4._ip0p_float(7f) gives (4, 7, 0, 7).
        /// </summary>
        public static Vector4 _ip0p_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, 0,         extraParameter); }
        public static Vector4 _ip1i_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, 1,         i);   }
        public static Vector4 _ip10_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, 1,         0);           }
        public static Vector4 _ip11_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, 1,         1);           }
        public static Vector4 _ip1p_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, 1,         extraParameter); }
        /// <summary>
        /// extraParameter fills the middle two components: 2._ippi_float(3f) gives (2, 3, 3, 2).
        /// </summary>
        public static Vector4 _ippi_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, extraParameter, i);   }
        public static Vector4 _ipp0_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, extraParameter, 0);           }
        public static Vector4 _ipp1_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, extraParameter, 1);           }
        /// <summary>
        /// The int goes only into x and one float fills the other three: 8._ippp_float(0.5f) gives
        /// (8, 0.5, 0.5, 0.5). Passing 8f as the float gives the same vector as 8._iiii_float().
        /// </summary>
        public static Vector4 _ippp_float     (this int i, float extraParameter) { return new Vector4(i, extraParameter, extraParameter, extraParameter); }
        /// <summary>
        /// x is 0 and the int fills the rest: 2._0iii_float() gives (0, 2, 2, 2).
        /// </summary>
        public static Vector4 _0iii_float     (this int i) { return new Vector4(0,            i, i, i);   }
        public static Vector4 _0ii0_float     (this int i) { return new Vector4(0,            i, i, 0);           }
        public static Vector4 _0ii1_float     (this int i) { return new Vector4(0,            i, i, 1);           }
        public static Vector4 _0iip_float     (this int i, float extraParameter) { return new Vector4(0,            i, i, extraParameter); }
        /// <summary>
        /// Zeros alternate with the int: 5._0i0i_float() gives (0, 5, 0, 5).
        /// </summary>
        public static Vector4 _0i0i_float     (this int i) { return new Vector4(0,            i, 0,         i);   }
        public static Vector4 _0i00_float     (this int i) { return new Vector4(0,            i, 0,         0);           }
        public static Vector4 _0i01_float     (this int i) { return new Vector4(0,            i, 0,         1);           }
        public static Vector4 _0i0p_float     (this int i, float extraParameter) { return new Vector4(0,            i, 0,         extraParameter); }
        public static Vector4 _0i1i_float     (this int i) { return new Vector4(0,            i, 1,         i);   }
        public static Vector4 _0i10_float     (this int i) { return new Vector4(0,            i, 1,         0);           }
        public static Vector4 _0i11_float     (this int i) { return new Vector4(0,            i, 1,         1);           }
        public static Vector4 _0i1p_float     (this int i, float extraParameter) { return new Vector4(0,            i, 1,         extraParameter); }
        /// <summary>
        /// The int fills y and w and the caller's float is in z: 3._0ipi_float(1.5f) gives (0, 3,
        /// 1.5, 3).
        /// </summary>
        public static Vector4 _0ipi_float     (this int i, float extraParameter) { return new Vector4(0,            i, extraParameter, i);   }
        public static Vector4 _0ip0_float     (this int i, float extraParameter) { return new Vector4(0,            i, extraParameter, 0);           }
        public static Vector4 _0ip1_float     (this int i, float extraParameter) { return new Vector4(0,            i, extraParameter, 1);           }
        public static Vector4 _0ipp_float     (this int i, float extraParameter) { return new Vector4(0,            i, extraParameter, extraParameter); }
        /// <summary>
        /// The int goes into the upper half only: 7._00ii_float() gives (0, 0, 7, 7).
        /// </summary>
        public static Vector4 _00ii_float     (this int i) { return new Vector4(0,            0,         i, i);   }
        public static Vector4 _00i0_float     (this int i) { return new Vector4(0,            0,         i, 0);           }
        public static Vector4 _00i1_float     (this int i) { return new Vector4(0,            0,         i, 1);           }
        public static Vector4 _00ip_float     (this int i, float extraParameter) { return new Vector4(0,            0,         i, extraParameter); }
        /// <summary>
        /// Only w carries the int: 7._000i_float() gives (0, 0, 0, 7). With i = 0 every component
        /// is zero, the same as Vector4.zero.
        /// </summary>
        public static Vector4 _000i_float     (this int i) { return new Vector4(0,            0,         0,         i);   }
        public static Vector4 _001i_float     (this int i) { return new Vector4(0,            0,         1,         i);   }
        /// <summary>
        /// Two zeros lead, then the caller's float, then the int: 4._00pi_float(2f) gives (0, 0, 2,
        /// 4).
        /// </summary>
        public static Vector4 _00pi_float     (this int i, float extraParameter) { return new Vector4(0,            0,         extraParameter, i);   }
        public static Vector4 _01ii_float     (this int i) { return new Vector4(0,            1,         i, i);   }
        public static Vector4 _01i0_float     (this int i) { return new Vector4(0,            1,         i, 0);           }
        public static Vector4 _01i1_float     (this int i) { return new Vector4(0,            1,         i, 1);           }
        public static Vector4 _01ip_float     (this int i, float extraParameter) { return new Vector4(0,            1,         i, extraParameter); }
        /// <summary>
        /// The int goes only into w after 0, 1, 0: 3._010i_float() gives (0, 1, 0, 3).
        /// </summary>
        public static Vector4 _010i_float     (this int i) { return new Vector4(0,            1,         0,         i);   }
        public static Vector4 _011i_float     (this int i) { return new Vector4(0,            1,         1,         i);   }
        public static Vector4 _01pi_float     (this int i, float extraParameter) { return new Vector4(0,            1,         extraParameter, i);   }
        /// <summary>
        /// extraParameter goes into y and the int fills z and w: 6._0pii_float(-1f) gives (0, -1,
        /// 6, 6).
        /// </summary>
        public static Vector4 _0pii_float     (this int i, float extraParameter) { return new Vector4(0,            extraParameter, i, i);   }
        public static Vector4 _0pi0_float     (this int i, float extraParameter) { return new Vector4(0,            extraParameter, i, 0);           }
        public static Vector4 _0pi1_float     (this int i, float extraParameter) { return new Vector4(0,            extraParameter, i, 1);           }
        public static Vector4 _0pip_float     (this int i, float extraParameter) { return new Vector4(0,            extraParameter, i, extraParameter); }
        public static Vector4 _0p0i_float     (this int i, float extraParameter) { return new Vector4(0,            extraParameter, 0,         i);   }
        public static Vector4 _0p1i_float     (this int i, float extraParameter) { return new Vector4(0,            extraParameter, 1,         i);   }
        /// <summary>
        /// The float argument fills y and z and the int closes the vector: 1._0ppi_float(4f) gives
        /// (0, 4, 4, 1).
        /// </summary>
        public static Vector4 _0ppi_float     (this int i, float extraParameter) { return new Vector4(0,            extraParameter, extraParameter, i);   }
        /// <summary>
        /// 1 leads and the int fills the remaining three: 2._1iii_float() gives (1, 2, 2, 2).
        /// </summary>
        public static Vector4 _1iii_float     (this int i) { return new Vector4(1,            i, i, i);   }
        public static Vector4 _1ii0_float     (this int i) { return new Vector4(1,            i, i, 0);           }
        public static Vector4 _1ii1_float     (this int i) { return new Vector4(1,            i, i, 1);           }
        public static Vector4 _1iip_float     (this int i, float extraParameter) { return new Vector4(1,            i, i, extraParameter); }
        public static Vector4 _1i0i_float     (this int i) { return new Vector4(1,            i, 0,         i);   }
        public static Vector4 _1i00_float     (this int i) { return new Vector4(1,            i, 0,         0);           }
        public static Vector4 _1i01_float     (this int i) { return new Vector4(1,            i, 0,         1);           }
        public static Vector4 _1i0p_float     (this int i, float extraParameter) { return new Vector4(1,            i, 0,         extraParameter); }
        /// <summary>
        /// 1 alternates with the int: 9._1i1i_float() gives (1, 9, 1, 9).
        /// </summary>
        public static Vector4 _1i1i_float     (this int i) { return new Vector4(1,            i, 1,         i);   }
        public static Vector4 _1i10_float     (this int i) { return new Vector4(1,            i, 1,         0);           }
        public static Vector4 _1i11_float     (this int i) { return new Vector4(1,            i, 1,         1);           }
        public static Vector4 _1i1p_float     (this int i, float extraParameter) { return new Vector4(1,            i, 1,         extraParameter); }
        public static Vector4 _1ipi_float     (this int i, float extraParameter) { return new Vector4(1,            i, extraParameter, i);   }
        public static Vector4 _1ip0_float     (this int i, float extraParameter) { return new Vector4(1,            i, extraParameter, 0);           }
        public static Vector4 _1ip1_float     (this int i, float extraParameter) { return new Vector4(1,            i, extraParameter, 1);           }
        public static Vector4 _1ipp_float     (this int i, float extraParameter) { return new Vector4(1,            i, extraParameter, extraParameter); }
        /// <summary>
        /// 1 and 0 lead, then two copies of the int: 4._10ii_float() gives (1, 0, 4, 4).
        /// </summary>
        public static Vector4 _10ii_float     (this int i) { return new Vector4(1,            0,         i, i);   }
        public static Vector4 _10i0_float     (this int i) { return new Vector4(1,            0,         i, 0);           }
        public static Vector4 _10i1_float     (this int i) { return new Vector4(1,            0,         i, 1);           }
        public static Vector4 _10ip_float     (this int i, float extraParameter) { return new Vector4(1,            0,         i, extraParameter); }
        public static Vector4 _100i_float     (this int i) { return new Vector4(1,            0,         0,         i);   }
        public static Vector4 _101i_float     (this int i) { return new Vector4(1,            0,         1,         i);   }
        public static Vector4 _10pi_float     (this int i, float extraParameter) { return new Vector4(1,            0,         extraParameter, i);   }
        /// <summary>
        /// Two ones, then two copies of the int: 5._11ii_float() gives (1, 1, 5, 5).
        /// </summary>
        public static Vector4 _11ii_float     (this int i) { return new Vector4(1,            1,         i, i);   }
        public static Vector4 _11i0_float     (this int i) { return new Vector4(1,            1,         i, 0);           }
        public static Vector4 _11i1_float     (this int i) { return new Vector4(1,            1,         i, 1);           }
        public static Vector4 _11ip_float     (this int i, float extraParameter) { return new Vector4(1,            1,         i, extraParameter); }
        public static Vector4 _110i_float     (this int i) { return new Vector4(1,            1,         0,         i);   }
        /// <summary>
        /// The int goes only into w after three ones. With i = 1 every component is 1, the same as
        /// Vector4.one.
        /// </summary>
        public static Vector4 _111i_float     (this int i) { return new Vector4(1,            1,         1,         i);   }
        public static Vector4 _11pi_float     (this int i, float extraParameter) { return new Vector4(1,            1,         extraParameter, i);   }
        /// <summary>
        /// 1 leads, the caller's float is in y and the int fills z and w: 2._1pii_float(3f) gives
        /// (1, 3, 2, 2).
        /// </summary>
        public static Vector4 _1pii_float     (this int i, float extraParameter) { return new Vector4(1,            extraParameter, i, i);   }
        public static Vector4 _1pi0_float     (this int i, float extraParameter) { return new Vector4(1,            extraParameter, i, 0);           }
        public static Vector4 _1pi1_float     (this int i, float extraParameter) { return new Vector4(1,            extraParameter, i, 1);           }
        public static Vector4 _1pip_float     (this int i, float extraParameter) { return new Vector4(1,            extraParameter, i, extraParameter); }
        public static Vector4 _1p0i_float     (this int i, float extraParameter) { return new Vector4(1,            extraParameter, 0,         i);   }
        public static Vector4 _1p1i_float     (this int i, float extraParameter) { return new Vector4(1,            extraParameter, 1,         i);   }
        public static Vector4 _1ppi_float     (this int i, float extraParameter) { return new Vector4(1,            extraParameter, extraParameter, i);   }
        /// <summary>
        /// extraParameter leads and the int fills y, z and w: 5._piii_float(0f) gives (0, 5, 5, 5).
        /// </summary>
        public static Vector4 _piii_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, i, i);   }
        public static Vector4 _pii0_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, i, 0);           }
        public static Vector4 _pii1_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, i, 1);           }
        public static Vector4 _piip_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, i, extraParameter); }
        public static Vector4 _pi0i_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, 0,         i);   }
        /// <summary>
        /// The caller's float goes in x and the int in y, with zeros after: 3._pi00_float(2f) gives
        /// (2, 3, 0, 0).
        /// </summary>
        public static Vector4 _pi00_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, 0,         0);           }
        public static Vector4 _pi01_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, 0,         1);           }
        public static Vector4 _pi0p_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, 0,         extraParameter); }
        /// <summary>
        /// 1 sits in z between the float and the int: 4._pi1i_float(0.5f) gives (0.5, 4, 1, 4).
        /// </summary>
        public static Vector4 _pi1i_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, 1,         i);   }
        public static Vector4 _pi10_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, 1,         0);           }
        public static Vector4 _pi11_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, 1,         1);           }
        public static Vector4 _pi1p_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, 1,         extraParameter); }
        /// <summary>
        /// The float argument and the int alternate starting with the float: 6._pipi_float(1f)
        /// gives (1, 6, 1, 6), the reverse pairing of _ipip_float.
        /// </summary>
        public static Vector4 _pipi_float     (this int i, float extraParameter) { return new Vector4(extraParameter, i, extraParameter, i);   }

        #endregion
    }
}
