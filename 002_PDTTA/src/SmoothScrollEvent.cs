/*
 * Declares an asset-based game event that carries a SmoothScroll. Marking the UnityEvent subclass
 * [Serializable] lets listeners set up their responses in the inspector.
 */
using System;
using BrilaNex.Core.ScriptableEvents;
using UnityEngine;
using UnityEngine.Events;

[CreateAssetMenu(menuName = "Bluefinch/Events/SmoothScrollEvent", fileName = "SmoothScrollEvent", order = 0)]
public class SmoothScrollEvent : BaseGameEvent<SmoothScroll>
{
}

[Serializable]
public class UnitySmoothScrollEvent : UnityEvent<SmoothScroll>
{
}
