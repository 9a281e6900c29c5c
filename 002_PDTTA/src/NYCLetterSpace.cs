/*
 * A single letter slot. The text holds one character, and the preview object is shown only while
 * the slot is not filled. SetMaterial tints the text with the material's _BaseColor and puts that
 * material on the preview's renderer.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class NYCLetterSpace : MonoBehaviour
{
    [SerializeField] private TMP_Text _text;
    [SerializeField] private GameObject _letterSpacePreviewGFX;

    private static readonly int Color = Shader.PropertyToID("_Color");
    private static readonly int BaseColor = Shader.PropertyToID("_BaseColor");

    private MaterialPropertyBlock mpb;
    public MaterialPropertyBlock Mpb => mpb ??= new MaterialPropertyBlock();

    public char Letter
    {
        // Reads only the first character, so an empty text throws here.
        get => _text.text[0];
        set => _text.text = value.ToString();
    }

    public void SetMaterial(Material material)
    {
        _text.color = material.GetColor(BaseColor);
        _letterSpacePreviewGFX.GetComponent<Renderer>().material = material;
    }

    public bool Filled
    {
        get => _text.enabled;
        set
        {
            _text.enabled = value;
            _letterSpacePreviewGFX.SetActive(!value);
        }
    }
}
