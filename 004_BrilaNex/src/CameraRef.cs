/*
 * An asset holding one camera reference, so objects can share a camera through the asset.
 */
using UnityEngine;

[CreateAssetMenu( fileName = "Camera Ref", menuName = "BrilaNex/Camera Ref")]
public class CameraRef : ScriptableObject
{
    public Camera cam;
}
