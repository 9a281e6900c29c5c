/*
 * Moves one pooled car along a single grid lane, which is either a row or a column. Init copies
 * the lane and scenario settings and hides the car. StartBehaviourAtIndex then shows it, snaps it
 * to a lane slot and starts Drive. Drive tweens the car to one step past the far grid edge, resets
 * it to index -1 and drives again, until StopBehaviour kills the tween. Lane slots are indices
 * along the lane that GetCellIndex and GetCellCoord turn into grid cells, and the Car tile flag
 * marks which cell a car holds.
 */
using System.Collections;
using DG.Tweening;
using frame8.Logic.Misc.Other.Extensions;
using WelneRia.Swizzle;
using BrilaNex.Core;
using UnityEngine;

namespace NYCity
{
    public class CarBehaviour : MonoBehaviour
    {
        [SerializeField]
        Ease _ease;
        /// <summary>
        /// Set from the scenario. True means the car runs along row _laneIndex with the lane index
        /// as its column; false means it runs along column _laneIndex.
        /// </summary>
        private bool   _horizontal;
        private int    _laneIndex;
        /// <summary>
        /// Copied from CarScenario.CarSpeed. Drive passes it to a speed-based tween, and
        /// MoveToIndexOnLaneAsync divides distance by it, so both read it as world units per
        /// second.
        /// </summary>
        private float _speed;

        [SerializeField]
        private float   _carZ;

        NYCLevelGrid _grid;

        [SerializeField]
        private float _behaviourTickDelta;
        Tween _currentTween;
        LaneManager _laneManager;

        /// <summary>
        /// Lane slot the car holds now. -1 is the slot just before the first cell, outside the
        /// grid.
        /// </summary>
        private int _currentIndex = -1;

        /// <summary>
        /// Lane slot of the crossing the car is heading for, or -1 while none has been found.
        /// </summary>
        int _currentCrossingIndex = -1;

        TrafficManager _trafficManager;

        CarScenario _scenario;

        /// <summary>
        /// Must run before StartBehaviourAtIndex, because it sets the grid, lane and speed that
        /// positioning reads. It also resets both indices and kills any tween left from an earlier
        /// use of this pooled object.
        /// </summary>
        public void Init(NYCLevelGrid grid, LaneManager laneManager, CarScenario scenario) {
            _scenario = scenario;
            _laneManager = laneManager;
            _horizontal = _scenario.Horizontal;
            _laneIndex = laneManager.LaneIndex;
            _grid = grid;
            _currentIndex = -1;
            _currentCrossingIndex = -1;
            _speed = _scenario.CarSpeed;
            Show(false);

            _currentTween?.Kill();
            _currentTween = null;
            
            // GetComponentInChildren also searches this object itself, so the colour goes on the
            // first renderer found here or below.
            GetComponentInChildren<Renderer>().material.SetColor("_Color", _scenario.CarColor.Value);
        }

        public void StartBehaviourAtIndex(int index) 
        {
            StartBehaviourInternalNew(index);
        }

        /// <summary>
        /// Called when the car goes back to the pool. It stops the looping Drive tween and any
        /// coroutine movement, but leaves the position and the Car flags as they are.
        /// </summary>
        public void StopBehaviour() {
            _currentTween?.Kill();
            _currentTween = null;
            StopAllCoroutines();
        }

        void StartBehaviourInternalNew(int indexOnLane) {

            Show(true);
            SetPositionBasedOnIndex(indexOnLane);

            Drive();
        }

        void Drive() {
            
            // The target is one step past the far edge: column Cols on this row for horizontal
            // lanes, and row -1 on this column for vertical lanes, which is lane slot Rows in
            // GetCellIndex terms.
            Vector2 target = _grid.GetWorldPos(_horizontal ? _grid.Cols : _laneIndex, _horizontal ? _laneIndex : -1);
            
            // SetSpeedBased makes DOTween read _speed as a speed instead of a duration, so cars
            // starting at different slots move at the same rate. OnComplete teleports the car back
            // to slot -1 and starts a fresh tween.
            _currentTween = transform.DOMove(target._xyp(_carZ), _speed).SetEase(Ease.Linear).SetSpeedBased().OnComplete(() =>
            {
                SetPositionBasedOnIndex(-1);
                Drive();
            });
        }

        /// <summary>
        /// Coroutine form of the lane logic. It steps the car toward the next Crossing tile, waits
        /// until the crossing shows the move flag for its direction, then moves past the crossing.
        /// A lane with no crossing is driven off the grid and the car is pooled.
        /// </summary>
        IEnumerator StartBehaviourInternal(int indexOnLane) {
            SetPositionBasedOnIndex(indexOnLane);

            while (true) {
                //find next crossing
                int validCellBeforeNextCrossing = -1;

                int i;
                for (i = _currentIndex; i < (_horizontal ? _grid.Cols : _grid.Rows); i++) {
                    int cellIndex = GetCellIndex(i);

                    if (cellIndex != -1 && _grid[cellIndex].IsState(NYCTileState.Crossing)) {
                        //find first slot that can be moved to because it doesnt have a car

                        //if this does not work -> there is a car very close to the crossing
                        for (int j = i - 1; ; j -= 2) {
                            int validCellIndex = GetCellIndex(j);
                            if (_grid.InsideGrid(validCellIndex) == false) break;

                            if (_grid[validCellIndex].IsState(NYCTileState.Car) == false || j == _currentIndex) {

                                validCellBeforeNextCrossing = j;
                                if (_currentCrossingIndex == -1) {
                                    Show(true);
                                }

                                _currentCrossingIndex = i;
                                break;
                            }

                            if (_currentCrossingIndex != -1 && j - 2 < _currentCrossingIndex) break;
                        }

                        if (validCellBeforeNextCrossing != -1) {
                            yield return StartCoroutine(MoveToIndexOnLaneAsync(validCellBeforeNextCrossing));

                            // A gap of 1 means the car stands right before the crossing, so the
                            // scan ends and the crossing wait below starts.
                            if (_currentCrossingIndex - validCellBeforeNextCrossing == 1) {
                                //is directly before crossing, so start waiting
                                break;
                            }

                            i = _currentIndex;
                        } else {
                            yield return new WaitForSeconds(_behaviourTickDelta);
                            i = _currentIndex;
                        }
                    }
                }

                //if there is no crossing on this lane, move out of grid
                if(_horizontal ? i == _grid.Cols : i == _grid.Rows)
                {
                    yield return StartCoroutine(MoveToIndexOnLaneAsync(_horizontal ? _grid.Cols : _grid.Rows));
                    Show(false);
                    ReturnToPool();
                    yield break;
                }

                int crossingCellIndex = GetCellIndex(_currentCrossingIndex);

                while (true) {
                    bool canCross = CanCrossCrossing(crossingCellIndex);

                    if (canCross) {
                        break;
                    }

                    yield return new WaitForSeconds(_behaviourTickDelta);
                }

                //find valid destination after crossing
                int validCellAfterCrossing = -1;

                //keep looking for next grid cell after crossing
                int nextIndex = _currentCrossingIndex + 1;
                // Retries the same nextIndex every tick until that cell is inside the grid and
                // holds no car.
                while (true) {
                    int nextGridCell = GetCellIndex(nextIndex);
                    
                    if (IsValidDestination(nextGridCell)) {
                        validCellAfterCrossing = nextIndex;
                        break;
                    }

                    yield return new WaitForSeconds(_behaviourTickDelta);
                }

                if (validCellAfterCrossing != 1) 
                    yield return StartCoroutine(MoveToIndexOnLaneAsync(validCellAfterCrossing));
            }
        }

        /// <summary>
        /// Toggles only the renderer on this object, not on its children. The car's Car flags stay
        /// on the grid while it is hidden.
        /// </summary>
        void Show(bool b) {
            GetComponent<Renderer>().enabled = b;
        }

        void ReturnToPool() {
            _laneManager.ReturnCarToPool(this);
        }

        /// <summary>
        /// Maps a lane slot to a grid cell index, or returns -1 when the cell is outside the grid.
        /// Vertical lanes count from row Rows - 1 toward row 0. With Rows = 5, i = 0 is row 4, and
        /// i = -1 is row 5, which is outside.
        /// </summary>
        int GetCellIndex(int i) {
            if (_grid.InsideGrid(_horizontal ? i : _laneIndex, _horizontal ? _laneIndex : _grid.Rows - 1 - i) == false)
                return -1;

            return _horizontal ? _grid.GetIndexNoAssert(i, _laneIndex) : _grid.GetIndexNoAssert(_laneIndex, _grid.Rows - 1 - i);
        }

        /// <summary>
        /// Uses the same mapping as GetCellIndex but skips the bounds check. Off-grid slots such as
        /// -1 still get a coordinate for GetWorldPosNoBoundaries.
        /// </summary>
        Vector2Int GetCellCoord(int i)
        {
            return new Vector2Int(_horizontal ? i : _laneIndex, _horizontal ? _laneIndex : _grid.Rows - 1 - i);
        }

        /// <summary>
        /// A horizontal car may cross only while the crossing cell has MoveHorizontal, and a
        /// vertical car only while it has MoveVertical.
        /// </summary>
        bool CanCrossCrossing(int crossingCellIndex) {
            return _horizontal && _grid[crossingCellIndex].IsState(NYCTileState.MoveHorizontal) ||
                   _horizontal == false && _grid[crossingCellIndex].IsState(NYCTileState.MoveVertical);
        }

        /// <summary>
        /// Moves the car instantly. The Car flag leaves the old cell and goes to the new one, each
        /// only when that cell is inside the grid. Off-grid slots are placed with
        /// GetWorldPosNoBoundaries, so slot -1 sits one cell before the lane.
        /// </summary>
        void SetPositionBasedOnIndex(int destinationIndex) {
            //unset currect car gridstate
            int currentCellIndex = GetCellIndex(_currentIndex);
            if (currentCellIndex != -1) {
                _grid[currentCellIndex].UnsetState(NYCTileState.Car);
            }

            int destinationCell = GetCellIndex(destinationIndex);
            
            if (destinationCell != -1) {
                _grid[destinationCell].SetState(NYCTileState.Car);
            }
            
            Vector2 targetPos = destinationCell != -1 ? _grid.GetWorldPos(destinationCell) : _grid.GetWorldPosNoBoundaries(GetCellCoord(destinationIndex).x, GetCellCoord(destinationIndex).y);
            
            transform.position = targetPos._xyp(_carZ);
            _currentIndex = destinationIndex;
        }

        /// <summary>
        /// Tweened counterpart of SetPositionBasedOnIndex. The destination cell is flagged before
        /// the move starts, so other cars see it as taken while this car is still travelling. The
        /// duration is distance over speed: 3 units at speed 1.5 takes 2 seconds. jumpTo skips the
        /// tween.
        /// </summary>
        IEnumerator MoveToIndexOnLaneAsync(int destinationIndex, bool jumpTo = false) {
            //unset currect car gridstate
            int currentCellIndex = GetCellIndex(_currentIndex);
            if (currentCellIndex != -1) {
                _grid[currentCellIndex].UnsetState(NYCTileState.Car);
            }

            int destinationCell = GetCellIndex(destinationIndex);
            
            if (destinationCell != -1) {
                _grid[destinationCell].SetState(NYCTileState.Car);
            }
            
            Vector2 src = currentCellIndex == -1 ? _grid.GetWorldPosNoBoundaries(GetCellCoord(_currentIndex).x, GetCellCoord(_currentIndex).y) : _grid.GetWorldPos(currentCellIndex);
            Vector2 targetPos = destinationCell != -1 ? _grid.GetWorldPos(destinationCell) : _grid.GetWorldPosNoBoundaries(GetCellCoord(destinationIndex).x, GetCellCoord(destinationIndex).y);
            Vector2 dif = src - targetPos;
            float dist = dif.magnitude;

            if (jumpTo) {
                transform.position = targetPos._xyp(_carZ);
            } else {
                _currentTween = transform.DOMove(targetPos._xyp(_carZ), dist / _speed).SetEase(_ease);
                yield return _currentTween.WaitForCompletion();
            }

            _currentIndex = destinationIndex;
            
            if (destinationCell != -1) {
                _grid[destinationCell].SetState(NYCTileState.Car);
            }
        }

        /// <summary>
        /// Rejects cells outside the grid and cells that already hold a car. Used for the slot just
        /// past a crossing.
        /// </summary>
        public bool IsValidDestination(int destinationCellIndex) {
            if (_grid.InsideGrid(destinationCellIndex) == false) return false;
            if (_grid[destinationCellIndex].IsState(NYCTileState.Car)) return false;

            return true;
        }
    }
}
