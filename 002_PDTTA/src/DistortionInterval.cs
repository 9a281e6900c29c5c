/*
 * Serializable pairs of start and end indices, distortion values and scale values.
 */
using UnityEngine;

[System.Serializable]
public class DistortionInterval
{
    public Vector2Int DistortionStartEndIndex;
    public Vector2 DistortionStartEndValue;
    public Vector2 ScaleStartEndValue;
}
