/*
 * Reveals a TextMeshPro text as a typewriter effect in one of two modes. With _predictSize, the
 * full text is laid out once and every character is made transparent and zero-scaled. A DOTween
 * sequence then fades and scales them back in, per character or per word. Otherwise an int tween
 * grows the text as a substring of the original. A text-changed listener keeps _originalText in
 * step while enabled, and StartTypeWriteEffectCoroutine restarts either mode.
 */
using DG.Tweening;
using BrilaNex.Core;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TMP_PCA_TypeEffect : MonoBehaviour
{
    [SerializeField] private bool _predictSize = true;
    [SerializeField] private Ease _ease = Ease.Linear;

    [SerializeField] private Vector2 _delayBetweenCharactersMinMax;
    [SerializeField] private bool _playOnAwake = true;

    private TMPro.TMP_Text _tmp;
    private List<Tweener> _tweeners = new List<Tweener>();
    [SerializeField] private float _charFadeInDuration;
    [SerializeField] private float _charScaleInDuration;
    [SerializeField] private bool _waitForCharFadeInBeforeShowingNextChar;
    [SerializeField] private bool _loop;
    [SerializeField] private float _endAppendOnLoop = 1f;
    private string _originalText;
    private Sequence _seq;
    private DOTweenTMPAnimator _animator;
    private Tweener _tweener;
    private string _tweenText;
    [SerializeField] private Ease _fadeEase;
    [SerializeField] private Ease _scaleEase;
    [SerializeField] private bool _showWordsIsoLetters;
    [SerializeField] private ScrollRect _scrollRect;

    public void Awake()
    {
        _tmp = GetComponent<TMPro.TMP_Text>();
        _animator = new DOTweenTMPAnimator(_tmp);
        // Starting at zero visible characters keeps the text hidden until an effect starts.
        _tmp.maxVisibleCharacters = 0;
    }

    private void OnEnable()
    {
        TMPro.TMPro_EventManager.TEXT_CHANGED_EVENT.Add(ON_TEXT_CHANGED);

        // Runs on every enable, not only the first.
        if (_playOnAwake)
        {
            StartCoroutine(StartTypeWriteEffectCoroutine());
        }
    }

    private void OnDisable()
    {
        TMPro.TMPro_EventManager.TEXT_CHANGED_EVENT.Remove(ON_TEXT_CHANGED);
    }

    /// <summary>
    /// Only changes to this component's own text update _originalText.
    /// </summary>
    private void ON_TEXT_CHANGED(Object obj)
    {
        if (obj == _tmp)
        {
            _originalText = _tmp.text;
        }
    }

    public IEnumerator StartTypeWriteEffectCoroutine()
    {
        if (_tweener != null)
        {
            _tweener.Kill();
            _tweener = null;
            // Puts the full text back before it is read into _originalText, in case a substring
            // tween was cut short.
            _tmp.text = _tweenText;
        }
        yield return new WaitForSeconds(.1f);
        _tmp.ForceMeshUpdate();
        gameObject.SetActive(true);
        _originalText = _tmp.text;
        StartCoroutine(StartEffect());
    }

    /// <summary>
    /// Stops either running effect without restoring the text or character visibility.
    /// </summary>
    public void Reset()
    {
        if (_tweener != null)
        {
            _tweener.Kill();
            _tweener = null;
        }

        if (_seq != null)
        {
            _seq.Kill();
            _seq = null;
        }
    }

    /// <summary>
    /// Sets each character's alpha to 0, keeping its RGB.
    /// </summary>
    public void HideCharacters()
    {
        for (var i = 0; i < _originalText.Length; i++)
        {
            var col = _animator.GetCharColor(i);
            col.a = 0;
            _animator.SetCharColor(i, col);
        }
    }

    public IEnumerator StartEffect()
    {
        if (_seq != null)
        {
            _seq.Kill();
            _seq = null;
        }
        if (_predictSize == true)
        {
            // All characters are laid out first, so their final positions are fixed before any is
            // shown.
            _tmp.maxVisibleCharacters = _originalText.Length;
            _tmp.ForceMeshUpdate();
            HideCharacters();
            ScaleZeroCharacters();
            yield return new WaitForSeconds(.1f);

            _seq = DOTween.Sequence();

            if (_loop)
            {
                // When looping, each finished pass hides the characters again before the next.
                _seq.OnStepComplete(HideCharacters);
            }

            _seq.AppendInterval(_delayBetweenCharactersMinMax.RandomRange());

            // One draw sets the spacing for every character and word in this pass; the opening
            // interval above uses its own draw.
            float delayBetweenCharactersMinMax = _delayBetweenCharactersMinMax.RandomRange();

            int wordTracker = 0;

            for (var i = 0; i < _originalText.Length; i++)
            {
                // Appended fade then scale run one after another, so each character fully appears
                // before the next starts.
                if (_waitForCharFadeInBeforeShowingNextChar == true)
                {
                    _seq.Append(_animator.DOFadeChar(i, 1f, _charFadeInDuration).SetEase(_fadeEase));
                    _seq.Append(_animator.DOScaleChar(i, 1f, _charScaleInDuration).SetEase(_scaleEase));
                }
                else
                {
                    if(_showWordsIsoLetters == true)
                    {
                        // Insert places tweens at absolute times, so all letters of word w start
                        // together at w × delay.
                        _seq.Insert(wordTracker * delayBetweenCharactersMinMax, _animator.DOFadeChar(i, 1f, _charFadeInDuration).SetEase(_fadeEase));
                        _seq.Insert(wordTracker * delayBetweenCharactersMinMax, _animator.DOScaleChar(i, 1f, _charScaleInDuration).SetEase(_scaleEase));
                    }
                    else
                    {
                        // Example: if the draw gives 0.05, character 4 starts fading and scaling
                        // in at 0.2 s.
                        _seq.Insert(i * delayBetweenCharactersMinMax, _animator.DOFadeChar(i, 1f, _charFadeInDuration).SetEase(_fadeEase));
                        _seq.Insert(i * delayBetweenCharactersMinMax, _animator.DOScaleChar(i, 1f, _charScaleInDuration).SetEase(_scaleEase));
                    }
                }

                // Example for "Hi you": word 0 ends at index 1, so at i = 2 the counter becomes 1
                // after the space was placed at time 0, and "you" starts at 1 × delay. Each word
                // step also appends one interval to the sequence.
                if (_showWordsIsoLetters == true && wordTracker < _tmp.textInfo.wordCount)
                {
                    var charInfo = _tmp.textInfo.wordInfo[wordTracker];
                    // The word counter advances once the index passes the current word's last
                    // character, and stops after the last word.
                    if (i >= charInfo.lastCharacterIndex + 1)
                    {
                        wordTracker++;
                        _seq.AppendInterval(delayBetweenCharactersMinMax);
                    }
                }
                else if (_showWordsIsoLetters == false)
                {
                    _seq.AppendInterval(delayBetweenCharactersMinMax);
                }
            }

            // Trailing pause at the end of each pass, also added when not looping.
            _seq.AppendInterval(_endAppendOnLoop);

            // A loop count of -1 repeats forever.
            _seq.SetLoops(_loop == true ? -1 : 1);
        }
        else
        {
            var counter = 0;
            var originalTextTweenCopy = _originalText;
            _tweenText = originalTextTweenCopy;
            // Tweens an int from 0 to the text length and shows that many leading characters. The
            // duration is length × one delay draw; e.g. 20 characters at 0.05 give 1 s.
            _tweener = DOTween.To(() => counter, x =>
            {
                counter = x;
                _tmp.text = originalTextTweenCopy.Substring(0, x);
            }, originalTextTweenCopy.Length, originalTextTweenCopy.Length * _delayBetweenCharactersMinMax.RandomRange())
               .SetLoops(_loop == true ? -1 : 1).SetEase(_ease);

            // The text is cleared at once so the first frame shows nothing, and the visible cap is
            // raised so Awake's zero doesn't hide typed characters.
            _tmp.text = "";

            _tmp.maxVisibleCharacters = 9999;
        }
    }

    private void ScaleZeroCharacters()
    {
        for (var i = 0; i < _originalText.Length; i++)
        {
            _animator.SetCharScale(i, Vector3.zero);
        }
    }


    /// <summary>
    /// Lifts the visible-character cap set in Awake and rebuilds the mesh so the change shows at
    /// once.
    /// </summary>
    public void SetAllTextVisible()
    {
        _tmp.maxVisibleCharacters = 99999;
        _tmp.ForceMeshUpdate();
    }
}
