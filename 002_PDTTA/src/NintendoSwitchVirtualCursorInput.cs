using DG.Tweening;
using BrilaNex.Core;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Serialization;

/// <summary>
/// A BaseInput subclass, so the EventSystem can read its input from this component.
/// </summary>
public class NintendoSwitchVirtualCursorInput : BaseInput
{
    public Vector3 _virtualCursor;

    //Mouse mode
    float _switchMouseInterpolation;
    float _switchMouseSpeed = 0.1f;                                                 //Current speed of the mouse
    [SerializeField] private float _switchMouseRampUpDuration = 2f;                 //How long (in seconds) it should take the mouse to reach full speed
    /// <summary>
    /// FormerlySerializedAs keeps values saved under the old _switchMaxSpeed name.
    /// </summary>
    [FormerlySerializedAs("_switchMaxSpeed")] [SerializeField] private float _switchMouseMaxSpeed;                                   //How fast the mouse moves at full speed (in pixel at 1080p)
    [SerializeField] private Ease _switchMouseRampUpEase;
    [SerializeField] private Vector2 _startPosOnScreen = Vector2.one * 0.5f;

    bool _assigned;
}
