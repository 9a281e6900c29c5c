/*
 * Serializable settings for one tween entry: the property to animate, its delay, duration, ease,
 * looping, and from and to values, whose x alone means alpha for fades.
 */
using System;
using DG.Tweening;
using BrilaNex.Core.Tweening;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class TweenerAnimationData
{
    public UIAnimationTypes animationType;

    public Ease easeType = Ease.Linear;

    public float delay;
    public float duration = 1;
    public bool loop = false;
    public LoopType loopType;

    [FormerlySerializedAs("startPositionOffset")]
    public bool useFrom = false;
    public Vector3 from;
    public Vector3 to;
}
