/*
 * Asset holding one lane's progress fractions, direction and tile type, which LaneBuilder.Init
 * copies.
 */
using UnityEngine;

[System.Serializable]
[CreateAssetMenu(fileName = "LaneBuildingScenario", menuName = "DALRINIX/NYCity/LaneBuildingScenario", order = 0)]
public class LaneBuildingScenario : ScriptableObject
{
    public float ProgressStart;
    public float ProgressEnd;
    public bool IsColumn;
    public NYCTileState LaneType;
}
