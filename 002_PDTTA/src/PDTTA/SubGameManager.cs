/*
 * Starts the sub-game on Start by stamping a time-based seed, resetting both level indices to -1
 * and going to level 0. GoToLevel records the current level, raises the unlocked index when
 * needed, then runs setup before play, because play reads the instance data that setup prepares.
 */
using System;
using UnityEngine;

namespace PDTTA
{
    public class SubGameManager : MonoBehaviour
    {
        [SerializeField] private LevelSetupService _levelSetupService;
        [SerializeField] private LevelPlayService _levelPlayService;
        [SerializeField] private LevelInstanceData _levelInstanceData;
        [SerializeField] private SubGameData _subGameData;

        [Header("Debug")] [SerializeField] private int _debugLevelIndex = 0;

        private void Start()
        {
            RestartWithNewGameSeed();
        }

        private void RestartWithNewGameSeed()
        {
            // Time-derived seed, cast to int before storing.
            _subGameData.gameSeed = (int)DateTimeHelpers.ConvertToUnixTimestamp(DateTime.Now);
            // Both indices are set to -1 so that GoToLevel(0) raises unlockedLevelIndex to 0.
            _subGameData.currentLevelIndex = -1;
            _subGameData.unlockedLevelIndex = -1;
            GoToLevel(0);
        }

        private void GenerateRandomLevel()
        {
            GoToLevel(0);
        }

        private void GenerateRandomLevelNewSeed()
        {
            // Millisecond lies in 0–999, so this seed takes one of only 1000 values.
            _subGameData.gameSeed = DateTime.Now.Millisecond;
            GoToLevel(0);
        }

        private void GoToLevel(int levelIndex)
        {
            _subGameData.currentLevelIndex = levelIndex;
            // The unlocked index only grows: with unlocked 3, going to level 1 leaves it at 3.
            if (_subGameData.unlockedLevelIndex < levelIndex)
            {
                _subGameData.unlockedLevelIndex = levelIndex;
            }

            SetupLevel();
            PlayLevel();
        }

        private void SetupLevel()
        {
            // Passed by ref so the setup service may replace the stored instance-data reference.
            _levelSetupService.SetupLevel(_subGameData, ref _levelInstanceData);
        }

        private void PlayLevel()
        {
            _levelPlayService.PlayLevel(_levelInstanceData);
        }
    }
}
