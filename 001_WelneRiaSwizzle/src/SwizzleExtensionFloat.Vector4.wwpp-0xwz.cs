/*
 * Builds new four-component vectors from an existing Vector4 by choosing, for each output slot in
 * the order x, y, z, w, one of three things: an input component, the constant 0 or 1, or a float
 * the caller passes in. Each method is an extension on Vector4, so a call reads as v._w0xy(). The
 * name after the underscore spells the four output slots from left to right. In it, x, y, z and w
 * copy that input component, 0 and 1 insert the constant, and p inserts extraParameter. A method
 * takes extraParameter exactly when its name contains p, and the methods share no state, so they
 * can be called in any order.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Here p appears twice, so the single extraParameter fills both the z and w slots. For
        /// example, (1,2,3,4)._wwpp(9) gives (4,4,9,9), because w is copied into the first two
        /// slots. No check is made on extraParameter, so a NaN or infinity passed in is copied
        /// unchanged into every p slot.
        /// </summary>
        public static Vector4 _wwpp(this Vector4 i, float extraParameter) {return new Vector4(i.w,i.w,extraParameter,extraParameter);}
        /// <summary>
        /// The methods are laid out by letter position. The last letter varies fastest through x,
        /// y, z, w, 0, 1, p, then the third letter advances through the same sequence. This block
        /// keeps w in the first slot and 0 in the second. To find the method for a pattern, read
        /// its four letters in that order.
        /// </summary>
        public static Vector4 _w0xx(this Vector4 i) {return new Vector4(i.w,0,i.x,i.x);}
        public static Vector4 _w0xy(this Vector4 i) {return new Vector4(i.w,0,i.x,i.y);}
        public static Vector4 _w0xz(this Vector4 i) {return new Vector4(i.w,0,i.x,i.z);}
        public static Vector4 _w0xw(this Vector4 i) {return new Vector4(i.w,0,i.x,i.w);}
        /// <summary>
        /// The literals 0 and 1 are ints converted implicitly to float by the Vector4(float, float,
        /// float, float) constructor. For example, (1,2,3,4)._w0x0() yields (4,0,1,0): the input's
        /// x and y slots are replaced by constants, and its x value moves to the z slot.
        /// </summary>
        public static Vector4 _w0x0(this Vector4 i) {return new Vector4(i.w,0,i.x,0);}
        public static Vector4 _w0x1(this Vector4 i) {return new Vector4(i.w,0,i.x,1);}
        /// <summary>
        /// This is the first overload with a p in the name. It takes the extra float only for the w
        /// slot, so (1,2,3,4)._w0xp(5) gives (4,0,1,5). Methods with no p in the name, such as the
        /// one above, have no second parameter.
        /// </summary>
        public static Vector4 _w0xp(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,i.x,extraParameter);}
        public static Vector4 _w0yx(this Vector4 i) {return new Vector4(i.w,0,i.y,i.x);}
        public static Vector4 _w0yy(this Vector4 i) {return new Vector4(i.w,0,i.y,i.y);}
        public static Vector4 _w0yz(this Vector4 i) {return new Vector4(i.w,0,i.y,i.z);}
        public static Vector4 _w0yw(this Vector4 i) {return new Vector4(i.w,0,i.y,i.w);}
        public static Vector4 _w0y0(this Vector4 i) {return new Vector4(i.w,0,i.y,0);}
        public static Vector4 _w0y1(this Vector4 i) {return new Vector4(i.w,0,i.y,1);}
        public static Vector4 _w0yp(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,i.y,extraParameter);}
        public static Vector4 _w0zx(this Vector4 i) {return new Vector4(i.w,0,i.z,i.x);}
        public static Vector4 _w0zy(this Vector4 i) {return new Vector4(i.w,0,i.z,i.y);}
        public static Vector4 _w0zz(this Vector4 i) {return new Vector4(i.w,0,i.z,i.z);}
        public static Vector4 _w0zw(this Vector4 i) {return new Vector4(i.w,0,i.z,i.w);}
        public static Vector4 _w0z0(this Vector4 i) {return new Vector4(i.w,0,i.z,0);}
        public static Vector4 _w0z1(this Vector4 i) {return new Vector4(i.w,0,i.z,1);}
        public static Vector4 _w0zp(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,i.z,extraParameter);}
        /// <summary>
        /// A component may be read more than once. Here w feeds both the first and the third slot,
        /// so (1,2,3,4)._w0wx() gives (4,0,4,1). Duplicating a component needs nothing special,
        /// because each slot reads the input independently.
        /// </summary>
        public static Vector4 _w0wx(this Vector4 i) {return new Vector4(i.w,0,i.w,i.x);}
        public static Vector4 _w0wy(this Vector4 i) {return new Vector4(i.w,0,i.w,i.y);}
        public static Vector4 _w0wz(this Vector4 i) {return new Vector4(i.w,0,i.w,i.z);}
        /// <summary>
        /// With all input slots taken from w, the result holds only w plus one zero:
        /// (1,2,3,4)._w0ww() is (4,0,4,4).
        /// </summary>
        public static Vector4 _w0ww(this Vector4 i) {return new Vector4(i.w,0,i.w,i.w);}
        public static Vector4 _w0w0(this Vector4 i) {return new Vector4(i.w,0,i.w,0);}
        public static Vector4 _w0w1(this Vector4 i) {return new Vector4(i.w,0,i.w,1);}
        public static Vector4 _w0wp(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,i.w,extraParameter);}
        public static Vector4 _w00x(this Vector4 i) {return new Vector4(i.w,0,0,i.x);}
        public static Vector4 _w00y(this Vector4 i) {return new Vector4(i.w,0,0,i.y);}
        public static Vector4 _w00z(this Vector4 i) {return new Vector4(i.w,0,0,i.z);}
        public static Vector4 _w00w(this Vector4 i) {return new Vector4(i.w,0,0,i.w);}
        /// <summary>
        /// Only w survives and every other slot is zeroed, so (1,2,3,4)._w000() is (4,0,0,0). This
        /// keeps w alone while discarding x, y and z.
        /// </summary>
        public static Vector4 _w000(this Vector4 i) {return new Vector4(i.w,0,0,0);}
        public static Vector4 _w001(this Vector4 i) {return new Vector4(i.w,0,0,1);}
        /// <summary>
        /// In this case (1,2,3,4)._w00p(-2) yields (4,0,0,-2).
        /// </summary>
        public static Vector4 _w00p(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,0,extraParameter);}
        public static Vector4 _w01x(this Vector4 i) {return new Vector4(i.w,0,1,i.x);}
        public static Vector4 _w01y(this Vector4 i) {return new Vector4(i.w,0,1,i.y);}
        public static Vector4 _w01z(this Vector4 i) {return new Vector4(i.w,0,1,i.z);}
        public static Vector4 _w01w(this Vector4 i) {return new Vector4(i.w,0,1,i.w);}
        public static Vector4 _w010(this Vector4 i) {return new Vector4(i.w,0,1,0);}
        public static Vector4 _w011(this Vector4 i) {return new Vector4(i.w,0,1,1);}
        public static Vector4 _w01p(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,1,extraParameter);}
        /// <summary>
        /// The p has now moved to the third slot, the point where the third-letter sequence reaches
        /// its last entry. For example, (1,2,3,4)._w0px(7) gives (4,0,7,1).
        /// </summary>
        public static Vector4 _w0px(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,extraParameter,i.x);}
        public static Vector4 _w0py(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,extraParameter,i.y);}
        public static Vector4 _w0pz(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,extraParameter,i.z);}
        public static Vector4 _w0pw(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,extraParameter,i.w);}
        public static Vector4 _w0p0(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,extraParameter,0);}
        public static Vector4 _w0p1(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,extraParameter,1);}
        /// <summary>
        /// This method ends the w0 block. One argument fills both trailing slots, so
        /// (1,2,3,4)._w0pp(3) is (4,0,3,3). Two different values cannot be supplied for the two p
        /// slots.
        /// </summary>
        public static Vector4 _w0pp(this Vector4 i, float extraParameter) {return new Vector4(i.w,0,extraParameter,extraParameter);}
        /// <summary>
        /// This block repeats the w0 pattern with the constant 1 in the second slot. For example,
        /// (1,2,3,4)._w1xx() gives (4,1,1,1). In this example the input's x happens to equal the
        /// constant, so three slots read 1 for different reasons.
        /// </summary>
        public static Vector4 _w1xx(this Vector4 i) {return new Vector4(i.w,1,i.x,i.x);}
        public static Vector4 _w1xy(this Vector4 i) {return new Vector4(i.w,1,i.x,i.y);}
        public static Vector4 _w1xz(this Vector4 i) {return new Vector4(i.w,1,i.x,i.z);}
        public static Vector4 _w1xw(this Vector4 i) {return new Vector4(i.w,1,i.x,i.w);}
        public static Vector4 _w1x0(this Vector4 i) {return new Vector4(i.w,1,i.x,0);}
        public static Vector4 _w1x1(this Vector4 i) {return new Vector4(i.w,1,i.x,1);}
        public static Vector4 _w1xp(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,i.x,extraParameter);}
        public static Vector4 _w1yx(this Vector4 i) {return new Vector4(i.w,1,i.y,i.x);}
        public static Vector4 _w1yy(this Vector4 i) {return new Vector4(i.w,1,i.y,i.y);}
        public static Vector4 _w1yz(this Vector4 i) {return new Vector4(i.w,1,i.y,i.z);}
        public static Vector4 _w1yw(this Vector4 i) {return new Vector4(i.w,1,i.y,i.w);}
        public static Vector4 _w1y0(this Vector4 i) {return new Vector4(i.w,1,i.y,0);}
        public static Vector4 _w1y1(this Vector4 i) {return new Vector4(i.w,1,i.y,1);}
        public static Vector4 _w1yp(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,i.y,extraParameter);}
        public static Vector4 _w1zx(this Vector4 i) {return new Vector4(i.w,1,i.z,i.x);}
        public static Vector4 _w1zy(this Vector4 i) {return new Vector4(i.w,1,i.z,i.y);}
        public static Vector4 _w1zz(this Vector4 i) {return new Vector4(i.w,1,i.z,i.z);}
        public static Vector4 _w1zw(this Vector4 i) {return new Vector4(i.w,1,i.z,i.w);}
        public static Vector4 _w1z0(this Vector4 i) {return new Vector4(i.w,1,i.z,0);}
        public static Vector4 _w1z1(this Vector4 i) {return new Vector4(i.w,1,i.z,1);}
        public static Vector4 _w1zp(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,i.z,extraParameter);}
        public static Vector4 _w1wx(this Vector4 i) {return new Vector4(i.w,1,i.w,i.x);}
        public static Vector4 _w1wy(this Vector4 i) {return new Vector4(i.w,1,i.w,i.y);}
        public static Vector4 _w1wz(this Vector4 i) {return new Vector4(i.w,1,i.w,i.z);}
        public static Vector4 _w1ww(this Vector4 i) {return new Vector4(i.w,1,i.w,i.w);}
        public static Vector4 _w1w0(this Vector4 i) {return new Vector4(i.w,1,i.w,0);}
        /// <summary>
        /// Here w and 1 alternate, so (5,6,7,8)._w1w1() becomes (8,1,8,1). Only the input's w
        /// matters to the result.
        /// </summary>
        public static Vector4 _w1w1(this Vector4 i) {return new Vector4(i.w,1,i.w,1);}
        public static Vector4 _w1wp(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,i.w,extraParameter);}
        public static Vector4 _w10x(this Vector4 i) {return new Vector4(i.w,1,0,i.x);}
        public static Vector4 _w10y(this Vector4 i) {return new Vector4(i.w,1,0,i.y);}
        public static Vector4 _w10z(this Vector4 i) {return new Vector4(i.w,1,0,i.z);}
        public static Vector4 _w10w(this Vector4 i) {return new Vector4(i.w,1,0,i.w);}
        public static Vector4 _w100(this Vector4 i) {return new Vector4(i.w,1,0,0);}
        public static Vector4 _w101(this Vector4 i) {return new Vector4(i.w,1,0,1);}
        /// <summary>
        /// For example, (1,2,3,4)._w10p(6) gives (4,1,0,6).
        /// </summary>
        public static Vector4 _w10p(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,0,extraParameter);}
        public static Vector4 _w11x(this Vector4 i) {return new Vector4(i.w,1,1,i.x);}
        public static Vector4 _w11y(this Vector4 i) {return new Vector4(i.w,1,1,i.y);}
        public static Vector4 _w11z(this Vector4 i) {return new Vector4(i.w,1,1,i.z);}
        public static Vector4 _w11w(this Vector4 i) {return new Vector4(i.w,1,1,i.w);}
        public static Vector4 _w110(this Vector4 i) {return new Vector4(i.w,1,1,0);}
        /// <summary>
        /// The input's w is kept and the remaining three slots are ones: (1,2,3,4)._w111() is
        /// (4,1,1,1).
        /// </summary>
        public static Vector4 _w111(this Vector4 i) {return new Vector4(i.w,1,1,1);}
        public static Vector4 _w11p(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,1,extraParameter);}
        /// <summary>
        /// The p sits in the third slot after a constant 1, so (1,2,3,4)._w1px(9) gives (4,1,9,1).
        /// </summary>
        public static Vector4 _w1px(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,extraParameter,i.x);}
        public static Vector4 _w1py(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,extraParameter,i.y);}
        public static Vector4 _w1pz(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,extraParameter,i.z);}
        public static Vector4 _w1pw(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,extraParameter,i.w);}
        public static Vector4 _w1p0(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,extraParameter,0);}
        public static Vector4 _w1p1(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,extraParameter,1);}
        public static Vector4 _w1pp(this Vector4 i, float extraParameter) {return new Vector4(i.w,1,extraParameter,extraParameter);}
        /// <summary>
        /// From here on, the second slot is extraParameter, so every method in this block takes the
        /// extra float. For example, (1,2,3,4)._wpxx(0.5f) gives (4,0.5,1,1).
        /// </summary>
        public static Vector4 _wpxx(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.x,i.x);}
        public static Vector4 _wpxy(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.x,i.y);}
        public static Vector4 _wpxz(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.x,i.z);}
        public static Vector4 _wpxw(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.x,i.w);}
        public static Vector4 _wpx0(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.x,0);}
        public static Vector4 _wpx1(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.x,1);}
        /// <summary>
        /// Both p slots receive the same value, so (1,2,3,4)._wpxp(8) yields (4,8,1,8).
        /// </summary>
        public static Vector4 _wpxp(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.x,extraParameter);}
        public static Vector4 _wpyx(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.y,i.x);}
        public static Vector4 _wpyy(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.y,i.y);}
        public static Vector4 _wpyz(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.y,i.z);}
        public static Vector4 _wpyw(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.y,i.w);}
        public static Vector4 _wpy0(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.y,0);}
        public static Vector4 _wpy1(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.y,1);}
        public static Vector4 _wpyp(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.y,extraParameter);}
        public static Vector4 _wpzx(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.z,i.x);}
        public static Vector4 _wpzy(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.z,i.y);}
        public static Vector4 _wpzz(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.z,i.z);}
        public static Vector4 _wpzw(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.z,i.w);}
        public static Vector4 _wpz0(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.z,0);}
        public static Vector4 _wpz1(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.z,1);}
        public static Vector4 _wpzp(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.z,extraParameter);}
        public static Vector4 _wpwx(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.w,i.x);}
        public static Vector4 _wpwy(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.w,i.y);}
        public static Vector4 _wpwz(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.w,i.z);}
        public static Vector4 _wpww(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.w,i.w);}
        public static Vector4 _wpw0(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.w,0);}
        public static Vector4 _wpw1(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.w,1);}
        /// <summary>
        /// For example, (1,2,3,4)._wpwp(2) gives (4,2,4,2). The input w and the argument alternate.
        /// </summary>
        public static Vector4 _wpwp(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,i.w,extraParameter);}
        public static Vector4 _wp0x(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,0,i.x);}
        public static Vector4 _wp0y(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,0,i.y);}
        public static Vector4 _wp0z(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,0,i.z);}
        public static Vector4 _wp0w(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,0,i.w);}
        public static Vector4 _wp00(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,0,0);}
        public static Vector4 _wp01(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,0,1);}
        /// <summary>
        /// Here (1,2,3,4)._wp0p(5) gives (4,5,0,5), with only the z slot held at zero.
        /// </summary>
        public static Vector4 _wp0p(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,0,extraParameter);}
        public static Vector4 _wp1x(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,1,i.x);}
        public static Vector4 _wp1y(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,1,i.y);}
        public static Vector4 _wp1z(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,1,i.z);}
        public static Vector4 _wp1w(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,1,i.w);}
        public static Vector4 _wp10(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,1,0);}
        public static Vector4 _wp11(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,1,1);}
        public static Vector4 _wp1p(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,1,extraParameter);}
        /// <summary>
        /// The middle two slots both come from the argument, so (1,2,3,4)._wppx(7) gives (4,7,7,1).
        /// </summary>
        public static Vector4 _wppx(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,extraParameter,i.x);}
        public static Vector4 _wppy(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,extraParameter,i.y);}
        public static Vector4 _wppz(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,extraParameter,i.z);}
        public static Vector4 _wppw(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,extraParameter,i.w);}
        public static Vector4 _wpp0(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,extraParameter,0);}
        public static Vector4 _wpp1(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,extraParameter,1);}
        /// <summary>
        /// This is the last method whose first slot is w. Everything except that slot comes from
        /// the argument, so (1,2,3,4)._wppp(0) equals (4,0,0,0), the same as _w000.
        /// </summary>
        public static Vector4 _wppp(this Vector4 i, float extraParameter) {return new Vector4(i.w,extraParameter,extraParameter,extraParameter);}
        /// <summary>
        /// The first slot is now the constant 0 rather than an input component, and the remaining
        /// letters restart at x. For example, (1,2,3,4)._0xxx() gives (0,1,1,1).
        /// </summary>
        public static Vector4 _0xxx(this Vector4 i) {return new Vector4(0,i.x,i.x,i.x);}
        public static Vector4 _0xxy(this Vector4 i) {return new Vector4(0,i.x,i.x,i.y);}
        public static Vector4 _0xxz(this Vector4 i) {return new Vector4(0,i.x,i.x,i.z);}
        public static Vector4 _0xxw(this Vector4 i) {return new Vector4(0,i.x,i.x,i.w);}
        public static Vector4 _0xx0(this Vector4 i) {return new Vector4(0,i.x,i.x,0);}
        public static Vector4 _0xx1(this Vector4 i) {return new Vector4(0,i.x,i.x,1);}
        /// <summary>
        /// For example, (1,2,3,4)._0xxp(9) gives (0,1,1,9).
        /// </summary>
        public static Vector4 _0xxp(this Vector4 i, float extraParameter) {return new Vector4(0,i.x,i.x,extraParameter);}
        public static Vector4 _0xyx(this Vector4 i) {return new Vector4(0,i.x,i.y,i.x);}
        public static Vector4 _0xyy(this Vector4 i) {return new Vector4(0,i.x,i.y,i.y);}
        /// <summary>
        /// Each component moves one slot to the right, and w is dropped. For example,
        /// (1,2,3,4)._0xyz() gives (0,1,2,3).
        /// </summary>
        public static Vector4 _0xyz(this Vector4 i) {return new Vector4(0,i.x,i.y,i.z);}
        public static Vector4 _0xyw(this Vector4 i) {return new Vector4(0,i.x,i.y,i.w);}
        public static Vector4 _0xy0(this Vector4 i) {return new Vector4(0,i.x,i.y,0);}
        public static Vector4 _0xy1(this Vector4 i) {return new Vector4(0,i.x,i.y,1);}
        /// <summary>
        /// For example, (1,2,3,4)._0xyp(6) gives (0,1,2,6), which keeps x and y in shifted
        /// positions and sets the last slot from the argument.
        /// </summary>
        public static Vector4 _0xyp(this Vector4 i, float extraParameter) {return new Vector4(0,i.x,i.y,extraParameter);}
        public static Vector4 _0xzx(this Vector4 i) {return new Vector4(0,i.x,i.z,i.x);}
        public static Vector4 _0xzy(this Vector4 i) {return new Vector4(0,i.x,i.z,i.y);}
        public static Vector4 _0xzz(this Vector4 i) {return new Vector4(0,i.x,i.z,i.z);}
        /// <summary>
        /// In this case y is skipped and the other components keep their order after a leading
        /// zero: (1,2,3,4)._0xzw() gives (0,1,3,4).
        /// </summary>
        public static Vector4 _0xzw(this Vector4 i) {return new Vector4(0,i.x,i.z,i.w);}
        public static Vector4 _0xz0(this Vector4 i) {return new Vector4(0,i.x,i.z,0);}
        public static Vector4 _0xz1(this Vector4 i) {return new Vector4(0,i.x,i.z,1);}
        public static Vector4 _0xzp(this Vector4 i, float extraParameter) {return new Vector4(0,i.x,i.z,extraParameter);}
        /// <summary>
        /// The input's x is read twice, in the second and fourth slots. For example,
        /// (1,2,3,4)._0xwx() gives (0,1,4,1).
        /// </summary>
        public static Vector4 _0xwx(this Vector4 i) {return new Vector4(0,i.x,i.w,i.x);}
        public static Vector4 _0xwy(this Vector4 i) {return new Vector4(0,i.x,i.w,i.y);}
        /// <summary>
        /// The ordering rule continues here: after w in the third slot, the fourth letter runs
        /// through x, y, z. For example, (1,2,3,4)._0xwz() gives (0,1,4,3).
        /// </summary>
        public static Vector4 _0xwz(this Vector4 i) {return new Vector4(0,i.x,i.w,i.z);}

    }
}
