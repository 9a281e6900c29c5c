/*
 * Lazily resolves one shared instance of T: first any loaded object of that type found by
 * Resources.FindObjectsOfTypeAll, otherwise a new one from CreateInstance. The result is cached in
 * a static field per closed generic type.
 */
using System.Linq;
using UnityEngine;

namespace BrilaNex.Core.Singleton
{
    /// <summary>
    /// Scriptable objects derive from this to easily create a singleton
    /// </summary>
    public abstract class SingletonScriptableObject<T> : ScriptableObject where T : ScriptableObject
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = Resources.FindObjectsOfTypeAll<T>().FirstOrDefault();
                }

                // The fallback exists only in memory; it is not saved as an asset.
                if (_instance == null)
                {
                    _instance = CreateInstance<T>();
                }

                return _instance;
            }
        }
    }
}
