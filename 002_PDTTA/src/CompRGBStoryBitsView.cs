/*
 * Shows a list of localized story strings one at a time with a typewriter effect, driven by a 3D
 * button. At each stage the button's listeners are replaced: while text is typing, a tap jumps to
 * the end, and after that a tap moves to the next string. After the last string, Stop hides the
 * view and calls the completion callback if one is set. An optional tutorial object asks the
 * player to tap once the typing has finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using I2.Loc;
using Pixelplacement;
using BrilaNex.Core;
using TMPro;
using UnityEngine;

public class CompRGBStoryBitsView : MonoBehaviour
{
    [SerializeField]
    private string _secondaryTermNormal = "CompRGBFont";
    [SerializeField]
    private string _secondaryTermReadable = "CompRGBFontReadable";

    [Header("View")]
    [SerializeField]
    private Button3D _button;
    [SerializeField]
    private TMP_Text _titleText;
    [SerializeField]
    private TypeWriterEffect _typeWriter;
    [SerializeField]
    private GameObject TapToContinueTutorial;


    [Header("Data")]
    [SerializeField]
    private ShowStoryBitsCommandSO _data;
    private List<LocalizedString> _storyBits;
    private Action _onCompleteAction;
    private int _index;
    private bool _showTapToContinueTutorial;

    private void Setup()
    {
        Setup(_data, null, false);
    }

    public void Setup(ShowStoryBitsCommandSO data, Action onCompleteAction, bool showTapToContinueTutorial)
    {
        // With null data, nothing is shown and no callback runs.
        if (data == null)
        {
            return;
        }

        _showTapToContinueTutorial = showTapToContinueTutorial;
        _data = data;
        _storyBits = data.StoryBits;

        if (_storyBits == null || _storyBits.Count == 0)
        {
            Debug.LogError("[CompRGBStoryView::Setup] Trying to run story-view but there are no story strings?");
            Stop();
            return;
        }

        _onCompleteAction = onCompleteAction;
        // Starting at -1 lets the first GoToNextStoryBit step to index 0.
        _index = -1;

        this.Show(true);

        StartCoroutine(GoToNextStoryBit());
    }

    private IEnumerator GoToNextStoryBit()
    {
        // Drops the advance listener that started this call before the index moves on.
        _button.RemoveAllListeners();
        _index++;
        if (_index >= _storyBits.Count)
        {
            Stop();
            yield break;
        }

        var localizedText = _titleText.GetComponent<Localize>();
        // With a Localize component, the term is set together with the readable or normal font
        // term, picked by the global setting. Without one, the LocalizedString is converted
        // straight to text.
        if(localizedText)
        {
            localizedText.SetTerm(_storyBits[_index].mTerm,
                GlobalGameSettings.Instance.UseReadableFont.Value ? _secondaryTermReadable : _secondaryTermNormal);
        }
        else
        {
            _titleText.text = _storyBits[_index];
        }
        _typeWriter.Reset();

        _button.RemoveAllListeners();
        // While typing, a tap skips to the end of the text.
        _button.AddListener(SkipToEndOfTypeWriter);

        if (!_showTapToContinueTutorial)
        {
            TapToContinueTutorial.SetActive(false);
        }
        yield return _typeWriter.StartTypeWriteEffectCoroutine();
        if (_showTapToContinueTutorial)
        {
            TapToContinueTutorial.SetActive(true);
        }

        _button.RemoveAllListeners();
        // Once typing has finished, a tap starts the next string.
        _button.AddListener(() =>
        {
            StartCoroutine(GoToNextStoryBit());
        });
    }

    private void SkipToEndOfTypeWriter()
    {
        _typeWriter.SkipToEnd();

        _button.RemoveAllListeners();
        _button.AddListener(() =>
        {
            StartCoroutine(GoToNextStoryBit());
        });
    }

    private void Show(bool b)
    {
        gameObject.SetActiveCheckDisplay(b);
    }

    /// <summary>
    /// Hides the view first, then calls the callback if one is set.
    /// </summary>
    public void Stop()
    {
        Show(false);
        _onCompleteAction?.Invoke();
    }
}
