using BrilaNex.Core.Singleton;
using BrilaNex.DALRINIX.Core;
using UnityEngine;

public class HideInEventMode : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }
}
