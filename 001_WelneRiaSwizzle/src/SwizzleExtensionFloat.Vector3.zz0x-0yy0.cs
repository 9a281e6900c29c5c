/*
 * Builds Unity Vector4 values from a Vector3 by filling each of the four output slots with the
 * input's x, y or z, the constant 0 or 1, or a float the caller passes in. Every method is a
 * static extension on Vector3 and takes the vector by value. Each returns a newly constructed
 * Vector4, so the caller's vector is not changed and no state is shared between calls. Methods
 * that take extraParameter put that one value into every slot that uses it. Nothing is validated:
 * NaN, infinite or negative-zero components pass through unchanged.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Example: for i = (1, 2, 3) the result is (3, 3, 0, 1). z fills both leading slots, and x
        /// is read only for w.
        /// </summary>
        public static Vector4 _zz0x(this Vector3 i)
        {
            return new Vector4(i.z, i.z, 0, i.x);
        }

        /// <summary>
        /// With i = (4, -2, 7) this yields (7, 7, 0, -2). y lands in w, and x is not read at all.
        /// </summary>
        public static Vector4 _zz0y(this Vector3 i)
        {
            return new Vector4(i.z, i.z, 0, i.y);
        }

        /// <summary>
        /// z is read three times and copied into x, y and w of the result, so i = (0, 0, 9) gives
        /// (9, 9, 0, 9).
        /// </summary>
        public static Vector4 _zz0z(this Vector3 i)
        {
            return new Vector4(i.z, i.z, 0, i.z);
        }

        /// <summary>
        /// Only z of the input affects the result: i = (1, 2, 3) and i = (8, 8, 3) both give (3, 3,
        /// 0, 0).
        /// </summary>
        public static Vector4 _zz00(this Vector3 i)
        {
            return new Vector4(i.z, i.z, 0, 0);
        }

        /// <summary>
        /// The int literals 0 and 1 are widened to exactly 0f and 1f, so w is exactly one. i = (5,
        /// 6, -2) gives (-2, -2, 0, 1).
        /// </summary>
        public static Vector4 _zz01(this Vector3 i)
        {
            return new Vector4(i.z, i.z, 0, 1);
        }

        /// <summary>
        /// extraParameter is stored in w exactly as passed. With i = (1, 2, 3) and 6.5 the result
        /// is (3, 3, 0, 6.5), and passing NaN yields NaN in w without an error.
        /// </summary>
        public static Vector4 _zz0p(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, i.z, 0, extraParameter);
        }

        /// <summary>
        /// The third slot holds 1 here rather than 0. i = (1, 2, 3) gives (3, 3, 1, 1).
        /// </summary>
        public static Vector4 _zz1x(this Vector3 i)
        {
            return new Vector4(i.z, i.z, 1, i.x);
        }

        public static Vector4 _zz1y(this Vector3 i)
        {
            return new Vector4(i.z, i.z, 1, i.y);
        }

        /// <summary>
        /// i = (2, 4, -0.5) gives (-0.5, -0.5, 1, -0.5). Input x and y are not read.
        /// </summary>
        public static Vector4 _zz1z(this Vector3 i)
        {
            return new Vector4(i.z, i.z, 1, i.z);
        }

        /// <summary>
        /// Input x and y are ignored, so i = (0, 0, -4) gives (-4, -4, 1, 0).
        /// </summary>
        public static Vector4 _zz10(this Vector3 i)
        {
            return new Vector4(i.z, i.z, 1, 0);
        }

        public static Vector4 _zz11(this Vector3 i)
        {
            return new Vector4(i.z, i.z, 1, 1);
        }

        /// <summary>
        /// Passing 0 as extraParameter gives the same result as the constant-only variant: i = (1,
        /// 2, 3) with 0 gives (3, 3, 1, 0).
        /// </summary>
        public static Vector4 _zz1p(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, i.z, 1, extraParameter);
        }

        /// <summary>
        /// Here the parameter fills the third slot instead of w. i = (1, 2, 3) with 2 gives (3, 3,
        /// 2, 1).
        /// </summary>
        public static Vector4 _zzpx(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, i.z, extraParameter, i.x);
        }

        public static Vector4 _zzpy(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, i.z, extraParameter, i.y);
        }

        public static Vector4 _zzpz(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, i.z, extraParameter, i.z);
        }

        /// <summary>
        /// i = (1, 2, 3) with 10 gives (3, 3, 10, 0). Only z is read from the input.
        /// </summary>
        public static Vector4 _zzp0(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, i.z, extraParameter, 0);
        }

        public static Vector4 _zzp1(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, i.z, extraParameter, 1);
        }

        /// <summary>
        /// A single extraParameter argument supplies both z and w of the result, so those two slots
        /// cannot differ. i = (1, 2, 3) with 7 gives (3, 3, 7, 7).
        /// </summary>
        public static Vector4 _zzpp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, i.z, extraParameter, extraParameter);
        }

        /// <summary>
        /// The second slot is the constant 0 rather than a copy of z. For i = (1, 2, 3) the result
        /// is (3, 0, 1, 1), with x copied twice.
        /// </summary>
        public static Vector4 _z0xx(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.x, i.x);
        }

        /// <summary>
        /// All three input components reach the output. i = (1, 2, 3) gives (3, 0, 1, 2).
        /// </summary>
        public static Vector4 _z0xy(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.x, i.y);
        }

        public static Vector4 _z0xz(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.x, i.z);
        }

        public static Vector4 _z0x0(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.x, 0);
        }

        /// <summary>
        /// i = (-3, 2, 4) gives (4, 0, -3, 1). A negative x keeps its sign.
        /// </summary>
        public static Vector4 _z0x1(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.x, 1);
        }

        public static Vector4 _z0xp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, i.x, extraParameter);
        }

        /// <summary>
        /// y and x appear in reverse of their input order. i = (1, 2, 3) gives (3, 0, 2, 1).
        /// </summary>
        public static Vector4 _z0yx(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.y, i.x);
        }

        public static Vector4 _z0yy(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.y, i.y);
        }

        public static Vector4 _z0yz(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.y, i.z);
        }

        public static Vector4 _z0y0(this Vector3 i)
        {
            // i = (1, 2, 3) gives (3, 0, 2, 0). The two constant slots bracket y.
            return new Vector4(i.z, 0, i.y, 0);
        }

        public static Vector4 _z0y1(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.y, 1);
        }

        public static Vector4 _z0yp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, i.y, extraParameter);
        }

        /// <summary>
        /// z appears in both the first and third slots. i = (5, 6, 7) gives (7, 0, 7, 5).
        /// </summary>
        public static Vector4 _z0zx(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.z, i.x);
        }

        public static Vector4 _z0zy(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.z, i.y);
        }

        public static Vector4 _z0zz(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.z, i.z);
        }

        /// <summary>
        /// The result alternates z and zero: i = (1, 2, 3) gives (3, 0, 3, 0).
        /// </summary>
        public static Vector4 _z0z0(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.z, 0);
        }

        public static Vector4 _z0z1(this Vector3 i)
        {
            return new Vector4(i.z, 0, i.z, 1);
        }

        public static Vector4 _z0zp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, i.z, extraParameter);
        }

        /// <summary>
        /// i = (1, 2, 3) gives (3, 0, 0, 1). The first and last slots come from z and x.
        /// </summary>
        public static Vector4 _z00x(this Vector3 i)
        {
            return new Vector4(i.z, 0, 0, i.x);
        }

        public static Vector4 _z00y(this Vector3 i)
        {
            return new Vector4(i.z, 0, 0, i.y);
        }

        public static Vector4 _z00z(this Vector3 i)
        {
            return new Vector4(i.z, 0, 0, i.z);
        }

        /// <summary>
        /// Only the first slot depends on the input. i = (1, 2, 3) gives (3, 0, 0, 0), and an input
        /// with z = 0 yields the zero vector.
        /// </summary>
        public static Vector4 _z000(this Vector3 i)
        {
            return new Vector4(i.z, 0, 0, 0);
        }

        public static Vector4 _z001(this Vector3 i)
        {
            return new Vector4(i.z, 0, 0, 1);
        }

        /// <summary>
        /// i = (1, 2, 3) with -8 gives (3, 0, 0, -8). The parameter is copied without clamping or
        /// scaling.
        /// </summary>
        public static Vector4 _z00p(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, 0, extraParameter);
        }

        public static Vector4 _z01x(this Vector3 i)
        {
            return new Vector4(i.z, 0, 1, i.x);
        }

        public static Vector4 _z01y(this Vector3 i)
        {
            return new Vector4(i.z, 0, 1, i.y);
        }

        /// <summary>
        /// i = (1, 2, 3) gives (3, 0, 1, 3). z is read twice, and x and y are not read.
        /// </summary>
        public static Vector4 _z01z(this Vector3 i)
        {
            return new Vector4(i.z, 0, 1, i.z);
        }

        public static Vector4 _z010(this Vector3 i)
        {
            return new Vector4(i.z, 0, 1, 0);
        }

        public static Vector4 _z011(this Vector3 i)
        {
            // Only z varies with the input. Any vector with z = 3 gives (3, 0, 1, 1).
            return new Vector4(i.z, 0, 1, 1);
        }

        public static Vector4 _z01p(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, 1, extraParameter);
        }

        /// <summary>
        /// i = (1, 2, 3) with extraParameter = -1 gives (3, 0, -1, 1). A negative argument is
        /// stored as-is.
        /// </summary>
        public static Vector4 _z0px(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, extraParameter, i.x);
        }

        public static Vector4 _z0py(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, extraParameter, i.y);
        }

        public static Vector4 _z0pz(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, extraParameter, i.z);
        }

        /// <summary>
        /// i = (1, 2, 3) with 0.25 gives (3, 0, 0.25, 0).
        /// </summary>
        public static Vector4 _z0p0(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, extraParameter, 0);
        }

        public static Vector4 _z0p1(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, extraParameter, 1);
        }

        /// <summary>
        /// extraParameter fills both trailing slots. i = (1, 2, 3) with 4 gives (3, 0, 4, 4).
        /// </summary>
        public static Vector4 _z0pp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 0, extraParameter, extraParameter);
        }

        /// <summary>
        /// The second slot is the constant 1. i = (1, 2, 3) gives (3, 1, 1, 1), matching the
        /// all-constant tail only because x is 1 here.
        /// </summary>
        public static Vector4 _z1xx(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.x, i.x);
        }

        public static Vector4 _z1xy(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.x, i.y);
        }

        /// <summary>
        /// i = (7, 8, 9) gives (9, 1, 7, 9). z is copied into the first and last slots.
        /// </summary>
        public static Vector4 _z1xz(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.x, i.z);
        }

        public static Vector4 _z1x0(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.x, 0);
        }

        public static Vector4 _z1x1(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.x, 1);
        }

        public static Vector4 _z1xp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, i.x, extraParameter);
        }

        public static Vector4 _z1yx(this Vector3 i)
        {
            // i = (1, 2, 3) gives (3, 1, 2, 1). This is the reverse of the input's y-then-x order.
            return new Vector4(i.z, 1, i.y, i.x);
        }

        public static Vector4 _z1yy(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.y, i.y);
        }

        public static Vector4 _z1yz(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.y, i.z);
        }

        public static Vector4 _z1y0(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.y, 0);
        }

        /// <summary>
        /// i = (1, 2, 3) gives (3, 1, 2, 1). Here the trailing 1 is a constant, not x.
        /// </summary>
        public static Vector4 _z1y1(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.y, 1);
        }

        public static Vector4 _z1yp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, i.y, extraParameter);
        }

        /// <summary>
        /// i = (5, 6, 7) gives (7, 1, 7, 5).
        /// </summary>
        public static Vector4 _z1zx(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.z, i.x);
        }

        public static Vector4 _z1zy(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.z, i.y);
        }

        public static Vector4 _z1zz(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.z, i.z);
        }

        public static Vector4 _z1z0(this Vector3 i)
        {
            // i = (1, 2, 3) gives (3, 1, 3, 0).
            return new Vector4(i.z, 1, i.z, 0);
        }

        public static Vector4 _z1z1(this Vector3 i)
        {
            return new Vector4(i.z, 1, i.z, 1);
        }

        public static Vector4 _z1zp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, i.z, extraParameter);
        }

        public static Vector4 _z10x(this Vector3 i)
        {
            return new Vector4(i.z, 1, 0, i.x);
        }

        public static Vector4 _z10y(this Vector3 i)
        {
            return new Vector4(i.z, 1, 0, i.y);
        }

        public static Vector4 _z10z(this Vector3 i)
        {
            return new Vector4(i.z, 1, 0, i.z);
        }

        /// <summary>
        /// i = (1, 2, 3) gives (3, 1, 0, 0). x and y of the input never reach the output.
        /// </summary>
        public static Vector4 _z100(this Vector3 i)
        {
            return new Vector4(i.z, 1, 0, 0);
        }

        public static Vector4 _z101(this Vector3 i)
        {
            return new Vector4(i.z, 1, 0, 1);
        }

        public static Vector4 _z10p(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, 0, extraParameter);
        }

        /// <summary>
        /// i = (6, 2, 3) gives (3, 1, 1, 6).
        /// </summary>
        public static Vector4 _z11x(this Vector3 i)
        {
            return new Vector4(i.z, 1, 1, i.x);
        }

        public static Vector4 _z11y(this Vector3 i)
        {
            return new Vector4(i.z, 1, 1, i.y);
        }

        public static Vector4 _z11z(this Vector3 i)
        {
            return new Vector4(i.z, 1, 1, i.z);
        }

        public static Vector4 _z110(this Vector3 i)
        {
            return new Vector4(i.z, 1, 1, 0);
        }

        /// <summary>
        /// Three slots are constants, so any input with z = 3 gives (3, 1, 1, 1).
        /// </summary>
        public static Vector4 _z111(this Vector3 i)
        {
            return new Vector4(i.z, 1, 1, 1);
        }

        public static Vector4 _z11p(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, 1, extraParameter);
        }

        /// <summary>
        /// i = (1, 2, 3) with 2 gives (3, 1, 2, 1). Only the last 1 here comes from the input.
        /// </summary>
        public static Vector4 _z1px(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, extraParameter, i.x);
        }

        public static Vector4 _z1py(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, extraParameter, i.y);
        }

        public static Vector4 _z1pz(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, extraParameter, i.z);
        }

        public static Vector4 _z1p0(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, extraParameter, 0);
        }

        public static Vector4 _z1p1(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, extraParameter, 1);
        }

        /// <summary>
        /// i = (1, 2, 3) with -2 gives (3, 1, -2, -2). The single argument feeds both trailing
        /// slots.
        /// </summary>
        public static Vector4 _z1pp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, 1, extraParameter, extraParameter);
        }

        /// <summary>
        /// The second slot now comes from extraParameter, so the float argument is required. i =
        /// (1, 2, 3) with 4 gives (3, 4, 1, 1).
        /// </summary>
        public static Vector4 _zpxx(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, i.x);
        }

        public static Vector4 _zpxy(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, i.y);
        }

        public static Vector4 _zpxz(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, i.z);
        }

        public static Vector4 _zpx0(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, 0);
        }

        public static Vector4 _zpx1(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, 1);
        }

        /// <summary>
        /// extraParameter fills the second and fourth slots. i = (1, 2, 3) with 9 gives (3, 9, 1,
        /// 9).
        /// </summary>
        public static Vector4 _zpxp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, extraParameter);
        }

        public static Vector4 _zpyx(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, i.x);
        }

        public static Vector4 _zpyy(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, i.y);
        }

        public static Vector4 _zpyz(this Vector3 i, float extraParameter)
        {
            // i = (1, 2, 3) with 0 gives (3, 0, 2, 3). A zero argument produces a zero in the
            // second slot, like the constant-0 variants.
            return new Vector4(i.z, extraParameter, i.y, i.z);
        }

        public static Vector4 _zpy0(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, 0);
        }

        public static Vector4 _zpy1(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, 1);
        }

        public static Vector4 _zpyp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, extraParameter);
        }

        /// <summary>
        /// i = (5, 6, 7) with 1 gives (7, 1, 7, 5).
        /// </summary>
        public static Vector4 _zpzx(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, i.x);
        }

        public static Vector4 _zpzy(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, i.y);
        }

        public static Vector4 _zpzz(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, i.z);
        }

        public static Vector4 _zpz0(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, 0);
        }

        public static Vector4 _zpz1(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, 1);
        }

        public static Vector4 _zpzp(this Vector3 i, float extraParameter)
        {
            // The result alternates z and the parameter. i = (1, 2, 3) with 8 gives (3, 8, 3, 8).
            return new Vector4(i.z, extraParameter, i.z, extraParameter);
        }

        public static Vector4 _zp0x(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0, i.x);
        }

        public static Vector4 _zp0y(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0, i.y);
        }

        public static Vector4 _zp0z(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0, i.z);
        }

        /// <summary>
        /// i = (1, 2, 3) with 0.5 gives (3, 0.5, 0, 0).
        /// </summary>
        public static Vector4 _zp00(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0, 0);
        }

        public static Vector4 _zp01(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0, 1);
        }

        public static Vector4 _zp0p(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0, extraParameter);
        }

        public static Vector4 _zp1x(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1, i.x);
        }

        public static Vector4 _zp1y(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1, i.y);
        }

        /// <summary>
        /// i = (1, 2, 3) with 6 gives (3, 6, 1, 3). x and y are not read.
        /// </summary>
        public static Vector4 _zp1z(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1, i.z);
        }

        public static Vector4 _zp10(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1, 0);
        }

        public static Vector4 _zp11(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1, 1);
        }

        public static Vector4 _zp1p(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1, extraParameter);
        }

        /// <summary>
        /// i = (1, 2, 3) with 2 gives (3, 2, 2, 1).
        /// </summary>
        public static Vector4 _zppx(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, i.x);
        }

        public static Vector4 _zppy(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, i.y);
        }

        public static Vector4 _zppz(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, i.z);
        }

        public static Vector4 _zpp0(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, 0);
        }

        public static Vector4 _zpp1(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, 1);
        }

        /// <summary>
        /// Three slots share the one float. i = (1, 2, 3) with 8 gives (3, 8, 8, 8), and z is the
        /// only component read.
        /// </summary>
        public static Vector4 _zppp(this Vector3 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, extraParameter);
        }

        /// <summary>
        /// The first slot is the constant 0, and the input's x comes second. i = (1, 2, 3) gives
        /// (0, 1, 1, 1).
        /// </summary>
        public static Vector4 _0xxx(this Vector3 i)
        {
            return new Vector4(0, i.x, i.x, i.x);
        }

        public static Vector4 _0xxy(this Vector3 i)
        {
            return new Vector4(0, i.x, i.x, i.y);
        }

        public static Vector4 _0xxz(this Vector3 i)
        {
            return new Vector4(0, i.x, i.x, i.z);
        }

        public static Vector4 _0xx0(this Vector3 i)
        {
            return new Vector4(0, i.x, i.x, 0);
        }

        public static Vector4 _0xx1(this Vector3 i)
        {
            return new Vector4(0, i.x, i.x, 1);
        }

        public static Vector4 _0xxp(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, i.x, extraParameter);
        }

        public static Vector4 _0xyx(this Vector3 i)
        {
            return new Vector4(0, i.x, i.y, i.x);
        }

        public static Vector4 _0xyy(this Vector3 i)
        {
            return new Vector4(0, i.x, i.y, i.y);
        }

        /// <summary>
        /// The input order is kept but shifted one slot right behind a leading 0. i = (1, 2, 3)
        /// gives (0, 1, 2, 3).
        /// </summary>
        public static Vector4 _0xyz(this Vector3 i)
        {
            return new Vector4(0, i.x, i.y, i.z);
        }

        public static Vector4 _0xy0(this Vector3 i)
        {
            return new Vector4(0, i.x, i.y, 0);
        }

        public static Vector4 _0xy1(this Vector3 i)
        {
            // i = (1, 2, 3) gives (0, 1, 2, 1). The final 1 is a constant, not a second copy of x.
            return new Vector4(0, i.x, i.y, 1);
        }

        public static Vector4 _0xyp(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, i.y, extraParameter);
        }

        public static Vector4 _0xzx(this Vector3 i)
        {
            return new Vector4(0, i.x, i.z, i.x);
        }

        /// <summary>
        /// i = (1, 2, 3) gives (0, 1, 3, 2). z and y appear in reverse of their input order.
        /// </summary>
        public static Vector4 _0xzy(this Vector3 i)
        {
            return new Vector4(0, i.x, i.z, i.y);
        }

        public static Vector4 _0xzz(this Vector3 i)
        {
            return new Vector4(0, i.x, i.z, i.z);
        }

        public static Vector4 _0xz0(this Vector3 i)
        {
            return new Vector4(0, i.x, i.z, 0);
        }

        public static Vector4 _0xz1(this Vector3 i)
        {
            return new Vector4(0, i.x, i.z, 1);
        }

        public static Vector4 _0xzp(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, i.z, extraParameter);
        }

        /// <summary>
        /// i = (1, 2, 3) gives (0, 1, 0, 1). Zero and x alternate.
        /// </summary>
        public static Vector4 _0x0x(this Vector3 i)
        {
            return new Vector4(0, i.x, 0, i.x);
        }

        public static Vector4 _0x0y(this Vector3 i)
        {
            return new Vector4(0, i.x, 0, i.y);
        }

        public static Vector4 _0x0z(this Vector3 i)
        {
            return new Vector4(0, i.x, 0, i.z);
        }

        public static Vector4 _0x00(this Vector3 i)
        {
            // i = (1, 2, 3) gives (0, 1, 0, 0). Only x of the input is read.
            return new Vector4(0, i.x, 0, 0);
        }

        public static Vector4 _0x01(this Vector3 i)
        {
            return new Vector4(0, i.x, 0, 1);
        }

        public static Vector4 _0x0p(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, 0, extraParameter);
        }

        public static Vector4 _0x1x(this Vector3 i)
        {
            return new Vector4(0, i.x, 1, i.x);
        }

        public static Vector4 _0x1y(this Vector3 i)
        {
            return new Vector4(0, i.x, 1, i.y);
        }

        public static Vector4 _0x1z(this Vector3 i)
        {
            return new Vector4(0, i.x, 1, i.z);
        }

        public static Vector4 _0x10(this Vector3 i)
        {
            return new Vector4(0, i.x, 1, 0);
        }

        /// <summary>
        /// i = (4, 2, 3) gives (0, 4, 1, 1).
        /// </summary>
        public static Vector4 _0x11(this Vector3 i)
        {
            return new Vector4(0, i.x, 1, 1);
        }

        public static Vector4 _0x1p(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, 1, extraParameter);
        }

        public static Vector4 _0xpx(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, extraParameter, i.x);
        }

        /// <summary>
        /// i = (1, 2, 3) with 5 gives (0, 1, 5, 2).
        /// </summary>
        public static Vector4 _0xpy(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, extraParameter, i.y);
        }

        public static Vector4 _0xpz(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, extraParameter, i.z);
        }

        public static Vector4 _0xp0(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, extraParameter, 0);
        }

        public static Vector4 _0xp1(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, extraParameter, 1);
        }

        /// <summary>
        /// i = (1, 2, 3) with -1 gives (0, 1, -1, -1). Both trailing slots come from the one
        /// argument.
        /// </summary>
        public static Vector4 _0xpp(this Vector3 i, float extraParameter)
        {
            return new Vector4(0, i.x, extraParameter, extraParameter);
        }

        /// <summary>
        /// The second slot is the input's y. i = (1, 2, 3) gives (0, 2, 1, 1).
        /// </summary>
        public static Vector4 _0yxx(this Vector3 i)
        {
            return new Vector4(0, i.y, i.x, i.x);
        }

        public static Vector4 _0yxy(this Vector3 i)
        {
            return new Vector4(0, i.y, i.x, i.y);
        }

        public static Vector4 _0yxz(this Vector3 i)
        {
            // i = (1, 2, 3) gives (0, 2, 1, 3). x and y swap places, and z stays last.
            return new Vector4(0, i.y, i.x, i.z);
        }

        public static Vector4 _0yx0(this Vector3 i)
        {
            return new Vector4(0, i.y, i.x, 0);
        }

        public static Vector4 _0yx1(this Vector3 i)
        {
            return new Vector4(0, i.y, i.x, 1);
        }

        public static Vector4 _0yxp(this Vector3 i, float extraParameter)
        {
            // i = (1, 2, 3) with 7 gives (0, 2, 1, 7).
            return new Vector4(0, i.y, i.x, extraParameter);
        }

        public static Vector4 _0yyx(this Vector3 i)
        {
            return new Vector4(0, i.y, i.y, i.x);
        }

        /// <summary>
        /// y fills three slots. i = (1, 2, 3) gives (0, 2, 2, 2).
        /// </summary>
        public static Vector4 _0yyy(this Vector3 i)
        {
            return new Vector4(0, i.y, i.y, i.y);
        }

        public static Vector4 _0yyz(this Vector3 i)
        {
            return new Vector4(0, i.y, i.y, i.z);
        }

        /// <summary>
        /// i = (1, 2, 3) gives (0, 2, 2, 0). Neither x nor z is read.
        /// </summary>
        public static Vector4 _0yy0(this Vector3 i)
        {
            return new Vector4(0, i.y, i.y, 0);
        }
    }
}
