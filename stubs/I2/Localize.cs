// Stand-in for I2 Localization's components: Localize (writes a term's text, and the font its
// secondary term names, to the label on its object), LocalizedString, SetLanguage, the RTL alignment
// helper and the inspector's term popup attribute.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

namespace I2.Loc
{
    public class Localize : MonoBehaviour
    {
        [SerializeField] string mTerm;
        [SerializeField] string mTermSecondary;

        /// <summary>Called after the translation is looked up and before it is shown; its
        /// listeners may change MainTranslation (the scene wires them).</summary>
        public UnityEvent LocalizeEvent = new UnityEvent();

        /// <summary>The text being applied, readable and changeable by LocalizeEvent's listeners.</summary>
        public static string MainTranslation;

        public string Term
        {
            get => mTerm;
            set => SetTerm(value);
        }

        public string SecondaryTerm
        {
            get => mTermSecondary;
            set => SetTerm(null, value);
        }

        /// <summary>Sets the term (an empty one keeps the current term) and shows its text now.</summary>
        public void SetTerm(string primary) => SetTerm(primary, null);

        public void SetTerm(string primary, string secondary)
        {
            if (!string.IsNullOrEmpty(primary)) mTerm = primary;
            if (!string.IsNullOrEmpty(secondary)) mTermSecondary = secondary;
            OnLocalize(true);
        }

        void OnEnable() => OnLocalize();

        /// <summary>Writes the term's translation to the TMP_Text or Text on this object (a term
        /// without a translation leaves the text as it is) and sets the TMP font that the secondary
        /// term names. Without Force, an inactive or disabled component is skipped.</summary>
        public void OnLocalize(bool Force = false)
        {
            if (!Force && !isActiveAndEnabled) return;
            if (string.IsNullOrEmpty(mTerm) && string.IsNullOrEmpty(mTermSecondary)) return;

            MainTranslation = LocalizationManager.GetTranslation(mTerm);
            string fontName = LocalizationManager.GetTranslation(mTermSecondary, false);
            LocalizeEvent?.Invoke();

            TMP_Text tmp = GetComponent<TMP_Text>();
            if (tmp != null)
            {
                if (MainTranslation != null) tmp.text = MainTranslation;
                TMP_FontAsset font = LocalizationManager.FindAsset(fontName) as TMP_FontAsset ??
                                     ResourceManager.pInstance.GetAsset<TMP_FontAsset>(fontName);
                if (font != null) tmp.font = font;
                return;
            }
            UnityEngine.UI.Text text = GetComponent<UnityEngine.UI.Text>();
            if (text != null && MainTranslation != null) text.text = MainTranslation;
        }
    }

    /// <summary>A term chosen in the inspector; as a string it is the term's current translation.</summary>
    [Serializable]
    public struct LocalizedString
    {
        public string mTerm;

        public static implicit operator string(LocalizedString s) => s.ToString();

        /// <summary>The translation, or "" when the term has none.</summary>
        public override string ToString() => LocalizationManager.GetTranslation(mTerm) ?? string.Empty;
    }

    /// <summary>A language button's action: ApplyLanguage makes _Language the current language.</summary>
    public class SetLanguage : MonoBehaviour
    {
        public string _Language;

        public void ApplyLanguage()
        {
            if (!string.IsNullOrEmpty(_Language)) LocalizationManager.CurrentLanguage = _Language;
        }
    }

    public static class LocalizeTarget_TextMeshPro_Label
    {
        /// <summary>Stores a label's alignment for its own direction and the left/right mirror of it
        /// for the other direction.</summary>
        public static void InitAlignment_TMPro(bool isRTL, TextAlignmentOptions alignment,
            ref TextAlignmentOptions alignLTR, ref TextAlignmentOptions alignRTL)
        {
            TextAlignmentOptions mirrored =
                alignment == TextAlignmentOptions.Left ? TextAlignmentOptions.Right :
                alignment == TextAlignmentOptions.Right ? TextAlignmentOptions.Left : alignment;
            if (isRTL)
            {
                alignRTL = alignment;
                alignLTR = mirrored;
            }
            else
            {
                alignLTR = alignment;
                alignRTL = mirrored;
            }
        }
    }

    /// <summary>Marks a field that the inspector fills from a popup of the terms.</summary>
    public class TermsPopupAttribute : PropertyAttribute { }
}
