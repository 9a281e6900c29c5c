/*
 * Drives a builder object that fetches blocks from a storage point below a grid and lays them
 * along a straight lane of cells, turning each cell into the lane's tile state. Init must run
 * before Unity starts the Start coroutine, because it supplies the grid, direction, start cell and
 * progress fractions. Start then handles one cell at a time, playing a DOTween sequence whose
 * callbacks spawn the block, turn the builder and rewrite the cell via OnBlockBuild, and waits for
 * it to finish.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using WelneRia.Swizzle;
using UnityEngine;
using UnityEngine.Timeline;

/// <summary>
/// For the two movement uses, Duration divides the travel distance, so it acts as units per second;
/// for building it is a pause in seconds.
/// </summary>
[System.Serializable]
public class DOTweenAnimationParameters
{
    public float Duration;
    public Ease EaseType;
}


public class LaneBuilder : MonoBehaviour
{
    #region Config vars
    public float ProgressStart;
    public float ProgressEnd;
    [SerializeField] private float _zPos = -0.5f;
    [SerializeField] private float _rotationSpeed = 100f;
    private int _progressIndex;
    private int _progressEndIndex;
    private NYCTileState _laneType;
    [SerializeField] private NYCTileStateToColorMapSO _colorMap;
    public DOTweenAnimationParameters BringBlockAnimationParams;
    public DOTweenAnimationParameters GetNewBlockAnimationParams;
    public DOTweenAnimationParameters BuildAnimationParams;

    #endregion

    #region State vars
    private bool _isColumn;
    private int _rowIndex, _columnIndex, _currentIndex;
    private Vector3 _blockStorageLocation;
    private NYCLevelGrid _grid;
    private GameObject _blockPrefab;
    private GameObject _lastSpawnedBlock;
    private Vector3 _prevPos;
    private Vector3 _currentTarget;
    private LaneBuildingScenario _scenario;

    #endregion


    public void Init(NYCLevelGrid grid, bool isColumn, Vector2Int laneStartPos, GameObject blockPrefab, NYCTileState laneType, Transform blockStorageLocation, LaneBuildingScenario scenario)
    {
        _grid = grid;
        _isColumn = isColumn;
        _rowIndex = laneStartPos.y;
        _columnIndex = laneStartPos.x;
        _blockPrefab = blockPrefab;
        _laneType = laneType;
        // Storage sits below the grid position by half the grid's world height plus 2 units, just
        // beneath the grid.
        _blockStorageLocation = (_grid.Pos + Vector3.down * (_grid.WorldHeight * 0.5f + 2.0f))._xyp(_zPos);
        transform.position = _blockStorageLocation;
        _prevPos = transform.position;

        
        _scenario = scenario;
        ProgressStart = _scenario.ProgressStart;
        ProgressEnd = _scenario.ProgressEnd;
    }


    public IEnumerator Start()
    {
        if (_isColumn)
        {
            // The cast truncates, so 8 rows with ProgressStart 0.25 and ProgressEnd 1 give indices
            // 2 to 8, and rows 2 through 7 get blocks; the start row from Init is replaced.
            _progressIndex = (int)(ProgressStart * _grid.Rows);
            _progressEndIndex = (int)(ProgressEnd * _grid.Rows);
            _rowIndex = _progressIndex;
            
        }
        else
        {
            _progressIndex = (int)(ProgressStart * _grid.Cols);
            _progressEndIndex = (int)(ProgressEnd * _grid.Cols);
            _columnIndex = _progressIndex;
            
        }
        while (_progressIndex < _progressEndIndex)
        {
            Sequence sequence = DOTween.Sequence();

            // The lambdas read the index fields when the sequence runs, which matches this cell
            // only because each sequence completes before the fields advance.
            sequence.AppendCallback(() =>{SpawnLaneBlock(_columnIndex, _rowIndex);});
            
            // Storage position -> Building position
            Vector2 lanePos = _grid.GetWorldPos(_columnIndex, _rowIndex);
            Vector3 builderPos = (lanePos + Vector2.left * _grid.CellWidth)._xyp(_zPos);
            // A 10 unit trip with Duration 5 takes 2 seconds.
            float timeToLane = Vector3.Magnitude(builderPos - _blockStorageLocation) / BringBlockAnimationParams.Duration; 
            sequence.AppendCallback(() =>{LookAt(builderPos);});
            // Join ties the move to the preceding callback, so turning and moving start together.
            sequence.Join(transform.DOMove(builderPos, timeToLane).SetEase(BringBlockAnimationParams.EaseType));

            sequence.AppendCallback(() =>{LookAt(lanePos);});
            sequence.AppendInterval(BuildAnimationParams.Duration);
            sequence.AppendCallback(() =>{OnBlockBuild();});

            Vector3 storagePos = _blockStorageLocation;
            float timeToStorage = Vector3.Magnitude(storagePos - builderPos) / GetNewBlockAnimationParams.Duration;
            // Building position -> Storage position
            sequence.AppendCallback(() =>{LookAt(storagePos);});
            sequence.Join(transform.DOMove(storagePos, timeToStorage).SetEase(GetNewBlockAnimationParams.EaseType));

            yield return sequence.WaitForCompletion();

            if (_isColumn)
            {
                _rowIndex++;
                _progressIndex = _rowIndex;
            }
            else
            {
                _columnIndex++;
                _progressIndex = _columnIndex;
            }
        }
        
    }

    void OnBlockBuild()
    {

        Destroy(_lastSpawnedBlock);
        // Clears the blocking and figurative lane flags first, so earlier marks do not remain
        // beside the new lane type.
        NYCLevelGrid.UnsetState(ref _grid[_columnIndex,_rowIndex].state, NYCTileState.NonWalkable | NYCTileState.FigurativeLaneRed | NYCTileState.FigurativeLaneBlue | NYCTileState.FigurativeLaneBlack);
        NYCLevelGrid.SetState(ref _grid[_columnIndex,_rowIndex].state, _laneType);
        _grid.RedrawCell(_columnIndex, _rowIndex, false);
    }


    private void SpawnLaneBlock(int i, int j)
    {
        _lastSpawnedBlock = Instantiate<GameObject>(_blockPrefab, transform, false);
        // The builder stops one cell width left of the cell and faces it, so this local offset
        // puts the block on the cell.
        _lastSpawnedBlock.transform.localPosition = Vector3.right * _grid.CellWidth;

        Color color = _colorMap.Value[_laneType].Value;
        // MeshFilter.mesh gives this block its own mesh instance, so recolouring its vertices
        // leaves other blocks unchanged.
        Mesh mesh = _lastSpawnedBlock.GetComponentInChildren<MeshFilter>().mesh;
        Color[] colors = new Color[mesh.vertices.Length];
    
        for (int v = 0; v < colors.Length; v++) colors[v] = color;

        mesh.colors = colors;
    }

    private void LookAt(Vector3 lanePos)
    {
        Vector3 direction = lanePos - transform.position;
        // Rotates only about z, pointing the local x axis at the target in the xy plane and
        // ignoring any z difference.
        float angle = Mathf.Atan2(direction.y, direction.x) * Mathf.Rad2Deg;
        Quaternion rotation = Quaternion.AngleAxis(angle, Vector3.forward);

        transform.rotation = rotation;
        _prevPos = transform.position;
    }
}
