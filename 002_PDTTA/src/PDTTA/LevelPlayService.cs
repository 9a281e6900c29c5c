/*
 * Abstract asset whose subclasses start play of a level from its prepared instance data.
 */
using UnityEngine;

namespace PDTTA
{
    internal abstract class LevelPlayService : ScriptableObject
    {
        public abstract void PlayLevel(LevelInstanceData levelInstanceData);
    }
}
