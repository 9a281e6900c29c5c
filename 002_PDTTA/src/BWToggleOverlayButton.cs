/*
 * Shows or hides the button by playing its assigned DOTween animation forward or backward.
 */
using DG.Tweening;

using UnityEngine;

public class BWToggleOverlayButton : MonoBehaviour
{
    [SerializeField] DOTweenAnimation _appearAnimation;

    public void Show(bool value)
    {
        if (value) _appearAnimation.DOPlayForward();
        else _appearAnimation.DOPlayBackwards();
    }
}
