/*
 * Abstract asset that prepares a level from sub-game data; the ref parameter lets an
 * implementation replace the caller's instance-data reference.
 */
using UnityEngine;

namespace PDTTA
{
    public abstract class LevelSetupService : ScriptableObject
    {
        public abstract void SetupLevel(SubGameData subGameData, ref LevelInstanceData levelInstanceData);
    }
}
