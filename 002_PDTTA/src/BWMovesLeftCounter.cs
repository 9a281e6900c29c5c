/*
 * Shows or hides the moves-left counter by playing its appear animation forward or in reverse, the
 * same way the hint button does.
 */
using DG.Tweening;
using UnityEngine;

public class BWMovesLeftCounter : MonoBehaviour
{
    [SerializeField] private DOTweenAnimation _appearAnimation;
    
    public void Show(bool value)
    {
        if (value)
        {
            _appearAnimation.DOPlayForward();
        }
        else
        {
            _appearAnimation.DOPlayBackwards();
        }
    }
}
