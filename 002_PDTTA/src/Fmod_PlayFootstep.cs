/*
 * Component that stores two string identifiers in private fields and exposes two public,
 * parameterless footstep methods.
 */
using UnityEngine;

public class Fmod_PlayFootstep : MonoBehaviour
{
    string FootstepMan = "{f6613c97-2d5b-4559-b594-a1b9fba95a28}";
    string FootstepWoman = "{326263af-b227-4a29-aa5f-f0e1f42740cd}";

    public void PlayFootstepMan()
    {

    }

    public void PlayFootstepWoman()
    {
        
    }
}
