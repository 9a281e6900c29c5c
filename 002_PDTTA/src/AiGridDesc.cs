/*
 * Describes an AI grid by cell size, world size and position. CopyFrom copies all three values
 * across.
 */
using UnityEngine;

public struct AiGridDesc
{
    public Vector2 MCellSize;
    public Vector2 MWorldSize;
    public Vector3 MPosition;

    public void CopyFrom(AiGridDesc fromGridMDesc)
    {
        MCellSize = fromGridMDesc.MCellSize;
        MWorldSize = fromGridMDesc.MWorldSize;
        MPosition = fromGridMDesc.MPosition;
    }
}
