/*
 * Deactivates its own GameObject as soon as Start runs.
 */
using UnityEngine;
using UnityEngine.Serialization;

public class HideInRelease : MonoBehaviour
{
    void Start()
    {
        gameObject.SetActive(false);
    }
}
