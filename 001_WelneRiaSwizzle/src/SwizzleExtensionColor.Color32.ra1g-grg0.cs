/*
 * Builds a new Color32 from an existing one by copying, reordering, duplicating or replacing its
 * four byte channels, through a family of extension methods on Color32. Each method is a single
 * constructor call whose four arguments fill red, green, blue and alpha in that order, each taken
 * from an input channel, the constant 0x00 or 0xff, or the byte extraParameter. Methods with a p
 * in their name take that byte, and the rest take only the receiver. None of them reads a field,
 * so they can be called in any order or chained, each returning a fresh value.
 */
#region
using UnityEngine;

#endregion

namespace WelneRia.Swizzle
{
    public static partial class SwizzleExtensionColor
    {
        /// <summary>
        /// Each name after the underscore lists where every output channel comes from, in the order
        /// red, green, blue, alpha. The letters r, g, b and a copy that input channel, 0 writes
        /// 0x00, 1 writes 0xff and p writes the extra byte argument. The 1 means full intensity
        /// 255, not the byte value 1. So an input of (10, 20, 30, 40) returns (10, 40, 255, 20).
        /// The input is a struct passed by value and is never modified; a new color is always
        /// returned.
        /// </summary>
        public static Color32 _ra1g(this Color32 i)
        {
            // The Color32 constructor takes its arguments in r, g, b, a order, so argument
            // position decides which output slot each source lands in. Swapping two arguments
            // silently produces a different swizzle from the one the name promises.
            return new Color32(i.r, i.a, 0xff, i.g);
        }

        /// <summary>
        /// Same layout as _ra1g except that the alpha slot takes the input's blue instead of its
        /// green, so (10, 20, 30, 40) gives (10, 40, 255, 30).
        /// </summary>
        public static Color32 _ra1b(this Color32 i)
        {
            // 0xff is an int literal, but as a constant within the byte range it converts
            // implicitly to byte, so no cast is needed here. A constant above 0xff in any slot
            // would fail to compile rather than wrap around.
            return new Color32(i.r, i.a, 0xff, i.b);
        }

        /// <summary>
        /// _ra1a reads i.a twice, once into green and once into alpha, so (10, 20, 30, 40) gives
        /// (10, 40, 255, 40); red is the only other input channel kept.
        /// </summary>
        public static Color32 _ra1a(this Color32 i)
        {
            return new Color32(i.r, i.a, 0xff, i.a);
        }

        /// <summary>
        /// A 0 in the alpha position makes the result fully transparent wherever alpha is used as
        /// opacity, whatever the input's own alpha was.
        /// </summary>
        public static Color32 _ra10(this Color32 i)
        {
            // The zero alpha does not touch the colour channels, which keep their values: (10, 20,
            // 30, 40) gives (10, 40, 255, 0).
            return new Color32(i.r, i.a, 0xff, 0x00);
        }

        public static Color32 _ra11(this Color32 i)
        {
            // _ra11 returns an opaque result, (10, 40, 255, 255) for (10, 20, 30, 40). The input's
            // alpha still matters, because it now drives green.
            return new Color32(i.r, i.a, 0xff, 0xff);
        }

        /// <summary>
        /// Methods with a p in their name take one byte. Any value from 0 to 255 is used as is,
        /// with no clamping or scaling. With input (10, 20, 30, 40) and extraParameter 7, this
        /// returns (10, 40, 255, 7).
        /// </summary>
        public static Color32 _ra1p(this Color32 i, byte extraParameter)
        {
            // Because the parameter is typed byte, range handling happens at the call site:
            // passing an int variable needs an explicit cast, which in the default unchecked
            // context keeps only the low 8 bits, so 300 arrives as 44.
            return new Color32(i.r, i.a, 0xff, extraParameter);
        }

        /// <summary>
        /// The argument goes to blue and red is reused as alpha. With 7, (10, 20, 30, 40) gives
        /// (10, 40, 7, 10).
        /// </summary>
        public static Color32 _rapr(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, i.a, extraParameter, i.r);
        }

        /// <summary>
        /// _rapg exchanges green and alpha between input and output: the input's alpha goes to
        /// green and its green goes to alpha. With 7, (10, 20, 30, 40) gives (10, 40, 7, 20).
        /// </summary>
        public static Color32 _rapg(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, i.a, extraParameter, i.g);
        }

        public static Color32 _rapb(this Color32 i, byte extraParameter)
        {
            // Only the input's green is not read here. With 7, (10, 20, 30, 40) gives (10, 40, 7,
            // 30).
            return new Color32(i.r, i.a, extraParameter, i.b);
        }

        public static Color32 _rapa(this Color32 i, byte extraParameter)
        {
            // The input's alpha fills both green and alpha, so with 7, (10, 20, 30, 40) gives (10,
            // 40, 7, 40).
            return new Color32(i.r, i.a, extraParameter, i.a);
        }

        public static Color32 _rap0(this Color32 i, byte extraParameter)
        {
            // The argument still lands in blue even though alpha is forced to zero: 7 with (10,
            // 20, 30, 40) gives (10, 40, 7, 0).
            return new Color32(i.r, i.a, extraParameter, 0x00);
        }

        public static Color32 _rap1(this Color32 i, byte extraParameter)
        {
            // Matches _rap0 except for an opaque alpha, giving (10, 40, 7, 255) for the same input
            // and argument.
            return new Color32(i.r, i.a, extraParameter, 0xff);
        }

        /// <summary>
        /// Every p in a name is filled from the same single argument, so two slots cannot receive
        /// different values. With extraParameter 7, (10, 20, 30, 40) becomes (10, 40, 7, 7).
        /// </summary>
        public static Color32 _rapp(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, i.a, extraParameter, extraParameter);
        }

        /// <summary>
        /// Red is copied into red, blue and alpha, and green is forced to zero, so (10, 20, 30, 40)
        /// gives (10, 0, 10, 10). An input with red 0 yields transparent black.
        /// </summary>
        public static Color32 _r0rr(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.r, i.r);
        }

        public static Color32 _r0rg(this Color32 i)
        {
            // Red fills both red and blue, green is cleared, and the input's green moves into
            // alpha: (10, 20, 30, 40) gives (10, 0, 10, 20).
            return new Color32(i.r, 0x00, i.r, i.g);
        }

        public static Color32 _r0rb(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.r, i.b);
        }

        public static Color32 _r0ra(this Color32 i)
        {
            // _r0ra keeps red and alpha in their own slots and only changes green and blue, so
            // (10, 20, 30, 40) gives (10, 0, 10, 40).
            return new Color32(i.r, 0x00, i.r, i.a);
        }

        public static Color32 _r0r0(this Color32 i)
        {
            // Both green and alpha are zero and only red is read, so (10, 20, 30, 40) gives (10,
            // 0, 10, 0).
            return new Color32(i.r, 0x00, i.r, 0x00);
        }

        public static Color32 _r0r1(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.r, 0xff);
        }

        public static Color32 _r0rp(this Color32 i, byte extraParameter)
        {
            // With extraParameter 7, (10, 20, 30, 40) gives (10, 0, 10, 7); green, blue and alpha
            // of the input are ignored.
            return new Color32(i.r, 0x00, i.r, extraParameter);
        }

        public static Color32 _r0gr(this Color32 i)
        {
            // Green moves into blue and red is copied into alpha, so (10, 20, 30, 40) gives (10,
            // 0, 20, 10).
            return new Color32(i.r, 0x00, i.g, i.r);
        }

        public static Color32 _r0gg(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.g, i.g);
        }

        public static Color32 _r0gb(this Color32 i)
        {
            // Green and blue each shift up one slot, pushing the input's alpha out of the result:
            // (10, 20, 30, 40) gives (10, 0, 20, 30).
            return new Color32(i.r, 0x00, i.g, i.b);
        }

        public static Color32 _r0ga(this Color32 i)
        {
            // Red and alpha stay in place while green moves into blue, replacing the input's blue:
            // (10, 0, 20, 40).
            return new Color32(i.r, 0x00, i.g, i.a);
        }

        public static Color32 _r0g0(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.g, 0x00);
        }

        public static Color32 _r0g1(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.g, 0xff);
        }

        public static Color32 _r0gp(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0x00, i.g, extraParameter);
        }

        public static Color32 _r0br(this Color32 i)
        {
            // Blue stays in blue and red is copied into alpha, so opacity follows the input's red:
            // (10, 0, 30, 10).
            return new Color32(i.r, 0x00, i.b, i.r);
        }

        public static Color32 _r0bg(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.b, i.g);
        }

        public static Color32 _r0bb(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.b, i.b);
        }

        public static Color32 _r0ba(this Color32 i)
        {
            // _r0ba only clears green and leaves red, blue and alpha as they were, so (10, 20, 30,
            // 40) gives (10, 0, 30, 40). A second call returns the same value, since green is
            // already 0.
            return new Color32(i.r, 0x00, i.b, i.a);
        }

        public static Color32 _r0b0(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.b, 0x00);
        }

        public static Color32 _r0b1(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.b, 0xff);
        }

        public static Color32 _r0bp(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0x00, i.b, extraParameter);
        }

        public static Color32 _r0ar(this Color32 i)
        {
            // The input's alpha goes to blue and its red to alpha, so (10, 20, 30, 40) gives (10,
            // 0, 40, 10).
            return new Color32(i.r, 0x00, i.a, i.r);
        }

        public static Color32 _r0ag(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.a, i.g);
        }

        public static Color32 _r0ab(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.a, i.b);
        }

        public static Color32 _r0aa(this Color32 i)
        {
            // The input's alpha fills both blue and alpha: (10, 20, 30, 40) gives (10, 0, 40, 40).
            return new Color32(i.r, 0x00, i.a, i.a);
        }

        public static Color32 _r0a0(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.a, 0x00);
        }

        public static Color32 _r0a1(this Color32 i)
        {
            return new Color32(i.r, 0x00, i.a, 0xff);
        }

        public static Color32 _r0ap(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0x00, i.a, extraParameter);
        }

        /// <summary>
        /// Green and blue are zeroed while alpha copies red, so the output's opacity follows the
        /// input's red. (10, 20, 30, 40) gives (10, 0, 0, 10).
        /// </summary>
        public static Color32 _r00r(this Color32 i)
        {
            return new Color32(i.r, 0x00, 0x00, i.r);
        }

        public static Color32 _r00g(this Color32 i)
        {
            // Alpha takes the input's green while green and blue are cleared: (10, 20, 30, 40)
            // gives (10, 0, 0, 20).
            return new Color32(i.r, 0x00, 0x00, i.g);
        }

        public static Color32 _r00b(this Color32 i)
        {
            return new Color32(i.r, 0x00, 0x00, i.b);
        }

        public static Color32 _r00a(this Color32 i)
        {
            // _r00a isolates the red channel and keeps the input's own alpha, so (10, 20, 30, 40)
            // gives (10, 0, 0, 40).
            return new Color32(i.r, 0x00, 0x00, i.a);
        }

        /// <summary>
        /// Only the input's red survives, and alpha is zero whatever red holds. (10, 20, 30, 40)
        /// gives (10, 0, 0, 0).
        /// </summary>
        public static Color32 _r000(this Color32 i)
        {
            return new Color32(i.r, 0x00, 0x00, 0x00);
        }

        public static Color32 _r001(this Color32 i)
        {
            // The result is an opaque red whose intensity is the input's red: (10, 0, 0, 255), and
            // a red of 0 gives opaque black.
            return new Color32(i.r, 0x00, 0x00, 0xff);
        }

        public static Color32 _r00p(this Color32 i, byte extraParameter)
        {
            // With extraParameter 7, (10, 20, 30, 40) gives (10, 0, 0, 7); only red is read from
            // the input.
            return new Color32(i.r, 0x00, 0x00, extraParameter);
        }

        /// <summary>
        /// Blue is forced to full and alpha copies red. (10, 20, 30, 40) gives (10, 0, 255, 10).
        /// </summary>
        public static Color32 _r01r(this Color32 i)
        {
            return new Color32(i.r, 0x00, 0xff, i.r);
        }

        public static Color32 _r01g(this Color32 i)
        {
            return new Color32(i.r, 0x00, 0xff, i.g);
        }

        public static Color32 _r01b(this Color32 i)
        {
            // Every argument reads the unchanged input, so writing 0xff into blue does not affect
            // i.b, which still reaches alpha: (10, 20, 30, 40) gives (10, 0, 255, 30).
            return new Color32(i.r, 0x00, 0xff, i.b);
        }

        public static Color32 _r01a(this Color32 i)
        {
            return new Color32(i.r, 0x00, 0xff, i.a);
        }

        public static Color32 _r010(this Color32 i)
        {
            return new Color32(i.r, 0x00, 0xff, 0x00);
        }

        public static Color32 _r011(this Color32 i)
        {
            // The result depends only on the input's red: (10, 20, 30, 40) gives (10, 0, 255,
            // 255), an opaque magenta when red is 255.
            return new Color32(i.r, 0x00, 0xff, 0xff);
        }

        public static Color32 _r01p(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0x00, 0xff, extraParameter);
        }

        public static Color32 _r0pr(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 0, 7, 10), the argument in blue and red copied
            // into alpha.
            return new Color32(i.r, 0x00, extraParameter, i.r);
        }

        public static Color32 _r0pg(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0x00, extraParameter, i.g);
        }

        public static Color32 _r0pb(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0x00, extraParameter, i.b);
        }

        public static Color32 _r0pa(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 0, 7, 40), keeping red and alpha in place.
            return new Color32(i.r, 0x00, extraParameter, i.a);
        }

        public static Color32 _r0p0(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0x00, extraParameter, 0x00);
        }

        public static Color32 _r0p1(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0x00, extraParameter, 0xff);
        }

        public static Color32 _r0pp(this Color32 i, byte extraParameter)
        {
            // Blue and alpha both take the argument, so 7 gives (10, 0, 7, 7), and extraParameter
            // 0 gives the same value as _r000.
            return new Color32(i.r, 0x00, extraParameter, extraParameter);
        }

        /// <summary>
        /// Green is forced to full while red fills the other three slots. (10, 20, 30, 40) gives
        /// (10, 255, 10, 10).
        /// </summary>
        public static Color32 _r1rr(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.r, i.r);
        }

        public static Color32 _r1rg(this Color32 i)
        {
            // Green is forced to full and the input's green moves into alpha: (10, 20, 30, 40)
            // gives (10, 255, 10, 20).
            return new Color32(i.r, 0xff, i.r, i.g);
        }

        public static Color32 _r1rb(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.r, i.b);
        }

        public static Color32 _r1ra(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.r, i.a);
        }

        public static Color32 _r1r0(this Color32 i)
        {
            // Red fills red and blue, green is full and alpha is zero: (10, 255, 10, 0).
            return new Color32(i.r, 0xff, i.r, 0x00);
        }

        public static Color32 _r1r1(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.r, 0xff);
        }

        public static Color32 _r1rp(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, i.r, extraParameter);
        }

        public static Color32 _r1gr(this Color32 i)
        {
            // Green moves into blue and red is copied into alpha: (10, 20, 30, 40) gives (10, 255,
            // 20, 10).
            return new Color32(i.r, 0xff, i.g, i.r);
        }

        public static Color32 _r1gg(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.g, i.g);
        }

        public static Color32 _r1gb(this Color32 i)
        {
            // Green shifts into blue and blue into alpha, so the input's own alpha is lost. (10,
            // 20, 30, 40) gives (10, 255, 20, 30).
            return new Color32(i.r, 0xff, i.g, i.b);
        }

        public static Color32 _r1ga(this Color32 i)
        {
            // The input's alpha stays in place while green moves into blue: (10, 20, 30, 40) gives
            // (10, 255, 20, 40).
            return new Color32(i.r, 0xff, i.g, i.a);
        }

        public static Color32 _r1g0(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.g, 0x00);
        }

        public static Color32 _r1g1(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.g, 0xff);
        }

        public static Color32 _r1gp(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, i.g, extraParameter);
        }

        public static Color32 _r1br(this Color32 i)
        {
            // Blue stays in blue and red is copied into alpha: (10, 20, 30, 40) gives (10, 255,
            // 30, 10).
            return new Color32(i.r, 0xff, i.b, i.r);
        }

        public static Color32 _r1bg(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.b, i.g);
        }

        public static Color32 _r1bb(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.b, i.b);
        }

        public static Color32 _r1ba(this Color32 i)
        {
            // Only green changes, to full, so (10, 20, 30, 40) gives (10, 255, 30, 40).
            return new Color32(i.r, 0xff, i.b, i.a);
        }

        public static Color32 _r1b0(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.b, 0x00);
        }

        public static Color32 _r1b1(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.b, 0xff);
        }

        public static Color32 _r1bp(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, i.b, extraParameter);
        }

        public static Color32 _r1ar(this Color32 i)
        {
            // The input's alpha goes to blue and its red to alpha: (10, 20, 30, 40) gives (10,
            // 255, 40, 10).
            return new Color32(i.r, 0xff, i.a, i.r);
        }

        public static Color32 _r1ag(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.a, i.g);
        }

        public static Color32 _r1ab(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.a, i.b);
        }

        public static Color32 _r1aa(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.a, i.a);
        }

        public static Color32 _r1a0(this Color32 i)
        {
            return new Color32(i.r, 0xff, i.a, 0x00);
        }

        public static Color32 _r1a1(this Color32 i)
        {
            // The input's alpha is read only into blue, and the output is opaque: (10, 255, 40,
            // 255).
            return new Color32(i.r, 0xff, i.a, 0xff);
        }

        public static Color32 _r1ap(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, i.a, extraParameter);
        }

        public static Color32 _r10r(this Color32 i)
        {
            // Blue is cleared and red is copied into alpha: (10, 20, 30, 40) gives (10, 255, 0,
            // 10).
            return new Color32(i.r, 0xff, 0x00, i.r);
        }

        public static Color32 _r10g(this Color32 i)
        {
            return new Color32(i.r, 0xff, 0x00, i.g);
        }

        public static Color32 _r10b(this Color32 i)
        {
            return new Color32(i.r, 0xff, 0x00, i.b);
        }

        public static Color32 _r10a(this Color32 i)
        {
            // Red and alpha are kept, green is full and blue is cleared: (10, 255, 0, 40).
            return new Color32(i.r, 0xff, 0x00, i.a);
        }

        public static Color32 _r100(this Color32 i)
        {
            return new Color32(i.r, 0xff, 0x00, 0x00);
        }

        public static Color32 _r101(this Color32 i)
        {
            // An opaque colour built from the input's red alone: (10, 20, 30, 40) gives (10, 255,
            // 0, 255).
            return new Color32(i.r, 0xff, 0x00, 0xff);
        }

        public static Color32 _r10p(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, 0x00, extraParameter);
        }

        public static Color32 _r11r(this Color32 i)
        {
            return new Color32(i.r, 0xff, 0xff, i.r);
        }

        public static Color32 _r11g(this Color32 i)
        {
            return new Color32(i.r, 0xff, 0xff, i.g);
        }

        public static Color32 _r11b(this Color32 i)
        {
            return new Color32(i.r, 0xff, 0xff, i.b);
        }

        public static Color32 _r11a(this Color32 i)
        {
            // Green and blue are full and the input's alpha is kept: (10, 20, 30, 40) gives (10,
            // 255, 255, 40).
            return new Color32(i.r, 0xff, 0xff, i.a);
        }

        public static Color32 _r110(this Color32 i)
        {
            // With an input red of 255 this gives (255, 255, 255, 0), a white with zero alpha.
            return new Color32(i.r, 0xff, 0xff, 0x00);
        }

        public static Color32 _r111(this Color32 i)
        {
            // The result depends only on the input's red. (10, 20, 30, 40) gives (10, 255, 255,
            // 255), and a red of 255 gives opaque white.
            return new Color32(i.r, 0xff, 0xff, 0xff);
        }

        public static Color32 _r11p(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, 0xff, extraParameter);
        }

        public static Color32 _r1pr(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 255, 7, 10).
            return new Color32(i.r, 0xff, extraParameter, i.r);
        }

        public static Color32 _r1pg(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, extraParameter, i.g);
        }

        public static Color32 _r1pb(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, extraParameter, i.b);
        }

        public static Color32 _r1pa(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, extraParameter, i.a);
        }

        public static Color32 _r1p0(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, extraParameter, 0x00);
        }

        public static Color32 _r1p1(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, 0xff, extraParameter, 0xff);
        }

        public static Color32 _r1pp(this Color32 i, byte extraParameter)
        {
            // With 7 the result is (10, 255, 7, 7); extraParameter 255 gives the same value as
            // _r111.
            return new Color32(i.r, 0xff, extraParameter, extraParameter);
        }

        /// <summary>
        /// Here the argument lands in green, not alpha. The position of p in the name decides the
        /// slot. With 7, (10, 20, 30, 40) gives (10, 7, 10, 10).
        /// </summary>
        public static Color32 _rprr(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.r, i.r);
        }

        public static Color32 _rprg(this Color32 i, byte extraParameter)
        {
            // The argument goes to green, red fills blue and the input's green moves into alpha:
            // with 7, (10, 7, 10, 20).
            return new Color32(i.r, extraParameter, i.r, i.g);
        }

        public static Color32 _rprb(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.r, i.b);
        }

        public static Color32 _rpra(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.r, i.a);
        }

        public static Color32 _rpr0(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.r, 0x00);
        }

        public static Color32 _rpr1(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.r, 0xff);
        }

        public static Color32 _rprp(this Color32 i, byte extraParameter)
        {
            // Green and alpha take the argument while red fills red and blue: with 7, (10, 20, 30,
            // 40) gives (10, 7, 10, 7).
            return new Color32(i.r, extraParameter, i.r, extraParameter);
        }

        public static Color32 _rpgr(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 7, 20, 10): green moves into blue and red into
            // alpha.
            return new Color32(i.r, extraParameter, i.g, i.r);
        }

        public static Color32 _rpgg(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.g, i.g);
        }

        /// <summary>
        /// Green shifts into the blue slot and blue into alpha, while the input's alpha is dropped.
        /// With 7, (10, 20, 30, 40) gives (10, 7, 20, 30).
        /// </summary>
        public static Color32 _rpgb(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.g, i.b);
        }

        public static Color32 _rpga(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 7, 20, 40), keeping the input's alpha.
            return new Color32(i.r, extraParameter, i.g, i.a);
        }

        public static Color32 _rpg0(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.g, 0x00);
        }

        public static Color32 _rpg1(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.g, 0xff);
        }

        public static Color32 _rpgp(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.g, extraParameter);
        }

        public static Color32 _rpbr(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.b, i.r);
        }

        public static Color32 _rpbg(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 7, 30, 20): blue stays and green moves into
            // alpha.
            return new Color32(i.r, extraParameter, i.b, i.g);
        }

        public static Color32 _rpbb(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.b, i.b);
        }

        public static Color32 _rpba(this Color32 i, byte extraParameter)
        {
            // Only green is replaced, so with 7, (10, 20, 30, 40) gives (10, 7, 30, 40). Passing
            // the input's own green returns a value equal to the input.
            return new Color32(i.r, extraParameter, i.b, i.a);
        }

        public static Color32 _rpb0(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.b, 0x00);
        }

        public static Color32 _rpb1(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.b, 0xff);
        }

        public static Color32 _rpbp(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.b, extraParameter);
        }

        public static Color32 _rpar(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 7, 40, 10): the input's alpha goes to blue and
            // its red to alpha.
            return new Color32(i.r, extraParameter, i.a, i.r);
        }

        public static Color32 _rpag(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.a, i.g);
        }

        public static Color32 _rpab(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.a, i.b);
        }

        public static Color32 _rpaa(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 7, 40, 40).
            return new Color32(i.r, extraParameter, i.a, i.a);
        }

        public static Color32 _rpa0(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.a, 0x00);
        }

        public static Color32 _rpa1(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.a, 0xff);
        }

        public static Color32 _rpap(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, i.a, extraParameter);
        }

        public static Color32 _rp0r(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 7, 0, 10).
            return new Color32(i.r, extraParameter, 0x00, i.r);
        }

        public static Color32 _rp0g(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, 0x00, i.g);
        }

        public static Color32 _rp0b(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, 0x00, i.b);
        }

        public static Color32 _rp0a(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, 0x00, i.a);
        }

        public static Color32 _rp00(this Color32 i, byte extraParameter)
        {
            // Blue and alpha are both zero, so with 7 the result is (10, 7, 0, 0) whatever the
            // input's other channels hold.
            return new Color32(i.r, extraParameter, 0x00, 0x00);
        }

        public static Color32 _rp01(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, 0x00, 0xff);
        }

        public static Color32 _rp0p(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, 0x00, extraParameter);
        }

        public static Color32 _rp1r(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 7, 255, 10).
            return new Color32(i.r, extraParameter, 0xff, i.r);
        }

        public static Color32 _rp1g(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, 0xff, i.g);
        }

        public static Color32 _rp1b(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, 0xff, i.b);
        }

        public static Color32 _rp1a(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, 0xff, i.a);
        }

        public static Color32 _rp10(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, 0xff, 0x00);
        }

        public static Color32 _rp11(this Color32 i, byte extraParameter)
        {
            // With 7 the result is the opaque (10, 7, 255, 255); only red is read from the input.
            return new Color32(i.r, extraParameter, 0xff, 0xff);
        }

        public static Color32 _rp1p(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, 0xff, extraParameter);
        }

        public static Color32 _rppr(this Color32 i, byte extraParameter)
        {
            // Green and blue take the argument and red is copied into alpha: with 7, (10, 7, 7,
            // 10).
            return new Color32(i.r, extraParameter, extraParameter, i.r);
        }

        public static Color32 _rppg(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, extraParameter, i.g);
        }

        public static Color32 _rppb(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, extraParameter, i.b);
        }

        public static Color32 _rppa(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (10, 7, 7, 40), keeping red and alpha.
            return new Color32(i.r, extraParameter, extraParameter, i.a);
        }

        public static Color32 _rpp0(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, extraParameter, 0x00);
        }

        public static Color32 _rpp1(this Color32 i, byte extraParameter)
        {
            // With 7 the result is the opaque (10, 7, 7, 255).
            return new Color32(i.r, extraParameter, extraParameter, 0xff);
        }

        /// <summary>
        /// All three slots after red take the one argument, so with 7, (10, 20, 30, 40) gives (10,
        /// 7, 7, 7). Only the input's red is read.
        /// </summary>
        public static Color32 _rppp(this Color32 i, byte extraParameter)
        {
            return new Color32(i.r, extraParameter, extraParameter, extraParameter);
        }

        /// <summary>
        /// Source channels may repeat and need not all appear. Green moves to the red slot and red
        /// fills the other three, so (10, 20, 30, 40) gives (20, 10, 10, 10). The input's blue and
        /// alpha are dropped.
        /// </summary>
        public static Color32 _grrr(this Color32 i)
        {
            return new Color32(i.g, i.r, i.r, i.r);
        }

        public static Color32 _grrg(this Color32 i)
        {
            // Red and green swap and green is copied into alpha: (10, 20, 30, 40) gives (20, 10,
            // 10, 20).
            return new Color32(i.g, i.r, i.r, i.g);
        }

        public static Color32 _grrb(this Color32 i)
        {
            return new Color32(i.g, i.r, i.r, i.b);
        }

        public static Color32 _grra(this Color32 i)
        {
            // Red and green swap, red also fills blue, and the input's alpha stays: (10, 20, 30,
            // 40) gives (20, 10, 10, 40).
            return new Color32(i.g, i.r, i.r, i.a);
        }

        public static Color32 _grr0(this Color32 i)
        {
            return new Color32(i.g, i.r, i.r, 0x00);
        }

        public static Color32 _grr1(this Color32 i)
        {
            // An opaque result from red and green alone: (10, 20, 30, 40) gives (20, 10, 10, 255).
            return new Color32(i.g, i.r, i.r, 0xff);
        }

        public static Color32 _grrp(this Color32 i, byte extraParameter)
        {
            // With 7, (10, 20, 30, 40) gives (20, 10, 10, 7).
            return new Color32(i.g, i.r, i.r, extraParameter);
        }

        /// <summary>
        /// Green and red alternate, so (10, 20, 30, 40) gives (20, 10, 20, 10). Calling this twice
        /// does not restore the input, because blue and alpha are lost on the first call.
        /// </summary>
        public static Color32 _grgr(this Color32 i)
        {
            return new Color32(i.g, i.r, i.g, i.r);
        }

        public static Color32 _grgg(this Color32 i)
        {
            return new Color32(i.g, i.r, i.g, i.g);
        }

        public static Color32 _grgb(this Color32 i)
        {
            // Blue moves into alpha, so the input's alpha is lost: (10, 20, 30, 40) gives (20, 10,
            // 20, 30).
            return new Color32(i.g, i.r, i.g, i.b);
        }

        public static Color32 _grga(this Color32 i)
        {
            // Red and green swap, green also fills blue, and alpha is kept: (10, 20, 30, 40) gives
            // (20, 10, 20, 40).
            return new Color32(i.g, i.r, i.g, i.a);
        }

        public static Color32 _grg0(this Color32 i)
        {
            // Alpha is zero and only red and green are read: (10, 20, 30, 40) gives (20, 10, 20,
            // 0).
            return new Color32(i.g, i.r, i.g, 0x00);
        }
    }
}
