/*
 * Data-only asset that configures a move of crossings toward an entrance: the entrance index,
 * which tile types move, whether the player also moves, whether the move goes off-screen, and
 * seconds per tile.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(menuName = "BW/Create MoveCrossingToEntranceOnTargetFilledVariable", fileName = "MoveCrossingToEntranceOnTargetFilledCommand", order = 0)]
public class MoveCrossingToEntranceOnTargetFilledCommand : ScriptableObject
{
    public int EntranceToMoveTo;
    public bool GoOutsideScreen;
    public List<MITEVEX.TileState> CrossingTypesToMove;
    public bool MovePlayer;
    public float SecondsPerTile = 0.05f;
}
