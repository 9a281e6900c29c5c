/*
 * Serializable data model that GameDataController fills from a JSON file through
 * JsonUtility.FromJson.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

[System.Serializable]
public class GameData
{
    /// <summary>
    /// Field names must match the JSON keys for JsonUtility to fill them.
    /// </summary>
    [SerializeField] public BoogieWoogieData boogieWoogieData;

    [SerializeField] public List<TheStyleLevelData> styleData = new List<TheStyleLevelData>();
}

[System.Serializable]
public class TheStyleLevelData
{
    public int NrOfPlanes;
}

[System.Serializable]
public class BoogieWoogieData
{
    public List<bool> overwriteGeneration = new List<bool>();
    public List<BwDetails> levelData = new List<BwDetails>();
}
