/*
 * Asset menu type that holds only a reference to a sequence prefab.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "BW/Create PlaySequenceOnTargetFill", fileName = "PlaySequenceOnTargetFill", order = 0)]
public class PlaySequenceOnTargetFill : ScriptableObject
{
    public GameObject SequencePrefab;
}
