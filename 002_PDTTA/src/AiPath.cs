/*
 * Builds and animates a snake of tile visuals that enters a painting grid from an entrance cell
 * along a recorded path. Callers append path cells with AddToFront, then UpdateSnakeColors creates
 * one visual per cell and hides them all; the visual for the last cell is the head. StartMovingIn
 * is a coroutine that moves every segment one cell forward per step, reveals each one as its first
 * tween starts, and pauses for crossing, tunnel and victory animations. AddSnakeToGrid writes the
 * segments' states into the model's runtime data, and ReverseRuntime undoes the same writes.
 * _pathData and _visualData are paired by index throughout, and the model, the view and a
 * BoogieWoogieManager singleton supply positions, obstacles, prefabs and timings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using Pixelplacement;
using MITEVEX;
using BrilaNex.Core.ScriptableVariables;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

public class AiPath
{
    /// <summary>
    /// One recorded path cell: its grid coordinates plus the tile state found there. StartMovingIn
    /// reads that state to detect crossings, tunnels and the victory cell.
    /// </summary>
    public class PathTileData
    {
        public Vector2Int GridPos;
        public TileState PathState;

        public PathTileData(Vector2Int pos, TileState state)
        {
            GridPos = pos;
            PathState = state;
        }
    }
    
    /// <summary>
    /// Runtime visual for one snake segment, paired by index with the _pathData entry it ends on.
    /// </summary>
    public class TailTileVisualData
    {
        /// <summary>
        /// Tile state chosen for this segment in UpdateSnakeColors. It sets the segment's mesh
        /// colour, and AddSnakeToGrid writes it to the model combined with NonWalkable.
        /// </summary>
        public TileState State;
        public GameObject Visual;
        /// <summary>
        /// Extra spacing in cells. In StartMovingIn the DeltaCells of every segment ahead of a
        /// segment are subtracted from that segment's target index, so it trails further behind.
        /// The constructor default is 0.
        /// </summary>
        public int DeltaCells;
        
        public TailTileVisualData(Vector2Int pos, GameObject visual, TileState state = TileState.Road, int deltaCells = 0)
        {
            State = state;
            Visual = visual;
            DeltaCells = deltaCells;
        }

        public void SetActive(bool active)
        {
            Visual.SetActive(active);
        }
    }

    private readonly BWPaintingModel _model;
    private readonly BWPaintingView _view;
    /// <summary>
    /// Path cells in the order they were added; the last entry is where the head ends up.
    /// </summary>
    private readonly List<PathTileData> _pathData = new List<PathTileData>();
    private FloatVariable _tileStepDuration;
    /// <summary>
    /// One visual per path cell, in the same order as _pathData, so the last element is the head.
    /// </summary>
    private readonly List<TailTileVisualData> _visualData = new List<TailTileVisualData>();
    public int PathLength = 1;
    /// <summary>
    /// Head instance, set in UpdateSnakeColors and used by GetSnakeHead and FadeOut; it stays null
    /// until then.
    /// </summary>
    private GameObject _woogieVisual;
    /// <summary>
    /// Single material shared by all tail segments, so fading it in FadeOut fades every tail piece
    /// at once. Each segment's own colour comes from mesh vertex colours instead.
    /// </summary>
    private Material _snakeMaterial;
    private readonly Vector2 _cellSize;
    private Vector2Int _nrOfCells;
    private Mesh _mesh;
    private Vector2Int _mPathEntrance;


    /// <summary>
    /// Container created under the painting and placed at the painting's grid origin, so every
    /// visual's local position can come straight from _model.GetLocalPos.
    /// </summary>
    private readonly GameObject _parent;
    /// <summary>
    /// True while StartMovingIn runs; cleared when the coroutine ends or by FinishAnimating.
    /// </summary>
    public bool IsAnimating;
    private bool _isMovingIn;

    public AiPath(BWPaintingModel model, BWPaintingView view, Vector2Int pathEntrance, FloatVariable moveOneTileDuration)
    {
        _model = model;
        _view = view;
        _cellSize = model.m_Desc.MCellSize;
        _mPathEntrance = pathEntrance;
        _tileStepDuration = moveOneTileDuration;
        _parent = new GameObject("Path");
        _parent.transform.SetParent(model.m_OwnerPainting.transform);
        _parent.transform.localPosition = model.m_Desc.MPosition;
        _parent.transform.localRotation = Quaternion.identity;
    }
    
    ~AiPath()
    {
    }
    
    /// <summary>
    /// Empties the path and destroys the segment visuals but keeps _parent, so the same instance
    /// can be rebuilt with AddToFront and UpdateSnakeColors.
    /// </summary>
    public void Clear()
    {
        _pathData.Clear();
        foreach (var data in _visualData)
        {
            UnityEngine.Object.Destroy(data.Visual);
        }
        _visualData.Clear();

    }

    /// <summary>
    /// Appends rather than inserts. The newest cell is the end of the list, which every other
    /// method treats as the head's final cell.
    /// </summary>
    public void AddToFront(Vector2Int cell, TileState state)
    {
        _pathData.Add(new PathTileData(cell, state));
    }

    /// <summary>
    /// Must run after all AddToFront calls. Visuals are appended, so index i pairs with
    /// _pathData[i] only when _visualData starts empty, that is after Clear or on a new instance.
    /// </summary>
    public void UpdateSnakeColors()
    {
        // A fresh copy of the manager's material, so fading it later leaves the shared asset
        // untouched.
        _snakeMaterial = new Material(MonoSingleton<BoogieWoogieManager>.instance.snakeMaterial);

        // The head gets its own material copy, tinted with the palette's player colour.
        Material catchEmMat =
            new Material(MonoSingleton<BoogieWoogieManager>.instance.DefaultCrossingMaterial);
        catchEmMat.color = _model.Details.ColorPalette.PlayerColor.Value;
        MonoSingleton<BoogieWoogieManager>.instance.SetColorBlindShaderVars(TileState.FilledTarget, catchEmMat);
        
        // First pass: instantiate the visuals. Every visual starts at the entrance cell, and index
        // Count-1 becomes the head.
        for (int idx = 0; idx < _pathData.Count; idx++)
        {
            var isHead = idx == _pathData.Count - 1;
            Vector3 initialPos = _model.GetLocalPos(_mPathEntrance.x, _mPathEntrance.y);
            initialPos.z = -0.2f;

            GameObject current = null;
            if (isHead)
            {
                current = UnityEngine.Object.Instantiate(_model.m_OwnerPainting.LevelSetupData.isNight ? MonoSingleton<BoogieWoogieManager>.instance.snakeHeadPrefabNight : MonoSingleton<BoogieWoogieManager>.instance.snakeHeadPrefabNormal, initialPos,
                    Quaternion.identity,
                    _parent.transform);
                _woogieVisual = current;
            }
            else
            {
                current = UnityEngine.Object.Instantiate(MonoSingleton<BoogieWoogieManager>.instance.snakeTalePrefab, initialPos, Quaternion.identity,
                    _parent.transform);
            }
            
            current.transform.localScale = new Vector3(_cellSize.x, _cellSize.y, 1);
            if (isHead)
            {
                // The head faces from the entrance toward the first path cell. For example,
                // entrance (-1,3) and first cell (0,3) give (1,0), which is Right and maps to
                // identity rotation.
                var dirV =  _pathData[0].GridPos - _mPathEntrance;
                var dir = Get2DVectorDirection(dirV);
                var rot = GetSnakeRotationZForDir(dir);
                
                current.transform.localRotation = rot;
            }

            if (isHead)
            {
                current.GetComponentInChildren<MeshRenderer>().material = catchEmMat;
            }
            else
            {
                current.GetComponentInChildren<MeshRenderer>().material = _snakeMaterial;
            }
            
            _visualData.Add(new TailTileVisualData(Vector2Int.zero, current));
        }

        // Second pass: choose each segment's tile state and colour.
        var pathHeadIdx = _pathData.Count - 1;
        for (int idx = 0; idx < _pathData.Count; idx++)
        {
            var pathIdx = _pathData[idx].GridPos;
            GameObject current = _visualData[idx].Visual;

            // A segment on a crossing, next to one, or directly behind the head always gets a
            // weighted random car state. The head is always FilledTarget.
            var beforeIsUsedCrossing = idx > 0 &&
                                       _model.IsUsedOrUnusedCrossing(_pathData[idx - 1].GridPos);
            var isUsedCrossing = _model.IsUsedOrUnusedCrossing(pathIdx.x, pathIdx.y);
            var afterIsUsedCrossing = idx < _pathData.Count - 1 &&
                                      _model.IsUsedOrUnusedCrossing(_pathData[idx + 1].GridPos);
            TileState randomState;
            if (idx == pathHeadIdx)
            {
                randomState = TileState.FilledTarget;
            }
            else if (isUsedCrossing || afterIsUsedCrossing || beforeIsUsedCrossing || idx == pathHeadIdx - 1)
            {
                randomState = BWGridTile.GetRandomCarWithWeigts();    
            }
            else
            {
                // Range(0,1) < 0.3 is true about 30% of the time. So an even-index segment away
                // from crossings becomes SeeThrough about 70% of the time and is otherwise a car;
                // odd indices are always cars.
                var isSeeThru = UnityEngine.Random.Range(0.0f, 1.0f) < 0.3f;
                if (idx % 2 == 0 && !isSeeThru)
                {
                    randomState = TileState.SeeThrough;
                }
                else
                {
                    randomState = BWGridTile.GetRandomCarWithWeigts();
                }
            }
            
            _visualData[idx].State = randomState;
            
            // The head keeps its tinted material; only tail segments get vertex colours.
            if (idx != pathHeadIdx)
            {
                var col = _model.Details.ColorPalette.TileColors[randomState].Value;
                // Alpha is forced to 1 so that palette transparency does not carry into the
                // segment.
                col.a = 1;
                // MeshFilter.mesh gives each object its own mesh instance, so colours don't leak
                // between segments. The four-entry array needs a four-vertex mesh, because Unity
                // requires one colour per vertex.
                var visualMesh = current.GetComponent<MeshFilter>().mesh;
                var visualColors = new Color[4];
                for (int i = 0; i < visualColors.Length; i++)
                {
                    visualColors[i] = col;
                }

                visualMesh.colors = visualColors;
            }
        }
        // Segments stay hidden until StartMovingIn reveals each one as its first move starts.
        Show(false);
    }

    /// <summary>
    /// Maps each direction to a z rotation, with Right as identity and angles counter-clockwise: Up
    /// is 90, Left 180 and Down -90. Stop or any other value throws.
    /// </summary>
    private Quaternion GetSnakeRotationZForDir(BoogieWoogie.Direction dir)
    {
        switch (dir)
        {
            case BoogieWoogie.Direction.Left:
                return Quaternion.Euler(0,0, 180);
            case BoogieWoogie.Direction.Right:
                return Quaternion.identity;
            case BoogieWoogie.Direction.Up:
                return Quaternion.Euler(0,0, 90);
            case BoogieWoogie.Direction.Down:
                return Quaternion.Euler(0,0, -90);
            default:
                throw new ArgumentOutOfRangeException(nameof(dir), dir, null);
        }
    }

    /// <summary>
    /// Switches ActiveData to RuntimeData first, so SetActiveState writes into the runtime layer.
    /// With a tail, every segment's cell gets its state plus NonWalkable, and used-crossing
    /// obstacles under those cells are hidden. Without a tail, only the head's cell is written.
    /// </summary>
    public void AddSnakeToGrid()
    {
        _model.ActiveData = _model.RuntimeData;
        if (_model.m_OwnerPainting.SnakeHasTail())
        {
            for (int i = 0; i < _visualData.Count; i++)
            {
                var cellPos = _pathData[i].GridPos;
                var isUsedCrossing = _model.IsUsedCrossing(cellPos);
                if (isUsedCrossing)
                {
                    _view.m_ObstacleGOs[_model.GetCellIndex(cellPos)].SetActive(false);    
                }
                
                _model.SetActiveState(_pathData[i].GridPos, _visualData[i].State | TileState.NonWalkable);
            }
        }
        else
        {
            var adjustedCount = _visualData.Count - 1;
            _model.SetActiveState(_pathData[adjustedCount].GridPos, _visualData[_visualData.Count-1].State | TileState.NonWalkable);
        }
    }

    public GameObject GetSnakeHead()
    {
        return _woogieVisual;
    }

    /// <summary>
    /// Inverse of AddSnakeToGrid: the same cells and flags are cleared and the obstacles shown
    /// again. It relies on SnakeHasTail and each segment's State being unchanged since then;
    /// otherwise different cells or flags are unset.
    /// </summary>
    public void ReverseRuntime()
    {
        if (_model.m_OwnerPainting.SnakeHasTail())
        {
            for (int i = 0; i < _visualData.Count; i++)
            {
                var cellPos = _pathData[i].GridPos;
                var isUsedCrossing = _model.IsUsedCrossing(cellPos);
                if (isUsedCrossing)
                {
                    _view.m_ObstacleGOs[_model.GetCellIndex(cellPos)].SetActive(true);    
                }
                
                _model.UnsetRuntimeData(_pathData[i].GridPos, _visualData[i].State | TileState.NonWalkable);
            }
        }
        else
        {
            var adjustedCount = _visualData.Count-1;
            _model.UnsetRuntimeData(_pathData[adjustedCount].GridPos, _visualData[_visualData.Count-1].State | TileState.NonWalkable);
        }
    }

    /// <summary>
    /// Shows the obstacle objects of used crossings on the path again, without touching model data.
    /// </summary>
    public void RedrawDestroyedCrossings()
    {
        for (int i = 0; i < _visualData.Count; i++)
        {
            var cellPos = _pathData[i].GridPos;
            var isUsedCrossing = _model.IsUsedCrossing(cellPos);
            if (isUsedCrossing)
            {
                _view.m_ObstacleGOs[_model.GetCellIndex(cellPos)].SetActive(true);    
            }
        }
    }

    /// <summary>
    /// Runs one step per path cell. Each step tweens every segment that has reached the path to its
    /// target cell, then waits the step duration plus any pause the head asked for.
    /// </summary>
    public IEnumerator StartMovingIn()
    {
        // Sets the music parameter to 1 for the travel; Destroy sets it back to 0.
        Fmod_MusicPlayer.BoogieWoogieMusicInst.setParameterByName("CubeTravel", 1f);
        IsAnimating = true;
        _isMovingIn = true;
        float waitSomeExtra = 0.0f;
        var snakeHasTail = _model.m_OwnerPainting.SnakeHasTail();

        // All segments restart from the entrance cell, so running this again replays the entry
        // from the beginning.
        foreach (var data in _visualData)
        {
            data.Visual.transform.localPosition = _model.GetLocalPos(_mPathEntrance.x, _mPathEntrance.y);
        }
        
        var betweenStepTime = 0.0f;
        
        waitSomeExtra = 0.0f;
        var pathHeadIdx = _visualData.Count - 1;
        for (int pathIndex = 0; pathIndex < _pathData.Count; pathIndex++)
        {
            // Read on every step, so a change to the shared variable affects the next step.
            var tileStepDuration = _tileStepDuration.Value;
            var deltaPerStep = tileStepDuration;
            // Reset on each step; only the head's branch sets it.
            waitSomeExtra = 0.0f;

            var leadingHead = pathHeadIdx;
            for (int visualIndex = 0; visualIndex < _visualData.Count; visualIndex++)
            {
                // Sum of the DeltaCells of the segments ahead of this one, that is the higher
                // indices.
                var totalDeltaCells = 0;
                for (int i = _visualData.Count-1; i > visualIndex; i--)
                {
                    totalDeltaCells += _visualData[i].DeltaCells;
                }

                // Each segment lags the head by its distance in the list. Example with three
                // segments and DeltaCells 0: at pathIndex 0 the head (2) targets cell 0 while
                // segments 1 and 0 get -1 and -2, so only the head moves. At pathIndex 2 they
                // target 2, 1 and 0, and at the last step segment i sits on path cell i.
                var targetIndex = pathIndex - (leadingHead - visualIndex)- totalDeltaCells;
                
                // A negative target means the segment has not entered yet, so it stays hidden at
                // the entrance.
                if (targetIndex >= 0)
                {
                    // Without a tail, only the head is moved and body segments stay hidden.
                    if (snakeHasTail || visualIndex == _visualData.Count - 1)
                    {
                        var pos = _pathData[targetIndex].GridPos;
                        Vector3 localPos = _model.GetLocalPos(pos.x, pos.y);
                        localPos.z = -0.9f;
                        // Copied because visualIndex is one for-loop variable shared across
                        // iterations. The OnStart callback runs later and would otherwise see the
                        // loop's final value.
                        var _visualTileIndex = visualIndex;
                        var visual = _visualData[visualIndex].Visual;
                        
                        // Keeps the index inside the path for the reads below.
                        targetIndex = Mathf.Min(targetIndex, _pathData.Count-1);
                        
                        var desiredTargetTilePos = _pathData[targetIndex].GridPos;
                        
                        //If we're at a crossing, save the previous path index to determine rotation to be applied after jump
                        var desiredTargetTilePosBefore = targetIndex >= 1
                            ? _pathData[targetIndex - 1].GridPos
                            : -Vector2Int.one;

                        var desiredTargetState = _pathData[targetIndex].PathState;
                        var desiredTargetStateBefore = targetIndex >= 1
                            ? _pathData[targetIndex-1].PathState
                            : TileState.Road;

                        var isHead = visualIndex == _visualData.Count - 1;
                        // The state flags of the target cell and the cell before it select the
                        // special cases: a crossing block, a tunnel entrance or exit, or the
                        // victory cell.
                        var intoCrossing = BWPaintingModel.IsState(desiredTargetState, TileState.BounceBlock | TileState.ClockWiseBlock | TileState.CounterClockWiseBlock);
                        var intoTunnel = BWPaintingModel.IsState(desiredTargetState, TileState.Tunnel);
                        var intoVictory = BWPaintingModel.IsState(desiredTargetState, TileState.Victory);
                        var outOfTunnel = BWPaintingModel.IsState(desiredTargetStateBefore, TileState.Tunnel);
                        if (intoCrossing)
                        {
                            localPos.z = -0.88f;
                        }
                        
                        var visualPos = visual.transform.position;
                        visualPos.z = -0.9f;
                        visual.transform.position = visualPos;
                        
                        var tween = visual.transform.DOLocalMove(localPos, deltaPerStep)
                            .SetEase(MonoSingleton<BoogieWoogieManager>.instance.carCurve);
                        // The segment becomes visible only when its move actually starts.
                        tween.OnStart(() =>
                        {
                            ShowBlock(_visualTileIndex, true);
                        });

                        if (isHead)
                        {
                            //Pause at crossings to play box animation
                            if (intoCrossing)
                            {
                                // The head pauses for the crossing animation. Going straight
                                // through, for example entering moving Right and leaving moving
                                // Right, doubles the pause.
                                waitSomeExtra = MonoSingleton<BoogieWoogieManager>.instance.waitAtCrossingDuration;
                                if (targetIndex+1 < _pathData.Count)
                                {
                                    
                                    var nextTilePos = _pathData[targetIndex + 1].GridPos;
                                    var dirFrom = Get2DVectorDirection(desiredTargetTilePos - desiredTargetTilePosBefore);
                                    var dirTo = Get2DVectorDirection(nextTilePos - desiredTargetTilePos);
                                    var extra = dirFrom == dirTo;
                                    if (extra)
                                    {
                                        waitSomeExtra = MonoSingleton<BoogieWoogieManager>.instance.waitAtCrossingDuration * 2.0f;
                                    }
                                }
                                
                                // After the move, the crossing plays its animation from the entry
                                // and exit directions. PlayCrossingDirAnimation reads the cells
                                // before and after targetIndex.
                                tween.OnComplete(() =>
                                {
                                    PlayCrossingDirAnimation(visual, targetIndex);
                                });
                            }
                            else if (intoTunnel || outOfTunnel)
                            {
                                // Entering a tunnel from a normal cell moves the head and then
                                // shrinks it into the tunnel. Moving from one tunnel cell to
                                // another skips the tween, jumps to the target and grows the head
                                // out. Leaving a tunnel onto a normal cell sets neither flag, so
                                // it is a plain move.
                                var doAnimationOnStart = outOfTunnel && intoTunnel;
                                var doAnimationOnEnd = intoTunnel && !outOfTunnel;

                                if (doAnimationOnEnd)
                                {
                                    waitSomeExtra = MonoSingleton<BoogieWoogieManager>.instance.waitAtCrossingDuration;
                                    tween.OnComplete(() =>
                                    {
                                        PlayTunnelAnimationStart(visual, targetIndex);
                                    });
                                }
                                else if (doAnimationOnStart)
                                {
                                    // The tween is discarded and the head is placed on the target
                                    // at once, so the jump between tunnel cells is instant.
                                    tween.Kill();
                                    visual.transform.localPosition = localPos;
                                    PlayTunnelAnimationEnd(visual, targetIndex);
                                    waitSomeExtra = MonoSingleton<BoogieWoogieManager>.instance.waitAtCrossingDuration;
                                }
                            }
                            else if(intoVictory)
                            {
                                // The victory cell gets a double-length pause, and its animation
                                // starts once the head arrives.
                                waitSomeExtra =
                                    MonoSingleton<BoogieWoogieManager>.instance
                                        .waitAtCrossingDuration * 2.0f;
                                
                                tween.OnComplete(() =>
                                {
                                    PlayVictoryAnimation(visual, targetIndex);
                                });
                            }
                        }
                        else
                        {
                            //Play tunnel animations for body parts
                            if (!intoCrossing && (intoTunnel || outOfTunnel))
                            {
                                // Body segments never add a pause. At a jump between tunnel cells
                                // they are placed at once, and the tunnel just left is recoloured
                                // with a crossing material matching this segment's state.
                                var doAnimationOnStart = outOfTunnel && intoTunnel;

                                if (doAnimationOnStart)
                                {
                                    tween.Kill();
                                    localPos.z = -0.88f;
                                    visual.transform.localPosition = localPos;
                                    var crossingGo = GetCrossingGOOnPath(targetIndex-1);
                                    Material mat =
                                        MonoSingleton<BoogieWoogieManager>.instance
                                            .GetCrossingMaterial(_visualData[visualIndex].State,
                                                _model.Details.ColorPalette);
                                    crossingGo.GetComponent<Crossing>().Background.GetComponent<Renderer>().material = mat;
                                }
                            }
                        }
                    }
                }
            }

            // The wait covers the move itself plus the head's pause; betweenStepTime stays 0 here.
            yield return new WaitForSeconds(tileStepDuration + betweenStepTime + waitSomeExtra);
        }
        
        _isMovingIn = false;
        IsAnimating = false;
    }

    /// <summary>
    /// Scale offsets add, so a head left at zero scale by PlayTunnelAnimationStart goes from 0 to
    /// 1.25 times cell size and then to 1 times cell size (z goes 0, 1.25, 1). Meanwhile the tunnel
    /// object grows by a quarter of its scale and returns. Each half takes half of
    /// waitAtCrossingDuration.
    /// </summary>
    private Sequence PlayTunnelAnimationEnd(GameObject visual, int targetIndex)
    {
        float duration = MonoSingleton<BoogieWoogieManager>.instance.waitAtCrossingDuration;
        var crossingGo = GetCrossingGOOnPath(targetIndex);
        Vector3 crossingScale = crossingGo.transform.localScale * 0.25f;
        Vector3 snakeScale = new Vector3(_cellSize.x, _cellSize.y, 1);
        Sequence mySequence = DOTween.Sequence();
        mySequence.Append(crossingGo.transform.DOBlendableScaleBy(crossingScale, duration*0.5f).SetEase(Ease.OutSine));
        mySequence.Join(visual.transform.DOBlendableScaleBy(snakeScale*1.25f, duration*0.5f).SetEase(Ease.OutSine));
        mySequence.Append(visual.transform.DOBlendableScaleBy(-snakeScale*0.25f, duration*0.5f).SetEase(Ease.InSine));
        mySequence.Join(crossingGo.transform.DOBlendableScaleBy(-crossingScale, duration*0.5f).SetEase(Ease.InSine));
        return mySequence;
    }
    
    /// <summary>
    /// From cell size the head grows by 0.25 and then shrinks by 1.25 times cell size, ending at
    /// zero, which is the state PlayTunnelAnimationEnd expects. The tunnel pulses the same way. It
    /// reads the path cell after targetIndex, so targetIndex must not be the last path cell.
    /// </summary>
    private void PlayTunnelAnimationStart(GameObject visual, int targetIndex)
    {
        float duration = MonoSingleton<BoogieWoogieManager>.instance.waitAtCrossingDuration;
        var desiredPositionTargetTilePos = _pathData[targetIndex + 1].GridPos;
        var desiredPositionTarget = _model.GetLocalPos(desiredPositionTargetTilePos.x, desiredPositionTargetTilePos.y);
        
        var crossingGo = GetCrossingGOOnPath(targetIndex);
        Vector3 crossingScale = crossingGo.transform.localScale * 0.25f;
        Vector3 snakeScale = new Vector3(_cellSize.x, _cellSize.y, 1);
        Sequence mySequence = DOTween.Sequence();
        mySequence.Append(crossingGo.transform.DOBlendableScaleBy(crossingScale, duration*0.5f).SetEase(Ease.OutSine));
        mySequence.Join(visual.transform.DOBlendableScaleBy(snakeScale*0.25f, duration*0.5f).SetEase(Ease.OutSine));
        mySequence.Append(visual.transform.DOBlendableScaleBy(-snakeScale*1.25f, duration*0.5f).SetEase(Ease.InSine));
        mySequence.Join(crossingGo.transform.DOBlendableScaleBy(-crossingScale, duration*0.5f).SetEase(Ease.InSine));
    }

    /// <summary>
    /// Flips the crossings in both view and model, then plays the victory obstacle's animation with
    /// fixed Down-to-Left directions.
    /// </summary>
    private void PlayVictoryAnimation(GameObject visual, int pathIndexVictory)
    {
        _view.FlipCrossingsVisually();
        _model.FlipCrossingsLogically();
        var crossingAt = _pathData[pathIndexVictory].GridPos ;
        _view.m_ObstacleGOs[_model.GetCellIndex(crossingAt)].GetComponent<VictoryObstacle>()
            .PlayCrossingAnimation(BoogieWoogie.Direction.Down, BoogieWoogie.Direction.Left, visual, TileState.Victory);
    }

    /// <summary>
    /// Derives the entry and exit directions from the neighbouring path cells. It masks the cell
    /// state down to its crossing-block flags before passing it to the crossing's animation, and
    /// crossingIndex needs a path cell on both sides.
    /// </summary>
    private void PlayCrossingDirAnimation(GameObject snakeHead, int crossingIndex)
    {
            var crossingPrevIndex = _pathData[crossingIndex - 1].GridPos;
            var crossingCurrIndex = _pathData[crossingIndex].GridPos;
            var crossingNextIndex = _pathData[crossingIndex + 1].GridPos;

            var dirFrom = Get2DVectorDirection(crossingCurrIndex - crossingPrevIndex);
            var dirTo = Get2DVectorDirection(crossingNextIndex - crossingCurrIndex);
            GameObject crossingGO = _view.m_ObstacleGOs[_model.GetCellIndex(crossingCurrIndex)];
            var crossingState = (TileState)(_model.GetState(crossingCurrIndex.x, crossingCurrIndex.y) &
                                            (int)(TileState.BounceBlock | TileState.ClockWiseBlock |
                                             TileState.CounterClockWiseBlock));
            crossingGO.GetComponent<Crossing>().PlayCrossingAnimation(dirFrom, dirTo, snakeHead, crossingState);
    }
    
    
    /// <summary>
    /// The view must hold an obstacle object for this path cell's grid index.
    /// </summary>
    private GameObject GetCrossingGOOnPath(int tileIndex)
    {
        var crossingCurrIndex = _pathData[tileIndex].GridPos;
        return _view.m_ObstacleGOs[_model.GetCellIndex(crossingCurrIndex)];
    }

    private void OnCrossingAnimationCompleted(GameObject snakeHead)
    {
        snakeHead.transform.SetParent(null);
    }

    /// <summary>
    /// Checks x before y, so only unit steps give a true direction. (1,1) gives Right, (0,-1) gives
    /// Down, and (0,0) falls through to Right.
    /// </summary>
    public BoogieWoogie.Direction Get2DVectorDirection(Vector2Int vector)
    {
        //We assume vector is normalized

        var result = BoogieWoogie.Direction.Right;
        if (vector.x < 0)
        {
            result = BoogieWoogie.Direction.Left;
        }
        else if (vector.x > 0)
        {
            result = BoogieWoogie.Direction.Right;
        }
        else if (vector.y < 0)
        {
            result = BoogieWoogie.Direction.Down;
        }
        else if (vector.y > 0)
        {
            result = BoogieWoogie.Direction.Up;
        }

        return result;
    }

    /// <summary>
    /// Does nothing when there are no visuals.
    /// </summary>
    private void ShowBlock(int blockIndex, bool show)
    {
        if (_visualData.Count>0)
        _visualData[blockIndex].SetActive(show);
    }

    public void FinishAnimating()
    {
        foreach (var data in _visualData)
        {
            Pixelplacement.Tween.Stop(data.Visual.transform.GetInstanceID());
        }
        IsAnimating = false;
    }

    public void Show(bool show)
    {
        for (int i = 0; i < _visualData.Count; i++)
        {
            _visualData[i].SetActive(show);
        }
    }

    /// <summary>
    /// Destroys the visuals and the container and resets the travel music parameter to 0; _pathData
    /// is left as it is.
    /// </summary>
    public void Destroy()
    {
        for (int i = 0; i < _visualData.Count; i++)
        {
            UnityEngine.Object.Destroy(_visualData[i].Visual);
        }
        _visualData.Clear();
        UnityEngine.Object.Destroy(_parent);
        Fmod_MusicPlayer.BoogieWoogieMusicInst.setParameterByName("CubeTravel", 0f);
    }

    public int Count => _pathData.Count;

    /// <summary>
    /// The last visual is the head; this throws when there are no visuals.
    /// </summary>
    public Vector3 GetHeadPosWorldSpace()
    {
        return _visualData[_visualData.Count - 1].Visual.transform.position;
    }

    public void FadeOut(float fadeOutDuration, bool fadeOutWoogie)
    {
        if (fadeOutWoogie)
        { 
            // Sprites fade through their colour. Other renderers fade their material instance,
            // since Renderer.material gives a per-renderer copy, through _BaseColor if present,
            // else _Color. Renderers with neither property are left unchanged.
            var meshRendersOfWoogie = _woogieVisual.transform.GetComponentsInChildren<Renderer>().ToList();
            foreach (var r in meshRendersOfWoogie)
            {
                if (r is SpriteRenderer spriteRenderer)
                {
                    var color = spriteRenderer.color;
                    color.a = 0;
                    spriteRenderer.DOColor(color, fadeOutDuration);
                }
                else
                {
                    var meshRenderer = r;
                    var sharedMat = meshRenderer.material;
                    var color = sharedMat.color;
                    color.a = 0;
                    if (sharedMat.HasProperty("_BaseColor"))
                    {
                        sharedMat.DOColor(color, "_BaseColor", fadeOutDuration);
                    }
                    else if (sharedMat.HasProperty("_Color"))
                    {
                        sharedMat.DOColor(color, fadeOutDuration);
                    }
                }
            }
        }
        
        // One tween on the shared material fades every tail segment.
        var col = _snakeMaterial.color;
        col.a = 0;
        _snakeMaterial.DOColor(col, fadeOutDuration);

        // Every obstacle must carry a Crossing component; those in the Tunnel state get
        // UpdateState(Tunnel) applied again.
        foreach (var crossingGO in _view.m_ObstacleGOs.Values)
        {
            var crossing = crossingGO.GetComponent<Crossing>();
            if (crossing.CrossingState == TileState.Tunnel) crossing.UpdateState(TileState.Tunnel);
        }
    }
}
