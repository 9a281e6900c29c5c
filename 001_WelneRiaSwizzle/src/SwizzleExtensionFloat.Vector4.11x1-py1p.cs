/*
 * Builds a new Vector4 from an input Vector4, choosing each of the four output slots from the
 * input's x, y, z or w, from the constant 0 or 1, or from a float the caller passes. Each method
 * name spells the output slots left to right: x, y, z and w copy that input component, 0 and 1 are
 * literal constants, and p is the extraParameter argument. Only methods whose name contains p take
 * that extra float. No method keeps state or depends on call order, and the receiver is a struct
 * passed by value, so the input vector is never changed.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
	/// <summary>
	/// Contains all swizzle extension functions for the Vector4 class for floating point buffers.
	/// </summary>
	public static partial class SwizzleExtensionFloat
	{
		// ----- Swizzle to Vec4
		public static Vector4 _11x1(this Vector4 i)
		{
			// The first two slots are fixed at 1 and the last is fixed at 1, so only the input's x
			// survives, in the third slot. For input (2, 3, 4, 5) the result is (1, 1, 2, 1).
			return new Vector4(1.0f, 1.0f, i.x, 1.0f);
		}
		/// <summary>
		/// Same as _11x1 except the fourth slot takes extraParameter instead of 1. For input (2, 3,
		/// 4, 5) with extraParameter 9 the result is (1, 1, 2, 9). No clamping or checking is done,
		/// so NaN or infinity passes straight into the result.
		/// </summary>
		public static Vector4 _11xp(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, 1.0f, i.x, extraParameter);
		}
		/// <summary>
		/// The input's y and x land in slots three and four, in reversed order. For input (2, 3, 4,
		/// 5) the result is (1, 1, 3, 2).
		/// </summary>
		public static Vector4 _11yx(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.y, i.x);
		}
		/// <summary>
		/// The same component may fill more than one slot. Here y is copied twice, so input (2, 3,
		/// 4, 5) gives (1, 1, 3, 3).
		/// </summary>
		public static Vector4 _11yy(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.y, i.y);
		}
		/// <summary>
		/// The input's y and z move down one slot each, into the third and fourth positions, and w
		/// is dropped. Input (2, 3, 4, 5) gives (1, 1, 3, 4).
		/// </summary>
		public static Vector4 _11yz(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.y, i.z);
		}
		public static Vector4 _11yw(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.y, i.w);
		}
		/// <summary>
		/// A 0 in the name puts the literal 0 in that slot. Input (2, 3, 4, 5) gives (1, 1, 3, 0).
		/// </summary>
		public static Vector4 _11y0(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.y, 0.0f);
		}
		public static Vector4 _11y1(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.y, 1.0f);
		}
		public static Vector4 _11yp(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, 1.0f, i.y, extraParameter);
		}
		/// <summary>
		/// From here the third slot reads z instead of y, and the fourth slot cycles through the
		/// same x, y, z, w, 0, 1, p choices as before. Input (2, 3, 4, 5) gives (1, 1, 4, 2).
		/// </summary>
		public static Vector4 _11zx(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.z, i.x);
		}
		public static Vector4 _11zy(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.z, i.y);
		}
		public static Vector4 _11zz(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.z, i.z);
		}
		/// <summary>
		/// z and w keep their own third and fourth slots, so the result equals the input with x and
		/// y overwritten by 1. Input (2, 3, 4, 5) gives (1, 1, 4, 5).
		/// </summary>
		public static Vector4 _11zw(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.z, i.w);
		}
		public static Vector4 _11z0(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.z, 0.0f);
		}
		public static Vector4 _11z1(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.z, 1.0f);
		}
		public static Vector4 _11zp(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, 1.0f, i.z, extraParameter);
		}
		/// <summary>
		/// The third slot now reads w, so w moves from the last position to the third. Input (2, 3,
		/// 4, 5) gives (1, 1, 5, 2).
		/// </summary>
		public static Vector4 _11wx(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.w, i.x);
		}
		public static Vector4 _11wy(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.w, i.y);
		}
		public static Vector4 _11wz(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.w, i.z);
		}
		public static Vector4 _11ww(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.w, i.w);
		}
		public static Vector4 _11w0(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.w, 0.0f);
		}
		public static Vector4 _11w1(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, i.w, 1.0f);
		}
		/// <summary>
		/// extraParameter fills only the fourth slot. Input (2, 3, 4, 5) with extraParameter 7
		/// gives (1, 1, 5, 7).
		/// </summary>
		public static Vector4 _11wp(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, 1.0f, i.w, extraParameter);
		}
		/// <summary>
		/// With the constant 0 in the third slot, only one input component is carried, into the
		/// fourth slot. Input (2, 3, 4, 5) gives (1, 1, 0, 2).
		/// </summary>
		public static Vector4 _110x(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, 0.0f, i.x);
		}
		public static Vector4 _110y(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, 0.0f, i.y);
		}
		public static Vector4 _110z(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, 0.0f, i.z);
		}
		public static Vector4 _110w(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, 0.0f, i.w);
		}
		/// <summary>
		/// Three constant 1s leave room for one input component in the last slot. Input (2, 3, 4,
		/// 5) gives (1, 1, 1, 2).
		/// </summary>
		public static Vector4 _111x(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, 1.0f, i.x);
		}
		public static Vector4 _111y(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, 1.0f, i.y);
		}
		public static Vector4 _111z(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, 1.0f, i.z);
		}
		/// <summary>
		/// Copies w into the fourth slot, where it already sits, so the result is the input with x,
		/// y and z each replaced by 1. Input (2, 3, 4, 5) gives (1, 1, 1, 5).
		/// </summary>
		public static Vector4 _111w(this Vector4 i)
		{
			return new Vector4(1.0f, 1.0f, 1.0f, i.w);
		}
		/// <summary>
		/// extraParameter goes into the third slot and the chosen component into the fourth. Input
		/// (2, 3, 4, 5) with extraParameter 9 gives (1, 1, 9, 2).
		/// </summary>
		public static Vector4 _11px(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, 1.0f, extraParameter, i.x);
		}
		public static Vector4 _11py(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, 1.0f, extraParameter, i.y);
		}
		public static Vector4 _11pz(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, 1.0f, extraParameter, i.z);
		}
		public static Vector4 _11pw(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, 1.0f, extraParameter, i.w);
		}
		/// <summary>
		/// From here the second slot always holds extraParameter while the first stays 1, and the
		/// last two slots follow the name. Input (2, 3, 4, 5) with extraParameter 9 gives (1, 9, 2,
		/// 2).
		/// </summary>
		public static Vector4 _1pxx(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.x, i.x);
		}
		public static Vector4 _1pxy(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.x, i.y);
		}
		public static Vector4 _1pxz(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.x, i.z);
		}
		public static Vector4 _1pxw(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.x, i.w);
		}
		public static Vector4 _1px0(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.x, 0.0f);
		}
		public static Vector4 _1px1(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.x, 1.0f);
		}
		/// <summary>
		/// When p appears twice in a name, the same single extraParameter value fills both slots,
		/// since there is only one such argument. Input (2, 3, 4, 5) with extraParameter 9 gives
		/// (1, 9, 2, 9).
		/// </summary>
		public static Vector4 _1pxp(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.x, extraParameter);
		}
		public static Vector4 _1pyx(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.y, i.x);
		}
		public static Vector4 _1pyy(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.y, i.y);
		}
		/// <summary>
		/// Input (2, 3, 4, 5) with extraParameter 9 gives (1, 9, 3, 4), keeping y and z in order
		/// one slot apart from their source.
		/// </summary>
		public static Vector4 _1pyz(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.y, i.z);
		}
		public static Vector4 _1pyw(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.y, i.w);
		}
		public static Vector4 _1py0(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.y, 0.0f);
		}
		public static Vector4 _1py1(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.y, 1.0f);
		}
		public static Vector4 _1pyp(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.y, extraParameter);
		}
		public static Vector4 _1pzx(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.z, i.x);
		}
		public static Vector4 _1pzy(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.z, i.y);
		}
		public static Vector4 _1pzz(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.z, i.z);
		}
		/// <summary>
		/// z and w stay in their own slots while x becomes 1 and y becomes extraParameter. Input
		/// (2, 3, 4, 5) with extraParameter 9 gives (1, 9, 4, 5).
		/// </summary>
		public static Vector4 _1pzw(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.z, i.w);
		}
		public static Vector4 _1pz0(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.z, 0.0f);
		}
		public static Vector4 _1pz1(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.z, 1.0f);
		}
		public static Vector4 _1pzp(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.z, extraParameter);
		}
		/// <summary>
		/// Input (2, 3, 4, 5) with extraParameter 9 gives (1, 9, 5, 2), so w and x swap ends
		/// relative to the source.
		/// </summary>
		public static Vector4 _1pwx(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.w, i.x);
		}
		public static Vector4 _1pwy(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.w, i.y);
		}
		public static Vector4 _1pwz(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.w, i.z);
		}
		public static Vector4 _1pww(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.w, i.w);
		}
		public static Vector4 _1pw0(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.w, 0.0f);
		}
		public static Vector4 _1pw1(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.w, 1.0f);
		}
		public static Vector4 _1pwp(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, i.w, extraParameter);
		}
		/// <summary>
		/// A constant 0 in the third slot leaves one copied component, in the fourth slot. Input
		/// (2, 3, 4, 5) with extraParameter 9 gives (1, 9, 0, 2).
		/// </summary>
		public static Vector4 _1p0x(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, 0.0f, i.x);
		}
		public static Vector4 _1p0y(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, 0.0f, i.y);
		}
		public static Vector4 _1p0z(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, 0.0f, i.z);
		}
		public static Vector4 _1p0w(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, 0.0f, i.w);
		}
		public static Vector4 _1p1x(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, 1.0f, i.x);
		}
		public static Vector4 _1p1y(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, 1.0f, i.y);
		}
		public static Vector4 _1p1z(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, 1.0f, i.z);
		}
		public static Vector4 _1p1w(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, 1.0f, i.w);
		}
		/// <summary>
		/// extraParameter fills both middle slots. Input (2, 3, 4, 5) with extraParameter 9 gives
		/// (1, 9, 9, 2).
		/// </summary>
		public static Vector4 _1ppx(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, extraParameter, i.x);
		}
		public static Vector4 _1ppy(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, extraParameter, i.y);
		}
		public static Vector4 _1ppz(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, extraParameter, i.z);
		}
		public static Vector4 _1ppw(this Vector4 i, float extraParameter)
		{
			return new Vector4(1.0f, extraParameter, extraParameter, i.w);
		}
		/// <summary>
		/// From here extraParameter always takes the first slot, and the second slot holds x in
		/// this group and y later on. Input (2, 3, 4, 5) with extraParameter 9 gives (9, 2, 2, 2).
		/// </summary>
		public static Vector4 _pxxx(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.x, i.x);
		}
		public static Vector4 _pxxy(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.x, i.y);
		}
		public static Vector4 _pxxz(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.x, i.z);
		}
		public static Vector4 _pxxw(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.x, i.w);
		}
		public static Vector4 _pxx0(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.x, 0.0f);
		}
		public static Vector4 _pxx1(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.x, 1.0f);
		}
		public static Vector4 _pxxp(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.x, extraParameter);
		}
		public static Vector4 _pxyx(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.y, i.x);
		}
		public static Vector4 _pxyy(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.y, i.y);
		}
		/// <summary>
		/// Shifts x, y and z up one slot each, putting extraParameter in front and dropping w.
		/// Input (2, 3, 4, 5) with extraParameter 9 gives (9, 2, 3, 4).
		/// </summary>
		public static Vector4 _pxyz(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.y, i.z);
		}
		/// <summary>
		/// Input (2, 3, 4, 5) with extraParameter 9 gives (9, 2, 3, 5), keeping w in the last slot
		/// and losing z.
		/// </summary>
		public static Vector4 _pxyw(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.y, i.w);
		}
		public static Vector4 _pxy0(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.y, 0.0f);
		}
		public static Vector4 _pxy1(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.y, 1.0f);
		}
		public static Vector4 _pxyp(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.y, extraParameter);
		}
		public static Vector4 _pxzx(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.z, i.x);
		}
		public static Vector4 _pxzy(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.z, i.y);
		}
		public static Vector4 _pxzz(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.z, i.z);
		}
		public static Vector4 _pxzw(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.z, i.w);
		}
		public static Vector4 _pxz0(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.z, 0.0f);
		}
		public static Vector4 _pxz1(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.z, 1.0f);
		}
		public static Vector4 _pxzp(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.z, extraParameter);
		}
		/// <summary>
		/// Input (2, 3, 4, 5) with extraParameter 9 gives (9, 2, 5, 2), so x appears in both the
		/// second and fourth slots.
		/// </summary>
		public static Vector4 _pxwx(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.w, i.x);
		}
		public static Vector4 _pxwy(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.w, i.y);
		}
		public static Vector4 _pxwz(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.w, i.z);
		}
		public static Vector4 _pxww(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.w, i.w);
		}
		public static Vector4 _pxw0(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.w, 0.0f);
		}
		public static Vector4 _pxw1(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.w, 1.0f);
		}
		public static Vector4 _pxwp(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, i.w, extraParameter);
		}
		public static Vector4 _px0x(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 0.0f, i.x);
		}
		public static Vector4 _px0y(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 0.0f, i.y);
		}
		public static Vector4 _px0z(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 0.0f, i.z);
		}
		public static Vector4 _px0w(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 0.0f, i.w);
		}
		/// <summary>
		/// Only x is carried over, and the trailing slots are both the literal 0. Input (2, 3, 4,
		/// 5) with extraParameter 9 gives (9, 2, 0, 0).
		/// </summary>
		public static Vector4 _px00(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 0.0f, 0.0f);
		}
		public static Vector4 _px01(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 0.0f, 1.0f);
		}
		public static Vector4 _px0p(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 0.0f, extraParameter);
		}
		public static Vector4 _px1x(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 1.0f, i.x);
		}
		public static Vector4 _px1y(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 1.0f, i.y);
		}
		public static Vector4 _px1z(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 1.0f, i.z);
		}
		public static Vector4 _px1w(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 1.0f, i.w);
		}
		public static Vector4 _px10(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 1.0f, 0.0f);
		}
		/// <summary>
		/// Input (2, 3, 4, 5) with extraParameter 9 gives (9, 2, 1, 1).
		/// </summary>
		public static Vector4 _px11(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 1.0f, 1.0f);
		}
		public static Vector4 _px1p(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, 1.0f, extraParameter);
		}
		public static Vector4 _pxpx(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, extraParameter, i.x);
		}
		public static Vector4 _pxpy(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, extraParameter, i.y);
		}
		public static Vector4 _pxpz(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, extraParameter, i.z);
		}
		public static Vector4 _pxpw(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, extraParameter, i.w);
		}
		public static Vector4 _pxp0(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, extraParameter, 0.0f);
		}
		public static Vector4 _pxp1(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, extraParameter, 1.0f);
		}
		/// <summary>
		/// extraParameter fills three of the four slots, the first, third and fourth, with x in the
		/// second. Input (2, 3, 4, 5) with extraParameter 9 gives (9, 2, 9, 9).
		/// </summary>
		public static Vector4 _pxpp(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.x, extraParameter, extraParameter);
		}
		/// <summary>
		/// From here the second slot reads y instead of x, and the third and fourth slots cycle
		/// through the same choices as the x group. Input (2, 3, 4, 5) with extraParameter 9 gives
		/// (9, 3, 2, 2).
		/// </summary>
		public static Vector4 _pyxx(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.x, i.x);
		}
		public static Vector4 _pyxy(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.x, i.y);
		}
		public static Vector4 _pyxz(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.x, i.z);
		}
		public static Vector4 _pyxw(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.x, i.w);
		}
		public static Vector4 _pyx0(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.x, 0.0f);
		}
		public static Vector4 _pyx1(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.x, 1.0f);
		}
		public static Vector4 _pyxp(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.x, extraParameter);
		}
		public static Vector4 _pyyx(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.y, i.x);
		}
		/// <summary>
		/// Input (2, 3, 4, 5) with extraParameter 9 gives (9, 3, 3, 3).
		/// </summary>
		public static Vector4 _pyyy(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.y, i.y);
		}
		public static Vector4 _pyyz(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.y, i.z);
		}
		public static Vector4 _pyyw(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.y, i.w);
		}
		public static Vector4 _pyy0(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.y, 0.0f);
		}
		public static Vector4 _pyy1(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.y, 1.0f);
		}
		public static Vector4 _pyyp(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.y, extraParameter);
		}
		public static Vector4 _pyzx(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.z, i.x);
		}
		public static Vector4 _pyzy(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.z, i.y);
		}
		public static Vector4 _pyzz(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.z, i.z);
		}
		/// <summary>
		/// y, z and w each keep their own slot, so the result is the input with x overwritten by
		/// extraParameter. Input (2, 3, 4, 5) with extraParameter 9 gives (9, 3, 4, 5).
		/// </summary>
		public static Vector4 _pyzw(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.z, i.w);
		}
		public static Vector4 _pyz0(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.z, 0.0f);
		}
		public static Vector4 _pyz1(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.z, 1.0f);
		}
		public static Vector4 _pyzp(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.z, extraParameter);
		}
		/// <summary>
		/// Input (2, 3, 4, 5) with extraParameter 9 gives (9, 3, 5, 2), reading w and x in that
		/// order for the last two slots.
		/// </summary>
		public static Vector4 _pywx(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.w, i.x);
		}
		public static Vector4 _pywy(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.w, i.y);
		}
		public static Vector4 _pywz(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.w, i.z);
		}
		public static Vector4 _pyww(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.w, i.w);
		}
		public static Vector4 _pyw0(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.w, 0.0f);
		}
		public static Vector4 _pyw1(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.w, 1.0f);
		}
		public static Vector4 _pywp(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, i.w, extraParameter);
		}
		public static Vector4 _py0x(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 0.0f, i.x);
		}
		public static Vector4 _py0y(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 0.0f, i.y);
		}
		public static Vector4 _py0z(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 0.0f, i.z);
		}
		public static Vector4 _py0w(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 0.0f, i.w);
		}
		/// <summary>
		/// Only y is carried over, after extraParameter. Input (2, 3, 4, 5) with extraParameter 9
		/// gives (9, 3, 0, 0).
		/// </summary>
		public static Vector4 _py00(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 0.0f, 0.0f);
		}
		public static Vector4 _py01(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 0.0f, 1.0f);
		}
		public static Vector4 _py0p(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 0.0f, extraParameter);
		}
		public static Vector4 _py1x(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 1.0f, i.x);
		}
		public static Vector4 _py1y(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 1.0f, i.y);
		}
		public static Vector4 _py1z(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 1.0f, i.z);
		}
		public static Vector4 _py1w(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 1.0f, i.w);
		}
		public static Vector4 _py10(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 1.0f, 0.0f);
		}
		/// <summary>
		/// Input (2, 3, 4, 5) with extraParameter 9 gives (9, 3, 1, 1).
		/// </summary>
		public static Vector4 _py11(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 1.0f, 1.0f);
		}
		/// <summary>
		/// extraParameter fills both the first and fourth slots around y and the constant 1. Input
		/// (2, 3, 4, 5) with extraParameter 9 gives (9, 3, 1, 9).
		/// </summary>
		public static Vector4 _py1p(this Vector4 i, float extraParameter)
		{
			return new Vector4(extraParameter, i.y, 1.0f, extraParameter);
		}
	}
}
