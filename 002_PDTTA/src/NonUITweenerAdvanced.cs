/*
 * Plays a serialized list of tween entries on one object, or on this GameObject, through the
 * TweenerShared builders. Play builds every entry's tweens and fires onPlayComplete from the tween
 * of the longest entry. ReversePlay swaps each entry's from and to and builds the tweens. It swaps
 * them back once every reverse tween has been killed, so the stored data ends as it started.
 * _tweenObjects is created in Awake and holds the tweens of the latest call, which Stop kills.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Core;
using BrilaNex.Core.Tweening;
using UnityEngine;
using UnityEngine.Events;

public class NonUITweenerAdvanced : MonoBehaviour
{
    public GameObject objectToAnimate;


    [SerializeField]
    private List<TweenerAnimationData> _animations;

    private List<Tweener> _tweenObjects;
    public bool showOnEnable;

    public UnityEvent onPlayStart;
    public UnityEvent onPlayComplete;
    public UnityEvent onReversePlayComplete;

    
    void Awake() {
        _tweenObjects = new List<Tweener>();
    }


    void OnEnable()
    {
        if (showOnEnable) Play();
    }
    
    private void ReversePlayInternal()
    {
        SwapDirection();
        _tweenObjects.Clear();
        
        
        for (var i = 0; i < _animations.Count; i++)
        {
            HandleTween(_animations[i]);
        }

        // With no tweens built, no OnKill would ever run, so the data is swapped back at once.
        if (_tweenObjects.Count == 0) { SwapDirection(); return; }

        var remainingTweens = _tweenObjects.Count;
        foreach (var tweenObject in _tweenObjects)
        {
            // The shared counter restores the direction only on the last kill. For three tweens it
            // goes 2, 1, 0, and only the third kill swaps.
            tweenObject.OnKill(() => { if (--remainingTweens == 0) SwapDirection(); });
        }
        // Unlike Play, the reverse completion event is tied to the first tween rather than to the
        // longest one.
        _tweenObjects[0].OnComplete(() => { onReversePlayComplete?.Invoke(); });
    }

    private void SwapDirection()
    {
        foreach (var animData in _animations)
        {
            var from = animData.from;
            animData.from = animData.to;
            animData.to = from;
        }
    }

    public void Play()
    {
        onPlayStart?.Invoke();
        _tweenObjects.Clear();

        // Tracks the longest duration so the complete event fires from the tween that ends last.
        // Delay is not counted, and ties keep the earlier entry. Durations 0.5, 2, 2 pick the second entry.
        var indexOfMaxDurationAnim = 0;
        var maxDurationAnim = 0f;
        for (var i = 0; i < _animations.Count; i++)
        {
            var animData = _animations[i];
            // Records where this entry's tweens begin, since a Fade entry can add several tweens.
            var firstTweenIndex = _tweenObjects.Count;
            HandleTween(animData);
            if (animData.duration > maxDurationAnim)
            {
                maxDurationAnim = animData.duration;
                indexOfMaxDurationAnim = firstTweenIndex;
            }
        }

        // Guards the empty case. With no entries, the index stays 0 while the count is 0, so no
        // handler is attached.
        if (indexOfMaxDurationAnim < _tweenObjects.Count) _tweenObjects[indexOfMaxDurationAnim].OnComplete(() => { onPlayComplete?.Invoke(); });
    }

    public void ReversePlay()
    {
        ReversePlayInternal();
    }

    public void Stop()
    {
        // Killing reverse tweens also runs their OnKill handlers, which restore from and to.
        if (_tweenObjects is not null) foreach (var tween in _tweenObjects) tween.Kill();
    }

    private void HandleTween(TweenerAnimationData animData)
    {
        if (objectToAnimate == null)
        {
            // The fallback is stored, so later calls keep animating this GameObject.
            objectToAnimate = gameObject;
        }

        objectToAnimate.SetActive(true);
        
        // Tweens built by this call start at this index in the list.
        var firstNewTween = _tweenObjects.Count;

        switch (animData.animationType)
        {
            case UIAnimationTypes.Move:
                _tweenObjects.Add(TweenerShared.MoveWorld(animData, objectToAnimate));
                break;
            case UIAnimationTypes.LocalMove:
                _tweenObjects.Add(TweenerShared.MoveLocal(animData, objectToAnimate));
                break;
            case UIAnimationTypes.Scale:
                _tweenObjects.Add(TweenerShared.Scale(animData, objectToAnimate));
                break;
            case UIAnimationTypes.Fade:
                _tweenObjects.AddRange(TweenerShared.Fade(animData, objectToAnimate));
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        for (var t = firstNewTween; t < _tweenObjects.Count; t++)
        {
            var tween = _tweenObjects[t];
            tween.SetDelay(animData.delay);
            tween.SetEase(animData.easeType);

            // DOTween treats -1 loops as infinite, so a looping tween never completes and its
            // completion event never fires.
            if (animData.loop) tween.SetLoops(-1, animData.loopType);
        }
    }
}
