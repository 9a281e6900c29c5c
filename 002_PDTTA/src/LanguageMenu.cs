/*
 * Fills the container with one button per language from the localization manager, labels each with
 * the language name (RTL-fixed where needed), and highlights the current one. Each button's
 * SetLanguage gets its language, and a click also calls OnLanguageSet, which recolours the labels.
 */
using I2.Loc;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LanguageMenu : MonoBehaviour
{
    private List<TextMeshProUGUI> _languages = new List<TextMeshProUGUI>();
    private List<bool> _isRTL = new List<bool>();
    public GameObject LanguageOptionPrefab;
    public GameObject LanguageContainer;

    private void Awake() {
        List<string> Languages = LocalizationManager.GetAllLanguages(true);
        for (int i = 0, imax = Languages.Count; i < imax; ++i) {
            var language = Languages[i];
            GameObject option = Instantiate(LanguageOptionPrefab);
            option.transform.SetParent(LanguageContainer.transform, false);
            var textMesh = option.GetComponent<TextMeshProUGUI>();
            option.GetComponent<I2.Loc.SetLanguage>()._Language = language;
            var optionText = language;
            bool languageIsRTL = LocalizationManager.IsRTL(LocalizationManager.GetLanguageCode(language));
            if (languageIsRTL) {
                optionText = LocalizationManager.ApplyRTLfix(optionText);
            }
            textMesh.text = optionText;
            // At start only the current language's label gets the highlight colour parsed from the
            // hex string; the rest keep the prefab colour until the first click.
            if (LocalizationManager.CurrentLanguage == language) {
                ColorUtility.TryParseHtmlString("#FF002D", out Color color);
                textMesh.color = color;
            }
            option.GetComponent<Button>().onClick.AddListener(OnLanguageSet);
            _languages.Add(textMesh);
            _isRTL.Add(languageIsRTL);
        }
    }

    /// <summary>
    /// Labels are matched by text, so the current language name gets the same RTL fix as in Awake
    /// before comparing; the match gets the highlight colour and every other label turns black.
    /// </summary>
    public void OnLanguageSet() {
        for (int i = 0; i < _languages.Count; i++) {
            var textMesh = _languages[i];

            var languageString = LocalizationManager.CurrentLanguage;
            if (LocalizationManager.IsRTL(LocalizationManager.GetLanguageCode(languageString))) {
                languageString = LocalizationManager.ApplyRTLfix(LocalizationManager.CurrentLanguage);
            }
            if (textMesh.text == languageString) {
                ColorUtility.TryParseHtmlString("#FF002D", out Color color);
                textMesh.color = color;
            } else {
                textMesh.color = Color.black;
            }
        }
    }

    void Update()
    {
        
    }
}
