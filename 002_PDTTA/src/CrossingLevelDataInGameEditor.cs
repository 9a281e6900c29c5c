/*
 * Draws an IMGUI status panel for an in-game crossing editor while CrossingEditModeActive is set.
 * It looks up the current level by indexing _levelData.levels with the IntVariable's value. If
 * that level has no CrossingDataOverwrite, a red warning comes first, followed by green labels
 * showing the active brush and the last clicked cell. BrushToBWTileState maps each brush to the
 * tile state it paints.
 */
using UnityAtoms.BaseAtoms;
using UnityEngine;
using DG.Tweening;


public class CrossingLevelDataInGameEditor : MonoBehaviour {

    public bool CrossingEditModeActive;
    public GUIStyle myStyle;

    /// <summary>
    /// CCS stands for the counter-clockwise block and CS for the clockwise block, as
    /// BrushToBWTileState maps them.
    /// </summary>
    public enum CrossingBrushes {
        CCS,
        CS,
        Tunnel,
        Bounce,
        Victory
    }
    public CrossingBrushes activeBrush;

    public CameraRef camera;

    public BWPaintingView _painting;

    private Vector2Int _debugCell;

    public BWLevelData _levelData;
    public IntVariable _currentLevelIndex;

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// A brush missing from the switch logs an error and yields None, so new enum members must be
    /// added here.
    /// </summary>
    private MITEVEX.TileState BrushToBWTileState(CrossingBrushes crossingBrushes) {
        switch (crossingBrushes) {
            case CrossingBrushes.CCS: return MITEVEX.TileState.CounterClockWiseBlock;
            case CrossingBrushes.CS: return MITEVEX.TileState.ClockWiseBlock;
            case CrossingBrushes.Tunnel: return MITEVEX.TileState.Tunnel;
            case CrossingBrushes.Bounce: return MITEVEX.TileState.BounceBlock;
            case CrossingBrushes.Victory: return MITEVEX.TileState.Victory;
        }
        Debug.LogError($"[BrushToBWTileState] Add {crossingBrushes} to switch-case!");
        return MITEVEX.TileState.None;
    }

    [SerializeField]
    IntEvent _onReloadLevelRequested;


    /// <summary>
    /// OnGUI can run several times per frame. The current level index must be within the levels
    /// list, or the lookup throws.
    /// </summary>
    void OnGUI() {

        if (CrossingEditModeActive) {

            if (_levelData.levels[_currentLevelIndex.Value].CrossingDataOverwrite == null) {
                GUI.color = Color.red;
                GUILayout.Label("NO CROSSINGLEVELDATA SO FOUND IN LEVELDATA. ADD IT FIRST, THEN START EDITING LEVEL!!", myStyle);
                // Black is reset to green below before any further label is drawn, so the labels
                // that follow always show green.
                GUI.color = Color.black;
            }

            GUI.color = Color.green;
            GUILayout.Label("Crossing Editor Mode Active !!", myStyle);
            GUILayout.Label("Active brush: " + activeBrush.ToString(), myStyle);
            GUILayout.Label("Last cell clicked: " + _debugCell.ToString(), myStyle);
        }
    }
}
