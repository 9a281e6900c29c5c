/*
 * On Awake, replaces the sibling TMP_Text font with the asset that I2Helpers resolves from
 * _fontTerm.
 */
using TMPro;
using UnityEngine;

[RequireComponent(typeof(TMP_Text))]
public class SetTMPFontBasedOnFontTerm : MonoBehaviour
{
    [SerializeField] string _fontTerm;

    TMP_Text _text;

    void Awake()
    {
        _text = GetComponent<TMP_Text>();
        _text.font = I2Helpers.UpdateFontBasedOnTerm(_fontTerm);
    }
}
