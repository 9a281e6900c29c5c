using BrilaNex.Core.Singleton;
using BrilaNex.DALRINIX.Core;
using UnityEngine;

public class HideInOfflineMode : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
    }
}
