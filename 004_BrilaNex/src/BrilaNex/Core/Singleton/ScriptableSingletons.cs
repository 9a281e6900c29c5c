using System.Collections.Generic;
using UnityEngine;

namespace BrilaNex.Core.Singleton
{
    /// <summary>
    /// Make all these references to singletons easier, without a pointless middle manager
    /// </summary>
    public class ScriptableSingletons : MonoBehaviour
    {
        /// <summary>
        /// Keeps the listed assets referenced from the scene.
        /// </summary>
        [Tooltip("This")] public List<ScriptableObject> ScriptableSingletonsList;
    }
}
