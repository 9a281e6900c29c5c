/*
 * Extension methods that build a UnityEngine.Vector4 from a UnityEngine.Vector2. Each method reads
 * the four characters after the underscore as the output components in x, y, z, w order. A
 * character x copies i.x, y copies i.y, 0 and 1 insert those constants, and p inserts the caller's
 * extraParameter, so only names containing p declare that argument. The methods share no state and
 * need no call order: each is a single constructor call that returns a fresh Vector4 and leaves
 * the receiver untouched, since Vector2 is a value type passed by copy. The list is ordered so
 * that each name position steps through x, y, 0, 1, p in turn.
 */
namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
        /// <summary>
        /// Read the name left to right: output x takes i.x, and y, z and w take the literal 0. For
        /// i = (3, 5) the result is (3, 0, 0, 0), so i.y is dropped entirely. The int literals
        /// convert implicitly to float for the target-typed Vector4 constructor.
        /// </summary>
        public static UnityEngine.Vector4 _x000(this UnityEngine.Vector2 i) {return new(i.x, 0, 0, 0);}
        public static UnityEngine.Vector4 _x001(this UnityEngine.Vector2 i) {return new(i.x, 0, 0, 1);}
        /// <summary>
        /// A p in the name means that component comes from extraParameter, which is why this
        /// overload takes a second argument while _x000 and _x001 do not. With i = (3, 5) and
        /// extraParameter = 7 the result is (3, 0, 0, 7). Any float passes through unchanged,
        /// including NaN, infinity or negative values, because nothing here checks it.
        /// </summary>
        public static UnityEngine.Vector4 _x00p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 0, 0, extraParameter);}
        /// <summary>
        /// A source letter may appear more than once. Here both x and w read i.x, so i = (3, 5)
        /// yields (3, 0, 1, 3), and the two slots always hold the same float.
        /// </summary>
        public static UnityEngine.Vector4 _x01x(this UnityEngine.Vector2 i) {return new(i.x, 0, 1, i.x);}
        public static UnityEngine.Vector4 _x01y(this UnityEngine.Vector2 i) {return new(i.x, 0, 1, i.y);}
        public static UnityEngine.Vector4 _x010(this UnityEngine.Vector2 i) {return new(i.x, 0, 1, 0);}
        public static UnityEngine.Vector4 _x011(this UnityEngine.Vector2 i) {return new(i.x, 0, 1, 1);}
        public static UnityEngine.Vector4 _x01p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 0, 1, extraParameter);}
        /// <summary>
        /// Once p sits in the third position, every variant in this run needs extraParameter
        /// whatever the fourth letter is. For i = (3, 5) and p = 7 this gives (3, 0, 7, 3).
        /// </summary>
        public static UnityEngine.Vector4 _x0px(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 0, extraParameter, i.x);}
        public static UnityEngine.Vector4 _x0py(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 0, extraParameter, i.y);}
        public static UnityEngine.Vector4 _x0p0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 0, extraParameter, 0);}
        public static UnityEngine.Vector4 _x0p1(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 0, extraParameter, 1);}
        /// <summary>
        /// When p appears twice, the single extraParameter fills both slots, so z and w cannot
        /// receive different values through one call. i = (3, 5), p = 7 gives (3, 0, 7, 7).
        /// </summary>
        public static UnityEngine.Vector4 _x0pp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 0, extraParameter, extraParameter);}
        /// <summary>
        /// Starts the run where output y is the constant 1. The third and fourth letters then cycle
        /// through x, y, 0, 1, p, the same order used at every position, so a neighbouring variant
        /// can be found from its name. i = (3, 5) gives (3, 1, 3, 3).
        /// </summary>
        public static UnityEngine.Vector4 _x1xx(this UnityEngine.Vector2 i) {return new(i.x, 1, i.x, i.x);}
        public static UnityEngine.Vector4 _x1xy(this UnityEngine.Vector2 i) {return new(i.x, 1, i.x, i.y);}
        public static UnityEngine.Vector4 _x1x0(this UnityEngine.Vector2 i) {return new(i.x, 1, i.x, 0);}
        public static UnityEngine.Vector4 _x1x1(this UnityEngine.Vector2 i) {return new(i.x, 1, i.x, 1);}
        public static UnityEngine.Vector4 _x1xp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 1, i.x, extraParameter);}
        /// <summary>
        /// Here i.y moves into z, so i = (3, 5) gives (3, 1, 5, 3). Source components are copied to
        /// whatever slot the letter names rather than kept in their original position.
        /// </summary>
        public static UnityEngine.Vector4 _x1yx(this UnityEngine.Vector2 i) {return new(i.x, 1, i.y, i.x);}
        public static UnityEngine.Vector4 _x1yy(this UnityEngine.Vector2 i) {return new(i.x, 1, i.y, i.y);}
        public static UnityEngine.Vector4 _x1y0(this UnityEngine.Vector2 i) {return new(i.x, 1, i.y, 0);}
        public static UnityEngine.Vector4 _x1y1(this UnityEngine.Vector2 i) {return new(i.x, 1, i.y, 1);}
        public static UnityEngine.Vector4 _x1yp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 1, i.y, extraParameter);}
        /// <summary>
        /// With a 0 in third place, i = (3, 5) gives (3, 1, 0, 3) here. Each literal and each
        /// copied component is independent, so changing one letter changes exactly one output slot.
        /// </summary>
        public static UnityEngine.Vector4 _x10x(this UnityEngine.Vector2 i) {return new(i.x, 1, 0, i.x);}
        public static UnityEngine.Vector4 _x10y(this UnityEngine.Vector2 i) {return new(i.x, 1, 0, i.y);}
        public static UnityEngine.Vector4 _x100(this UnityEngine.Vector2 i) {return new(i.x, 1, 0, 0);}
        public static UnityEngine.Vector4 _x101(this UnityEngine.Vector2 i) {return new(i.x, 1, 0, 1);}
        public static UnityEngine.Vector4 _x10p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 1, 0, extraParameter);}
        public static UnityEngine.Vector4 _x11x(this UnityEngine.Vector2 i) {return new(i.x, 1, 1, i.x);}
        public static UnityEngine.Vector4 _x11y(this UnityEngine.Vector2 i) {return new(i.x, 1, 1, i.y);}
        public static UnityEngine.Vector4 _x110(this UnityEngine.Vector2 i) {return new(i.x, 1, 1, 0);}
        /// <summary>
        /// Three of the four slots are the literal 1, so for i = (3, 5) only i.x survives and the
        /// result is (3, 1, 1, 1).
        /// </summary>
        public static UnityEngine.Vector4 _x111(this UnityEngine.Vector2 i) {return new(i.x, 1, 1, 1);}
        public static UnityEngine.Vector4 _x11p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 1, 1, extraParameter);}
        /// <summary>
        /// Mixes all three kinds of source in one vector: a copied component, a constant and the
        /// extra argument. _x1py with i = (3, 5) and p = 7 gives (3, 1, 7, 5).
        /// </summary>
        public static UnityEngine.Vector4 _x1px(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 1, extraParameter, i.x);}
        public static UnityEngine.Vector4 _x1py(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 1, extraParameter, i.y);}
        public static UnityEngine.Vector4 _x1p0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 1, extraParameter, 0);}
        public static UnityEngine.Vector4 _x1p1(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 1, extraParameter, 1);}
        public static UnityEngine.Vector4 _x1pp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, 1, extraParameter, extraParameter);}
        /// <summary>
        /// From here through _xppp the output y is extraParameter, so every method in this run
        /// takes the extra argument even where no other p appears. i = (3, 5), p = 7 gives (3, 7,
        /// 3, 3).
        /// </summary>
        public static UnityEngine.Vector4 _xpxx(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, i.x, i.x);}
        public static UnityEngine.Vector4 _xpxy(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, i.x, i.y);}
        public static UnityEngine.Vector4 _xpx0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, i.x, 0);}
        public static UnityEngine.Vector4 _xpx1(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, i.x, 1);}
        /// <summary>
        /// The result alternates between i.x and extraParameter: i = (3, 5), p = 7 gives (3, 7, 3,
        /// 7).
        /// </summary>
        public static UnityEngine.Vector4 _xpxp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, i.x, extraParameter);}
        public static UnityEngine.Vector4 _xpyx(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, i.y, i.x);}
        public static UnityEngine.Vector4 _xpyy(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, i.y, i.y);}
        public static UnityEngine.Vector4 _xpy0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, i.y, 0);}
        public static UnityEngine.Vector4 _xpy1(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, i.y, 1);}
        public static UnityEngine.Vector4 _xpyp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, i.y, extraParameter);}
        /// <summary>
        /// With 0 in third place and p in second, i = (3, 5), p = 7 gives (3, 7, 0, 3) here, and
        /// (3, 7, 0, 0) for _xp00 two lines down.
        /// </summary>
        public static UnityEngine.Vector4 _xp0x(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, 0, i.x);}
        public static UnityEngine.Vector4 _xp0y(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, 0, i.y);}
        public static UnityEngine.Vector4 _xp00(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, 0, 0);}
        public static UnityEngine.Vector4 _xp01(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, 0, 1);}
        public static UnityEngine.Vector4 _xp0p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, 0, extraParameter);}
        /// <summary>
        /// The third slot is the constant 1 through _xp1p; for i = (3, 5), p = 7 this first one
        /// gives (3, 7, 1, 3).
        /// </summary>
        public static UnityEngine.Vector4 _xp1x(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, 1, i.x);}
        public static UnityEngine.Vector4 _xp1y(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, 1, i.y);}
        public static UnityEngine.Vector4 _xp10(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, 1, 0);}
        public static UnityEngine.Vector4 _xp11(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, 1, 1);}
        public static UnityEngine.Vector4 _xp1p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, 1, extraParameter);}
        /// <summary>
        /// Both middle slots take extraParameter, so i = (3, 5), p = 7 gives (3, 7, 7, 3). Only the
        /// last letter varies across this run of five.
        /// </summary>
        public static UnityEngine.Vector4 _xppx(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, extraParameter, i.x);}
        public static UnityEngine.Vector4 _xppy(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, extraParameter, i.y);}
        public static UnityEngine.Vector4 _xpp0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, extraParameter, 0);}
        public static UnityEngine.Vector4 _xpp1(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, extraParameter, 1);}
        /// <summary>
        /// Only i.x is kept from the source, and y, z and w all receive the one extraParameter, so
        /// i = (3, 5), p = 7 gives (3, 7, 7, 7). This is the last method whose output x reads i.x.
        /// </summary>
        public static UnityEngine.Vector4 _xppp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.x, extraParameter, extraParameter, extraParameter);}
        /// <summary>
        /// Begins the methods whose output x reads i.y. Because the first component comes from y,
        /// these reorder the source as well as widen it: i = (3, 5) gives (5, 3, 3, 3).
        /// </summary>
        public static UnityEngine.Vector4 _yxxx(this UnityEngine.Vector2 i) {return new(i.y, i.x, i.x, i.x);}
        public static UnityEngine.Vector4 _yxxy(this UnityEngine.Vector2 i) {return new(i.y, i.x, i.x, i.y);}
        public static UnityEngine.Vector4 _yxx0(this UnityEngine.Vector2 i) {return new(i.y, i.x, i.x, 0);}
        public static UnityEngine.Vector4 _yxx1(this UnityEngine.Vector2 i) {return new(i.y, i.x, i.x, 1);}
        public static UnityEngine.Vector4 _yxxp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.x, i.x, extraParameter);}
        /// <summary>
        /// The swapped pair fills both halves, so i = (3, 5) gives (5, 3, 5, 3).
        /// </summary>
        public static UnityEngine.Vector4 _yxyx(this UnityEngine.Vector2 i) {return new(i.y, i.x, i.y, i.x);}
        public static UnityEngine.Vector4 _yxyy(this UnityEngine.Vector2 i) {return new(i.y, i.x, i.y, i.y);}
        public static UnityEngine.Vector4 _yxy0(this UnityEngine.Vector2 i) {return new(i.y, i.x, i.y, 0);}
        public static UnityEngine.Vector4 _yxy1(this UnityEngine.Vector2 i) {return new(i.y, i.x, i.y, 1);}
        public static UnityEngine.Vector4 _yxyp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.x, i.y, extraParameter);}
        public static UnityEngine.Vector4 _yx0x(this UnityEngine.Vector2 i) {return new(i.y, i.x, 0, i.x);}
        public static UnityEngine.Vector4 _yx0y(this UnityEngine.Vector2 i) {return new(i.y, i.x, 0, i.y);}
        /// <summary>
        /// The swapped pair goes into x and y and the rest are zero, so i = (3, 5) gives (5, 3, 0,
        /// 0).
        /// </summary>
        public static UnityEngine.Vector4 _yx00(this UnityEngine.Vector2 i) {return new(i.y, i.x, 0, 0);}
        public static UnityEngine.Vector4 _yx01(this UnityEngine.Vector2 i) {return new(i.y, i.x, 0, 1);}
        public static UnityEngine.Vector4 _yx0p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.x, 0, extraParameter);}
        public static UnityEngine.Vector4 _yx1x(this UnityEngine.Vector2 i) {return new(i.y, i.x, 1, i.x);}
        public static UnityEngine.Vector4 _yx1y(this UnityEngine.Vector2 i) {return new(i.y, i.x, 1, i.y);}
        public static UnityEngine.Vector4 _yx10(this UnityEngine.Vector2 i) {return new(i.y, i.x, 1, 0);}
        public static UnityEngine.Vector4 _yx11(this UnityEngine.Vector2 i) {return new(i.y, i.x, 1, 1);}
        public static UnityEngine.Vector4 _yx1p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.x, 1, extraParameter);}
        /// <summary>
        /// Swapped pair first, then extraParameter in z. _yxpx with i = (3, 5), p = 7 gives (5, 3,
        /// 7, 3).
        /// </summary>
        public static UnityEngine.Vector4 _yxpx(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.x, extraParameter, i.x);}
        public static UnityEngine.Vector4 _yxpy(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.x, extraParameter, i.y);}
        public static UnityEngine.Vector4 _yxp0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.x, extraParameter, 0);}
        public static UnityEngine.Vector4 _yxp1(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.x, extraParameter, 1);}
        public static UnityEngine.Vector4 _yxpp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.x, extraParameter, extraParameter);}
        /// <summary>
        /// Output x and y both read i.y through _yypp. i = (3, 5) gives (5, 5, 3, 3) here.
        /// </summary>
        public static UnityEngine.Vector4 _yyxx(this UnityEngine.Vector2 i) {return new(i.y, i.y, i.x, i.x);}
        public static UnityEngine.Vector4 _yyxy(this UnityEngine.Vector2 i) {return new(i.y, i.y, i.x, i.y);}
        public static UnityEngine.Vector4 _yyx0(this UnityEngine.Vector2 i) {return new(i.y, i.y, i.x, 0);}
        public static UnityEngine.Vector4 _yyx1(this UnityEngine.Vector2 i) {return new(i.y, i.y, i.x, 1);}
        public static UnityEngine.Vector4 _yyxp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.y, i.x, extraParameter);}
        public static UnityEngine.Vector4 _yyyx(this UnityEngine.Vector2 i) {return new(i.y, i.y, i.y, i.x);}
        /// <summary>
        /// Every component is i.y, so i = (3, 5) gives (5, 5, 5, 5) and nothing in the result
        /// depends on i.x.
        /// </summary>
        public static UnityEngine.Vector4 _yyyy(this UnityEngine.Vector2 i) {return new(i.y, i.y, i.y, i.y);}
        public static UnityEngine.Vector4 _yyy0(this UnityEngine.Vector2 i) {return new(i.y, i.y, i.y, 0);}
        public static UnityEngine.Vector4 _yyy1(this UnityEngine.Vector2 i) {return new(i.y, i.y, i.y, 1);}
        public static UnityEngine.Vector4 _yyyp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.y, i.y, extraParameter);}
        /// <summary>
        /// The x-source letter reappears only in w here: i = (3, 5) gives (5, 5, 0, 3).
        /// </summary>
        public static UnityEngine.Vector4 _yy0x(this UnityEngine.Vector2 i) {return new(i.y, i.y, 0, i.x);}
        public static UnityEngine.Vector4 _yy0y(this UnityEngine.Vector2 i) {return new(i.y, i.y, 0, i.y);}
        public static UnityEngine.Vector4 _yy00(this UnityEngine.Vector2 i) {return new(i.y, i.y, 0, 0);}
        public static UnityEngine.Vector4 _yy01(this UnityEngine.Vector2 i) {return new(i.y, i.y, 0, 1);}
        public static UnityEngine.Vector4 _yy0p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.y, 0, extraParameter);}
        public static UnityEngine.Vector4 _yy1x(this UnityEngine.Vector2 i) {return new(i.y, i.y, 1, i.x);}
        public static UnityEngine.Vector4 _yy1y(this UnityEngine.Vector2 i) {return new(i.y, i.y, 1, i.y);}
        public static UnityEngine.Vector4 _yy10(this UnityEngine.Vector2 i) {return new(i.y, i.y, 1, 0);}
        public static UnityEngine.Vector4 _yy11(this UnityEngine.Vector2 i) {return new(i.y, i.y, 1, 1);}
        public static UnityEngine.Vector4 _yy1p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.y, 1, extraParameter);}
        /// <summary>
        /// extraParameter lands in z beside the doubled i.y. i = (3, 5), p = 7 gives (5, 5, 7, 3).
        /// </summary>
        public static UnityEngine.Vector4 _yypx(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.y, extraParameter, i.x);}
        public static UnityEngine.Vector4 _yypy(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.y, extraParameter, i.y);}
        public static UnityEngine.Vector4 _yyp0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.y, extraParameter, 0);}
        public static UnityEngine.Vector4 _yyp1(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.y, extraParameter, 1);}
        public static UnityEngine.Vector4 _yypp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, i.y, extraParameter, extraParameter);}
        /// <summary>
        /// Starts the run where output y is the constant 0 and output x is i.y. i = (3, 5) gives
        /// (5, 0, 3, 3).
        /// </summary>
        public static UnityEngine.Vector4 _y0xx(this UnityEngine.Vector2 i) {return new(i.y, 0, i.x, i.x);}
        public static UnityEngine.Vector4 _y0xy(this UnityEngine.Vector2 i) {return new(i.y, 0, i.x, i.y);}
        public static UnityEngine.Vector4 _y0x0(this UnityEngine.Vector2 i) {return new(i.y, 0, i.x, 0);}
        public static UnityEngine.Vector4 _y0x1(this UnityEngine.Vector2 i) {return new(i.y, 0, i.x, 1);}
        public static UnityEngine.Vector4 _y0xp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 0, i.x, extraParameter);}
        public static UnityEngine.Vector4 _y0yx(this UnityEngine.Vector2 i) {return new(i.y, 0, i.y, i.x);}
        public static UnityEngine.Vector4 _y0yy(this UnityEngine.Vector2 i) {return new(i.y, 0, i.y, i.y);}
        /// <summary>
        /// i.y and zero alternate, so i = (3, 5) gives (5, 0, 5, 0). i.x does not appear in this
        /// variant.
        /// </summary>
        public static UnityEngine.Vector4 _y0y0(this UnityEngine.Vector2 i) {return new(i.y, 0, i.y, 0);}
        public static UnityEngine.Vector4 _y0y1(this UnityEngine.Vector2 i) {return new(i.y, 0, i.y, 1);}
        public static UnityEngine.Vector4 _y0yp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 0, i.y, extraParameter);}
        public static UnityEngine.Vector4 _y00x(this UnityEngine.Vector2 i) {return new(i.y, 0, 0, i.x);}
        public static UnityEngine.Vector4 _y00y(this UnityEngine.Vector2 i) {return new(i.y, 0, 0, i.y);}
        /// <summary>
        /// Only i.y is kept, moved into the x slot, so i = (3, 5) gives (5, 0, 0, 0).
        /// </summary>
        public static UnityEngine.Vector4 _y000(this UnityEngine.Vector2 i) {return new(i.y, 0, 0, 0);}
        public static UnityEngine.Vector4 _y001(this UnityEngine.Vector2 i) {return new(i.y, 0, 0, 1);}
        public static UnityEngine.Vector4 _y00p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 0, 0, extraParameter);}
        public static UnityEngine.Vector4 _y01x(this UnityEngine.Vector2 i) {return new(i.y, 0, 1, i.x);}
        public static UnityEngine.Vector4 _y01y(this UnityEngine.Vector2 i) {return new(i.y, 0, 1, i.y);}
        public static UnityEngine.Vector4 _y010(this UnityEngine.Vector2 i) {return new(i.y, 0, 1, 0);}
        public static UnityEngine.Vector4 _y011(this UnityEngine.Vector2 i) {return new(i.y, 0, 1, 1);}
        public static UnityEngine.Vector4 _y01p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 0, 1, extraParameter);}
        /// <summary>
        /// The third slot is extraParameter through _y0pp. i = (3, 5), p = 7 gives (5, 0, 7, 3).
        /// </summary>
        public static UnityEngine.Vector4 _y0px(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 0, extraParameter, i.x);}
        public static UnityEngine.Vector4 _y0py(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 0, extraParameter, i.y);}
        public static UnityEngine.Vector4 _y0p0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 0, extraParameter, 0);}
        public static UnityEngine.Vector4 _y0p1(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 0, extraParameter, 1);}
        public static UnityEngine.Vector4 _y0pp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 0, extraParameter, extraParameter);}
        /// <summary>
        /// Starts the run where output y is the constant 1 after i.y. i = (3, 5) gives (5, 1, 3,
        /// 3).
        /// </summary>
        public static UnityEngine.Vector4 _y1xx(this UnityEngine.Vector2 i) {return new(i.y, 1, i.x, i.x);}
        public static UnityEngine.Vector4 _y1xy(this UnityEngine.Vector2 i) {return new(i.y, 1, i.x, i.y);}
        public static UnityEngine.Vector4 _y1x0(this UnityEngine.Vector2 i) {return new(i.y, 1, i.x, 0);}
        public static UnityEngine.Vector4 _y1x1(this UnityEngine.Vector2 i) {return new(i.y, 1, i.x, 1);}
        public static UnityEngine.Vector4 _y1xp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 1, i.x, extraParameter);}
        public static UnityEngine.Vector4 _y1yx(this UnityEngine.Vector2 i) {return new(i.y, 1, i.y, i.x);}
        public static UnityEngine.Vector4 _y1yy(this UnityEngine.Vector2 i) {return new(i.y, 1, i.y, i.y);}
        public static UnityEngine.Vector4 _y1y0(this UnityEngine.Vector2 i) {return new(i.y, 1, i.y, 0);}
        public static UnityEngine.Vector4 _y1y1(this UnityEngine.Vector2 i) {return new(i.y, 1, i.y, 1);}
        public static UnityEngine.Vector4 _y1yp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 1, i.y, extraParameter);}
        public static UnityEngine.Vector4 _y10x(this UnityEngine.Vector2 i) {return new(i.y, 1, 0, i.x);}
        public static UnityEngine.Vector4 _y10y(this UnityEngine.Vector2 i) {return new(i.y, 1, 0, i.y);}
        public static UnityEngine.Vector4 _y100(this UnityEngine.Vector2 i) {return new(i.y, 1, 0, 0);}
        public static UnityEngine.Vector4 _y101(this UnityEngine.Vector2 i) {return new(i.y, 1, 0, 1);}
        public static UnityEngine.Vector4 _y10p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 1, 0, extraParameter);}
        public static UnityEngine.Vector4 _y11x(this UnityEngine.Vector2 i) {return new(i.y, 1, 1, i.x);}
        public static UnityEngine.Vector4 _y11y(this UnityEngine.Vector2 i) {return new(i.y, 1, 1, i.y);}
        public static UnityEngine.Vector4 _y110(this UnityEngine.Vector2 i) {return new(i.y, 1, 1, 0);}
        /// <summary>
        /// i.y followed by three constant ones, so i = (3, 5) gives (5, 1, 1, 1).
        /// </summary>
        public static UnityEngine.Vector4 _y111(this UnityEngine.Vector2 i) {return new(i.y, 1, 1, 1);}
        public static UnityEngine.Vector4 _y11p(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 1, 1, extraParameter);}
        /// <summary>
        /// extraParameter in z after the constant 1. i = (3, 5), p = 7 gives (5, 1, 7, 3).
        /// </summary>
        public static UnityEngine.Vector4 _y1px(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 1, extraParameter, i.x);}
        public static UnityEngine.Vector4 _y1py(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 1, extraParameter, i.y);}
        public static UnityEngine.Vector4 _y1p0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 1, extraParameter, 0);}
        public static UnityEngine.Vector4 _y1p1(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 1, extraParameter, 1);}
        public static UnityEngine.Vector4 _y1pp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, 1, extraParameter, extraParameter);}
        /// <summary>
        /// From here to the end of the list output y is extraParameter, so every remaining method
        /// takes the extra argument. _ypxx with i = (3, 5), p = 7 gives (5, 7, 3, 3).
        /// </summary>
        public static UnityEngine.Vector4 _ypxx(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, extraParameter, i.x, i.x);}
        public static UnityEngine.Vector4 _ypxy(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, extraParameter, i.x, i.y);}
        public static UnityEngine.Vector4 _ypx0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, extraParameter, i.x, 0);}
        public static UnityEngine.Vector4 _ypx1(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, extraParameter, i.x, 1);}
        public static UnityEngine.Vector4 _ypxp(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, extraParameter, i.x, extraParameter);}
        /// <summary>
        /// i.y is copied into both x and z: i = (3, 5), p = 7 gives (5, 7, 5, 3).
        /// </summary>
        public static UnityEngine.Vector4 _ypyx(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, extraParameter, i.y, i.x);}
        public static UnityEngine.Vector4 _ypyy(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, extraParameter, i.y, i.y);}
        /// <summary>
        /// The final method here yields (5, 7, 5, 0) for i = (3, 5), p = 7. Like the rest, it makes
        /// no heap allocation because Vector4 is a struct returned by value.
        /// </summary>
        public static UnityEngine.Vector4 _ypy0(this UnityEngine.Vector2 i, float extraParameter) {return new(i.y, extraParameter, i.y, 0);}
    }
}
