using System.IO;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.Playables;


// singleton
public class TreeLevelDataController : MonoSingleton<TreeLevelDataController>
{
    public TreeGameData loadedData;
    public event Action OnLevelDataLoaded;

    private string gameDataFileName = "LevelData/treedata.json";

    protected override void Awake()
    {
        base.Awake();
    }
    /// <summary>
    /// Loads on every enable, so re-enabling the object re-reads the file and fires
    /// OnLevelDataLoaded again.
    /// </summary>
    private void OnEnable()
    {
        LoadGameData();
    }

    private void Start()
    {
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

        // On a missing file loadedData keeps its previous value, which is null if nothing was ever
        // loaded, and no event fires.
        if (File.Exists(filePath))
        {
            // Read the json from the file into a string
            string dataAsJson = File.ReadAllText(filePath);
            // Pass the json to JsonUtility, and tell it to create a GameData object from it
            loadedData = JsonUtility.FromJson<TreeGameData>(dataAsJson);
            // Subscribers run only after loadedData has been replaced, so they always see the new
            // data.
            OnLevelDataLoaded?.Invoke();
        }
        else
        {
            Debug.LogError("Cannot load game data!");
        }
    }
}

[System.Serializable]
public class TreeGameData
{
    public List<bool> overwriteGeneration = new();
    public List<TreeAuctionDetails> levelData = new List<TreeAuctionDetails>();
}

[System.Serializable]
public class TreeAuctionDetails
{
	public Vector3 LeafOrigin;
	public Vector2 LeafRadius;
	public string Category;
	public Vector2 TrunkThicknessMinMax;
	public int NrOfTrunkOffsprings = 4;

	public float OffspringVisibleBranchesPercentage = 1;
	public int PaintingCount = 3;

	/// <summary>
	/// JsonUtility runs this constructor before it applies the JSON, so any field the file leaves
	/// out keeps these defaults.
	/// </summary>
	public TreeAuctionDetails()
	{
		NrOfTrunkOffsprings = 4;
		OffspringVisibleBranchesPercentage = 1;
		LeafOrigin = new Vector3(0, 1.5f, 0);
		LeafRadius = new Vector2(8, 5.5f);
		PaintingCount = 3;
		Category = "Shapes";
		TrunkThicknessMinMax = new Vector2(1.5f, 4f);
	}

	/// <summary>
	/// Copies this instance's values into other, not the other way round; the Vector fields are
	/// structs and are copied by value.
	/// </summary>
	public void Copy(TreeAuctionDetails other)
	{
		other.NrOfTrunkOffsprings = NrOfTrunkOffsprings;
		other.OffspringVisibleBranchesPercentage = OffspringVisibleBranchesPercentage;
		other.LeafOrigin = LeafOrigin;
		other.LeafRadius = LeafRadius;
		other.PaintingCount = PaintingCount;
		other.Category = Category;
		other.TrunkThicknessMinMax = TrunkThicknessMinMax;
	}
}
