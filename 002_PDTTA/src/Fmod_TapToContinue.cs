using UnityEngine;

public class Fmod_TapToContinue : MonoBehaviour
{
    [FMODUnity.EventRef]
    public string TapToContinueSFX;

    UnityEngine.Playables.PlayableDirector playDir;

    // Director time seen on the previous frame; negative until the first frame.
    double lastTime = -1.0;

    private void Start()
    {
        // Assumes a PlayableDirector is on this GameObject. If not, Update throws.
        playDir = GetComponent<UnityEngine.Playables.PlayableDirector>();
    }

    private void Update()
    {
        Debug.Log("Current time of the pointer thingy is " + playDir.time);
        // Fires once when the director time starts at zero, or when it moves back past zero (loop or reset).
        double t = playDir.time;
        bool wrapped = lastTime >= 0.0 && t < lastTime;
        bool startedAtZero = lastTime < 0.0 && Mathf.Approximately((float)t, 0f);
        if (wrapped || startedAtZero)
        {
            FMODUnity.RuntimeManager.PlayOneShot(TapToContinueSFX, transform.position);
        }
        lastTime = t;
    }

}
