using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loads level settings once in Awake. ReloadData re-reads the file on demand.
/// </summary>
public class GameDataController : MonoSingleton<GameDataController>
{
    
    string gameDataFileName = "LevelData/data.json";
    public GameData loadedData;

    public List<TheStyleLevelData> styleData;
    public BoogieWoogieData boogieWoogieData;

    protected override void Awake()
    {
        // Must run before loading, so the singleton's own setup happens first.
        base.Awake();
        LoadGameData();
    }

    public void ReloadData()
    {
        LoadGameData();
    }
    
    private void LoadGameData()
    {
        // Path.Combine combines strings into a file path
        // Application.StreamingAssets points to Assets/StreamingAssets in the Editor, and the StreamingAssets folder in a build
        string filePath = Path.Combine(Application.streamingAssetsPath, gameDataFileName);

        // A missing file only logs an error, and the fields keep their previous or default values.
        // File.Exists and File.ReadAllText need a plain file path, which not every platform's
        // StreamingAssets path provides.
        if (File.Exists(filePath))
        {
            // Read the json from the file into a string
            string dataAsJson = File.ReadAllText(filePath);
            // Pass the json to JsonUtility, and tell it to create a GameData object from it
            loadedData = JsonUtility.FromJson<GameData>(dataAsJson);
            // These hold the same list and object as loadedData, so a change through either is
            // seen by both.
            styleData = loadedData.styleData;
            boogieWoogieData = loadedData.boogieWoogieData;
        }
        else
            Debug.LogError("Cannot load game data!");
    }
}
