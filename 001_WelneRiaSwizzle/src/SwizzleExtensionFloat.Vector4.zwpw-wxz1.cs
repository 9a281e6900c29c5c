/*
 * Extension methods on Unity's Vector4 that build a new Vector4 by filling each of four output
 * slots with one of the receiver's x, y, z or w components, the constant 0 or 1, or a float passed
 * by the caller. The four characters after the underscore in each name give the slots in output
 * order, with p standing for the extra float argument. Only methods whose name holds a p take that
 * argument, and every p slot in one call gets the same value. Each method is one constructor call
 * with no shared state, so calls can be chained or made in any order. The receiver is a struct
 * passed by value and is left unchanged.
 */
using UnityEngine;
namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// For a receiver of (1, 2, 3, 4) and an argument of 9, the result is (3, 4, 9, 4). The
        /// receiver's w fills both the second and fourth slots, and the argument fills only the
        /// third.
        /// </summary>
        public static Vector4 _zwpw(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, i.w, extraParameter, i.w);
        }

        /// <summary>
        /// A fixed 0 goes in the last slot, so (1, 2, 3, 4) with 9 gives (3, 4, 9, 0). The
        /// receiver's x and y are never read, so their values cannot change the result.
        /// </summary>
        public static Vector4 _zwp0(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, i.w, extraParameter, 0f);
        }

        /// <summary>
        /// The fixed 1 in the last slot makes (1, 2, 3, 4) with 9 give (3, 4, 9, 1). A w of 1 is
        /// the usual homogeneous value for a point when the result is multiplied by a 4x4 matrix.
        /// </summary>
        public static Vector4 _zwp1(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, i.w, extraParameter, 1f);
        }

        /// <summary>
        /// Both trailing slots take the same argument, so (1, 2, 3, 4) with 9 gives (3, 4, 9, 9).
        /// Two different caller values cannot be placed in one call.
        /// </summary>
        public static Vector4 _zwpp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, i.w, extraParameter, extraParameter);
        }

        /// <summary>
        /// This starts the block whose second slot is the constant 0. The receiver (1, 2, 3, 4)
        /// becomes (3, 0, 1, 1). The receiver's y and w are not read, so a NaN held there does not
        /// reach the result.
        /// </summary>
        public static Vector4 _z0xx(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.x, i.x);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) becomes (3, 0, 1, 2). Only the second slot is a constant, and
        /// the other three are copied from z, x and y in that order.
        /// </summary>
        public static Vector4 _z0xy(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.x, i.y);
        }

        public static Vector4 _z0xz(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.x, i.z);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) gives (3, 0, 1, 4). Slot 2 loses y to a zero while z and x
        /// swap into the first and third positions.
        /// </summary>
        public static Vector4 _z0xw(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.x, i.w);
        }

        public static Vector4 _z0x0(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.x, 0f);
        }

        public static Vector4 _z0x1(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.x, 1f);
        }

        /// <summary>
        /// This is the first method in the 0 block that needs the argument, and it takes no
        /// default. The receiver (1, 2, 3, 4) with 9 gives (3, 0, 1, 9).
        /// </summary>
        public static Vector4 _z0xp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, i.x, extraParameter);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) gives (3, 0, 2, 1). This is the same as the xy variant with
        /// the last two slots exchanged.
        /// </summary>
        public static Vector4 _z0yx(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.y, i.x);
        }

        public static Vector4 _z0yy(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.y, i.y);
        }

        public static Vector4 _z0yz(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.y, i.z);
        }

        public static Vector4 _z0yw(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.y, i.w);
        }

        public static Vector4 _z0y0(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.y, 0f);
        }

        public static Vector4 _z0y1(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.y, 1f);
        }

        public static Vector4 _z0yp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, i.y, extraParameter);
        }

        /// <summary>
        /// The receiver's z is read twice, so (1, 2, 3, 4) gives (3, 0, 3, 1). A NaN or infinity in
        /// z appears in both of those slots.
        /// </summary>
        public static Vector4 _z0zx(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.z, i.x);
        }

        public static Vector4 _z0zy(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.z, i.y);
        }

        /// <summary>
        /// Only z and the constant are used, so (1, 2, 3, 4) gives (3, 0, 3, 3). A receiver of (5,
        /// 6, 7, 8) gives (7, 0, 7, 7).
        /// </summary>
        public static Vector4 _z0zz(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.z, i.z);
        }

        public static Vector4 _z0zw(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.z, i.w);
        }

        public static Vector4 _z0z0(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.z, 0f);
        }

        public static Vector4 _z0z1(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.z, 1f);
        }

        public static Vector4 _z0zp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, i.z, extraParameter);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) gives (3, 0, 4, 1). The third and fourth slots take w and x,
        /// the last and first inputs, in that order.
        /// </summary>
        public static Vector4 _z0wx(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.w, i.x);
        }

        public static Vector4 _z0wy(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.w, i.y);
        }

        public static Vector4 _z0wz(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.w, i.z);
        }

        /// <summary>
        /// The receiver's w fills both trailing slots, so (1, 2, 3, 4) gives (3, 0, 4, 4).
        /// </summary>
        public static Vector4 _z0ww(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.w, i.w);
        }

        public static Vector4 _z0w0(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.w, 0f);
        }

        public static Vector4 _z0w1(this Vector4 i)
        {
            return new Vector4(i.z, 0f, i.w, 1f);
        }

        public static Vector4 _z0wp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, i.w, extraParameter);
        }

        /// <summary>
        /// Two middle constants bracket the copied values, so (1, 2, 3, 4) gives (3, 0, 0, 1).
        /// </summary>
        public static Vector4 _z00x(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 0f, i.x);
        }

        public static Vector4 _z00y(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 0f, i.y);
        }

        public static Vector4 _z00z(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 0f, i.z);
        }

        public static Vector4 _z00w(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 0f, i.w);
        }

        /// <summary>
        /// The result depends on the receiver's z alone, so (1, 2, 3, 4) gives (3, 0, 0, 0) and its
        /// length is |z|, here 3.
        /// </summary>
        public static Vector4 _z000(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 0f, 0f);
        }

        public static Vector4 _z001(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 0f, 1f);
        }

        /// <summary>
        /// With 9 passed in, (1, 2, 3, 4) gives (3, 0, 0, 9). Only z is read from the receiver.
        /// </summary>
        public static Vector4 _z00p(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, 0f, extraParameter);
        }

        public static Vector4 _z01x(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 1f, i.x);
        }

        public static Vector4 _z01y(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 1f, i.y);
        }

        public static Vector4 _z01z(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 1f, i.z);
        }

        public static Vector4 _z01w(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 1f, i.w);
        }

        /// <summary>
        /// Only z is taken from the receiver, so (1, 2, 3, 4) gives (3, 0, 1, 0). With a z of 0,
        /// the result is the constant (0, 0, 1, 0).
        /// </summary>
        public static Vector4 _z010(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 1f, 0f);
        }

        public static Vector4 _z011(this Vector4 i)
        {
            return new Vector4(i.z, 0f, 1f, 1f);
        }

        public static Vector4 _z01p(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, 1f, extraParameter);
        }

        /// <summary>
        /// The argument lands in the third slot ahead of the copied x, so (1, 2, 3, 4) with 9 gives
        /// (3, 0, 9, 1).
        /// </summary>
        public static Vector4 _z0px(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, extraParameter, i.x);
        }

        public static Vector4 _z0py(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, extraParameter, i.y);
        }

        public static Vector4 _z0pz(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, extraParameter, i.z);
        }

        public static Vector4 _z0pw(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, extraParameter, i.w);
        }

        public static Vector4 _z0p0(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, extraParameter, 0f);
        }

        public static Vector4 _z0p1(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, extraParameter, 1f);
        }

        /// <summary>
        /// The argument fills both trailing slots, so (1, 2, 3, 4) with 9 gives (3, 0, 9, 9).
        /// </summary>
        public static Vector4 _z0pp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 0f, extraParameter, extraParameter);
        }

        /// <summary>
        /// This starts the block whose second slot is the constant 1, following the same suffix
        /// order as the 0 block above. The receiver (1, 2, 3, 4) gives (3, 1, 1, 1).
        /// </summary>
        public static Vector4 _z1xx(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.x, i.x);
        }

        public static Vector4 _z1xy(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.x, i.y);
        }

        public static Vector4 _z1xz(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.x, i.z);
        }

        public static Vector4 _z1xw(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.x, i.w);
        }

        public static Vector4 _z1x0(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.x, 0f);
        }

        public static Vector4 _z1x1(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.x, 1f);
        }

        public static Vector4 _z1xp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, i.x, extraParameter);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) gives (3, 1, 2, 1). The receiver's x is read only for the
        /// fourth slot.
        /// </summary>
        public static Vector4 _z1yx(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.y, i.x);
        }

        public static Vector4 _z1yy(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.y, i.y);
        }

        public static Vector4 _z1yz(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.y, i.z);
        }

        public static Vector4 _z1yw(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.y, i.w);
        }

        public static Vector4 _z1y0(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.y, 0f);
        }

        public static Vector4 _z1y1(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.y, 1f);
        }

        public static Vector4 _z1yp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, i.y, extraParameter);
        }

        public static Vector4 _z1zx(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.z, i.x);
        }

        public static Vector4 _z1zy(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.z, i.y);
        }

        /// <summary>
        /// The receiver's z fills three slots, so (1, 2, 3, 4) gives (3, 1, 3, 3).
        /// </summary>
        public static Vector4 _z1zz(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.z, i.z);
        }

        public static Vector4 _z1zw(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.z, i.w);
        }

        public static Vector4 _z1z0(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.z, 0f);
        }

        public static Vector4 _z1z1(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.z, 1f);
        }

        public static Vector4 _z1zp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, i.z, extraParameter);
        }

        public static Vector4 _z1wx(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.w, i.x);
        }

        public static Vector4 _z1wy(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.w, i.y);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) gives (3, 1, 4, 3). The receiver's z appears in both the first
        /// and the last slot.
        /// </summary>
        public static Vector4 _z1wz(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.w, i.z);
        }

        public static Vector4 _z1ww(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.w, i.w);
        }

        public static Vector4 _z1w0(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.w, 0f);
        }

        public static Vector4 _z1w1(this Vector4 i)
        {
            return new Vector4(i.z, 1f, i.w, 1f);
        }

        public static Vector4 _z1wp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, i.w, extraParameter);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) gives (3, 1, 0, 1). In this example the constant 1 and the
        /// copied x are equal, but only the fourth slot follows x when it changes.
        /// </summary>
        public static Vector4 _z10x(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 0f, i.x);
        }

        public static Vector4 _z10y(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 0f, i.y);
        }

        public static Vector4 _z10z(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 0f, i.z);
        }

        public static Vector4 _z10w(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 0f, i.w);
        }

        public static Vector4 _z100(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 0f, 0f);
        }

        public static Vector4 _z101(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 0f, 1f);
        }

        /// <summary>
        /// With 9 passed in, (1, 2, 3, 4) gives (3, 1, 0, 9). Only z is taken from the receiver.
        /// </summary>
        public static Vector4 _z10p(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, 0f, extraParameter);
        }

        public static Vector4 _z11x(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 1f, i.x);
        }

        public static Vector4 _z11y(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 1f, i.y);
        }

        public static Vector4 _z11z(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 1f, i.z);
        }

        public static Vector4 _z11w(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 1f, i.w);
        }

        public static Vector4 _z110(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 1f, 0f);
        }

        /// <summary>
        /// Only z is copied, so (1, 2, 3, 4) gives (3, 1, 1, 1) and any receiver with z equal to 1
        /// yields (1, 1, 1, 1).
        /// </summary>
        public static Vector4 _z111(this Vector4 i)
        {
            return new Vector4(i.z, 1f, 1f, 1f);
        }

        public static Vector4 _z11p(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, 1f, extraParameter);
        }

        /// <summary>
        /// The argument goes in the third slot, so (1, 2, 3, 4) with 9 gives (3, 1, 9, 1).
        /// </summary>
        public static Vector4 _z1px(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, extraParameter, i.x);
        }

        public static Vector4 _z1py(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, extraParameter, i.y);
        }

        public static Vector4 _z1pz(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, extraParameter, i.z);
        }

        public static Vector4 _z1pw(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, extraParameter, i.w);
        }

        public static Vector4 _z1p0(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, extraParameter, 0f);
        }

        public static Vector4 _z1p1(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, extraParameter, 1f);
        }

        /// <summary>
        /// The argument fills both trailing slots, so (1, 2, 3, 4) with 9 gives (3, 1, 9, 9).
        /// </summary>
        public static Vector4 _z1pp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, 1f, extraParameter, extraParameter);
        }

        /// <summary>
        /// This starts the block whose second slot is the argument, so every method from here to
        /// the end of the z-led block takes it. The receiver (1, 2, 3, 4) with 9 gives (3, 9, 1,
        /// 1).
        /// </summary>
        public static Vector4 _zpxx(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, i.x);
        }

        public static Vector4 _zpxy(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, i.y);
        }

        public static Vector4 _zpxz(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, i.z);
        }

        public static Vector4 _zpxw(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, i.w);
        }

        public static Vector4 _zpx0(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, 0f);
        }

        public static Vector4 _zpx1(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, 1f);
        }

        /// <summary>
        /// The argument fills the second and fourth slots with the same value, so (1, 2, 3, 4) with
        /// 9 gives (3, 9, 1, 9).
        /// </summary>
        public static Vector4 _zpxp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.x, extraParameter);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) with 9 gives (3, 9, 2, 1). Here y and x are written in reverse
        /// of their order in the receiver.
        /// </summary>
        public static Vector4 _zpyx(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, i.x);
        }

        public static Vector4 _zpyy(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, i.y);
        }

        public static Vector4 _zpyz(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, i.z);
        }

        public static Vector4 _zpyw(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, i.w);
        }

        public static Vector4 _zpy0(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, 0f);
        }

        public static Vector4 _zpy1(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, 1f);
        }

        public static Vector4 _zpyp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.y, extraParameter);
        }

        public static Vector4 _zpzx(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, i.x);
        }

        public static Vector4 _zpzy(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, i.y);
        }

        public static Vector4 _zpzz(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, i.z);
        }

        public static Vector4 _zpzw(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, i.w);
        }

        public static Vector4 _zpz0(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, 0f);
        }

        public static Vector4 _zpz1(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, 1f);
        }

        /// <summary>
        /// The result alternates z and the argument, so (1, 2, 3, 4) with 9 gives (3, 9, 3, 9).
        /// </summary>
        public static Vector4 _zpzp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.z, extraParameter);
        }

        public static Vector4 _zpwx(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.w, i.x);
        }

        public static Vector4 _zpwy(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.w, i.y);
        }

        public static Vector4 _zpwz(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.w, i.z);
        }

        public static Vector4 _zpww(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.w, i.w);
        }

        public static Vector4 _zpw0(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.w, 0f);
        }

        public static Vector4 _zpw1(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.w, 1f);
        }

        public static Vector4 _zpwp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, i.w, extraParameter);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) with 9 gives (3, 9, 0, 1). Passing 0 as the argument makes the
        /// two middle slots both 0.
        /// </summary>
        public static Vector4 _zp0x(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0f, i.x);
        }

        public static Vector4 _zp0y(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0f, i.y);
        }

        public static Vector4 _zp0z(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0f, i.z);
        }

        public static Vector4 _zp0w(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0f, i.w);
        }

        public static Vector4 _zp00(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0f, 0f);
        }

        public static Vector4 _zp01(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0f, 1f);
        }

        public static Vector4 _zp0p(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 0f, extraParameter);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) with 9 gives (3, 9, 1, 1). The fourth slot is the receiver's
        /// x, while the third is always 1.
        /// </summary>
        public static Vector4 _zp1x(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1f, i.x);
        }

        public static Vector4 _zp1y(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1f, i.y);
        }

        public static Vector4 _zp1z(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1f, i.z);
        }

        public static Vector4 _zp1w(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1f, i.w);
        }

        public static Vector4 _zp10(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1f, 0f);
        }

        public static Vector4 _zp11(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1f, 1f);
        }

        public static Vector4 _zp1p(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, 1f, extraParameter);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) with 9 gives (3, 9, 9, 1). The argument is written to the two
        /// middle slots.
        /// </summary>
        public static Vector4 _zppx(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, i.x);
        }

        public static Vector4 _zppy(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, i.y);
        }

        public static Vector4 _zppz(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, i.z);
        }

        public static Vector4 _zppw(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, i.w);
        }

        public static Vector4 _zpp0(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, 0f);
        }

        public static Vector4 _zpp1(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, 1f);
        }

        /// <summary>
        /// Only z is read from the receiver, so (1, 2, 3, 4) with 9 gives (3, 9, 9, 9). Passing z
        /// itself as the argument gives a vector with all four slots equal.
        /// </summary>
        public static Vector4 _zppp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.z, extraParameter, extraParameter, extraParameter);
        }

        /// <summary>
        /// This starts the block whose first slot is the receiver's w. The receiver (1, 2, 3, 4)
        /// gives (4, 1, 1, 1).
        /// </summary>
        public static Vector4 _wxxx(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.x, i.x);
        }

        public static Vector4 _wxxy(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.x, i.y);
        }

        public static Vector4 _wxxz(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.x, i.z);
        }

        public static Vector4 _wxxw(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.x, i.w);
        }

        public static Vector4 _wxx0(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.x, 0f);
        }

        public static Vector4 _wxx1(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.x, 1f);
        }

        public static Vector4 _wxxp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.w, i.x, i.x, extraParameter);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) gives (4, 1, 2, 1). The receiver's z is not read.
        /// </summary>
        public static Vector4 _wxyx(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.y, i.x);
        }

        public static Vector4 _wxyy(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.y, i.y);
        }

        /// <summary>
        /// Each component moves one slot to the right and w wraps to the front, so (1, 2, 3, 4)
        /// gives (4, 1, 2, 3). Applying this four times returns the original vector: (4, 1, 2, 3),
        /// then (3, 4, 1, 2), then (2, 3, 4, 1), then (1, 2, 3, 4).
        /// </summary>
        public static Vector4 _wxyz(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.y, i.z);
        }

        public static Vector4 _wxyw(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.y, i.w);
        }

        public static Vector4 _wxy0(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.y, 0f);
        }

        public static Vector4 _wxy1(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.y, 1f);
        }

        /// <summary>
        /// The argument replaces z at the end of the rotated order, so (1, 2, 3, 4) with 9 gives
        /// (4, 1, 2, 9).
        /// </summary>
        public static Vector4 _wxyp(this Vector4 i, float extraParameter)
        {
            return new Vector4(i.w, i.x, i.y, extraParameter);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) gives (4, 1, 3, 1). The receiver's y is not read, and x fills
        /// two slots.
        /// </summary>
        public static Vector4 _wxzx(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.z, i.x);
        }

        public static Vector4 _wxzy(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.z, i.y);
        }

        public static Vector4 _wxzz(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.z, i.z);
        }

        public static Vector4 _wxzw(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.z, i.w);
        }

        public static Vector4 _wxz0(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.z, 0f);
        }

        /// <summary>
        /// The receiver (1, 2, 3, 4) gives (4, 1, 3, 1). This is the same as the previous method
        /// for this input, because the constant 1 matches x here; for (5, 6, 7, 8) this gives (8,
        /// 5, 7, 1) and the previous gives (8, 5, 7, 5).
        /// </summary>
        public static Vector4 _wxz1(this Vector4 i)
        {
            return new Vector4(i.w, i.x, i.z, 1f);
        }
    }
}
