/*
 * Builds new vectors by rearranging a Vector3's components as each method name spells them, slot
 * by slot from left to right. In a name, the letters x, y and z copy that component of the source,
 * 0 and 1 place those constants, and p places the float argument. Every method is one constructor
 * call that reads only its arguments and shares no state, so calls have no required order. Most
 * methods return a Vector3; the last three return a Vector4 built from the same three source
 * components.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Reads each letter after the underscore as one output slot: (1, 2, 3)._xyx() gives (1, 2,
        /// 1). The source is a struct passed by value, so it is never changed.
        /// </summary>
        public static Vector3 _xyx(this Vector3 i)
        {
            return new Vector3(i.x, i.y, i.x);
        }

        /// <summary>
        /// Repeats y into the z slot: (1, 2, 3) gives (1, 2, 2), which drops the original z.
        /// </summary>
        public static Vector3 _xyy(this Vector3 i)
        {
            return new Vector3(i.x, i.y, i.y);
        }

        /// <summary>
        /// Every slot maps to itself, so the result equals the input: (1, 2, 3) gives (1, 2, 3).
        /// </summary>
        public static Vector3 _xyz(this Vector3 i)
        {
            return new Vector3(i.x, i.y, i.z);
        }

        /// <summary>
        /// The int literal 0 converts implicitly to float. (4, 5, 6) gives (4, 5, 0), which
        /// projects the point onto the plane z = 0.
        /// </summary>
        public static Vector3 _xy0(this Vector3 i)
        {
            return new Vector3(i.x, i.y, 0);
        }

        /// <summary>
        /// Keeps x and y and sets z to 1: (4, 5, 6) gives (4, 5, 1).
        /// </summary>
        public static Vector3 _xy1(this Vector3 i)
        {
            return new Vector3(i.x, i.y, 1);
        }
        /// <summary>
        /// The p in a name marks the slot that gets extraParameter, so every such method takes a
        /// second argument. (4, 5, 6)._xyp(9) gives (4, 5, 9). The value is not checked, so NaN or
        /// infinity goes straight into the result.
        /// </summary>
        public static Vector3 _xyp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.x, i.y, extraParameter);
        }

        /// <summary>
        /// Copies x into the last slot after z: (1, 2, 3) gives (1, 3, 1).
        /// </summary>
        public static Vector3 _xzx(this Vector3 i)
        {
            return new Vector3(i.x, i.z, i.x);
        }

        /// <summary>
        /// Swaps the y and z components: (1, 2, 3) gives (1, 3, 2). Calling it twice returns the
        /// original vector.
        /// </summary>
        public static Vector3 _xzy(this Vector3 i)
        {
            return new Vector3(i.x, i.z, i.y);
        }

        public static Vector3 _xzz(this Vector3 i)
        {
            return new Vector3(i.x, i.z, i.z);
        }

        /// <summary>
        /// Moves z into the y slot and clears z: (1, 2, 3) gives (1, 3, 0).
        /// </summary>
        public static Vector3 _xz0(this Vector3 i)
        {
            return new Vector3(i.x, i.z, 0);
        }

        public static Vector3 _xz1(this Vector3 i)
        {
            return new Vector3(i.x, i.z, 1);
        }
        /// <summary>
        /// (1, 2, 3)._xzp(8) gives (1, 3, 8), so the source y is discarded.
        /// </summary>
        public static Vector3 _xzp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.x, i.z, extraParameter);
        }

        /// <summary>
        /// The middle slot is the constant 0 and x appears twice: (1, 2, 3) gives (1, 0, 1).
        /// </summary>
        public static Vector3 _x0x(this Vector3 i)
        {
            return new Vector3(i.x, 0, i.x);
        }

        public static Vector3 _x0y(this Vector3 i)
        {
            return new Vector3(i.x, 0, i.y);
        }

        /// <summary>
        /// Zeroes only y, which projects onto the plane y = 0: (1, 2, 3) gives (1, 0, 3).
        /// </summary>
        public static Vector3 _x0z(this Vector3 i)
        {
            return new Vector3(i.x, 0, i.z);
        }

        /// <summary>
        /// Keeps x alone on its own axis: (1, 2, 3) gives (1, 0, 0).
        /// </summary>
        public static Vector3 _x00(this Vector3 i)
        {
            return new Vector3(i.x, 0, 0);
        }

        public static Vector3 _x01(this Vector3 i)
        {
            return new Vector3(i.x, 0, 1);
        }
        public static Vector3 _x0p(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.x, 0, extraParameter);
        }

        /// <summary>
        /// A constant 1 in the middle slot: (1, 2, 3) gives (1, 1, 1), because x also happens to be
        /// 1 here.
        /// </summary>
        public static Vector3 _x1x(this Vector3 i)
        {
            return new Vector3(i.x, 1, i.x);
        }

        public static Vector3 _x1y(this Vector3 i)
        {
            return new Vector3(i.x, 1, i.y);
        }

        public static Vector3 _x1z(this Vector3 i)
        {
            return new Vector3(i.x, 1, i.z);
        }

        /// <summary>
        /// (5, 2, 3) gives (5, 1, 0), so only x is read from the source.
        /// </summary>
        public static Vector3 _x10(this Vector3 i)
        {
            return new Vector3(i.x, 1, 0);
        }

        public static Vector3 _x11(this Vector3 i)
        {
            return new Vector3(i.x, 1, 1);
        }
        public static Vector3 _x1p(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.x, 1, extraParameter);
        }
        /// <summary>
        /// Puts the argument in the middle and x on both sides: (1, 2, 3)._xpx(7) gives (1, 7, 1).
        /// </summary>
        public static Vector3 _xpx(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.x, extraParameter, i.x);
        }

        public static Vector3 _xpy(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.x, extraParameter, i.y);
        }

        public static Vector3 _xpz(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.x, extraParameter, i.z);
        }

        public static Vector3 _xp0(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.x, extraParameter, 0);
        }

        public static Vector3 _xp1(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.x, extraParameter, 1);
        }
        /// <summary>
        /// Both p slots receive the same single argument, so they cannot differ: (1, 2, 3)._xpp(7)
        /// gives (1, 7, 7).
        /// </summary>
        public static Vector3 _xpp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.x, extraParameter, extraParameter);
        }
        /// <summary>
        /// y leads, followed by x twice: (1, 2, 3) gives (2, 1, 1).
        /// </summary>
        public static Vector3 _yxx(this Vector3 i)
        {
            return new Vector3(i.y, i.x, i.x);
        }

        public static Vector3 _yxy(this Vector3 i)
        {
            return new Vector3(i.y, i.x, i.y);
        }

        /// <summary>
        /// Swaps the x and y components and keeps z: (1, 2, 3) gives (2, 1, 3). Applying it twice
        /// restores the input.
        /// </summary>
        public static Vector3 _yxz(this Vector3 i)
        {
            return new Vector3(i.y, i.x, i.z);
        }

        public static Vector3 _yx0(this Vector3 i)
        {
            return new Vector3(i.y, i.x, 0);
        }

        public static Vector3 _yx1(this Vector3 i)
        {
            return new Vector3(i.y, i.x, 1);
        }
        /// <summary>
        /// (1, 2, 3)._yxp(9) gives (2, 1, 9).
        /// </summary>
        public static Vector3 _yxp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, i.x, extraParameter);
        }

        public static Vector3 _yyx(this Vector3 i)
        {
            return new Vector3(i.y, i.y, i.x);
        }

        /// <summary>
        /// Copies y into all three slots: (1, 2, 3) gives (2, 2, 2).
        /// </summary>
        public static Vector3 _yyy(this Vector3 i)
        {
            return new Vector3(i.y, i.y, i.y);
        }

        public static Vector3 _yyz(this Vector3 i)
        {
            return new Vector3(i.y, i.y, i.z);
        }

        public static Vector3 _yy0(this Vector3 i)
        {
            return new Vector3(i.y, i.y, 0);
        }

        public static Vector3 _yy1(this Vector3 i)
        {
            return new Vector3(i.y, i.y, 1);
        }
        public static Vector3 _yyp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, i.y, extraParameter);
        }

        /// <summary>
        /// Shifts the components one place left: (1, 2, 3) gives (2, 3, 1). Three calls in a row
        /// return the original vector.
        /// </summary>
        public static Vector3 _yzx(this Vector3 i)
        {
            return new Vector3(i.y, i.z, i.x);
        }

        public static Vector3 _yzy(this Vector3 i)
        {
            return new Vector3(i.y, i.z, i.y);
        }

        public static Vector3 _yzz(this Vector3 i)
        {
            return new Vector3(i.y, i.z, i.z);
        }

        /// <summary>
        /// Moves y and z down one slot and zeroes the last: (1, 2, 3) gives (2, 3, 0).
        /// </summary>
        public static Vector3 _yz0(this Vector3 i)
        {
            return new Vector3(i.y, i.z, 0);
        }

        public static Vector3 _yz1(this Vector3 i)
        {
            return new Vector3(i.y, i.z, 1);
        }
        public static Vector3 _yzp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, i.z, extraParameter);
        }
        /// <summary>
        /// (1, 2, 3) gives (2, 0, 1), so z is not read.
        /// </summary>
        public static Vector3 _y0x(this Vector3 i)
        {
            return new Vector3(i.y, 0, i.x);
        }

        public static Vector3 _y0y(this Vector3 i)
        {
            return new Vector3(i.y, 0, i.y);
        }

        public static Vector3 _y0z(this Vector3 i)
        {
            return new Vector3(i.y, 0, i.z);
        }

        public static Vector3 _y00(this Vector3 i)
        {
            return new Vector3(i.y, 0, 0);
        }

        public static Vector3 _y01(this Vector3 i)
        {
            return new Vector3(i.y, 0, 1);
        }
        public static Vector3 _y0p(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, 0, extraParameter);
        }

        /// <summary>
        /// (1, 2, 3) gives (2, 1, 1), with the constant 1 in the middle slot.
        /// </summary>
        public static Vector3 _y1x(this Vector3 i)
        {
            return new Vector3(i.y, 1, i.x);
        }

        public static Vector3 _y1y(this Vector3 i)
        {
            return new Vector3(i.y, 1, i.y);
        }

        public static Vector3 _y1z(this Vector3 i)
        {
            return new Vector3(i.y, 1, i.z);
        }

        public static Vector3 _y10(this Vector3 i)
        {
            return new Vector3(i.y, 1, 0);
        }

        public static Vector3 _y11(this Vector3 i)
        {
            return new Vector3(i.y, 1, 1);
        }
        public static Vector3 _y1p(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, 1, extraParameter);
        }
        /// <summary>
        /// (1, 2, 3)._ypx(6) gives (2, 6, 1).
        /// </summary>
        public static Vector3 _ypx(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, extraParameter, i.x);
        }

        public static Vector3 _ypy(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, extraParameter, i.y);
        }

        public static Vector3 _ypz(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, extraParameter, i.z);
        }

        public static Vector3 _yp0(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, extraParameter, 0);
        }

        public static Vector3 _yp1(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, extraParameter, 1);
        }
        /// <summary>
        /// (1, 2, 3)._ypp(4) gives (2, 4, 4), so y is the only component kept.
        /// </summary>
        public static Vector3 _ypp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.y, extraParameter, extraParameter);
        }

        /// <summary>
        /// z leads, followed by x twice: (1, 2, 3) gives (3, 1, 1).
        /// </summary>
        public static Vector3 _zxx(this Vector3 i)
        {
            return new Vector3(i.z, i.x, i.x);
        }

        /// <summary>
        /// Shifts the components one place right: (1, 2, 3) gives (3, 1, 2). This undoes _yzx,
        /// since (2, 3, 1) maps back to (1, 2, 3).
        /// </summary>
        public static Vector3 _zxy(this Vector3 i)
        {
            return new Vector3(i.z, i.x, i.y);
        }

        public static Vector3 _zxz(this Vector3 i)
        {
            return new Vector3(i.z, i.x, i.z);
        }

        public static Vector3 _zx0(this Vector3 i)
        {
            return new Vector3(i.z, i.x, 0);
        }

        public static Vector3 _zx1(this Vector3 i)
        {
            return new Vector3(i.z, i.x, 1);
        }
        public static Vector3 _zxp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, i.x, extraParameter);
        }

        /// <summary>
        /// Reverses the component order: (1, 2, 3) gives (3, 2, 1). Applying it twice restores the
        /// input.
        /// </summary>
        public static Vector3 _zyx(this Vector3 i)
        {
            return new Vector3(i.z, i.y, i.x);
        }

        public static Vector3 _zyy(this Vector3 i)
        {
            return new Vector3(i.z, i.y, i.y);
        }

        public static Vector3 _zyz(this Vector3 i)
        {
            return new Vector3(i.z, i.y, i.z);
        }

        public static Vector3 _zy0(this Vector3 i)
        {
            return new Vector3(i.z, i.y, 0);
        }

        public static Vector3 _zy1(this Vector3 i)
        {
            return new Vector3(i.z, i.y, 1);
        }
        public static Vector3 _zyp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, i.y, extraParameter);
        }

        public static Vector3 _zzx(this Vector3 i)
        {
            return new Vector3(i.z, i.z, i.x);
        }

        public static Vector3 _zzy(this Vector3 i)
        {
            return new Vector3(i.z, i.z, i.y);
        }

        /// <summary>
        /// Copies z into all three slots: (1, 2, 3) gives (3, 3, 3).
        /// </summary>
        public static Vector3 _zzz(this Vector3 i)
        {
            return new Vector3(i.z, i.z, i.z);
        }

        public static Vector3 _zz0(this Vector3 i)
        {
            return new Vector3(i.z, i.z, 0);
        }

        public static Vector3 _zz1(this Vector3 i)
        {
            return new Vector3(i.z, i.z, 1);
        }
        /// <summary>
        /// (1, 2, 3)._zzp(5) gives (3, 3, 5).
        /// </summary>
        public static Vector3 _zzp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, i.z, extraParameter);
        }
        /// <summary>
        /// (1, 2, 3) gives (3, 0, 1), which swaps x and z and zeroes y.
        /// </summary>
        public static Vector3 _z0x(this Vector3 i)
        {
            return new Vector3(i.z, 0, i.x);
        }

        public static Vector3 _z0y(this Vector3 i)
        {
            return new Vector3(i.z, 0, i.y);
        }

        public static Vector3 _z0z(this Vector3 i)
        {
            return new Vector3(i.z, 0, i.z);
        }

        public static Vector3 _z00(this Vector3 i)
        {
            return new Vector3(i.z, 0, 0);
        }

        public static Vector3 _z01(this Vector3 i)
        {
            return new Vector3(i.z, 0, 1);
        }
        public static Vector3 _z0p(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, 0, extraParameter);
        }

        /// <summary>
        /// (1, 2, 3) gives (3, 1, 1), with the constant 1 in the middle slot.
        /// </summary>
        public static Vector3 _z1x(this Vector3 i)
        {
            return new Vector3(i.z, 1, i.x);
        }

        public static Vector3 _z1y(this Vector3 i)
        {
            return new Vector3(i.z, 1, i.y);
        }

        public static Vector3 _z1z(this Vector3 i)
        {
            return new Vector3(i.z, 1, i.z);
        }

        public static Vector3 _z10(this Vector3 i)
        {
            return new Vector3(i.z, 1, 0);
        }

        public static Vector3 _z11(this Vector3 i)
        {
            return new Vector3(i.z, 1, 1);
        }
        public static Vector3 _z1p(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, 1, extraParameter);
        }
        /// <summary>
        /// (1, 2, 3)._zpx(9) gives (3, 9, 1).
        /// </summary>
        public static Vector3 _zpx(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, extraParameter, i.x);
        }

        public static Vector3 _zpy(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, extraParameter, i.y);
        }

        public static Vector3 _zpz(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, extraParameter, i.z);
        }

        public static Vector3 _zp0(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, extraParameter, 0);
        }

        public static Vector3 _zp1(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, extraParameter, 1);
        }
        /// <summary>
        /// (1, 2, 3)._zpp(2) gives (3, 2, 2).
        /// </summary>
        public static Vector3 _zpp(this Vector3 i, float extraParameter)
        {
            return new Vector3(i.z, extraParameter, extraParameter);
        }

        /// <summary>
        /// A leading constant 0 followed by x twice: (1, 2, 3) gives (0, 1, 1).
        /// </summary>
        public static Vector3 _0xx(this Vector3 i)
        {
            return new Vector3(0, i.x, i.x);
        }

        public static Vector3 _0xy(this Vector3 i)
        {
            return new Vector3(0, i.x, i.y);
        }

        public static Vector3 _0xz(this Vector3 i)
        {
            return new Vector3(0, i.x, i.z);
        }

        public static Vector3 _0x0(this Vector3 i)
        {
            return new Vector3(0, i.x, 0);
        }

        public static Vector3 _0x1(this Vector3 i)
        {
            return new Vector3(0, i.x, 1);
        }
        public static Vector3 _0xp(this Vector3 i, float extraParameter)
        {
            return new Vector3(0, i.x, extraParameter);
        }

        public static Vector3 _0yx(this Vector3 i)
        {
            return new Vector3(0, i.y, i.x);
        }

        public static Vector3 _0yy(this Vector3 i)
        {
            return new Vector3(0, i.y, i.y);
        }

        /// <summary>
        /// Zeroes only x, which projects onto the plane x = 0: (1, 2, 3) gives (0, 2, 3).
        /// </summary>
        public static Vector3 _0yz(this Vector3 i)
        {
            return new Vector3(0, i.y, i.z);
        }

        public static Vector3 _0y0(this Vector3 i)
        {
            return new Vector3(0, i.y, 0);
        }

        public static Vector3 _0y1(this Vector3 i)
        {
            return new Vector3(0, i.y, 1);
        }
        public static Vector3 _0yp(this Vector3 i, float extraParameter)
        {
            return new Vector3(0, i.y, extraParameter);
        }

        /// <summary>
        /// (1, 2, 3) gives (0, 3, 1).
        /// </summary>
        public static Vector3 _0zx(this Vector3 i)
        {
            return new Vector3(0, i.z, i.x);
        }

        public static Vector3 _0zy(this Vector3 i)
        {
            return new Vector3(0, i.z, i.y);
        }

        public static Vector3 _0zz(this Vector3 i)
        {
            return new Vector3(0, i.z, i.z);
        }

        public static Vector3 _0z0(this Vector3 i)
        {
            return new Vector3(0, i.z, 0);
        }

        public static Vector3 _0z1(this Vector3 i)
        {
            return new Vector3(0, i.z, 1);
        }
        public static Vector3 _0zp(this Vector3 i, float extraParameter)
        {
            return new Vector3(0, i.z, extraParameter);
        }
        /// <summary>
        /// Only one source component survives, and it lands in z: (1, 2, 3) gives (0, 0, 1).
        /// </summary>
        public static Vector3 _00x(this Vector3 i)
        {
            return new Vector3(0, 0, i.x);
        }

        public static Vector3 _00y(this Vector3 i)
        {
            return new Vector3(0, 0, i.y);
        }

        public static Vector3 _00z(this Vector3 i)
        {
            return new Vector3(0, 0, i.z);
        }

        /// <summary>
        /// (1, 2, 3) gives (0, 1, 1), with x moved into z.
        /// </summary>
        public static Vector3 _01x(this Vector3 i)
        {
            return new Vector3(0, 1, i.x);
        }

        public static Vector3 _01y(this Vector3 i)
        {
            return new Vector3(0, 1, i.y);
        }

        public static Vector3 _01z(this Vector3 i)
        {
            return new Vector3(0, 1, i.z);
        }
        /// <summary>
        /// (1, 2, 3)._0px(5) gives (0, 5, 1).
        /// </summary>
        public static Vector3 _0px(this Vector3 i, float extraParameter)
        {
            return new Vector3(0, extraParameter, i.x);
        }

        public static Vector3 _0py(this Vector3 i, float extraParameter)
        {
            return new Vector3(0, extraParameter, i.y);
        }

        public static Vector3 _0pz(this Vector3 i, float extraParameter)
        {
            return new Vector3(0, extraParameter, i.z);
        }

        /// <summary>
        /// A leading constant 1 followed by x twice: (4, 2, 3) gives (1, 4, 4).
        /// </summary>
        public static Vector3 _1xx(this Vector3 i)
        {
            return new Vector3(1, i.x, i.x);
        }

        public static Vector3 _1xy(this Vector3 i)
        {
            return new Vector3(1, i.x, i.y);
        }

        public static Vector3 _1xz(this Vector3 i)
        {
            return new Vector3(1, i.x, i.z);
        }

        public static Vector3 _1x0(this Vector3 i)
        {
            return new Vector3(1, i.x, 0);
        }

        public static Vector3 _1x1(this Vector3 i)
        {
            return new Vector3(1, i.x, 1);
        }
        public static Vector3 _1xp(this Vector3 i, float extraParameter)
        {
            return new Vector3(1, i.x, extraParameter);
        }

        public static Vector3 _1yx(this Vector3 i)
        {
            return new Vector3(1, i.y, i.x);
        }

        public static Vector3 _1yy(this Vector3 i)
        {
            return new Vector3(1, i.y, i.y);
        }

        /// <summary>
        /// Replaces only x with 1: (4, 2, 3) gives (1, 2, 3).
        /// </summary>
        public static Vector3 _1yz(this Vector3 i)
        {
            return new Vector3(1, i.y, i.z);
        }

        public static Vector3 _1y0(this Vector3 i)
        {
            return new Vector3(1, i.y, 0);
        }

        public static Vector3 _1y1(this Vector3 i)
        {
            return new Vector3(1, i.y, 1);
        }
        public static Vector3 _1yp(this Vector3 i, float extraParameter)
        {
            return new Vector3(1, i.y, extraParameter);
        }

        public static Vector3 _1zx(this Vector3 i)
        {
            return new Vector3(1, i.z, i.x);
        }

        public static Vector3 _1zy(this Vector3 i)
        {
            return new Vector3(1, i.z, i.y);
        }

        public static Vector3 _1zz(this Vector3 i)
        {
            return new Vector3(1, i.z, i.z);
        }

        public static Vector3 _1z0(this Vector3 i)
        {
            return new Vector3(1, i.z, 0);
        }

        public static Vector3 _1z1(this Vector3 i)
        {
            return new Vector3(1, i.z, 1);
        }
        public static Vector3 _1zp(this Vector3 i, float extraParameter)
        {
            return new Vector3(1, i.z, extraParameter);
        }
        /// <summary>
        /// (4, 2, 3) gives (1, 0, 4).
        /// </summary>
        public static Vector3 _10x(this Vector3 i)
        {
            return new Vector3(1, 0, i.x);
        }

        public static Vector3 _10y(this Vector3 i)
        {
            return new Vector3(1, 0, i.y);
        }

        public static Vector3 _10z(this Vector3 i)
        {
            return new Vector3(1, 0, i.z);
        }

        /// <summary>
        /// (4, 2, 3) gives (1, 1, 4).
        /// </summary>
        public static Vector3 _11x(this Vector3 i)
        {
            return new Vector3(1, 1, i.x);
        }

        public static Vector3 _11y(this Vector3 i)
        {
            return new Vector3(1, 1, i.y);
        }

        public static Vector3 _11z(this Vector3 i)
        {
            return new Vector3(1, 1, i.z);
        }
        /// <summary>
        /// (4, 2, 3)._1px(7) gives (1, 7, 4).
        /// </summary>
        public static Vector3 _1px(this Vector3 i, float extraParameter)
        {
            return new Vector3(1, extraParameter, i.x);
        }

        public static Vector3 _1py(this Vector3 i, float extraParameter)
        {
            return new Vector3(1, extraParameter, i.y);
        }

        public static Vector3 _1pz(this Vector3 i, float extraParameter)
        {
            return new Vector3(1, extraParameter, i.z);
        }

        /// <summary>
        /// With p first, the argument fills x: (1, 2, 3)._pxx(9) gives (9, 1, 1).
        /// </summary>
        public static Vector3 _pxx(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.x, i.x);
        }

        public static Vector3 _pxy(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.x, i.y);
        }

        public static Vector3 _pxz(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.x, i.z);
        }

        public static Vector3 _px0(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.x, 0);
        }

        public static Vector3 _px1(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.x, 1);
        }
        public static Vector3 _pxp(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.x, extraParameter);
        }

        public static Vector3 _pyx(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.y, i.x);
        }

        public static Vector3 _pyy(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.y, i.y);
        }

        /// <summary>
        /// Replaces only x with the argument: (1, 2, 3)._pyz(9) gives (9, 2, 3).
        /// </summary>
        public static Vector3 _pyz(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.y, i.z);
        }

        public static Vector3 _py0(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.y, 0);
        }

        public static Vector3 _py1(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.y, 1);
        }
        public static Vector3 _pyp(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.y, extraParameter);
        }

        public static Vector3 _pzx(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.z, i.x);
        }

        public static Vector3 _pzy(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.z, i.y);
        }

        public static Vector3 _pzz(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.z, i.z);
        }

        public static Vector3 _pz0(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.z, 0);
        }

        public static Vector3 _pz1(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.z, 1);
        }
        public static Vector3 _pzp(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, i.z, extraParameter);
        }
        /// <summary>
        /// (1, 2, 3)._p0x(9) gives (9, 0, 1).
        /// </summary>
        public static Vector3 _p0x(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, 0, i.x);
        }

        public static Vector3 _p0y(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, 0, i.y);
        }

        public static Vector3 _p0z(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, 0, i.z);
        }

        public static Vector3 _p1x(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, 1, i.x);
        }

        public static Vector3 _p1y(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, 1, i.y);
        }

        public static Vector3 _p1z(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, 1, i.z);
        }
        /// <summary>
        /// The argument fills both leading slots: (1, 2, 3)._ppx(5) gives (5, 5, 1).
        /// </summary>
        public static Vector3 _ppx(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, extraParameter, i.x);
        }

        public static Vector3 _ppy(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, extraParameter, i.y);
        }

        public static Vector3 _ppz(this Vector3 i, float extraParameter)
        {
            return new Vector3(extraParameter, extraParameter, i.z);
        }

        /// <summary>
        /// Four letters produce a Vector4, so the return type changes here: (1, 2, 3) gives (1, 1,
        /// 1, 1).
        /// </summary>
        public static Vector4 _xxxx(this Vector3 i)
        {
            return new Vector4(i.x, i.x, i.x, i.x);
        }

        /// <summary>
        /// (1, 2, 3) gives (1, 1, 1, 2), with y in the w slot.
        /// </summary>
        public static Vector4 _xxxy(this Vector3 i)
        {
            return new Vector4(i.x, i.x, i.x, i.y);
        }

        /// <summary>
        /// (1, 2, 3) gives (1, 1, 1, 3), with z in the w slot.
        /// </summary>
        public static Vector4 _xxxz(this Vector3 i)
        {
            return new Vector4(i.x, i.x, i.x, i.z);
        }
    }
}
