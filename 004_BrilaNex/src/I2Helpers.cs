/*
 * Turns a localization term into a TextMeshPro font. The term's translation is used as an asset
 * name. It is looked up through the localization asset list first, and then through
 * ResourceManager.
 */
using TMPro;
using I2.Loc;

public static class I2Helpers
{
    public static TMP_FontAsset UpdateFontBasedOnTerm(string term)
    {
        var result = LocalizationManager.GetTranslation(term);
        var asset = LocalizationManager.FindAsset(result) as TMP_FontAsset;
        if (asset == null)
        {
            asset = ResourceManager.pInstance.GetAsset<TMP_FontAsset>(result);
        }

        return asset;
    }
}
