/*
 * Builds a new Vector4 by filling its four slots in order from the input's x, y, z or w fields,
 * the constant 0, the constant 1, or a caller-supplied float. After the leading underscore, the
 * method name spells the choice slot by slot: a component letter copies that field, a digit writes
 * that constant, and p writes extraParameter. Only methods whose names contain p take that float,
 * and every p slot gets the same value. The methods share no state and never call one another, so
 * they can be chained in any order; each only reads the input's fields.
 */
using UnityEngine;

namespace WelneRia.Swizzle {
    public static partial class SwizzleExtensionFloat{
        /// <summary>
        /// Example: for i = (2, 3, 4, 5) and extraParameter 9, the result is (i.y, i.w, 1, 9) = (3,
        /// 5, 1, 9). The literal 1 is an int that C# converts to 1f for the float constructor
        /// argument, so the third slot is exactly 1.0 whatever the input holds.
        /// </summary>
        public static Vector4 _yw1p(this Vector4 i, float extraParameter){return new Vector4(i.y, i.w, 1, extraParameter);}
        /// <summary>
        /// In this run the first three slots are fixed as y, w and the parameter, and only the last
        /// letter varies; with i = (2, 3, 4, 5) and p = 9, _ywpx gives (3, 5, 9, 2).
        /// </summary>
        public static Vector4 _ywpx(this Vector4 i, float extraParameter){return new Vector4(i.y, i.w, extraParameter, i.x);}
        public static Vector4 _ywpy(this Vector4 i, float extraParameter){return new Vector4(i.y, i.w, extraParameter, i.y);}
        public static Vector4 _ywpz(this Vector4 i, float extraParameter){return new Vector4(i.y, i.w, extraParameter, i.z);}
        /// <summary>
        /// _ywpw reads i.w twice, giving (3, 5, 9, 5) for the example input; the repeated read is
        /// harmless because the input is never written.
        /// </summary>
        public static Vector4 _ywpw(this Vector4 i, float extraParameter){return new Vector4(i.y, i.w, extraParameter, i.w);}
        public static Vector4 _ywp0(this Vector4 i, float extraParameter){return new Vector4(i.y, i.w, extraParameter, 0);}
        public static Vector4 _ywp1(this Vector4 i, float extraParameter){return new Vector4(i.y, i.w, extraParameter, 1);}
        /// <summary>
        /// Both trailing slots receive the same argument, so p = 9 gives (3, 5, 9, 9); a single
        /// call cannot put two different extra values into the result.
        /// </summary>
        public static Vector4 _ywpp(this Vector4 i, float extraParameter){return new Vector4(i.y, i.w, extraParameter, extraParameter);}
        /// <summary>
        /// This starts the y,0 run, where the second slot is the constant 0. Names here hold no p
        /// until _y0xp, so these methods take only the receiver; for i = (2, 3, 4, 5), _y0xx yields
        /// (3, 0, 2, 2).
        /// </summary>
        public static Vector4 _y0xx(this Vector4 i){return new Vector4(i.y, 0, i.x, i.x);}
        public static Vector4 _y0xy(this Vector4 i){return new Vector4(i.y, 0, i.x, i.y);}
        public static Vector4 _y0xz(this Vector4 i){return new Vector4(i.y, 0, i.x, i.z);}
        public static Vector4 _y0xw(this Vector4 i){return new Vector4(i.y, 0, i.x, i.w);}
        public static Vector4 _y0x0(this Vector4 i){return new Vector4(i.y, 0, i.x, 0);}
        public static Vector4 _y0x1(this Vector4 i){return new Vector4(i.y, 0, i.x, 1);}
        /// <summary>
        /// A p in the last slot adds the float parameter; with i = (2, 3, 4, 5) and p = 7 the
        /// result is (3, 0, 2, 7).
        /// </summary>
        public static Vector4 _y0xp(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, i.x, extraParameter);}
        /// <summary>
        /// From here the third slot copies i.y, so y appears twice: _y0yx on (2, 3, 4, 5) gives (3,
        /// 0, 3, 2).
        /// </summary>
        public static Vector4 _y0yx(this Vector4 i){return new Vector4(i.y, 0, i.y, i.x);}
        public static Vector4 _y0yy(this Vector4 i){return new Vector4(i.y, 0, i.y, i.y);}
        public static Vector4 _y0yz(this Vector4 i){return new Vector4(i.y, 0, i.y, i.z);}
        public static Vector4 _y0yw(this Vector4 i){return new Vector4(i.y, 0, i.y, i.w);}
        public static Vector4 _y0y0(this Vector4 i){return new Vector4(i.y, 0, i.y, 0);}
        public static Vector4 _y0y1(this Vector4 i){return new Vector4(i.y, 0, i.y, 1);}
        public static Vector4 _y0yp(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, i.y, extraParameter);}
        public static Vector4 _y0zx(this Vector4 i){return new Vector4(i.y, 0, i.z, i.x);}
        public static Vector4 _y0zy(this Vector4 i){return new Vector4(i.y, 0, i.z, i.y);}
        public static Vector4 _y0zz(this Vector4 i){return new Vector4(i.y, 0, i.z, i.z);}
        public static Vector4 _y0zw(this Vector4 i){return new Vector4(i.y, 0, i.z, i.w);}
        public static Vector4 _y0z0(this Vector4 i){return new Vector4(i.y, 0, i.z, 0);}
        public static Vector4 _y0z1(this Vector4 i){return new Vector4(i.y, 0, i.z, 1);}
        public static Vector4 _y0zp(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, i.z, extraParameter);}
        public static Vector4 _y0wx(this Vector4 i){return new Vector4(i.y, 0, i.w, i.x);}
        public static Vector4 _y0wy(this Vector4 i){return new Vector4(i.y, 0, i.w, i.y);}
        public static Vector4 _y0wz(this Vector4 i){return new Vector4(i.y, 0, i.w, i.z);}
        public static Vector4 _y0ww(this Vector4 i){return new Vector4(i.y, 0, i.w, i.w);}
        public static Vector4 _y0w0(this Vector4 i){return new Vector4(i.y, 0, i.w, 0);}
        public static Vector4 _y0w1(this Vector4 i){return new Vector4(i.y, 0, i.w, 1);}
        public static Vector4 _y0wp(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, i.w, extraParameter);}
        /// <summary>
        /// With two constants in a row the middle slots are both 0, so only the first and last
        /// slots carry input data; _y00x on (2, 3, 4, 5) gives (3, 0, 0, 2).
        /// </summary>
        public static Vector4 _y00x(this Vector4 i){return new Vector4(i.y, 0, 0, i.x);}
        public static Vector4 _y00y(this Vector4 i){return new Vector4(i.y, 0, 0, i.y);}
        public static Vector4 _y00z(this Vector4 i){return new Vector4(i.y, 0, 0, i.z);}
        public static Vector4 _y00w(this Vector4 i){return new Vector4(i.y, 0, 0, i.w);}
        /// <summary>
        /// _y000 keeps only i.y and zeroes the rest, so (2, 3, 4, 5) becomes (3, 0, 0, 0). A NaN or
        /// infinity in x, z or w does not reach the result, while one in y passes through
        /// unchanged.
        /// </summary>
        public static Vector4 _y000(this Vector4 i){return new Vector4(i.y, 0, 0, 0);}
        public static Vector4 _y001(this Vector4 i){return new Vector4(i.y, 0, 0, 1);}
        public static Vector4 _y00p(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, 0, extraParameter);}
        /// <summary>
        /// With 0 in the second slot and 1 in the third, _y01x on (2, 3, 4, 5) gives (3, 0, 1, 2);
        /// the digit's position in the name fixes which slot gets which constant.
        /// </summary>
        public static Vector4 _y01x(this Vector4 i){return new Vector4(i.y, 0, 1, i.x);}
        public static Vector4 _y01y(this Vector4 i){return new Vector4(i.y, 0, 1, i.y);}
        public static Vector4 _y01z(this Vector4 i){return new Vector4(i.y, 0, 1, i.z);}
        public static Vector4 _y01w(this Vector4 i){return new Vector4(i.y, 0, 1, i.w);}
        public static Vector4 _y010(this Vector4 i){return new Vector4(i.y, 0, 1, 0);}
        public static Vector4 _y011(this Vector4 i){return new Vector4(i.y, 0, 1, 1);}
        public static Vector4 _y01p(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, 1, extraParameter);}
        /// <summary>
        /// Here p sits in the third slot, between the constant 0 and the chosen last component;
        /// _y0pz with p = 7 on (2, 3, 4, 5) gives (3, 0, 7, 4).
        /// </summary>
        public static Vector4 _y0px(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, i.x);}
        public static Vector4 _y0py(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, i.y);}
        public static Vector4 _y0pz(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, i.z);}
        public static Vector4 _y0pw(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, i.w);}
        public static Vector4 _y0p0(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, 0);}
        public static Vector4 _y0p1(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, 1);}
        /// <summary>
        /// _y0pp writes the parameter into slots three and four, so p = 7 yields (3, 0, 7, 7).
        /// </summary>
        public static Vector4 _y0pp(this Vector4 i, float extraParameter){return new Vector4(i.y, 0, extraParameter, extraParameter);}
        /// <summary>
        /// This starts the y,1 run, which mirrors the y,0 run above with the second slot fixed to 1
        /// instead of 0; _y1xx on (2, 3, 4, 5) gives (3, 1, 2, 2).
        /// </summary>
        public static Vector4 _y1xx(this Vector4 i){return new Vector4(i.y, 1, i.x, i.x);}
        public static Vector4 _y1xy(this Vector4 i){return new Vector4(i.y, 1, i.x, i.y);}
        public static Vector4 _y1xz(this Vector4 i){return new Vector4(i.y, 1, i.x, i.z);}
        public static Vector4 _y1xw(this Vector4 i){return new Vector4(i.y, 1, i.x, i.w);}
        public static Vector4 _y1x0(this Vector4 i){return new Vector4(i.y, 1, i.x, 0);}
        public static Vector4 _y1x1(this Vector4 i){return new Vector4(i.y, 1, i.x, 1);}
        public static Vector4 _y1xp(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, i.x, extraParameter);}
        public static Vector4 _y1yx(this Vector4 i){return new Vector4(i.y, 1, i.y, i.x);}
        public static Vector4 _y1yy(this Vector4 i){return new Vector4(i.y, 1, i.y, i.y);}
        public static Vector4 _y1yz(this Vector4 i){return new Vector4(i.y, 1, i.y, i.z);}
        public static Vector4 _y1yw(this Vector4 i){return new Vector4(i.y, 1, i.y, i.w);}
        public static Vector4 _y1y0(this Vector4 i){return new Vector4(i.y, 1, i.y, 0);}
        public static Vector4 _y1y1(this Vector4 i){return new Vector4(i.y, 1, i.y, 1);}
        public static Vector4 _y1yp(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, i.y, extraParameter);}
        public static Vector4 _y1zx(this Vector4 i){return new Vector4(i.y, 1, i.z, i.x);}
        public static Vector4 _y1zy(this Vector4 i){return new Vector4(i.y, 1, i.z, i.y);}
        public static Vector4 _y1zz(this Vector4 i){return new Vector4(i.y, 1, i.z, i.z);}
        public static Vector4 _y1zw(this Vector4 i){return new Vector4(i.y, 1, i.z, i.w);}
        public static Vector4 _y1z0(this Vector4 i){return new Vector4(i.y, 1, i.z, 0);}
        public static Vector4 _y1z1(this Vector4 i){return new Vector4(i.y, 1, i.z, 1);}
        public static Vector4 _y1zp(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, i.z, extraParameter);}
        public static Vector4 _y1wx(this Vector4 i){return new Vector4(i.y, 1, i.w, i.x);}
        public static Vector4 _y1wy(this Vector4 i){return new Vector4(i.y, 1, i.w, i.y);}
        public static Vector4 _y1wz(this Vector4 i){return new Vector4(i.y, 1, i.w, i.z);}
        public static Vector4 _y1ww(this Vector4 i){return new Vector4(i.y, 1, i.w, i.w);}
        public static Vector4 _y1w0(this Vector4 i){return new Vector4(i.y, 1, i.w, 0);}
        public static Vector4 _y1w1(this Vector4 i){return new Vector4(i.y, 1, i.w, 1);}
        public static Vector4 _y1wp(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, i.w, extraParameter);}
        public static Vector4 _y10x(this Vector4 i){return new Vector4(i.y, 1, 0, i.x);}
        public static Vector4 _y10y(this Vector4 i){return new Vector4(i.y, 1, 0, i.y);}
        public static Vector4 _y10z(this Vector4 i){return new Vector4(i.y, 1, 0, i.z);}
        public static Vector4 _y10w(this Vector4 i){return new Vector4(i.y, 1, 0, i.w);}
        /// <summary>
        /// _y100 on (2, 3, 4, 5) returns (3, 1, 0, 0). Callers choose the layout purely by name, so
        /// any change to the constructor's argument order must keep the name in step.
        /// </summary>
        public static Vector4 _y100(this Vector4 i){return new Vector4(i.y, 1, 0, 0);}
        public static Vector4 _y101(this Vector4 i){return new Vector4(i.y, 1, 0, 1);}
        public static Vector4 _y10p(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, 0, extraParameter);}
        public static Vector4 _y11x(this Vector4 i){return new Vector4(i.y, 1, 1, i.x);}
        public static Vector4 _y11y(this Vector4 i){return new Vector4(i.y, 1, 1, i.y);}
        public static Vector4 _y11z(this Vector4 i){return new Vector4(i.y, 1, 1, i.z);}
        public static Vector4 _y11w(this Vector4 i){return new Vector4(i.y, 1, 1, i.w);}
        public static Vector4 _y110(this Vector4 i){return new Vector4(i.y, 1, 1, 0);}
        /// <summary>
        /// _y111 fills every slot after the first with the constant 1, giving (3, 1, 1, 1) for the
        /// example input.
        /// </summary>
        public static Vector4 _y111(this Vector4 i){return new Vector4(i.y, 1, 1, 1);}
        public static Vector4 _y11p(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, 1, extraParameter);}
        /// <summary>
        /// The slots run constant 1, then the parameter, then the selected last component: _y1pw
        /// with p = 7 on (2, 3, 4, 5) gives (3, 1, 7, 5).
        /// </summary>
        public static Vector4 _y1px(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, i.x);}
        public static Vector4 _y1py(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, i.y);}
        public static Vector4 _y1pz(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, i.z);}
        public static Vector4 _y1pw(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, i.w);}
        public static Vector4 _y1p0(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, 0);}
        public static Vector4 _y1p1(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, 1);}
        public static Vector4 _y1pp(this Vector4 i, float extraParameter){return new Vector4(i.y, 1, extraParameter, extraParameter);}
        /// <summary>
        /// This starts the y,p run, where the parameter fills the second slot. Every method from
        /// here to _yppp therefore takes extraParameter, even when the remaining letters are all
        /// components; _ypxx with p = 7 on (2, 3, 4, 5) gives (3, 7, 2, 2).
        /// </summary>
        public static Vector4 _ypxx(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, i.x);}
        public static Vector4 _ypxy(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, i.y);}
        public static Vector4 _ypxz(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, i.z);}
        public static Vector4 _ypxw(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, i.w);}
        public static Vector4 _ypx0(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, 0);}
        public static Vector4 _ypx1(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, 1);}
        /// <summary>
        /// _ypxp places the same parameter in slots two and four with the input's x between them,
        /// giving (3, 7, 2, 7) for p = 7.
        /// </summary>
        public static Vector4 _ypxp(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.x, extraParameter);}
        public static Vector4 _ypyx(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, i.x);}
        public static Vector4 _ypyy(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, i.y);}
        public static Vector4 _ypyz(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, i.z);}
        public static Vector4 _ypyw(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, i.w);}
        public static Vector4 _ypy0(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, 0);}
        public static Vector4 _ypy1(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, 1);}
        public static Vector4 _ypyp(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.y, extraParameter);}
        public static Vector4 _ypzx(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, i.x);}
        public static Vector4 _ypzy(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, i.y);}
        public static Vector4 _ypzz(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, i.z);}
        public static Vector4 _ypzw(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, i.w);}
        public static Vector4 _ypz0(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, 0);}
        public static Vector4 _ypz1(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, 1);}
        public static Vector4 _ypzp(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.z, extraParameter);}
        public static Vector4 _ypwx(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.w, i.x);}
        public static Vector4 _ypwy(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.w, i.y);}
        public static Vector4 _ypwz(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.w, i.z);}
        public static Vector4 _ypww(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.w, i.w);}
        public static Vector4 _ypw0(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.w, 0);}
        public static Vector4 _ypw1(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.w, 1);}
        public static Vector4 _ypwp(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, i.w, extraParameter);}
        public static Vector4 _yp0x(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, i.x);}
        public static Vector4 _yp0y(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, i.y);}
        public static Vector4 _yp0z(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, i.z);}
        public static Vector4 _yp0w(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, i.w);}
        /// <summary>
        /// _yp00 on (2, 3, 4, 5) with p = 7 gives (3, 7, 0, 0), keeping only the input's y.
        /// </summary>
        public static Vector4 _yp00(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, 0);}
        public static Vector4 _yp01(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, 1);}
        public static Vector4 _yp0p(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 0, extraParameter);}
        public static Vector4 _yp1x(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, i.x);}
        public static Vector4 _yp1y(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, i.y);}
        public static Vector4 _yp1z(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, i.z);}
        public static Vector4 _yp1w(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, i.w);}
        public static Vector4 _yp10(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, 0);}
        public static Vector4 _yp11(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, 1);}
        public static Vector4 _yp1p(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, 1, extraParameter);}
        /// <summary>
        /// With p in both middle slots, only the first and last letters take anything from the
        /// input: _yppz gives (3, 7, 7, 4) for the example with p = 7.
        /// </summary>
        public static Vector4 _yppx(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, i.x);}
        public static Vector4 _yppy(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, i.y);}
        public static Vector4 _yppz(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, i.z);}
        public static Vector4 _yppw(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, i.w);}
        public static Vector4 _ypp0(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, 0);}
        public static Vector4 _ypp1(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, 1);}
        /// <summary>
        /// _yppp reads only i.y from the receiver; for p = 7 the result is (3, 7, 7, 7).
        /// </summary>
        public static Vector4 _yppp(this Vector4 i, float extraParameter){return new Vector4(i.y, extraParameter, extraParameter, extraParameter);}
        /// <summary>
        /// This starts the z-first run, where the first slot copies i.z; every method from here to
        /// the end places i.x second. _zxxx on (2, 3, 4, 5) gives (4, 2, 2, 2).
        /// </summary>
        public static Vector4 _zxxx(this Vector4 i){return new Vector4(i.z, i.x, i.x, i.x);}
        public static Vector4 _zxxy(this Vector4 i){return new Vector4(i.z, i.x, i.x, i.y);}
        public static Vector4 _zxxz(this Vector4 i){return new Vector4(i.z, i.x, i.x, i.z);}
        public static Vector4 _zxxw(this Vector4 i){return new Vector4(i.z, i.x, i.x, i.w);}
        public static Vector4 _zxx0(this Vector4 i){return new Vector4(i.z, i.x, i.x, 0);}
        public static Vector4 _zxx1(this Vector4 i){return new Vector4(i.z, i.x, i.x, 1);}
        public static Vector4 _zxxp(this Vector4 i, float extraParameter){return new Vector4(i.z, i.x, i.x, extraParameter);}
        public static Vector4 _zxyx(this Vector4 i){return new Vector4(i.z, i.x, i.y, i.x);}
        public static Vector4 _zxyy(this Vector4 i){return new Vector4(i.z, i.x, i.y, i.y);}
        /// <summary>
        /// _zxyz gives (4, 2, 3, 4) for the example input: z fills the first and last slots and w
        /// is dropped.
        /// </summary>
        public static Vector4 _zxyz(this Vector4 i){return new Vector4(i.z, i.x, i.y, i.z);}
        /// <summary>
        /// _zxyw rotates the first three components and keeps w in place, so (2, 3, 4, 5) becomes
        /// (4, 2, 3, 5); like the others it returns a new vector and leaves the receiver as it was.
        /// </summary>
        public static Vector4 _zxyw(this Vector4 i){return new Vector4(i.z, i.x, i.y, i.w);}
        public static Vector4 _zxy0(this Vector4 i){return new Vector4(i.z, i.x, i.y, 0);}
        public static Vector4 _zxy1(this Vector4 i){return new Vector4(i.z, i.x, i.y, 1);}
        /// <summary>
        /// _zxyp replaces w with the parameter: p = 7 on (2, 3, 4, 5) gives (4, 2, 3, 7).
        /// </summary>
        public static Vector4 _zxyp(this Vector4 i, float extraParameter){return new Vector4(i.z, i.x, i.y, extraParameter);}
        public static Vector4 _zxzx(this Vector4 i){return new Vector4(i.z, i.x, i.z, i.x);}
        /// <summary>
        /// _zxzy yields (4, 2, 4, 3) for the example input, repeating z and dropping w.
        /// </summary>
        public static Vector4 _zxzy(this Vector4 i){return new Vector4(i.z, i.x, i.z, i.y);}
    }
}
