/*
 * Shows this object's children only while the serialized flag equals the InstallationMode flag of
 * the CompRGBDebugSettings singleton. The check runs on Awake and again every frame, so runtime
 * changes take effect.
 */
using UnityEngine;
using BrilaNex.Core.Singleton;

public class CheckDisplayInstallationMode : MonoBehaviour
{
    [SerializeField]
    private bool _displayInInstallationMode;

    private void Awake()
    {
        CheckDisplayChildren();
    }

    // Update is called once per frame
    void Update()
    {
        CheckDisplayChildren();
    }

    private void CheckDisplayChildren()
    {
        foreach (Transform child in transform)
        {
            // Example: a serialized flag of true with InstallationMode false gives display false,
            // and every child is deactivated.
            bool display = _displayInInstallationMode == SingletonScriptableObject<CompRGBDebugSettings>.Instance.InstallationMode;
            child.gameObject.SetActive(display);
        }
    }
}
