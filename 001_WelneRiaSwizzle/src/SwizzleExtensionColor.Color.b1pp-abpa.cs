/*
 * Builds new colors from an existing UnityEngine.Color through static extension methods, one per
 * output pattern. Each method reads the receiver's r, g, b and a fields and passes four values to
 * the Color constructor in red, green, blue, alpha order. Each slot is one of those fields, the
 * literal 0 or 1, or the float argument. The four characters after the underscore list those slots
 * in output order, with p standing for the float argument, and only methods whose name contains p
 * take that argument. No method shares state or calls another, so calls can be chained in any
 * order, and the receiver, a struct passed by value, is left unchanged.
 */
using UnityEngine;

namespace WelneRia.Swizzle 
{
    public static partial class SwizzleExtensionColor
    {
		/// <summary>
		/// Green is fixed at 1 while blue and alpha both take the float argument. For input (0.2,
		/// 0.4, 0.6, 0.8) and argument 0.5 the result is (0.6, 1, 0.5, 0.5). No clamping happens
		/// here, so an argument of 2.5 would come out as blue and alpha of 2.5.
		/// </summary>
		public static Color _b1pp (this Color i,float extraParameter) { return new Color(i.b,1f,extraParameter,extraParameter); }
		/// <summary>
		/// From here through _bppp every method puts the input's blue in red and the float argument
		/// in green, and only the last two slots vary. For input (0.2, 0.4, 0.6, 0.8) and argument
		/// 0.5 this one yields (0.6, 0.5, 0.2, 0.2), with the input red copied twice.
		/// </summary>
		public static Color _bprr (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.r,i.r); }
		public static Color _bprg (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.r,i.g); }
		public static Color _bprb (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.r,i.b); }
		/// <summary>
		/// Keeping the input alpha in the alpha slot preserves transparency. Input (0.2, 0.4, 0.6,
		/// 0.8) with 0.5 gives (0.6, 0.5, 0.2, 0.8).
		/// </summary>
		public static Color _bpra (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.r,i.a); }
		/// <summary>
		/// A final 0 or 1 forces the result's alpha to that constant whatever the input alpha was.
		/// Input (0.2, 0.4, 0.6, 0.8) with 0.5 gives (0.6, 0.5, 0.2, 0) here and (0.6, 0.5, 0.2, 1)
		/// on the next line.
		/// </summary>
		public static Color _bpr0 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.r,0f); }
		public static Color _bpr1 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.r,1f); }
		/// <summary>
		/// One float drives both green and alpha, so with 0.5 the input (0.2, 0.4, 0.6, 0.8)
		/// becomes (0.6, 0.5, 0.2, 0.5).
		/// </summary>
		public static Color _bprp (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.r,extraParameter); }
		/// <summary>
		/// The next seven methods place the input green in the blue slot. Input (0.2, 0.4, 0.6,
		/// 0.8) with 0.5 becomes (0.6, 0.5, 0.4, 0.2) here.
		/// </summary>
		public static Color _bpgr (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.g,i.r); }
		public static Color _bpgg (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.g,i.g); }
		public static Color _bpgb (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.g,i.b); }
		public static Color _bpga (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.g,i.a); }
		public static Color _bpg0 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.g,0f); }
		public static Color _bpg1 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.g,1f); }
		public static Color _bpgp (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.g,extraParameter); }
		/// <summary>
		/// The input blue now fills both the red and blue outputs. Input (0.2, 0.4, 0.6, 0.8) with
		/// 0.5 gives (0.6, 0.5, 0.6, 0.2).
		/// </summary>
		public static Color _bpbr (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.b,i.r); }
		public static Color _bpbg (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.b,i.g); }
		public static Color _bpbb (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.b,i.b); }
		public static Color _bpba (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.b,i.a); }
		public static Color _bpb0 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.b,0f); }
		public static Color _bpb1 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.b,1f); }
		public static Color _bpbp (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.b,extraParameter); }
		/// <summary>
		/// These seven methods move the input alpha into the blue slot, which exposes transparency
		/// as a color channel. Input (0.2, 0.4, 0.6, 0.8) with 0.5 gives (0.6, 0.5, 0.8, 0.2).
		/// </summary>
		public static Color _bpar (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.a,i.r); }
		public static Color _bpag (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.a,i.g); }
		public static Color _bpab (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.a,i.b); }
		/// <summary>
		/// The input alpha lands in both blue and alpha, giving (0.6, 0.5, 0.8, 0.8) for input
		/// (0.2, 0.4, 0.6, 0.8) and argument 0.5.
		/// </summary>
		public static Color _bpaa (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.a,i.a); }
		public static Color _bpa0 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.a,0f); }
		public static Color _bpa1 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.a,1f); }
		public static Color _bpap (this Color i,float extraParameter) { return new Color(i.b,extraParameter,i.a,extraParameter); }
		/// <summary>
		/// The blue slot is the constant 0 for the next seven methods. Input (0.2, 0.4, 0.6, 0.8)
		/// with 0.5 gives (0.6, 0.5, 0, 0.2).
		/// </summary>
		public static Color _bp0r (this Color i,float extraParameter) { return new Color(i.b,extraParameter,0f,i.r); }
		public static Color _bp0g (this Color i,float extraParameter) { return new Color(i.b,extraParameter,0f,i.g); }
		public static Color _bp0b (this Color i,float extraParameter) { return new Color(i.b,extraParameter,0f,i.b); }
		public static Color _bp0a (this Color i,float extraParameter) { return new Color(i.b,extraParameter,0f,i.a); }
		/// <summary>
		/// Both trailing slots are 0, so the result has zero blue and zero alpha for any input.
		/// </summary>
		public static Color _bp00 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,0f,0f); }
		public static Color _bp01 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,0f,1f); }
		public static Color _bp0p (this Color i,float extraParameter) { return new Color(i.b,extraParameter,0f,extraParameter); }
		/// <summary>
		/// The blue slot is fixed at 1 for the next seven methods. Input (0.2, 0.4, 0.6, 0.8) with
		/// 0.5 gives (0.6, 0.5, 1, 0.2).
		/// </summary>
		public static Color _bp1r (this Color i,float extraParameter) { return new Color(i.b,extraParameter,1f,i.r); }
		public static Color _bp1g (this Color i,float extraParameter) { return new Color(i.b,extraParameter,1f,i.g); }
		public static Color _bp1b (this Color i,float extraParameter) { return new Color(i.b,extraParameter,1f,i.b); }
		public static Color _bp1a (this Color i,float extraParameter) { return new Color(i.b,extraParameter,1f,i.a); }
		public static Color _bp10 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,1f,0f); }
		public static Color _bp11 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,1f,1f); }
		public static Color _bp1p (this Color i,float extraParameter) { return new Color(i.b,extraParameter,1f,extraParameter); }
		/// <summary>
		/// Green and blue both come from the argument. With 0.5 the input (0.2, 0.4, 0.6, 0.8)
		/// yields (0.6, 0.5, 0.5, 0.2).
		/// </summary>
		public static Color _bppr (this Color i,float extraParameter) { return new Color(i.b,extraParameter,extraParameter,i.r); }
		public static Color _bppg (this Color i,float extraParameter) { return new Color(i.b,extraParameter,extraParameter,i.g); }
		public static Color _bppb (this Color i,float extraParameter) { return new Color(i.b,extraParameter,extraParameter,i.b); }
		public static Color _bppa (this Color i,float extraParameter) { return new Color(i.b,extraParameter,extraParameter,i.a); }
		public static Color _bpp0 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,extraParameter,0f); }
		public static Color _bpp1 (this Color i,float extraParameter) { return new Color(i.b,extraParameter,extraParameter,1f); }
		/// <summary>
		/// Only the red output reads the input here. (0.2, 0.4, 0.6, 0.8) with argument 0.3 gives
		/// (0.6, 0.3, 0.3, 0.3).
		/// </summary>
		public static Color _bppp (this Color i,float extraParameter) { return new Color(i.b,extraParameter,extraParameter,extraParameter); }
		/// <summary>
		/// From here to the end the red output is the input alpha. Methods whose slots are all
		/// input fields or constants take no float argument. Input (0.2, 0.4, 0.6, 0.8) gives (0.8,
		/// 0.2, 0.2, 0.2).
		/// </summary>
		public static Color _arrr (this Color i) { return new Color(i.a,i.r,i.r,i.r); }
		public static Color _arrg (this Color i) { return new Color(i.a,i.r,i.r,i.g); }
		public static Color _arrb (this Color i) { return new Color(i.a,i.r,i.r,i.b); }
		/// <summary>
		/// Alpha is read twice, into red and alpha, so (0.2, 0.4, 0.6, 0.8) becomes (0.8, 0.2, 0.2,
		/// 0.8).
		/// </summary>
		public static Color _arra (this Color i) { return new Color(i.a,i.r,i.r,i.a); }
		public static Color _arr0 (this Color i) { return new Color(i.a,i.r,i.r,0f); }
		public static Color _arr1 (this Color i) { return new Color(i.a,i.r,i.r,1f); }
		/// <summary>
		/// A trailing p adds the float parameter and writes it to alpha. Input (0.2, 0.4, 0.6, 0.8)
		/// with 0.5 gives (0.8, 0.2, 0.2, 0.5).
		/// </summary>
		public static Color _arrp (this Color i,float extraParameter) { return new Color(i.a,i.r,i.r,extraParameter); }
		public static Color _argr (this Color i) { return new Color(i.a,i.r,i.g,i.r); }
		public static Color _argg (this Color i) { return new Color(i.a,i.r,i.g,i.g); }
		/// <summary>
		/// Every channel shifts one slot right, with alpha wrapping to the front: (0.2, 0.4, 0.6,
		/// 0.8) becomes (0.8, 0.2, 0.4, 0.6). Applying it four times in a row returns the original
		/// color.
		/// </summary>
		public static Color _argb (this Color i) { return new Color(i.a,i.r,i.g,i.b); }
		public static Color _arga (this Color i) { return new Color(i.a,i.r,i.g,i.a); }
		public static Color _arg0 (this Color i) { return new Color(i.a,i.r,i.g,0f); }
		public static Color _arg1 (this Color i) { return new Color(i.a,i.r,i.g,1f); }
		public static Color _argp (this Color i,float extraParameter) { return new Color(i.a,i.r,i.g,extraParameter); }
		public static Color _arbr (this Color i) { return new Color(i.a,i.r,i.b,i.r); }
		public static Color _arbg (this Color i) { return new Color(i.a,i.r,i.b,i.g); }
		public static Color _arbb (this Color i) { return new Color(i.a,i.r,i.b,i.b); }
		public static Color _arba (this Color i) { return new Color(i.a,i.r,i.b,i.a); }
		public static Color _arb0 (this Color i) { return new Color(i.a,i.r,i.b,0f); }
		public static Color _arb1 (this Color i) { return new Color(i.a,i.r,i.b,1f); }
		public static Color _arbp (this Color i,float extraParameter) { return new Color(i.a,i.r,i.b,extraParameter); }
		/// <summary>
		/// Alpha is written back into blue, so the result repeats a two-value pattern. Input (0.2,
		/// 0.4, 0.6, 0.8) gives (0.8, 0.2, 0.8, 0.2).
		/// </summary>
		public static Color _arar (this Color i) { return new Color(i.a,i.r,i.a,i.r); }
		public static Color _arag (this Color i) { return new Color(i.a,i.r,i.a,i.g); }
		public static Color _arab (this Color i) { return new Color(i.a,i.r,i.a,i.b); }
		public static Color _araa (this Color i) { return new Color(i.a,i.r,i.a,i.a); }
		public static Color _ara0 (this Color i) { return new Color(i.a,i.r,i.a,0f); }
		public static Color _ara1 (this Color i) { return new Color(i.a,i.r,i.a,1f); }
		public static Color _arap (this Color i,float extraParameter) { return new Color(i.a,i.r,i.a,extraParameter); }
		/// <summary>
		/// Blue is forced to 0 for the next seven methods. Input (0.2, 0.4, 0.6, 0.8) gives (0.8,
		/// 0.2, 0, 0.2) here and (0.8, 0.2, 0, 0) for _ar00.
		/// </summary>
		public static Color _ar0r (this Color i) { return new Color(i.a,i.r,0f,i.r); }
		public static Color _ar0g (this Color i) { return new Color(i.a,i.r,0f,i.g); }
		public static Color _ar0b (this Color i) { return new Color(i.a,i.r,0f,i.b); }
		public static Color _ar0a (this Color i) { return new Color(i.a,i.r,0f,i.a); }
		public static Color _ar00 (this Color i) { return new Color(i.a,i.r,0f,0f); }
		public static Color _ar01 (this Color i) { return new Color(i.a,i.r,0f,1f); }
		public static Color _ar0p (this Color i,float extraParameter) { return new Color(i.a,i.r,0f,extraParameter); }
		/// <summary>
		/// Blue is forced to 1 for the next seven methods. Input (0.2, 0.4, 0.6, 0.8) gives (0.8,
		/// 0.2, 1, 0.2).
		/// </summary>
		public static Color _ar1r (this Color i) { return new Color(i.a,i.r,1f,i.r); }
		public static Color _ar1g (this Color i) { return new Color(i.a,i.r,1f,i.g); }
		public static Color _ar1b (this Color i) { return new Color(i.a,i.r,1f,i.b); }
		public static Color _ar1a (this Color i) { return new Color(i.a,i.r,1f,i.a); }
		public static Color _ar10 (this Color i) { return new Color(i.a,i.r,1f,0f); }
		public static Color _ar11 (this Color i) { return new Color(i.a,i.r,1f,1f); }
		public static Color _ar1p (this Color i,float extraParameter) { return new Color(i.a,i.r,1f,extraParameter); }
		/// <summary>
		/// The argument fills blue, so each method through _arpp takes it even when alpha comes
		/// from the input. Input (0.2, 0.4, 0.6, 0.8) with 0.5 gives (0.8, 0.2, 0.5, 0.2).
		/// </summary>
		public static Color _arpr (this Color i,float extraParameter) { return new Color(i.a,i.r,extraParameter,i.r); }
		public static Color _arpg (this Color i,float extraParameter) { return new Color(i.a,i.r,extraParameter,i.g); }
		public static Color _arpb (this Color i,float extraParameter) { return new Color(i.a,i.r,extraParameter,i.b); }
		public static Color _arpa (this Color i,float extraParameter) { return new Color(i.a,i.r,extraParameter,i.a); }
		public static Color _arp0 (this Color i,float extraParameter) { return new Color(i.a,i.r,extraParameter,0f); }
		public static Color _arp1 (this Color i,float extraParameter) { return new Color(i.a,i.r,extraParameter,1f); }
		/// <summary>
		/// Blue and alpha both take the argument, so the input contributes only its alpha and red.
		/// </summary>
		public static Color _arpp (this Color i,float extraParameter) { return new Color(i.a,i.r,extraParameter,extraParameter); }
		/// <summary>
		/// From here the input green supplies the green output. Input (0.2, 0.4, 0.6, 0.8) gives
		/// (0.8, 0.4, 0.2, 0.2).
		/// </summary>
		public static Color _agrr (this Color i) { return new Color(i.a,i.g,i.r,i.r); }
		public static Color _agrg (this Color i) { return new Color(i.a,i.g,i.r,i.g); }
		public static Color _agrb (this Color i) { return new Color(i.a,i.g,i.r,i.b); }
		public static Color _agra (this Color i) { return new Color(i.a,i.g,i.r,i.a); }
		public static Color _agr0 (this Color i) { return new Color(i.a,i.g,i.r,0f); }
		public static Color _agr1 (this Color i) { return new Color(i.a,i.g,i.r,1f); }
		public static Color _agrp (this Color i,float extraParameter) { return new Color(i.a,i.g,i.r,extraParameter); }
		public static Color _aggr (this Color i) { return new Color(i.a,i.g,i.g,i.r); }
		/// <summary>
		/// Alpha goes to red and green fills the other three slots: (0.2, 0.4, 0.6, 0.8) becomes
		/// (0.8, 0.4, 0.4, 0.4).
		/// </summary>
		public static Color _aggg (this Color i) { return new Color(i.a,i.g,i.g,i.g); }
		public static Color _aggb (this Color i) { return new Color(i.a,i.g,i.g,i.b); }
		public static Color _agga (this Color i) { return new Color(i.a,i.g,i.g,i.a); }
		public static Color _agg0 (this Color i) { return new Color(i.a,i.g,i.g,0f); }
		public static Color _agg1 (this Color i) { return new Color(i.a,i.g,i.g,1f); }
		public static Color _aggp (this Color i,float extraParameter) { return new Color(i.a,i.g,i.g,extraParameter); }
		/// <summary>
		/// Red and alpha swap while green and blue stay put: (0.2, 0.4, 0.6, 0.8) becomes (0.8,
		/// 0.4, 0.6, 0.2). Calling it twice restores the input.
		/// </summary>
		public static Color _agbr (this Color i) { return new Color(i.a,i.g,i.b,i.r); }
		public static Color _agbg (this Color i) { return new Color(i.a,i.g,i.b,i.g); }
		public static Color _agbb (this Color i) { return new Color(i.a,i.g,i.b,i.b); }
		public static Color _agba (this Color i) { return new Color(i.a,i.g,i.b,i.a); }
		public static Color _agb0 (this Color i) { return new Color(i.a,i.g,i.b,0f); }
		public static Color _agb1 (this Color i) { return new Color(i.a,i.g,i.b,1f); }
		public static Color _agbp (this Color i,float extraParameter) { return new Color(i.a,i.g,i.b,extraParameter); }
		/// <summary>
		/// Alpha is read into both red and blue. Input (0.2, 0.4, 0.6, 0.8) gives (0.8, 0.4, 0.8,
		/// 0.2).
		/// </summary>
		public static Color _agar (this Color i) { return new Color(i.a,i.g,i.a,i.r); }
		public static Color _agag (this Color i) { return new Color(i.a,i.g,i.a,i.g); }
		public static Color _agab (this Color i) { return new Color(i.a,i.g,i.a,i.b); }
		public static Color _agaa (this Color i) { return new Color(i.a,i.g,i.a,i.a); }
		public static Color _aga0 (this Color i) { return new Color(i.a,i.g,i.a,0f); }
		public static Color _aga1 (this Color i) { return new Color(i.a,i.g,i.a,1f); }
		public static Color _agap (this Color i,float extraParameter) { return new Color(i.a,i.g,i.a,extraParameter); }
		/// <summary>
		/// Blue is forced to 0 for the next seven methods. Input (0.2, 0.4, 0.6, 0.8) gives (0.8,
		/// 0.4, 0, 0.2).
		/// </summary>
		public static Color _ag0r (this Color i) { return new Color(i.a,i.g,0f,i.r); }
		public static Color _ag0g (this Color i) { return new Color(i.a,i.g,0f,i.g); }
		public static Color _ag0b (this Color i) { return new Color(i.a,i.g,0f,i.b); }
		public static Color _ag0a (this Color i) { return new Color(i.a,i.g,0f,i.a); }
		public static Color _ag00 (this Color i) { return new Color(i.a,i.g,0f,0f); }
		public static Color _ag01 (this Color i) { return new Color(i.a,i.g,0f,1f); }
		public static Color _ag0p (this Color i,float extraParameter) { return new Color(i.a,i.g,0f,extraParameter); }
		/// <summary>
		/// Blue is forced to 1 for the next seven methods. Input (0.2, 0.4, 0.6, 0.8) gives (0.8,
		/// 0.4, 1, 0.2).
		/// </summary>
		public static Color _ag1r (this Color i) { return new Color(i.a,i.g,1f,i.r); }
		public static Color _ag1g (this Color i) { return new Color(i.a,i.g,1f,i.g); }
		public static Color _ag1b (this Color i) { return new Color(i.a,i.g,1f,i.b); }
		public static Color _ag1a (this Color i) { return new Color(i.a,i.g,1f,i.a); }
		public static Color _ag10 (this Color i) { return new Color(i.a,i.g,1f,0f); }
		public static Color _ag11 (this Color i) { return new Color(i.a,i.g,1f,1f); }
		public static Color _ag1p (this Color i,float extraParameter) { return new Color(i.a,i.g,1f,extraParameter); }
		/// <summary>
		/// The argument fills blue, so the next seven methods all take it. Input (0.2, 0.4, 0.6,
		/// 0.8) with 0.5 gives (0.8, 0.4, 0.5, 0.2).
		/// </summary>
		public static Color _agpr (this Color i,float extraParameter) { return new Color(i.a,i.g,extraParameter,i.r); }
		public static Color _agpg (this Color i,float extraParameter) { return new Color(i.a,i.g,extraParameter,i.g); }
		public static Color _agpb (this Color i,float extraParameter) { return new Color(i.a,i.g,extraParameter,i.b); }
		public static Color _agpa (this Color i,float extraParameter) { return new Color(i.a,i.g,extraParameter,i.a); }
		public static Color _agp0 (this Color i,float extraParameter) { return new Color(i.a,i.g,extraParameter,0f); }
		public static Color _agp1 (this Color i,float extraParameter) { return new Color(i.a,i.g,extraParameter,1f); }
		public static Color _agpp (this Color i,float extraParameter) { return new Color(i.a,i.g,extraParameter,extraParameter); }
		/// <summary>
		/// From here the input blue supplies the green output. Input (0.2, 0.4, 0.6, 0.8) gives
		/// (0.8, 0.6, 0.2, 0.2).
		/// </summary>
		public static Color _abrr (this Color i) { return new Color(i.a,i.b,i.r,i.r); }
		public static Color _abrg (this Color i) { return new Color(i.a,i.b,i.r,i.g); }
		public static Color _abrb (this Color i) { return new Color(i.a,i.b,i.r,i.b); }
		public static Color _abra (this Color i) { return new Color(i.a,i.b,i.r,i.a); }
		public static Color _abr0 (this Color i) { return new Color(i.a,i.b,i.r,0f); }
		public static Color _abr1 (this Color i) { return new Color(i.a,i.b,i.r,1f); }
		public static Color _abrp (this Color i,float extraParameter) { return new Color(i.a,i.b,i.r,extraParameter); }
		/// <summary>
		/// Channel order is fully reversed: (0.2, 0.4, 0.6, 0.8) becomes (0.8, 0.6, 0.4, 0.2). A
		/// second call restores the input.
		/// </summary>
		public static Color _abgr (this Color i) { return new Color(i.a,i.b,i.g,i.r); }
		public static Color _abgg (this Color i) { return new Color(i.a,i.b,i.g,i.g); }
		public static Color _abgb (this Color i) { return new Color(i.a,i.b,i.g,i.b); }
		public static Color _abga (this Color i) { return new Color(i.a,i.b,i.g,i.a); }
		public static Color _abg0 (this Color i) { return new Color(i.a,i.b,i.g,0f); }
		public static Color _abg1 (this Color i) { return new Color(i.a,i.b,i.g,1f); }
		public static Color _abgp (this Color i,float extraParameter) { return new Color(i.a,i.b,i.g,extraParameter); }
		/// <summary>
		/// The input blue fills both green and blue outputs. Input (0.2, 0.4, 0.6, 0.8) gives (0.8,
		/// 0.6, 0.6, 0.2).
		/// </summary>
		public static Color _abbr (this Color i) { return new Color(i.a,i.b,i.b,i.r); }
		public static Color _abbg (this Color i) { return new Color(i.a,i.b,i.b,i.g); }
		public static Color _abbb (this Color i) { return new Color(i.a,i.b,i.b,i.b); }
		public static Color _abba (this Color i) { return new Color(i.a,i.b,i.b,i.a); }
		public static Color _abb0 (this Color i) { return new Color(i.a,i.b,i.b,0f); }
		public static Color _abb1 (this Color i) { return new Color(i.a,i.b,i.b,1f); }
		public static Color _abbp (this Color i,float extraParameter) { return new Color(i.a,i.b,i.b,extraParameter); }
		/// <summary>
		/// Alpha appears in red and blue. Input (0.2, 0.4, 0.6, 0.8) gives (0.8, 0.6, 0.8, 0.2).
		/// </summary>
		public static Color _abar (this Color i) { return new Color(i.a,i.b,i.a,i.r); }
		public static Color _abag (this Color i) { return new Color(i.a,i.b,i.a,i.g); }
		public static Color _abab (this Color i) { return new Color(i.a,i.b,i.a,i.b); }
		public static Color _abaa (this Color i) { return new Color(i.a,i.b,i.a,i.a); }
		public static Color _aba0 (this Color i) { return new Color(i.a,i.b,i.a,0f); }
		public static Color _aba1 (this Color i) { return new Color(i.a,i.b,i.a,1f); }
		public static Color _abap (this Color i,float extraParameter) { return new Color(i.a,i.b,i.a,extraParameter); }
		/// <summary>
		/// Blue is forced to 0 for the next seven methods. Input (0.2, 0.4, 0.6, 0.8) gives (0.8,
		/// 0.6, 0, 0.2).
		/// </summary>
		public static Color _ab0r (this Color i) { return new Color(i.a,i.b,0f,i.r); }
		public static Color _ab0g (this Color i) { return new Color(i.a,i.b,0f,i.g); }
		public static Color _ab0b (this Color i) { return new Color(i.a,i.b,0f,i.b); }
		public static Color _ab0a (this Color i) { return new Color(i.a,i.b,0f,i.a); }
		public static Color _ab00 (this Color i) { return new Color(i.a,i.b,0f,0f); }
		public static Color _ab01 (this Color i) { return new Color(i.a,i.b,0f,1f); }
		public static Color _ab0p (this Color i,float extraParameter) { return new Color(i.a,i.b,0f,extraParameter); }
		/// <summary>
		/// Blue is forced to 1 for the next seven methods. Input (0.2, 0.4, 0.6, 0.8) gives (0.8,
		/// 0.6, 1, 0.2).
		/// </summary>
		public static Color _ab1r (this Color i) { return new Color(i.a,i.b,1f,i.r); }
		public static Color _ab1g (this Color i) { return new Color(i.a,i.b,1f,i.g); }
		public static Color _ab1b (this Color i) { return new Color(i.a,i.b,1f,i.b); }
		public static Color _ab1a (this Color i) { return new Color(i.a,i.b,1f,i.a); }
		public static Color _ab10 (this Color i) { return new Color(i.a,i.b,1f,0f); }
		public static Color _ab11 (this Color i) { return new Color(i.a,i.b,1f,1f); }
		public static Color _ab1p (this Color i,float extraParameter) { return new Color(i.a,i.b,1f,extraParameter); }
		/// <summary>
		/// The argument fills blue, so the four methods through _abpa take it even though their
		/// alpha comes from the input. Input (0.2, 0.4, 0.6, 0.8) with 0.5 gives (0.8, 0.6, 0.5,
		/// 0.2).
		/// </summary>
		public static Color _abpr (this Color i,float extraParameter) { return new Color(i.a,i.b,extraParameter,i.r); }
		public static Color _abpg (this Color i,float extraParameter) { return new Color(i.a,i.b,extraParameter,i.g); }
		public static Color _abpb (this Color i,float extraParameter) { return new Color(i.a,i.b,extraParameter,i.b); }
		/// <summary>
		/// The input alpha lands in both red and alpha. Input (0.2, 0.4, 0.6, 0.8) with 0.5 gives
		/// (0.8, 0.6, 0.5, 0.8).
		/// </summary>
		public static Color _abpa (this Color i,float extraParameter) { return new Color(i.a,i.b,extraParameter,i.a); }
    }

}
