/*
 * Abstract asset whose subclasses generate a memory level from setup data into the given instance
 * data, after the setup service has seeded the random state.
 */
using Suprematism;
using UnityEngine;

namespace PDTTA
{
    internal abstract class MemoryMalevichLevelGenerateService : ScriptableObject
    {
        public abstract void Generate(MemoryMalevichLevelSetupData data,
            MemoryMalevichLevelInstanceData instanceData);
    }
}
