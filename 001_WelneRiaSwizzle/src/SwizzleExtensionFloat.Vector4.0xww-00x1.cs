using System.Runtime.CompilerServices;
using UnityEngine;

namespace WelneRia.Swizzle
{
	public static partial class SwizzleExtensionFloat
	{
		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,w,w]
		/// </summary>
		public static Vector4 _0xww(this Vector4 i)
			=> new Vector4(0, i.x, i.w, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,w,0]
		/// </summary>
		public static Vector4 _0xw0(this Vector4 i)
			=> new Vector4(0, i.x, i.w, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,w,1]
		/// </summary>
		public static Vector4 _0xw1(this Vector4 i)
			=> new Vector4(0, i.x, i.w, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,w,f]
		/// </summary>
		public static Vector4 _0xwp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.x, i.w, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,0,x]
		/// </summary>
		public static Vector4 _0x0x(this Vector4 i)
			=> new Vector4(0, i.x, 0, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,0,y]
		/// </summary>
		public static Vector4 _0x0y(this Vector4 i)
			=> new Vector4(0, i.x, 0, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,0,z]
		/// </summary>
		public static Vector4 _0x0z(this Vector4 i)
			=> new Vector4(0, i.x, 0, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,0,w]
		/// </summary>
		public static Vector4 _0x0w(this Vector4 i)
			=> new Vector4(0, i.x, 0, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,0,0]
		/// </summary>
		public static Vector4 _0x00(this Vector4 i)
			=> new Vector4(0, i.x, 0, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,0,1]
		/// </summary>
		public static Vector4 _0x01(this Vector4 i)
			=> new Vector4(0, i.x, 0, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,0,f]
		/// </summary>
		public static Vector4 _0x0p(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.x, 0, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,1,x]
		/// </summary>
		public static Vector4 _0x1x(this Vector4 i)
			=> new Vector4(0, i.x, 1, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,1,y]
		/// </summary>
		public static Vector4 _0x1y(this Vector4 i)
			=> new Vector4(0, i.x, 1, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,1,z]
		/// </summary>
		public static Vector4 _0x1z(this Vector4 i)
			=> new Vector4(0, i.x, 1, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,1,w]
		/// </summary>
		public static Vector4 _0x1w(this Vector4 i)
			=> new Vector4(0, i.x, 1, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,1,0]
		/// </summary>
		public static Vector4 _0x10(this Vector4 i)
			=> new Vector4(0, i.x, 1, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,1,1]
		/// </summary>
		public static Vector4 _0x11(this Vector4 i)
			=> new Vector4(0, i.x, 1, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,1,f]
		/// </summary>
		public static Vector4 _0x1p(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.x, 1, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,f,x]
		/// </summary>
		public static Vector4 _0xpx(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.x, extraParameter, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,f,y]
		/// </summary>
		public static Vector4 _0xpy(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.x, extraParameter, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,f,z]
		/// </summary>
		public static Vector4 _0xpz(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.x, extraParameter, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,f,w]
		/// </summary>
		public static Vector4 _0xpw(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.x, extraParameter, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,f,0]
		/// </summary>
		public static Vector4 _0xp0(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.x, extraParameter, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,f,1]
		/// </summary>
		public static Vector4 _0xp1(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.x, extraParameter, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,x,f,f]
		/// </summary>
		public static Vector4 _0xpp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.x, extraParameter, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,x,x]
		/// </summary>
		public static Vector4 _0yxx(this Vector4 i)
			=> new Vector4(0, i.y, i.x, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,x,y]
		/// </summary>
		public static Vector4 _0yxy(this Vector4 i)
			=> new Vector4(0, i.y, i.x, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,x,z]
		/// </summary>
		public static Vector4 _0yxz(this Vector4 i)
			=> new Vector4(0, i.y, i.x, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,x,w]
		/// </summary>
		public static Vector4 _0yxw(this Vector4 i)
			=> new Vector4(0, i.y, i.x, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,x,0]
		/// </summary>
		public static Vector4 _0yx0(this Vector4 i)
			=> new Vector4(0, i.y, i.x, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,x,1]
		/// </summary>
		public static Vector4 _0yx1(this Vector4 i)
			=> new Vector4(0, i.y, i.x, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,x,f]
		/// </summary>
		public static Vector4 _0yxp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, i.x, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,y,x]
		/// </summary>
		public static Vector4 _0yyx(this Vector4 i)
			=> new Vector4(0, i.y, i.y, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,y,y]
		/// </summary>
		public static Vector4 _0yyy(this Vector4 i)
			=> new Vector4(0, i.y, i.y, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,y,z]
		/// </summary>
		public static Vector4 _0yyz(this Vector4 i)
			=> new Vector4(0, i.y, i.y, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,y,w]
		/// </summary>
		public static Vector4 _0yyw(this Vector4 i)
			=> new Vector4(0, i.y, i.y, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,y,0]
		/// </summary>
		public static Vector4 _0yy0(this Vector4 i)
			=> new Vector4(0, i.y, i.y, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,y,1]
		/// </summary>
		public static Vector4 _0yy1(this Vector4 i)
			=> new Vector4(0, i.y, i.y, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,y,f]
		/// </summary>
		public static Vector4 _0yyp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, i.y, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,z,x]
		/// </summary>
		public static Vector4 _0yzx(this Vector4 i)
			=> new Vector4(0, i.y, i.z, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,z,y]
		/// </summary>
		public static Vector4 _0yzy(this Vector4 i)
			=> new Vector4(0, i.y, i.z, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,z,z]
		/// </summary>
		public static Vector4 _0yzz(this Vector4 i)
			=> new Vector4(0, i.y, i.z, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,z,w]
		/// </summary>
		public static Vector4 _0yzw(this Vector4 i)
			=> new Vector4(0, i.y, i.z, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,z,0]
		/// </summary>
		public static Vector4 _0yz0(this Vector4 i)
			=> new Vector4(0, i.y, i.z, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,z,1]
		/// </summary>
		public static Vector4 _0yz1(this Vector4 i)
			=> new Vector4(0, i.y, i.z, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,z,f]
		/// </summary>
		public static Vector4 _0yzp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, i.z, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,w,x]
		/// </summary>
		public static Vector4 _0ywx(this Vector4 i)
			=> new Vector4(0, i.y, i.w, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,w,y]
		/// </summary>
		public static Vector4 _0ywy(this Vector4 i)
			=> new Vector4(0, i.y, i.w, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,w,z]
		/// </summary>
		public static Vector4 _0ywz(this Vector4 i)
			=> new Vector4(0, i.y, i.w, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,w,w]
		/// </summary>
		public static Vector4 _0yww(this Vector4 i)
			=> new Vector4(0, i.y, i.w, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,w,0]
		/// </summary>
		public static Vector4 _0yw0(this Vector4 i)
			=> new Vector4(0, i.y, i.w, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,w,1]
		/// </summary>
		public static Vector4 _0yw1(this Vector4 i)
			=> new Vector4(0, i.y, i.w, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,w,f]
		/// </summary>
		public static Vector4 _0ywp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, i.w, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,0,x]
		/// </summary>
		public static Vector4 _0y0x(this Vector4 i)
			=> new Vector4(0, i.y, 0, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,0,y]
		/// </summary>
		public static Vector4 _0y0y(this Vector4 i)
			=> new Vector4(0, i.y, 0, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,0,z]
		/// </summary>
		public static Vector4 _0y0z(this Vector4 i)
			=> new Vector4(0, i.y, 0, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,0,w]
		/// </summary>
		public static Vector4 _0y0w(this Vector4 i)
			=> new Vector4(0, i.y, 0, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,0,0]
		/// </summary>
		public static Vector4 _0y00(this Vector4 i)
			=> new Vector4(0, i.y, 0, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,0,1]
		/// </summary>
		public static Vector4 _0y01(this Vector4 i)
			=> new Vector4(0, i.y, 0, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,0,f]
		/// </summary>
		public static Vector4 _0y0p(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, 0, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,1,x]
		/// </summary>
		public static Vector4 _0y1x(this Vector4 i)
			=> new Vector4(0, i.y, 1, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,1,y]
		/// </summary>
		public static Vector4 _0y1y(this Vector4 i)
			=> new Vector4(0, i.y, 1, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,1,z]
		/// </summary>
		public static Vector4 _0y1z(this Vector4 i)
			=> new Vector4(0, i.y, 1, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,1,w]
		/// </summary>
		public static Vector4 _0y1w(this Vector4 i)
			=> new Vector4(0, i.y, 1, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,1,0]
		/// </summary>
		public static Vector4 _0y10(this Vector4 i)
			=> new Vector4(0, i.y, 1, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,1,1]
		/// </summary>
		public static Vector4 _0y11(this Vector4 i)
			=> new Vector4(0, i.y, 1, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,1,f]
		/// </summary>
		public static Vector4 _0y1p(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, 1, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,f,x]
		/// </summary>
		public static Vector4 _0ypx(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, extraParameter, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,f,y]
		/// </summary>
		public static Vector4 _0ypy(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, extraParameter, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,f,z]
		/// </summary>
		public static Vector4 _0ypz(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, extraParameter, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,f,w]
		/// </summary>
		public static Vector4 _0ypw(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, extraParameter, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,f,0]
		/// </summary>
		public static Vector4 _0yp0(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, extraParameter, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,f,1]
		/// </summary>
		public static Vector4 _0yp1(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, extraParameter, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,y,f,f]
		/// </summary>
		public static Vector4 _0ypp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.y, extraParameter, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,x,x]
		/// </summary>
		public static Vector4 _0zxx(this Vector4 i)
			=> new Vector4(0, i.z, i.x, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,x,y]
		/// </summary>
		public static Vector4 _0zxy(this Vector4 i)
			=> new Vector4(0, i.z, i.x, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,x,z]
		/// </summary>
		public static Vector4 _0zxz(this Vector4 i)
			=> new Vector4(0, i.z, i.x, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,x,w]
		/// </summary>
		public static Vector4 _0zxw(this Vector4 i)
			=> new Vector4(0, i.z, i.x, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,x,0]
		/// </summary>
		public static Vector4 _0zx0(this Vector4 i)
			=> new Vector4(0, i.z, i.x, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,x,1]
		/// </summary>
		public static Vector4 _0zx1(this Vector4 i)
			=> new Vector4(0, i.z, i.x, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,x,f]
		/// </summary>
		public static Vector4 _0zxp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, i.x, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,y,x]
		/// </summary>
		public static Vector4 _0zyx(this Vector4 i)
			=> new Vector4(0, i.z, i.y, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,y,y]
		/// </summary>
		public static Vector4 _0zyy(this Vector4 i)
			=> new Vector4(0, i.z, i.y, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,y,z]
		/// </summary>
		public static Vector4 _0zyz(this Vector4 i)
			=> new Vector4(0, i.z, i.y, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,y,w]
		/// </summary>
		public static Vector4 _0zyw(this Vector4 i)
			=> new Vector4(0, i.z, i.y, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,y,0]
		/// </summary>
		public static Vector4 _0zy0(this Vector4 i)
			=> new Vector4(0, i.z, i.y, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,y,1]
		/// </summary>
		public static Vector4 _0zy1(this Vector4 i)
			=> new Vector4(0, i.z, i.y, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,y,f]
		/// </summary>
		public static Vector4 _0zyp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, i.y, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,z,x]
		/// </summary>
		public static Vector4 _0zzx(this Vector4 i)
			=> new Vector4(0, i.z, i.z, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,z,y]
		/// </summary>
		public static Vector4 _0zzy(this Vector4 i)
			=> new Vector4(0, i.z, i.z, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,z,z]
		/// </summary>
		public static Vector4 _0zzz(this Vector4 i)
			=> new Vector4(0, i.z, i.z, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,z,w]
		/// </summary>
		public static Vector4 _0zzw(this Vector4 i)
			=> new Vector4(0, i.z, i.z, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,z,0]
		/// </summary>
		public static Vector4 _0zz0(this Vector4 i)
			=> new Vector4(0, i.z, i.z, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,z,1]
		/// </summary>
		public static Vector4 _0zz1(this Vector4 i)
			=> new Vector4(0, i.z, i.z, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,z,f]
		/// </summary>
		public static Vector4 _0zzp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, i.z, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,w,x]
		/// </summary>
		public static Vector4 _0zwx(this Vector4 i)
			=> new Vector4(0, i.z, i.w, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,w,y]
		/// </summary>
		public static Vector4 _0zwy(this Vector4 i)
			=> new Vector4(0, i.z, i.w, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,w,z]
		/// </summary>
		public static Vector4 _0zwz(this Vector4 i)
			=> new Vector4(0, i.z, i.w, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,w,w]
		/// </summary>
		public static Vector4 _0zww(this Vector4 i)
			=> new Vector4(0, i.z, i.w, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,w,0]
		/// </summary>
		public static Vector4 _0zw0(this Vector4 i)
			=> new Vector4(0, i.z, i.w, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,w,1]
		/// </summary>
		public static Vector4 _0zw1(this Vector4 i)
			=> new Vector4(0, i.z, i.w, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,w,f]
		/// </summary>
		public static Vector4 _0zwp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, i.w, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,0,x]
		/// </summary>
		public static Vector4 _0z0x(this Vector4 i)
			=> new Vector4(0, i.z, 0, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,0,y]
		/// </summary>
		public static Vector4 _0z0y(this Vector4 i)
			=> new Vector4(0, i.z, 0, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,0,z]
		/// </summary>
		public static Vector4 _0z0z(this Vector4 i)
			=> new Vector4(0, i.z, 0, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,0,w]
		/// </summary>
		public static Vector4 _0z0w(this Vector4 i)
			=> new Vector4(0, i.z, 0, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,0,0]
		/// </summary>
		public static Vector4 _0z00(this Vector4 i)
			=> new Vector4(0, i.z, 0, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,0,1]
		/// </summary>
		public static Vector4 _0z01(this Vector4 i)
			=> new Vector4(0, i.z, 0, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,0,f]
		/// </summary>
		public static Vector4 _0z0p(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, 0, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,1,x]
		/// </summary>
		public static Vector4 _0z1x(this Vector4 i)
			=> new Vector4(0, i.z, 1, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,1,y]
		/// </summary>
		public static Vector4 _0z1y(this Vector4 i)
			=> new Vector4(0, i.z, 1, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,1,z]
		/// </summary>
		public static Vector4 _0z1z(this Vector4 i)
			=> new Vector4(0, i.z, 1, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,1,w]
		/// </summary>
		public static Vector4 _0z1w(this Vector4 i)
			=> new Vector4(0, i.z, 1, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,1,0]
		/// </summary>
		public static Vector4 _0z10(this Vector4 i)
			=> new Vector4(0, i.z, 1, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,1,1]
		/// </summary>
		public static Vector4 _0z11(this Vector4 i)
			=> new Vector4(0, i.z, 1, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,1,f]
		/// </summary>
		public static Vector4 _0z1p(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, 1, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,f,x]
		/// </summary>
		public static Vector4 _0zpx(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, extraParameter, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,f,y]
		/// </summary>
		public static Vector4 _0zpy(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, extraParameter, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,f,z]
		/// </summary>
		public static Vector4 _0zpz(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, extraParameter, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,f,w]
		/// </summary>
		public static Vector4 _0zpw(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, extraParameter, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,f,0]
		/// </summary>
		public static Vector4 _0zp0(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, extraParameter, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,f,1]
		/// </summary>
		public static Vector4 _0zp1(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, extraParameter, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,z,f,f]
		/// </summary>
		public static Vector4 _0zpp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.z, extraParameter, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,x,x]
		/// </summary>
		public static Vector4 _0wxx(this Vector4 i)
			=> new Vector4(0, i.w, i.x, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,x,y]
		/// </summary>
		public static Vector4 _0wxy(this Vector4 i)
			=> new Vector4(0, i.w, i.x, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,x,z]
		/// </summary>
		public static Vector4 _0wxz(this Vector4 i)
			=> new Vector4(0, i.w, i.x, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,x,w]
		/// </summary>
		public static Vector4 _0wxw(this Vector4 i)
			=> new Vector4(0, i.w, i.x, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,x,0]
		/// </summary>
		public static Vector4 _0wx0(this Vector4 i)
			=> new Vector4(0, i.w, i.x, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,x,1]
		/// </summary>
		public static Vector4 _0wx1(this Vector4 i)
			=> new Vector4(0, i.w, i.x, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,x,f]
		/// </summary>
		public static Vector4 _0wxp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, i.x, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,y,x]
		/// </summary>
		public static Vector4 _0wyx(this Vector4 i)
			=> new Vector4(0, i.w, i.y, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,y,y]
		/// </summary>
		public static Vector4 _0wyy(this Vector4 i)
			=> new Vector4(0, i.w, i.y, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,y,z]
		/// </summary>
		public static Vector4 _0wyz(this Vector4 i)
			=> new Vector4(0, i.w, i.y, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,y,w]
		/// </summary>
		public static Vector4 _0wyw(this Vector4 i)
			=> new Vector4(0, i.w, i.y, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,y,0]
		/// </summary>
		public static Vector4 _0wy0(this Vector4 i)
			=> new Vector4(0, i.w, i.y, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,y,1]
		/// </summary>
		public static Vector4 _0wy1(this Vector4 i)
			=> new Vector4(0, i.w, i.y, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,y,f]
		/// </summary>
		public static Vector4 _0wyp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, i.y, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,z,x]
		/// </summary>
		public static Vector4 _0wzx(this Vector4 i)
			=> new Vector4(0, i.w, i.z, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,z,y]
		/// </summary>
		public static Vector4 _0wzy(this Vector4 i)
			=> new Vector4(0, i.w, i.z, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,z,z]
		/// </summary>
		public static Vector4 _0wzz(this Vector4 i)
			=> new Vector4(0, i.w, i.z, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,z,w]
		/// </summary>
		public static Vector4 _0wzw(this Vector4 i)
			=> new Vector4(0, i.w, i.z, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,z,0]
		/// </summary>
		public static Vector4 _0wz0(this Vector4 i)
			=> new Vector4(0, i.w, i.z, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,z,1]
		/// </summary>
		public static Vector4 _0wz1(this Vector4 i)
			=> new Vector4(0, i.w, i.z, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,z,f]
		/// </summary>
		public static Vector4 _0wzp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, i.z, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,w,x]
		/// </summary>
		public static Vector4 _0wwx(this Vector4 i)
			=> new Vector4(0, i.w, i.w, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,w,y]
		/// </summary>
		public static Vector4 _0wwy(this Vector4 i)
			=> new Vector4(0, i.w, i.w, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,w,z]
		/// </summary>
		public static Vector4 _0wwz(this Vector4 i)
			=> new Vector4(0, i.w, i.w, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,w,w]
		/// </summary>
		public static Vector4 _0www(this Vector4 i)
			=> new Vector4(0, i.w, i.w, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,w,0]
		/// </summary>
		public static Vector4 _0ww0(this Vector4 i)
			=> new Vector4(0, i.w, i.w, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,w,1]
		/// </summary>
		public static Vector4 _0ww1(this Vector4 i)
			=> new Vector4(0, i.w, i.w, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,w,f]
		/// </summary>
		public static Vector4 _0wwp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, i.w, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,0,x]
		/// </summary>
		public static Vector4 _0w0x(this Vector4 i)
			=> new Vector4(0, i.w, 0, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,0,y]
		/// </summary>
		public static Vector4 _0w0y(this Vector4 i)
			=> new Vector4(0, i.w, 0, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,0,z]
		/// </summary>
		public static Vector4 _0w0z(this Vector4 i)
			=> new Vector4(0, i.w, 0, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,0,w]
		/// </summary>
		public static Vector4 _0w0w(this Vector4 i)
			=> new Vector4(0, i.w, 0, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,0,0]
		/// </summary>
		public static Vector4 _0w00(this Vector4 i)
			=> new Vector4(0, i.w, 0, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,0,1]
		/// </summary>
		public static Vector4 _0w01(this Vector4 i)
			=> new Vector4(0, i.w, 0, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,0,f]
		/// </summary>
		public static Vector4 _0w0p(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, 0, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,1,x]
		/// </summary>
		public static Vector4 _0w1x(this Vector4 i)
			=> new Vector4(0, i.w, 1, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,1,y]
		/// </summary>
		public static Vector4 _0w1y(this Vector4 i)
			=> new Vector4(0, i.w, 1, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,1,z]
		/// </summary>
		public static Vector4 _0w1z(this Vector4 i)
			=> new Vector4(0, i.w, 1, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,1,w]
		/// </summary>
		public static Vector4 _0w1w(this Vector4 i)
			=> new Vector4(0, i.w, 1, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,1,0]
		/// </summary>
		public static Vector4 _0w10(this Vector4 i)
			=> new Vector4(0, i.w, 1, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,1,1]
		/// </summary>
		public static Vector4 _0w11(this Vector4 i)
			=> new Vector4(0, i.w, 1, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,1,f]
		/// </summary>
		public static Vector4 _0w1p(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, 1, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,f,x]
		/// </summary>
		public static Vector4 _0wpx(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, extraParameter, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,f,y]
		/// </summary>
		public static Vector4 _0wpy(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, extraParameter, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,f,z]
		/// </summary>
		public static Vector4 _0wpz(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, extraParameter, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,f,w]
		/// </summary>
		public static Vector4 _0wpw(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, extraParameter, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,f,0]
		/// </summary>
		public static Vector4 _0wp0(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, extraParameter, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,f,1]
		/// </summary>
		public static Vector4 _0wp1(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, extraParameter, 1);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,w,f,f]
		/// </summary>
		public static Vector4 _0wpp(this Vector4 i, float extraParameter)
			=> new Vector4(0, i.w, extraParameter, extraParameter);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,0,x,x]
		/// </summary>
		public static Vector4 _00xx(this Vector4 i)
			=> new Vector4(0, 0, i.x, i.x);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,0,x,y]
		/// </summary>
		public static Vector4 _00xy(this Vector4 i)
			=> new Vector4(0, 0, i.x, i.y);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,0,x,z]
		/// </summary>
		public static Vector4 _00xz(this Vector4 i)
			=> new Vector4(0, 0, i.x, i.z);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,0,x,w]
		/// </summary>
		public static Vector4 _00xw(this Vector4 i)
			=> new Vector4(0, 0, i.x, i.w);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,0,x,0]
		/// </summary>
		public static Vector4 _00x0(this Vector4 i)
			=> new Vector4(0, 0, i.x, 0);

		/// <summary>
		/// Swizzle from source vector [x,y,z,w] to target vector [0,0,x,1]
		/// </summary>
		public static Vector4 _00x1(this Vector4 i)
			=> new Vector4(0, 0, i.x, 1);
	}
}
