namespace CLDRPlurals
{
    /// <summary>
    /// The CLDR plural categories, in CLDR order. Every locale uses Other; the rest only where its
    /// rules name them.
    /// </summary>
    public enum PluralCase
    {
        Zero,
        One,
        Two,
        Few,
        Many,
        Other
    }
}
