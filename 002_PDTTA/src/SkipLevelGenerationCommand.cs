/*
 * Command asset holding skip settings for crossings, lanes, entrances, squares and text; Start
 * does nothing, so it only carries these serialized values.
 */
using MITEVEX;
using UnityEngine;

[CreateAssetMenu(menuName = "BW/Create SkipLevelGenerationCommand", fileName = "SkipLevelGenerationCommand")]
public class SkipLevelGenerationCommand : CommandSO
{
    public TileState SkipCrossings;
    public bool SkipLanes = true;
    public bool SkipEntrances = true;
    public bool SkipSquares = true;
    public bool SkipText = true;
    
    public override void Start()
    {
    }
}
