/*
 * Serializable data holders: a tile state paired with an integer weight that defaults to 1, and an
 * asset holding an int-to-int crossing map.
 */
using System;
using System.Collections.Generic;
using Sirenix.OdinInspector;
using UnityEngine;

[Serializable]
public class WeightedState
{
    public MITEVEX.TileState state;
    public int weight = 1;
}

[Serializable]
[CreateAssetMenu(menuName = "BW/Create BWCustomCrossings levelfile", fileName = "BWCustomCrossings", order = 0)]
public class BWCrossingsLevelData : SerializedScriptableObject
{
    public Dictionary<int, int> m_CrossingData;
}
