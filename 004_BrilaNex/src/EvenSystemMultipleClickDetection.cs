/*
 * Turns clicks of one chosen pointer button into single, double or triple click events. The first
 * click fires onAtLeastOneClick at once and schedules onSingleClick after timeLimit. A second
 * click within that time cancels it and schedules onDoubleClick instead. A third click cancels
 * that and fires onTripleClick immediately. Whenever a scheduled or triple event fires, the count
 * returns to zero.
 */
using System;
using System.Collections;
using BrilaNex.Core;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class EvenSystemMultipleClickDetection : MonoBehaviour
{
    [Tooltip("Which mouse/stylus button to react to")]
    public PointerEventData.InputButton button;
 
    [Tooltip("Seconds after each click to wait for a follow-up")]
    public float timeLimit = 0.25f;
 
    [System.Serializable]
    public class OnAtLeastOneClick : UnityEvent {}
    public OnAtLeastOneClick onAtLeastOneClick;
    
    [System.Serializable]
    public class OnSingleClick : UnityEvent {}
    public OnSingleClick onSingleClick;
 
    [System.Serializable]
    public class OnDoubleClick : UnityEvent {}
    public OnDoubleClick onDoubleClick;
 
    [System.Serializable]
    public class OnTripleClick : UnityEvent {}
    public OnTripleClick onTripleClick;
 
    private int clickCount = 0;
    private Coroutine delayedClick;
 
    // Use this for initialization
    void Start() {
        // The click handler is hooked up through an event trigger on this object at Start, so
        // clicks before Start are missed.
        gameObject.AddClickEventTriggerEntry(onClick);
    }

    // The sneaky trick to registering multiple clicks is to delay their execution,
    // and cancel all but the last one.
    
    public void onClick(BaseEventData data) {
        PointerEventData pointerData = data as PointerEventData;
        // Clicks from any other button are ignored, and data is expected to be a PointerEventData.
        if (button != pointerData.button)
            return;
 
        // With timeLimit 0.25, clicks at 0 s and 0.2 s fire onAtLeastOneClick at 0 s and then
        // onDoubleClick at 0.45 s.
        clickCount++;
 
        switch (clickCount) {
            case 1:
                delayedClick = StartCoroutine(DelayClick(onSingleClick, timeLimit));
                onAtLeastOneClick.Invoke();
                break;
 
            case 2:
                StopCoroutine(delayedClick);
                delayedClick = StartCoroutine(DelayClick(onDoubleClick, timeLimit));
                break;
 
            case 3:
                StopCoroutine(delayedClick);
                clickCount = 0;
                delayedClick = null;
                onTripleClick.Invoke();
                break;
 
            default:
                // ignore higher click counts
                break;
        }
    }
 
    IEnumerator DelayClick(UnityEvent clickEvent, float delay) {
        yield return new WaitForSeconds(delay);
        clickEvent.Invoke();
        clickCount = 0;
        delayedClick = null;
    }
}
