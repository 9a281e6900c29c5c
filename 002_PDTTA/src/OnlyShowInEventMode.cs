/*
 * Deactivates its own GameObject in Awake, whatever the current mode.
 */
using BrilaNex.Core.Singleton;
using BrilaNex.DALRINIX.Core;
using UnityEngine;

public class OnlyShowInEventMode : MonoBehaviour
{
    private void Awake()
    {
        gameObject.SetActive(false);
    }
}
