/*
 * Builds rearranged copies of a UnityEngine.Color32 through extension methods. Each method's
 * suffix spells, in order, where the result's red, green, blue and alpha bytes come from. A letter
 * r, g, b or a copies that byte of the input, 0 writes 0, 1 writes 255, and p writes the byte
 * passed as extraParameter. Every method here puts the input's blue byte into the result's red
 * channel. No method keeps state or calls another, since each hands its four bytes straight to the
 * Color32 constructor, so the methods can be called in any order and chained.
 */
namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// With an input of r=10, g=20, b=30, a=40, the result is (30, 10, 40, 20): red takes b,
        /// green takes r, blue takes a and alpha takes g. Color32 is a struct and is passed by
        /// value, so the caller's colour is left unchanged and only the returned copy differs. The
        /// same sample input is used in the examples below.
        /// </summary>
        public static UnityEngine.Color32 _brag(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, i.a, i.g);
        public static UnityEngine.Color32 _brab(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, i.a, i.b);
        public static UnityEngine.Color32 _braa(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, i.a, i.a);
        /// <summary>
        /// A 0 in the suffix writes the literal byte 0. Here it lands in alpha, so the sample input
        /// gives (30, 10, 40, 0), which is fully transparent whatever alpha the input had.
        /// </summary>
        public static UnityEngine.Color32 _bra0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, i.a, 0);
        /// <summary>
        /// A 1 in the suffix becomes 255, not 1, because Color32 channels are bytes and 255 is the
        /// full value, which reads as 1.0 once converted to a float Color. Writing 1 would give a
        /// channel of about 0.004. The sample input gives the opaque (30, 10, 40, 255).
        /// </summary>
        public static UnityEngine.Color32 _bra1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, i.a, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _brap(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.r, i.a, extraParameter);
        /// <summary>
        /// From here on the result's blue is fixed at 0 and only the alpha source changes. This
        /// method copies input red into both green and alpha, so the sample input gives (30, 10, 0,
        /// 10).
        /// </summary>
        public static UnityEngine.Color32 _br0r(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 0, i.r);
        public static UnityEngine.Color32 _br0g(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 0, i.g);
        public static UnityEngine.Color32 _br0b(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 0, i.b);
        /// <summary>
        /// The sample input gives (30, 10, 0, 40). Input green is dropped entirely, and the
        /// original alpha survives in place.
        /// </summary>
        public static UnityEngine.Color32 _br0a(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 0, i.a);
        /// <summary>
        /// Both trailing channels are constants, so the result depends only on the input's b and r.
        /// The sample input gives (30, 10, 0, 0).
        /// </summary>
        public static UnityEngine.Color32 _br00(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 0, 0);
        /// <summary>
        /// The alpha of 255 makes the sample input the opaque (30, 10, 0, 255). In the p form that
        /// follows, the caller's byte goes into alpha instead. extraParameter is already a byte, so
        /// it cannot fall outside 0 to 255 and needs no clamping.
        /// </summary>
        public static UnityEngine.Color32 _br01(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 0, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _br0p(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.r, 0, extraParameter);
        /// <summary>
        /// From here the result's blue is fixed at 255. The sample input gives (30, 10, 255, 10).
        /// </summary>
        public static UnityEngine.Color32 _br1r(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 255, i.r);
        public static UnityEngine.Color32 _br1g(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 255, i.g);
        public static UnityEngine.Color32 _br1b(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 255, i.b);
        public static UnityEngine.Color32 _br1a(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 255, i.a);
        public static UnityEngine.Color32 _br10(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 255, 0);
        /// <summary>
        /// Both blue and alpha are 255 here, giving (30, 10, 255, 255). In the p-in-blue methods
        /// after this, the one extraParameter fills every p slot. For example, _brpp with 128
        /// writes 128 to both blue and alpha, giving (30, 10, 128, 128); no overload takes two
        /// separate bytes.
        /// </summary>
        public static UnityEngine.Color32 _br11(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.r, 255, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _br1p(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.r, 255, extraParameter);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _brpr(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.r, extraParameter, i.r);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _brpg(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.r, extraParameter, i.g);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _brpb(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.r, extraParameter, i.b);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _brpa(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.r, extraParameter, i.a);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _brp0(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.r, extraParameter, 0);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _brp1(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.r, extraParameter, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _brpp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.r, extraParameter, extraParameter);
        /// <summary>
        /// In this run the result's green keeps the input green, and the blue and alpha sources
        /// vary. The sample input gives (30, 20, 10, 10), with input red copied twice and input
        /// alpha dropped.
        /// </summary>
        public static UnityEngine.Color32 _bgrr(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.r, i.r);
        public static UnityEngine.Color32 _bgrg(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.r, i.g);
        public static UnityEngine.Color32 _bgrb(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.r, i.b);
        /// <summary>
        /// Red and blue trade places while green and alpha stay, so the sample input becomes (30,
        /// 20, 10, 40). This converts between RGBA and BGRA byte orders. Calling it twice returns
        /// the original colour, because the second swap undoes the first.
        /// </summary>
        public static UnityEngine.Color32 _bgra(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.r, i.a);
        /// <summary>
        /// This is the same red-blue swap with alpha forced to 0, which hides the colour in any
        /// alpha-blended use. The sample input gives (30, 20, 10, 0).
        /// </summary>
        public static UnityEngine.Color32 _bgr0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.r, 0);
        /// <summary>
        /// This is the red-blue swap with alpha forced to 255, so the result is opaque even when
        /// the input was not. The sample input gives (30, 20, 10, 255).
        /// </summary>
        public static UnityEngine.Color32 _bgr1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.r, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bgrp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, i.r, extraParameter);
        /// <summary>
        /// Input green fills both the result's green and blue. The sample input gives (30, 20, 20,
        /// 10).
        /// </summary>
        public static UnityEngine.Color32 _bggr(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.g, i.r);
        /// <summary>
        /// Only the input's b and g bytes are read here. The sample input gives (30, 20, 20, 20),
        /// so green repeats into alpha.
        /// </summary>
        public static UnityEngine.Color32 _bggg(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.g, i.g);
        public static UnityEngine.Color32 _bggb(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.g, i.b);
        public static UnityEngine.Color32 _bgga(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.g, i.a);
        public static UnityEngine.Color32 _bgg0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.g, 0);
        public static UnityEngine.Color32 _bgg1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.g, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bggp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, i.g, extraParameter);
        /// <summary>
        /// Input blue is read twice, for red and for blue. The sample input gives (30, 20, 30, 10).
        /// </summary>
        public static UnityEngine.Color32 _bgbr(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.b, i.r);
        public static UnityEngine.Color32 _bgbg(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.b, i.g);
        /// <summary>
        /// Three of the four result channels come from input blue, so the sample input gives (30,
        /// 20, 30, 30).
        /// </summary>
        public static UnityEngine.Color32 _bgbb(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.b, i.b);
        public static UnityEngine.Color32 _bgba(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.b, i.a);
        public static UnityEngine.Color32 _bgb0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.b, 0);
        public static UnityEngine.Color32 _bgb1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.b, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bgbp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, i.b, extraParameter);
        /// <summary>
        /// In this run, input alpha moves into the result's blue. Of the methods without p, only
        /// _bgaa also keeps alpha in alpha. The sample input gives (30, 20, 40, 10).
        /// </summary>
        public static UnityEngine.Color32 _bgar(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.a, i.r);
        public static UnityEngine.Color32 _bgag(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.a, i.g);
        public static UnityEngine.Color32 _bgab(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.a, i.b);
        /// <summary>
        /// Alpha fills both the blue and alpha slots, so the sample input gives (30, 20, 40, 40).
        /// </summary>
        public static UnityEngine.Color32 _bgaa(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.a, i.a);
        public static UnityEngine.Color32 _bga0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.a, 0);
        public static UnityEngine.Color32 _bga1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, i.a, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bgap(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, i.a, extraParameter);
        /// <summary>
        /// The result's blue is fixed at 0 in this run. The sample input gives (30, 20, 0, 10).
        /// </summary>
        public static UnityEngine.Color32 _bg0r(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 0, i.r);
        public static UnityEngine.Color32 _bg0g(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 0, i.g);
        public static UnityEngine.Color32 _bg0b(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 0, i.b);
        public static UnityEngine.Color32 _bg0a(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 0, i.a);
        /// <summary>
        /// Only the first two channels carry input data and the rest are cleared. The sample input
        /// gives (30, 20, 0, 0).
        /// </summary>
        public static UnityEngine.Color32 _bg00(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 0, 0);
        public static UnityEngine.Color32 _bg01(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 0, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bg0p(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, 0, extraParameter);
        /// <summary>
        /// The result's blue is fixed at 255 in this run. The sample input gives (30, 20, 255, 10).
        /// </summary>
        public static UnityEngine.Color32 _bg1r(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 255, i.r);
        public static UnityEngine.Color32 _bg1g(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 255, i.g);
        public static UnityEngine.Color32 _bg1b(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 255, i.b);
        public static UnityEngine.Color32 _bg1a(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 255, i.a);
        public static UnityEngine.Color32 _bg10(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 255, 0);
        /// <summary>
        /// Blue and alpha are both set to full, giving (30, 20, 255, 255). The p variants after
        /// this copy extraParameter unchanged into blue. For example, _bgpa with 128 gives (30, 20,
        /// 128, 40).
        /// </summary>
        public static UnityEngine.Color32 _bg11(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.g, 255, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bg1p(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, 255, extraParameter);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bgpr(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, extraParameter, i.r);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bgpg(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, extraParameter, i.g);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bgpb(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, extraParameter, i.b);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bgpa(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, extraParameter, i.a);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bgp0(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, extraParameter, 0);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bgp1(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, extraParameter, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bgpp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.g, extraParameter, extraParameter);
        /// <summary>
        /// In this block input blue fills both the result's red and green. The sample input gives
        /// (30, 30, 10, 10).
        /// </summary>
        public static UnityEngine.Color32 _bbrr(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.r, i.r);
        public static UnityEngine.Color32 _bbrg(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.r, i.g);
        public static UnityEngine.Color32 _bbrb(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.r, i.b);
        /// <summary>
        /// The sample input gives (30, 30, 10, 40), keeping the original alpha in place.
        /// </summary>
        public static UnityEngine.Color32 _bbra(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.r, i.a);
        public static UnityEngine.Color32 _bbr0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.r, 0);
        public static UnityEngine.Color32 _bbr1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.r, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbrp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, i.r, extraParameter);
        /// <summary>
        /// The sample input gives (30, 30, 20, 10), and input alpha is not read.
        /// </summary>
        public static UnityEngine.Color32 _bbgr(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.g, i.r);
        public static UnityEngine.Color32 _bbgg(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.g, i.g);
        public static UnityEngine.Color32 _bbgb(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.g, i.b);
        public static UnityEngine.Color32 _bbga(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.g, i.a);
        public static UnityEngine.Color32 _bbg0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.g, 0);
        public static UnityEngine.Color32 _bbg1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.g, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbgp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, i.g, extraParameter);
        /// <summary>
        /// The first three result channels are all input blue, so the sample input gives (30, 30,
        /// 30, 10), a grey whose alpha comes from input red.
        /// </summary>
        public static UnityEngine.Color32 _bbbr(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.b, i.r);
        public static UnityEngine.Color32 _bbbg(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.b, i.g);
        /// <summary>
        /// Input blue is broadcast to every channel, alpha included. The sample input becomes (30,
        /// 30, 30, 30), so the result's alpha follows the blue intensity, not the input's alpha.
        /// </summary>
        public static UnityEngine.Color32 _bbbb(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.b, i.b);
        /// <summary>
        /// This gives a grey built from the blue channel with the original alpha kept: the sample
        /// input gives (30, 30, 30, 40).
        /// </summary>
        public static UnityEngine.Color32 _bbba(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.b, i.a);
        public static UnityEngine.Color32 _bbb0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.b, 0);
        /// <summary>
        /// This gives the same blue-based grey made fully opaque: (30, 30, 30, 255) for the sample
        /// input.
        /// </summary>
        public static UnityEngine.Color32 _bbb1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.b, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbbp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, i.b, extraParameter);
        /// <summary>
        /// The result's blue takes the input alpha. The sample input gives (30, 30, 40, 10).
        /// </summary>
        public static UnityEngine.Color32 _bbar(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.a, i.r);
        public static UnityEngine.Color32 _bbag(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.a, i.g);
        public static UnityEngine.Color32 _bbab(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.a, i.b);
        public static UnityEngine.Color32 _bbaa(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.a, i.a);
        public static UnityEngine.Color32 _bba0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.a, 0);
        public static UnityEngine.Color32 _bba1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, i.a, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbap(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, i.a, extraParameter);
        /// <summary>
        /// The result's blue is fixed at 0. The sample input gives (30, 30, 0, 10).
        /// </summary>
        public static UnityEngine.Color32 _bb0r(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 0, i.r);
        public static UnityEngine.Color32 _bb0g(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 0, i.g);
        public static UnityEngine.Color32 _bb0b(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 0, i.b);
        public static UnityEngine.Color32 _bb0a(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 0, i.a);
        public static UnityEngine.Color32 _bb00(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 0, 0);
        public static UnityEngine.Color32 _bb01(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 0, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bb0p(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, 0, extraParameter);
        /// <summary>
        /// The result's blue is fixed at 255. The sample input gives (30, 30, 255, 10).
        /// </summary>
        public static UnityEngine.Color32 _bb1r(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 255, i.r);
        public static UnityEngine.Color32 _bb1g(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 255, i.g);
        public static UnityEngine.Color32 _bb1b(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 255, i.b);
        public static UnityEngine.Color32 _bb1a(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 255, i.a);
        public static UnityEngine.Color32 _bb10(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 255, 0);
        /// <summary>
        /// Only red and green carry input data here, giving (30, 30, 255, 255). In the p variants
        /// that follow, a single extraParameter of 7 passed to _bbpp gives (30, 30, 7, 7).
        /// </summary>
        public static UnityEngine.Color32 _bb11(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.b, 255, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bb1p(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, 255, extraParameter);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbpr(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, extraParameter, i.r);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbpg(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, extraParameter, i.g);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbpb(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, extraParameter, i.b);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbpa(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, extraParameter, i.a);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbp0(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, extraParameter, 0);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbp1(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, extraParameter, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bbpp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.b, extraParameter, extraParameter);
        /// <summary>
        /// In this block the result's green comes from input alpha. The sample input gives (30, 40,
        /// 10, 10).
        /// </summary>
        public static UnityEngine.Color32 _barr(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.r, i.r);
        public static UnityEngine.Color32 _barg(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.r, i.g);
        public static UnityEngine.Color32 _barb(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.r, i.b);
        /// <summary>
        /// Input alpha appears twice, in green and in alpha. The sample input gives (30, 40, 10,
        /// 40).
        /// </summary>
        public static UnityEngine.Color32 _bara(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.r, i.a);
        public static UnityEngine.Color32 _bar0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.r, 0);
        public static UnityEngine.Color32 _bar1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.r, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _barp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, i.r, extraParameter);
        /// <summary>
        /// Every input byte is used exactly once, in the order b, a, g, r. The sample input gives
        /// (30, 40, 20, 10).
        /// </summary>
        public static UnityEngine.Color32 _bagr(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.g, i.r);
        public static UnityEngine.Color32 _bagg(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.g, i.g);
        public static UnityEngine.Color32 _bagb(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.g, i.b);
        public static UnityEngine.Color32 _baga(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.g, i.a);
        public static UnityEngine.Color32 _bag0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.g, 0);
        public static UnityEngine.Color32 _bag1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.g, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bagp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, i.g, extraParameter);
        /// <summary>
        /// The sample input gives (30, 40, 30, 10), with blue in both the red and blue slots.
        /// </summary>
        public static UnityEngine.Color32 _babr(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.b, i.r);
        public static UnityEngine.Color32 _babg(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.b, i.g);
        public static UnityEngine.Color32 _babb(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.b, i.b);
        /// <summary>
        /// Blue and alpha alternate across the four channels, so the sample input gives (30, 40,
        /// 30, 40).
        /// </summary>
        public static UnityEngine.Color32 _baba(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.b, i.a);
        public static UnityEngine.Color32 _bab0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.b, 0);
        public static UnityEngine.Color32 _bab1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.b, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _babp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, i.b, extraParameter);
        /// <summary>
        /// The sample input gives (30, 40, 40, 10).
        /// </summary>
        public static UnityEngine.Color32 _baar(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.a, i.r);
        public static UnityEngine.Color32 _baag(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.a, i.g);
        public static UnityEngine.Color32 _baab(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.a, i.b);
        /// <summary>
        /// Input alpha fills the last three channels, giving (30, 40, 40, 40).
        /// </summary>
        public static UnityEngine.Color32 _baaa(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.a, i.a);
        public static UnityEngine.Color32 _baa0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.a, 0);
        public static UnityEngine.Color32 _baa1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, i.a, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _baap(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, i.a, extraParameter);
        /// <summary>
        /// The result's blue is fixed at 0. The sample input gives (30, 40, 0, 10).
        /// </summary>
        public static UnityEngine.Color32 _ba0r(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 0, i.r);
        public static UnityEngine.Color32 _ba0g(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 0, i.g);
        public static UnityEngine.Color32 _ba0b(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 0, i.b);
        public static UnityEngine.Color32 _ba0a(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 0, i.a);
        /// <summary>
        /// Both trailing channels are cleared, so the sample input gives (30, 40, 0, 0).
        /// </summary>
        public static UnityEngine.Color32 _ba00(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 0, 0);
        public static UnityEngine.Color32 _ba01(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 0, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _ba0p(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, 0, extraParameter);
        /// <summary>
        /// The result's blue is fixed at 255. The sample input gives (30, 40, 255, 10).
        /// </summary>
        public static UnityEngine.Color32 _ba1r(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 255, i.r);
        public static UnityEngine.Color32 _ba1g(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 255, i.g);
        public static UnityEngine.Color32 _ba1b(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 255, i.b);
        public static UnityEngine.Color32 _ba1a(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 255, i.a);
        public static UnityEngine.Color32 _ba10(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 255, 0);
        /// <summary>
        /// This gives (30, 40, 255, 255). In the p variants after it, extraParameter fills blue;
        /// _bapa with 200 gives (30, 40, 200, 40).
        /// </summary>
        public static UnityEngine.Color32 _ba11(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, i.a, 255, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _ba1p(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, 255, extraParameter);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bapr(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, extraParameter, i.r);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bapg(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, extraParameter, i.g);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bapb(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, extraParameter, i.b);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bapa(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, extraParameter, i.a);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bap0(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, extraParameter, 0);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bap1(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, extraParameter, 255);
        /// <param name="extraParameter">The value to be used by the swizzle.</param>
        public static UnityEngine.Color32 _bapp(this UnityEngine.Color32 i, byte extraParameter) => new UnityEngine.Color32(i.b, i.a, extraParameter, extraParameter);
        /// <summary>
        /// From here the result's green is the constant 0. The sample input gives (30, 0, 10, 10).
        /// </summary>
        public static UnityEngine.Color32 _b0rr(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, 0, i.r, i.r);
        public static UnityEngine.Color32 _b0rg(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, 0, i.r, i.g);
        public static UnityEngine.Color32 _b0rb(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, 0, i.r, i.b);
        /// <summary>
        /// Green is cleared while red and blue trade places and alpha is kept. The sample input
        /// gives (30, 0, 10, 40).
        /// </summary>
        public static UnityEngine.Color32 _b0ra(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, 0, i.r, i.a);
        public static UnityEngine.Color32 _b0r0(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, 0, i.r, 0);
        /// <summary>
        /// This is the red-blue swap with green cleared and alpha forced to 255, giving (30, 0, 10,
        /// 255) for the sample input.
        /// </summary>
        public static UnityEngine.Color32 _b0r1(this UnityEngine.Color32 i) => new UnityEngine.Color32(i.b, 0, i.r, 255);
    }
}
