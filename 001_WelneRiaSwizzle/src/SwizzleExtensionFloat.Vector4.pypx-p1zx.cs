/*
 * Builds a new Vector4 from an existing one by choosing what goes in each output slot: one of its
 * x, y, z or w components, the constant 0 or 1, or the caller's extra float. Each method is a
 * stateless extension on Vector4. The name after the underscore spells the four output slots in
 * order: x, y, z and w name input components, 0 and 1 name constants, and p names extraParameter.
 * In every method here the output x is extraParameter. The methods share no state and need no call
 * order, and because Vector4 is a struct, the receiver is copied in and left unchanged.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionFloat
    {
		/// <summary>
		/// The second letter y puts i.y in output y, and the third letter p puts extraParameter in
		/// output z, so only the last letter varies across this run. Example: i = (1, 2, 3, 4) with
		/// extraParameter = 9 gives _pypx = (9, 2, 9, 1).
		/// </summary>
		public static Vector4 _pypx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.y, extraParameter, i.x ); }
		public static Vector4 _pypy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.y, extraParameter, i.y ); }
		public static Vector4 _pypz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.y, extraParameter, i.z ); }
		public static Vector4 _pypw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.y, extraParameter, i.w ); }
		/// <summary>
		/// Digits in the name are literal constants, not component indices: 0 writes 0f and 1
		/// writes 1f. So _pyp0 on (1, 2, 3, 4) with 9 gives (9, 2, 9, 0), whatever i.w holds.
		/// </summary>
		public static Vector4 _pyp0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.y, extraParameter, 0f ); }
		public static Vector4 _pyp1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.y, extraParameter, 1f ); }
		/// <summary>
		/// With p in three slots, extraParameter fills x, z and w, and i contributes only its y. No
		/// arithmetic is done, so a NaN or infinite extraParameter is copied into all three slots
		/// unchanged.
		/// </summary>
		public static Vector4 _pypp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.y, extraParameter, extraParameter ); }
		/// <summary>
		/// From here the second slot takes i.z. Input components may repeat, so _pzxx writes i.x
		/// into both z and w; (1, 2, 3, 4) with 9 gives (9, 3, 1, 1).
		/// </summary>
		public static Vector4 _pzxx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.x, i.x ); }
		public static Vector4 _pzxy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.x, i.y ); }
		public static Vector4 _pzxz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.x, i.z ); }
		public static Vector4 _pzxw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.x, i.w ); }
		public static Vector4 _pzx0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.x, 0f ); }
		public static Vector4 _pzx1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.x, 1f ); }
		public static Vector4 _pzxp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.x, extraParameter ); }
		/// <summary>
		/// Letter order in the name is output order, not input order. _pzyx reverses z, y, x after
		/// the leading p, so (1, 2, 3, 4) with 9 becomes (9, 3, 2, 1).
		/// </summary>
		public static Vector4 _pzyx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.y, i.x ); }
		public static Vector4 _pzyy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.y, i.y ); }
		public static Vector4 _pzyz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.y, i.z ); }
		public static Vector4 _pzyw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.y, i.w ); }
		public static Vector4 _pzy0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.y, 0f ); }
		public static Vector4 _pzy1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.y, 1f ); }
		public static Vector4 _pzyp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.y, extraParameter ); }
		/// <summary>
		/// Repeating z in the second and third letters copies i.z twice. _pzzz ignores i.x, i.y and
		/// i.w entirely and returns (9, 3, 3, 3) for (1, 2, 3, 4) with 9.
		/// </summary>
		public static Vector4 _pzzx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.z, i.x ); }
		public static Vector4 _pzzy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.z, i.y ); }
		public static Vector4 _pzzz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.z, i.z ); }
		public static Vector4 _pzzw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.z, i.w ); }
		public static Vector4 _pzz0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.z, 0f ); }
		public static Vector4 _pzz1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.z, 1f ); }
		public static Vector4 _pzzp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.z, extraParameter ); }
		/// <summary>
		/// _pzwx moves i.w forward into output z and sends i.x to output w, dropping i.y: (1, 2, 3,
		/// 4) with 9 gives (9, 3, 4, 1).
		/// </summary>
		public static Vector4 _pzwx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.w, i.x ); }
		public static Vector4 _pzwy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.w, i.y ); }
		public static Vector4 _pzwz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.w, i.z ); }
		public static Vector4 _pzww( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.w, i.w ); }
		public static Vector4 _pzw0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.w, 0f ); }
		public static Vector4 _pzw1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.w, 1f ); }
		public static Vector4 _pzwp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, i.w, extraParameter ); }
		/// <summary>
		/// A 0 in the third letter forces output z to 0f whatever i.z holds. The last letter still
		/// chooses w by the same rule as in the earlier runs.
		/// </summary>
		public static Vector4 _pz0x( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 0f, i.x ); }
		public static Vector4 _pz0y( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 0f, i.y ); }
		public static Vector4 _pz0z( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 0f, i.z ); }
		public static Vector4 _pz0w( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 0f, i.w ); }
		/// <summary>
		/// _pz00 keeps only i.z, so (1, 2, 3, 4) with 9 gives (9, 3, 0, 0). _pz01 differs only in
		/// writing 1f to w.
		/// </summary>
		public static Vector4 _pz00( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 0f, 0f ); }
		public static Vector4 _pz01( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 0f, 1f ); }
		public static Vector4 _pz0p( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 0f, extraParameter ); }
		/// <summary>
		/// Here output z is the literal 1f. _pz1w on (1, 2, 3, 4) with 9 gives (9, 3, 1, 4), where
		/// the 1 comes from the constant, not from i.x.
		/// </summary>
		public static Vector4 _pz1x( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 1f, i.x ); }
		public static Vector4 _pz1y( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 1f, i.y ); }
		public static Vector4 _pz1z( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 1f, i.z ); }
		public static Vector4 _pz1w( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 1f, i.w ); }
		public static Vector4 _pz10( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 1f, 0f ); }
		public static Vector4 _pz11( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 1f, 1f ); }
		public static Vector4 _pz1p( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, 1f, extraParameter ); }
		/// <summary>
		/// A p in the third letter reuses extraParameter, so one argument value fills both output x
		/// and output z. These methods give no way to pass different values for the two slots.
		/// </summary>
		public static Vector4 _pzpx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, extraParameter, i.x ); }
		public static Vector4 _pzpy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, extraParameter, i.y ); }
		public static Vector4 _pzpz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, extraParameter, i.z ); }
		public static Vector4 _pzpw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, extraParameter, i.w ); }
		public static Vector4 _pzp0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, extraParameter, 0f ); }
		public static Vector4 _pzp1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, extraParameter, 1f ); }
		/// <summary>
		/// _pzpp puts extraParameter in three slots and i.z in the other, giving (9, 3, 9, 9) for
		/// (1, 2, 3, 4) with 9.
		/// </summary>
		public static Vector4 _pzpp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.z, extraParameter, extraParameter ); }
		/// <summary>
		/// The second letter w now copies i.w into output y, and the remaining letters follow the
		/// same x, y, z, w, 0, 1, p rule. So _pwxy on (1, 2, 3, 4) with 9 gives (9, 4, 1, 2).
		/// </summary>
		public static Vector4 _pwxx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.x, i.x ); }
		public static Vector4 _pwxy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.x, i.y ); }
		public static Vector4 _pwxz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.x, i.z ); }
		public static Vector4 _pwxw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.x, i.w ); }
		public static Vector4 _pwx0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.x, 0f ); }
		public static Vector4 _pwx1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.x, 1f ); }
		public static Vector4 _pwxp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.x, extraParameter ); }
		public static Vector4 _pwyx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.y, i.x ); }
		public static Vector4 _pwyy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.y, i.y ); }
		public static Vector4 _pwyz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.y, i.z ); }
		public static Vector4 _pwyw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.y, i.w ); }
		public static Vector4 _pwy0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.y, 0f ); }
		public static Vector4 _pwy1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.y, 1f ); }
		public static Vector4 _pwyp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.y, extraParameter ); }
		/// <summary>
		/// _pwzy reads i.w, i.z and i.y in reverse component order after the leading p, giving (9,
		/// 4, 3, 2) for (1, 2, 3, 4) with 9.
		/// </summary>
		public static Vector4 _pwzx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.z, i.x ); }
		public static Vector4 _pwzy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.z, i.y ); }
		public static Vector4 _pwzz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.z, i.z ); }
		public static Vector4 _pwzw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.z, i.w ); }
		public static Vector4 _pwz0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.z, 0f ); }
		public static Vector4 _pwz1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.z, 1f ); }
		public static Vector4 _pwzp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.z, extraParameter ); }
		/// <summary>
		/// _pwwx duplicates i.w into y and z. _pwww reads i.w three times and returns (9, 4, 4, 4)
		/// for (1, 2, 3, 4) with 9.
		/// </summary>
		public static Vector4 _pwwx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.w, i.x ); }
		public static Vector4 _pwwy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.w, i.y ); }
		public static Vector4 _pwwz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.w, i.z ); }
		public static Vector4 _pwww( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.w, i.w ); }
		public static Vector4 _pww0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.w, 0f ); }
		public static Vector4 _pww1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.w, 1f ); }
		public static Vector4 _pwwp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, i.w, extraParameter ); }
		/// <summary>
		/// Output z is 0f in this run and 1f in the next. For these methods, the only data taken
		/// from i is i.w plus whatever component the last letter selects.
		/// </summary>
		public static Vector4 _pw0x( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 0f, i.x ); }
		public static Vector4 _pw0y( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 0f, i.y ); }
		public static Vector4 _pw0z( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 0f, i.z ); }
		public static Vector4 _pw0w( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 0f, i.w ); }
		public static Vector4 _pw00( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 0f, 0f ); }
		public static Vector4 _pw01( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 0f, 1f ); }
		public static Vector4 _pw0p( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 0f, extraParameter ); }
		public static Vector4 _pw1x( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 1f, i.x ); }
		public static Vector4 _pw1y( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 1f, i.y ); }
		public static Vector4 _pw1z( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 1f, i.z ); }
		public static Vector4 _pw1w( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 1f, i.w ); }
		public static Vector4 _pw10( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 1f, 0f ); }
		public static Vector4 _pw11( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 1f, 1f ); }
		public static Vector4 _pw1p( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, 1f, extraParameter ); }
		/// <summary>
		/// This run follows the same pattern as the _pzp run: extraParameter goes to both x and z,
		/// with i.w in y. _pwpw gives (9, 4, 9, 4) for (1, 2, 3, 4) with 9.
		/// </summary>
		public static Vector4 _pwpx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, extraParameter, i.x ); }
		public static Vector4 _pwpy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, extraParameter, i.y ); }
		public static Vector4 _pwpz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, extraParameter, i.z ); }
		public static Vector4 _pwpw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, extraParameter, i.w ); }
		public static Vector4 _pwp0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, extraParameter, 0f ); }
		public static Vector4 _pwp1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, extraParameter, 1f ); }
		public static Vector4 _pwpp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, i.w, extraParameter, extraParameter ); }
		/// <summary>
		/// With 0 as the second letter, output y is the constant 0f, so i.y appears only when a
		/// later letter names it. For example, _p0xy gives (9, 0, 1, 2) for (1, 2, 3, 4) with 9.
		/// </summary>
		public static Vector4 _p0xx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.x, i.x ); }
		public static Vector4 _p0xy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.x, i.y ); }
		public static Vector4 _p0xz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.x, i.z ); }
		public static Vector4 _p0xw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.x, i.w ); }
		public static Vector4 _p0x0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.x, 0f ); }
		public static Vector4 _p0x1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.x, 1f ); }
		public static Vector4 _p0xp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.x, extraParameter ); }
		public static Vector4 _p0yx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.y, i.x ); }
		public static Vector4 _p0yy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.y, i.y ); }
		public static Vector4 _p0yz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.y, i.z ); }
		public static Vector4 _p0yw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.y, i.w ); }
		public static Vector4 _p0y0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.y, 0f ); }
		public static Vector4 _p0y1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.y, 1f ); }
		public static Vector4 _p0yp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.y, extraParameter ); }
		public static Vector4 _p0zx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.z, i.x ); }
		public static Vector4 _p0zy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.z, i.y ); }
		public static Vector4 _p0zz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.z, i.z ); }
		public static Vector4 _p0zw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.z, i.w ); }
		public static Vector4 _p0z0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.z, 0f ); }
		public static Vector4 _p0z1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.z, 1f ); }
		public static Vector4 _p0zp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.z, extraParameter ); }
		public static Vector4 _p0wx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.w, i.x ); }
		public static Vector4 _p0wy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.w, i.y ); }
		public static Vector4 _p0wz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.w, i.z ); }
		public static Vector4 _p0ww( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.w, i.w ); }
		public static Vector4 _p0w0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.w, 0f ); }
		public static Vector4 _p0w1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.w, 1f ); }
		public static Vector4 _p0wp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, i.w, extraParameter ); }
		/// <summary>
		/// After _p00, the last letter picks a single input component. _p00w yields (9, 0, 0, 4)
		/// for (1, 2, 3, 4) with 9, discarding x, y and z of i.
		/// </summary>
		public static Vector4 _p00x( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, 0f, i.x ); }
		public static Vector4 _p00y( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, 0f, i.y ); }
		public static Vector4 _p00z( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, 0f, i.z ); }
		public static Vector4 _p00w( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, 0f, i.w ); }
		/// <summary>
		/// _p01 fixes y to 0f and z to 1f. _p01z on (1, 2, 3, 4) with 9 gives (9, 0, 1, 3).
		/// </summary>
		public static Vector4 _p01x( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, 1f, i.x ); }
		public static Vector4 _p01y( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, 1f, i.y ); }
		public static Vector4 _p01z( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, 1f, i.z ); }
		public static Vector4 _p01w( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, 1f, i.w ); }
		/// <summary>
		/// These methods place extraParameter in x and z around a 0f y, then take the named input
		/// component for w. _p0py gives (9, 0, 9, 2) for (1, 2, 3, 4) with 9.
		/// </summary>
		public static Vector4 _p0px( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, extraParameter, i.x ); }
		public static Vector4 _p0py( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, extraParameter, i.y ); }
		public static Vector4 _p0pz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, extraParameter, i.z ); }
		public static Vector4 _p0pw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 0f, extraParameter, i.w ); }
		/// <summary>
		/// The second letter 1 sets output y to 1f, while the third and fourth letters still pick
		/// components or constants. _p1xw on (1, 2, 3, 4) with 9 gives (9, 1, 1, 4).
		/// </summary>
		public static Vector4 _p1xx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.x, i.x ); }
		public static Vector4 _p1xy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.x, i.y ); }
		public static Vector4 _p1xz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.x, i.z ); }
		public static Vector4 _p1xw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.x, i.w ); }
		public static Vector4 _p1x0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.x, 0f ); }
		public static Vector4 _p1x1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.x, 1f ); }
		public static Vector4 _p1xp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.x, extraParameter ); }
		/// <summary>
		/// _p1yx writes i.y into z and i.x into w, swapping their input order: (1, 2, 3, 4) with 9
		/// gives (9, 1, 2, 1).
		/// </summary>
		public static Vector4 _p1yx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.y, i.x ); }
		public static Vector4 _p1yy( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.y, i.y ); }
		public static Vector4 _p1yz( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.y, i.z ); }
		public static Vector4 _p1yw( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.y, i.w ); }
		public static Vector4 _p1y0( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.y, 0f ); }
		public static Vector4 _p1y1( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.y, 1f ); }
		public static Vector4 _p1yp( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.y, extraParameter ); }
		/// <summary>
		/// Output z takes i.z and output w takes i.x, so (1, 2, 3, 4) with 9 gives (9, 1, 3, 1).
		/// </summary>
		public static Vector4 _p1zx( this Vector4 i, float extraParameter) { return new Vector4( extraParameter, 1f, i.z, i.x ); }
    }
}
