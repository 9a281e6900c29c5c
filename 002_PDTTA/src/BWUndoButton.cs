/*
 * Plays its DOTween appear animation forward to show and backward to hide, and toggles pulsing by
 * enabling its Pulsate component.
 */
using DG.Tweening;

using UnityEngine;

public class BWUndoButton : MonoBehaviour
{
    [SerializeField] DOTweenAnimation _appearAnimation;
    [SerializeField] Pulsate _pulsateBhr;

    public void Show(bool value)
    {
        if (value) _appearAnimation.DOPlayForward();
        else _appearAnimation.DOPlayBackwards();
    }

    public void Pulsate(bool value)
    {
        _pulsateBhr.enabled = value;
    }
}
