/*
 * Ties the SmoothScroll event asset to its UnityEvent responses through the generic base listener.
 */
using BrilaNex.Core.ScriptableEvents;

public class SmoothScrollEventListener : BaseGameEventListener<SmoothScroll, SmoothScrollEvent, UnitySmoothScrollEvent>
{
}
