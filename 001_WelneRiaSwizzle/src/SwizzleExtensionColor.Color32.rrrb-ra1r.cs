using UnityEngine;

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {

        /// <summary> Returns a (r, r, r, b) swizzle of the Color32 </summary>
        public static Color32 _rrrb(this Color32 i) { return new Color32 (i.r, i.r, i.r, i.b); }


        /// <summary> Returns a (r, r, r, a) swizzle of the Color32 </summary>
        public static Color32 _rrra(this Color32 i) { return new Color32 (i.r, i.r, i.r, i.a); }


        /// <summary> Returns a (r, r, r, 0) swizzle of the Color32 </summary>
        public static Color32 _rrr0(this Color32 i) { return new Color32 (i.r, i.r, i.r, 0); }


        /// <summary> Returns a (r, r, r, 1) swizzle of the Color32 </summary>
        public static Color32 _rrr1(this Color32 i) { return new Color32 (i.r, i.r, i.r, 255); }


        /// <summary> Returns a (r, r, r, p) swizzle of the Color32 </summary>
        public static Color32 _rrrp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, i.r, extraParameter); }

        /// <summary> Returns a (r, r, g, r) swizzle of the Color32 </summary>
        public static Color32 _rrgr(this Color32 i) { return new Color32 (i.r, i.r, i.g, i.r); }


        /// <summary> Returns a (r, r, g, g) swizzle of the Color32 </summary>
        public static Color32 _rrgg(this Color32 i) { return new Color32 (i.r, i.r, i.g, i.g); }


        /// <summary> Returns a (r, r, g, b) swizzle of the Color32 </summary>
        public static Color32 _rrgb(this Color32 i) { return new Color32 (i.r, i.r, i.g, i.b); }


        /// <summary> Returns a (r, r, g, a) swizzle of the Color32 </summary>
        public static Color32 _rrga(this Color32 i) { return new Color32 (i.r, i.r, i.g, i.a); }


        /// <summary> Returns a (r, r, g, 0) swizzle of the Color32 </summary>
        public static Color32 _rrg0(this Color32 i) { return new Color32 (i.r, i.r, i.g, 0); }


        /// <summary> Returns a (r, r, g, 1) swizzle of the Color32 </summary>
        public static Color32 _rrg1(this Color32 i) { return new Color32 (i.r, i.r, i.g, 255); }


        /// <summary> Returns a (r, r, g, p) swizzle of the Color32 </summary>
        public static Color32 _rrgp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, i.g, extraParameter); }

        /// <summary> Returns a (r, r, b, r) swizzle of the Color32 </summary>
        public static Color32 _rrbr(this Color32 i) { return new Color32 (i.r, i.r, i.b, i.r); }


        /// <summary> Returns a (r, r, b, g) swizzle of the Color32 </summary>
        public static Color32 _rrbg(this Color32 i) { return new Color32 (i.r, i.r, i.b, i.g); }


        /// <summary> Returns a (r, r, b, b) swizzle of the Color32 </summary>
        public static Color32 _rrbb(this Color32 i) { return new Color32 (i.r, i.r, i.b, i.b); }


        /// <summary> Returns a (r, r, b, a) swizzle of the Color32 </summary>
        public static Color32 _rrba(this Color32 i) { return new Color32 (i.r, i.r, i.b, i.a); }


        /// <summary> Returns a (r, r, b, 0) swizzle of the Color32 </summary>
        public static Color32 _rrb0(this Color32 i) { return new Color32 (i.r, i.r, i.b, 0); }


        /// <summary> Returns a (r, r, b, 1) swizzle of the Color32 </summary>
        public static Color32 _rrb1(this Color32 i) { return new Color32 (i.r, i.r, i.b, 255); }


        /// <summary> Returns a (r, r, b, p) swizzle of the Color32 </summary>
        public static Color32 _rrbp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, i.b, extraParameter); }

        /// <summary> Returns a (r, r, a, r) swizzle of the Color32 </summary>
        public static Color32 _rrar(this Color32 i) { return new Color32 (i.r, i.r, i.a, i.r); }


        /// <summary> Returns a (r, r, a, g) swizzle of the Color32 </summary>
        public static Color32 _rrag(this Color32 i) { return new Color32 (i.r, i.r, i.a, i.g); }


        /// <summary> Returns a (r, r, a, b) swizzle of the Color32 </summary>
        public static Color32 _rrab(this Color32 i) { return new Color32 (i.r, i.r, i.a, i.b); }


        /// <summary> Returns a (r, r, a, a) swizzle of the Color32 </summary>
        public static Color32 _rraa(this Color32 i) { return new Color32 (i.r, i.r, i.a, i.a); }


        /// <summary> Returns a (r, r, a, 0) swizzle of the Color32 </summary>
        public static Color32 _rra0(this Color32 i) { return new Color32 (i.r, i.r, i.a, 0); }


        /// <summary> Returns a (r, r, a, 1) swizzle of the Color32 </summary>
        public static Color32 _rra1(this Color32 i) { return new Color32 (i.r, i.r, i.a, 255); }


        /// <summary> Returns a (r, r, a, p) swizzle of the Color32 </summary>
        public static Color32 _rrap(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, i.a, extraParameter); }

        /// <summary> Returns a (r, r, 0, r) swizzle of the Color32 </summary>
        public static Color32 _rr0r(this Color32 i) { return new Color32 (i.r, i.r, 0, i.r); }


        /// <summary> Returns a (r, r, 0, g) swizzle of the Color32 </summary>
        public static Color32 _rr0g(this Color32 i) { return new Color32 (i.r, i.r, 0, i.g); }


        /// <summary> Returns a (r, r, 0, b) swizzle of the Color32 </summary>
        public static Color32 _rr0b(this Color32 i) { return new Color32 (i.r, i.r, 0, i.b); }


        /// <summary> Returns a (r, r, 0, a) swizzle of the Color32 </summary>
        public static Color32 _rr0a(this Color32 i) { return new Color32 (i.r, i.r, 0, i.a); }


        /// <summary> Returns a (r, r, 0, 0) swizzle of the Color32 </summary>
        public static Color32 _rr00(this Color32 i) { return new Color32 (i.r, i.r, 0, 0); }


        /// <summary> Returns a (r, r, 0, 1) swizzle of the Color32 </summary>
        public static Color32 _rr01(this Color32 i) { return new Color32 (i.r, i.r, 0, 255); }


        /// <summary> Returns a (r, r, 0, p) swizzle of the Color32 </summary>
        public static Color32 _rr0p(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, 0, extraParameter); }

        /// <summary> Returns a (r, r, 1, r) swizzle of the Color32 </summary>
        public static Color32 _rr1r(this Color32 i) { return new Color32 (i.r, i.r, 255, i.r); }


        /// <summary> Returns a (r, r, 1, g) swizzle of the Color32 </summary>
        public static Color32 _rr1g(this Color32 i) { return new Color32 (i.r, i.r, 255, i.g); }


        /// <summary> Returns a (r, r, 1, b) swizzle of the Color32 </summary>
        public static Color32 _rr1b(this Color32 i) { return new Color32 (i.r, i.r, 255, i.b); }


        /// <summary> Returns a (r, r, 1, a) swizzle of the Color32 </summary>
        public static Color32 _rr1a(this Color32 i) { return new Color32 (i.r, i.r, 255, i.a); }


        /// <summary> Returns a (r, r, 1, 0) swizzle of the Color32 </summary>
        public static Color32 _rr10(this Color32 i) { return new Color32 (i.r, i.r, 255, 0); }


        /// <summary> Returns a (r, r, 1, 1) swizzle of the Color32 </summary>
        public static Color32 _rr11(this Color32 i) { return new Color32 (i.r, i.r, 255, 255); }


        /// <summary> Returns a (r, r, 1, p) swizzle of the Color32 </summary>
        public static Color32 _rr1p(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, 255, extraParameter); }

        /// <summary> Returns a (r, r, p, r) swizzle of the Color32 </summary>
        public static Color32 _rrpr(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, extraParameter, i.r); }


        /// <summary> Returns a (r, r, p, g) swizzle of the Color32 </summary>
        public static Color32 _rrpg(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, extraParameter, i.g); }


        /// <summary> Returns a (r, r, p, b) swizzle of the Color32 </summary>
        public static Color32 _rrpb(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, extraParameter, i.b); }


        /// <summary> Returns a (r, r, p, a) swizzle of the Color32 </summary>
        public static Color32 _rrpa(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, extraParameter, i.a); }


        /// <summary> Returns a (r, r, p, 0) swizzle of the Color32 </summary>
        public static Color32 _rrp0(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, extraParameter, 0); }


        /// <summary> Returns a (r, r, p, 1) swizzle of the Color32 </summary>
        public static Color32 _rrp1(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, extraParameter, 255); }


        /// <summary> Returns a (r, r, p, p) swizzle of the Color32 </summary>
        public static Color32 _rrpp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.r, extraParameter, extraParameter); }

        /// <summary> Returns a (r, g, r, r) swizzle of the Color32 </summary>
        public static Color32 _rgrr(this Color32 i) { return new Color32 (i.r, i.g, i.r, i.r); }


        /// <summary> Returns a (r, g, r, g) swizzle of the Color32 </summary>
        public static Color32 _rgrg(this Color32 i) { return new Color32 (i.r, i.g, i.r, i.g); }


        /// <summary> Returns a (r, g, r, b) swizzle of the Color32 </summary>
        public static Color32 _rgrb(this Color32 i) { return new Color32 (i.r, i.g, i.r, i.b); }


        /// <summary> Returns a (r, g, r, a) swizzle of the Color32 </summary>
        public static Color32 _rgra(this Color32 i) { return new Color32 (i.r, i.g, i.r, i.a); }


        /// <summary> Returns a (r, g, r, 0) swizzle of the Color32 </summary>
        public static Color32 _rgr0(this Color32 i) { return new Color32 (i.r, i.g, i.r, 0); }


        /// <summary> Returns a (r, g, r, 1) swizzle of the Color32 </summary>
        public static Color32 _rgr1(this Color32 i) { return new Color32 (i.r, i.g, i.r, 255); }


        /// <summary> Returns a (r, g, r, p) swizzle of the Color32 </summary>
        public static Color32 _rgrp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, i.r, extraParameter); }

        /// <summary> Returns a (r, g, g, r) swizzle of the Color32 </summary>
        public static Color32 _rggr(this Color32 i) { return new Color32 (i.r, i.g, i.g, i.r); }


        /// <summary> Returns a (r, g, g, g) swizzle of the Color32 </summary>
        public static Color32 _rggg(this Color32 i) { return new Color32 (i.r, i.g, i.g, i.g); }


        /// <summary> Returns a (r, g, g, b) swizzle of the Color32 </summary>
        public static Color32 _rggb(this Color32 i) { return new Color32 (i.r, i.g, i.g, i.b); }


        /// <summary> Returns a (r, g, g, a) swizzle of the Color32 </summary>
        public static Color32 _rgga(this Color32 i) { return new Color32 (i.r, i.g, i.g, i.a); }


        /// <summary> Returns a (r, g, g, 0) swizzle of the Color32 </summary>
        public static Color32 _rgg0(this Color32 i) { return new Color32 (i.r, i.g, i.g, 0); }


        /// <summary> Returns a (r, g, g, 1) swizzle of the Color32 </summary>
        public static Color32 _rgg1(this Color32 i) { return new Color32 (i.r, i.g, i.g, 255); }


        /// <summary> Returns a (r, g, g, p) swizzle of the Color32 </summary>
        public static Color32 _rggp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, i.g, extraParameter); }

        /// <summary> Returns a (r, g, b, r) swizzle of the Color32 </summary>
        public static Color32 _rgbr(this Color32 i) { return new Color32 (i.r, i.g, i.b, i.r); }


        /// <summary> Returns a (r, g, b, g) swizzle of the Color32 </summary>
        public static Color32 _rgbg(this Color32 i) { return new Color32 (i.r, i.g, i.b, i.g); }


        /// <summary> Returns a (r, g, b, b) swizzle of the Color32 </summary>
        public static Color32 _rgbb(this Color32 i) { return new Color32 (i.r, i.g, i.b, i.b); }


        /// <summary> Returns a (r, g, b, a) swizzle of the Color32 </summary>
        public static Color32 _rgba(this Color32 i) { return new Color32 (i.r, i.g, i.b, i.a); }


        /// <summary> Returns a (r, g, b, 0) swizzle of the Color32 </summary>
        public static Color32 _rgb0(this Color32 i) { return new Color32 (i.r, i.g, i.b, 0); }


        /// <summary> Returns a (r, g, b, 1) swizzle of the Color32 </summary>
        public static Color32 _rgb1(this Color32 i) { return new Color32 (i.r, i.g, i.b, 255); }


        /// <summary> Returns a (r, g, b, p) swizzle of the Color32 </summary>
        public static Color32 _rgbp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, i.b, extraParameter); }

        /// <summary> Returns a (r, g, a, r) swizzle of the Color32 </summary>
        public static Color32 _rgar(this Color32 i) { return new Color32 (i.r, i.g, i.a, i.r); }


        /// <summary> Returns a (r, g, a, g) swizzle of the Color32 </summary>
        public static Color32 _rgag(this Color32 i) { return new Color32 (i.r, i.g, i.a, i.g); }


        /// <summary> Returns a (r, g, a, b) swizzle of the Color32 </summary>
        public static Color32 _rgab(this Color32 i) { return new Color32 (i.r, i.g, i.a, i.b); }


        /// <summary> Returns a (r, g, a, a) swizzle of the Color32 </summary>
        public static Color32 _rgaa(this Color32 i) { return new Color32 (i.r, i.g, i.a, i.a); }


        /// <summary> Returns a (r, g, a, 0) swizzle of the Color32 </summary>
        public static Color32 _rga0(this Color32 i) { return new Color32 (i.r, i.g, i.a, 0); }


        /// <summary> Returns a (r, g, a, 1) swizzle of the Color32 </summary>
        public static Color32 _rga1(this Color32 i) { return new Color32 (i.r, i.g, i.a, 255); }


        /// <summary> Returns a (r, g, a, p) swizzle of the Color32 </summary>
        public static Color32 _rgap(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, i.a, extraParameter); }

        /// <summary> Returns a (r, g, 0, r) swizzle of the Color32 </summary>
        public static Color32 _rg0r(this Color32 i) { return new Color32 (i.r, i.g, 0, i.r); }


        /// <summary> Returns a (r, g, 0, g) swizzle of the Color32 </summary>
        public static Color32 _rg0g(this Color32 i) { return new Color32 (i.r, i.g, 0, i.g); }


        /// <summary> Returns a (r, g, 0, b) swizzle of the Color32 </summary>
        public static Color32 _rg0b(this Color32 i) { return new Color32 (i.r, i.g, 0, i.b); }


        /// <summary> Returns a (r, g, 0, a) swizzle of the Color32 </summary>
        public static Color32 _rg0a(this Color32 i) { return new Color32 (i.r, i.g, 0, i.a); }


        /// <summary> Returns a (r, g, 0, 0) swizzle of the Color32 </summary>
        public static Color32 _rg00(this Color32 i) { return new Color32 (i.r, i.g, 0, 0); }


        /// <summary> Returns a (r, g, 0, 1) swizzle of the Color32 </summary>
        public static Color32 _rg01(this Color32 i) { return new Color32 (i.r, i.g, 0, 255); }


        /// <summary> Returns a (r, g, 0, p) swizzle of the Color32 </summary>
        public static Color32 _rg0p(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, 0, extraParameter); }

        /// <summary> Returns a (r, g, 1, r) swizzle of the Color32 </summary>
        public static Color32 _rg1r(this Color32 i) { return new Color32 (i.r, i.g, 255, i.r); }


        /// <summary> Returns a (r, g, 1, g) swizzle of the Color32 </summary>
        public static Color32 _rg1g(this Color32 i) { return new Color32 (i.r, i.g, 255, i.g); }


        /// <summary> Returns a (r, g, 1, b) swizzle of the Color32 </summary>
        public static Color32 _rg1b(this Color32 i) { return new Color32 (i.r, i.g, 255, i.b); }


        /// <summary> Returns a (r, g, 1, a) swizzle of the Color32 </summary>
        public static Color32 _rg1a(this Color32 i) { return new Color32 (i.r, i.g, 255, i.a); }


        /// <summary> Returns a (r, g, 1, 0) swizzle of the Color32 </summary>
        public static Color32 _rg10(this Color32 i) { return new Color32 (i.r, i.g, 255, 0); }


        /// <summary> Returns a (r, g, 1, 1) swizzle of the Color32 </summary>
        public static Color32 _rg11(this Color32 i) { return new Color32 (i.r, i.g, 255, 255); }


        /// <summary> Returns a (r, g, 1, p) swizzle of the Color32 </summary>
        public static Color32 _rg1p(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, 255, extraParameter); }

        /// <summary> Returns a (r, g, p, r) swizzle of the Color32 </summary>
        public static Color32 _rgpr(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, extraParameter, i.r); }


        /// <summary> Returns a (r, g, p, g) swizzle of the Color32 </summary>
        public static Color32 _rgpg(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, extraParameter, i.g); }


        /// <summary> Returns a (r, g, p, b) swizzle of the Color32 </summary>
        public static Color32 _rgpb(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, extraParameter, i.b); }


        /// <summary> Returns a (r, g, p, a) swizzle of the Color32 </summary>
        public static Color32 _rgpa(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, extraParameter, i.a); }


        /// <summary> Returns a (r, g, p, 0) swizzle of the Color32 </summary>
        public static Color32 _rgp0(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, extraParameter, 0); }


        /// <summary> Returns a (r, g, p, 1) swizzle of the Color32 </summary>
        public static Color32 _rgp1(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, extraParameter, 255); }


        /// <summary> Returns a (r, g, p, p) swizzle of the Color32 </summary>
        public static Color32 _rgpp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.g, extraParameter, extraParameter); }

        /// <summary> Returns a (r, b, r, r) swizzle of the Color32 </summary>
        public static Color32 _rbrr(this Color32 i) { return new Color32 (i.r, i.b, i.r, i.r); }


        /// <summary> Returns a (r, b, r, g) swizzle of the Color32 </summary>
        public static Color32 _rbrg(this Color32 i) { return new Color32 (i.r, i.b, i.r, i.g); }


        /// <summary> Returns a (r, b, r, b) swizzle of the Color32 </summary>
        public static Color32 _rbrb(this Color32 i) { return new Color32 (i.r, i.b, i.r, i.b); }


        /// <summary> Returns a (r, b, r, a) swizzle of the Color32 </summary>
        public static Color32 _rbra(this Color32 i) { return new Color32 (i.r, i.b, i.r, i.a); }


        /// <summary> Returns a (r, b, r, 0) swizzle of the Color32 </summary>
        public static Color32 _rbr0(this Color32 i) { return new Color32 (i.r, i.b, i.r, 0); }


        /// <summary> Returns a (r, b, r, 1) swizzle of the Color32 </summary>
        public static Color32 _rbr1(this Color32 i) { return new Color32 (i.r, i.b, i.r, 255); }


        /// <summary> Returns a (r, b, r, p) swizzle of the Color32 </summary>
        public static Color32 _rbrp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, i.r, extraParameter); }

        /// <summary> Returns a (r, b, g, r) swizzle of the Color32 </summary>
        public static Color32 _rbgr(this Color32 i) { return new Color32 (i.r, i.b, i.g, i.r); }


        /// <summary> Returns a (r, b, g, g) swizzle of the Color32 </summary>
        public static Color32 _rbgg(this Color32 i) { return new Color32 (i.r, i.b, i.g, i.g); }


        /// <summary> Returns a (r, b, g, b) swizzle of the Color32 </summary>
        public static Color32 _rbgb(this Color32 i) { return new Color32 (i.r, i.b, i.g, i.b); }


        /// <summary> Returns a (r, b, g, a) swizzle of the Color32 </summary>
        public static Color32 _rbga(this Color32 i) { return new Color32 (i.r, i.b, i.g, i.a); }


        /// <summary> Returns a (r, b, g, 0) swizzle of the Color32 </summary>
        public static Color32 _rbg0(this Color32 i) { return new Color32 (i.r, i.b, i.g, 0); }


        /// <summary> Returns a (r, b, g, 1) swizzle of the Color32 </summary>
        public static Color32 _rbg1(this Color32 i) { return new Color32 (i.r, i.b, i.g, 255); }


        /// <summary> Returns a (r, b, g, p) swizzle of the Color32 </summary>
        public static Color32 _rbgp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, i.g, extraParameter); }

        /// <summary> Returns a (r, b, b, r) swizzle of the Color32 </summary>
        public static Color32 _rbbr(this Color32 i) { return new Color32 (i.r, i.b, i.b, i.r); }


        /// <summary> Returns a (r, b, b, g) swizzle of the Color32 </summary>
        public static Color32 _rbbg(this Color32 i) { return new Color32 (i.r, i.b, i.b, i.g); }


        /// <summary> Returns a (r, b, b, b) swizzle of the Color32 </summary>
        public static Color32 _rbbb(this Color32 i) { return new Color32 (i.r, i.b, i.b, i.b); }


        /// <summary> Returns a (r, b, b, a) swizzle of the Color32 </summary>
        public static Color32 _rbba(this Color32 i) { return new Color32 (i.r, i.b, i.b, i.a); }


        /// <summary> Returns a (r, b, b, 0) swizzle of the Color32 </summary>
        public static Color32 _rbb0(this Color32 i) { return new Color32 (i.r, i.b, i.b, 0); }


        /// <summary> Returns a (r, b, b, 1) swizzle of the Color32 </summary>
        public static Color32 _rbb1(this Color32 i) { return new Color32 (i.r, i.b, i.b, 255); }


        /// <summary> Returns a (r, b, b, p) swizzle of the Color32 </summary>
        public static Color32 _rbbp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, i.b, extraParameter); }

        /// <summary> Returns a (r, b, a, r) swizzle of the Color32 </summary>
        public static Color32 _rbar(this Color32 i) { return new Color32 (i.r, i.b, i.a, i.r); }


        /// <summary> Returns a (r, b, a, g) swizzle of the Color32 </summary>
        public static Color32 _rbag(this Color32 i) { return new Color32 (i.r, i.b, i.a, i.g); }


        /// <summary> Returns a (r, b, a, b) swizzle of the Color32 </summary>
        public static Color32 _rbab(this Color32 i) { return new Color32 (i.r, i.b, i.a, i.b); }


        /// <summary> Returns a (r, b, a, a) swizzle of the Color32 </summary>
        public static Color32 _rbaa(this Color32 i) { return new Color32 (i.r, i.b, i.a, i.a); }


        /// <summary> Returns a (r, b, a, 0) swizzle of the Color32 </summary>
        public static Color32 _rba0(this Color32 i) { return new Color32 (i.r, i.b, i.a, 0); }


        /// <summary> Returns a (r, b, a, 1) swizzle of the Color32 </summary>
        public static Color32 _rba1(this Color32 i) { return new Color32 (i.r, i.b, i.a, 255); }


        /// <summary> Returns a (r, b, a, p) swizzle of the Color32 </summary>
        public static Color32 _rbap(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, i.a, extraParameter); }

        /// <summary> Returns a (r, b, 0, r) swizzle of the Color32 </summary>
        public static Color32 _rb0r(this Color32 i) { return new Color32 (i.r, i.b, 0, i.r); }


        /// <summary> Returns a (r, b, 0, g) swizzle of the Color32 </summary>
        public static Color32 _rb0g(this Color32 i) { return new Color32 (i.r, i.b, 0, i.g); }


        /// <summary> Returns a (r, b, 0, b) swizzle of the Color32 </summary>
        public static Color32 _rb0b(this Color32 i) { return new Color32 (i.r, i.b, 0, i.b); }


        /// <summary> Returns a (r, b, 0, a) swizzle of the Color32 </summary>
        public static Color32 _rb0a(this Color32 i) { return new Color32 (i.r, i.b, 0, i.a); }


        /// <summary> Returns a (r, b, 0, 0) swizzle of the Color32 </summary>
        public static Color32 _rb00(this Color32 i) { return new Color32 (i.r, i.b, 0, 0); }


        /// <summary> Returns a (r, b, 0, 1) swizzle of the Color32 </summary>
        public static Color32 _rb01(this Color32 i) { return new Color32 (i.r, i.b, 0, 255); }


        /// <summary> Returns a (r, b, 0, p) swizzle of the Color32 </summary>
        public static Color32 _rb0p(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, 0, extraParameter); }

        /// <summary> Returns a (r, b, 1, r) swizzle of the Color32 </summary>
        public static Color32 _rb1r(this Color32 i) { return new Color32 (i.r, i.b, 255, i.r); }


        /// <summary> Returns a (r, b, 1, g) swizzle of the Color32 </summary>
        public static Color32 _rb1g(this Color32 i) { return new Color32 (i.r, i.b, 255, i.g); }


        /// <summary> Returns a (r, b, 1, b) swizzle of the Color32 </summary>
        public static Color32 _rb1b(this Color32 i) { return new Color32 (i.r, i.b, 255, i.b); }


        /// <summary> Returns a (r, b, 1, a) swizzle of the Color32 </summary>
        public static Color32 _rb1a(this Color32 i) { return new Color32 (i.r, i.b, 255, i.a); }


        /// <summary> Returns a (r, b, 1, 0) swizzle of the Color32 </summary>
        public static Color32 _rb10(this Color32 i) { return new Color32 (i.r, i.b, 255, 0); }


        /// <summary> Returns a (r, b, 1, 1) swizzle of the Color32 </summary>
        public static Color32 _rb11(this Color32 i) { return new Color32 (i.r, i.b, 255, 255); }


        /// <summary> Returns a (r, b, 1, p) swizzle of the Color32 </summary>
        public static Color32 _rb1p(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, 255, extraParameter); }

        /// <summary> Returns a (r, b, p, r) swizzle of the Color32 </summary>
        public static Color32 _rbpr(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, extraParameter, i.r); }


        /// <summary> Returns a (r, b, p, g) swizzle of the Color32 </summary>
        public static Color32 _rbpg(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, extraParameter, i.g); }


        /// <summary> Returns a (r, b, p, b) swizzle of the Color32 </summary>
        public static Color32 _rbpb(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, extraParameter, i.b); }


        /// <summary> Returns a (r, b, p, a) swizzle of the Color32 </summary>
        public static Color32 _rbpa(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, extraParameter, i.a); }


        /// <summary> Returns a (r, b, p, 0) swizzle of the Color32 </summary>
        public static Color32 _rbp0(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, extraParameter, 0); }


        /// <summary> Returns a (r, b, p, 1) swizzle of the Color32 </summary>
        public static Color32 _rbp1(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, extraParameter, 255); }


        /// <summary> Returns a (r, b, p, p) swizzle of the Color32 </summary>
        public static Color32 _rbpp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.b, extraParameter, extraParameter); }

        /// <summary> Returns a (r, a, r, r) swizzle of the Color32 </summary>
        public static Color32 _rarr(this Color32 i) { return new Color32 (i.r, i.a, i.r, i.r); }


        /// <summary> Returns a (r, a, r, g) swizzle of the Color32 </summary>
        public static Color32 _rarg(this Color32 i) { return new Color32 (i.r, i.a, i.r, i.g); }


        /// <summary> Returns a (r, a, r, b) swizzle of the Color32 </summary>
        public static Color32 _rarb(this Color32 i) { return new Color32 (i.r, i.a, i.r, i.b); }


        /// <summary> Returns a (r, a, r, a) swizzle of the Color32 </summary>
        public static Color32 _rara(this Color32 i) { return new Color32 (i.r, i.a, i.r, i.a); }


        /// <summary> Returns a (r, a, r, 0) swizzle of the Color32 </summary>
        public static Color32 _rar0(this Color32 i) { return new Color32 (i.r, i.a, i.r, 0); }


        /// <summary> Returns a (r, a, r, 1) swizzle of the Color32 </summary>
        public static Color32 _rar1(this Color32 i) { return new Color32 (i.r, i.a, i.r, 255); }


        /// <summary> Returns a (r, a, r, p) swizzle of the Color32 </summary>
        public static Color32 _rarp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.a, i.r, extraParameter); }

        /// <summary> Returns a (r, a, g, r) swizzle of the Color32 </summary>
        public static Color32 _ragr(this Color32 i) { return new Color32 (i.r, i.a, i.g, i.r); }


        /// <summary> Returns a (r, a, g, g) swizzle of the Color32 </summary>
        public static Color32 _ragg(this Color32 i) { return new Color32 (i.r, i.a, i.g, i.g); }


        /// <summary> Returns a (r, a, g, b) swizzle of the Color32 </summary>
        public static Color32 _ragb(this Color32 i) { return new Color32 (i.r, i.a, i.g, i.b); }


        /// <summary> Returns a (r, a, g, a) swizzle of the Color32 </summary>
        public static Color32 _raga(this Color32 i) { return new Color32 (i.r, i.a, i.g, i.a); }


        /// <summary> Returns a (r, a, g, 0) swizzle of the Color32 </summary>
        public static Color32 _rag0(this Color32 i) { return new Color32 (i.r, i.a, i.g, 0); }


        /// <summary> Returns a (r, a, g, 1) swizzle of the Color32 </summary>
        public static Color32 _rag1(this Color32 i) { return new Color32 (i.r, i.a, i.g, 255); }


        /// <summary> Returns a (r, a, g, p) swizzle of the Color32 </summary>
        public static Color32 _ragp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.a, i.g, extraParameter); }

        /// <summary> Returns a (r, a, b, r) swizzle of the Color32 </summary>
        public static Color32 _rabr(this Color32 i) { return new Color32 (i.r, i.a, i.b, i.r); }


        /// <summary> Returns a (r, a, b, g) swizzle of the Color32 </summary>
        public static Color32 _rabg(this Color32 i) { return new Color32 (i.r, i.a, i.b, i.g); }


        /// <summary> Returns a (r, a, b, b) swizzle of the Color32 </summary>
        public static Color32 _rabb(this Color32 i) { return new Color32 (i.r, i.a, i.b, i.b); }


        /// <summary> Returns a (r, a, b, a) swizzle of the Color32 </summary>
        public static Color32 _raba(this Color32 i) { return new Color32 (i.r, i.a, i.b, i.a); }


        /// <summary> Returns a (r, a, b, 0) swizzle of the Color32 </summary>
        public static Color32 _rab0(this Color32 i) { return new Color32 (i.r, i.a, i.b, 0); }


        /// <summary> Returns a (r, a, b, 1) swizzle of the Color32 </summary>
        public static Color32 _rab1(this Color32 i) { return new Color32 (i.r, i.a, i.b, 255); }


        /// <summary> Returns a (r, a, b, p) swizzle of the Color32 </summary>
        public static Color32 _rabp(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.a, i.b, extraParameter); }

        /// <summary> Returns a (r, a, a, r) swizzle of the Color32 </summary>
        public static Color32 _raar(this Color32 i) { return new Color32 (i.r, i.a, i.a, i.r); }


        /// <summary> Returns a (r, a, a, g) swizzle of the Color32 </summary>
        public static Color32 _raag(this Color32 i) { return new Color32 (i.r, i.a, i.a, i.g); }


        /// <summary> Returns a (r, a, a, b) swizzle of the Color32 </summary>
        public static Color32 _raab(this Color32 i) { return new Color32 (i.r, i.a, i.a, i.b); }


        /// <summary> Returns a (r, a, a, a) swizzle of the Color32 </summary>
        public static Color32 _raaa(this Color32 i) { return new Color32 (i.r, i.a, i.a, i.a); }


        /// <summary> Returns a (r, a, a, 0) swizzle of the Color32 </summary>
        public static Color32 _raa0(this Color32 i) { return new Color32 (i.r, i.a, i.a, 0); }


        /// <summary> Returns a (r, a, a, 1) swizzle of the Color32 </summary>
        public static Color32 _raa1(this Color32 i) { return new Color32 (i.r, i.a, i.a, 255); }


        /// <summary> Returns a (r, a, a, p) swizzle of the Color32 </summary>
        public static Color32 _raap(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.a, i.a, extraParameter); }

        /// <summary> Returns a (r, a, 0, r) swizzle of the Color32 </summary>
        public static Color32 _ra0r(this Color32 i) { return new Color32 (i.r, i.a, 0, i.r); }


        /// <summary> Returns a (r, a, 0, g) swizzle of the Color32 </summary>
        public static Color32 _ra0g(this Color32 i) { return new Color32 (i.r, i.a, 0, i.g); }


        /// <summary> Returns a (r, a, 0, b) swizzle of the Color32 </summary>
        public static Color32 _ra0b(this Color32 i) { return new Color32 (i.r, i.a, 0, i.b); }


        /// <summary> Returns a (r, a, 0, a) swizzle of the Color32 </summary>
        public static Color32 _ra0a(this Color32 i) { return new Color32 (i.r, i.a, 0, i.a); }


        /// <summary> Returns a (r, a, 0, 0) swizzle of the Color32 </summary>
        public static Color32 _ra00(this Color32 i) { return new Color32 (i.r, i.a, 0, 0); }


        /// <summary> Returns a (r, a, 0, 1) swizzle of the Color32 </summary>
        public static Color32 _ra01(this Color32 i) { return new Color32 (i.r, i.a, 0, 255); }


        /// <summary> Returns a (r, a, 0, p) swizzle of the Color32 </summary>
        public static Color32 _ra0p(this Color32 i, byte extraParameter) { return new Color32 (i.r, i.a, 0, extraParameter); }

        /// <summary> Returns a (r, a, 1, r) swizzle of the Color32 </summary>
        public static Color32 _ra1r(this Color32 i) { return new Color32 (i.r, i.a, 255, i.r); }
    }
}
