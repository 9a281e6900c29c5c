/*
 * Triggers Pickup on any IPickupable on or above an entered 2D trigger.
 */
using UnityEngine;

public class NYCPlayerCollider : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D other)
    {
        other.gameObject.GetComponentInParent<IPickupable>()?.Pickup();
    }
}
