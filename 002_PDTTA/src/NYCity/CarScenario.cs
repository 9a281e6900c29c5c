/*
 * Asset that describes one kind of traffic: prefab, colour, lane type, direction, speed and spawn
 * limits. SetupForGrid chooses the grid's red or blue figurative rows or columns from LaneType and
 * Horizontal. It then asks the TrafficManager to create one lane for each entry, using this
 * scenario.
 */
using System;
using UnityAtoms.BaseAtoms;
using UnityEngine;

namespace NYCity {
    [CreateAssetMenu(menuName = "DALRINIX/NYCity/CarScenario", fileName = "CarScenario")]
    public class CarScenario : ScriptableObject {
        public GameObject CarPrefab;
        public ColorConstant CarColor;
        /// <summary>
        /// SetupForGrid accepts only FigurativeLaneRed, FigurativeLaneBlue and FigurativeLaneBlack;
        /// any other value throws.
        /// </summary>
        public NYCTileState LaneType;
        public bool Horizontal;
        public float CarSpeed;
        public int MaxCarsPerLane;
        /// <summary>
        /// LaneManager.SpawnAsync passes this to RandomRange to get the seconds to wait between
        /// spawns.
        /// </summary>
        public Vector2 RangeBetweenCarSpawns ;

        public void SetupForGrid(TrafficManager trafficManager, NYCLevelGrid grid) {
            switch (LaneType)
            {
                case NYCTileState.FigurativeLaneRed:

                    if (Horizontal) {
                        foreach (var red in grid.FigurativeRowsRed) {
                            trafficManager.CreateLane(red, this);
                        }
                    }
                    else {
                        foreach (var red in grid.FigurativeColumnsRed) {
                            trafficManager.CreateLane(red, this);
                        }
                    }
                    
                    break;
                case NYCTileState.FigurativeLaneBlue:
                    
                    if (Horizontal) {
                        foreach (var blue in grid.FigurativeRowsBlue) {
                            trafficManager.CreateLane(blue, this);
                        }
                    }
                    else {
                        foreach (var blue in grid.FigurativeColumnsBlue) {
                            trafficManager.CreateLane(blue, this);
                        }
                    }
                    
                    break;
                // A black scenario creates no lanes.
                case NYCTileState.FigurativeLaneBlack:
                    break;
                default:
                	throw new ArgumentOutOfRangeException();
            }
        }
    }
}
