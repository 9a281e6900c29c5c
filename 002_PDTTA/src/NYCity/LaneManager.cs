/*
 * Owns the cars of one lane as child objects taken from SimplePool. Init stores the traffic
 * manager, the lane index and the scenario. StartSimulation spawns cars until the child count
 * reaches the scenario limit, giving each a lane material and a random start slot. SpawnAsync adds
 * cars at slot -1 over time whenever the lane is below the limit. Stop and ReturnPoolObjects stop
 * each child car and hand it back to the pool, and OnDestroy calls Stop.
 */
using System.Collections;
using System.Linq;
using frame8.Logic.Misc.Other.Extensions;
using BrilaNex.Core;
using BrilaNex.Core.Singleton;
using UnityEngine;
using Random = UnityEngine.Random;

namespace NYCity {
    public class LaneManager : MonoBehaviour {
        private TrafficManager _trafficManager;
        private int            _laneIndex;

        /// <summary>
        /// Incremented on each Spawn and not decremented in this class.
        /// </summary>
        private int _carCount;

        private bool      _simulate = true;
        private CarScenario _scenario;
        private Coroutine _spawnCoroutine;

        public int LaneIndex => _laneIndex;

        /// <summary>
        /// row is stored as the lane index, whether the lane is a row or a column.
        /// </summary>
        public void Init(TrafficManager trafficManager, int row, CarScenario scenario) {
            _trafficManager = trafficManager;
            _laneIndex = row;
            _scenario = scenario;
        }
        
        public void StartSimulation()
        {
            // childCount includes every car spawned so far, so the loop runs until the count
            // reaches MaxCarsPerLane, ending with MaxCarsPerLane cars when the lane starts
            // empty.
            while (transform.childCount < _scenario.MaxCarsPerLane) {
                CarBehaviour car = Spawn();
					
                if (_scenario.LaneType == NYCTileState.FigurativeLaneBlue) {
                    car.GetComponent<MeshRenderer>().material = NYCVisualSetupData.Instance.BlueCarMaterial;
                }
                else if (_scenario.LaneType == NYCTileState.FigurativeLaneRed) {
                    car.GetComponent<MeshRenderer>().material = NYCVisualSetupData.Instance.RedCarMaterial;
                }

                int index = 0;

                if (_scenario.Horizontal) {
                    // Horizontal cars start on an even column from 0 to Cols - 1. Vertical cars
                    // start on an odd slot from 1 to Rows, so Rows = 6 gives 1, 3 or 5.
                    index = Enumerable.Range(0, _trafficManager.Grid.Cols).Where(x => x % 2 == 0).ToArray().GetRandomValue();
                } else {
                    index = Enumerable.Range(1, _trafficManager.Grid.Rows).Where(x => x % 2 != 0).ToArray().GetRandomValue();
                }
                
                car.StartBehaviourAtIndex(index);
            }
        }
        
        IEnumerator SpawnAsync() {
            while (true) {
                // Polls once per frame while the lane is at its limit.
                while (transform.childCount >= _scenario.MaxCarsPerLane) {
                    yield return null;
                }
                
                CarBehaviour car = Spawn();
                // Slot -1 starts the car just before the lane's first cell, outside the grid.
                car.StartBehaviourAtIndex(-1);

                float wait = _scenario.RangeBetweenCarSpawns.RandomRange();

                yield return new WaitForSeconds(wait);
            }
        }

        public void Stop() {
            if(_spawnCoroutine != null)
                StopCoroutine(_spawnCoroutine);

            var myTransforms = transform.GetChildren();
            foreach (var myTransform in myTransforms) {
                CarBehaviour behaviour = myTransform.GetComponent<CarBehaviour>();
                behaviour?.StopBehaviour();
                ReturnCarToPool(behaviour);
            }
        }

        /// <summary>
        /// Init runs after reparenting, so the car has this lane's index and scenario before
        /// anything starts it.
        /// </summary>
        CarBehaviour Spawn() {
            var obj = SimplePool.GiveObj(0);
            obj.SetActive(true);
            obj.transform.SetParent(transform);
            obj.GetComponent<CarBehaviour>().Init(_trafficManager.Grid, this, _scenario);

            _carCount++;
            return obj.GetComponent<CarBehaviour>();
        }

        /// <summary>
        /// Stops the car's tween and coroutines before handing its object to SimplePool.
        /// </summary>
        public void ReturnCarToPool(CarBehaviour car) {
            car.StopBehaviour();
            SimplePool.Takeobj(car.gameObject);
        }

        public void ReturnPoolObjects() {
            foreach (Transform myTransform in transform.GetChildren()) {
                ReturnCarToPool(myTransform.GetComponent<CarBehaviour>());
            }
        }

        private void OnDestroy() {
            Stop();
        }
    }
}
