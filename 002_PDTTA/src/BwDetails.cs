/*
 * Holds the settings for one level as Unity-serialized fields: grid and world size, lane counts,
 * crossing and obstacle counts, targets, story texts, weather flags and pre- and post-level
 * command lists. FormerlySerializedAs keeps values that were saved under the older capitalized
 * field names. CopyFrom overwrites every field from another instance, giving this one its own
 * copies of the two value lists while sharing the references for commands, custom data, crossing
 * data and palette.
 */
using System;
using System.Collections.Generic;
using I2.Loc;
using UnityEngine;
using UnityEngine.Serialization;

[Serializable]
public class BwDetails {
    public int SeedOverwrite = -1;
    public int CrossingSeedOffset;
    /// <summary>
    /// As an auto-property, Position is not serialized by Unity. It starts at zero in the
    /// constructor and is carried over only by CopyFrom.
    /// </summary>
    public Vector3 Position { get; set; }
    /// <summary>
    /// Defaults to an 11x11 cell grid spread over a 5x5 world size.
    /// </summary>
    [FormerlySerializedAs("NrOfCells")]  public Vector2Int nrOfCells = new Vector2Int(11, 11);
    [FormerlySerializedAs("WorldSize")]  public Vector2 worldSize = new Vector2(5.0f, 5.0f);
    /// <summary>
    /// Hidden in the Inspector but still serialized, because the field is public.
    /// </summary>
    [HideInInspector]                    public BWColorPalette ColorPalette;

    [FormerlySerializedAs("VerFullLaneCount")] public int verFullLaneCount = 0;
    [FormerlySerializedAs("VerPartialLaneCount")] public int verPartialLaneCount = 0;
    [FormerlySerializedAs("HorFullLaneCount")] public int horFullLaneCount = 0;
    [FormerlySerializedAs("HorPartialLaneCount")] public int horPartialLaneCount = 0;
    
    [FormerlySerializedAs("NrOfSquaresMinMax")] public Vector2Int nrOfSquaresMinMax;

    public BWCrossingsLevelData CrossingDataOverwrite;
    [FormerlySerializedAs("NrOfWhiteCrossings")] public int nrOfWhiteCrossings = 0;
    [FormerlySerializedAs("NrOfRedCrossings")] public int nrOfRedCrossings = 0;
    [FormerlySerializedAs("NrOfTunnels")] public int nrOfTunnels = 0;
    [FormerlySerializedAs("NrOfBumps")] public int nrOfBumps = 0;
    [FormerlySerializedAs("NrOfVictories")] public int nrOfVictories = 0;
    [FormerlySerializedAs("EntranceIndicesToSkip")] public List<int> entranceIndicesToSkip;

    [FormerlySerializedAs("NrOfTargets")] public int nrOfTargets = 1;
    [FormerlySerializedAs("MaxNrOfCrossingsPerTarget")] public int maxNrOfCrossingsPerTarget = 0;
    [FormerlySerializedAs("SnakeHasTail")] public bool snakeHasTail;
    [FormerlySerializedAs("StoryTexts")] public List<LocalizedString> storyTexts;

    public List<CommandSO> PreLevelCommands = new List<CommandSO>();
    public List<CommandSO> PostLevelCommands = new List<CommandSO>();
    public List<ScriptableObject> CustomData = new List<ScriptableObject>();

    public bool isNight;
    public bool isRaining;
    public int overrideNiveauForFmod;

    /// <summary>
    /// Loads values that were saved under the name MaxNrOfMoves.
    /// </summary>
    [FormerlySerializedAs("MaxNrOfMoves")] public int ExtraMoves = 0;

    public BwDetails() {
        Position = Vector3.zero;
        // Starts with empty lists so CopyFrom can copy them without a null list.
        entranceIndicesToSkip = new();
        storyTexts = new();
    }

    /// <summary>
    /// The source's entranceIndicesToSkip and storyTexts must not be null, because new
    /// List&lt;T&gt; throws on a null collection. Copying an instance into itself works, since each
    /// new list is built from the old one before the field is replaced.
    /// </summary>
    public void CopyFrom(BwDetails other) {
        SeedOverwrite = other.SeedOverwrite;
        nrOfCells = other.nrOfCells;
        worldSize = other.worldSize;
        Position = other.Position;
        verFullLaneCount = other.verFullLaneCount;
        verPartialLaneCount = other.verPartialLaneCount;
        horFullLaneCount = other.horFullLaneCount;
        horPartialLaneCount = other.horPartialLaneCount;
        nrOfSquaresMinMax = other.nrOfSquaresMinMax;
        nrOfWhiteCrossings = other.nrOfWhiteCrossings;
        nrOfRedCrossings = other.nrOfRedCrossings;
        nrOfTunnels = other.nrOfTunnels;
        nrOfBumps = other.nrOfBumps;
        nrOfVictories = other.nrOfVictories;
        // Both lists are copied into new lists, so editing the copy leaves the source's lists
        // unchanged.
        entranceIndicesToSkip = new List<int>(other.entranceIndicesToSkip);
        nrOfTargets = other.nrOfTargets;
        maxNrOfCrossingsPerTarget = other.maxNrOfCrossingsPerTarget;
        snakeHasTail = other.snakeHasTail;
        storyTexts = new List<LocalizedString>(other.storyTexts);
        isNight = other.isNight;
        isRaining = other.isRaining;
        CrossingSeedOffset = other.CrossingSeedOffset;
        // The command, custom data, crossing and palette references are shared with the source,
        // not copied.
        PreLevelCommands = other.PreLevelCommands;
        PostLevelCommands = other.PostLevelCommands;
        CrossingDataOverwrite = other.CrossingDataOverwrite;
        CustomData = other.CustomData;
        ColorPalette = other.ColorPalette;
        overrideNiveauForFmod = other.overrideNiveauForFmod;
        ExtraMoves = other.ExtraMoves;
    }
}
