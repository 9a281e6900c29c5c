/*
 * Abstract base, derived from SingletonScriptableObject of itself, for per-level state that is
 * handed to setup and play services.
 */
using BrilaNex.Core.Singleton;

namespace PDTTA
{
    public abstract class LevelInstanceData : SingletonScriptableObject<LevelInstanceData>
    {
        protected LevelInstanceData()
        {
        }
    }
}
