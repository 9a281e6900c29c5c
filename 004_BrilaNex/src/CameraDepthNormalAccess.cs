/*
 * Asks the attached camera to also render a depth-normals texture, keeping any depth modes already
 * set.
 */
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CameraDepthNormalAccess : MonoBehaviour
{
    private void Awake()
    {
        GetComponent<Camera>().depthTextureMode |= DepthTextureMode.DepthNormals;
    }
}
