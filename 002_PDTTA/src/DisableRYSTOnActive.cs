/*
 * Turns EnableRYST off while this object is active and back on when it is deactivated, also
 * resetting the GameManager's are-you-still-there timer.
 */
using BrilaNex.Core.Singleton;
using BrilaNex.DALRINIX.Core;
using UnityEngine;

public class DisableRYSTOnActive : MonoBehaviour
{
    private bool rystEnabledOnAwake = false;

    private void Awake()
    {
        // The value is read once in Awake. If the setting was off at that point, this object never
        // changes it.
        rystEnabledOnAwake=GlobalGameSettings.Instance.EnableRYST;
    }

    private void OnEnable()
    {
        if (rystEnabledOnAwake)
        {
            GlobalGameSettings.Instance.EnableRYST = false;
        }
    }

    private void OnDisable()
    {
        if (rystEnabledOnAwake)
        {
            GlobalGameSettings.Instance.EnableRYST = true;
            GameManager.instance.ResetAreYouStillThereTimer();
        }
    }
}
