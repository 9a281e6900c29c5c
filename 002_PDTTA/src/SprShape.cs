/*
 * Holds per-shape puzzle state: back colour index, flip flag and angles, memory group and tile
 * indices, shape index; int fields start at -1.
 */
using UnityEngine;

public class SprShape : MonoBehaviour
{
    public int ColorIndexBackSide = -1;

    public bool Flipped = false;

    public int MemoryGroupIndex = -1;
    public int MemoryGroupTileIndex = -1;

    public float FlipAngle = 0f;
    public float ZAngle = 0f;

    public int ShapeIndex = -1;

    void Start()
    {
    }

    void Update()
    {
    }

}
