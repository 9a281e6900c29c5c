using UnityEngine;

namespace WelneRia.Swizzle
{
    /// <summary>
    /// <inheritdoc cref="SwizzleExtension"/>
    ///<br></br>   
    ///<br></br>   
    /// Following example results in:
    ///<br></br> 
    /// Input: 
    /// <br></br>   
    /// Vector2 input = Vector2(1.0, 2.0);
    ///<br></br>   
    ///<br></br> 
    /// Output:
    ///<br></br>  
    /// Vector2 output = input.xx();
    /// <br></br>   
    /// Debug.Log(output); // 1.0, 1.0
    /// <br></br>   
    /// </summary>
    public static partial class SwizzleExtensionFloat
    {

        /// <inheritdoc cref="SwizzleExtension._10yp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _10yp(this Vector2 i, float extraParameter)
        {
            // Each character after the underscore names one output slot, in x, y, z, w order: x or
            // y copies that input component, 0 and 1 are fixed constants, and p takes
            // extraParameter. The constructor arguments must stay in the same order as the name.
            // Example: (2, 3)._10yp(5) gives (1, 0, 3, 5).
            return new Vector4(1.0f, 0.0f, i.y, extraParameter);
        }


        /// <inheritdoc cref="SwizzleExtension._100x(Vector2)"/>
        public static Vector4 _100x(this Vector2 i)
        {
            // No arithmetic is done, so any float, NaN and infinity included, lands in its slot
            // unchanged, with no rounding or overflow. Vector2 is a struct, so the caller's vector
            // is never modified. Example: (2, 3)._100x() gives (1, 0, 0, 2).
            return new Vector4(1.0f, 0.0f, 0.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._100y(Vector2)"/>
        public static Vector4 _100y(this Vector2 i)
        {
            // Only input y is kept, and it lands in w. Example: (2, 3)._100y() gives (1, 0, 0, 3).
            return new Vector4(1.0f, 0.0f, 0.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._101x(Vector2)"/>
        public static Vector4 _101x(this Vector2 i)
        {
            // Example: (2, 3)._101x() gives (1, 0, 1, 2). Input y is dropped.
            return new Vector4(1.0f, 0.0f, 1.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._101y(Vector2)"/>
        public static Vector4 _101y(this Vector2 i)
        {
            // Example: (2, 3)._101y() gives (1, 0, 1, 3). Input x is dropped.
            return new Vector4(1.0f, 0.0f, 1.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._10p(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _10px(this Vector2 i, float extraParameter)
        {
            // extraParameter goes to z and input x to w, following the name order 1, 0, p, x.
            // Example: (2, 3)._10px(5) gives (1, 0, 5, 2).
            return new Vector4(1.0f, 0.0f, extraParameter, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._10p(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _10py(this Vector2 i, float extraParameter)
        {
            // Passing 0 or 1 as extraParameter gives the same result as the matching constant
            // method. For example, _10py(0) equals _100y. Example: (2, 3)._10py(5) gives (1, 0, 5,
            // 3).
            return new Vector4(1.0f, 0.0f, extraParameter, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._11xx(Vector2)"/>
        public static Vector4 _11xx(this Vector2 i)
        {
            // Input x is duplicated into z and w, and y is dropped. Example: (2, 3)._11xx() gives
            // (1, 1, 2, 2).
            return new Vector4(1.0f, 1.0f, i.x, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._11xy(Vector2)"/>
        public static Vector4 _11xy(this Vector2 i)
        {
            // The input keeps its order in the upper two slots. Example: (2, 3)._11xy() gives (1,
            // 1, 2, 3).
            return new Vector4(1.0f, 1.0f, i.x, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._11x0(Vector2)"/>
        public static Vector4 _11x0(this Vector2 i)
        {
            // Example: (2, 3)._11x0() gives (1, 1, 2, 0).
            return new Vector4(1.0f, 1.0f, i.x, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._11x1(Vector2)"/>
        public static Vector4 _11x1(this Vector2 i)
        {
            // Example: (2, 3)._11x1() gives (1, 1, 2, 1).
            return new Vector4(1.0f, 1.0f, i.x, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._11xp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _11xp(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._11xp(5) gives (1, 1, 2, 5).
            return new Vector4(1.0f, 1.0f, i.x, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._11yx(Vector2)"/>
        public static Vector4 _11yx(this Vector2 i)
        {
            // The two input components swap places in z and w. Example: (2, 3)._11yx() gives (1,
            // 1, 3, 2).
            return new Vector4(1.0f, 1.0f, i.y, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._11yy(Vector2)"/>
        public static Vector4 _11yy(this Vector2 i)
        {
            // Example: (2, 3)._11yy() gives (1, 1, 3, 3). Input x is dropped.
            return new Vector4(1.0f, 1.0f, i.y, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._11y0(Vector2)"/>
        public static Vector4 _11y0(this Vector2 i)
        {
            // Example: (2, 3)._11y0() gives (1, 1, 3, 0).
            return new Vector4(1.0f, 1.0f, i.y, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._11y1(Vector2)"/>
        public static Vector4 _11y1(this Vector2 i)
        {
            // Example: (2, 3)._11y1() gives (1, 1, 3, 1).
            return new Vector4(1.0f, 1.0f, i.y, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._11yp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _11yp(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._11yp(5) gives (1, 1, 3, 5).
            return new Vector4(1.0f, 1.0f, i.y, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._110x(Vector2)"/>
        public static Vector4 _110x(this Vector2 i)
        {
            // Example: (2, 3)._110x() gives (1, 1, 0, 2).
            return new Vector4(1.0f, 1.0f, 0.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._110y(Vector2)"/>
        public static Vector4 _110y(this Vector2 i)
        {
            // Example: (2, 3)._110y() gives (1, 1, 0, 3).
            return new Vector4(1.0f, 1.0f, 0.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._111x(Vector2)"/>
        public static Vector4 _111x(this Vector2 i)
        {
            // Example: (2, 3)._111x() gives (1, 1, 1, 2).
            return new Vector4(1.0f, 1.0f, 1.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._111y(Vector2)"/>
        public static Vector4 _111y(this Vector2 i)
        {
            // Example: (2, 3)._111y() gives (1, 1, 1, 3).
            return new Vector4(1.0f, 1.0f, 1.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._11p(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _11px(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._11px(5) gives (1, 1, 5, 2).
            return new Vector4(1.0f, 1.0f, extraParameter, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._11p(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _11py(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._11py(5) gives (1, 1, 5, 3).
            return new Vector4(1.0f, 1.0f, extraParameter, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1pxx(this Vector2 i, float extraParameter)
        {
            // extraParameter sits in y here, not z. Example: (2, 3)._1pxx(5) gives (1, 5, 2, 2).
            return new Vector4(1.0f, extraParameter, i.x, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1pxy(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1pxy(5) gives (1, 5, 2, 3).
            return new Vector4(1.0f, extraParameter, i.x, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._1px0(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1px0(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1px0(5) gives (1, 5, 2, 0).
            return new Vector4(1.0f, extraParameter, i.x, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._1px1(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1px1(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1px1(5) gives (1, 5, 2, 1).
            return new Vector4(1.0f, extraParameter, i.x, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1pxp(this Vector2 i, float extraParameter)
        {
            // Both p slots get the same extraParameter, so they cannot hold different values.
            // Example: (2, 3)._1pxp(5) gives (1, 5, 2, 5). Input y is dropped.
            return new Vector4(1.0f, extraParameter, i.x, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1pyx(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1pyx(5) gives (1, 5, 3, 2).
            return new Vector4(1.0f, extraParameter, i.y, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1pyy(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1pyy(5) gives (1, 5, 3, 3).
            return new Vector4(1.0f, extraParameter, i.y, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._1px0(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1py0(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1py0(5) gives (1, 5, 3, 0).
            return new Vector4(1.0f, extraParameter, i.y, 0.0f);
        }



        /// <inheritdoc cref="SwizzleExtension._1px1(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1py1(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1py1(5) gives (1, 5, 3, 1).
            return new Vector4(1.0f, extraParameter, i.y, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1pyp(this Vector2 i, float extraParameter)
        {
            // Both p slots get the same value. Example: (2, 3)._1pyp(5) gives (1, 5, 3, 5).
            return new Vector4(1.0f, extraParameter, i.y, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1p0x(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1p0x(5) gives (1, 5, 0, 2).
            return new Vector4(1.0f, extraParameter, 0.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1p0y(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1p0y(5) gives (1, 5, 0, 3).
            return new Vector4(1.0f, extraParameter, 0.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._1px1(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1p1x(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1p1x(5) gives (1, 5, 1, 2).
            return new Vector4(1.0f, extraParameter, 1.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._1px1(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1p1y(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1p1y(5) gives (1, 5, 1, 3).
            return new Vector4(1.0f, extraParameter, 1.0f, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1ppx(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1ppx(5) gives (1, 5, 5, 2).
            return new Vector4(1.0f, extraParameter, extraParameter, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _1ppy(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._1ppy(5) gives (1, 5, 5, 3).
            return new Vector4(1.0f, extraParameter, extraParameter, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._pxxx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxxx(this Vector2 i, float extraParameter)
        {
            // extraParameter leads, and x fills the other three slots. Example: (2, 3)._pxxx(5)
            // gives (5, 2, 2, 2).
            return new Vector4(extraParameter, i.x, i.x, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._pxxy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxxy(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._pxxy(5) gives (5, 2, 2, 3).
            return new Vector4(extraParameter, i.x, i.x, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._pxx0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxx0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.x, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pxx1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxx1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.x, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pxxp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxxp(this Vector2 i, float extraParameter)
        {
            // Both p slots get the same value. Example: (2, 3)._pxxp(5) gives (5, 2, 2, 5).
            return new Vector4(extraParameter, i.x, i.x, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._pxyx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxyx(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.y, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._pxyy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxyy(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.y, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._pxy0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxy0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.y, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pxy1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxy1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, i.y, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pxyp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxyp(this Vector2 i, float extraParameter)
        {
            // The input keeps its order between the two p slots. Example: (2, 3)._pxyp(5) gives
            // (5, 2, 3, 5).
            return new Vector4(extraParameter, i.x, i.y, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._px0x(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _px0x(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 0.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._px0y(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _px0y(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 0.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._px00(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _px00(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 0.0f, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._px01(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _px01(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 0.0f, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._px0p(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _px0p(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 0.0f, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._px1x(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _px1x(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 1.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._px1y(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _px1y(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 1.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._px10(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _px10(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 1.0f, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._px11(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _px11(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 1.0f, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._px1p(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _px1p(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, 1.0f, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._pxpx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxpx(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._pxpx(5) gives (5, 2, 5, 2). Input y is dropped.
            return new Vector4(extraParameter, i.x, extraParameter, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._pxpy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxpy(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, extraParameter, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._pxp0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxp0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, extraParameter, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pxp1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxp1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.x, extraParameter, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pxpp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pxpp(this Vector2 i, float extraParameter)
        {
            // Only input x reaches the result, and extraParameter fills the other three slots.
            // Example: (2, 3)._pxpp(5) gives (5, 2, 5, 5).
            return new Vector4(extraParameter, i.x, extraParameter, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._pyxx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyxx(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.x, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._pyxy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyxy(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.x, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._pyx0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyx0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.x, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pyx1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyx1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.x, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pyxp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyxp(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.x, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._pyyx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyyx(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.y, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._pyyy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyyy(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._pyyy(5) gives (5, 3, 3, 3). Input x is dropped.
            return new Vector4(extraParameter, i.y, i.y, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._pyy0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyy0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.y, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pyy1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyy1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.y, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pyyp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyyp(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, i.y, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._py0x(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _py0x(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 0.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._py0y(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _py0y(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 0.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._py00(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _py00(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 0.0f, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._py01(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _py01(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 0.0f, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._py0p(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _py0p(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 0.0f, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._py1x(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _py1x(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 1.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._py1y(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _py1y(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 1.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._py10(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _py10(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 1.0f, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._py11(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _py11(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 1.0f, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._py1p(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _py1p(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, 1.0f, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._pypx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pypx(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, extraParameter, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._pypy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pypy(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, extraParameter, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._pyp0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyp0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, extraParameter, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pyp1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pyp1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, i.y, extraParameter, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._pypp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pypp(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._pypp(5) gives (5, 3, 5, 5).
            return new Vector4(extraParameter, i.y, extraParameter, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._p0xx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0xx(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, i.x, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._p0xy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0xy(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._p0xy(5) gives (5, 0, 2, 3).
            return new Vector4(extraParameter, 0.0f, i.x, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._p0x0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0x0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, i.x, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._p0x1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0x1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, i.x, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._p0xp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0xp(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, i.x, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._p0yx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0yx(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, i.y, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._p0yy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0yy(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, i.y, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._p0y0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0y0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, i.y, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._p0y1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0y1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, i.y, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._p0yp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0yp(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, i.y, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._p00x(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p00x(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, 0.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._p00y(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p00y(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, 0.0f, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._p01x(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p01x(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, 1.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._p01y(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p01y(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, 1.0f, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._p0px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0px(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._p0px(5) gives (5, 0, 5, 2).
            return new Vector4(extraParameter, 0.0f, extraParameter, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._p0py(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p0py(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 0.0f, extraParameter, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._p1xx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1xx(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, i.x, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._p1xy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1xy(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, i.x, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._p1x0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1x0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, i.x, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._p1x1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1x1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, i.x, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._p1xp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1xp(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, i.x, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._p1yx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1yx(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, i.y, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._p1yy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1yy(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, i.y, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._p1y0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1y0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, i.y, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._p1y1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1y1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, i.y, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._p1yp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1yp(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, i.y, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._p10x(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p10x(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, 0.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._p10y(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p10y(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, 0.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._p11x(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p11x(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, 1.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._p11y(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p11y(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, 1.0f, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._p1px(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1px(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._p1px(5) gives (5, 1, 5, 2).
            return new Vector4(extraParameter, 1.0f, extraParameter, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._p1py(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _p1py(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, 1.0f, extraParameter, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._ppxx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _ppxx(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, i.x, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._ppxy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _ppxy(this Vector2 i, float extraParameter)
        {
            // The input keeps its order in the upper two slots. Example: (2, 3)._ppxy(5) gives (5,
            // 5, 2, 3).
            return new Vector4(extraParameter, extraParameter, i.x, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._ppx0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _ppx0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, i.x, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._ppx1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _ppx1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, i.x, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._ppxp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _ppxp(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, i.x, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._ppyx(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _ppyx(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, i.y, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._ppyy(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _ppyy(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, i.y, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._ppy0(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _ppy0(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, i.y, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._ppy1(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _ppy1(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, i.y, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._ppyp(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _ppyp(this Vector2 i, float extraParameter)
        {
            // Three slots share extraParameter. Example: (2, 3)._ppyp(5) gives (5, 5, 3, 5).
            return new Vector4(extraParameter, extraParameter, i.y, extraParameter);
        }



        /// <inheritdoc cref="SwizzleExtension._pp0x(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pp0x(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, 0.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._pp0y(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pp0y(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, 0.0f, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._pp1x(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pp1x(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, 1.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._pp1y(Vector2)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pp1y(this Vector2 i, float extraParameter)
        {
            return new Vector4(extraParameter, extraParameter, 1.0f, i.y);
        }



        /// <inheritdoc cref="SwizzleExtension._pppx(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pppx(this Vector2 i, float extraParameter)
        {
            // Three slots share the one extraParameter, and only the w slot carries input data.
            // Example: (2, 3)._pppx(5) gives (5, 5, 5, 2). Input y is dropped.
            return new Vector4(extraParameter, extraParameter, extraParameter, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._pppy(Vector2, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector4 _pppy(this Vector2 i, float extraParameter)
        {
            // Example: (2, 3)._pppy(5) gives (5, 5, 5, 3).
            return new Vector4(extraParameter, extraParameter, extraParameter, i.y);
        }










        /// <inheritdoc cref="SwizzleExtension._xx(Vector3)"/>
        public static Vector2 _xx(this Vector3 i)
        {
            // Narrows a Vector3 to a Vector2. Input z is always lost, and here y is lost as well.
            // Example: (4, 5, 6)._xx() gives (4, 4).
            return new Vector2(i.x, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._xy(Vector3)"/>
        public static Vector2 _xy(this Vector3 i)
        {
            // Keeps x and y in order, so only z is lost. Example: (4, 5, 6)._xy() gives (4, 5).
            return new Vector2(i.x, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._xz(Vector3)"/>
        public static Vector2 _xz(this Vector3 i)
        {
            // Skips input y, so x goes to result x and z goes to result y. Example: (4, 5,
            // 6)._xz() gives (4, 6).
            return new Vector2(i.x, i.z);
        }


        /// <inheritdoc cref="SwizzleExtension._x0(Vector3)"/>
        public static Vector2 _x0(this Vector3 i)
        {
            return new Vector2(i.x, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._x1(Vector3)"/>
        public static Vector2 _x1(this Vector3 i)
        {
            return new Vector2(i.x, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._xp(Vector3, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector2 _xp(this Vector3 i, float extraParameter)
        {
            // The input is a Vector3 and the result a Vector2, so y and z are both dropped and
            // only x survives. Example: (4, 5, 6)._xp(8) gives (4, 8).
            return new Vector2(i.x, extraParameter);
        }


        /// <inheritdoc cref="SwizzleExtension._yx(Vector3)"/>
        public static Vector2 _yx(this Vector3 i)
        {
            return new Vector2(i.y, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._yy(Vector3)"/>
        public static Vector2 _yy(this Vector3 i)
        {
            return new Vector2(i.y, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._yz(Vector3)"/>
        public static Vector2 _yz(this Vector3 i)
        {
            // Example: (4, 5, 6)._yz() gives (5, 6). Input x is dropped.
            return new Vector2(i.y, i.z);
        }


        /// <inheritdoc cref="SwizzleExtension._y0(Vector3)"/>
        public static Vector2 _y0(this Vector3 i)
        {
            return new Vector2(i.y, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._y1(Vector3)"/>
        public static Vector2 _y1(this Vector3 i)
        {
            return new Vector2(i.y, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._yp(Vector3, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector2 _yp(this Vector3 i, float extraParameter)
        {
            // Example: (4, 5, 6)._yp(8) gives (5, 8).
            return new Vector2(i.y, extraParameter);
        }


        /// <inheritdoc cref="SwizzleExtension._zx(Vector3)"/>
        public static Vector2 _zx(this Vector3 i)
        {
            // Input z goes to result x, which reverses the usual order. Example: (4, 5, 6)._zx()
            // gives (6, 4). Input y is dropped.
            return new Vector2(i.z, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._zy(Vector3)"/>
        public static Vector2 _zy(this Vector3 i)
        {
            return new Vector2(i.z, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._zz(Vector3)"/>
        public static Vector2 _zz(this Vector3 i)
        {
            return new Vector2(i.z, i.z);
        }


        /// <inheritdoc cref="SwizzleExtension._z0(Vector3)"/>
        public static Vector2 _z0(this Vector3 i)
        {
            return new Vector2(i.z, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._z1(Vector3)"/>
        public static Vector2 _z1(this Vector3 i)
        {
            return new Vector2(i.z, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._zp(Vector3, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector2 _zp(this Vector3 i, float extraParameter)
        {
            // Example: (4, 5, 6)._zp(8) gives (6, 8).
            return new Vector2(i.z, extraParameter);
        }


        /// <inheritdoc cref="SwizzleExtension._0x(Vector3)"/>
        public static Vector2 _0x(this Vector3 i)
        {
            // Example: (4, 5, 6)._0x() gives (0, 4).
            return new Vector2(0.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._0y(Vector3)"/>
        public static Vector2 _0y(this Vector3 i)
        {
            return new Vector2(0.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._0z(Vector3)"/>
        public static Vector2 _0z(this Vector3 i)
        {
            return new Vector2(0.0f, i.z);
        }


        /// <inheritdoc cref="SwizzleExtension._1x(Vector3)"/>
        public static Vector2 _1x(this Vector3 i)
        {
            // Example: (4, 5, 6)._1x() gives (1, 4).
            return new Vector2(1.0f, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._1y(Vector3)"/>
        public static Vector2 _1y(this Vector3 i)
        {
            return new Vector2(1.0f, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._1z(Vector3)"/>
        public static Vector2 _1z(this Vector3 i)
        {
            return new Vector2(1.0f, i.z);
        }


        /// <inheritdoc cref="SwizzleExtension._px(Vector3, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector2 _px(this Vector3 i, float extraParameter)
        {
            // Example: (4, 5, 6)._px(8) gives (8, 4).
            return new Vector2(extraParameter, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._py(Vector3, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector2 _py(this Vector3 i, float extraParameter)
        {
            return new Vector2(extraParameter, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._pz(Vector3, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector2 _pz(this Vector3 i, float extraParameter)
        {
            // Example: (4, 5, 6)._pz(8) gives (8, 6).
            return new Vector2(extraParameter, i.z);
        }


        /// <inheritdoc cref="SwizzleExtension._xxx(Vector3)"/>
        public static Vector3 _xxx(this Vector3 i)
        {
            // All three slots copy x, so input y and z never reach the result. Example: (4, 5,
            // 6)._xxx() gives (4, 4, 4).
            return new Vector3(i.x, i.x, i.x);
        }


        /// <inheritdoc cref="SwizzleExtension._xxy(Vector3)"/>
        public static Vector3 _xxy(this Vector3 i)
        {
            // Example: (4, 5, 6)._xxy() gives (4, 4, 5). Input z is dropped.
            return new Vector3(i.x, i.x, i.y);
        }


        /// <inheritdoc cref="SwizzleExtension._xxz(Vector3)"/>
        public static Vector3 _xxz(this Vector3 i)
        {
            // Example: (4, 5, 6)._xxz() gives (4, 4, 6). Input y is dropped.
            return new Vector3(i.x, i.x, i.z);
        }


        /// <inheritdoc cref="SwizzleExtension._xx0(Vector3)"/>
        public static Vector3 _xx0(this Vector3 i)
        {
            // Example: (4, 5, 6)._xx0() gives (4, 4, 0).
            return new Vector3(i.x, i.x, 0.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._xx1(Vector3)"/>
        public static Vector3 _xx1(this Vector3 i)
        {
            // Example: (4, 5, 6)._xx1() gives (4, 4, 1).
            return new Vector3(i.x, i.x, 1.0f);
        }


        /// <inheritdoc cref="SwizzleExtension._xxp(Vector3, float)"/>
        /// <param name="extraParameter"> Can be used to input a float to zit in place of an unknown single value. </param> 
        public static Vector3 _xxp(this Vector3 i, float extraParameter)
        {
            // Both source and result are Vector3, yet input y and z are discarded and x is written
            // twice. Example: (4, 5, 6)._xxp(8) gives (4, 4, 8).
            return new Vector3(i.x, i.x, extraParameter);
        }
    }
}
