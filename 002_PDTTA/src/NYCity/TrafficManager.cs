using System.Collections.Generic;
using UnityEngine;

namespace NYCity {
    /// <summary>
    /// Runs the cars of one level grid. Every car scenario of the level makes one lane per
    /// figurative row or column of its colour (CarScenario.SetupForGrid), each lane a LaneManager
    /// on its own child object. The crossing cells of the grid carry the stop lights: a crossing
    /// lets horizontal cars pass while it holds MoveHorizontal and vertical ones while it holds
    /// MoveVertical.
    /// </summary>
    public class TrafficManager : MonoBehaviour {
        private NYCLevelGrid _grid;
        private readonly List<CarScenario> _scenarios = new List<CarScenario>();
        private readonly List<LaneManager> _lanes = new List<LaneManager>();
        private bool _simulating;

        public NYCLevelGrid Grid => _grid;

        /// <summary>
        /// Called right after the grid is created, before its lanes are generated. The level's car
        /// scenarios are copied now, because the grid details object is refilled for every level
        /// that is generated later; the lanes themselves are made on the first start.
        /// </summary>
        public void Init(NYCLevelGrid grid) {
            _grid = grid;
            _scenarios.Clear();

            List<CarScenario> carScenarios = grid.GridDetails?.CarScenarios;
            if (carScenarios != null) {
                foreach (CarScenario scenario in carScenarios) {
                    if (scenario != null) {
                        _scenarios.Add(scenario);
                    }
                }
            }
        }

        /// <summary>
        /// rowOrCol is a row index for a horizontal scenario and a column index otherwise.
        /// </summary>
        public void CreateLane(int rowOrCol, CarScenario scenario) {
            GameObject laneObject = new GameObject((scenario.Horizontal ? "Lane Row " : "Lane Column ") + rowOrCol);
            laneObject.transform.SetParent(transform, false);

            LaneManager lane = laneObject.AddComponent<LaneManager>();
            lane.Init(this, rowOrCol, scenario);
            _lanes.Add(lane);
        }

        /// <summary>
        /// Fills every lane with cars. The lanes are built on the first start, once the grid has
        /// its figurative rows and columns; a start while already running does nothing.
        /// </summary>
        public void StartTrafficSimulation() {
            if (_grid == null || _simulating) {
                return;
            }

            if (_lanes.Count == 0) {
                foreach (CarScenario scenario in _scenarios) {
                    scenario.SetupForGrid(this, _grid);
                }
            }

            foreach (LaneManager lane in _lanes) {
                lane.StartSimulation();
            }

            _simulating = true;
        }

        /// <summary>
        /// Stops every car and hands it back to the pool; the lanes stay for the next start.
        /// </summary>
        public void StopTrafficSimulation() {
            if (!_simulating) {
                return;
            }

            foreach (LaneManager lane in _lanes) {
                lane.Stop();
            }

            _simulating = false;
        }

        /// <summary>
        /// Replaces the traffic with the lanes of this one scenario and starts them.
        /// </summary>
        public void DebugScenario(CarScenario scenario) {
            if (_grid == null || scenario == null) {
                return;
            }

            StopTrafficSimulation();
            RemoveLanes();

            scenario.SetupForGrid(this, _grid);
            foreach (LaneManager lane in _lanes) {
                lane.StartSimulation();
            }

            _simulating = true;
        }

        /// <summary>
        /// Flips every crossing: one that lets horizontal traffic through now lets vertical traffic
        /// through, and the other way round. A crossing with no light yet turns green for
        /// horizontal traffic.
        /// </summary>
        public void ToggleStopLights() {
            if (_grid == null) {
                return;
            }

            foreach (Vector2Int crossing in _grid.Crossings) {
                NYCTile tile = _grid[crossing.x, crossing.y];
                if (tile.IsState(NYCTileState.MoveHorizontal)) {
                    tile.UnsetState(NYCTileState.MoveHorizontal);
                    tile.SetState(NYCTileState.MoveVertical);
                }
                else {
                    tile.UnsetState(NYCTileState.MoveVertical);
                    tile.SetState(NYCTileState.MoveHorizontal);
                }
            }
        }

        private void RemoveLanes() {
            foreach (LaneManager lane in _lanes) {
                if (lane != null) {
                    Destroy(lane.gameObject);
                }
            }

            _lanes.Clear();
        }
    }
}
