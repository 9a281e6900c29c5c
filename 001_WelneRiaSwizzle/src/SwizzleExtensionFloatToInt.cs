/*
 * Converts Unity floating-point values (a lone float, Vector2, Vector3 or Vector4) into Vector2Int
 * or Vector3Int. Each one-line method reads some of the receiver's components, casts each with
 * (int), and passes the results straight to the Vector2Int or Vector3Int constructor. Along the
 * way it may repeat or reorder components or mix in the literals 0 and 1 or a caller-supplied int.
 * Read left to right, each method name spells out the result: a component letter copies that
 * component, 0 and 1 are literals, p is extraParameter, and f is the float receiver itself.
 * Nothing is stored or mutated, so no state is shared and calls can happen in any order.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    /// <summary>
    /// The class holds only static extension methods, so callers write value._zxy_int() rather than
    /// building the integer vector field by field. The methods are grouped by receiver type in the
    /// order float, Vector2, Vector3, Vector4, and each group lists two-component results before
    /// three-component ones. Many names, such as _xy_int, are declared once per receiver type, and
    /// the compiler picks the overload from the receiver's static type. An extension receiver
    /// accepts only identity, reference or boxing conversions, so Unity's user-defined implicit
    /// vector conversions never apply: calling _xz_int on a Vector2 fails to compile instead of
    /// widening it to a Vector3.
    /// </summary>
    public static class SwizzleExtensionFloatToInt
    {
        
/// <summary>
/// The (int) cast truncates toward zero; it neither rounds nor floors. 3.9f gives 3, -3.9f gives -3
/// and -0.5f gives 0, so 2.75f here returns (2, 2). Every float in the open range (-1, 1) lands on
/// 0, which makes the zero result two units wide while every other integer covers one. For NaN,
/// infinities or magnitudes beyond the int range, the cast yields an unspecified int in an
/// unchecked context, which is the C# default, and throws OverflowException in a checked context.
/// </summary>
public static Vector2Int _ff_int(this float i) { return new Vector2Int((int)i , (int)i ); } 
/// <summary>
/// The 0 is an int literal, so that slot never goes through a cast and is exact whatever the
/// receiver holds. For 7.6f this returns (7, 0). The position of each symbol in the name matches
/// the constructor argument it feeds, so swapping the symbols swaps the output slots.
/// </summary>
public static Vector2Int _f0_int(this float i) { return new Vector2Int((int)i , 0 ); } 
/// <summary>
/// For -2.2f this returns (-2, 1). The float is truncated toward zero to -2, and the literal 1
/// fills y whatever the input, including NaN.
/// </summary>
public static Vector2Int _f1_int(this float i) { return new Vector2Int((int)i , 1 ); } 
/// <summary>
/// extraParameter is already an int and is stored exactly as given, with no range check. Any int
/// passes through unchanged, including negative values, int.MinValue and int.MaxValue. For 4.5f and
/// -9 this returns (4, -9). Methods whose names contain p take this second argument, and every p in
/// a name reads the same single argument.
/// </summary>
public static Vector2Int _fp_int(this float i, int extraParameter) { return new Vector2Int((int)i , extraParameter ); }
/// <summary>
/// The float now fills y and x is fixed at 0. None of the two-component float methods is built
/// purely from constants and extraParameter, so each result carries the truncated float in at least
/// one slot.
/// </summary>
public static Vector2Int _0f_int(this float i) { return new Vector2Int(0 , (int)i ); } 
/// <summary>
/// For -0.99f this returns (1, 0). Truncation moves -0.99f up toward zero, not down to -1, so a
/// small negative input cannot produce a negative y here.
/// </summary>
public static Vector2Int _1f_int(this float i) { return new Vector2Int(1 , (int)i ); } 
/// <summary>
/// extraParameter goes to x and the truncated float to y. For 12.3f and 5 this gives (5, 12), and
/// for -12.3f and 5 it gives (5, -12).
/// </summary>
public static Vector2Int _pf_int(this float i, int extraParameter) { return new Vector2Int(extraParameter , (int)i ); }
/// <summary>
/// The three-component float forms start here and add a third slot. The float is cast once for each
/// slot that names it; every cast of the same value gives the same int, so 6.8f yields (6, 6, 6).
/// Floats above 16777216 cannot hold every integer, so the int result is whatever integer the float
/// already stores, not the value the caller may have typed.
/// </summary>
public static Vector3Int _fff_int(this float i) { return new Vector3Int((int)i , (int)i , (int)i ); } 
/// <summary>
/// The float fills x and y while z is the literal 0, so 1.5f yields (1, 1, 0) and -1.5f yields (-1,
/// -1, 0).
/// </summary>
public static Vector3Int _ff0_int(this float i) { return new Vector3Int((int)i , (int)i , 0 ); } 
public static Vector3Int _ff1_int(this float i) { return new Vector3Int((int)i , (int)i , 1 ); } 
/// <summary>
/// For -3.1f and 10 this returns (-3, -3, 10). extraParameter lands only in the slot its p occupies
/// and is never cast or altered.
/// </summary>
public static Vector3Int _ffp_int(this float i, int extraParameter) { return new Vector3Int((int)i , (int)i , extraParameter ); }
public static Vector3Int _f0f_int(this float i) { return new Vector3Int((int)i , 0 , (int)i ); } 
/// <summary>
/// The float is kept only in x. For 9.99f this gives (9, 0, 0): the fraction is dropped, not
/// rounded up to 10.
/// </summary>
public static Vector3Int _f00_int(this float i) { return new Vector3Int((int)i , 0 , 0 ); } 
public static Vector3Int _f01_int(this float i) { return new Vector3Int((int)i , 0 , 1 ); } 
public static Vector3Int _f0p_int(this float i, int extraParameter) { return new Vector3Int((int)i , 0 , extraParameter ); }
public static Vector3Int _f1f_int(this float i) { return new Vector3Int((int)i , 1 , (int)i ); } 
public static Vector3Int _f10_int(this float i) { return new Vector3Int((int)i , 1 , 0 ); } 
/// <summary>
/// For 0.4f this gives (0, 1, 1). Because any float strictly between -1 and 1 truncates to 0, only
/// the two literal slots are non-zero for such inputs.
/// </summary>
public static Vector3Int _f11_int(this float i) { return new Vector3Int((int)i , 1 , 1 ); } 
public static Vector3Int _f1p_int(this float i, int extraParameter) { return new Vector3Int((int)i , 1 , extraParameter ); }
/// <summary>
/// The float appears in x and z, with extraParameter in y. For 2.5f and 8 this returns (2, 8, 2).
/// </summary>
public static Vector3Int _fpf_int(this float i, int extraParameter) { return new Vector3Int((int)i , extraParameter , (int)i ); }
public static Vector3Int _fp0_int(this float i, int extraParameter) { return new Vector3Int((int)i , extraParameter , 0 ); }
public static Vector3Int _fp1_int(this float i, int extraParameter) { return new Vector3Int((int)i , extraParameter , 1 ); }
/// <summary>
/// Both p slots receive the same argument, so this method cannot give y and z different
/// caller-chosen values. For 1.9f and 4 it is (1, 4, 4).
/// </summary>
public static Vector3Int _fpp_int(this float i, int extraParameter) { return new Vector3Int((int)i , extraParameter , extraParameter ); }
/// <summary>
/// The 0-led float forms start here: x is the literal 0 and the float fills the slots the name
/// gives it. For 5.2f this yields (0, 5, 5).
/// </summary>
public static Vector3Int _0ff_int(this float i) { return new Vector3Int(0 , (int)i , (int)i ); } 
public static Vector3Int _0f0_int(this float i) { return new Vector3Int(0 , (int)i , 0 ); } 
public static Vector3Int _0f1_int(this float i) { return new Vector3Int(0 , (int)i , 1 ); } 
public static Vector3Int _0fp_int(this float i, int extraParameter) { return new Vector3Int(0 , (int)i , extraParameter ); }
/// <summary>
/// The float appears only in z, so 3.7f gives (0, 0, 3). No three-component float method here
/// returns an all-constant vector; each reads the float at least once.
/// </summary>
public static Vector3Int _00f_int(this float i) { return new Vector3Int(0 , 0 , (int)i ); } 
public static Vector3Int _01f_int(this float i) { return new Vector3Int(0 , 1 , (int)i ); } 
public static Vector3Int _0pf_int(this float i, int extraParameter) { return new Vector3Int(0 , extraParameter , (int)i ); }
/// <summary>
/// The 1-led float forms start here, with x fixed at 1. For -4.6f this returns (1, -4, -4); both
/// float slots truncate the same way.
/// </summary>
public static Vector3Int _1ff_int(this float i) { return new Vector3Int(1 , (int)i , (int)i ); } 
public static Vector3Int _1f0_int(this float i) { return new Vector3Int(1 , (int)i , 0 ); } 
public static Vector3Int _1f1_int(this float i) { return new Vector3Int(1 , (int)i , 1 ); } 
public static Vector3Int _1fp_int(this float i, int extraParameter) { return new Vector3Int(1 , (int)i , extraParameter ); }
public static Vector3Int _10f_int(this float i) { return new Vector3Int(1 , 0 , (int)i ); } 
public static Vector3Int _11f_int(this float i) { return new Vector3Int(1 , 1 , (int)i ); } 
public static Vector3Int _1pf_int(this float i, int extraParameter) { return new Vector3Int(1 , extraParameter , (int)i ); }
/// <summary>
/// The extraParameter-led float forms start here: x is the caller's int and the rest follow the
/// name. For -0.3f and 2 this gives (2, 0, 0), since -0.3f truncates to 0. A negative literal
/// receiver needs parentheses, because -0.3f._pff_int(2) applies the minus sign to the returned
/// vector.
/// </summary>
public static Vector3Int _pff_int(this float i, int extraParameter) { return new Vector3Int(extraParameter , (int)i , (int)i ); }
public static Vector3Int _pf0_int(this float i, int extraParameter) { return new Vector3Int(extraParameter , (int)i , 0 ); }
public static Vector3Int _pf1_int(this float i, int extraParameter) { return new Vector3Int(extraParameter , (int)i , 1 ); }
/// <summary>
/// extraParameter fills x and z around the float. For 6.6f and -1 this gives (-1, 6, -1).
/// </summary>
public static Vector3Int _pfp_int(this float i, int extraParameter) { return new Vector3Int(extraParameter , (int)i , extraParameter ); }
public static Vector3Int _p0f_int(this float i, int extraParameter) { return new Vector3Int(extraParameter , 0 , (int)i ); }
public static Vector3Int _p1f_int(this float i, int extraParameter) { return new Vector3Int(extraParameter , 1 , (int)i ); }
/// <summary>
/// This is the last float method: extraParameter fills x and y and the float fills z. For 8.8f and
/// 3 it gives (3, 3, 8).
/// </summary>
public static Vector3Int _ppf_int(this float i, int extraParameter) { return new Vector3Int(extraParameter , extraParameter , (int)i ); }
/// <summary>
/// The Vector2 receivers start here. Each component is read from the receiver's x or y field and
/// cast on its own. This method copies x twice and never reads y, so (2.9, -7.1) gives (2, 2)
/// whatever y holds.
/// </summary>
public static Vector2Int _xx_int(this Vector2 i) { return new Vector2Int((int)i.x , (int)i.x ); } 
/// <summary>
/// This is the plain component-wise conversion: (2.9, -7.1) becomes (2, -7), each value truncated
/// toward zero. NaN or out-of-range components follow the same unchecked or checked cast rule as
/// the float methods, per component, so one bad axis does not affect the other.
/// </summary>
public static Vector2Int _xy_int(this Vector2 i) { return new Vector2Int((int)i.x , (int)i.y ); } 
public static Vector2Int _x0_int(this Vector2 i) { return new Vector2Int((int)i.x , 0 ); } 
public static Vector2Int _x1_int(this Vector2 i) { return new Vector2Int((int)i.x , 1 ); } 
/// <summary>
/// x is kept and y is replaced with extraParameter, so the receiver's y is discarded. For (3.3,
/// 9.9) and 0 this gives (3, 0).
/// </summary>
public static Vector2Int _xp_int(this Vector2 i, int extraParameter) { return new Vector2Int((int)i.x , extraParameter ); }
/// <summary>
/// The axes are swapped: (1.2, 5.8) becomes (5, 1). The order of the constructor arguments, not the
/// field names, decides which output slot each value lands in.
/// </summary>
public static Vector2Int _yx_int(this Vector2 i) { return new Vector2Int((int)i.y , (int)i.x ); } 
public static Vector2Int _yy_int(this Vector2 i) { return new Vector2Int((int)i.y , (int)i.y ); } 
/// <summary>
/// For (8.5, -3.5) this gives (-3, 0): y moves to the first slot and the second slot is fixed at 0.
/// </summary>
public static Vector2Int _y0_int(this Vector2 i) { return new Vector2Int((int)i.y , 0 ); } 
public static Vector2Int _y1_int(this Vector2 i) { return new Vector2Int((int)i.y , 1 ); } 
public static Vector2Int _yp_int(this Vector2 i, int extraParameter) { return new Vector2Int((int)i.y , extraParameter ); }
/// <summary>
/// The 0- and 1-led two-component forms put a constant in the first slot and one receiver component
/// in the second. _0y_int on (4.4, -6.6) gives (0, -6).
/// </summary>
public static Vector2Int _0x_int(this Vector2 i) { return new Vector2Int(0 , (int)i.x ); } 
public static Vector2Int _0y_int(this Vector2 i) { return new Vector2Int(0 , (int)i.y ); } 
public static Vector2Int _1x_int(this Vector2 i) { return new Vector2Int(1 , (int)i.x ); } 
public static Vector2Int _1y_int(this Vector2 i) { return new Vector2Int(1 , (int)i.y ); } 
/// <summary>
/// extraParameter goes to x and the receiver's x to y, so (8.1, 2.2) with 5 gives (5, 8). As in the
/// float group, every two-component Vector2 method reads x or y at least once.
/// </summary>
public static Vector2Int _px_int(this Vector2 i, int extraParameter) { return new Vector2Int(extraParameter , (int)i.x ); }
public static Vector2Int _py_int(this Vector2 i, int extraParameter) { return new Vector2Int(extraParameter , (int)i.y ); }
/// <summary>
/// The Vector2-to-Vector3Int forms start here. A Vector2 has no z, so each of the three slots is
/// drawn from x, y, 0, 1 or extraParameter. For (6.5, 1) this gives (6, 6, 6).
/// </summary>
public static Vector3Int _xxx_int(this Vector2 i) { return new Vector3Int((int)i.x , (int)i.x , (int)i.x ); } 
public static Vector3Int _xxy_int(this Vector2 i) { return new Vector3Int((int)i.x , (int)i.x , (int)i.y ); } 
public static Vector3Int _xx0_int(this Vector2 i) { return new Vector3Int((int)i.x , (int)i.x , 0 ); } 
public static Vector3Int _xx1_int(this Vector2 i) { return new Vector3Int((int)i.x , (int)i.x , 1 ); } 
public static Vector3Int _xxp_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.x , (int)i.x , extraParameter ); }
/// <summary>
/// x is repeated in the outer slots with y between: (3.9, -2.1) gives (3, -2, 3).
/// </summary>
public static Vector3Int _xyx_int(this Vector2 i) { return new Vector3Int((int)i.x , (int)i.y , (int)i.x ); } 
public static Vector3Int _xyy_int(this Vector2 i) { return new Vector3Int((int)i.x , (int)i.y , (int)i.y ); } 
/// <summary>
/// The 2D point moves into the z = 0 plane: (10.7, -0.2) gives (10, 0, 0), with the y of -0.2
/// truncating to 0 rather than -1.
/// </summary>
public static Vector3Int _xy0_int(this Vector2 i) { return new Vector3Int((int)i.x , (int)i.y , 0 ); } 
/// <summary>
/// The point moves into the plane with z fixed at 1. For (2.5, 3.5) this gives (2, 3, 1).
/// </summary>
public static Vector3Int _xy1_int(this Vector2 i) { return new Vector3Int((int)i.x , (int)i.y , 1 ); } 
/// <summary>
/// The caller chooses z. For (2.5, 3.5) and -4 this gives (2, 3, -4); z is used verbatim.
/// </summary>
public static Vector3Int _xyp_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.x , (int)i.y , extraParameter ); }
public static Vector3Int _x0x_int(this Vector2 i) { return new Vector3Int((int)i.x , 0 , (int)i.x ); } 
/// <summary>
/// y moves into z and the middle slot is zeroed: (7.2, 4.8) gives (7, 0, 4). This maps a 2D point
/// into the plane that has a zero y.
/// </summary>
public static Vector3Int _x0y_int(this Vector2 i) { return new Vector3Int((int)i.x , 0 , (int)i.y ); } 
public static Vector3Int _x00_int(this Vector2 i) { return new Vector3Int((int)i.x , 0 , 0 ); } 
public static Vector3Int _x01_int(this Vector2 i) { return new Vector3Int((int)i.x , 0 , 1 ); } 
public static Vector3Int _x0p_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.x , 0 , extraParameter ); }
public static Vector3Int _x1x_int(this Vector2 i) { return new Vector3Int((int)i.x , 1 , (int)i.x ); } 
public static Vector3Int _x1y_int(this Vector2 i) { return new Vector3Int((int)i.x , 1 , (int)i.y ); } 
public static Vector3Int _x10_int(this Vector2 i) { return new Vector3Int((int)i.x , 1 , 0 ); } 
public static Vector3Int _x11_int(this Vector2 i) { return new Vector3Int((int)i.x , 1 , 1 ); } 
public static Vector3Int _x1p_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.x , 1 , extraParameter ); }
/// <summary>
/// extraParameter sits between two copies of x and y is unused. For (1.1, 9) and 6 this gives (1,
/// 6, 1).
/// </summary>
public static Vector3Int _xpx_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , (int)i.x ); }
public static Vector3Int _xpy_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , (int)i.y ); }
public static Vector3Int _xp0_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , 0 ); }
public static Vector3Int _xp1_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , 1 ); }
public static Vector3Int _xpp_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , extraParameter ); }
/// <summary>
/// The y-led forms start here and mirror the x-led block, with the first slot taken from y. For
/// (2.2, 8.8) this gives (8, 2, 2).
/// </summary>
public static Vector3Int _yxx_int(this Vector2 i) { return new Vector3Int((int)i.y , (int)i.x , (int)i.x ); } 
public static Vector3Int _yxy_int(this Vector2 i) { return new Vector3Int((int)i.y , (int)i.x , (int)i.y ); } 
public static Vector3Int _yx0_int(this Vector2 i) { return new Vector3Int((int)i.y , (int)i.x , 0 ); } 
public static Vector3Int _yx1_int(this Vector2 i) { return new Vector3Int((int)i.y , (int)i.x , 1 ); } 
public static Vector3Int _yxp_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.y , (int)i.x , extraParameter ); }
public static Vector3Int _yyx_int(this Vector2 i) { return new Vector3Int((int)i.y , (int)i.y , (int)i.x ); } 
public static Vector3Int _yyy_int(this Vector2 i) { return new Vector3Int((int)i.y , (int)i.y , (int)i.y ); } 
public static Vector3Int _yy0_int(this Vector2 i) { return new Vector3Int((int)i.y , (int)i.y , 0 ); } 
public static Vector3Int _yy1_int(this Vector2 i) { return new Vector3Int((int)i.y , (int)i.y , 1 ); } 
public static Vector3Int _yyp_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.y , (int)i.y , extraParameter ); }
/// <summary>
/// y goes to x and x goes to z, with 0 between. For (2.2, 8.8) this gives (8, 0, 2).
/// </summary>
public static Vector3Int _y0x_int(this Vector2 i) { return new Vector3Int((int)i.y , 0 , (int)i.x ); } 
public static Vector3Int _y0y_int(this Vector2 i) { return new Vector3Int((int)i.y , 0 , (int)i.y ); } 
public static Vector3Int _y00_int(this Vector2 i) { return new Vector3Int((int)i.y , 0 , 0 ); } 
public static Vector3Int _y01_int(this Vector2 i) { return new Vector3Int((int)i.y , 0 , 1 ); } 
public static Vector3Int _y0p_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.y , 0 , extraParameter ); }
public static Vector3Int _y1x_int(this Vector2 i) { return new Vector3Int((int)i.y , 1 , (int)i.x ); } 
public static Vector3Int _y1y_int(this Vector2 i) { return new Vector3Int((int)i.y , 1 , (int)i.y ); } 
public static Vector3Int _y10_int(this Vector2 i) { return new Vector3Int((int)i.y , 1 , 0 ); } 
public static Vector3Int _y11_int(this Vector2 i) { return new Vector3Int((int)i.y , 1 , 1 ); } 
public static Vector3Int _y1p_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.y , 1 , extraParameter ); }
/// <summary>
/// For (2.2, 8.8) and 3 this gives (8, 3, 2): y leads, extraParameter is in the middle, and x is
/// last.
/// </summary>
public static Vector3Int _ypx_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , (int)i.x ); }
public static Vector3Int _ypy_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , (int)i.y ); }
public static Vector3Int _yp0_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , 0 ); }
public static Vector3Int _yp1_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , 1 ); }
public static Vector3Int _ypp_int(this Vector2 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , extraParameter ); }
/// <summary>
/// The 0-led forms start here: x is fixed at 0 and the receiver fills y and z as the name says.
/// </summary>
public static Vector3Int _0xx_int(this Vector2 i) { return new Vector3Int(0 , (int)i.x , (int)i.x ); } 
/// <summary>
/// The 2D point moves into the x = 0 plane: (5.5, 6.6) gives (0, 5, 6).
/// </summary>
public static Vector3Int _0xy_int(this Vector2 i) { return new Vector3Int(0 , (int)i.x , (int)i.y ); } 
public static Vector3Int _0x0_int(this Vector2 i) { return new Vector3Int(0 , (int)i.x , 0 ); } 
public static Vector3Int _0x1_int(this Vector2 i) { return new Vector3Int(0 , (int)i.x , 1 ); } 
public static Vector3Int _0xp_int(this Vector2 i, int extraParameter) { return new Vector3Int(0 , (int)i.x , extraParameter ); }
public static Vector3Int _0yx_int(this Vector2 i) { return new Vector3Int(0 , (int)i.y , (int)i.x ); } 
public static Vector3Int _0yy_int(this Vector2 i) { return new Vector3Int(0 , (int)i.y , (int)i.y ); } 
public static Vector3Int _0y0_int(this Vector2 i) { return new Vector3Int(0 , (int)i.y , 0 ); } 
public static Vector3Int _0y1_int(this Vector2 i) { return new Vector3Int(0 , (int)i.y , 1 ); } 
public static Vector3Int _0yp_int(this Vector2 i, int extraParameter) { return new Vector3Int(0 , (int)i.y , extraParameter ); }
/// <summary>
/// The _00 forms keep one receiver component, in z: _00y_int on (1, -9.9) gives (0, 0, -9). No
/// Vector2 method here has all three slots constant.
/// </summary>
public static Vector3Int _00x_int(this Vector2 i) { return new Vector3Int(0 , 0 , (int)i.x ); } 
public static Vector3Int _00y_int(this Vector2 i) { return new Vector3Int(0 , 0 , (int)i.y ); } 
public static Vector3Int _01x_int(this Vector2 i) { return new Vector3Int(0 , 1 , (int)i.x ); } 
public static Vector3Int _01y_int(this Vector2 i) { return new Vector3Int(0 , 1 , (int)i.y ); } 
public static Vector3Int _0px_int(this Vector2 i, int extraParameter) { return new Vector3Int(0 , extraParameter , (int)i.x ); }
public static Vector3Int _0py_int(this Vector2 i, int extraParameter) { return new Vector3Int(0 , extraParameter , (int)i.y ); }
/// <summary>
/// The 1-led forms start here, with x fixed at 1. _1xy_int on (5.5, 6.6) gives (1, 5, 6).
/// </summary>
public static Vector3Int _1xx_int(this Vector2 i) { return new Vector3Int(1 , (int)i.x , (int)i.x ); } 
public static Vector3Int _1xy_int(this Vector2 i) { return new Vector3Int(1 , (int)i.x , (int)i.y ); } 
public static Vector3Int _1x0_int(this Vector2 i) { return new Vector3Int(1 , (int)i.x , 0 ); } 
public static Vector3Int _1x1_int(this Vector2 i) { return new Vector3Int(1 , (int)i.x , 1 ); } 
public static Vector3Int _1xp_int(this Vector2 i, int extraParameter) { return new Vector3Int(1 , (int)i.x , extraParameter ); }
public static Vector3Int _1yx_int(this Vector2 i) { return new Vector3Int(1 , (int)i.y , (int)i.x ); } 
public static Vector3Int _1yy_int(this Vector2 i) { return new Vector3Int(1 , (int)i.y , (int)i.y ); } 
public static Vector3Int _1y0_int(this Vector2 i) { return new Vector3Int(1 , (int)i.y , 0 ); } 
public static Vector3Int _1y1_int(this Vector2 i) { return new Vector3Int(1 , (int)i.y , 1 ); } 
public static Vector3Int _1yp_int(this Vector2 i, int extraParameter) { return new Vector3Int(1 , (int)i.y , extraParameter ); }
public static Vector3Int _10x_int(this Vector2 i) { return new Vector3Int(1 , 0 , (int)i.x ); } 
public static Vector3Int _10y_int(this Vector2 i) { return new Vector3Int(1 , 0 , (int)i.y ); } 
public static Vector3Int _11x_int(this Vector2 i) { return new Vector3Int(1 , 1 , (int)i.x ); } 
public static Vector3Int _11y_int(this Vector2 i) { return new Vector3Int(1 , 1 , (int)i.y ); } 
public static Vector3Int _1px_int(this Vector2 i, int extraParameter) { return new Vector3Int(1 , extraParameter , (int)i.x ); }
public static Vector3Int _1py_int(this Vector2 i, int extraParameter) { return new Vector3Int(1 , extraParameter , (int)i.y ); }
/// <summary>
/// The extraParameter-led forms start here: the caller's int goes to x unchanged. _pxy_int on (5.5,
/// 6.6) with 7 gives (7, 5, 6).
/// </summary>
public static Vector3Int _pxx_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , (int)i.x ); }
public static Vector3Int _pxy_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , (int)i.y ); }
public static Vector3Int _px0_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , 0 ); }
public static Vector3Int _px1_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , 1 ); }
/// <summary>
/// The same argument is written to x and z around the receiver's x. For (0.5, 3) and 2 this gives
/// (2, 0, 2): x truncates to 0 and y is never read.
/// </summary>
public static Vector3Int _pxp_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , extraParameter ); }
public static Vector3Int _pyx_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , (int)i.x ); }
public static Vector3Int _pyy_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , (int)i.y ); }
public static Vector3Int _py0_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , 0 ); }
public static Vector3Int _py1_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , 1 ); }
public static Vector3Int _pyp_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , extraParameter ); }
public static Vector3Int _p0x_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , 0 , (int)i.x ); }
public static Vector3Int _p0y_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , 0 , (int)i.y ); }
public static Vector3Int _p1x_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , 1 , (int)i.x ); }
public static Vector3Int _p1y_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , 1 , (int)i.y ); }
/// <summary>
/// extraParameter fills both x and y, and one receiver component goes to z. _ppy_int on (1, 4.4)
/// with 0 gives (0, 0, 4). The Vector2 group ends below.
/// </summary>
public static Vector3Int _ppx_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , extraParameter , (int)i.x ); }
public static Vector3Int _ppy_int(this Vector2 i, int extraParameter) { return new Vector3Int(extraParameter , extraParameter , (int)i.y ); }
/// <summary>
/// The Vector3 receivers start here. The names repeat those of the Vector2 group, so on a Vector3
/// this overload is chosen and z is ignored: (1.5, 2.5, 3.5) gives (1, 2).
/// </summary>
public static Vector2Int _xx_int(this Vector3 i) { return new Vector2Int((int)i.x , (int)i.x ); } 
public static Vector2Int _xy_int(this Vector3 i) { return new Vector2Int((int)i.x , (int)i.y ); } 
/// <summary>
/// x and z are kept and y is dropped, which projects onto the plane formed by the x and z axes. For
/// (4.9, 100, -1.1) this gives (4, -1), with -1.1 truncating toward zero to -1.
/// </summary>
public static Vector2Int _xz_int(this Vector3 i) { return new Vector2Int((int)i.x , (int)i.z ); } 
public static Vector2Int _x0_int(this Vector3 i) { return new Vector2Int((int)i.x , 0 ); } 
public static Vector2Int _x1_int(this Vector3 i) { return new Vector2Int((int)i.x , 1 ); } 
public static Vector2Int _xp_int(this Vector3 i, int extraParameter) { return new Vector2Int((int)i.x , extraParameter ); }
public static Vector2Int _yx_int(this Vector3 i) { return new Vector2Int((int)i.y , (int)i.x ); } 
public static Vector2Int _yy_int(this Vector3 i) { return new Vector2Int((int)i.y , (int)i.y ); } 
public static Vector2Int _yz_int(this Vector3 i) { return new Vector2Int((int)i.y , (int)i.z ); } 
public static Vector2Int _y0_int(this Vector3 i) { return new Vector2Int((int)i.y , 0 ); } 
public static Vector2Int _y1_int(this Vector3 i) { return new Vector2Int((int)i.y , 1 ); } 
public static Vector2Int _yp_int(this Vector3 i, int extraParameter) { return new Vector2Int((int)i.y , extraParameter ); }
/// <summary>
/// The z-led two-component forms start here. _zx_int on (4.9, 100, -1.1) gives (-1, 4).
/// </summary>
public static Vector2Int _zx_int(this Vector3 i) { return new Vector2Int((int)i.z , (int)i.x ); } 
public static Vector2Int _zy_int(this Vector3 i) { return new Vector2Int((int)i.z , (int)i.y ); } 
public static Vector2Int _zz_int(this Vector3 i) { return new Vector2Int((int)i.z , (int)i.z ); } 
public static Vector2Int _z0_int(this Vector3 i) { return new Vector2Int((int)i.z , 0 ); } 
public static Vector2Int _z1_int(this Vector3 i) { return new Vector2Int((int)i.z , 1 ); } 
public static Vector2Int _zp_int(this Vector3 i, int extraParameter) { return new Vector2Int((int)i.z , extraParameter ); }
/// <summary>
/// The 0-, 1- and p-led two-component forms put the constant first and one receiver component
/// second. _0z_int on (0, 0, 12.7) gives (0, 12).
/// </summary>
public static Vector2Int _0x_int(this Vector3 i) { return new Vector2Int(0 , (int)i.x ); } 
public static Vector2Int _0y_int(this Vector3 i) { return new Vector2Int(0 , (int)i.y ); } 
public static Vector2Int _0z_int(this Vector3 i) { return new Vector2Int(0 , (int)i.z ); } 
public static Vector2Int _1x_int(this Vector3 i) { return new Vector2Int(1 , (int)i.x ); } 
public static Vector2Int _1y_int(this Vector3 i) { return new Vector2Int(1 , (int)i.y ); } 
public static Vector2Int _1z_int(this Vector3 i) { return new Vector2Int(1 , (int)i.z ); } 
public static Vector2Int _px_int(this Vector3 i, int extraParameter) { return new Vector2Int(extraParameter , (int)i.x ); }
public static Vector2Int _py_int(this Vector3 i, int extraParameter) { return new Vector2Int(extraParameter , (int)i.y ); }
/// <summary>
/// For (1, 2, 5.5) and 3 this gives (3, 5). This is the last two-component Vector3 form.
/// </summary>
public static Vector2Int _pz_int(this Vector3 i, int extraParameter) { return new Vector2Int(extraParameter , (int)i.z ); }
/// <summary>
/// The Vector3-to-Vector3Int forms start here; each slot can take x, y, z, 0, 1 or extraParameter.
/// This one broadcasts x: (-8.5, 0, 0) gives (-8, -8, -8).
/// </summary>
public static Vector3Int _xxx_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.x , (int)i.x ); } 
public static Vector3Int _xxy_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.x , (int)i.y ); } 
public static Vector3Int _xxz_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.x , (int)i.z ); } 
public static Vector3Int _xx0_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.x , 0 ); } 
public static Vector3Int _xx1_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.x , 1 ); } 
public static Vector3Int _xxp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , (int)i.x , extraParameter ); }
public static Vector3Int _xyx_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.y , (int)i.x ); } 
public static Vector3Int _xyy_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.y , (int)i.y ); } 
/// <summary>
/// This is the direct component-wise conversion with no reordering. (1.9, -1.9, 0.5) gives (1, -1,
/// 0). Because each axis is truncated toward zero, the result can differ from rounding by up to one
/// unit per axis, and positives and negatives move in opposite directions.
/// </summary>
public static Vector3Int _xyz_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.y , (int)i.z ); } 
public static Vector3Int _xy0_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.y , 0 ); } 
public static Vector3Int _xy1_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.y , 1 ); } 
public static Vector3Int _xyp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , (int)i.y , extraParameter ); }
public static Vector3Int _xzx_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.z , (int)i.x ); } 
/// <summary>
/// y and z are swapped. (1, 2.5, 3.5) gives (1, 3, 2).
/// </summary>
public static Vector3Int _xzy_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.z , (int)i.y ); } 
public static Vector3Int _xzz_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.z , (int)i.z ); } 
public static Vector3Int _xz0_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.z , 0 ); } 
public static Vector3Int _xz1_int(this Vector3 i) { return new Vector3Int((int)i.x , (int)i.z , 1 ); } 
public static Vector3Int _xzp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , (int)i.z , extraParameter ); }
/// <summary>
/// x is written to both ends with 0 in the middle, so y and z are not read. For (4.2, 7, 7) this
/// gives (4, 0, 4).
/// </summary>
public static Vector3Int _x0x_int(this Vector3 i) { return new Vector3Int((int)i.x , 0 , (int)i.x ); } 
public static Vector3Int _x0y_int(this Vector3 i) { return new Vector3Int((int)i.x , 0 , (int)i.y ); } 
public static Vector3Int _x0z_int(this Vector3 i) { return new Vector3Int((int)i.x , 0 , (int)i.z ); } 
public static Vector3Int _x00_int(this Vector3 i) { return new Vector3Int((int)i.x , 0 , 0 ); } 
public static Vector3Int _x01_int(this Vector3 i) { return new Vector3Int((int)i.x , 0 , 1 ); } 
public static Vector3Int _x0p_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , 0 , extraParameter ); }
public static Vector3Int _x1x_int(this Vector3 i) { return new Vector3Int((int)i.x , 1 , (int)i.x ); } 
public static Vector3Int _x1y_int(this Vector3 i) { return new Vector3Int((int)i.x , 1 , (int)i.y ); } 
public static Vector3Int _x1z_int(this Vector3 i) { return new Vector3Int((int)i.x , 1 , (int)i.z ); } 
public static Vector3Int _x10_int(this Vector3 i) { return new Vector3Int((int)i.x , 1 , 0 ); } 
public static Vector3Int _x11_int(this Vector3 i) { return new Vector3Int((int)i.x , 1 , 1 ); } 
public static Vector3Int _x1p_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , 1 , extraParameter ); }
public static Vector3Int _xpx_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , (int)i.x ); }
public static Vector3Int _xpy_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , (int)i.y ); }
public static Vector3Int _xpz_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , (int)i.z ); }
public static Vector3Int _xp0_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , 0 ); }
public static Vector3Int _xp1_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , 1 ); }
public static Vector3Int _xpp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , extraParameter ); }
/// <summary>
/// The y-led Vector3 block starts here. _yxz_int below swaps x and y: (1.5, 2.5, 3.5) gives (2, 1,
/// 3).
/// </summary>
public static Vector3Int _yxx_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.x , (int)i.x ); } 
public static Vector3Int _yxy_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.x , (int)i.y ); } 
public static Vector3Int _yxz_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.x , (int)i.z ); } 
public static Vector3Int _yx0_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.x , 0 ); } 
public static Vector3Int _yx1_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.x , 1 ); } 
public static Vector3Int _yxp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , (int)i.x , extraParameter ); }
public static Vector3Int _yyx_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.y , (int)i.x ); } 
public static Vector3Int _yyy_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.y , (int)i.y ); } 
public static Vector3Int _yyz_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.y , (int)i.z ); } 
public static Vector3Int _yy0_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.y , 0 ); } 
public static Vector3Int _yy1_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.y , 1 ); } 
public static Vector3Int _yyp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , (int)i.y , extraParameter ); }
/// <summary>
/// The components rotate one step left: (1.5, 2.5, 3.5) gives (2, 3, 1).
/// </summary>
public static Vector3Int _yzx_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.z , (int)i.x ); } 
public static Vector3Int _yzy_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.z , (int)i.y ); } 
public static Vector3Int _yzz_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.z , (int)i.z ); } 
public static Vector3Int _yz0_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.z , 0 ); } 
public static Vector3Int _yz1_int(this Vector3 i) { return new Vector3Int((int)i.y , (int)i.z , 1 ); } 
public static Vector3Int _yzp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , (int)i.z , extraParameter ); }
public static Vector3Int _y0x_int(this Vector3 i) { return new Vector3Int((int)i.y , 0 , (int)i.x ); } 
public static Vector3Int _y0y_int(this Vector3 i) { return new Vector3Int((int)i.y , 0 , (int)i.y ); } 
public static Vector3Int _y0z_int(this Vector3 i) { return new Vector3Int((int)i.y , 0 , (int)i.z ); } 
public static Vector3Int _y00_int(this Vector3 i) { return new Vector3Int((int)i.y , 0 , 0 ); } 
public static Vector3Int _y01_int(this Vector3 i) { return new Vector3Int((int)i.y , 0 , 1 ); } 
public static Vector3Int _y0p_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , 0 , extraParameter ); }
public static Vector3Int _y1x_int(this Vector3 i) { return new Vector3Int((int)i.y , 1 , (int)i.x ); } 
public static Vector3Int _y1y_int(this Vector3 i) { return new Vector3Int((int)i.y , 1 , (int)i.y ); } 
public static Vector3Int _y1z_int(this Vector3 i) { return new Vector3Int((int)i.y , 1 , (int)i.z ); } 
public static Vector3Int _y10_int(this Vector3 i) { return new Vector3Int((int)i.y , 1 , 0 ); } 
public static Vector3Int _y11_int(this Vector3 i) { return new Vector3Int((int)i.y , 1 , 1 ); } 
public static Vector3Int _y1p_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , 1 , extraParameter ); }
public static Vector3Int _ypx_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , (int)i.x ); }
public static Vector3Int _ypy_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , (int)i.y ); }
public static Vector3Int _ypz_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , (int)i.z ); }
public static Vector3Int _yp0_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , 0 ); }
public static Vector3Int _yp1_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , 1 ); }
public static Vector3Int _ypp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , extraParameter ); }
/// <summary>
/// The z-led block starts here. _zxy_int rotates the components one step right: (1.5, 2.5, 3.5)
/// gives (3, 1, 2), and applying _yzx_int to that result restores (1, 2, 3).
/// </summary>
public static Vector3Int _zxx_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.x , (int)i.x ); } 
public static Vector3Int _zxy_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.x , (int)i.y ); } 
public static Vector3Int _zxz_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.x , (int)i.z ); } 
public static Vector3Int _zx0_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.x , 0 ); } 
public static Vector3Int _zx1_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.x , 1 ); } 
public static Vector3Int _zxp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , (int)i.x , extraParameter ); }
/// <summary>
/// The component order is reversed: (1.5, 2.5, 3.5) gives (3, 2, 1).
/// </summary>
public static Vector3Int _zyx_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.y , (int)i.x ); } 
public static Vector3Int _zyy_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.y , (int)i.y ); } 
public static Vector3Int _zyz_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.y , (int)i.z ); } 
public static Vector3Int _zy0_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.y , 0 ); } 
public static Vector3Int _zy1_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.y , 1 ); } 
public static Vector3Int _zyp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , (int)i.y , extraParameter ); }
public static Vector3Int _zzx_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.z , (int)i.x ); } 
public static Vector3Int _zzy_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.z , (int)i.y ); } 
/// <summary>
/// z is broadcast to every slot. For z = -2.01 this gives (-2, -2, -2).
/// </summary>
public static Vector3Int _zzz_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.z , (int)i.z ); } 
public static Vector3Int _zz0_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.z , 0 ); } 
public static Vector3Int _zz1_int(this Vector3 i) { return new Vector3Int((int)i.z , (int)i.z , 1 ); } 
public static Vector3Int _zzp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , (int)i.z , extraParameter ); }
public static Vector3Int _z0x_int(this Vector3 i) { return new Vector3Int((int)i.z , 0 , (int)i.x ); } 
public static Vector3Int _z0y_int(this Vector3 i) { return new Vector3Int((int)i.z , 0 , (int)i.y ); } 
public static Vector3Int _z0z_int(this Vector3 i) { return new Vector3Int((int)i.z , 0 , (int)i.z ); } 
public static Vector3Int _z00_int(this Vector3 i) { return new Vector3Int((int)i.z , 0 , 0 ); } 
public static Vector3Int _z01_int(this Vector3 i) { return new Vector3Int((int)i.z , 0 , 1 ); } 
public static Vector3Int _z0p_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , 0 , extraParameter ); }
public static Vector3Int _z1x_int(this Vector3 i) { return new Vector3Int((int)i.z , 1 , (int)i.x ); } 
public static Vector3Int _z1y_int(this Vector3 i) { return new Vector3Int((int)i.z , 1 , (int)i.y ); } 
public static Vector3Int _z1z_int(this Vector3 i) { return new Vector3Int((int)i.z , 1 , (int)i.z ); } 
public static Vector3Int _z10_int(this Vector3 i) { return new Vector3Int((int)i.z , 1 , 0 ); } 
public static Vector3Int _z11_int(this Vector3 i) { return new Vector3Int((int)i.z , 1 , 1 ); } 
public static Vector3Int _z1p_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , 1 , extraParameter ); }
public static Vector3Int _zpx_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , (int)i.x ); }
public static Vector3Int _zpy_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , (int)i.y ); }
public static Vector3Int _zpz_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , (int)i.z ); }
public static Vector3Int _zp0_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , 0 ); }
public static Vector3Int _zp1_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , 1 ); }
public static Vector3Int _zpp_int(this Vector3 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , extraParameter ); }
/// <summary>
/// The 0-led Vector3 block starts here. _0yz_int below zeroes x and keeps y and z: (9, 2.2, 3.3)
/// gives (0, 2, 3).
/// </summary>
public static Vector3Int _0xx_int(this Vector3 i) { return new Vector3Int(0 , (int)i.x , (int)i.x ); } 
public static Vector3Int _0xy_int(this Vector3 i) { return new Vector3Int(0 , (int)i.x , (int)i.y ); } 
public static Vector3Int _0xz_int(this Vector3 i) { return new Vector3Int(0 , (int)i.x , (int)i.z ); } 
public static Vector3Int _0x0_int(this Vector3 i) { return new Vector3Int(0 , (int)i.x , 0 ); } 
public static Vector3Int _0x1_int(this Vector3 i) { return new Vector3Int(0 , (int)i.x , 1 ); } 
public static Vector3Int _0xp_int(this Vector3 i, int extraParameter) { return new Vector3Int(0 , (int)i.x , extraParameter ); }
public static Vector3Int _0yx_int(this Vector3 i) { return new Vector3Int(0 , (int)i.y , (int)i.x ); } 
public static Vector3Int _0yy_int(this Vector3 i) { return new Vector3Int(0 , (int)i.y , (int)i.y ); } 
public static Vector3Int _0yz_int(this Vector3 i) { return new Vector3Int(0 , (int)i.y , (int)i.z ); } 
public static Vector3Int _0y0_int(this Vector3 i) { return new Vector3Int(0 , (int)i.y , 0 ); } 
public static Vector3Int _0y1_int(this Vector3 i) { return new Vector3Int(0 , (int)i.y , 1 ); } 
public static Vector3Int _0yp_int(this Vector3 i, int extraParameter) { return new Vector3Int(0 , (int)i.y , extraParameter ); }
public static Vector3Int _0zx_int(this Vector3 i) { return new Vector3Int(0 , (int)i.z , (int)i.x ); } 
public static Vector3Int _0zy_int(this Vector3 i) { return new Vector3Int(0 , (int)i.z , (int)i.y ); } 
public static Vector3Int _0zz_int(this Vector3 i) { return new Vector3Int(0 , (int)i.z , (int)i.z ); } 
public static Vector3Int _0z0_int(this Vector3 i) { return new Vector3Int(0 , (int)i.z , 0 ); } 
public static Vector3Int _0z1_int(this Vector3 i) { return new Vector3Int(0 , (int)i.z , 1 ); } 
public static Vector3Int _0zp_int(this Vector3 i, int extraParameter) { return new Vector3Int(0 , (int)i.z , extraParameter ); }
/// <summary>
/// The _00 and _01 forms keep a single receiver component, in z. _01z_int on (9, 9, 4.4) gives (0,
/// 1, 4).
/// </summary>
public static Vector3Int _00x_int(this Vector3 i) { return new Vector3Int(0 , 0 , (int)i.x ); } 
public static Vector3Int _00y_int(this Vector3 i) { return new Vector3Int(0 , 0 , (int)i.y ); } 
public static Vector3Int _00z_int(this Vector3 i) { return new Vector3Int(0 , 0 , (int)i.z ); } 
public static Vector3Int _01x_int(this Vector3 i) { return new Vector3Int(0 , 1 , (int)i.x ); } 
public static Vector3Int _01y_int(this Vector3 i) { return new Vector3Int(0 , 1 , (int)i.y ); } 
public static Vector3Int _01z_int(this Vector3 i) { return new Vector3Int(0 , 1 , (int)i.z ); } 
public static Vector3Int _0px_int(this Vector3 i, int extraParameter) { return new Vector3Int(0 , extraParameter , (int)i.x ); }
public static Vector3Int _0py_int(this Vector3 i, int extraParameter) { return new Vector3Int(0 , extraParameter , (int)i.y ); }
public static Vector3Int _0pz_int(this Vector3 i, int extraParameter) { return new Vector3Int(0 , extraParameter , (int)i.z ); }
/// <summary>
/// The 1-led Vector3 block starts here. _1yz_int on (9, 2.2, 3.3) gives (1, 2, 3).
/// </summary>
public static Vector3Int _1xx_int(this Vector3 i) { return new Vector3Int(1 , (int)i.x , (int)i.x ); } 
public static Vector3Int _1xy_int(this Vector3 i) { return new Vector3Int(1 , (int)i.x , (int)i.y ); } 
public static Vector3Int _1xz_int(this Vector3 i) { return new Vector3Int(1 , (int)i.x , (int)i.z ); } 
public static Vector3Int _1x0_int(this Vector3 i) { return new Vector3Int(1 , (int)i.x , 0 ); } 
public static Vector3Int _1x1_int(this Vector3 i) { return new Vector3Int(1 , (int)i.x , 1 ); } 
public static Vector3Int _1xp_int(this Vector3 i, int extraParameter) { return new Vector3Int(1 , (int)i.x , extraParameter ); }
public static Vector3Int _1yx_int(this Vector3 i) { return new Vector3Int(1 , (int)i.y , (int)i.x ); } 
public static Vector3Int _1yy_int(this Vector3 i) { return new Vector3Int(1 , (int)i.y , (int)i.y ); } 
public static Vector3Int _1yz_int(this Vector3 i) { return new Vector3Int(1 , (int)i.y , (int)i.z ); } 
public static Vector3Int _1y0_int(this Vector3 i) { return new Vector3Int(1 , (int)i.y , 0 ); } 
public static Vector3Int _1y1_int(this Vector3 i) { return new Vector3Int(1 , (int)i.y , 1 ); } 
public static Vector3Int _1yp_int(this Vector3 i, int extraParameter) { return new Vector3Int(1 , (int)i.y , extraParameter ); }
public static Vector3Int _1zx_int(this Vector3 i) { return new Vector3Int(1 , (int)i.z , (int)i.x ); } 
public static Vector3Int _1zy_int(this Vector3 i) { return new Vector3Int(1 , (int)i.z , (int)i.y ); } 
public static Vector3Int _1zz_int(this Vector3 i) { return new Vector3Int(1 , (int)i.z , (int)i.z ); } 
public static Vector3Int _1z0_int(this Vector3 i) { return new Vector3Int(1 , (int)i.z , 0 ); } 
public static Vector3Int _1z1_int(this Vector3 i) { return new Vector3Int(1 , (int)i.z , 1 ); } 
public static Vector3Int _1zp_int(this Vector3 i, int extraParameter) { return new Vector3Int(1 , (int)i.z , extraParameter ); }
public static Vector3Int _10x_int(this Vector3 i) { return new Vector3Int(1 , 0 , (int)i.x ); } 
public static Vector3Int _10y_int(this Vector3 i) { return new Vector3Int(1 , 0 , (int)i.y ); } 
public static Vector3Int _10z_int(this Vector3 i) { return new Vector3Int(1 , 0 , (int)i.z ); } 
public static Vector3Int _11x_int(this Vector3 i) { return new Vector3Int(1 , 1 , (int)i.x ); } 
public static Vector3Int _11y_int(this Vector3 i) { return new Vector3Int(1 , 1 , (int)i.y ); } 
public static Vector3Int _11z_int(this Vector3 i) { return new Vector3Int(1 , 1 , (int)i.z ); } 
public static Vector3Int _1px_int(this Vector3 i, int extraParameter) { return new Vector3Int(1 , extraParameter , (int)i.x ); }
public static Vector3Int _1py_int(this Vector3 i, int extraParameter) { return new Vector3Int(1 , extraParameter , (int)i.y ); }
public static Vector3Int _1pz_int(this Vector3 i, int extraParameter) { return new Vector3Int(1 , extraParameter , (int)i.z ); }
/// <summary>
/// The extraParameter-led Vector3 block starts here. _pyz_int on (9, 2.2, 3.3) with -1 gives (-1,
/// 2, 3).
/// </summary>
public static Vector3Int _pxx_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , (int)i.x ); }
public static Vector3Int _pxy_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , (int)i.y ); }
public static Vector3Int _pxz_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , (int)i.z ); }
public static Vector3Int _px0_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , 0 ); }
public static Vector3Int _px1_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , 1 ); }
public static Vector3Int _pxp_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , extraParameter ); }
public static Vector3Int _pyx_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , (int)i.x ); }
public static Vector3Int _pyy_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , (int)i.y ); }
public static Vector3Int _pyz_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , (int)i.z ); }
public static Vector3Int _py0_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , 0 ); }
public static Vector3Int _py1_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , 1 ); }
public static Vector3Int _pyp_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , extraParameter ); }
public static Vector3Int _pzx_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , (int)i.x ); }
public static Vector3Int _pzy_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , (int)i.y ); }
public static Vector3Int _pzz_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , (int)i.z ); }
public static Vector3Int _pz0_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , 0 ); }
public static Vector3Int _pz1_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , 1 ); }
public static Vector3Int _pzp_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , extraParameter ); }
public static Vector3Int _p0x_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , 0 , (int)i.x ); }
public static Vector3Int _p0y_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , 0 , (int)i.y ); }
public static Vector3Int _p0z_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , 0 , (int)i.z ); }
public static Vector3Int _p1x_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , 1 , (int)i.x ); }
public static Vector3Int _p1y_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , 1 , (int)i.y ); }
public static Vector3Int _p1z_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , 1 , (int)i.z ); }
/// <summary>
/// These are the last Vector3 methods: extraParameter goes to x and y and one receiver component to
/// z. _ppz_int on (0, 0, 6.9) with 1 gives (1, 1, 6).
/// </summary>
public static Vector3Int _ppx_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , extraParameter , (int)i.x ); }
public static Vector3Int _ppy_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , extraParameter , (int)i.y ); }
public static Vector3Int _ppz_int(this Vector3 i, int extraParameter) { return new Vector3Int(extraParameter , extraParameter , (int)i.z ); }
/// <summary>
/// The Vector4 receivers start here, with w as a fourth readable component. The results are still
/// Vector2Int or Vector3Int, so at least one of the four components is always dropped. _xy_int on
/// (1.5, 2.5, 3.5, 4.5) gives (1, 2).
/// </summary>
public static Vector2Int _xx_int(this Vector4 i) { return new Vector2Int((int)i.x , (int)i.x ); } 
public static Vector2Int _xy_int(this Vector4 i) { return new Vector2Int((int)i.x , (int)i.y ); } 
public static Vector2Int _xz_int(this Vector4 i) { return new Vector2Int((int)i.x , (int)i.z ); } 
/// <summary>
/// x is paired with w: (1.5, 2.5, 3.5, 4.5) gives (1, 4).
/// </summary>
public static Vector2Int _xw_int(this Vector4 i) { return new Vector2Int((int)i.x , (int)i.w ); } 
public static Vector2Int _x0_int(this Vector4 i) { return new Vector2Int((int)i.x , 0 ); } 
public static Vector2Int _x1_int(this Vector4 i) { return new Vector2Int((int)i.x , 1 ); } 
public static Vector2Int _xp_int(this Vector4 i, int extraParameter) { return new Vector2Int((int)i.x , extraParameter ); }
public static Vector2Int _yx_int(this Vector4 i) { return new Vector2Int((int)i.y , (int)i.x ); } 
public static Vector2Int _yy_int(this Vector4 i) { return new Vector2Int((int)i.y , (int)i.y ); } 
public static Vector2Int _yz_int(this Vector4 i) { return new Vector2Int((int)i.y , (int)i.z ); } 
public static Vector2Int _yw_int(this Vector4 i) { return new Vector2Int((int)i.y , (int)i.w ); } 
public static Vector2Int _y0_int(this Vector4 i) { return new Vector2Int((int)i.y , 0 ); } 
public static Vector2Int _y1_int(this Vector4 i) { return new Vector2Int((int)i.y , 1 ); } 
public static Vector2Int _yp_int(this Vector4 i, int extraParameter) { return new Vector2Int((int)i.y , extraParameter ); }
public static Vector2Int _zx_int(this Vector4 i) { return new Vector2Int((int)i.z , (int)i.x ); } 
public static Vector2Int _zy_int(this Vector4 i) { return new Vector2Int((int)i.z , (int)i.y ); } 
public static Vector2Int _zz_int(this Vector4 i) { return new Vector2Int((int)i.z , (int)i.z ); } 
public static Vector2Int _zw_int(this Vector4 i) { return new Vector2Int((int)i.z , (int)i.w ); } 
public static Vector2Int _z0_int(this Vector4 i) { return new Vector2Int((int)i.z , 0 ); } 
public static Vector2Int _z1_int(this Vector4 i) { return new Vector2Int((int)i.z , 1 ); } 
public static Vector2Int _zp_int(this Vector4 i, int extraParameter) { return new Vector2Int((int)i.z , extraParameter ); }
/// <summary>
/// The w-led two-component forms start here. _wz_int on (1.5, 2.5, 3.5, 4.5) gives (4, 3).
/// </summary>
public static Vector2Int _wx_int(this Vector4 i) { return new Vector2Int((int)i.w , (int)i.x ); } 
public static Vector2Int _wy_int(this Vector4 i) { return new Vector2Int((int)i.w , (int)i.y ); } 
public static Vector2Int _wz_int(this Vector4 i) { return new Vector2Int((int)i.w , (int)i.z ); } 
public static Vector2Int _ww_int(this Vector4 i) { return new Vector2Int((int)i.w , (int)i.w ); } 
public static Vector2Int _w0_int(this Vector4 i) { return new Vector2Int((int)i.w , 0 ); } 
public static Vector2Int _w1_int(this Vector4 i) { return new Vector2Int((int)i.w , 1 ); } 
public static Vector2Int _wp_int(this Vector4 i, int extraParameter) { return new Vector2Int((int)i.w , extraParameter ); }
/// <summary>
/// The 0-, 1- and p-led two-component forms pick one of x, y, z or w for the second slot. _1w_int
/// on (0, 0, 0, -7.7) gives (1, -7).
/// </summary>
public static Vector2Int _0x_int(this Vector4 i) { return new Vector2Int(0 , (int)i.x ); } 
public static Vector2Int _0y_int(this Vector4 i) { return new Vector2Int(0 , (int)i.y ); } 
public static Vector2Int _0z_int(this Vector4 i) { return new Vector2Int(0 , (int)i.z ); } 
public static Vector2Int _0w_int(this Vector4 i) { return new Vector2Int(0 , (int)i.w ); } 
public static Vector2Int _1x_int(this Vector4 i) { return new Vector2Int(1 , (int)i.x ); } 
public static Vector2Int _1y_int(this Vector4 i) { return new Vector2Int(1 , (int)i.y ); } 
public static Vector2Int _1z_int(this Vector4 i) { return new Vector2Int(1 , (int)i.z ); } 
public static Vector2Int _1w_int(this Vector4 i) { return new Vector2Int(1 , (int)i.w ); } 
public static Vector2Int _px_int(this Vector4 i, int extraParameter) { return new Vector2Int(extraParameter , (int)i.x ); }
public static Vector2Int _py_int(this Vector4 i, int extraParameter) { return new Vector2Int(extraParameter , (int)i.y ); }
public static Vector2Int _pz_int(this Vector4 i, int extraParameter) { return new Vector2Int(extraParameter , (int)i.z ); }
public static Vector2Int _pw_int(this Vector4 i, int extraParameter) { return new Vector2Int(extraParameter , (int)i.w ); }
/// <summary>
/// The Vector4-to-Vector3Int forms start here. _xyz_int below keeps the first three components and
/// drops w: (1.5, 2.5, 3.5, 4.5) gives (1, 2, 3).
/// </summary>
public static Vector3Int _xxx_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.x , (int)i.x ); } 
public static Vector3Int _xxy_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.x , (int)i.y ); } 
public static Vector3Int _xxz_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.x , (int)i.z ); } 
public static Vector3Int _xxw_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.x , (int)i.w ); } 
public static Vector3Int _xx0_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.x , 0 ); } 
public static Vector3Int _xx1_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.x , 1 ); } 
public static Vector3Int _xxp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , (int)i.x , extraParameter ); }
public static Vector3Int _xyx_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.y , (int)i.x ); } 
public static Vector3Int _xyy_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.y , (int)i.y ); } 
public static Vector3Int _xyz_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.y , (int)i.z ); } 
/// <summary>
/// z is skipped instead of w: (1.5, 2.5, 3.5, 4.5) gives (1, 2, 4).
/// </summary>
public static Vector3Int _xyw_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.y , (int)i.w ); } 
public static Vector3Int _xy0_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.y , 0 ); } 
public static Vector3Int _xy1_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.y , 1 ); } 
public static Vector3Int _xyp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , (int)i.y , extraParameter ); }
public static Vector3Int _xzx_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.z , (int)i.x ); } 
public static Vector3Int _xzy_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.z , (int)i.y ); } 
public static Vector3Int _xzz_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.z , (int)i.z ); } 
public static Vector3Int _xzw_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.z , (int)i.w ); } 
public static Vector3Int _xz0_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.z , 0 ); } 
public static Vector3Int _xz1_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.z , 1 ); } 
public static Vector3Int _xzp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , (int)i.z , extraParameter ); }
public static Vector3Int _xwx_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.w , (int)i.x ); } 
public static Vector3Int _xwy_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.w , (int)i.y ); } 
public static Vector3Int _xwz_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.w , (int)i.z ); } 
public static Vector3Int _xww_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.w , (int)i.w ); } 
public static Vector3Int _xw0_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.w , 0 ); } 
public static Vector3Int _xw1_int(this Vector4 i) { return new Vector3Int((int)i.x , (int)i.w , 1 ); } 
public static Vector3Int _xwp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , (int)i.w , extraParameter ); }
public static Vector3Int _x0x_int(this Vector4 i) { return new Vector3Int((int)i.x , 0 , (int)i.x ); } 
public static Vector3Int _x0y_int(this Vector4 i) { return new Vector3Int((int)i.x , 0 , (int)i.y ); } 
public static Vector3Int _x0z_int(this Vector4 i) { return new Vector3Int((int)i.x , 0 , (int)i.z ); } 
public static Vector3Int _x0w_int(this Vector4 i) { return new Vector3Int((int)i.x , 0 , (int)i.w ); } 
public static Vector3Int _x00_int(this Vector4 i) { return new Vector3Int((int)i.x , 0 , 0 ); } 
public static Vector3Int _x01_int(this Vector4 i) { return new Vector3Int((int)i.x , 0 , 1 ); } 
public static Vector3Int _x0p_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , 0 , extraParameter ); }
public static Vector3Int _x1x_int(this Vector4 i) { return new Vector3Int((int)i.x , 1 , (int)i.x ); } 
public static Vector3Int _x1y_int(this Vector4 i) { return new Vector3Int((int)i.x , 1 , (int)i.y ); } 
public static Vector3Int _x1z_int(this Vector4 i) { return new Vector3Int((int)i.x , 1 , (int)i.z ); } 
public static Vector3Int _x1w_int(this Vector4 i) { return new Vector3Int((int)i.x , 1 , (int)i.w ); } 
public static Vector3Int _x10_int(this Vector4 i) { return new Vector3Int((int)i.x , 1 , 0 ); } 
public static Vector3Int _x11_int(this Vector4 i) { return new Vector3Int((int)i.x , 1 , 1 ); } 
public static Vector3Int _x1p_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , 1 , extraParameter ); }
public static Vector3Int _xpx_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , (int)i.x ); }
public static Vector3Int _xpy_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , (int)i.y ); }
public static Vector3Int _xpz_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , (int)i.z ); }
public static Vector3Int _xpw_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , (int)i.w ); }
public static Vector3Int _xp0_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , 0 ); }
public static Vector3Int _xp1_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , 1 ); }
public static Vector3Int _xpp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.x , extraParameter , extraParameter ); }
public static Vector3Int _yxx_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.x , (int)i.x ); } 
public static Vector3Int _yxy_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.x , (int)i.y ); } 
public static Vector3Int _yxz_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.x , (int)i.z ); } 
public static Vector3Int _yxw_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.x , (int)i.w ); } 
public static Vector3Int _yx0_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.x , 0 ); } 
public static Vector3Int _yx1_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.x , 1 ); } 
public static Vector3Int _yxp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , (int)i.x , extraParameter ); }
public static Vector3Int _yyx_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.y , (int)i.x ); } 
public static Vector3Int _yyy_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.y , (int)i.y ); } 
public static Vector3Int _yyz_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.y , (int)i.z ); } 
public static Vector3Int _yyw_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.y , (int)i.w ); } 
public static Vector3Int _yy0_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.y , 0 ); } 
public static Vector3Int _yy1_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.y , 1 ); } 
public static Vector3Int _yyp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , (int)i.y , extraParameter ); }
public static Vector3Int _yzx_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.z , (int)i.x ); } 
public static Vector3Int _yzy_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.z , (int)i.y ); } 
public static Vector3Int _yzz_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.z , (int)i.z ); } 
/// <summary>
/// The last three components are kept and x is dropped: (1.5, 2.5, 3.5, 4.5) gives (2, 3, 4).
/// </summary>
public static Vector3Int _yzw_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.z , (int)i.w ); } 
public static Vector3Int _yz0_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.z , 0 ); } 
public static Vector3Int _yz1_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.z , 1 ); } 
public static Vector3Int _yzp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , (int)i.z , extraParameter ); }
public static Vector3Int _ywx_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.w , (int)i.x ); } 
public static Vector3Int _ywy_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.w , (int)i.y ); } 
public static Vector3Int _ywz_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.w , (int)i.z ); } 
public static Vector3Int _yww_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.w , (int)i.w ); } 
public static Vector3Int _yw0_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.w , 0 ); } 
public static Vector3Int _yw1_int(this Vector4 i) { return new Vector3Int((int)i.y , (int)i.w , 1 ); } 
public static Vector3Int _ywp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , (int)i.w , extraParameter ); }
public static Vector3Int _y0x_int(this Vector4 i) { return new Vector3Int((int)i.y , 0 , (int)i.x ); } 
public static Vector3Int _y0y_int(this Vector4 i) { return new Vector3Int((int)i.y , 0 , (int)i.y ); } 
public static Vector3Int _y0z_int(this Vector4 i) { return new Vector3Int((int)i.y , 0 , (int)i.z ); } 
public static Vector3Int _y0w_int(this Vector4 i) { return new Vector3Int((int)i.y , 0 , (int)i.w ); } 
public static Vector3Int _y00_int(this Vector4 i) { return new Vector3Int((int)i.y , 0 , 0 ); } 
public static Vector3Int _y01_int(this Vector4 i) { return new Vector3Int((int)i.y , 0 , 1 ); } 
public static Vector3Int _y0p_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , 0 , extraParameter ); }
public static Vector3Int _y1x_int(this Vector4 i) { return new Vector3Int((int)i.y , 1 , (int)i.x ); } 
public static Vector3Int _y1y_int(this Vector4 i) { return new Vector3Int((int)i.y , 1 , (int)i.y ); } 
public static Vector3Int _y1z_int(this Vector4 i) { return new Vector3Int((int)i.y , 1 , (int)i.z ); } 
public static Vector3Int _y1w_int(this Vector4 i) { return new Vector3Int((int)i.y , 1 , (int)i.w ); } 
public static Vector3Int _y10_int(this Vector4 i) { return new Vector3Int((int)i.y , 1 , 0 ); } 
public static Vector3Int _y11_int(this Vector4 i) { return new Vector3Int((int)i.y , 1 , 1 ); } 
public static Vector3Int _y1p_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , 1 , extraParameter ); }
public static Vector3Int _ypx_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , (int)i.x ); }
public static Vector3Int _ypy_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , (int)i.y ); }
public static Vector3Int _ypz_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , (int)i.z ); }
public static Vector3Int _ypw_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , (int)i.w ); }
public static Vector3Int _yp0_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , 0 ); }
public static Vector3Int _yp1_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , 1 ); }
public static Vector3Int _ypp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.y , extraParameter , extraParameter ); }
public static Vector3Int _zxx_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.x , (int)i.x ); } 
public static Vector3Int _zxy_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.x , (int)i.y ); } 
public static Vector3Int _zxz_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.x , (int)i.z ); } 
public static Vector3Int _zxw_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.x , (int)i.w ); } 
public static Vector3Int _zx0_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.x , 0 ); } 
public static Vector3Int _zx1_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.x , 1 ); } 
public static Vector3Int _zxp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , (int)i.x , extraParameter ); }
public static Vector3Int _zyx_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.y , (int)i.x ); } 
public static Vector3Int _zyy_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.y , (int)i.y ); } 
public static Vector3Int _zyz_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.y , (int)i.z ); } 
public static Vector3Int _zyw_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.y , (int)i.w ); } 
public static Vector3Int _zy0_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.y , 0 ); } 
public static Vector3Int _zy1_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.y , 1 ); } 
public static Vector3Int _zyp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , (int)i.y , extraParameter ); }
public static Vector3Int _zzx_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.z , (int)i.x ); } 
public static Vector3Int _zzy_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.z , (int)i.y ); } 
public static Vector3Int _zzz_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.z , (int)i.z ); } 
public static Vector3Int _zzw_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.z , (int)i.w ); } 
public static Vector3Int _zz0_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.z , 0 ); } 
public static Vector3Int _zz1_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.z , 1 ); } 
public static Vector3Int _zzp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , (int)i.z , extraParameter ); }
public static Vector3Int _zwx_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.w , (int)i.x ); } 
public static Vector3Int _zwy_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.w , (int)i.y ); } 
public static Vector3Int _zwz_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.w , (int)i.z ); } 
public static Vector3Int _zww_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.w , (int)i.w ); } 
public static Vector3Int _zw0_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.w , 0 ); } 
public static Vector3Int _zw1_int(this Vector4 i) { return new Vector3Int((int)i.z , (int)i.w , 1 ); } 
public static Vector3Int _zwp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , (int)i.w , extraParameter ); }
public static Vector3Int _z0x_int(this Vector4 i) { return new Vector3Int((int)i.z , 0 , (int)i.x ); } 
public static Vector3Int _z0y_int(this Vector4 i) { return new Vector3Int((int)i.z , 0 , (int)i.y ); } 
public static Vector3Int _z0z_int(this Vector4 i) { return new Vector3Int((int)i.z , 0 , (int)i.z ); } 
public static Vector3Int _z0w_int(this Vector4 i) { return new Vector3Int((int)i.z , 0 , (int)i.w ); } 
public static Vector3Int _z00_int(this Vector4 i) { return new Vector3Int((int)i.z , 0 , 0 ); } 
public static Vector3Int _z01_int(this Vector4 i) { return new Vector3Int((int)i.z , 0 , 1 ); } 
public static Vector3Int _z0p_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , 0 , extraParameter ); }
public static Vector3Int _z1x_int(this Vector4 i) { return new Vector3Int((int)i.z , 1 , (int)i.x ); } 
public static Vector3Int _z1y_int(this Vector4 i) { return new Vector3Int((int)i.z , 1 , (int)i.y ); } 
public static Vector3Int _z1z_int(this Vector4 i) { return new Vector3Int((int)i.z , 1 , (int)i.z ); } 
public static Vector3Int _z1w_int(this Vector4 i) { return new Vector3Int((int)i.z , 1 , (int)i.w ); } 
public static Vector3Int _z10_int(this Vector4 i) { return new Vector3Int((int)i.z , 1 , 0 ); } 
public static Vector3Int _z11_int(this Vector4 i) { return new Vector3Int((int)i.z , 1 , 1 ); } 
public static Vector3Int _z1p_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , 1 , extraParameter ); }
public static Vector3Int _zpx_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , (int)i.x ); }
public static Vector3Int _zpy_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , (int)i.y ); }
public static Vector3Int _zpz_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , (int)i.z ); }
public static Vector3Int _zpw_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , (int)i.w ); }
public static Vector3Int _zp0_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , 0 ); }
public static Vector3Int _zp1_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , 1 ); }
public static Vector3Int _zpp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.z , extraParameter , extraParameter ); }
/// <summary>
/// The w-led Vector4 block starts here; w is cast like every other component. _wxy_int below on
/// (1.5, 2.5, 3.5, 4.5) gives (4, 1, 2).
/// </summary>
public static Vector3Int _wxx_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.x , (int)i.x ); } 
public static Vector3Int _wxy_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.x , (int)i.y ); } 
public static Vector3Int _wxz_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.x , (int)i.z ); } 
public static Vector3Int _wxw_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.x , (int)i.w ); } 
public static Vector3Int _wx0_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.x , 0 ); } 
public static Vector3Int _wx1_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.x , 1 ); } 
public static Vector3Int _wxp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , (int)i.x , extraParameter ); }
public static Vector3Int _wyx_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.y , (int)i.x ); } 
public static Vector3Int _wyy_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.y , (int)i.y ); } 
public static Vector3Int _wyz_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.y , (int)i.z ); } 
public static Vector3Int _wyw_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.y , (int)i.w ); } 
public static Vector3Int _wy0_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.y , 0 ); } 
public static Vector3Int _wy1_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.y , 1 ); } 
public static Vector3Int _wyp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , (int)i.y , extraParameter ); }
public static Vector3Int _wzx_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.z , (int)i.x ); } 
public static Vector3Int _wzy_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.z , (int)i.y ); } 
public static Vector3Int _wzz_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.z , (int)i.z ); } 
public static Vector3Int _wzw_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.z , (int)i.w ); } 
public static Vector3Int _wz0_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.z , 0 ); } 
public static Vector3Int _wz1_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.z , 1 ); } 
public static Vector3Int _wzp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , (int)i.z , extraParameter ); }
public static Vector3Int _wwx_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.w , (int)i.x ); } 
public static Vector3Int _wwy_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.w , (int)i.y ); } 
public static Vector3Int _wwz_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.w , (int)i.z ); } 
/// <summary>
/// w is broadcast to every slot. For w = 0.999 this gives (0, 0, 0), because truncation never
/// rounds up.
/// </summary>
public static Vector3Int _www_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.w , (int)i.w ); } 
public static Vector3Int _ww0_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.w , 0 ); } 
public static Vector3Int _ww1_int(this Vector4 i) { return new Vector3Int((int)i.w , (int)i.w , 1 ); } 
public static Vector3Int _wwp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , (int)i.w , extraParameter ); }
public static Vector3Int _w0x_int(this Vector4 i) { return new Vector3Int((int)i.w , 0 , (int)i.x ); } 
public static Vector3Int _w0y_int(this Vector4 i) { return new Vector3Int((int)i.w , 0 , (int)i.y ); } 
public static Vector3Int _w0z_int(this Vector4 i) { return new Vector3Int((int)i.w , 0 , (int)i.z ); } 
public static Vector3Int _w0w_int(this Vector4 i) { return new Vector3Int((int)i.w , 0 , (int)i.w ); } 
public static Vector3Int _w00_int(this Vector4 i) { return new Vector3Int((int)i.w , 0 , 0 ); } 
public static Vector3Int _w01_int(this Vector4 i) { return new Vector3Int((int)i.w , 0 , 1 ); } 
public static Vector3Int _w0p_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , 0 , extraParameter ); }
public static Vector3Int _w1x_int(this Vector4 i) { return new Vector3Int((int)i.w , 1 , (int)i.x ); } 
public static Vector3Int _w1y_int(this Vector4 i) { return new Vector3Int((int)i.w , 1 , (int)i.y ); } 
public static Vector3Int _w1z_int(this Vector4 i) { return new Vector3Int((int)i.w , 1 , (int)i.z ); } 
public static Vector3Int _w1w_int(this Vector4 i) { return new Vector3Int((int)i.w , 1 , (int)i.w ); } 
public static Vector3Int _w10_int(this Vector4 i) { return new Vector3Int((int)i.w , 1 , 0 ); } 
public static Vector3Int _w11_int(this Vector4 i) { return new Vector3Int((int)i.w , 1 , 1 ); } 
public static Vector3Int _w1p_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , 1 , extraParameter ); }
public static Vector3Int _wpx_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , extraParameter , (int)i.x ); }
public static Vector3Int _wpy_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , extraParameter , (int)i.y ); }
public static Vector3Int _wpz_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , extraParameter , (int)i.z ); }
public static Vector3Int _wpw_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , extraParameter , (int)i.w ); }
public static Vector3Int _wp0_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , extraParameter , 0 ); }
public static Vector3Int _wp1_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , extraParameter , 1 ); }
public static Vector3Int _wpp_int(this Vector4 i, int extraParameter) { return new Vector3Int((int)i.w , extraParameter , extraParameter ); }
/// <summary>
/// The 0-led Vector4 block starts here. _0zw_int below on (1.5, 2.5, 3.5, 4.5) gives (0, 3, 4).
/// </summary>
public static Vector3Int _0xx_int(this Vector4 i) { return new Vector3Int(0 , (int)i.x , (int)i.x ); } 
public static Vector3Int _0xy_int(this Vector4 i) { return new Vector3Int(0 , (int)i.x , (int)i.y ); } 
public static Vector3Int _0xz_int(this Vector4 i) { return new Vector3Int(0 , (int)i.x , (int)i.z ); } 
public static Vector3Int _0xw_int(this Vector4 i) { return new Vector3Int(0 , (int)i.x , (int)i.w ); } 
public static Vector3Int _0x0_int(this Vector4 i) { return new Vector3Int(0 , (int)i.x , 0 ); } 
public static Vector3Int _0x1_int(this Vector4 i) { return new Vector3Int(0 , (int)i.x , 1 ); } 
public static Vector3Int _0xp_int(this Vector4 i, int extraParameter) { return new Vector3Int(0 , (int)i.x , extraParameter ); }
public static Vector3Int _0yx_int(this Vector4 i) { return new Vector3Int(0 , (int)i.y , (int)i.x ); } 
public static Vector3Int _0yy_int(this Vector4 i) { return new Vector3Int(0 , (int)i.y , (int)i.y ); } 
public static Vector3Int _0yz_int(this Vector4 i) { return new Vector3Int(0 , (int)i.y , (int)i.z ); } 
public static Vector3Int _0yw_int(this Vector4 i) { return new Vector3Int(0 , (int)i.y , (int)i.w ); } 
public static Vector3Int _0y0_int(this Vector4 i) { return new Vector3Int(0 , (int)i.y , 0 ); } 
public static Vector3Int _0y1_int(this Vector4 i) { return new Vector3Int(0 , (int)i.y , 1 ); } 
public static Vector3Int _0yp_int(this Vector4 i, int extraParameter) { return new Vector3Int(0 , (int)i.y , extraParameter ); }
public static Vector3Int _0zx_int(this Vector4 i) { return new Vector3Int(0 , (int)i.z , (int)i.x ); } 
public static Vector3Int _0zy_int(this Vector4 i) { return new Vector3Int(0 , (int)i.z , (int)i.y ); } 
public static Vector3Int _0zz_int(this Vector4 i) { return new Vector3Int(0 , (int)i.z , (int)i.z ); } 
public static Vector3Int _0zw_int(this Vector4 i) { return new Vector3Int(0 , (int)i.z , (int)i.w ); } 
public static Vector3Int _0z0_int(this Vector4 i) { return new Vector3Int(0 , (int)i.z , 0 ); } 
public static Vector3Int _0z1_int(this Vector4 i) { return new Vector3Int(0 , (int)i.z , 1 ); } 
public static Vector3Int _0zp_int(this Vector4 i, int extraParameter) { return new Vector3Int(0 , (int)i.z , extraParameter ); }
public static Vector3Int _0wx_int(this Vector4 i) { return new Vector3Int(0 , (int)i.w , (int)i.x ); } 
public static Vector3Int _0wy_int(this Vector4 i) { return new Vector3Int(0 , (int)i.w , (int)i.y ); } 
public static Vector3Int _0wz_int(this Vector4 i) { return new Vector3Int(0 , (int)i.w , (int)i.z ); } 
public static Vector3Int _0ww_int(this Vector4 i) { return new Vector3Int(0 , (int)i.w , (int)i.w ); } 
public static Vector3Int _0w0_int(this Vector4 i) { return new Vector3Int(0 , (int)i.w , 0 ); } 
public static Vector3Int _0w1_int(this Vector4 i) { return new Vector3Int(0 , (int)i.w , 1 ); } 
public static Vector3Int _0wp_int(this Vector4 i, int extraParameter) { return new Vector3Int(0 , (int)i.w , extraParameter ); }
public static Vector3Int _00x_int(this Vector4 i) { return new Vector3Int(0 , 0 , (int)i.x ); } 
public static Vector3Int _00y_int(this Vector4 i) { return new Vector3Int(0 , 0 , (int)i.y ); } 
public static Vector3Int _00z_int(this Vector4 i) { return new Vector3Int(0 , 0 , (int)i.z ); } 
public static Vector3Int _00w_int(this Vector4 i) { return new Vector3Int(0 , 0 , (int)i.w ); } 
public static Vector3Int _01x_int(this Vector4 i) { return new Vector3Int(0 , 1 , (int)i.x ); } 
public static Vector3Int _01y_int(this Vector4 i) { return new Vector3Int(0 , 1 , (int)i.y ); } 
public static Vector3Int _01z_int(this Vector4 i) { return new Vector3Int(0 , 1 , (int)i.z ); } 
public static Vector3Int _01w_int(this Vector4 i) { return new Vector3Int(0 , 1 , (int)i.w ); } 
public static Vector3Int _0px_int(this Vector4 i, int extraParameter) { return new Vector3Int(0 , extraParameter , (int)i.x ); }
public static Vector3Int _0py_int(this Vector4 i, int extraParameter) { return new Vector3Int(0 , extraParameter , (int)i.y ); }
public static Vector3Int _0pz_int(this Vector4 i, int extraParameter) { return new Vector3Int(0 , extraParameter , (int)i.z ); }
public static Vector3Int _0pw_int(this Vector4 i, int extraParameter) { return new Vector3Int(0 , extraParameter , (int)i.w ); }
/// <summary>
/// The 1-led Vector4 block starts here. _1yw_int below on (1.5, 2.5, 3.5, 4.5) gives (1, 2, 4).
/// </summary>
public static Vector3Int _1xx_int(this Vector4 i) { return new Vector3Int(1 , (int)i.x , (int)i.x ); } 
public static Vector3Int _1xy_int(this Vector4 i) { return new Vector3Int(1 , (int)i.x , (int)i.y ); } 
public static Vector3Int _1xz_int(this Vector4 i) { return new Vector3Int(1 , (int)i.x , (int)i.z ); } 
public static Vector3Int _1xw_int(this Vector4 i) { return new Vector3Int(1 , (int)i.x , (int)i.w ); } 
public static Vector3Int _1x0_int(this Vector4 i) { return new Vector3Int(1 , (int)i.x , 0 ); } 
public static Vector3Int _1x1_int(this Vector4 i) { return new Vector3Int(1 , (int)i.x , 1 ); } 
public static Vector3Int _1xp_int(this Vector4 i, int extraParameter) { return new Vector3Int(1 , (int)i.x , extraParameter ); }
public static Vector3Int _1yx_int(this Vector4 i) { return new Vector3Int(1 , (int)i.y , (int)i.x ); } 
public static Vector3Int _1yy_int(this Vector4 i) { return new Vector3Int(1 , (int)i.y , (int)i.y ); } 
public static Vector3Int _1yz_int(this Vector4 i) { return new Vector3Int(1 , (int)i.y , (int)i.z ); } 
public static Vector3Int _1yw_int(this Vector4 i) { return new Vector3Int(1 , (int)i.y , (int)i.w ); } 
public static Vector3Int _1y0_int(this Vector4 i) { return new Vector3Int(1 , (int)i.y , 0 ); } 
public static Vector3Int _1y1_int(this Vector4 i) { return new Vector3Int(1 , (int)i.y , 1 ); } 
public static Vector3Int _1yp_int(this Vector4 i, int extraParameter) { return new Vector3Int(1 , (int)i.y , extraParameter ); }
public static Vector3Int _1zx_int(this Vector4 i) { return new Vector3Int(1 , (int)i.z , (int)i.x ); } 
public static Vector3Int _1zy_int(this Vector4 i) { return new Vector3Int(1 , (int)i.z , (int)i.y ); } 
public static Vector3Int _1zz_int(this Vector4 i) { return new Vector3Int(1 , (int)i.z , (int)i.z ); } 
public static Vector3Int _1zw_int(this Vector4 i) { return new Vector3Int(1 , (int)i.z , (int)i.w ); } 
public static Vector3Int _1z0_int(this Vector4 i) { return new Vector3Int(1 , (int)i.z , 0 ); } 
public static Vector3Int _1z1_int(this Vector4 i) { return new Vector3Int(1 , (int)i.z , 1 ); } 
public static Vector3Int _1zp_int(this Vector4 i, int extraParameter) { return new Vector3Int(1 , (int)i.z , extraParameter ); }
public static Vector3Int _1wx_int(this Vector4 i) { return new Vector3Int(1 , (int)i.w , (int)i.x ); } 
public static Vector3Int _1wy_int(this Vector4 i) { return new Vector3Int(1 , (int)i.w , (int)i.y ); } 
public static Vector3Int _1wz_int(this Vector4 i) { return new Vector3Int(1 , (int)i.w , (int)i.z ); } 
public static Vector3Int _1ww_int(this Vector4 i) { return new Vector3Int(1 , (int)i.w , (int)i.w ); } 
public static Vector3Int _1w0_int(this Vector4 i) { return new Vector3Int(1 , (int)i.w , 0 ); } 
public static Vector3Int _1w1_int(this Vector4 i) { return new Vector3Int(1 , (int)i.w , 1 ); } 
public static Vector3Int _1wp_int(this Vector4 i, int extraParameter) { return new Vector3Int(1 , (int)i.w , extraParameter ); }
public static Vector3Int _10x_int(this Vector4 i) { return new Vector3Int(1 , 0 , (int)i.x ); } 
public static Vector3Int _10y_int(this Vector4 i) { return new Vector3Int(1 , 0 , (int)i.y ); } 
public static Vector3Int _10z_int(this Vector4 i) { return new Vector3Int(1 , 0 , (int)i.z ); } 
public static Vector3Int _10w_int(this Vector4 i) { return new Vector3Int(1 , 0 , (int)i.w ); } 
public static Vector3Int _11x_int(this Vector4 i) { return new Vector3Int(1 , 1 , (int)i.x ); } 
public static Vector3Int _11y_int(this Vector4 i) { return new Vector3Int(1 , 1 , (int)i.y ); } 
public static Vector3Int _11z_int(this Vector4 i) { return new Vector3Int(1 , 1 , (int)i.z ); } 
public static Vector3Int _11w_int(this Vector4 i) { return new Vector3Int(1 , 1 , (int)i.w ); } 
public static Vector3Int _1px_int(this Vector4 i, int extraParameter) { return new Vector3Int(1 , extraParameter , (int)i.x ); }
public static Vector3Int _1py_int(this Vector4 i, int extraParameter) { return new Vector3Int(1 , extraParameter , (int)i.y ); }
public static Vector3Int _1pz_int(this Vector4 i, int extraParameter) { return new Vector3Int(1 , extraParameter , (int)i.z ); }
public static Vector3Int _1pw_int(this Vector4 i, int extraParameter) { return new Vector3Int(1 , extraParameter , (int)i.w ); }
/// <summary>
/// The extraParameter-led Vector4 block starts here. _pzw_int below on (1.5, 2.5, 3.5, 4.5) with 9
/// gives (9, 3, 4).
/// </summary>
public static Vector3Int _pxx_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , (int)i.x ); }
public static Vector3Int _pxy_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , (int)i.y ); }
public static Vector3Int _pxz_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , (int)i.z ); }
public static Vector3Int _pxw_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , (int)i.w ); }
public static Vector3Int _px0_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , 0 ); }
public static Vector3Int _px1_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , 1 ); }
public static Vector3Int _pxp_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.x , extraParameter ); }
public static Vector3Int _pyx_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , (int)i.x ); }
public static Vector3Int _pyy_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , (int)i.y ); }
public static Vector3Int _pyz_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , (int)i.z ); }
public static Vector3Int _pyw_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , (int)i.w ); }
public static Vector3Int _py0_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , 0 ); }
public static Vector3Int _py1_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , 1 ); }
public static Vector3Int _pyp_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.y , extraParameter ); }
public static Vector3Int _pzx_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , (int)i.x ); }
public static Vector3Int _pzy_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , (int)i.y ); }
public static Vector3Int _pzz_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , (int)i.z ); }
public static Vector3Int _pzw_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , (int)i.w ); }
public static Vector3Int _pz0_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , 0 ); }
public static Vector3Int _pz1_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , 1 ); }
public static Vector3Int _pzp_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.z , extraParameter ); }
public static Vector3Int _pwx_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.w , (int)i.x ); }
public static Vector3Int _pwy_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.w , (int)i.y ); }
public static Vector3Int _pwz_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.w , (int)i.z ); }
public static Vector3Int _pww_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.w , (int)i.w ); }
public static Vector3Int _pw0_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.w , 0 ); }
public static Vector3Int _pw1_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.w , 1 ); }
public static Vector3Int _pwp_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , (int)i.w , extraParameter ); }
public static Vector3Int _p0x_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , 0 , (int)i.x ); }
public static Vector3Int _p0y_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , 0 , (int)i.y ); }
public static Vector3Int _p0z_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , 0 , (int)i.z ); }
public static Vector3Int _p0w_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , 0 , (int)i.w ); }
public static Vector3Int _p1x_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , 1 , (int)i.x ); }
public static Vector3Int _p1y_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , 1 , (int)i.y ); }
public static Vector3Int _p1z_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , 1 , (int)i.z ); }
public static Vector3Int _p1w_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , 1 , (int)i.w ); }
public static Vector3Int _ppx_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , extraParameter , (int)i.x ); }
public static Vector3Int _ppy_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , extraParameter , (int)i.y ); }
public static Vector3Int _ppz_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , extraParameter , (int)i.z ); }
/// <summary>
/// This is the final method: extraParameter fills x and y and w fills z. For w = -5.5 and 2 it
/// gives (2, 2, -5).
/// </summary>
public static Vector3Int _ppw_int(this Vector4 i, int extraParameter) { return new Vector3Int(extraParameter , extraParameter , (int)i.w ); }
    }
}
