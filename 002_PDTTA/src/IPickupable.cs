/*
 * Internal contract with a single Pickup method taking no arguments.
 */
using DG.Tweening;
using Sirenix.Serialization;
using UnityEngine;


internal interface IPickupable {
    void Pickup();
}
