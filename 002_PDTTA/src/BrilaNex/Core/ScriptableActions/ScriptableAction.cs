/*
 * Abstract asset type whose subclasses each carry out one action on the GameObject passed to
 * PerformAction.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableActions
{
    public abstract class ScriptableAction : ScriptableObject
    {
        public abstract void PerformAction(GameObject go);
    }
}
