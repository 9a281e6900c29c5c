/*
 * Hides hint icons among this object's children, matching them by name. Click icons hide after the
 * cursor's click event has fired a set number of times. Move icons hide a set delay after the hand
 * first moves farther than a threshold from where it was when this component was enabled. OnEnable
 * resets the counter and flag, shows both icon kinds again, records the hand's start position and
 * subscribes to clicks; OnDisable unsubscribes.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class GamepadHintIconHider : MonoBehaviour
{
    const string ClickIconName = "ClickIcon";
    const string MoveIconName = "MoveIcon";

    [Header("Click icon: hidden once the click action has been pressed this many times")]
    [SerializeField] int _clicksBeforeHidingClickIcon = 3;
    [SerializeField] SWCursor _cursor;

    [Header("Move icon: hidden this many seconds after the hand has moved past the distance below")]
    [SerializeField] Transform _hand;
    [SerializeField] float _moveDistanceThreshold = 1f;
    [SerializeField] float _hideMoveIconDelay = 3f;

    int _clickCount;
    Vector3 _handStartPosition;
    bool _moveThresholdReached;
    CoroutineTaskManager.CoroutineTask _hideMoveIconTask;

    void OnEnable()
    {
        _clickCount = 0;
        _moveThresholdReached = false;
        // Stops a hide still pending from an earlier enable, so it cannot hide the move icon right
        // after it is shown again below.
        _hideMoveIconTask?.Stop();
        _hideMoveIconTask = null;

        if (_hand != null)
        {
            // Distance in Update is measured from this point, so each enable starts a fresh
            // measurement.
            _handStartPosition = _hand.position;
        }

        SetActiveOnAllNamed(ClickIconName, true);
        SetActiveOnAllNamed(MoveIconName, true);

        if (_cursor != null)
        {
            _cursor.OnClickEvent.AddListener(OnClicked);
        }
    }

    void OnDisable()
    {
        if (_cursor != null)
        {
            _cursor.OnClickEvent.RemoveListener(OnClicked);
        }
    }

    void OnDestroy()
    {
        _hideMoveIconTask?.Stop();
    }

    void OnClicked()
    {
        _clickCount++;

        // With the default of 3, the third click hides the icon. Later clicks call the hide again,
        // which changes nothing visible.
        if (_clickCount >= _clicksBeforeHidingClickIcon)
        {
            SetActiveOnAllNamed(ClickIconName, false);
        }
    }
    void Update()
    {
        // Once the threshold is crossed the flag stays set until the next enable, so the delayed
        // hide is started only once.
        if (_moveThresholdReached || _hand == null)
        {
            return;
        }

        if (Vector3.Distance(_hand.position, _handStartPosition) > _moveDistanceThreshold)
        {
            _moveThresholdReached = true;
            _hideMoveIconTask = new CoroutineTaskManager.CoroutineTask(HideMoveIconAfterDelay(), true);
        }
    }
    IEnumerator HideMoveIconAfterDelay()
    {
        yield return new WaitForSeconds(_hideMoveIconDelay);
        SetActiveOnAllNamed(MoveIconName, false);
    }
    private void SetActiveOnAllNamed(string childName, bool active)
    {
        // Includes inactive children so icons hidden earlier can be found and shown again. Every
        // child with the name is changed, not just the first.
        foreach (Transform child in GetComponentsInChildren<Transform>(true))
        {
            if (child.name == childName)
            {
                child.gameObject.SetActive(active);
            }
        }
    }
}
