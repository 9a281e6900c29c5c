/*
 * Gives each visible character of a TMP_Text a random color from a list by writing that
 * character's vertex colors directly. A coroutine started in Start repeats this every
 * _timeBetweenRandomColor seconds, either for _cycles passes or without end.
 */
using System.Collections;
using System.Collections.Generic;
using BrilaNex.Core;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// How to use : put on a gameobject with a TMP_Text
/// </summary>
public class TMP_AnimatedRandomColorFromList : MonoBehaviour
{
    private TMP_Text m_TextComponent;
    [SerializeField]
    private List<Color> _colors;
    [SerializeField]
    private float _timeBetweenRandomColor;
    [SerializeField]
    private int _cycles = 1;

    void Awake()
    {
        m_TextComponent = GetComponent<TMP_Text>();
    }

    void Start()
    {
        StartCoroutine(ChooseRandomColorPerLetterCoroutine());
    }

    private IEnumerator ChooseRandomColorPerLetterCoroutine()
    {
        // _cycles of -1 loops forever and a positive count runs that many passes. For example, 3
        // colors the text three times, waiting after each pass, and then stops. A value of 0 or
        // another negative value never colors the text.
        while (_cycles > 0 || _cycles == -1)
        {
            ChooseRandomColorPerLetter();

            if (_cycles > 0)
            {
                _cycles--;
            }

            yield return new WaitForSeconds(_timeBetweenRandomColor);
        }
    }

    private void ChooseRandomColorPerLetter()
    {
        // Rebuilding the mesh first makes textInfo match the current text before its vertex arrays
        // are edited.
        m_TextComponent.ForceMeshUpdate();
        TMP_TextInfo textInfo = m_TextComponent.textInfo;

        int currentCharacter;
        int characterCount = textInfo.characterCount;


        Color32[] newVertexColors;
        Color32 chosenColor = m_TextComponent.color;

        for (currentCharacter = 0; currentCharacter < characterCount; currentCharacter++)
        {
            int meshIndex = textInfo.characterInfo[currentCharacter].materialReferenceIndex;

            newVertexColors = textInfo.meshInfo[meshIndex].colors32;

            int vertexIndex = textInfo.characterInfo[currentCharacter].vertexIndex;

            // Invisible characters such as spaces are skipped because they have no quad to color.
            if (textInfo.characterInfo[currentCharacter].isVisible)
            {
                chosenColor = _colors.GetRandomValue();
                // Each character quad has four vertices starting at vertexIndex, so all four get
                // the same color to tint the whole glyph.
                newVertexColors[vertexIndex + 0] = chosenColor;
                newVertexColors[vertexIndex + 1] = chosenColor;
                newVertexColors[vertexIndex + 2] = chosenColor;
                newVertexColors[vertexIndex + 3] = chosenColor;

                m_TextComponent.UpdateVertexData(TMP_VertexDataUpdateFlags.Colors32);
            }
        }
    }
}
