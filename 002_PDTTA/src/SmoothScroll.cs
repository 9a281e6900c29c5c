/*
 * Asset holding the duration and delay for a smooth scroll, used as an event payload.
 */
using Sirenix.OdinInspector;
using UnityEngine;

[CreateAssetMenu(menuName = "Bluefinch/SmoothScroll", fileName = "SmoothScroll")]
public class SmoothScroll : ScriptableObject
{
    public float duration;
    public float delay;
}
