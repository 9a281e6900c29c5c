/*
 * Extension methods on UnityEngine.Color that each return a new Color whose red, green, blue and
 * alpha, in that order, come from the four characters after the underscore in the method name. An
 * r, g, b or a copies that channel of the input, 0 and 1 give the constants 0f and 1f, and p gives
 * the float argument extraParameter. Any method with a p in its name takes that one float, and
 * every p slot gets the same value. Color is a struct passed by value, so the receiver is never
 * changed. The methods share no state and need no call order, and values go to the Color
 * constructor with no clamping or checks here.
 */
using UnityEngine;
namespace WelneRia.Swizzle
{
  static public partial class SwizzleExtensionColor
  {
    /// <summary>
    /// Puts the input's red into all four channels, including alpha. For example (0.2, 0.5, 0.8, 1)
    /// becomes (0.2, 0.2, 0.2, 0.2): a grey whose alpha is also 0.2. Methods run in a fixed order:
    /// the last character steps through r, g, b, a, 0, 1, p, then the one before it steps, and so
    /// on. Any new method should keep that order.
    /// </summary>
    static public Color _rrrr(this Color i) { return new Color(i.r, i.r, i.r, i.r); }
    static public Color _rrrg(this Color i) { return new Color(i.r, i.r, i.r, i.g); }
    static public Color _rrrb(this Color i) { return new Color(i.r, i.r, i.r, i.b); }
    static public Color _rrra(this Color i) { return new Color(i.r, i.r, i.r, i.a); }
    /// <summary>
    /// A literal 0f in the alpha slot ignores the input's alpha, so (0.2, 0.5, 0.8, 1) gives (0.2,
    /// 0.2, 0.2, 0).
    /// </summary>
    static public Color _rrr0(this Color i) { return new Color(i.r, i.r, i.r, 0f); }
    /// <summary>
    /// Same grey from red as _rrr0, but alpha is forced to 1f. For example (0.3, x, y, z) gives
    /// (0.3, 0.3, 0.3, 1) whatever x, y and z are.
    /// </summary>
    static public Color _rrr1(this Color i) { return new Color(i.r, i.r, i.r, 1f); }
    /// <summary>
    /// First method that needs extraParameter; it lands in the alpha slot unchanged. Calling it on
    /// (0.2, 0.5, 0.8, 1) with 0.75 gives (0.2, 0.2, 0.2, 0.75). Values outside 0..1, negative
    /// values and NaN pass through as given, since nothing here clamps or checks them.
    /// </summary>
    static public Color _rrrp(this Color i, float extraParameter) { return new Color(i.r, i.r, i.r, extraParameter); }
    static public Color _rrgr(this Color i) { return new Color(i.r, i.r, i.g, i.r); }
    static public Color _rrgg(this Color i) { return new Color(i.r, i.r, i.g, i.g); }
    static public Color _rrgb(this Color i) { return new Color(i.r, i.r, i.g, i.b); }
    static public Color _rrga(this Color i) { return new Color(i.r, i.r, i.g, i.a); }
    static public Color _rrg0(this Color i) { return new Color(i.r, i.r, i.g, 0f); }
    static public Color _rrg1(this Color i) { return new Color(i.r, i.r, i.g, 1f); }
    static public Color _rrgp(this Color i, float extraParameter) { return new Color(i.r, i.r, i.g, extraParameter); }
    /// <summary>
    /// The third character is now b, so blue in the result is the input's blue while red and green
    /// stay copies of red.
    /// </summary>
    static public Color _rrbr(this Color i) { return new Color(i.r, i.r, i.b, i.r); }
    static public Color _rrbg(this Color i) { return new Color(i.r, i.r, i.b, i.g); }
    static public Color _rrbb(this Color i) { return new Color(i.r, i.r, i.b, i.b); }
    static public Color _rrba(this Color i) { return new Color(i.r, i.r, i.b, i.a); }
    static public Color _rrb0(this Color i) { return new Color(i.r, i.r, i.b, 0f); }
    static public Color _rrb1(this Color i) { return new Color(i.r, i.r, i.b, 1f); }
    static public Color _rrbp(this Color i, float extraParameter) { return new Color(i.r, i.r, i.b, extraParameter); }
    /// <summary>
    /// Input alpha can be placed in a colour slot. Here it becomes the result's blue: (0.2, 0.5,
    /// 0.8, 0.4) gives (0.2, 0.2, 0.4, 0.2).
    /// </summary>
    static public Color _rrar(this Color i) { return new Color(i.r, i.r, i.a, i.r); }
    static public Color _rrag(this Color i) { return new Color(i.r, i.r, i.a, i.g); }
    static public Color _rrab(this Color i) { return new Color(i.r, i.r, i.a, i.b); }
    static public Color _rraa(this Color i) { return new Color(i.r, i.r, i.a, i.a); }
    static public Color _rra0(this Color i) { return new Color(i.r, i.r, i.a, 0f); }
    static public Color _rra1(this Color i) { return new Color(i.r, i.r, i.a, 1f); }
    static public Color _rrap(this Color i, float extraParameter) { return new Color(i.r, i.r, i.a, extraParameter); }
    /// <summary>
    /// A 0 in the third position fixes the result's blue at 0f, whatever the input's blue is.
    /// </summary>
    static public Color _rr0r(this Color i) { return new Color(i.r, i.r, 0f, i.r); }
    static public Color _rr0g(this Color i) { return new Color(i.r, i.r, 0f, i.g); }
    static public Color _rr0b(this Color i) { return new Color(i.r, i.r, 0f, i.b); }
    static public Color _rr0a(this Color i) { return new Color(i.r, i.r, 0f, i.a); }
    /// <summary>
    /// Both trailing slots are constants, so only the input's red is read. (0.6, 0.1, 0.9, 1) gives
    /// (0.6, 0.6, 0, 0).
    /// </summary>
    static public Color _rr00(this Color i) { return new Color(i.r, i.r, 0f, 0f); }
    static public Color _rr01(this Color i) { return new Color(i.r, i.r, 0f, 1f); }
    static public Color _rr0p(this Color i, float extraParameter) { return new Color(i.r, i.r, 0f, extraParameter); }
    /// <summary>
    /// A 1 in the third position fixes blue at 1f; the fourth character still picks the alpha
    /// source.
    /// </summary>
    static public Color _rr1r(this Color i) { return new Color(i.r, i.r, 1f, i.r); }
    static public Color _rr1g(this Color i) { return new Color(i.r, i.r, 1f, i.g); }
    static public Color _rr1b(this Color i) { return new Color(i.r, i.r, 1f, i.b); }
    static public Color _rr1a(this Color i) { return new Color(i.r, i.r, 1f, i.a); }
    static public Color _rr10(this Color i) { return new Color(i.r, i.r, 1f, 0f); }
    static public Color _rr11(this Color i) { return new Color(i.r, i.r, 1f, 1f); }
    static public Color _rr1p(this Color i, float extraParameter) { return new Color(i.r, i.r, 1f, extraParameter); }
    /// <summary>
    /// Here extraParameter fills blue rather than alpha. With input (0.2, 0.5, 0.8, 1) and 0.9, the
    /// result is (0.2, 0.2, 0.9, 0.2).
    /// </summary>
    static public Color _rrpr(this Color i, float extraParameter) { return new Color(i.r, i.r, extraParameter, i.r); }
    static public Color _rrpg(this Color i, float extraParameter) { return new Color(i.r, i.r, extraParameter, i.g); }
    static public Color _rrpb(this Color i, float extraParameter) { return new Color(i.r, i.r, extraParameter, i.b); }
    static public Color _rrpa(this Color i, float extraParameter) { return new Color(i.r, i.r, extraParameter, i.a); }
    static public Color _rrp0(this Color i, float extraParameter) { return new Color(i.r, i.r, extraParameter, 0f); }
    static public Color _rrp1(this Color i, float extraParameter) { return new Color(i.r, i.r, extraParameter, 1f); }
    /// <summary>
    /// Two p slots still take one argument, so blue and alpha get the same number. With 0.5, (0.2,
    /// x, y, z) gives (0.2, 0.2, 0.5, 0.5). Setting blue and alpha to different values needs
    /// another step after this call.
    /// </summary>
    static public Color _rrpp(this Color i, float extraParameter) { return new Color(i.r, i.r, extraParameter, extraParameter); }
    /// <summary>
    /// Start of the group whose second character is g. From here on the result's green is the
    /// input's green, not a copy of red.
    /// </summary>
    static public Color _rgrr(this Color i) { return new Color(i.r, i.g, i.r, i.r); }
    static public Color _rgrg(this Color i) { return new Color(i.r, i.g, i.r, i.g); }
    static public Color _rgrb(this Color i) { return new Color(i.r, i.g, i.r, i.b); }
    static public Color _rgra(this Color i) { return new Color(i.r, i.g, i.r, i.a); }
    static public Color _rgr0(this Color i) { return new Color(i.r, i.g, i.r, 0f); }
    static public Color _rgr1(this Color i) { return new Color(i.r, i.g, i.r, 1f); }
    static public Color _rgrp(this Color i, float extraParameter) { return new Color(i.r, i.g, i.r, extraParameter); }
    static public Color _rggr(this Color i) { return new Color(i.r, i.g, i.g, i.r); }
    /// <summary>
    /// Red stays red, and green is copied into blue and alpha. (0.2, 0.5, 0.8, 1) gives (0.2, 0.5,
    /// 0.5, 0.5).
    /// </summary>
    static public Color _rggg(this Color i) { return new Color(i.r, i.g, i.g, i.g); }
    static public Color _rggb(this Color i) { return new Color(i.r, i.g, i.g, i.b); }
    static public Color _rgga(this Color i) { return new Color(i.r, i.g, i.g, i.a); }
    static public Color _rgg0(this Color i) { return new Color(i.r, i.g, i.g, 0f); }
    static public Color _rgg1(this Color i) { return new Color(i.r, i.g, i.g, 1f); }
    static public Color _rggp(this Color i, float extraParameter) { return new Color(i.r, i.g, i.g, extraParameter); }
    static public Color _rgbr(this Color i) { return new Color(i.r, i.g, i.b, i.r); }
    static public Color _rgbg(this Color i) { return new Color(i.r, i.g, i.b, i.g); }
    static public Color _rgbb(this Color i) { return new Color(i.r, i.g, i.b, i.b); }
    /// <summary>
    /// Each channel maps to itself, so the result equals the input field for field. (0.2, 0.5, 0.8,
    /// 1) gives (0.2, 0.5, 0.8, 1).
    /// </summary>
    static public Color _rgba(this Color i) { return new Color(i.r, i.g, i.b, i.a); }
    /// <summary>
    /// Keeps the input's colour channels and sets alpha to 0f. (0.2, 0.5, 0.8, 1) gives (0.2, 0.5,
    /// 0.8, 0).
    /// </summary>
    static public Color _rgb0(this Color i) { return new Color(i.r, i.g, i.b, 0f); }
    /// <summary>
    /// Keeps red, green and blue and sets alpha to 1f, whatever the input alpha was, so (0.2, 0.5,
    /// 0.8, 0.3) gives (0.2, 0.5, 0.8, 1).
    /// </summary>
    static public Color _rgb1(this Color i) { return new Color(i.r, i.g, i.b, 1f); }
    /// <summary>
    /// Keeps the three colour channels and puts extraParameter in alpha. (0.2, 0.5, 0.8, 1) with
    /// 0.25 gives (0.2, 0.5, 0.8, 0.25).
    /// </summary>
    static public Color _rgbp(this Color i, float extraParameter) { return new Color(i.r, i.g, i.b, extraParameter); }
    static public Color _rgar(this Color i) { return new Color(i.r, i.g, i.a, i.r); }
    static public Color _rgag(this Color i) { return new Color(i.r, i.g, i.a, i.g); }
    static public Color _rgab(this Color i) { return new Color(i.r, i.g, i.a, i.b); }
    /// <summary>
    /// Copies alpha into both blue and alpha, so the input's blue is dropped. (0.2, 0.5, 0.8, 0.4)
    /// gives (0.2, 0.5, 0.4, 0.4).
    /// </summary>
    static public Color _rgaa(this Color i) { return new Color(i.r, i.g, i.a, i.a); }
    static public Color _rga0(this Color i) { return new Color(i.r, i.g, i.a, 0f); }
    static public Color _rga1(this Color i) { return new Color(i.r, i.g, i.a, 1f); }
    static public Color _rgap(this Color i, float extraParameter) { return new Color(i.r, i.g, i.a, extraParameter); }
    static public Color _rg0r(this Color i) { return new Color(i.r, i.g, 0f, i.r); }
    static public Color _rg0g(this Color i) { return new Color(i.r, i.g, 0f, i.g); }
    static public Color _rg0b(this Color i) { return new Color(i.r, i.g, 0f, i.b); }
    static public Color _rg0a(this Color i) { return new Color(i.r, i.g, 0f, i.a); }
    /// <summary>
    /// Only red and green survive; blue and alpha are both 0f, so (0.2, 0.5, 0.8, 1) gives (0.2,
    /// 0.5, 0, 0).
    /// </summary>
    static public Color _rg00(this Color i) { return new Color(i.r, i.g, 0f, 0f); }
    static public Color _rg01(this Color i) { return new Color(i.r, i.g, 0f, 1f); }
    static public Color _rg0p(this Color i, float extraParameter) { return new Color(i.r, i.g, 0f, extraParameter); }
    static public Color _rg1r(this Color i) { return new Color(i.r, i.g, 1f, i.r); }
    static public Color _rg1g(this Color i) { return new Color(i.r, i.g, 1f, i.g); }
    static public Color _rg1b(this Color i) { return new Color(i.r, i.g, 1f, i.b); }
    static public Color _rg1a(this Color i) { return new Color(i.r, i.g, 1f, i.a); }
    static public Color _rg10(this Color i) { return new Color(i.r, i.g, 1f, 0f); }
    static public Color _rg11(this Color i) { return new Color(i.r, i.g, 1f, 1f); }
    static public Color _rg1p(this Color i, float extraParameter) { return new Color(i.r, i.g, 1f, extraParameter); }
    /// <summary>
    /// extraParameter fills blue, and alpha takes a copy of red. (0.2, 0.5, 0.8, 1) with 0.7 gives
    /// (0.2, 0.5, 0.7, 0.2).
    /// </summary>
    static public Color _rgpr(this Color i, float extraParameter) { return new Color(i.r, i.g, extraParameter, i.r); }
    static public Color _rgpg(this Color i, float extraParameter) { return new Color(i.r, i.g, extraParameter, i.g); }
    static public Color _rgpb(this Color i, float extraParameter) { return new Color(i.r, i.g, extraParameter, i.b); }
    static public Color _rgpa(this Color i, float extraParameter) { return new Color(i.r, i.g, extraParameter, i.a); }
    static public Color _rgp0(this Color i, float extraParameter) { return new Color(i.r, i.g, extraParameter, 0f); }
    static public Color _rgp1(this Color i, float extraParameter) { return new Color(i.r, i.g, extraParameter, 1f); }
    /// <summary>
    /// One argument fills both blue and alpha. With 0.6, (0.2, 0.5, x, y) gives (0.2, 0.5, 0.6,
    /// 0.6).
    /// </summary>
    static public Color _rgpp(this Color i, float extraParameter) { return new Color(i.r, i.g, extraParameter, extraParameter); }
    /// <summary>
    /// Start of the group whose second character is b, so the result's green slot holds the input's
    /// blue.
    /// </summary>
    static public Color _rbrr(this Color i) { return new Color(i.r, i.b, i.r, i.r); }
    static public Color _rbrg(this Color i) { return new Color(i.r, i.b, i.r, i.g); }
    static public Color _rbrb(this Color i) { return new Color(i.r, i.b, i.r, i.b); }
    static public Color _rbra(this Color i) { return new Color(i.r, i.b, i.r, i.a); }
    static public Color _rbr0(this Color i) { return new Color(i.r, i.b, i.r, 0f); }
    static public Color _rbr1(this Color i) { return new Color(i.r, i.b, i.r, 1f); }
    static public Color _rbrp(this Color i, float extraParameter) { return new Color(i.r, i.b, i.r, extraParameter); }
    static public Color _rbgr(this Color i) { return new Color(i.r, i.b, i.g, i.r); }
    static public Color _rbgg(this Color i) { return new Color(i.r, i.b, i.g, i.g); }
    static public Color _rbgb(this Color i) { return new Color(i.r, i.b, i.g, i.b); }
    /// <summary>
    /// Swaps green and blue and keeps red and alpha. (0.2, 0.5, 0.8, 1) gives (0.2, 0.8, 0.5, 1).
    /// Applying it twice gives back the original values.
    /// </summary>
    static public Color _rbga(this Color i) { return new Color(i.r, i.b, i.g, i.a); }
    static public Color _rbg0(this Color i) { return new Color(i.r, i.b, i.g, 0f); }
    static public Color _rbg1(this Color i) { return new Color(i.r, i.b, i.g, 1f); }
    static public Color _rbgp(this Color i, float extraParameter) { return new Color(i.r, i.b, i.g, extraParameter); }
    static public Color _rbbr(this Color i) { return new Color(i.r, i.b, i.b, i.r); }
    static public Color _rbbg(this Color i) { return new Color(i.r, i.b, i.b, i.g); }
    /// <summary>
    /// The input's green is never read; blue fills three slots. (0.2, 0.5, 0.8, 1) gives (0.2, 0.8,
    /// 0.8, 0.8).
    /// </summary>
    static public Color _rbbb(this Color i) { return new Color(i.r, i.b, i.b, i.b); }
    static public Color _rbba(this Color i) { return new Color(i.r, i.b, i.b, i.a); }
    static public Color _rbb0(this Color i) { return new Color(i.r, i.b, i.b, 0f); }
    static public Color _rbb1(this Color i) { return new Color(i.r, i.b, i.b, 1f); }
    static public Color _rbbp(this Color i, float extraParameter) { return new Color(i.r, i.b, i.b, extraParameter); }
    static public Color _rbar(this Color i) { return new Color(i.r, i.b, i.a, i.r); }
    static public Color _rbag(this Color i) { return new Color(i.r, i.b, i.a, i.g); }
    static public Color _rbab(this Color i) { return new Color(i.r, i.b, i.a, i.b); }
    static public Color _rbaa(this Color i) { return new Color(i.r, i.b, i.a, i.a); }
    static public Color _rba0(this Color i) { return new Color(i.r, i.b, i.a, 0f); }
    static public Color _rba1(this Color i) { return new Color(i.r, i.b, i.a, 1f); }
    static public Color _rbap(this Color i, float extraParameter) { return new Color(i.r, i.b, i.a, extraParameter); }
    static public Color _rb0r(this Color i) { return new Color(i.r, i.b, 0f, i.r); }
    static public Color _rb0g(this Color i) { return new Color(i.r, i.b, 0f, i.g); }
    static public Color _rb0b(this Color i) { return new Color(i.r, i.b, 0f, i.b); }
    static public Color _rb0a(this Color i) { return new Color(i.r, i.b, 0f, i.a); }
    /// <summary>
    /// Reads only red and blue. (0.2, 0.5, 0.8, 1) gives (0.2, 0.8, 0, 0).
    /// </summary>
    static public Color _rb00(this Color i) { return new Color(i.r, i.b, 0f, 0f); }
    static public Color _rb01(this Color i) { return new Color(i.r, i.b, 0f, 1f); }
    static public Color _rb0p(this Color i, float extraParameter) { return new Color(i.r, i.b, 0f, extraParameter); }
    static public Color _rb1r(this Color i) { return new Color(i.r, i.b, 1f, i.r); }
    static public Color _rb1g(this Color i) { return new Color(i.r, i.b, 1f, i.g); }
    static public Color _rb1b(this Color i) { return new Color(i.r, i.b, 1f, i.b); }
    static public Color _rb1a(this Color i) { return new Color(i.r, i.b, 1f, i.a); }
    static public Color _rb10(this Color i) { return new Color(i.r, i.b, 1f, 0f); }
    static public Color _rb11(this Color i) { return new Color(i.r, i.b, 1f, 1f); }
    static public Color _rb1p(this Color i, float extraParameter) { return new Color(i.r, i.b, 1f, extraParameter); }
    static public Color _rbpr(this Color i, float extraParameter) { return new Color(i.r, i.b, extraParameter, i.r); }
    static public Color _rbpg(this Color i, float extraParameter) { return new Color(i.r, i.b, extraParameter, i.g); }
    static public Color _rbpb(this Color i, float extraParameter) { return new Color(i.r, i.b, extraParameter, i.b); }
    static public Color _rbpa(this Color i, float extraParameter) { return new Color(i.r, i.b, extraParameter, i.a); }
    static public Color _rbp0(this Color i, float extraParameter) { return new Color(i.r, i.b, extraParameter, 0f); }
    static public Color _rbp1(this Color i, float extraParameter) { return new Color(i.r, i.b, extraParameter, 1f); }
    /// <summary>
    /// Both p slots get the same value. With 0.1, (0.2, 0.5, 0.8, 1) gives (0.2, 0.8, 0.1, 0.1).
    /// </summary>
    static public Color _rbpp(this Color i, float extraParameter) { return new Color(i.r, i.b, extraParameter, extraParameter); }
    /// <summary>
    /// Start of the group whose second character is a, so the input's alpha goes into the result's
    /// green.
    /// </summary>
    static public Color _rarr(this Color i) { return new Color(i.r, i.a, i.r, i.r); }
    static public Color _rarg(this Color i) { return new Color(i.r, i.a, i.r, i.g); }
    static public Color _rarb(this Color i) { return new Color(i.r, i.a, i.r, i.b); }
    static public Color _rara(this Color i) { return new Color(i.r, i.a, i.r, i.a); }
    static public Color _rar0(this Color i) { return new Color(i.r, i.a, i.r, 0f); }
    static public Color _rar1(this Color i) { return new Color(i.r, i.a, i.r, 1f); }
    static public Color _rarp(this Color i, float extraParameter) { return new Color(i.r, i.a, i.r, extraParameter); }
    static public Color _ragr(this Color i) { return new Color(i.r, i.a, i.g, i.r); }
    static public Color _ragg(this Color i) { return new Color(i.r, i.a, i.g, i.g); }
    /// <summary>
    /// Rotates through the channels, keeping red in place: result green takes alpha, blue takes
    /// green, and alpha takes blue. (0.2, 0.5, 0.8, 0.4) gives (0.2, 0.4, 0.5, 0.8).
    /// </summary>
    static public Color _ragb(this Color i) { return new Color(i.r, i.a, i.g, i.b); }
    static public Color _raga(this Color i) { return new Color(i.r, i.a, i.g, i.a); }
    static public Color _rag0(this Color i) { return new Color(i.r, i.a, i.g, 0f); }
    static public Color _rag1(this Color i) { return new Color(i.r, i.a, i.g, 1f); }
    static public Color _ragp(this Color i, float extraParameter) { return new Color(i.r, i.a, i.g, extraParameter); }
    static public Color _rabr(this Color i) { return new Color(i.r, i.a, i.b, i.r); }
    static public Color _rabg(this Color i) { return new Color(i.r, i.a, i.b, i.g); }
    static public Color _rabb(this Color i) { return new Color(i.r, i.a, i.b, i.b); }
    static public Color _raba(this Color i) { return new Color(i.r, i.a, i.b, i.a); }
    static public Color _rab0(this Color i) { return new Color(i.r, i.a, i.b, 0f); }
    static public Color _rab1(this Color i) { return new Color(i.r, i.a, i.b, 1f); }
    static public Color _rabp(this Color i, float extraParameter) { return new Color(i.r, i.a, i.b, extraParameter); }
    static public Color _raar(this Color i) { return new Color(i.r, i.a, i.a, i.r); }
    static public Color _raag(this Color i) { return new Color(i.r, i.a, i.a, i.g); }
    static public Color _raab(this Color i) { return new Color(i.r, i.a, i.a, i.b); }
    /// <summary>
    /// Red is kept and alpha is copied into the other three slots. (0.2, 0.5, 0.8, 0.4) gives (0.2,
    /// 0.4, 0.4, 0.4).
    /// </summary>
    static public Color _raaa(this Color i) { return new Color(i.r, i.a, i.a, i.a); }
    static public Color _raa0(this Color i) { return new Color(i.r, i.a, i.a, 0f); }
    static public Color _raa1(this Color i) { return new Color(i.r, i.a, i.a, 1f); }
    static public Color _raap(this Color i, float extraParameter) { return new Color(i.r, i.a, i.a, extraParameter); }
    static public Color _ra0r(this Color i) { return new Color(i.r, i.a, 0f, i.r); }
    static public Color _ra0g(this Color i) { return new Color(i.r, i.a, 0f, i.g); }
    static public Color _ra0b(this Color i) { return new Color(i.r, i.a, 0f, i.b); }
    static public Color _ra0a(this Color i) { return new Color(i.r, i.a, 0f, i.a); }
    /// <summary>
    /// Reads only red and alpha: (0.2, 0.5, 0.8, 0.4) gives (0.2, 0.4, 0, 0).
    /// </summary>
    static public Color _ra00(this Color i) { return new Color(i.r, i.a, 0f, 0f); }
    static public Color _ra01(this Color i) { return new Color(i.r, i.a, 0f, 1f); }
    static public Color _ra0p(this Color i, float extraParameter) { return new Color(i.r, i.a, 0f, extraParameter); }
    static public Color _ra1r(this Color i) { return new Color(i.r, i.a, 1f, i.r); }
    static public Color _ra1g(this Color i) { return new Color(i.r, i.a, 1f, i.g); }
    static public Color _ra1b(this Color i) { return new Color(i.r, i.a, 1f, i.b); }
    static public Color _ra1a(this Color i) { return new Color(i.r, i.a, 1f, i.a); }
    static public Color _ra10(this Color i) { return new Color(i.r, i.a, 1f, 0f); }
    /// <summary>
    /// Red and alpha go into the first two slots, and the last two are the constant 1f. (0.2, 0.5,
    /// 0.8, 0.4) gives (0.2, 0.4, 1, 1).
    /// </summary>
    static public Color _ra11(this Color i) { return new Color(i.r, i.a, 1f, 1f); }
    static public Color _ra1p(this Color i, float extraParameter) { return new Color(i.r, i.a, 1f, extraParameter); }
    /// <summary>
    /// extraParameter goes only into blue, and alpha is a copy of red. With 0.9, (0.2, 0.5, 0.8,
    /// 0.4) gives (0.2, 0.4, 0.9, 0.2).
    /// </summary>
    static public Color _rapr(this Color i, float extraParameter) { return new Color(i.r, i.a, extraParameter, i.r); }
    static public Color _rapg(this Color i, float extraParameter) { return new Color(i.r, i.a, extraParameter, i.g); }
    static public Color _rapb(this Color i, float extraParameter) { return new Color(i.r, i.a, extraParameter, i.b); }
    static public Color _rapa(this Color i, float extraParameter) { return new Color(i.r, i.a, extraParameter, i.a); }
    static public Color _rap0(this Color i, float extraParameter) { return new Color(i.r, i.a, extraParameter, 0f); }
    static public Color _rap1(this Color i, float extraParameter) { return new Color(i.r, i.a, extraParameter, 1f); }
    /// <summary>
    /// One argument fills both blue and alpha. With 0.3, (0.2, x, y, 0.4) gives (0.2, 0.4, 0.3,
    /// 0.3).
    /// </summary>
    static public Color _rapp(this Color i, float extraParameter) { return new Color(i.r, i.a, extraParameter, extraParameter); }
    /// <summary>
    /// Start of the group with 0 in the second position. Green is fixed at 0f, and the input's
    /// green is read only where a later character asks for it.
    /// </summary>
    static public Color _r0rr(this Color i) { return new Color(i.r, 0f, i.r, i.r); }
    /// <summary>
    /// Green is fixed at 0f, blue takes red, and alpha takes the input's green. (0.2, 0.5, 0.8, 1)
    /// gives (0.2, 0, 0.2, 0.5).
    /// </summary>
    static public Color _r0rg(this Color i) { return new Color(i.r, 0f, i.r, i.g); }
  }
}
