/*
 * A command that does all its work on Start: it plays the named FMOD one-shot event and sets a
 * parameter on the music instance, skipping each step when its string is empty. It reports
 * finished at once.
 */
using FMODUnity;
using UnityEngine;

[CreateAssetMenu(menuName = "CompRGB/Create TriggerAudioCommand", fileName = "TriggerAudioCommand")]
public class TriggerAudioCommandSO : CommandSO
{
    [ParamRef]
    public string audioParameter;
    public float parameterValue;
    public string audioEvent;

    public override void Start()
    {
        if (!string.IsNullOrEmpty(audioEvent))
        {
            RuntimeManager.PlayOneShot(audioEvent);
        }
        if (!string.IsNullOrEmpty(audioParameter))
        {
            // The parameter goes to the music player's instance, not to the global studio system
            // that the show commands use.
            Fmod_MusicPlayer.DeStijlMusicInst.setParameterByName(audioParameter, parameterValue);
        }
    }
    
    public override void Update()
    {
    }

    public override bool IsFinished()
    {
        return true;
    }

    public override void CleanUp()
    {

    }

    public override void Stop()
    {
    }
}
