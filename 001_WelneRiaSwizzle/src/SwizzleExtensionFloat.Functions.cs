/*
 * Builds new Vector4 values from an input Vector4 by reordering its components, as extension
 * methods that read like v._wyzx(). In every method here, w goes to the first slot of the result.
 * The letters after the underscore give the source of each result slot in order: x, y, z or w copy
 * that input component, 0 and 1 write those constants, and p writes the extra float argument. The
 * methods share no state, and each only calls the Vector4 constructor, so they can be called in
 * any order. Vector4 is a struct passed by value, so the caller's vector is left unchanged and
 * only the returned copy differs.
 */
using UnityEngine;

namespace WelneRia.Swizzle
{
	public static partial class SwizzleExtensionFloat
	{
		/// <summary>
		/// The input's y is dropped and the last slot takes the caller's float. For i = (1, 2, 3,
		/// 4) and extraParameter 9, the result is (4, 1, 3, 9). The argument is copied as given, so
		/// NaN or infinity goes straight into the result's w.
		/// </summary>
		public static Vector4 _wxzp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, i.z, extraParameter);
		}

		/// <summary>
		/// Repeats the pair (w, x) twice, so (1, 2, 3, 4) becomes (4, 1, 4, 1). The input's y and z
		/// take no part in the result.
		/// </summary>
		public static Vector4 _wxwx(this Vector4 i)
		{
			return new Vector4(i.w, i.x, i.w, i.x);
		}

		public static Vector4 _wxwy(this Vector4 i)
		{
			return new Vector4(i.w, i.x, i.w, i.y);
		}

		public static Vector4 _wxwz(this Vector4 i)
		{
			return new Vector4(i.w, i.x, i.w, i.z);
		}

		public static Vector4 _wxww(this Vector4 i)
		{
			return new Vector4(i.w, i.x, i.w, i.w);
		}

		/// <summary>
		/// A 0 in the name writes the literal 0f rather than any input component, so the last slot
		/// is zero whatever the input holds. For example, (1, 2, 3, 4) gives (4, 1, 4, 0).
		/// </summary>
		public static Vector4 _wxw0(this Vector4 i)
		{
			return new Vector4(i.w, i.x, i.w, 0f);
		}

		/// <summary>
		/// The last slot is the constant 1f. With (1, 2, 3, 4) this yields (4, 1, 4, 1), which
		/// equals _wxwx only because that input's x happens to be 1.
		/// </summary>
		public static Vector4 _wxw1(this Vector4 i)
		{
			return new Vector4(i.w, i.x, i.w, 1f);
		}

		/// <summary>
		/// Methods whose name contains p take one float after the vector, and it fills every slot
		/// marked p. Here that is only the last slot, so (1, 2, 3, 4) with 6 gives (4, 1, 4, 6).
		/// </summary>
		public static Vector4 _wxwp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, i.w, extraParameter);
		}

		public static Vector4 _wx0x(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 0f, i.x);
		}

		public static Vector4 _wx0y(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 0f, i.y);
		}

		public static Vector4 _wx0z(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 0f, i.z);
		}

		public static Vector4 _wx0w(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 0f, i.w);
		}

		/// <summary>
		/// Keeps just w and x and zeroes the rest, so (1, 2, 3, 4) gives (4, 1, 0, 0). Any NaN in y
		/// or z cannot reach the result.
		/// </summary>
		public static Vector4 _wx00(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 0f, 0f);
		}

		public static Vector4 _wx01(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 0f, 1f);
		}

		public static Vector4 _wx0p(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, 0f, extraParameter);
		}

		public static Vector4 _wx1x(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 1f, i.x);
		}

		public static Vector4 _wx1y(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 1f, i.y);
		}

		public static Vector4 _wx1z(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 1f, i.z);
		}

		public static Vector4 _wx1w(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 1f, i.w);
		}

		public static Vector4 _wx10(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 1f, 0f);
		}

		public static Vector4 _wx11(this Vector4 i)
		{
			return new Vector4(i.w, i.x, 1f, 1f);
		}

		public static Vector4 _wx1p(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, 1f, extraParameter);
		}

		/// <summary>
		/// The extra value lands in the third slot, not the last, so the order of letters decides
		/// where it goes. For example, (1, 2, 3, 4) with 8 gives (4, 1, 8, 1).
		/// </summary>
		public static Vector4 _wxpx(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, extraParameter, i.x);
		}

		public static Vector4 _wxpy(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, extraParameter, i.y);
		}

		public static Vector4 _wxpz(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, extraParameter, i.z);
		}

		public static Vector4 _wxpw(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, extraParameter, i.w);
		}

		public static Vector4 _wxp0(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, extraParameter, 0f);
		}

		public static Vector4 _wxp1(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, extraParameter, 1f);
		}

		/// <summary>
		/// One argument fills both trailing slots with the same value. Passing 7 with (1, 2, 3, 4)
		/// yields (4, 1, 7, 7).
		/// </summary>
		public static Vector4 _wxpp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.x, extraParameter, extraParameter);
		}

		public static Vector4 _wyxx(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.x, i.x);
		}

		public static Vector4 _wyxy(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.x, i.y);
		}

		/// <summary>
		/// Uses all four input components exactly once, so it is a pure reordering with nothing
		/// lost: (1, 2, 3, 4) becomes (4, 2, 1, 3).
		/// </summary>
		public static Vector4 _wyxz(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.x, i.z);
		}

		public static Vector4 _wyxw(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.x, i.w);
		}

		public static Vector4 _wyx0(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.x, 0f);
		}

		public static Vector4 _wyx1(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.x, 1f);
		}

		public static Vector4 _wyxp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, i.x, extraParameter);
		}

		public static Vector4 _wyyx(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.y, i.x);
		}

		/// <summary>
		/// Copies y into three slots after w, so (1, 2, 3, 4) becomes (4, 2, 2, 2).
		/// </summary>
		public static Vector4 _wyyy(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.y, i.y);
		}

		public static Vector4 _wyyz(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.y, i.z);
		}

		public static Vector4 _wyyw(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.y, i.w);
		}

		public static Vector4 _wyy0(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.y, 0f);
		}

		public static Vector4 _wyy1(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.y, 1f);
		}

		public static Vector4 _wyyp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, i.y, extraParameter);
		}

		/// <summary>
		/// Another full reordering that uses each component once: (1, 2, 3, 4) becomes (4, 2, 3,
		/// 1). This shifts each component one slot to the right and wraps the last one to the
		/// front.
		/// </summary>
		public static Vector4 _wyzx(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.z, i.x);
		}

		public static Vector4 _wyzy(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.z, i.y);
		}

		public static Vector4 _wyzz(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.z, i.z);
		}

		public static Vector4 _wyzw(this Vector4 i)
		{
			// The input w appears twice, in the first and last slots, while x is discarded. For
			// example, (1, 2, 3, 4) gives (4, 2, 3, 4).
			return new Vector4(i.w, i.y, i.z, i.w);
		}

		public static Vector4 _wyz0(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.z, 0f);
		}

		public static Vector4 _wyz1(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.z, 1f);
		}

		public static Vector4 _wyzp(this Vector4 i, float extraParameter)
		{
			// Like _wyzx, but the caller's float replaces x in the last slot. So (1, 2, 3, 4) with
			// 0.5 gives (4, 2, 3, 0.5).
			return new Vector4(i.w, i.y, i.z, extraParameter);
		}

		public static Vector4 _wywx(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.w, i.x);
		}

		public static Vector4 _wywy(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.w, i.y);
		}

		public static Vector4 _wywz(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.w, i.z);
		}

		public static Vector4 _wyww(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.w, i.w);
		}

		public static Vector4 _wyw0(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.w, 0f);
		}

		public static Vector4 _wyw1(this Vector4 i)
		{
			return new Vector4(i.w, i.y, i.w, 1f);
		}

		public static Vector4 _wywp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, i.w, extraParameter);
		}

		public static Vector4 _wy0x(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 0f, i.x);
		}

		public static Vector4 _wy0y(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 0f, i.y);
		}

		public static Vector4 _wy0z(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 0f, i.z);
		}

		public static Vector4 _wy0w(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 0f, i.w);
		}

		public static Vector4 _wy00(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 0f, 0f);
		}

		public static Vector4 _wy01(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 0f, 1f);
		}

		/// <summary>
		/// Mixes a constant and the argument in the trailing slots: the third slot is always 0f,
		/// and the fourth is extraParameter. For example, (1, 2, 3, 4) with 5 gives (4, 2, 0, 5).
		/// </summary>
		public static Vector4 _wy0p(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, 0f, extraParameter);
		}

		public static Vector4 _wy1x(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 1f, i.x);
		}

		public static Vector4 _wy1y(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 1f, i.y);
		}

		public static Vector4 _wy1z(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 1f, i.z);
		}

		public static Vector4 _wy1w(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 1f, i.w);
		}

		public static Vector4 _wy10(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 1f, 0f);
		}

		public static Vector4 _wy11(this Vector4 i)
		{
			return new Vector4(i.w, i.y, 1f, 1f);
		}

		public static Vector4 _wy1p(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, 1f, extraParameter);
		}

		public static Vector4 _wypx(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, extraParameter, i.x);
		}

		public static Vector4 _wypy(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, extraParameter, i.y);
		}

		public static Vector4 _wypz(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, extraParameter, i.z);
		}

		public static Vector4 _wypw(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, extraParameter, i.w);
		}

		public static Vector4 _wyp0(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, extraParameter, 0f);
		}

		public static Vector4 _wyp1(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, extraParameter, 1f);
		}

		public static Vector4 _wypp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.y, extraParameter, extraParameter);
		}

		public static Vector4 _wzxx(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.x, i.x);
		}

		/// <summary>
		/// Full reordering with no loss: (1, 2, 3, 4) becomes (4, 3, 1, 2).
		/// </summary>
		public static Vector4 _wzxy(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.x, i.y);
		}

		public static Vector4 _wzxz(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.x, i.z);
		}

		public static Vector4 _wzxw(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.x, i.w);
		}

		public static Vector4 _wzx0(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.x, 0f);
		}

		public static Vector4 _wzx1(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.x, 1f);
		}

		public static Vector4 _wzxp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, i.x, extraParameter);
		}

		/// <summary>
		/// Reverses the component order completely, so (1, 2, 3, 4) becomes (4, 3, 2, 1). Applying
		/// it twice returns the original vector.
		/// </summary>
		public static Vector4 _wzyx(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.y, i.x);
		}

		public static Vector4 _wzyy(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.y, i.y);
		}

		public static Vector4 _wzyz(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.y, i.z);
		}

		public static Vector4 _wzyw(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.y, i.w);
		}

		public static Vector4 _wzy0(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.y, 0f);
		}

		public static Vector4 _wzy1(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.y, 1f);
		}

		public static Vector4 _wzyp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, i.y, extraParameter);
		}

		public static Vector4 _wzzx(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.z, i.x);
		}

		public static Vector4 _wzzy(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.z, i.y);
		}

		/// <summary>
		/// Broadcasts z into the three slots after w: (1, 2, 3, 4) gives (4, 3, 3, 3).
		/// </summary>
		public static Vector4 _wzzz(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.z, i.z);
		}

		public static Vector4 _wzzw(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.z, i.w);
		}

		public static Vector4 _wzz0(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.z, 0f);
		}

		public static Vector4 _wzz1(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.z, 1f);
		}

		public static Vector4 _wzzp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, i.z, extraParameter);
		}

		public static Vector4 _wzwx(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.w, i.x);
		}

		public static Vector4 _wzwy(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.w, i.y);
		}

		/// <summary>
		/// Alternates w and z, yielding (4, 3, 4, 3) for (1, 2, 3, 4). Applying it to its own
		/// result gives the same vector again.
		/// </summary>
		public static Vector4 _wzwz(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.w, i.z);
		}

		public static Vector4 _wzww(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.w, i.w);
		}

		public static Vector4 _wzw0(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.w, 0f);
		}

		public static Vector4 _wzw1(this Vector4 i)
		{
			return new Vector4(i.w, i.z, i.w, 1f);
		}

		public static Vector4 _wzwp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, i.w, extraParameter);
		}

		public static Vector4 _wz0x(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 0f, i.x);
		}

		public static Vector4 _wz0y(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 0f, i.y);
		}

		public static Vector4 _wz0z(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 0f, i.z);
		}

		public static Vector4 _wz0w(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 0f, i.w);
		}

		public static Vector4 _wz00(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 0f, 0f);
		}

		public static Vector4 _wz01(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 0f, 1f);
		}

		public static Vector4 _wz0p(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, 0f, extraParameter);
		}

		public static Vector4 _wz1x(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 1f, i.x);
		}

		public static Vector4 _wz1y(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 1f, i.y);
		}

		public static Vector4 _wz1z(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 1f, i.z);
		}

		public static Vector4 _wz1w(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 1f, i.w);
		}

		public static Vector4 _wz10(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 1f, 0f);
		}

		public static Vector4 _wz11(this Vector4 i)
		{
			return new Vector4(i.w, i.z, 1f, 1f);
		}

		/// <summary>
		/// The third slot is the constant 1f and the fourth takes the argument. So (1, 2, 3, 4)
		/// with -2 gives (4, 3, 1, -2).
		/// </summary>
		public static Vector4 _wz1p(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, 1f, extraParameter);
		}

		public static Vector4 _wzpx(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, extraParameter, i.x);
		}

		public static Vector4 _wzpy(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, extraParameter, i.y);
		}

		public static Vector4 _wzpz(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, extraParameter, i.z);
		}

		public static Vector4 _wzpw(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, extraParameter, i.w);
		}

		public static Vector4 _wzp0(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, extraParameter, 0f);
		}

		public static Vector4 _wzp1(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, extraParameter, 1f);
		}

		/// <summary>
		/// Both trailing slots get extraParameter, so (1, 2, 3, 4) with 0 gives (4, 3, 0, 0), the
		/// same result as _wz00 for that argument.
		/// </summary>
		public static Vector4 _wzpp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.z, extraParameter, extraParameter);
		}

		/// <summary>
		/// Duplicates w and then x, giving (4, 4, 1, 1) for (1, 2, 3, 4).
		/// </summary>
		public static Vector4 _wwxx(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.x, i.x);
		}

		public static Vector4 _wwxy(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.x, i.y);
		}

		public static Vector4 _wwxz(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.x, i.z);
		}

		public static Vector4 _wwxw(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.x, i.w);
		}

		public static Vector4 _wwx0(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.x, 0f);
		}

		public static Vector4 _wwx1(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.x, 1f);
		}

		public static Vector4 _wwxp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, i.x, extraParameter);
		}

		public static Vector4 _wwyx(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.y, i.x);
		}

		public static Vector4 _wwyy(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.y, i.y);
		}

		public static Vector4 _wwyz(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.y, i.z);
		}

		public static Vector4 _wwyw(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.y, i.w);
		}

		public static Vector4 _wwy0(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.y, 0f);
		}

		public static Vector4 _wwy1(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.y, 1f);
		}

		public static Vector4 _wwyp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, i.y, extraParameter);
		}

		public static Vector4 _wwzx(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.z, i.x);
		}

		public static Vector4 _wwzy(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.z, i.y);
		}

		/// <summary>
		/// Pairs w with w and z with z: (1, 2, 3, 4) becomes (4, 4, 3, 3).
		/// </summary>
		public static Vector4 _wwzz(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.z, i.z);
		}

		public static Vector4 _wwzw(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.z, i.w);
		}

		public static Vector4 _wwz0(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.z, 0f);
		}

		public static Vector4 _wwz1(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.z, 1f);
		}

		public static Vector4 _wwzp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, i.z, extraParameter);
		}

		public static Vector4 _wwwx(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.w, i.x);
		}

		public static Vector4 _wwwy(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.w, i.y);
		}

		public static Vector4 _wwwz(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.w, i.z);
		}

		/// <summary>
		/// All four slots hold the input w. So (1, 2, 3, 4) gives (4, 4, 4, 4), and its magnitude
		/// is sqrt(4 * w * w) = 2 * |w|, which is 8 here.
		/// </summary>
		public static Vector4 _wwww(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.w, i.w);
		}

		public static Vector4 _www0(this Vector4 i)
		{
			return new Vector4(i.w, i.w, i.w, 0f);
		}

		public static Vector4 _www1(this Vector4 i)
		{
			// Three copies of w followed by the constant 1f: (1, 2, 3, 4) gives (4, 4, 4, 1).
			return new Vector4(i.w, i.w, i.w, 1f);
		}

		public static Vector4 _wwwp(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, i.w, extraParameter);
		}

		public static Vector4 _ww0x(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 0f, i.x);
		}

		public static Vector4 _ww0y(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 0f, i.y);
		}

		public static Vector4 _ww0z(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 0f, i.z);
		}

		public static Vector4 _ww0w(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 0f, i.w);
		}

		/// <summary>
		/// Only w survives, in the first two slots, and the last two are zeroed: (1, 2, 3, 4) gives
		/// (4, 4, 0, 0).
		/// </summary>
		public static Vector4 _ww00(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 0f, 0f);
		}

		public static Vector4 _ww01(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 0f, 1f);
		}

		public static Vector4 _ww0p(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, 0f, extraParameter);
		}

		public static Vector4 _ww1x(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 1f, i.x);
		}

		public static Vector4 _ww1y(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 1f, i.y);
		}

		public static Vector4 _ww1z(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 1f, i.z);
		}

		public static Vector4 _ww1w(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 1f, i.w);
		}

		public static Vector4 _ww10(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 1f, 0f);
		}

		public static Vector4 _ww11(this Vector4 i)
		{
			return new Vector4(i.w, i.w, 1f, 1f);
		}

		public static Vector4 _ww1p(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, 1f, extraParameter);
		}

		/// <summary>
		/// The extra value goes third and x goes last. For example, (1, 2, 3, 4) with 9 gives (4,
		/// 4, 9, 1).
		/// </summary>
		public static Vector4 _wwpx(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, extraParameter, i.x);
		}

		public static Vector4 _wwpy(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, extraParameter, i.y);
		}

		public static Vector4 _wwpz(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, extraParameter, i.z);
		}

		public static Vector4 _wwpw(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, extraParameter, i.w);
		}

		public static Vector4 _wwp0(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, extraParameter, 0f);
		}

		/// <summary>
		/// The argument fills the third slot and 1f the fourth. So (1, 2, 3, 4) with 5 yields (4,
		/// 4, 5, 1).
		/// </summary>
		public static Vector4 _wwp1(this Vector4 i, float extraParameter)
		{
			return new Vector4(i.w, i.w, extraParameter, 1f);
		}
	}
}
