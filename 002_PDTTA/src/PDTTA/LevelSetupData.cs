/*
 * Abstract base, derived from SingletonScriptableObject of itself, for per-level setup
 * configuration assets.
 */
using BrilaNex.Core.Singleton;

namespace PDTTA
{
    public abstract class LevelSetupData : SingletonScriptableObject<LevelSetupData>
    {
        protected LevelSetupData()
        {
        }
    }
}
