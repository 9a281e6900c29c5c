using UnityEngine;

public class Fmod_TapToContinue : MonoBehaviour
{
    [FMODUnity.EventRef]
    public string TapToContinueSFX;

    UnityEngine.Playables.PlayableDirector playDir;

    private void Start()
    {
        // Assumes a PlayableDirector is on this GameObject. If not, Update throws.
        playDir = GetComponent<UnityEngine.Playables.PlayableDirector>();
    }

    private void Update()
    {
        Debug.Log("Current time of the pointer thingy is " + playDir.time);
        // Fires only on frames where the director time is approximately float.Epsilon, which is
        // effectively zero. This can happen on several frames or on none.
        if (Mathf.Approximately((float)playDir.time, float.Epsilon))
        {
            FMODUnity.RuntimeManager.PlayOneShot(TapToContinueSFX, transform.position);
        }
    }

}
