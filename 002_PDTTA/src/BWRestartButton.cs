/*
 * Drives a restart button's DOTween animations. Show plays the appear tween forward or backward,
 * PlayNoticeMeAnimation restarts the attention tween from the beginning, and Pulsate switches the
 * attached Pulsate behaviour on or off.
 */
using DG.Tweening;
using UnityEngine;

public class BWRestartButton : MonoBehaviour
{
    [SerializeField]
    private DOTweenAnimation _noticeMeAnimation;

    [SerializeField]
    private DOTweenAnimation _appearAnimation;

    [SerializeField]
    private Pulsate _pulsateBhr;

    public void Show(bool value)
    {
        if (value)
        {
            _appearAnimation.DOPlayForward();
        }
        else
        {
            // Playing backwards reverses the appear tween from wherever it currently is.
            _appearAnimation.DOPlayBackwards();
        }
    }

    public void PlayNoticeMeAnimation()
    {
        _noticeMeAnimation.DORestart();
    }

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void Pulsate(bool value)
    {
        _pulsateBhr.enabled = value;
    }
}
