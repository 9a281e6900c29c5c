/*
 * Seeds Unity's global random generator from the game seed plus the level index, then runs
 * generation and then UI setup on the same instance data. The same seed and level index therefore
 * lead to the same generated level, as long as generation draws from UnityEngine.Random.
 */
using UnityEngine;

namespace PDTTA
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/MalevichMemoryLevelSetupService",
        fileName = "MemoryMalevichLevelSetupService", order = 0)]
    internal class MemoryMalevichLevelSetupService : LevelSetupService
    {
        private int _seed;
        
        [SerializeField] private Suprematism.MemoryMalevichLevelSetupData _levelSetupData;

        [SerializeField] private MemoryMalevichLevelGenerateService _levelGenerateService;

        [SerializeField] private MemoryMalevichUISetupService _uiService;

        public override void SetupLevel(SubGameData subGameData, ref LevelInstanceData levelInstanceData)
        {
            // Example: gameSeed 1000 and level 3 give seed 1003; the int addition wraps on
            // overflow.
            _seed = subGameData.gameSeed + subGameData.currentLevelIndex;
            Random.InitState(_seed);

            // The 'as' cast yields null for instance data of another type; generation and UI setup
            // receive the same object.
            _levelGenerateService.Generate(_levelSetupData, levelInstanceData as MemoryMalevichLevelInstanceData);
            _uiService.SetupUI(_levelSetupData, levelInstanceData as MemoryMalevichLevelInstanceData);
        }
    }
}
