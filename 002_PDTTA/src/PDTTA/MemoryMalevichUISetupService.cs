/*
 * Abstract asset whose subclasses build a memory level's UI from setup data and the generated
 * instance data.
 */
using UnityEngine;

namespace PDTTA
{
    internal abstract class MemoryMalevichUISetupService : ScriptableObject
    {
        public abstract void SetupUI(Suprematism.MemoryMalevichLevelSetupData levelSetupData,
            MemoryMalevichLevelInstanceData instanceData);
    }
}
