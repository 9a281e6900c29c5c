/*
 * Meant as an I2 Localization callback that fills the translated text's format placeholder with
 * the localized gallery name of the active mini-game. It leaves the text unchanged when there is
 * no translation or no active mini-game.
 */
using I2.Loc;
using UnityEngine;

public class SetActiveGameStringOnLocalize : MonoBehaviour
{
    public void OnLocalizedCallback()
    {
        if (string.IsNullOrEmpty(Localize.MainTranslation))
        {
            return;
        }
        
        if (GameManager.instance.ActiveMiniGame == null)
        {
            return;
        }
        var galleryName = GameManager.instance.GetLocalizedGalleryName(GameManager.instance.ActiveMiniGame.GetGalleryType());
        // string.Format replaces {0} in the translation with the gallery name.
        Localize.MainTranslation = string.Format(Localize.MainTranslation, galleryName);
    }
}
