/*
 * Bobs each character of a TextMeshPro text up by _amplitude and back forever, each leg taking 1 /
 * _frequency seconds, with each character starting _delayOffset seconds after the one before.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

[RequireComponent(typeof(TMPro.TMP_Text))]
public class TMP_PCA_Sinus : MonoBehaviour
{
    [SerializeField] private float _amplitude = 1f;
    [SerializeField] private float _frequency = 1f;
    [SerializeField] private float _delayOffset = 0.1f;

    private string _originalText;
    private DOTweenTMPAnimator _animator;
    private List<Tweener> _tweeners = new List<Tweener>();

    private void Awake()
    {
        _originalText = GetComponent<TMPro.TMP_Text>().text;
        _animator = new DOTweenTMPAnimator(GetComponent<TMPro.TMP_Text>());
    }

    private void OnEnable()
    {
        _tweeners.Clear();
        // The count comes from the text captured in Awake, so later text changes don't change how
        // many characters are animated.
        for (var i = 0; i < _originalText.Length; i++)
        {
            var offsetDefault = _animator.GetCharOffset(i);
            // Example: _frequency 2 gives 0.5 s up and 0.5 s down; with the default offset,
            // character 3 starts after 0.3 s.
            _tweeners.Add(_animator.DOOffsetChar(i, offsetDefault + new Vector3(0, _amplitude, 0), 1f / _frequency)
                .SetDelay(i * _delayOffset).SetEase(Ease.InOutSine).SetLoops(-1, LoopType.Yoyo));
        }
    }

    private void OnDisable()
    {
        foreach (var t in _tweeners)
        {
            // Rewinding before killing returns characters to their start offset instead of
            // leaving them mid-bob.
            t.Rewind();
            t.Kill();
        }
    }
}
