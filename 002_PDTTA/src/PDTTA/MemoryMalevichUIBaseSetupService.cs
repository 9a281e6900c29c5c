/*
 * Concrete memory-game UI setup asset whose SetupUI leaves the setup and instance data untouched.
 */
using Suprematism;
using UnityEngine;

namespace PDTTA
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/MMUIBaseSetupService", fileName = "MemoryMalevichUIBaseSetupService")]
    internal class MemoryMalevichUIBaseSetupService : MemoryMalevichUISetupService
    {
        public override void SetupUI(MemoryMalevichLevelSetupData levelSetupData,
            MemoryMalevichLevelInstanceData instanceData)
        {
        }
    }
}
