/*
 * Builds new integer vectors by taking the components of an int, a Vector2Int or a Vector3Int and
 * placing them, possibly reordered or repeated, next to the constants 0 and 1 or a caller-supplied
 * int. Every method is a static extension method whose body is a single constructor call, so there
 * is no shared state and no required call order. The letters after the underscore in a method's
 * name give, left to right, what fills each component of the result: i is the int receiver, x, y
 * or z is that receiver component, 0 or 1 is that constant, and p is extraParameter. The receiver
 * types are structs, so the source is only read, never changed, and it can never be null.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
	/// <summary>
	/// Because this is a static class in WelneRia.Swizzle, callers can write calls like v._yx()
	/// only in files that import this namespace. Several names are reused across receiver types, so
	/// _xy on a Vector2Int and _xy on a Vector3Int are separate overloads, chosen by the receiver's
	/// static type.
	/// </summary>
	public static class SwizzleExtensionInt {

		/// <summary>
		/// Int receiver with a two-component result; the receiver fills one or both slots. For i =
		/// 7, _ii gives (7, 7).
		/// </summary>
		public static Vector2Int _ii( this int i ) {
			return new Vector2Int(i, i);
		}
		
		/// <summary>
		/// No arithmetic happens, so any int, int.MinValue included, is copied unchanged. With i =
		/// -3 the result is (-3, 0).
		/// </summary>
		public static Vector2Int _i0( this int i ) {
			return new Vector2Int(i, 0);
		}
		
		/// <summary>
		/// With the constant in y, 5._i1() gives (5, 1).
		/// </summary>
		public static Vector2Int _i1( this int i ) {
			return new Vector2Int(i, 1);
		}
		
		/// <summary>
		/// This is one of the two int-to-Vector2Int forms that take a second argument.
		/// extraParameter fills y, so 4._ip(9) gives (4, 9), and 9._pi(4) gives the same vector.
		/// </summary>
		public static Vector2Int _ip( this int i, int extraParameter ) {
			return new Vector2Int(i, extraParameter);
		}
		
		/// <summary>
		/// The receiver moves to y behind a zero, so 5._0i() gives (0, 5).
		/// </summary>
		public static Vector2Int _0i( this int i ) {
			return new Vector2Int(0, i);
		}
		
		public static Vector2Int _1i( this int i ) {
			return new Vector2Int(1, i);
		}
		
		/// <summary>
		/// At the call site the receiver comes first, yet extraParameter lands in x: 2._pi(8)
		/// returns (8, 2), not (2, 8).
		/// </summary>
		public static Vector2Int _pi( this int i, int extraParameter ) {
			return new Vector2Int(extraParameter, i);
		}
		
		/// <summary>
		/// Int receiver with a three-component result. In these methods the receiver appears at
		/// least once, and the other slots take 0, 1, extraParameter or another copy of the
		/// receiver. 6._iii() gives (6, 6, 6).
		/// </summary>
		public static Vector3Int _iii( this int i ) {
			return new Vector3Int(i, i, i);
		}
		
		/// <summary>
		/// The receiver fills x and y and z is zero, so 6._ii0() gives (6, 6, 0).
		/// </summary>
		public static Vector3Int _ii0( this int i ) {
			return new Vector3Int(i, i, 0);
		}
		
		public static Vector3Int _ii1( this int i ) {
			return new Vector3Int(i, i, 1);
		}
		
		/// <summary>
		/// Only z comes from the caller, so 3._iip(-1) gives (3, 3, -1).
		/// </summary>
		public static Vector3Int _iip( this int i, int extraParameter ) {
			return new Vector3Int(i, i, extraParameter);
		}
		
		/// <summary>
		/// The receiver fills x and z and y stays zero; for i = 4 this is (4, 0, 4).
		/// </summary>
		public static Vector3Int _i0i( this int i ) {
			return new Vector3Int(i, 0, i);
		}
		
		public static Vector3Int _i00( this int i ) {
			return new Vector3Int(i, 0, 0);
		}
		
		public static Vector3Int _i01( this int i ) {
			return new Vector3Int(i, 0, 1);
		}
		
		/// <summary>
		/// Here extraParameter goes to z, while _ip0 puts it in y. With i = 2 and extraParameter =
		/// 5, _i0p gives (2, 0, 5) and _ip0 gives (2, 5, 0).
		/// </summary>
		public static Vector3Int _i0p( this int i, int extraParameter ) {
			return new Vector3Int(i, 0, extraParameter);
		}
		
		public static Vector3Int _i1i( this int i ) {
			return new Vector3Int(i, 1, i);
		}
		
		public static Vector3Int _i10( this int i ) {
			return new Vector3Int(i, 1, 0);
		}
		
		public static Vector3Int _i11( this int i ) {
			return new Vector3Int(i, 1, 1);
		}
		
		public static Vector3Int _i1p( this int i, int extraParameter ) {
			return new Vector3Int(i, 1, extraParameter);
		}
		
		/// <summary>
		/// The receiver sits in x and z around the caller value, so 1._ipi(7) gives (1, 7, 1).
		/// </summary>
		public static Vector3Int _ipi( this int i, int extraParameter ) {
			return new Vector3Int(i, extraParameter, i);
		}
		
		public static Vector3Int _ip0( this int i, int extraParameter ) {
			return new Vector3Int(i, extraParameter, 0);
		}
		
		public static Vector3Int _ip1( this int i, int extraParameter ) {
			return new Vector3Int(i, extraParameter, 1);
		}
		
		/// <summary>
		/// One extraParameter fills both y and z, so those two slots are always equal in the
		/// result. 2._ipp(8) gives (2, 8, 8).
		/// </summary>
		public static Vector3Int _ipp( this int i, int extraParameter ) {
			return new Vector3Int(i, extraParameter, extraParameter);
		}
		
		/// <summary>
		/// First of the zero-led forms: x is fixed at 0 and the receiver appears in y, z or both.
		/// 3._0ii() gives (0, 3, 3).
		/// </summary>
		public static Vector3Int _0ii( this int i ) {
			return new Vector3Int(0, i, i);
		}
		
		public static Vector3Int _0i0( this int i ) {
			return new Vector3Int(0, i, 0);
		}
		
		public static Vector3Int _0i1( this int i ) {
			return new Vector3Int(0, i, 1);
		}
		
		/// <summary>
		/// The receiver goes in y and the caller value in z, so 4._0ip(6) gives (0, 4, 6).
		/// </summary>
		public static Vector3Int _0ip( this int i, int extraParameter ) {
			return new Vector3Int(0, i, extraParameter);
		}
		
		public static Vector3Int _00i( this int i ) {
			return new Vector3Int(0, 0, i);
		}
		
		public static Vector3Int _01i( this int i ) {
			return new Vector3Int(0, 1, i);
		}
		
		/// <summary>
		/// Compared with _0ip, the two values swap slots: extraParameter takes y and the receiver
		/// takes z, so 4._0pi(6) gives (0, 6, 4).
		/// </summary>
		public static Vector3Int _0pi( this int i, int extraParameter ) {
			return new Vector3Int(0, extraParameter, i);
		}
		
		/// <summary>
		/// First of the one-led forms, which match the zero-led ones with 1 in x. 2._1ii() gives
		/// (1, 2, 2).
		/// </summary>
		public static Vector3Int _1ii( this int i ) {
			return new Vector3Int(1, i, i);
		}
		
		public static Vector3Int _1i0( this int i ) {
			return new Vector3Int(1, i, 0);
		}
		
		public static Vector3Int _1i1( this int i ) {
			return new Vector3Int(1, i, 1);
		}
		
		public static Vector3Int _1ip( this int i, int extraParameter ) {
			return new Vector3Int(1, i, extraParameter);
		}
		
		/// <summary>
		/// The constants 1 and 0 fill x and y, so 9._10i() gives (1, 0, 9).
		/// </summary>
		public static Vector3Int _10i( this int i ) {
			return new Vector3Int(1, 0, i);
		}
		
		public static Vector3Int _11i( this int i ) {
			return new Vector3Int(1, 1, i);
		}
		
		/// <summary>
		/// The caller value sits between the constant and the receiver, so 5._1pi(3) gives (1, 3,
		/// 5).
		/// </summary>
		public static Vector3Int _1pi( this int i, int extraParameter ) {
			return new Vector3Int(1, extraParameter, i);
		}
		
		/// <summary>
		/// First of the forms led by extraParameter: x is the caller value and the receiver fills
		/// the named slots. 2._pii(7) gives (7, 2, 2).
		/// </summary>
		public static Vector3Int _pii( this int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i, i);
		}
		
		public static Vector3Int _pi0( this int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i, 0);
		}
		
		public static Vector3Int _pi1( this int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i, 1);
		}
		
		/// <summary>
		/// extraParameter is written to both x and z, so 4._pip(1) gives (1, 4, 1).
		/// </summary>
		public static Vector3Int _pip( this int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i, extraParameter);
		}
		
		public static Vector3Int _p0i( this int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 0, i);
		}
		
		public static Vector3Int _p1i( this int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 1, i);
		}
		
		/// <summary>
		/// x and y both take the caller value and z takes the receiver, so 3._ppi(0) gives (0, 0,
		/// 3).
		/// </summary>
		public static Vector3Int _ppi( this int i, int extraParameter ) {
			return new Vector3Int(extraParameter, extraParameter, i);
		}

		/// <summary>
		/// Vector2Int receiver with a two-component result, built only from i.x, i.y, the constants
		/// and extraParameter. _xx repeats x, so (5, 8) becomes (5, 5).
		/// </summary>
		public static Vector2Int _xx( this Vector2Int i ) {
			return new Vector2Int(i.x, i.x);
		}
		
		/// <summary>
		/// Copies component for component, so the result equals the receiver. Since it is a
		/// separate struct value, changing it leaves the source as it was.
		/// </summary>
		public static Vector2Int _xy( this Vector2Int i ) {
			return new Vector2Int(i.x, i.y);
		}
		
		public static Vector2Int _x0( this Vector2Int i ) {
			return new Vector2Int(i.x, 0);
		}
		
		public static Vector2Int _x1( this Vector2Int i ) {
			return new Vector2Int(i.x, 1);
		}
		
		public static Vector2Int _xp( this Vector2Int i, int extraParameter ) {
			return new Vector2Int(i.x, extraParameter);
		}
		
		/// <summary>
		/// Swaps the two components, so (5, 8) becomes (8, 5); calling it twice gives back the
		/// original.
		/// </summary>
		public static Vector2Int _yx( this Vector2Int i ) {
			return new Vector2Int(i.y, i.x);
		}
		
		public static Vector2Int _yy( this Vector2Int i ) {
			return new Vector2Int(i.y, i.y);
		}
		
		public static Vector2Int _y0( this Vector2Int i ) {
			return new Vector2Int(i.y, 0);
		}
		
		public static Vector2Int _y1( this Vector2Int i ) {
			return new Vector2Int(i.y, 1);
		}
		
		public static Vector2Int _yp( this Vector2Int i, int extraParameter ) {
			return new Vector2Int(i.y, extraParameter);
		}
		
		/// <summary>
		/// Moves x into the y slot behind a zero and drops y: (5, 8) gives (0, 5).
		/// </summary>
		public static Vector2Int _0x( this Vector2Int i ) {
			return new Vector2Int(0, i.x);
		}
		
		public static Vector2Int _0y( this Vector2Int i ) {
			return new Vector2Int(0, i.y);
		}
		
		public static Vector2Int _1x( this Vector2Int i ) {
			return new Vector2Int(1, i.x);
		}
		
		public static Vector2Int _1y( this Vector2Int i ) {
			return new Vector2Int(1, i.y);
		}
		
		/// <summary>
		/// The caller value comes first and the receiver's x second, so (5, 8)._px(2) gives (2, 5).
		/// </summary>
		public static Vector2Int _px( this Vector2Int i, int extraParameter ) {
			return new Vector2Int(extraParameter, i.x);
		}
		
		public static Vector2Int _py( this Vector2Int i, int extraParameter ) {
			return new Vector2Int(extraParameter, i.y);
		}
		
		/// <summary>
		/// Vector2Int receiver with a three-component result. The source has no z, so each slot
		/// comes from x, y, 0, 1 or extraParameter. (5, 8)._xxx() gives (5, 5, 5).
		/// </summary>
		public static Vector3Int _xxx( this Vector2Int i ) {
			return new Vector3Int(i.x, i.x, i.x);
		}
		
		public static Vector3Int _xxy( this Vector2Int i ) {
			return new Vector3Int(i.x, i.x, i.y);
		}
		
		public static Vector3Int _xx0( this Vector2Int i ) {
			return new Vector3Int(i.x, i.x, 0);
		}
		
		public static Vector3Int _xx1( this Vector2Int i ) {
			return new Vector3Int(i.x, i.x, 1);
		}
		
		public static Vector3Int _xxp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.x, i.x, extraParameter);
		}
		
		public static Vector3Int _xyx( this Vector2Int i ) {
			return new Vector3Int(i.x, i.y, i.x);
		}
		
		public static Vector3Int _xyy( this Vector2Int i ) {
			return new Vector3Int(i.x, i.y, i.y);
		}
		
		/// <summary>
		/// Keeps x and y in place and adds z = 0, so (5, 8) gives (5, 8, 0).
		/// </summary>
		public static Vector3Int _xy0( this Vector2Int i ) {
			return new Vector3Int(i.x, i.y, 0);
		}
		
		public static Vector3Int _xy1( this Vector2Int i ) {
			return new Vector3Int(i.x, i.y, 1);
		}
		
		/// <summary>
		/// Like _xy0 but with z from the caller: (5, 8)._xyp(3) gives (5, 8, 3). Passing 0 gives
		/// the same result as _xy0, and passing 1 the same as _xy1.
		/// </summary>
		public static Vector3Int _xyp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.x, i.y, extraParameter);
		}
		
		public static Vector3Int _x0x( this Vector2Int i ) {
			return new Vector3Int(i.x, 0, i.x);
		}
		
		/// <summary>
		/// Puts x and y in the outer slots with zero between them, so (5, 8) gives (5, 0, 8).
		/// </summary>
		public static Vector3Int _x0y( this Vector2Int i ) {
			return new Vector3Int(i.x, 0, i.y);
		}
		
		public static Vector3Int _x00( this Vector2Int i ) {
			return new Vector3Int(i.x, 0, 0);
		}
		
		public static Vector3Int _x01( this Vector2Int i ) {
			return new Vector3Int(i.x, 0, 1);
		}
		
		public static Vector3Int _x0p( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.x, 0, extraParameter);
		}
		
		public static Vector3Int _x1x( this Vector2Int i ) {
			return new Vector3Int(i.x, 1, i.x);
		}
		
		public static Vector3Int _x1y( this Vector2Int i ) {
			return new Vector3Int(i.x, 1, i.y);
		}
		
		public static Vector3Int _x10( this Vector2Int i ) {
			return new Vector3Int(i.x, 1, 0);
		}
		
		public static Vector3Int _x11( this Vector2Int i ) {
			return new Vector3Int(i.x, 1, 1);
		}
		
		public static Vector3Int _x1p( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.x, 1, extraParameter);
		}
		
		/// <summary>
		/// extraParameter goes in the middle with x on both sides and y unused, so (5, 8)._xpx(2)
		/// gives (5, 2, 5).
		/// </summary>
		public static Vector3Int _xpx( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, i.x);
		}
		
		public static Vector3Int _xpy( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, i.y);
		}
		
		public static Vector3Int _xp0( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, 0);
		}
		
		public static Vector3Int _xp1( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, 1);
		}
		
		public static Vector3Int _xpp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, extraParameter);
		}
		
		/// <summary>
		/// The y-led forms mirror the x-led ones with y in the first slot, so (5, 8)._yxx() gives
		/// (8, 5, 5).
		/// </summary>
		public static Vector3Int _yxx( this Vector2Int i ) {
			return new Vector3Int(i.y, i.x, i.x);
		}
		
		public static Vector3Int _yxy( this Vector2Int i ) {
			return new Vector3Int(i.y, i.x, i.y);
		}
		
		public static Vector3Int _yx0( this Vector2Int i ) {
			return new Vector3Int(i.y, i.x, 0);
		}
		
		public static Vector3Int _yx1( this Vector2Int i ) {
			return new Vector3Int(i.y, i.x, 1);
		}
		
		/// <summary>
		/// Swaps the pair and appends the caller value, so (5, 8)._yxp(1) gives (8, 5, 1).
		/// </summary>
		public static Vector3Int _yxp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.y, i.x, extraParameter);
		}
		
		public static Vector3Int _yyx( this Vector2Int i ) {
			return new Vector3Int(i.y, i.y, i.x);
		}
		
		public static Vector3Int _yyy( this Vector2Int i ) {
			return new Vector3Int(i.y, i.y, i.y);
		}
		
		public static Vector3Int _yy0( this Vector2Int i ) {
			return new Vector3Int(i.y, i.y, 0);
		}
		
		public static Vector3Int _yy1( this Vector2Int i ) {
			return new Vector3Int(i.y, i.y, 1);
		}
		
		public static Vector3Int _yyp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.y, i.y, extraParameter);
		}
		
		/// <summary>
		/// This is the reverse of _x0y: (5, 8)._y0x() gives (8, 0, 5).
		/// </summary>
		public static Vector3Int _y0x( this Vector2Int i ) {
			return new Vector3Int(i.y, 0, i.x);
		}
		
		public static Vector3Int _y0y( this Vector2Int i ) {
			return new Vector3Int(i.y, 0, i.y);
		}
		
		public static Vector3Int _y00( this Vector2Int i ) {
			return new Vector3Int(i.y, 0, 0);
		}
		
		public static Vector3Int _y01( this Vector2Int i ) {
			return new Vector3Int(i.y, 0, 1);
		}
		
		public static Vector3Int _y0p( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.y, 0, extraParameter);
		}
		
		public static Vector3Int _y1x( this Vector2Int i ) {
			return new Vector3Int(i.y, 1, i.x);
		}
		
		public static Vector3Int _y1y( this Vector2Int i ) {
			return new Vector3Int(i.y, 1, i.y);
		}
		
		public static Vector3Int _y10( this Vector2Int i ) {
			return new Vector3Int(i.y, 1, 0);
		}
		
		public static Vector3Int _y11( this Vector2Int i ) {
			return new Vector3Int(i.y, 1, 1);
		}
		
		public static Vector3Int _y1p( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.y, 1, extraParameter);
		}
		
		public static Vector3Int _ypx( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, i.x);
		}
		
		public static Vector3Int _ypy( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, i.y);
		}
		
		public static Vector3Int _yp0( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, 0);
		}
		
		public static Vector3Int _yp1( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, 1);
		}
		
		/// <summary>
		/// The caller value fills y and z after the receiver's y, and x is dropped, so (5,
		/// 8)._ypp(0) gives (8, 0, 0).
		/// </summary>
		public static Vector3Int _ypp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, extraParameter);
		}
		
		/// <summary>
		/// Zero-led forms for a Vector2Int: x is 0 and the later slots follow the name. (5,
		/// 8)._0xx() gives (0, 5, 5).
		/// </summary>
		public static Vector3Int _0xx( this Vector2Int i ) {
			return new Vector3Int(0, i.x, i.x);
		}
		
		/// <summary>
		/// Shifts the whole vector one slot right behind a zero, so (5, 8) gives (0, 5, 8).
		/// </summary>
		public static Vector3Int _0xy( this Vector2Int i ) {
			return new Vector3Int(0, i.x, i.y);
		}
		
		public static Vector3Int _0x0( this Vector2Int i ) {
			return new Vector3Int(0, i.x, 0);
		}
		
		public static Vector3Int _0x1( this Vector2Int i ) {
			return new Vector3Int(0, i.x, 1);
		}
		
		public static Vector3Int _0xp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(0, i.x, extraParameter);
		}
		
		public static Vector3Int _0yx( this Vector2Int i ) {
			return new Vector3Int(0, i.y, i.x);
		}
		
		public static Vector3Int _0yy( this Vector2Int i ) {
			return new Vector3Int(0, i.y, i.y);
		}
		
		public static Vector3Int _0y0( this Vector2Int i ) {
			return new Vector3Int(0, i.y, 0);
		}
		
		public static Vector3Int _0y1( this Vector2Int i ) {
			return new Vector3Int(0, i.y, 1);
		}
		
		public static Vector3Int _0yp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(0, i.y, extraParameter);
		}
		
		/// <summary>
		/// Only z comes from the receiver, so (5, 8)._00y() gives (0, 0, 8).
		/// </summary>
		public static Vector3Int _00x( this Vector2Int i ) {
			return new Vector3Int(0, 0, i.x);
		}
		
		public static Vector3Int _00y( this Vector2Int i ) {
			return new Vector3Int(0, 0, i.y);
		}
		
		public static Vector3Int _01x( this Vector2Int i ) {
			return new Vector3Int(0, 1, i.x);
		}
		
		public static Vector3Int _01y( this Vector2Int i ) {
			return new Vector3Int(0, 1, i.y);
		}
		
		public static Vector3Int _0px( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(0, extraParameter, i.x);
		}
		
		public static Vector3Int _0py( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(0, extraParameter, i.y);
		}


		/// <summary>
		/// One-led forms with the same layouts as the zero-led ones but 1 in x, so (5, 8)._1xx()
		/// gives (1, 5, 5).
		/// </summary>
		public static Vector3Int _1xx( this Vector2Int i ) {
			return new Vector3Int(1, i.x, i.x);
		}
		
		/// <summary>
		/// (5, 8)._1xy() gives (1, 5, 8); compare _xy1, which puts the 1 last.
		/// </summary>
		public static Vector3Int _1xy( this Vector2Int i ) {
			return new Vector3Int(1, i.x, i.y);
		}
		
		public static Vector3Int _1x0( this Vector2Int i ) {
			return new Vector3Int(1, i.x, 0);
		}
		
		public static Vector3Int _1x1( this Vector2Int i ) {
			return new Vector3Int(1, i.x, 1);
		}
		
		public static Vector3Int _1xp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(1, i.x, extraParameter);
		}
		
		public static Vector3Int _1yx( this Vector2Int i ) {
			return new Vector3Int(1, i.y, i.x);
		}
		
		public static Vector3Int _1yy( this Vector2Int i ) {
			return new Vector3Int(1, i.y, i.y);
		}
		
		public static Vector3Int _1y0( this Vector2Int i ) {
			return new Vector3Int(1, i.y, 0);
		}
		
		public static Vector3Int _1y1( this Vector2Int i ) {
			return new Vector3Int(1, i.y, 1);
		}
		
		public static Vector3Int _1yp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(1, i.y, extraParameter);
		}
		
		public static Vector3Int _10x( this Vector2Int i ) {
			return new Vector3Int(1, 0, i.x);
		}
		
		public static Vector3Int _10y( this Vector2Int i ) {
			return new Vector3Int(1, 0, i.y);
		}
		
		/// <summary>
		/// The constant 1 fills x and y and the receiver's x fills z, so (5, 8) gives (1, 1, 5).
		/// </summary>
		public static Vector3Int _11x( this Vector2Int i ) {
			return new Vector3Int(1, 1, i.x);
		}
		
		public static Vector3Int _11y( this Vector2Int i ) {
			return new Vector3Int(1, 1, i.y);
		}
		
		public static Vector3Int _1px( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(1, extraParameter, i.x);
		}
		
		public static Vector3Int _1py( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(1, extraParameter, i.y);
		}


		/// <summary>
		/// Forms led by extraParameter: x is the caller value. (5, 8)._pxx(2) gives (2, 5, 5).
		/// </summary>
		public static Vector3Int _pxx( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, i.x);
		}
		
		/// <summary>
		/// Puts the caller value in front of the whole vector, so (5, 8)._pxy(3) gives (3, 5, 8).
		/// </summary>
		public static Vector3Int _pxy( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, i.y);
		}
		
		public static Vector3Int _px0( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, 0);
		}
		
		public static Vector3Int _px1( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, 1);
		}
		
		/// <summary>
		/// extraParameter fills x and z, so (5, 8)._pxp(0) gives (0, 5, 0).
		/// </summary>
		public static Vector3Int _pxp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, extraParameter);
		}
		
		public static Vector3Int _pyx( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, i.x);
		}
		
		public static Vector3Int _pyy( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, i.y);
		}
		
		public static Vector3Int _py0( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, 0);
		}
		
		public static Vector3Int _py1( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, 1);
		}
		
		public static Vector3Int _pyp( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, extraParameter);
		}
		
		/// <summary>
		/// (5, 8)._p0x(2) gives (2, 0, 5).
		/// </summary>
		public static Vector3Int _p0x( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 0, i.x);
		}
		
		public static Vector3Int _p0y( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 0, i.y);
		}
		
		public static Vector3Int _p1x( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 1, i.x);
		}
		
		public static Vector3Int _p1y( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 1, i.y);
		}
		
		/// <summary>
		/// Both leading slots share the one argument, so (5, 8)._ppx(4) gives (4, 4, 5).
		/// </summary>
		public static Vector3Int _ppx( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, extraParameter, i.x);
		}
		
		public static Vector3Int _ppy( this Vector2Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, extraParameter, i.y);
		}

		/// <summary>
		/// Vector3Int receiver with a two-component result; any component not named is dropped. For
		/// (1, 2, 3), _xx gives (1, 1).
		/// </summary>
		public static Vector2Int _xx( this Vector3Int i ) {
			return new Vector2Int(i.x, i.x);
		}
		
		/// <summary>
		/// Keeps x and y and drops z, so (1, 2, 3) gives (1, 2). The name matches the Vector2Int
		/// overload that returns its receiver unchanged, but this one loses a component.
		/// </summary>
		public static Vector2Int _xy( this Vector3Int i ) {
			return new Vector2Int(i.x, i.y);
		}
		
		/// <summary>
		/// Takes x and z and skips y, so (1, 2, 3) gives (1, 3).
		/// </summary>
		public static Vector2Int _xz( this Vector3Int i ) {
			return new Vector2Int(i.x, i.z);
		}
		
		public static Vector2Int _x0( this Vector3Int i ) {
			return new Vector2Int(i.x, 0);
		}
		
		public static Vector2Int _x1( this Vector3Int i ) {
			return new Vector2Int(i.x, 1);
		}
		
		public static Vector2Int _xp( this Vector3Int i, int extraParameter ) {
			return new Vector2Int(i.x, extraParameter);
		}
		
		public static Vector2Int _yx( this Vector3Int i ) {
			return new Vector2Int(i.y, i.x);
		}
		
		public static Vector2Int _yy( this Vector3Int i ) {
			return new Vector2Int(i.y, i.y);
		}
		
		/// <summary>
		/// Drops x, so (1, 2, 3)._yz() gives (2, 3).
		/// </summary>
		public static Vector2Int _yz( this Vector3Int i ) {
			return new Vector2Int(i.y, i.z);
		}
		
		public static Vector2Int _y0( this Vector3Int i ) {
			return new Vector2Int(i.y, 0);
		}
		
		public static Vector2Int _y1( this Vector3Int i ) {
			return new Vector2Int(i.y, 1);
		}
		
		public static Vector2Int _yp( this Vector3Int i, int extraParameter ) {
			return new Vector2Int(i.y, extraParameter);
		}
		
		/// <summary>
		/// Reads z before x, so (1, 2, 3) gives (3, 1).
		/// </summary>
		public static Vector2Int _zx( this Vector3Int i ) {
			return new Vector2Int(i.z, i.x);
		}
		
		/// <summary>
		/// This is the reverse of _yz: (1, 2, 3)._zy() gives (3, 2).
		/// </summary>
		public static Vector2Int _zy( this Vector3Int i ) {
			return new Vector2Int(i.z, i.y);
		}
		
		public static Vector2Int _zz( this Vector3Int i ) {
			return new Vector2Int(i.z, i.z);
		}
		
		public static Vector2Int _z0( this Vector3Int i ) {
			return new Vector2Int(i.z, 0);
		}
		
		public static Vector2Int _z1( this Vector3Int i ) {
			return new Vector2Int(i.z, 1);
		}
		
		/// <summary>
		/// (1, 2, 3)._zp(9) gives (3, 9).
		/// </summary>
		public static Vector2Int _zp( this Vector3Int i, int extraParameter ) {
			return new Vector2Int(i.z, extraParameter);
		}
		
		public static Vector2Int _0x( this Vector3Int i ) {
			return new Vector2Int(0, i.x);
		}
		
		public static Vector2Int _0y( this Vector3Int i ) {
			return new Vector2Int(0, i.y);
		}
		
		/// <summary>
		/// (1, 2, 3)._0z() gives (0, 3).
		/// </summary>
		public static Vector2Int _0z( this Vector3Int i ) {
			return new Vector2Int(0, i.z);
		}
		
		public static Vector2Int _1x( this Vector3Int i ) {
			return new Vector2Int(1, i.x);
		}
		
		public static Vector2Int _1y( this Vector3Int i ) {
			return new Vector2Int(1, i.y);
		}
		
		public static Vector2Int _1z( this Vector3Int i ) {
			return new Vector2Int(1, i.z);
		}
		
		public static Vector2Int _px( this Vector3Int i, int extraParameter ) {
			return new Vector2Int(extraParameter, i.x);
		}
		
		public static Vector2Int _py( this Vector3Int i, int extraParameter ) {
			return new Vector2Int(extraParameter, i.y);
		}
		
		/// <summary>
		/// (1, 2, 3)._pz(4) gives (4, 3).
		/// </summary>
		public static Vector2Int _pz( this Vector3Int i, int extraParameter ) {
			return new Vector2Int(extraParameter, i.z);
		}
		
		/// <summary>
		/// Vector3Int receiver with a three-component result. The forms are grouped by what fills
		/// x, in this order: the receiver's x, y and z, then 0, 1 and extraParameter. (1, 2,
		/// 3)._xxx() gives (1, 1, 1).
		/// </summary>
		public static Vector3Int _xxx( this Vector3Int i ) {
			return new Vector3Int(i.x, i.x, i.x);
		}
		
		public static Vector3Int _xxy( this Vector3Int i ) {
			return new Vector3Int(i.x, i.x, i.y);
		}
		
		public static Vector3Int _xxz( this Vector3Int i ) {
			return new Vector3Int(i.x, i.x, i.z);
		}
		
		public static Vector3Int _xx0( this Vector3Int i ) {
			return new Vector3Int(i.x, i.x, 0);
		}
		
		public static Vector3Int _xx1( this Vector3Int i ) {
			return new Vector3Int(i.x, i.x, 1);
		}
		
		public static Vector3Int _xxp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, i.x, extraParameter);
		}
		
		public static Vector3Int _xyx( this Vector3Int i ) {
			return new Vector3Int(i.x, i.y, i.x);
		}
		
		public static Vector3Int _xyy( this Vector3Int i ) {
			return new Vector3Int(i.x, i.y, i.y);
		}
		
		/// <summary>
		/// Returns a value equal to the receiver, so (1, 2, 3) gives (1, 2, 3).
		/// </summary>
		public static Vector3Int _xyz( this Vector3Int i ) {
			return new Vector3Int(i.x, i.y, i.z);
		}
		
		public static Vector3Int _xy0( this Vector3Int i ) {
			return new Vector3Int(i.x, i.y, 0);
		}
		
		public static Vector3Int _xy1( this Vector3Int i ) {
			return new Vector3Int(i.x, i.y, 1);
		}
		
		public static Vector3Int _xyp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, i.y, extraParameter);
		}
		
		public static Vector3Int _xzx( this Vector3Int i ) {
			return new Vector3Int(i.x, i.z, i.x);
		}
		
		/// <summary>
		/// Keeps x and swaps y and z, so (1, 2, 3) gives (1, 3, 2).
		/// </summary>
		public static Vector3Int _xzy( this Vector3Int i ) {
			return new Vector3Int(i.x, i.z, i.y);
		}
		
		public static Vector3Int _xzz( this Vector3Int i ) {
			return new Vector3Int(i.x, i.z, i.z);
		}
		
		public static Vector3Int _xz0( this Vector3Int i ) {
			return new Vector3Int(i.x, i.z, 0);
		}
		
		public static Vector3Int _xz1( this Vector3Int i ) {
			return new Vector3Int(i.x, i.z, 1);
		}
		
		public static Vector3Int _xzp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, i.z, extraParameter);
		}
		
		public static Vector3Int _x0x( this Vector3Int i ) {
			return new Vector3Int(i.x, 0, i.x);
		}
		
		public static Vector3Int _x0y( this Vector3Int i ) {
			return new Vector3Int(i.x, 0, i.y);
		}
		
		/// <summary>
		/// Sets y to zero and keeps x and z, so (1, 2, 3) gives (1, 0, 3).
		/// </summary>
		public static Vector3Int _x0z( this Vector3Int i ) {
			return new Vector3Int(i.x, 0, i.z);
		}
		
		public static Vector3Int _x00( this Vector3Int i ) {
			return new Vector3Int(i.x, 0, 0);
		}
		
		public static Vector3Int _x01( this Vector3Int i ) {
			return new Vector3Int(i.x, 0, 1);
		}
		
		public static Vector3Int _x0p( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, 0, extraParameter);
		}
		
		public static Vector3Int _x1x( this Vector3Int i ) {
			return new Vector3Int(i.x, 1, i.x);
		}
		
		public static Vector3Int _x1y( this Vector3Int i ) {
			return new Vector3Int(i.x, 1, i.y);
		}
		
		/// <summary>
		/// Replaces y with 1, so (1, 2, 3) gives (1, 1, 3).
		/// </summary>
		public static Vector3Int _x1z( this Vector3Int i ) {
			return new Vector3Int(i.x, 1, i.z);
		}
		
		public static Vector3Int _x10( this Vector3Int i ) {
			return new Vector3Int(i.x, 1, 0);
		}
		
		public static Vector3Int _x11( this Vector3Int i ) {
			return new Vector3Int(i.x, 1, 1);
		}
		
		public static Vector3Int _x1p( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, 1, extraParameter);
		}
		
		public static Vector3Int _xpx( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, i.x);
		}
		
		public static Vector3Int _xpy( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, i.y);
		}
		
		/// <summary>
		/// Replaces y with the caller value, so (1, 2, 3)._xpz(7) gives (1, 7, 3). _x0z and _x1z
		/// give the same results as passing 0 and 1.
		/// </summary>
		public static Vector3Int _xpz( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, i.z);
		}
		
		public static Vector3Int _xp0( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, 0);
		}
		
		public static Vector3Int _xp1( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, 1);
		}
		
		public static Vector3Int _xpp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.x, extraParameter, extraParameter);
		}
		
		public static Vector3Int _yxx( this Vector3Int i ) {
			return new Vector3Int(i.y, i.x, i.x);
		}
		
		public static Vector3Int _yxy( this Vector3Int i ) {
			return new Vector3Int(i.y, i.x, i.y);
		}
		
		/// <summary>
		/// Swaps x and y and keeps z, so (1, 2, 3) gives (2, 1, 3).
		/// </summary>
		public static Vector3Int _yxz( this Vector3Int i ) {
			return new Vector3Int(i.y, i.x, i.z);
		}
		
		public static Vector3Int _yx0( this Vector3Int i ) {
			return new Vector3Int(i.y, i.x, 0);
		}
		
		public static Vector3Int _yx1( this Vector3Int i ) {
			return new Vector3Int(i.y, i.x, 1);
		}
		
		public static Vector3Int _yxp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, i.x, extraParameter);
		}
		
		public static Vector3Int _yyx( this Vector3Int i ) {
			return new Vector3Int(i.y, i.y, i.x);
		}
		
		public static Vector3Int _yyy( this Vector3Int i ) {
			return new Vector3Int(i.y, i.y, i.y);
		}
		
		public static Vector3Int _yyz( this Vector3Int i ) {
			return new Vector3Int(i.y, i.y, i.z);
		}
		
		public static Vector3Int _yy0( this Vector3Int i ) {
			return new Vector3Int(i.y, i.y, 0);
		}
		
		public static Vector3Int _yy1( this Vector3Int i ) {
			return new Vector3Int(i.y, i.y, 1);
		}
		
		public static Vector3Int _yyp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, i.y, extraParameter);
		}
		
		/// <summary>
		/// Rotates the components left by one, so (1, 2, 3) gives (2, 3, 1). Applying it three
		/// times gives back the original, and _zxy undoes one application.
		/// </summary>
		public static Vector3Int _yzx( this Vector3Int i ) {
			return new Vector3Int(i.y, i.z, i.x);
		}
		
		public static Vector3Int _yzy( this Vector3Int i ) {
			return new Vector3Int(i.y, i.z, i.y);
		}
		
		public static Vector3Int _yzz( this Vector3Int i ) {
			return new Vector3Int(i.y, i.z, i.z);
		}
		
		public static Vector3Int _yz0( this Vector3Int i ) {
			return new Vector3Int(i.y, i.z, 0);
		}
		
		public static Vector3Int _yz1( this Vector3Int i ) {
			return new Vector3Int(i.y, i.z, 1);
		}
		
		public static Vector3Int _yzp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, i.z, extraParameter);
		}
		
		public static Vector3Int _y0x( this Vector3Int i ) {
			return new Vector3Int(i.y, 0, i.x);
		}
		
		public static Vector3Int _y0y( this Vector3Int i ) {
			return new Vector3Int(i.y, 0, i.y);
		}
		
		public static Vector3Int _y0z( this Vector3Int i ) {
			return new Vector3Int(i.y, 0, i.z);
		}
		
		public static Vector3Int _y00( this Vector3Int i ) {
			return new Vector3Int(i.y, 0, 0);
		}
		
		public static Vector3Int _y01( this Vector3Int i ) {
			return new Vector3Int(i.y, 0, 1);
		}
		
		public static Vector3Int _y0p( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, 0, extraParameter);
		}
		
		public static Vector3Int _y1x( this Vector3Int i ) {
			return new Vector3Int(i.y, 1, i.x);
		}
		
		public static Vector3Int _y1y( this Vector3Int i ) {
			return new Vector3Int(i.y, 1, i.y);
		}
		
		public static Vector3Int _y1z( this Vector3Int i ) {
			return new Vector3Int(i.y, 1, i.z);
		}
		
		public static Vector3Int _y10( this Vector3Int i ) {
			return new Vector3Int(i.y, 1, 0);
		}
		
		public static Vector3Int _y11( this Vector3Int i ) {
			return new Vector3Int(i.y, 1, 1);
		}
		
		/// <summary>
		/// (1, 2, 3)._y1p(8) gives (2, 1, 8).
		/// </summary>
		public static Vector3Int _y1p( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, 1, extraParameter);
		}
		
		public static Vector3Int _ypx( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, i.x);
		}
		
		public static Vector3Int _ypy( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, i.y);
		}
		
		public static Vector3Int _ypz( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, i.z);
		}
		
		public static Vector3Int _yp0( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, 0);
		}
		
		public static Vector3Int _yp1( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, 1);
		}
		
		public static Vector3Int _ypp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.y, extraParameter, extraParameter);
		}
		
		public static Vector3Int _zxx( this Vector3Int i ) {
			return new Vector3Int(i.z, i.x, i.x);
		}
		
		/// <summary>
		/// Rotates right by one, so (1, 2, 3) gives (3, 1, 2); it undoes _yzx.
		/// </summary>
		public static Vector3Int _zxy( this Vector3Int i ) {
			return new Vector3Int(i.z, i.x, i.y);
		}
		
		public static Vector3Int _zxz( this Vector3Int i ) {
			return new Vector3Int(i.z, i.x, i.z);
		}
		
		public static Vector3Int _zx0( this Vector3Int i ) {
			return new Vector3Int(i.z, i.x, 0);
		}
		
		public static Vector3Int _zx1( this Vector3Int i ) {
			return new Vector3Int(i.z, i.x, 1);
		}
		
		public static Vector3Int _zxp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, i.x, extraParameter);
		}
		
		/// <summary>
		/// Reverses the order, so (1, 2, 3) gives (3, 2, 1); applying it twice gives back the
		/// original.
		/// </summary>
		public static Vector3Int _zyx( this Vector3Int i ) {
			return new Vector3Int(i.z, i.y, i.x);
		}
		
		public static Vector3Int _zyy( this Vector3Int i ) {
			return new Vector3Int(i.z, i.y, i.y);
		}
		
		public static Vector3Int _zyz( this Vector3Int i ) {
			return new Vector3Int(i.z, i.y, i.z);
		}
		
		public static Vector3Int _zy0( this Vector3Int i ) {
			return new Vector3Int(i.z, i.y, 0);
		}
		
		public static Vector3Int _zy1( this Vector3Int i ) {
			return new Vector3Int(i.z, i.y, 1);
		}
		
		public static Vector3Int _zyp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, i.y, extraParameter);
		}
		
		public static Vector3Int _zzx( this Vector3Int i ) {
			return new Vector3Int(i.z, i.z, i.x);
		}
		
		public static Vector3Int _zzy( this Vector3Int i ) {
			return new Vector3Int(i.z, i.z, i.y);
		}
		
		/// <summary>
		/// (1, 2, 3) gives (3, 3, 3).
		/// </summary>
		public static Vector3Int _zzz( this Vector3Int i ) {
			return new Vector3Int(i.z, i.z, i.z);
		}
		
		public static Vector3Int _zz0( this Vector3Int i ) {
			return new Vector3Int(i.z, i.z, 0);
		}
		
		public static Vector3Int _zz1( this Vector3Int i ) {
			return new Vector3Int(i.z, i.z, 1);
		}
		
		public static Vector3Int _zzp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, i.z, extraParameter);
		}
		
		public static Vector3Int _z0x( this Vector3Int i ) {
			return new Vector3Int(i.z, 0, i.x);
		}
		
		public static Vector3Int _z0y( this Vector3Int i ) {
			return new Vector3Int(i.z, 0, i.y);
		}
		
		/// <summary>
		/// (1, 2, 3)._z0z() gives (3, 0, 3).
		/// </summary>
		public static Vector3Int _z0z( this Vector3Int i ) {
			return new Vector3Int(i.z, 0, i.z);
		}
		
		public static Vector3Int _z00( this Vector3Int i ) {
			return new Vector3Int(i.z, 0, 0);
		}
		
		public static Vector3Int _z01( this Vector3Int i ) {
			return new Vector3Int(i.z, 0, 1);
		}
		
		public static Vector3Int _z0p( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, 0, extraParameter);
		}
		
		public static Vector3Int _z1x( this Vector3Int i ) {
			return new Vector3Int(i.z, 1, i.x);
		}
		
		public static Vector3Int _z1y( this Vector3Int i ) {
			return new Vector3Int(i.z, 1, i.y);
		}
		
		public static Vector3Int _z1z( this Vector3Int i ) {
			return new Vector3Int(i.z, 1, i.z);
		}
		
		public static Vector3Int _z10( this Vector3Int i ) {
			return new Vector3Int(i.z, 1, 0);
		}
		
		public static Vector3Int _z11( this Vector3Int i ) {
			return new Vector3Int(i.z, 1, 1);
		}
		
		public static Vector3Int _z1p( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, 1, extraParameter);
		}
		
		public static Vector3Int _zpx( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, extraParameter, i.x);
		}
		
		public static Vector3Int _zpy( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, extraParameter, i.y);
		}
		
		/// <summary>
		/// (1, 2, 3)._zpz(5) gives (3, 5, 3).
		/// </summary>
		public static Vector3Int _zpz( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, extraParameter, i.z);
		}
		
		public static Vector3Int _zp0( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, extraParameter, 0);
		}
		
		public static Vector3Int _zp1( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, extraParameter, 1);
		}
		
		public static Vector3Int _zpp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(i.z, extraParameter, extraParameter);
		}
		
		/// <summary>
		/// Zero-led forms: x is 0 and the other slots follow the name. (1, 2, 3)._0xx() gives (0,
		/// 1, 1).
		/// </summary>
		public static Vector3Int _0xx( this Vector3Int i ) {
			return new Vector3Int(0, i.x, i.x);
		}
		
		/// <summary>
		/// Shifts x and y one slot right and drops z, so (1, 2, 3) gives (0, 1, 2).
		/// </summary>
		public static Vector3Int _0xy( this Vector3Int i ) {
			return new Vector3Int(0, i.x, i.y);
		}
		
		public static Vector3Int _0xz( this Vector3Int i ) {
			return new Vector3Int(0, i.x, i.z);
		}
		
		public static Vector3Int _0x0( this Vector3Int i ) {
			return new Vector3Int(0, i.x, 0);
		}
		
		public static Vector3Int _0x1( this Vector3Int i ) {
			return new Vector3Int(0, i.x, 1);
		}
		
		public static Vector3Int _0xp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(0, i.x, extraParameter);
		}
		
		public static Vector3Int _0yx( this Vector3Int i ) {
			return new Vector3Int(0, i.y, i.x);
		}
		
		public static Vector3Int _0yy( this Vector3Int i ) {
			return new Vector3Int(0, i.y, i.y);
		}
		
		/// <summary>
		/// Sets x to zero and keeps y and z, so (1, 2, 3) gives (0, 2, 3).
		/// </summary>
		public static Vector3Int _0yz( this Vector3Int i ) {
			return new Vector3Int(0, i.y, i.z);
		}
		
		public static Vector3Int _0y0( this Vector3Int i ) {
			return new Vector3Int(0, i.y, 0);
		}
		
		public static Vector3Int _0y1( this Vector3Int i ) {
			return new Vector3Int(0, i.y, 1);
		}
		
		public static Vector3Int _0yp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(0, i.y, extraParameter);
		}
		
		public static Vector3Int _0zx( this Vector3Int i ) {
			return new Vector3Int(0, i.z, i.x);
		}
		
		public static Vector3Int _0zy( this Vector3Int i ) {
			return new Vector3Int(0, i.z, i.y);
		}
		
		public static Vector3Int _0zz( this Vector3Int i ) {
			return new Vector3Int(0, i.z, i.z);
		}
		
		public static Vector3Int _0z0( this Vector3Int i ) {
			return new Vector3Int(0, i.z, 0);
		}
		
		public static Vector3Int _0z1( this Vector3Int i ) {
			return new Vector3Int(0, i.z, 1);
		}
		
		public static Vector3Int _0zp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(0, i.z, extraParameter);
		}
		
		/// <summary>
		/// (1, 2, 3)._00x() gives (0, 0, 1).
		/// </summary>
		public static Vector3Int _00x( this Vector3Int i ) {
			return new Vector3Int(0, 0, i.x);
		}
		
		public static Vector3Int _00y( this Vector3Int i ) {
			return new Vector3Int(0, 0, i.y);
		}
		
		/// <summary>
		/// (1, 2, 3)._00z() gives (0, 0, 3).
		/// </summary>
		public static Vector3Int _00z( this Vector3Int i ) {
			return new Vector3Int(0, 0, i.z);
		}
		
		public static Vector3Int _01x( this Vector3Int i ) {
			return new Vector3Int(0, 1, i.x);
		}
		
		public static Vector3Int _01y( this Vector3Int i ) {
			return new Vector3Int(0, 1, i.y);
		}
		
		public static Vector3Int _01z( this Vector3Int i ) {
			return new Vector3Int(0, 1, i.z);
		}
		
		public static Vector3Int _0px( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(0, extraParameter, i.x);
		}
		
		public static Vector3Int _0py( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(0, extraParameter, i.y);
		}
		
		public static Vector3Int _0pz( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(0, extraParameter, i.z);
		}






		/// <summary>
		/// One-led forms with 1 in x. (1, 2, 3)._1xx() gives (1, 1, 1), where the constant happens
		/// to equal the receiver's x.
		/// </summary>
		public static Vector3Int _1xx( this Vector3Int i ) {
			return new Vector3Int(1, i.x, i.x);
		}
		
		public static Vector3Int _1xy( this Vector3Int i ) {
			return new Vector3Int(1, i.x, i.y);
		}
		
		public static Vector3Int _1xz( this Vector3Int i ) {
			return new Vector3Int(1, i.x, i.z);
		}
		
		public static Vector3Int _1x0( this Vector3Int i ) {
			return new Vector3Int(1, i.x, 0);
		}
		
		public static Vector3Int _1x1( this Vector3Int i ) {
			return new Vector3Int(1, i.x, 1);
		}
		
		public static Vector3Int _1xp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(1, i.x, extraParameter);
		}
		
		public static Vector3Int _1yx( this Vector3Int i ) {
			return new Vector3Int(1, i.y, i.x);
		}
		
		public static Vector3Int _1yy( this Vector3Int i ) {
			return new Vector3Int(1, i.y, i.y);
		}
		
		/// <summary>
		/// Replaces x with 1: (4, 2, 3) gives (1, 2, 3), and (1, 2, 3) comes back unchanged only
		/// because its x is already 1.
		/// </summary>
		public static Vector3Int _1yz( this Vector3Int i ) {
			return new Vector3Int(1, i.y, i.z);
		}
		
		public static Vector3Int _1y0( this Vector3Int i ) {
			return new Vector3Int(1, i.y, 0);
		}
		
		public static Vector3Int _1y1( this Vector3Int i ) {
			return new Vector3Int(1, i.y, 1);
		}
		
		public static Vector3Int _1yp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(1, i.y, extraParameter);
		}
		
		public static Vector3Int _1zx( this Vector3Int i ) {
			return new Vector3Int(1, i.z, i.x);
		}
		
		public static Vector3Int _1zy( this Vector3Int i ) {
			return new Vector3Int(1, i.z, i.y);
		}
		
		public static Vector3Int _1zz( this Vector3Int i ) {
			return new Vector3Int(1, i.z, i.z);
		}
		
		public static Vector3Int _1z0( this Vector3Int i ) {
			return new Vector3Int(1, i.z, 0);
		}
		
		public static Vector3Int _1z1( this Vector3Int i ) {
			return new Vector3Int(1, i.z, 1);
		}
		
		public static Vector3Int _1zp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(1, i.z, extraParameter);
		}
		
		public static Vector3Int _10x( this Vector3Int i ) {
			return new Vector3Int(1, 0, i.x);
		}
		
		public static Vector3Int _10y( this Vector3Int i ) {
			return new Vector3Int(1, 0, i.y);
		}
		
		public static Vector3Int _10z( this Vector3Int i ) {
			return new Vector3Int(1, 0, i.z);
		}
		
		public static Vector3Int _11x( this Vector3Int i ) {
			return new Vector3Int(1, 1, i.x);
		}
		
		public static Vector3Int _11y( this Vector3Int i ) {
			return new Vector3Int(1, 1, i.y);
		}
		
		/// <summary>
		/// (1, 2, 3)._11z() gives (1, 1, 3).
		/// </summary>
		public static Vector3Int _11z( this Vector3Int i ) {
			return new Vector3Int(1, 1, i.z);
		}
		
		public static Vector3Int _1px( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(1, extraParameter, i.x);
		}
		
		public static Vector3Int _1py( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(1, extraParameter, i.y);
		}
		
		public static Vector3Int _1pz( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(1, extraParameter, i.z);
		}






		/// <summary>
		/// Forms led by extraParameter: x is the caller value. (1, 2, 3)._pxx(0) gives (0, 1, 1).
		/// </summary>
		public static Vector3Int _pxx( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, i.x);
		}
		
		public static Vector3Int _pxy( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, i.y);
		}
		
		public static Vector3Int _pxz( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, i.z);
		}
		
		public static Vector3Int _px0( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, 0);
		}
		
		public static Vector3Int _px1( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, 1);
		}
		
		public static Vector3Int _pxp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.x, extraParameter);
		}
		
		public static Vector3Int _pyx( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, i.x);
		}
		
		public static Vector3Int _pyy( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, i.y);
		}
		
		/// <summary>
		/// Replaces x with the caller value, so (1, 2, 3)._pyz(9) gives (9, 2, 3). _0yz and _1yz
		/// give the same results as passing 0 and 1.
		/// </summary>
		public static Vector3Int _pyz( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, i.z);
		}
		
		public static Vector3Int _py0( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, 0);
		}
		
		public static Vector3Int _py1( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, 1);
		}
		
		public static Vector3Int _pyp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.y, extraParameter);
		}
		
		public static Vector3Int _pzx( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.z, i.x);
		}
		
		public static Vector3Int _pzy( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.z, i.y);
		}
		
		public static Vector3Int _pzz( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.z, i.z);
		}
		
		public static Vector3Int _pz0( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.z, 0);
		}
		
		public static Vector3Int _pz1( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.z, 1);
		}
		
		/// <summary>
		/// (1, 2, 3)._pzp(6) gives (6, 3, 6).
		/// </summary>
		public static Vector3Int _pzp( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, i.z, extraParameter);
		}
		
		/// <summary>
		/// (1, 2, 3)._p0x(5) gives (5, 0, 1).
		/// </summary>
		public static Vector3Int _p0x( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 0, i.x);
		}
		
		public static Vector3Int _p0y( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 0, i.y);
		}
		
		public static Vector3Int _p0z( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 0, i.z);
		}
		
		public static Vector3Int _p1x( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 1, i.x);
		}
		
		public static Vector3Int _p1y( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 1, i.y);
		}
		
		public static Vector3Int _p1z( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, 1, i.z);
		}
		
		public static Vector3Int _ppx( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, extraParameter, i.x);
		}
		
		public static Vector3Int _ppy( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, extraParameter, i.y);
		}
		
		/// <summary>
		/// x and y share the one argument, so (1, 2, 3)._ppz(4) gives (4, 4, 3).
		/// </summary>
		public static Vector3Int _ppz( this Vector3Int i, int extraParameter ) {
			return new Vector3Int(extraParameter, extraParameter, i.z);
		}
	}
}
