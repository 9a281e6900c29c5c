/*
 * Component that destroys its own GameObject when Destroy is called.
 */
using UnityEngine;

public class DestroyHelper : MonoBehaviour
{
    public void Destroy()
    {
        Destroy(gameObject);
    }
}
